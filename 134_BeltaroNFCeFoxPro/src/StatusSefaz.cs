/*
 * Posts this object as JSON to a fixed path on a given base URL, reads the JSON reply, and
 * converts it to XML text with JsonToXml. The XML is stored in XmlRetorno and returned. On failure
 * the method stores a message in sError and returns null. The public properties carry
 * IgnoreDataMember, so a DataContract serializer leaves them out.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Beltaro.NFCe.FoxPro
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class StatusSefaz : BindableBase
    {

        private string _sError;

        [IgnoreDataMember]
        public string sError
        {
            get { return _sError; }
            set { SetProperty(ref _sError, value); }
        }

        private DadosNFCe dadosNfce = new DadosNFCe();
        private string _StrJsonRetorn;
        private string _XmlRetorno;

        [IgnoreDataMember]
        public string StrJsonRetorn
        {
            get { return _StrJsonRetorn; }
            set { SetProperty(ref _StrJsonRetorn, value); }
        }

        [IgnoreDataMember]
        public string XmlRetorno
        {
            get { return _XmlRetorno; }
            set { SetProperty(ref _XmlRetorno, value); }
        }

        /// <summary>
        /// Retorna um XML a partir de um Json
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public XDocument JsonToXml(string json)
        {
            XDocument xmlRetorno = new XDocument();
            try
            {
                // JsonReaderWriterFactory maps the JSON onto XML with a root element named root
                // and type attributes on the elements.
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                {
                    XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                    xmlRetorno = XDocument.Load(JsonReaderWriterFactory.CreateJsonReader(stream, quotas));
                }
            }
            catch (Exception ex)
            {
                // After a failure the empty XDocument created above is returned, and only sError
                // records the problem.
                sError = "Ocorreu um erro ao converter o Json para Xml! \n" + DadosNFCe.RetornaMsgExcessao(ex) ;
            }

            return xmlRetorno;
        }

        /// <summary>
        /// Retorna uma lista de codigos de status da Sefaz
        /// </summary>
        /// <param name="baseUrl">url do MID</param>
        public string ListaCodigoStatusSefaz(string baseUrl)
        {
            string ret = "";

            using (var client = new HttpClient())
            {
                try
                {
                    StringContent strContent =
                        new StringContent(this.AsJson(), Encoding.UTF8, "application/json");

                    client.BaseAddress = new Uri(baseUrl);
                    // The path begins with a slash, so it resolves from the host root and any path
                    // segment in baseUrl is dropped. Result blocks until the reply arrives.
                    HttpResponseMessage response = client.PostAsync("/Mid/ListaCodigosStatusSefaz", strContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        ret = response.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        // For a non-success status this throws, which routes control to the catch
                        // below and gives a null return.
                        response.EnsureSuccessStatusCode();
                    }
                    // If the JSON conversion fails, sError is set, but XmlRetorno still receives
                    // the empty document's text and that text is returned instead of null.
                    XmlRetorno = this.JsonToXml(ret).ToString();
                }
                catch (Exception ex)
                {
                    // A nested try keeps a fixed message in sError even if building the detailed
                    // message throws.
                    try
                    {
                        sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client! \n" + DadosNFCe.RetornaMsgExcessao(ex);
                    }
                    catch
                    {
                        sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                    }
                    return null;
                }
            }
            return XmlRetorno;
        }
    }
}
