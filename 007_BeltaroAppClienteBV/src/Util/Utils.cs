/*
 * Helpers shared by the client code. Two generic methods convert objects to and from UTF-8 JSON
 * text through DataContractJsonSerializer. Extension methods on Cliente split the full name into a
 * first name and the rest, and split phone and mobile strings into a two-digit area code and the
 * remaining number. Small string helpers supply a fallback area code and make sure a URL ends with
 * a slash.
 */
using Beltaro.AppCliente.BV.Cliente;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Beltaro.AppCliente.BV.Util
{
    public static class Utils
    {
        /// <summary>
        /// T must be serializable by DataContractJsonSerializer; the stream's bytes are decoded as
        /// UTF-8 to give the JSON text.
        /// </summary>
        public static string SerializeJSon<T>(T t)
        {
            string strValue = string.Empty;

            using (MemoryStream ms = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                serializer.WriteObject(ms, t);

                strValue = Encoding.UTF8.GetString(ms.ToArray());
                ms.Close();
            }

            return strValue;
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes for the serializer. The JSON must describe a T,
        /// since the result is cast straight to T.
        /// </summary>
        public static T DeserializeJSon<T>(string jsonString)
        {
            T t = default(T);
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                t = (T)serializer.ReadObject(ms);
            }
            return t;
        }

        /// <summary>
        /// Splits on single spaces and returns the first piece, trimmed; "Ana Maria Silva" gives
        /// "Ana".
        /// </summary>
        public static string PrimeiroNome(this Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            string[] vetNomes = cliente.NomeCliente.Split(' ');
            if (vetNomes.Any())
                return vetNomes[0].Trim();
            else
                return string.Empty;
        }

        public static string SobreNome(this Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            string sobreNome = string.Empty;
            string[] vetNomes = cliente.NomeCliente.Split(' ');
            if (vetNomes.Any())
            {
                // Joins every piece after the first, each followed by a space, then trims the
                // ends. "Ana Maria Silva" builds "Maria Silva " and returns "Maria Silva"; a
                // one-word name returns "".
                for (int i = 1; i<vetNomes.Length; i++)
                {
                    sobreNome += vetNomes[i] + " ";
                }
            }
            return sobreNome.Trim();
        }

        public static string DddTelefone(this Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            if (!string.IsNullOrWhiteSpace(cliente.Telefone))
            {
                // A trimmed number shorter than 10 characters is taken to have no area code, and
                // "11" is used instead. "21987654321" gives "21", and "34567890" gives "11".
                return ((cliente.Telefone.Trim().Length < 10) ? "11" : cliente.Telefone.Trim().Substring(0, 2));
            }
            return string.Empty;
        }

        public static string SomenteTelefone(this Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            if (!string.IsNullOrWhiteSpace(cliente.Telefone))
            {
                // The same length rule as DddTelefone decides whether to drop the first two
                // characters. "21987654321" gives "987654321"; shorter numbers are returned whole
                // after trimming.
                return ((cliente.Telefone.Trim().Length < 10) ? cliente.Telefone.Trim().Substring(0) : cliente.Telefone.Trim().Substring(2));
            }
            return string.Empty;
        }

        public static string DddCelular(this Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            if (!string.IsNullOrWhiteSpace(cliente.Celular))
            {
                return ((cliente.Celular.Trim().Length < 10) ? "11" : cliente.Celular.Trim().Substring(0, 2));
            }
            // Unlike DddTelefone, which returns "" when there is no number, a blank mobile number
            // still yields "11".
            return "11"; // default
        }

        public static string SomenteCelular(this Beltaro.AppCliente.BV.Cliente.Cliente cliente)
        {
            if (!string.IsNullOrWhiteSpace(cliente.Celular))
            {
                return ((cliente.Celular.Trim().Length < 10) ? cliente.Celular.Trim().Substring(0) : cliente.Celular.Trim().Substring(2));
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns "00" only when no area code was found but a phone number is present. Otherwise
        /// valor comes back as is, even if blank or null.
        /// </summary>
        public static string AsDDD(this string valor, string telefone)
        {
            if (string.IsNullOrWhiteSpace(valor) && !string.IsNullOrWhiteSpace(telefone))
                return "00";

            return valor;
        }

        public static string AdicionarBarraFinalURL(string url)
        {
            if (!string.IsNullOrWhiteSpace(url))
            {
                if (!url.EndsWith("/")) { return url += "/"; }
            }
            return url;
        }
    }
}
