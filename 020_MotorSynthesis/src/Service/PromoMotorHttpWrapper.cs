/*
 * Sends a request to the promotion engine as an HTTP GET and returns the reply body. SendMessage
 * serializes the message without namespaces or an XML declaration, keeps that text for
 * GetSentXmlString, builds the URL from configuration or from the message's UrlMotor, and reads
 * the body only on status 200.
 */
using log4net;
using MotorSynthesis.Entity;
using MotorSynthesis.Extensions;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

namespace MotorSynthesis.Service
{
    public class PromoMotorHttpWrapper : IPromoMotorHttpWrapper
    {
        /// <summary>
        /// Read from configuration on every access; a missing key gives "".
        /// </summary>
        private string ClientUrl
        {
            get { return ConfigurationExtensions.GetConfiguration("Beltaro.Promo.Url", ""); }
        }

        public static ILog Log = LogManager.GetLogger(typeof(PromoMotorHttpWrapper));

        private static HttpClient Client = new HttpClient();
        /// <summary>
        /// Per instance, and overwritten by each SendMessage.
        /// </summary>
        private string preparedXmlString = "";

        public PromoMotorHttpWrapper()
        {
            
        }

        public string SendMessage(message requestMessage)
        {
            var dataRetorno = string.Empty;

            var ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace stops XmlSerializer from adding the xsi
            // and xsd namespace attributes.
            ns.Add(string.Empty, string.Empty);
            
            var serializer = new XmlSerializer(typeof(message));

            var sw = new StringWriter();
            serializer.Serialize(sw, requestMessage, ns);
            // A StringWriter makes the serializer declare utf-16, so that exact declaration is
            // removed before the XML goes into the URL.
            this.preparedXmlString = sw.ToString().RemoveExtraSpaces().Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", string.Empty).Trim();
            Log.Debug("Synthesis Request - {0} : {1}".FormatWith(requestMessage.status, this.preparedXmlString));

            // The encoded XML is formatted into the configured URL at {0}; with no configured key
            // the result stays empty.
            var clientUrl = ClientUrl.FormatWith(WebUtility.UrlEncode(this.preparedXmlString));

            // A configured URL wins; only when it is empty is the URL built from UrlMotor followed
            // by "/engine/evaluate?request=" and the encoded XML.
            if(string.IsNullOrEmpty(clientUrl) && !string.IsNullOrEmpty(requestMessage.UrlMotor)) {

                // The XML is URL-encoded before it is inserted into the query string.
                clientUrl = string.Format(requestMessage.UrlMotor + "/engine/evaluate?request={0}", WebUtility.UrlEncode(this.preparedXmlString));

            }else if (string.IsNullOrEmpty(clientUrl))
            {
                // With neither source present this throws, and PushRequest logs the error and
                // returns null.
                throw new ConfigurationErrorsException(string.Format("The mandatory configuration key '{0}' was not found.", "Beltaro.Promo.Url"));
            }

            var httpRequest = (HttpWebRequest)WebRequest.Create(clientUrl);
            // Six-second timeout; on a timeout or an HTTP error status, GetResponse throws
            // WebException, which PushRequest catches.
            httpRequest.Timeout = 6000;
            var httpResponse = (HttpWebResponse)httpRequest.GetResponse();

            // Any status other than 200 that does not throw returns an empty string.
            if (httpResponse.StatusCode == HttpStatusCode.OK)
            {
                Stream stream = httpResponse.GetResponseStream();
                
                StreamReader sr = null;

                if (httpResponse.CharacterSet == null)
                {
                    sr = new StreamReader(stream);
                }
                else
                {
                    sr = new StreamReader(stream, System.Text.Encoding.UTF8);
                }

                dataRetorno = sr.ReadToEnd();
                Log.Debug("Synthesis Result - {0} : {1}".FormatWith(requestMessage.status, dataRetorno));
                httpResponse.Close();
                sr.Close();
            }

            return dataRetorno;
        }

        public string GetSentXmlString()
        {
            return this.preparedXmlString;
        }
    }
}
