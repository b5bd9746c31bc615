using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// Parses one TLV item laid out as a 3-character tag, a 6-digit length, and then that many
    /// characters of value.
    /// </summary>
    public class TlvParser 
    {
        /// <summary>
        /// Example: "001000005HELLOxyz" gives Tag "001", Length 5 and Value "HELLO". The trailing
        /// "xyz" is ignored, because only the first item is read.
        /// </summary>
        public static TlvItem ParseSingle(string tlvData)
        {
            if (tlvData.Length < 9)
            {
                throw new FormatException("Formato TLV inválido: dados insuficientes para Tag e Length.");
            }

            int index = 0;

            // Lê a Tag (3 caracteres)
            string tag = tlvData.Substring(index, 3);
            index += 3;

            // Lê o Length (6 caracteres numéricos)
            string lengthStr = tlvData.Substring(index, 6);
            index += 6;

            // Length counts string characters, not bytes. A non-numeric length field throws
            // FormatException.
            if (!int.TryParse(lengthStr, out int length))
            {
                throw new FormatException($"Comprimento inválido no campo {tag}: {lengthStr}");
            }

            // Verifica se há dados suficientes para o campo Value
            if (index + length > tlvData.Length)
            {
                throw new FormatException($"Valor incompleto para o campo {tag}.");
            }

            // Lê o campo Value com base no Length
            string value = tlvData.Substring(index, length);

            // Retorna o TlvItem processado
            return new TlvItem
            {
                Tag = tag,
                Length = length,
                Value = value
            };
        }
    }
    public class TlvItem
    {
        public string Tag { get; set; }
        public int Length { get; set; }
        public string Value { get; set; }
    }
}
