using System;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public partial class UtilTransfomadores
    {
        /// <summary>
        /// The key's check digit: the digits weighted 2 to 9 from the right, 11 less the sum's
        /// remainder by 11, and 0 when the remainder is 0 or 1.
        /// </summary>
        public int DigitoModulo11(string strText)
        {
            if (strText.Length > 43)
                throw new Exception("Erro na Chave");

            int total = 0;
            int peso = 2;
            for (int i = strText.Length - 1; i >= 0; i--)
            {
                total += Convert.ToInt32(strText[i].ToString()) * peso;
                peso = (peso == 9) ? 2 : peso + 1;
            }

            int resto = total % 11;
            return (resto <= 1) ? 0 : 11 - resto;
        }

        /// <summary>
        /// The digest (base64) the signature of the element of the tag will carry: the SHA-1 of its
        /// canonical form.
        /// </summary>
        public string GetDigestValue(string xml, string tag) => xml.GetDigestValue(null, tag);

        public string EncodeToHexadecimal(string texto)
        {
            StringBuilder hex = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(texto ?? ""))
                hex.Append(b.ToString("x2"));
            return hex.ToString();
        }

        public string EncodeToSHA1(string texto)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in sha1.ComputeHash(Encoding.UTF8.GetBytes(texto)))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }

        public bool TagExists(string xml, string tag)
        {
            return !string.IsNullOrEmpty(xml) && (xml.Contains("<" + tag + ">") || xml.Contains("<" + tag + " "));
        }
    }
}
