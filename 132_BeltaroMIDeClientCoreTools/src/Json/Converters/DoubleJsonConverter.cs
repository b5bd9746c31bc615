using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Beltaro.MIDe.Client.Core.Tools.Json.Converters.Utils;

namespace Beltaro.MIDe.Client.Core.Tools.Json.Converters
{
    /// <summary>
    /// Strings are parsed by DoubleOperations, which accepts both "1.5" and Brazilian "1,5" or
    /// "1.234,5"; null and "" give 0.
    /// </summary>
    public class DoubleJsonConverter : JsonConverter<double>
    {
        private readonly DoubleOperations _doubleOperations;

        public DoubleJsonConverter()
        {
            _doubleOperations = new DoubleOperations();
        }

        public override double Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Number)
                return reader.GetDouble();

            if (reader.TokenType == JsonTokenType.String)
            {
                var stringValue = reader.GetString();
                if (stringValue == string.Empty)
                    return 0;

                return _doubleOperations.TryConvertStringToDouble(reader, stringValue);
            }

            // Evita o parser das propriedades que possuem valor nulo.
            if (reader.TokenType == JsonTokenType.Null)
                return 0;

            throw new JsonException($"Não foí possível realizar a conversão do valor:{reader.GetString()} em {GetType()} .");
        }

        public override void Write(Utf8JsonWriter writer, double value, JsonSerializerOptions options)
        {
            writer.WriteNumberValue(value);
        }
    }
}
