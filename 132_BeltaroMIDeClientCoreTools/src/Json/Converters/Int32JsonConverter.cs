using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    /// <summary>
    /// Null and "" both give 0; numeric strings parse with the current culture.
    /// </summary>
    public class Int32JsonConverter : JsonConverter<Int32>
    {
        public override Int32 Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetInt32 throws for values outside the Int32 range.
            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetInt32();

            if (reader.TokenType == JsonTokenType.String)
            {
                var stringValue = reader.GetString();

                if (stringValue == string.Empty)
                    return 0;

                if (Int32.TryParse(stringValue, out var result))
                    return result;
            }

            // Evita o parser das propriedades que possuem valor nulo.
            if (reader.TokenType == JsonTokenType.Null)
                return 0;

            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, Int32 value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value);
        }
    }
}
