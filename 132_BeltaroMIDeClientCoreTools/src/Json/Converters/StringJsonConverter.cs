using System;
using System.Buffers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    /// <summary>
    /// Accepts strings and also numbers and true/false, kept as their JSON text (12.50 gives
    /// "12.50").
    /// </summary>
    public class StringJsonConverter : JsonConverter<string>
    {
        public override string Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.String)
                return reader.GetString();

            if (reader.TokenType == JsonTokenType.Number || reader.TokenType == JsonTokenType.True || reader.TokenType == JsonTokenType.False)
                return Encoding.UTF8.GetString(reader.HasValueSequence ? reader.ValueSequence.ToArray() : reader.ValueSpan.ToArray());

            if (reader.TokenType == JsonTokenType.Null)
                return null;

            throw new JsonException($"Não foí possível realizar a conversão do token:{reader.TokenType} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, string value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value);
        }
    }
}
