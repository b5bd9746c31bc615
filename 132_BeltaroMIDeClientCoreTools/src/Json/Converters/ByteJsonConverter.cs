/*
 * Reads a byte from a JSON number or string and writes it as a JSON number. An empty string yields
 * 0. Other strings go through byte.TryParse, so "255" gives 255, while "256" or "-1" fails and
 * throws JsonException. A number token outside 0–255, or one with a fraction, makes GetByte throw.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    public class ByteJsonConverter : JsonConverter<byte>
    {
        public override byte Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetByte();

            if (reader.TokenType == JsonTokenType.String)
            {
                var stringValue = reader.GetString();
                if (stringValue == string.Empty)
                    return 0;

                if (byte.TryParse(stringValue, out var result))
                    return result;
            }

            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, byte value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value);
        }
    }
}
