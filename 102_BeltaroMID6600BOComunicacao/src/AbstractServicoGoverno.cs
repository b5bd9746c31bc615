/*
 * Base class for clients of government SOAP services. The constructor takes the URL, schema
 * version, state acronym, certificate and server settings from the service and server rows, and
 * picks the TLS protocols. Subclasses call CriaServicoConfigurado to fit a SOAP client with proxy,
 * URL and certificate, CriaCabecalhoServico to fill its header, SetTimeout before calling, and
 * ExecutaFuncaoESalvaLog to wrap the call. The timeout and the log switch are static, so all
 * instances share them, and each is read again from TCS parameters at most every 12 hours.
 */
using System;
using System.Web.Services.Protocols;
using Beltaro.MID6601.BO;
using Beltaro.MID6600.BO.Comunicacao;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;
using System.Diagnostics;

namespace Beltaro.MID6600.BO.Comunicacao
{
    using VisoesNFCeDS = Beltaro.MID6601.BO.VisoesNFCeDS;
    using MidServidorDS = Beltaro.MID6601.BO.MidServidorDS;

    /*classe abstrata de serviço*/
    public abstract class AbstractServicoGoverno : IServicoGoverno
    {
        protected string _url;
        protected string _versaoSchema;
        protected string _siglauf;
        protected X509Certificate2 _certificado;
        protected MidServidorDS.MidServidor _servidor;

        protected int _idServicoDetalhe;

        /// <summary>
        /// Starting at yesterday's midnight is always earlier than now minus 12 hours, so the first
        /// call in the process always reads the parameter.
        /// </summary>
        protected static DateTime dtUltima_AtualizacaoTimeOut = DateTime.Today.AddDays(-1);
        /// <summary>
        /// Zero means no timeout has been read, and then SetTimeout leaves the client's own
        /// default.
        /// </summary>
        protected static int timeout = 0;

        protected static DateTime dtUltima_AtualizacaoUsaConsultaSefazLog = DateTime.Today.AddDays(-1);
        protected static bool bUsaConsultaSefazLog = false;

        public AbstractServicoGoverno(string url
                                , VisoesNFCeDS.MidServico clsServico
                                , string siglauf
                                , X509Certificate2 certificado
                                , MidServidorDS.MidServidor clsServidor)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so the service built most
            // recently decides the protocols for all later connections in the process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.SystemDefault;
            this._url = url;
            this._versaoSchema = clsServico.VersaoSchema;
            this._siglauf = siglauf;
            this._certificado = certificado;
            this._servidor = clsServidor;
            this._idServicoDetalhe = clsServico.IdServicoDetalhe.Value;
            // The match is on the exact text: "4.00" allows only TLS 1.2, while any other text,
            // "4.0" included, allows TLS 1.0 to 1.2.
            if (this._versaoSchema.Equals("4.00"))
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            else
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Works by reflection, so one method serves any header type. A property that is missing or
        /// read-only is skipped without error, and cUF gets the code that Util.UF maps the state
        /// acronym to.
        /// </summary>
        protected object CriaCabecalhoServico(object cabecalho, string versao)
        {
            System.Type oCabecalho = cabecalho.GetType();
            System.Reflection.PropertyInfo pi;
            pi = oCabecalho.GetProperty("cUF");
            if ((pi != null) && pi.CanWrite) pi.SetValue(cabecalho, Util.UF[_siglauf].ToString(), null);
            pi = oCabecalho.GetProperty("versaoDados");
            if ((pi != null) && pi.CanWrite) pi.SetValue(cabecalho, versao, null);
            return cabecalho;
        }

        /// <summary>
        /// With no proxy in use, Proxy is set to null. A port that is not numeric makes
        /// Convert.ToInt32 throw a FormatException. A fixed user gets explicit credentials, and
        /// otherwise the process's default credentials are used.
        /// </summary>
        protected T CriaServicoConfigurado<T>(T servico) where T : SoapHttpClientProtocol
        {
            WebProxy locProxy = null;
            if (_servidor.ProxyUtiliza)
            {
                if (!_servidor.ProxyPorta.IsNullOrEmpty()) locProxy = new WebProxy(_servidor.ProxyServidor, System.Convert.ToInt32(_servidor.ProxyPorta));
                else locProxy = new WebProxy(_servidor.ProxyServidor);
                if (_servidor.ProxyIndicaUsuarioFixo)
                {
                    locProxy.Credentials = new NetworkCredential(_servidor.ProxyUsuario, _servidor.ProxySenhaUsuario, _servidor.ProxyDominioUsuario);
                }
                else
                {
                    locProxy.Credentials = CredentialCache.DefaultCredentials;
                }
                locProxy.GetProxy(new Uri(_url));
            }
            servico.Proxy = locProxy;
            servico.Url = _url;
            // The certificate is added only when there is one, for services that authenticate the
            // client by certificate.
            if (_certificado != null)
                servico.ClientCertificates.Add(_certificado);
            return servico;
        }

