/*
 * Reads an Int16? from JSON null, a number, or a string, and writes non-null values as JSON
 * numbers. Null stays null, while an empty string becomes 0. Strings use Int16.TryParse, so
 * "-32768" parses and "40000" throws JsonException. A number token that is fractional or out of
 * range makes GetInt16 throw instead.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    public class Int16NullableJsonConverter : JsonConverter<Int16?>
    {
        public override Int16? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            //// Evita o parser das propriedades que possuem valor nulo.
            if (reader.TokenType == JsonTokenType.Null)
                return null;

            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetInt16();

            if (reader.TokenType == JsonTokenType.String)
            {
                var stringValue = reader.GetString();
                if (stringValue == string.Empty)
                    return 0;

                if (Int16.TryParse(stringValue, out var result))
                    return result;
            }

            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, Int16? value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value.Value);
        }
    }
}
