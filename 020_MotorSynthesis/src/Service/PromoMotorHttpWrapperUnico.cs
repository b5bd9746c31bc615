using MotorSynthesis.Entity;
using MotorSynthesis.Extensions;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Xml.Serialization;

namespace MotorSynthesis.Service
{
    /// <summary>
    /// Transport chosen by the registry value "unico": the request XML is posted as the body to
    /// the engine URL given at construction, instead of travelling in the query string.
    /// </summary>
    public class PromoMotorHttpWrapperUnico : IPromoMotorHttpWrapper
    {
        private static readonly HttpClient Client = new HttpClient();
        private readonly string urlMotor;
        private string preparedXmlString = "";

        public PromoMotorHttpWrapperUnico(string urlMotor)
        {
            this.urlMotor = urlMotor;
        }

        public string SendMessage(message requestMessage)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            var sw = new StringWriter();
            new XmlSerializer(typeof(message)).Serialize(sw, requestMessage, ns);
            this.preparedXmlString = sw.ToString().RemoveExtraSpaces().Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", string.Empty).Trim();

            using (var content = new StringContent(this.preparedXmlString, Encoding.UTF8, "application/xml"))
            using (var response = Client.PostAsync(this.urlMotor + "/engine/evaluate", content).Result)
            {
                response.EnsureSuccessStatusCode();
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        public string GetSentXmlString()
        {
            return this.preparedXmlString;
        }
    }
}