        /// <summary>
        /// Makes the call to the service and, when the TCS parameter USA_CONSULTA_SEFAZ_LOG is true
        /// (read again every 12 hours, as TIMEOUT_SERVICOS), writes how long it took and whether
        /// it succeeded to MID_CONSULTA_SEFAZ_LOG against the note and the service detail. A
        /// failure of the call reaches the caller as it was thrown.
        /// </summary>
        protected TRetorno ExecutaFuncaoESalvaLog<TRetorno, TParametro>(Func<TParametro, TRetorno> funcao, TParametro parametro, int idNota)
        {
            // The start time is the wall clock for the log, and the duration comes from the
            // Stopwatch, which is not thrown off by clock changes.
            DateTime inicio = DateTime.Now;
            Stopwatch tempo = Stopwatch.StartNew();
            bool sucesso = false;
            string mensagem = null;
            try
            {
                TRetorno retorno = funcao(parametro);
                sucesso = true;
                return retorno;
            }
            catch (Exception ex)
            {
                mensagem = ex.Message;
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                tempo.Stop();
                // The finally block runs on both paths. On success the message is null, and on
                // failure it holds the exception's message.
                SalvaLogConsultaSefaz(idNota, inicio, tempo.ElapsedMilliseconds, sucesso, mensagem);
            }
        }

        private void SalvaLogConsultaSefaz(int idNota, DateTime inicio, long tempo, bool sucesso, string mensagem)
        {
            try
            {
                // 720 minutes is 12 hours. If the flag was read at 08:00, a call at 19:59 uses the
                // stored value and a call at 20:01 reads it again.
                if (dtUltima_AtualizacaoUsaConsultaSefazLog < DateTime.Now.AddMinutes(-720))
                {
                    using (var oRules = new TcsParametrosRules())
                    {
                        var parametro = oRules.Parametro("USA_CONSULTA_SEFAZ_LOG", true);
                        bool usa;
                        // Only a value that Boolean.TryParse reads as true turns logging on. A
                        // missing or unreadable parameter turns it off.
                        bUsaConsultaSefazLog = parametro != null && Boolean.TryParse(parametro.ValorParametro, out usa) && usa;
                    }
                    // The time is stored even when the parameter is missing, so the next read
                    // waits 12 hours. If the read throws, the time is not updated and the flag
                    // keeps its old value.
                    dtUltima_AtualizacaoUsaConsultaSefazLog = DateTime.Now;
                }
                if (bUsaConsultaSefazLog)
                {
                    new MidConsultaSefazLogRules().Add(new MidConsultaSefazLog
                    {
                        IdNota = idNota,
                        Inicio = inicio,
                        Tempo = tempo,
                        IdServicoDetalhe = _idServicoDetalhe,
                        IsSucesso = sucesso,
                        Mensagem = mensagem
                    });
                }
            }
            catch (Exception)
            {
                // The log is a side record: a failure to write it does not change the call's result.
            }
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

        public X509Certificate2 Certificado
        {
            get
            {
                return _certificado;
            }
        }

        public MidServidorDS.MidServidor Servidor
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

        /// <summary>
        /// Always returns false.
        /// </summary>
        public Boolean UsaSimulacao
        {
            get
            {
                var retorno = false;
                return retorno;
            }
        }

        /// <summary>
        /// Must be called before the client's request so that the configured timeout applies.
        /// </summary>
        public void SetTimeout(SoapHttpClientProtocol protocol)
        {
            if (dtUltima_AtualizacaoTimeOut < DateTime.Now.AddMinutes(-720))
            {
                using (var oRules = new TcsParametrosRules())
                {
                    var parametro = oRules.Parametro("TIMEOUT_SERVICOS", true);
                    if (parametro != null)
                    {
                        // TryParse writes straight into the shared field. Text that cannot be
                        // parsed sets it to 0, which turns the timeout off until the next read.
                        if (int.TryParse(parametro.ValorParametro, out timeout))
                            timeout = System.Convert.ToInt32(parametro.ValorParametro);
                    }
                }
                dtUltima_AtualizacaoTimeOut = DateTime.Now;
            }
            // SoapHttpClientProtocol.Timeout is in milliseconds, so a parameter of "30000" gives
            // 30 seconds. A value of zero or below leaves the client's default.
            if (timeout > 0)
                protocol.Timeout = timeout;
        }

    }

}
