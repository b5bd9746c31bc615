// Stand-in for BeltaroPay.LinkPgto and BeltaroPay.Parametros (BeltaroPay payment-link library):
// the point of sale's client of the payment hub at URL_Servico (a token from the user and
// password, then JSON calls) and the e-mail that takes the link to the customer.
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using BeltaroPay.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BeltaroPay
{
    /// <summary>Access to the hub: user, password, secret key that signs cancellations, address.</summary>
    public class Parametros
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string ChaveSecreta { get; set; }
        public string URL_Servico { get; set; }
    }

    public class LinkPgto
    {
        /// <summary>Transaction type of a cancellation (refund of the card payment).</summary>
        private const int CancelTransactionType = 6;

        public Parametros ObjHubParamets { get; set; }

        /// <summary>The order Checkout sends.</summary>
        public Checkout pedido { get; set; }

        /// <summary>Creates the payment link of pedido; null when the hub can't be reached.</summary>
        public ReturnCheckOut Checkout()
        {
            return Call<ReturnCheckOut>("POST", "checkout", pedido);
        }

        /// <summary>State of the order at the hub; null when the hub can't be reached.</summary>
        public ReturnPayOrder Consultar(string merchantOrderId)
        {
            return Call<ReturnPayOrder>("GET", "checkout/" + Uri.EscapeDataString(merchantOrderId), null);
        }

        /// <summary>Deactivates the order's payment link; null when the hub can't be reached.</summary>
        public ReturnDisableURL DesabilitarURL(string merchantOrderId)
        {
            return Call<ReturnDisableURL>("POST", "checkout/" + Uri.EscapeDataString(merchantOrderId) + "/disable", null);
        }

        /// <summary>
        /// Cancels the order's payment, signed with the secret key; null when the hub can't be
        /// reached.
        /// </summary>
        public ReturnCancel Cancelar(string merchantOrderId, string requestId)
        {
            string signature;
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(merchantOrderId + CancelTransactionType + ObjHubParamets.ChaveSecreta));
                var text = new StringBuilder();
                foreach (var b in hash)
                    text.Append(b.ToString("x2"));
                signature = text.ToString();
            }
            return Call<ReturnCancel>("POST", "cancel", new { signature, requestId, merchantOrderId, transactionType = CancelTransactionType });
        }

        /// <summary>
        /// Sends the HTML message through the SMTP server; "OK" when sent, else what went wrong.
        /// </summary>
        public string EnviarEmail(string servidor, int porta, bool ssl, string remetente, string senha, string destinatario, string assunto, string corpo)
        {
            try
            {
                using (var message = new MailMessage(remetente, destinatario, assunto, corpo) { IsBodyHtml = true })
                using (var client = new SmtpClient(servidor, porta) { EnableSsl = ssl, Credentials = new NetworkCredential(remetente, senha) })
                {
                    client.Send(message);
                }
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private T Call<T>(string method, string path, object body) where T : class
        {
            try
            {
                using (var client = NewClient())
                {
                    client.Headers[HttpRequestHeader.Authorization] = "Bearer " + GetToken();
                    string reply = method == "GET"
                        ? client.DownloadString(Address(path))
                        : client.UploadString(Address(path), method, body == null ? "" : JsonConvert.SerializeObject(body));
                    return JsonConvert.DeserializeObject<T>(reply);
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // The hub answers refusals with its error list in the body.
                using (var reader = new System.IO.StreamReader(ex.Response.GetResponseStream()))
                {
                    try { return JsonConvert.DeserializeObject<T>(reader.ReadToEnd()); }
                    catch (JsonException) { return null; }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private string GetToken()
        {
            using (var client = NewClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                var form = new NameValueCollection
                {
                    { "grant_type", "password" },
                    { "username", ObjHubParamets.Usuario },
                    { "password", ObjHubParamets.Senha }
                };
                var reply = Encoding.UTF8.GetString(client.UploadValues(Address("oauth/token"), form));
                return (string)JObject.Parse(reply)["access_token"];
            }
        }

        private WebClient NewClient()
        {
            var client = new WebClient { Encoding = Encoding.UTF8 };
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            return client;
        }

        private string Address(string path)
        {
            return ObjHubParamets.URL_Servico.TrimEnd('/') + "/" + path;
        }
    }
}
