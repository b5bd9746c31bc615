/*
 * Reads a non-nullable Int16 from a JSON number, a string, or null, and writes it as a JSON
 * number. Empty strings and JSON null both read as 0, so after reading they cannot be told apart
 * from a real zero. Strings go through Int16.TryParse, so "32767" works, while "32768" fails and
 * ends in JsonException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    public class Int16JsonConverter : JsonConverter<Int16>
    {
        public override Int16 Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetInt16();

            if (reader.TokenType == JsonTokenType.String)
            {
                var stringValue = reader.GetString();

                // Checked before TryParse, which would reject an empty string.
                if (stringValue == string.Empty)
                    return 0;

                if (Int16.TryParse(stringValue, out var result))
                    return result;
            }

            // Evita o parser das propriedades que possuem valor nulo.
            if (reader.TokenType == JsonTokenType.Null)
                return 0;

            // Reached for booleans, objects, arrays, and strings that fail to parse.
            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, Int16 value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value);
        }
    }
}
