using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    /// <summary>
    /// Null and "" both give 0; numeric strings parse with the current culture.
    /// </summary>
    public class Int64JsonConverter : JsonConverter<Int64>
    {
        public override Int64 Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetInt64 throws for values outside the Int64 range.
            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetInt64();

            if (reader.TokenType == JsonTokenType.String)
            {
                var stringValue = reader.GetString();

                if (stringValue == string.Empty)
                    return 0;

                if (Int64.TryParse(stringValue, out var result))
                    return result;
            }

            // Evita o parser das propriedades que possuem valor nulo.
            if (reader.TokenType == JsonTokenType.Null)
                return 0;

            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, Int64 value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value);
        }
    }
}
