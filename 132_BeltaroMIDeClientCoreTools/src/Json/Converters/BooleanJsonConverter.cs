using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    /// <summary>
    /// Accepts JSON true/false and also strings that bool.TryParse takes, such as "True" or
    /// "false"; null gives false.
    /// </summary>
    public class BooleanJsonConverter : JsonConverter<bool>
    {
        public override bool Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.True)
                return true;

            if (reader.TokenType == JsonTokenType.False)
                return false;

            if (reader.TokenType == JsonTokenType.String)
                if (bool.TryParse(reader.GetString(), out var result))
                    return result;

            // Evita o parser das propriedades que possuem valor nulo.
            if (reader.TokenType == JsonTokenType.Null)
                return false;

            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, bool value, JsonSerializerOptions options)
        {
            writer.WriteBooleanValue(value);
        }
    }
}
