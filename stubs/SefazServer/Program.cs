// Stand-in for the SEFAZ web services (the state tax authorities' NF-e / NFC-e services, SOAP over HTTPS with a
// client certificate) that 102's clients (ServicoNFe, ServicoNFCe) call at the URL of their MID_SERVICO row
// (URL in production, URL_HOMOLOGACAO otherwise; 048's Util.GetUrlSefaz). It takes SOAP 1.2 or 1.1 posts at any
// path under its prefix and tells the service by the namespace of the message element (nfeDadosMsg, or
// nfeDadosMsgZip: GZip+Base64) and the document inside it: NFeAutorizacao4 (enviNFe, synchronous or with a
// receipt), NFeRetAutorizacao4 (consReciNFe), NFeConsultaProtocolo4 (consSitNFe), NFeRecepcaoEvento4 (envEvento:
// cancellation and other events), NFeStatusServico4 (consStatServ); the same for the older versions' namespaces.
// It checks what it receives (the envelope, the access key against the note's own fields and its check digit,
// the XML signature against the certificate it carries) and answers by the NF-e rules (cStat 100 authorized,
// 103/104 batch received/processed, 135 event registered, 107 service running, 217 not found, 204 duplicate,
// 225 schema, 236/502 key, 297 signature, 222 protocol, 494 unknown key, 573 duplicate event), keeping the notes,
// batches and events it authorized in memory. Plain http: the client certificate is not asked for.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace SefazServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("SefazServer http://127.0.0.1:8791/");
                return 2;
            }
            using (var server = new SefazHttpServer(args[0]))
            {
                server.Start();
                Console.WriteLine("Ouvindo em " + server.Prefix);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }

    /// <summary>The HTTP side: SOAP envelope in, SOAP envelope out; the rules are in <see cref="Sefaz"/>.</summary>
    public sealed class SefazHttpServer : IDisposable
    {
        public const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";
        public const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _Listener = new HttpListener();

        public SefazHttpServer(string prefix)
        {
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _Listener.Prefixes.Add(Prefix);
            Sefaz = new Sefaz();
        }

        public string Prefix { get; private set; }

        /// <summary>What it authorized and registered, kept while it runs.</summary>
        public Sefaz Sefaz { get; private set; }

        public void Start()
        {
            _Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string soap = Soap12;
            int status;
            string answer;
            try
            {
                if (context.Request.HttpMethod != "POST")
                    throw new SoapFaultException("Somente POST (SOAP).");
                var envelope = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    envelope.LoadXml(reader.ReadToEnd());
                var root = envelope.DocumentElement;
                if (root.LocalName != "Envelope" || (root.NamespaceURI != Soap12 && root.NamespaceURI != Soap11))
                    throw new SoapFaultException("Envelope SOAP esperado.");
                soap = root.NamespaceURI;
                XmlElement header = Child(root, "Header");
                XmlElement body = Child(root, "Body");
                XmlElement message = body == null ? null : FirstElement(body);
                if (message == null)
                    throw new SoapFaultException("Body SOAP sem mensagem.");
                XmlElement cabecalho = header == null ? null : FirstElement(header);
                XmlElement result = Sefaz.Atende(message, cabecalho);
                answer = "<nfeResultMsg xmlns=\"" + message.NamespaceURI + "\">" + result.OuterXml + "</nfeResultMsg>";
                status = 200;
            }
            catch (SoapFaultException ex)
            {
                answer = Fault(soap, ex.Message);
                status = 500;
            }
            catch (XmlException ex)
            {
                answer = Fault(soap, "XML mal formado: " + ex.Message);
                status = 500;
            }
            catch (Exception ex)
            {
                answer = Fault(soap, ex.ToString());
                status = 500;
            }
            try
            {
                var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + soap + "\"><soap:Body>" + answer + "</soap:Body></soap:Envelope>");
                context.Response.StatusCode = status;
                context.Response.ContentType = (soap == Soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
            catch (Exception)
            {
            }
        }

        private static string Fault(string soap, string text)
        {
            text = System.Security.SecurityElement.Escape(text);
            if (soap == Soap12)
                return "<soap:Fault><soap:Code><soap:Value>soap:Sender</soap:Value></soap:Code><soap:Reason><soap:Text xml:lang=\"pt-BR\">" + text + "</soap:Text></soap:Reason></soap:Fault>";
            return "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + text + "</faultstring></soap:Fault>";
        }

        private static XmlElement Child(XmlElement parent, string localName)
        {
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement && node.LocalName == localName && node.NamespaceURI == parent.NamespaceURI)
                    return (XmlElement)node;
            return null;
        }

        internal static XmlElement FirstElement(XmlNode parent)
        {
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement)
                    return (XmlElement)node;
            return null;
        }

        public void Dispose()
        {
            try
            {
                _Listener.Stop();
                _Listener.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>A request the services cannot take at all; answered as a SOAP fault.</summary>
    public class SoapFaultException : Exception
    {
        public SoapFaultException(string message) : base(message)
        {
        }
    }
}
