using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;

namespace Beltaro.OmniPOS.ServiceClient.Soap
{
    /// <summary>
    /// SOAP 1.1 facade of the fiscal (FISCO) service at the address given: UploadFisco sends the
    /// XML document as text and returns the text the service answers.
    /// </summary>
    public class FiscoSoap
    {
        private static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Service = "http://tempuri.org/";

        private readonly string _Address;

        public FiscoSoap(string address)
        {
            _Address = address;
        }

        public string UploadFisco(string xml)
        {
            var request = new XDocument(new XElement(Envelope + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Envelope),
                new XElement(Envelope + "Body", new XElement(Service + "UploadFisco", new XElement(Service + "xml", xml)))));
            using (var httpClient = new HttpClient())
            {
                var content = new StringContent(request.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml");
                content.Headers.Add("SOAPAction", "\"" + Service + "UploadFisco\"");
                var response = httpClient.PostAsync(_Address, content).Result;
                var reply = XDocument.Parse(response.Content.ReadAsStringAsync().Result);
                var fault = reply.Descendants(Envelope + "Fault").FirstOrDefault();
                if (fault != null)
                    throw new HttpRequestException((string)fault.Element("faultstring"));
                return (string)reply.Descendants(Service + "UploadFiscoResult").FirstOrDefault();
            }
        }
    }
}
