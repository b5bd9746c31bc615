/*
 * Base for clients of government web services: it holds the endpoint URL, region code and client
 * certificate, and prepares generated SOAP proxies before each call. Subclasses pass a fresh proxy
 * through CriaServicoConfigurado, which sets the proxy server, URL and certificate, and then call
 * SetTimeout. SetTimeout keeps its value in static fields shared by every instance and subclass.
 * CriaCabecalhoServico fills region and schema-version fields on a header object by reflection, so
 * it works with any generated header type that has those properties.
 */
namespace Beltaro.MID6600.BO.Comunicacao
{
    using System;

    using System.Reflection;
    using System.Web.Services.Protocols;

    using Beltaro.MID6600.BO.Common;
    using Beltaro.MID6601.BO.Classes;
    using System.Net;

    using Beltaro.MID6601.BO.MidServidorDS;
    using System.Security.Cryptography.X509Certificates;
    using Beltaro.Tools;

    public abstract class AbstractServicoGovernoARG : IServicoGovernoARG
    {
        protected string _url;
        protected string _versaoSchema;
        protected string _siglauf;
        /// <summary>
        /// Read by CriaServicoConfigurado for the proxy settings. The base constructor leaves it
        /// null, so a subclass must set it before that call.
        /// </summary>
        protected MidServidor _servidor;
        protected int _idServicoDetalhe;
        protected X509Certificate2 _certificado;


        /// <summary>
        /// Starts one day in the past, so the first SetTimeout call always reads the parameter.
        /// </summary>
        static protected DateTime dtUltima_AtualizacaoTimeOut = DateTime.Today.AddDays(-1);
        /// <summary>
        /// Timeout in milliseconds applied to each proxy; 0 means the proxy keeps its own default.
        /// </summary>
        static protected int timeout = 0;

        static protected DateTime dtUltima_AtualizacaoUsaConsultaSefazLog = DateTime.Today.AddDays(-1);
        static protected bool bUsaConsultaSefazLog = false;

        public AbstractServicoGovernoARG(string url, string siglauf, X509Certificate2  certificado)
        {
            // This assignment replaces the whole process-wide protocol set, so every later HTTPS
            // connection in the process is limited to TLS 1.2, not only this service's
            // connections.
            System.Net.ServicePointManager.SecurityProtocol =
                   SecurityProtocolType.Tls12;

            _url = url;
            _siglauf = siglauf;
            _certificado = certificado;
        }

        public string Url
        {
            get
            {
                return _url;
            }
        }

        public string VersaoSchema
        {
            get
            {
                return _versaoSchema;
            }
        }

        public string SiglaUF
        {
            get
            {
                return _siglauf;
            }
        }

        public MidServidor Servidor 
        {
            get
            {
                return _servidor;
            }
        }

        public int IdServicoDetalhe
        {
            get
            {
                return _idServicoDetalhe;
            }
        }

        protected object CriaCabecalhoServico(object cabecalho, string versao)
        {
            Type t = cabecalho.GetType();
            // A missing or read-only property is skipped silently. cUF receives the entry of
            // Util.UF for _siglauf, converted to text.
            PropertyInfo cUF = t.GetProperty("cUF");
            if (null != cUF && cUF.CanWrite)
            {
                cUF.SetValue(cabecalho, Util.UF[_siglauf].ToString(), null);
            }

            PropertyInfo versaoDados = t.GetProperty("versaoDados");
            if (null != versaoDados && versaoDados.CanWrite)
            {
                versaoDados.SetValue(cabecalho, versao, null);
            }

            return cabecalho;
        }

        public void SetTimeout(SoapHttpClientProtocol protocol)
        {
            // Reloads at most once every 720 minutes (12 hours); between reloads the cached static
            // value is reused.
            if (dtUltima_AtualizacaoTimeOut < DateTime.Now.AddMinutes(-720))
            {
                using (var rules = new TcsParametrosRules())
                {
                    TcsParametrosRules.Parametro_Valor valor = rules.Parametro("TIMEOUT_SERVICOS", true);
                    if (valor != null)
                    {
                        // TryParse writes its out argument even when it fails, so a non-numeric
                        // value sets timeout to 0 and no timeout is applied. A missing parameter
                        // keeps the previous value. Example: "30000" gives a 30-second timeout.
                        if (int.TryParse(valor.ValorParametro, out timeout))
                        {
                            timeout = Convert.ToInt32(valor.ValorParametro);
                        }
                    }
                }
                // Stamped even when the parameter is missing or invalid, so the next read waits
                // another 12 hours.
                dtUltima_AtualizacaoTimeOut = DateTime.Now;
            }
            if (timeout > 0)
            {
                protocol.Timeout = timeout;
            }
        }

        protected SoapHttpClientProtocol CriaServicoConfigurado(SoapHttpClientProtocol servico)
        {
            System.Net.WebProxy proxy = null;
            // When no proxy is used, proxy stays null, and that null is what gets assigned below.
            if (_servidor.ProxyUtiliza)
            {
                // ProxyPorta goes through Convert.ToInt32, so a non-numeric port throws here,
                // before any service call is made.
                if (!_servidor.ProxyPorta.IsNullOrEmpty())
                    proxy = new System.Net.WebProxy(_servidor.ProxyServidor, Convert.ToInt32(_servidor.ProxyPorta));
                else
                    proxy = new System.Net.WebProxy(_servidor.ProxyServidor);

                // Uses either a fixed user, password and domain, or the credentials of the account
                // the process runs as.
                if (_servidor.ProxyIndicaUsuarioFixo)
                    proxy.Credentials = new NetworkCredential(
                            _servidor.ProxyUsuario,
                            _servidor.ProxySenhaUsuario,
                            _servidor.ProxyDominioUsuario);
                else
                    proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;

                proxy.GetProxy(new Uri(_url));
            }
            servico.Proxy = proxy;
            servico.Url = _url;

            // Attached as the client certificate for TLS client authentication.
            if (_certificado != null)
                servico.ClientCertificates.Add(_certificado);

            // Returns the same instance it received, so callers cast it back to the concrete proxy
            // type.
            return servico;
        }
    }
}
