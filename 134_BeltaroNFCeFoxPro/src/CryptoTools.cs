using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Encryption of the JSON sent to the MIDe client's NFCeCripto routes. The client holds the keys:
    /// ten key indexes and the activation code of its settings, so the text is encrypted by the client
    /// itself (NFCeCripto/Criptografa) under the index chosen here, and posted back wrapped as
    /// {"texto": ..., "indice": n}. Without an activation code the client has no key, and the plain
    /// routes are used.
    /// </summary>
    public static class CryptoTools
    {
        /// <summary>
        /// The activation code last read from the client.
        /// </summary>
        private static string _codigoAtivacao;

        private static readonly Random _random = new Random();

        /// <summary>
        /// Reads the client's activation code (Mid/GetCodigoAtivacao); "" when the client gives none
        /// or does not answer.
        /// </summary>
        public static string GetCodigoAtivacao(string baseUrl)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(baseUrl);
                    var response = client.GetAsync("/Mid/GetCodigoAtivacao").Result;
                    response.EnsureSuccessStatusCode();
                    _codigoAtivacao = JsonConvert.DeserializeObject<string>(response.Content.ReadAsStringAsync().Result) ?? "";
                }
            }
            catch (Exception ex)
            {
                LogTools.GravaErroArquivo("CryptoTools.GetCodigoAtivacao", ex.Message, "", "");
                _codigoAtivacao = "";
            }

            return _codigoAtivacao;
        }

        /// <summary>
        /// One of the client's ten key indexes (1 to 10), drawn for each message.
        /// </summary>
        public static int GetIndice()
        {
            lock (_random)
            {
                return _random.Next(1, 11);
            }
        }

        /// <summary>
        /// True when the client gave no activation code: the message goes unencrypted.
        /// </summary>
        public static bool NoUseCryptoMethod()
        {
            return string.IsNullOrEmpty(_codigoAtivacao);
        }

        /// <summary>
        /// The JSON encrypted by the client under key index indice (NFCeCripto/Criptografa), as the
        /// base64 text the NFCeCripto routes decrypt. Throws when the client cannot encrypt it.
        /// </summary>
        public static string EncryptJson(string json, int indice, string codigoAtivacao, string baseUrl)
        {
            if (string.IsNullOrEmpty(codigoAtivacao))
                throw new InvalidOperationException("O MID-e Client não tem código de ativação para criptografar a mensagem.");

            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(baseUrl);
                var entrada = JsonConvert.SerializeObject(new { texto = json, indice = indice });
                var response = client.PostAsync("/NFCeCripto/Criptografa", new StringContent(entrada, Encoding.UTF8, "application/json")).Result;
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<string>(response.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
