/*
 * Extension helpers used across the component: round trips between objects and JSON text with
 * DataContractJsonSerializer, an app-settings reader, extraction of the innermost exception
 * message, a code-page pass over text, and blocking HttpClient POST and GET calls. Parsed JSON
 * input and HTTP replies both pass through RemoverAcentos first. The HTTP helpers return null on
 * failure and leave the message in the static sError. Every caller shares that field, and each
 * failing call overwrites it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using Beltaro.NFCe.FoxPro;
using Newtonsoft.Json;

namespace Beltaro
{
     public static class ObjectExtension
    {
        /// <summary>
        /// Objeto de Erro
        /// </summary>
        public static string sError { get; set; }
        #region Public methods


        /// <summary>
        /// Converts an object to its JSON representation.
        /// </summary>
        /// <param name="instance">Object for convert in JSON</param>
        public static string AsJson(this object instance)
        {
            using (var ms = new MemoryStream())
            {
                var serializer = new DataContractJsonSerializer(instance.GetType());
                serializer.WriteObject(ms, instance);
                // Rewinds after WriteObject has left the position at the end; without this, Read
                // copies nothing and the result is a string of zero characters.
                ms.Position = 0;
                var data = new byte[ms.Length];
                ms.Read(data, 0, (int)ms.Length);
                // Bytes are decoded as UTF-8, matching what the serializer writes.
                return Encoding.UTF8.GetString(data);
            }
        }

        public static string GetAppSetting(this Configuration config, string key)
        {
            // A missing key and a key with a null or empty value both give string.Empty, so
            // callers never receive null.
            var element = config.AppSettings.Settings[key];

            if (element == null) return string.Empty;
            var value = element.Value;
            return string.IsNullOrEmpty(value) ? string.Empty : value;
        }

        /// <summary>
        /// Follows InnerException links recursively and returns the innermost message. For an
        /// AggregateException wrapping an HttpRequestException, the HttpRequestException's message
        /// comes back. If the walk itself throws, this exception's own Message is used.
        /// </summary>
        public static string RetornaMsgExcessao(this Exception ex)
        {
            string sRetorno = "";

            try
            {
                if (ex.InnerException != null)
                {
                    sRetorno = RetornaMsgExcessao(ex.InnerException);
                }
                else
                {
                    sRetorno = ex.Message;
                }
            }
            catch (Exception)
            {
                sRetorno = ex.Message;
            }

            return sRetorno;
        }
        public static string RemoverAcentos(this string input)
        {
            if (String.IsNullOrEmpty(input))
                return "";

            byte[] tempBytes;
            // Encodes the text with the ISO-8859-8 code page and reads those bytes back as UTF-8.
            // ASCII text passes through unchanged, because both encodings map it to the same
            // single bytes.
            tempBytes = Encoding.GetEncoding("iso-8859-8").GetBytes(input);
            return Encoding.UTF8.GetString(tempBytes);
        }
        /// <summary>
        /// Converts an object from its JSON representation.
        /// </summary>
        /// <param name="instance">Object type to replace with JSON</param>
        /// <param name="jsonText">JSON object for convert</param>
        public static object FromJson(this object instance, string jsonText)
        {
            // Input goes through RemoverAcentos before parsing, so plain ASCII JSON reaches the
            // serializer as written.
            jsonText = RemoverAcentos(jsonText);

            // The bytes come from Encoding.Default, the platform's default code page, not from
            // UTF-8 as in JsonDeserialize.
            using (var ms = new MemoryStream(Encoding.Default.GetBytes(jsonText)))
            {
                try
                {
                    var serializer = new DataContractJsonSerializer(instance.GetType());

                    return System.Convert.ChangeType(serializer.ReadObject(ms), instance.GetType());
                }
                catch (Exception)
                {
                    // Any failure, including malformed JSON or a type mismatch, yields a boxed
                    // bool false rather than null. Callers that cast with as therefore see null,
                    // and callers that test the raw result must expect a bool.
                    return false;
                }
            }

        }

        /// <summary>
        /// Serializes by the static type T rather than the runtime type, unlike AsJson. ToArray
        /// copies the whole buffer whatever the stream position.
        /// </summary>
        public static string JsonSerializer<T>(T t)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            var ms = new MemoryStream();
            serializer.WriteObject(ms, t);
            var jsonString = Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return jsonString;
        }

        public static T JsonDeserialize<T>(this string jsonString)
        {
            // There is no catch here, so malformed JSON throws to the caller. For a reference type
            // T, a JSON null comes back as null after the cast.
            jsonString = RemoverAcentos(jsonString);
            var serializer = new DataContractJsonSerializer(typeof(T));

            var ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
        

            return (T)serializer.ReadObject(ms);
        }

        public static string ObterRetornoApiPost(this string baseUrl, string jsonEnvio, string methodToInvoke)
        {
            using (var client = new HttpClient())
            {
                var response = "";
                try
                {
                    HttpContent content = new StringContent(jsonEnvio, Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(baseUrl);
                    // Result blocks until the POST completes, and methodToInvoke is resolved
                    // relative to BaseAddress. Failures arrive wrapped in AggregateException,
                    // which RetornaMsgExcessao unwraps down to the underlying message.
                    var t = client.PostAsync(methodToInvoke, content).Result;
                    if (t.IsSuccessStatusCode)
                    {
                        response = t.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        // Always throws at this point, because the status is not a success;
                        // control moves to the catch carrying the HTTP error.
                        t.EnsureSuccessStatusCode();
                    }

                    response = RemoverAcentos(response);
                    return response;
                }
                catch (Exception e)
                {
                    try
                    {
                        // sError is the only failure channel, and nothing clears it on success, so
                        // callers must check for a null return before reading it.
                        sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client! \n" +
                                 ObjectExtension.RetornaMsgExcessao(e);
                    }
                    catch (Exception)
                    {
                        sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                    }

                    return null;
                }

            }
        }

        public static string ObterRetornoApiGet(this string baseUrl, string jsonEnvio, string methodToInvoke)
        {
            string response = "";
            using (var client = new HttpClient())
            {
                try
                {
                    HttpContent content = new StringContent(jsonEnvio, Encoding.UTF8, "application/json");

                    client.BaseAddress = new Uri(baseUrl);
                    System.Net.Http.HttpResponseMessage retorno = client.GetAsync(baseUrl + "/" + methodToInvoke).Result;
                    if (retorno.IsSuccessStatusCode)
                    {
                        response = retorno.Content.ReadAsStringAsync().Result;

                    }
                    else
                    {
                        retorno.EnsureSuccessStatusCode();
                    }

                    response = ObjectExtension.RemoverAcentos(response) ?? "";
                    // Logging happens only on success, after the reply is converted, and it
                    // records the JSON that was passed in, not the reply.
                    LogTools.GravaErroArquivo(methodToInvoke, "Arquivo Json de envio: ", jsonEnvio, "");
                    return response;
                }
                catch (Exception e)
                {
                    try
                    {
                        sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client! \n" +
                                 ObjectExtension.RetornaMsgExcessao(e);
                    }
                    catch (Exception)
                    {
                        sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                    }
                    return null;
                }
            }
        }

        #endregion
    }
}
