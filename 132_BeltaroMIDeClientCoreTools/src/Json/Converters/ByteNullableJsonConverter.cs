/*
 * Nullable counterpart of the byte reader: JSON null becomes null instead of an error. Number
 * tokens and strings follow the same range rules, so "300" throws JsonException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    public class ByteNullableJsonConverter : JsonConverter<byte?>
    {
        public override byte? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            //// Evita o parser das propriedades que possuem valor nulo.
            if (reader.TokenType == JsonTokenType.Null)
                return null;

            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetByte();

            if (reader.TokenType == JsonTokenType.String)
            {
                var stringValue = reader.GetString();
                // An empty string maps to 0, not null, so after reading, "" and a JSON null give
                // different results.
                if (stringValue == string.Empty)
                    return 0;

                if (byte.TryParse(stringValue, out var result))
                    return result;
            }

            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        /// <summary>
        /// Writes the byte as a JSON number; the converter is meant for values that carry a byte.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, byte? value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value.Value);
        }
    }
}
