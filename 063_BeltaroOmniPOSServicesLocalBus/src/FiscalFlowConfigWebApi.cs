/*
 * Configures the Fiscal Flow client over HTTP for the current store, unless it already reports a
 * configuration and the caller does not force a new one. Settings come from named parameters plus
 * the store's CNPJ/CPF from the local database. They are assembled into a nested Config object,
 * serialized to JSON and POSTed to the client's /Client/Configuracoes endpoint. The client's HTTP
 * status and body are copied into a FiscalConfigResponse, including for HTTP errors. A masked copy
 * of the payload is logged so the password and SAT activation code stay out of the log. The nested
 * classes define the JSON shape sent and the response returned.
 */
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Invoice.NFCe;
using Beltaro.OmniPOS.ServiceClient.Catalog;
using Beltaro.OmniPOS.Services.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Http;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public class FiscalFlowConfigWebApi : WebApiBase
    {
        #region Propriedades

        /// <summary>
        /// These three values are read from parameters once per controller instance, when it is
        /// constructed.
        /// </summary>
        private string urlMid = Parameter.GetParameter<string>("NFCE_CLIENT_URL");
        private string urlMidCentral = Parameter.GetParameter<string>("UX_MID_BUS");
        /// <summary>
        /// When true, the auth block carries urlMidCentral as CustomAuthUrl and IsOnPrimesys = 1;
        /// when false, both are null.
        /// </summary>
        private bool ConfiguraURLMid = Parameter.GetParameter<bool>("UX_MID_ALTERA_URL", false);

        #endregion Propriedades

        #region Construtor

        public FiscalFlowConfigWebApi()
        {
            OmniServiceBase.OpenConnection();
        }

        #endregion Construtor

        #region Métodos

        [HttpGet]
        public FiscalConfigResponse FiscalConfig(bool forcaConf = false)
        {
            FiscalConfigResponse result = new FiscalConfigResponse
            {
                result = false,
                Message = "Erro desconhecido",
                StatusCode = (int)HttpStatusCode.InternalServerError
            };

            string msg = string.Empty;

            // The situation query runs first, so its message becomes the reply when configuration
            // is skipped. forcaConf = true ignores an existing configuration and always resends.
            if (ConfigNFCe.ConsultaSituacao(out msg) != null && !forcaConf)
            {
                result = new FiscalConfigResponse
                {
                    result = true,
                    Message = msg.IsNullOrEmpty() ? "Fiscal Flow já Configurado." : msg,
                    StatusCode = (int)HttpStatusCode.OK
                };

                return result;
            }

            string url = urlMid + "/Client/Configuracoes";
            var tipoAmbiente = Parameter.GetParameter<int>("UX_MID_TIPO_AMBIENTE", 0);

            // 0 is both the parameter's default and the rejected value, so a missing
            // UX_MID_TIPO_AMBIENTE stops the flow before anything is sent.
            if (tipoAmbiente == 0)
            {
                return new FiscalConfigResponse
                {
                    result = false,
                    Message = "Parâmetro UX_MID_TIPO_AMBIENTE inválido",
                    StatusCode = (int)HttpStatusCode.InternalServerError
                };
            }

            Logging.Write(Logging.Event.FiscalFlowConfig, "Iniciando a configuração do Fiscal Flow Client");
            LjvLoja lojaAtual = SQLite.ModelBase<LjvLojaModel>.Query<LjvLoja>(f => f.IdLoja == OmniConfiguration.StoreId).FirstOrDefault();

            // A UX_MID_TIPO_EMISSAO of 0 (or missing) selects NFCe: TipoEmissao becomes 0 and
            // SatConfig stays null. Any other value selects SAT: TipoEmissao becomes 1 and a
            // SatConfig is filled in.
            var configEnvioNFCe = Parameter.GetParameter<int>("UX_MID_TIPO_EMISSAO", 0) == 0;

            // ProxyConfig and IntervalsConfig are never set and are sent as null. An empty
            // UX_MID_CAMINHO_BACKUP falls back to C:\temp\backup, as a missing one does.
            var fiscalFlowConfig = new Config
            {
                TipoEmissao = !configEnvioNFCe ? 1 : 0,
                TempoTimeout = 30,
                PermiteSalvarXmlDanfe = 1,
                CnpjEmissorPrincipal = lojaAtual.CnpjCpf,
                AuthConfig = new AuthConfig
                {
                    Ambiente = tipoAmbiente,
                    Senha = Parameter.GetParameter<string>("UX_MID_SENHA"),
                    Usuario = Parameter.GetParameter<string>("UX_MID_USUARIO"),
                    CustomAuthUrl = this.ConfiguraURLMid ? this.urlMidCentral : null,
                    IsOnPrimesys = !this.ConfiguraURLMid ? (int?)null : 1
                },
                DatabaseConfig = new DatabaseConfig
                {
                    DataBaseType = 0
                },
                PathConfig = new PathConfig
                {
                    CaminhoBackup = Parameter.GetParameter<string>("UX_MID_CAMINHO_BACKUP", @"C:\temp\backup")
                                    == string.Empty ? @"C:\temp\backup" : Parameter.GetParameter<string>("UX_MID_CAMINHO_BACKUP", @"C:\temp\backup"),
                    CaminhoDanfe = Parameter.GetParameter<string>("UX_MID_CAMINHO_DANFE"),
                    CaminhoXml = Parameter.GetParameter<string>("UX_MID_CAMINHO_XML")
                },
                SatConfig = configEnvioNFCe ? null : new SatConfig
                {
                    CodigoAtivacaoSat = Parameter.GetParameter<string>("UX_MID_CODIGO_ATIVACAO_SAT"),
                    Fabricante = Parameter.GetParameter<int>("UX_MID_FABRICANTE"),
                    ModeloSat = Parameter.GetParameter<int>("UX_MID_MODELO_SAT"),
                    UtilizaSat = 1,
                    CnpjContribuinteSat = lojaAtual.CnpjCpf
                }
            };

            // The request body is serialized from the unmasked object, before the log copy below
            // has its secrets replaced.
            var jsonData = JsonConvert.SerializeObject(fiscalFlowConfig);

            // JObject.FromObject builds a separate token tree, so overwriting Senha and
            // CodigoAtivacaoSat here changes only the logged JSON, not jsonData.
            var jsonLog = JObject.FromObject(fiscalFlowConfig);
            jsonLog["AuthConfig"]["Senha"] = "***";
            if (fiscalFlowConfig.SatConfig != null)
            {
                jsonLog["SatConfig"]["CodigoAtivacaoSat"] = "***";
            }

            Logging.Write(Logging.Event.Debug, "Json de Envio para a configuração" + jsonLog.ToString(Formatting.None));

            try
            {
                var httpRequest = (HttpWebRequest)WebRequest.Create(url);

                httpRequest.Method = "POST";
                httpRequest.ContentType = "application/json";
                httpRequest.Accept = "application/json";

                using (StreamWriter streamWriter = new StreamWriter(httpRequest.GetRequestStream()))
                {
                    streamWriter.Write(jsonData);
                }

                Logging.Write(Logging.Event.FiscalFlowConfig, "Enviando requisição...");
                // HttpWebRequest raises WebException for HTTP error statuses, so this path sees
                // only success codes. Even then, result is true only for exactly 200.
                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();

                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = new FiscalConfigResponse
                    {
                        StatusCode = (int)httpResponse.StatusCode,
                        result = httpResponse.StatusCode == HttpStatusCode.OK,
                        Message = streamReader.ReadToEnd()
                    };

                    Logging.Write(Logging.Event.FiscalFlowConfig, "Retorno requisição " + result.Message + "...");
                }
            }
            catch (WebException werr)
            {
                // An HTTP error status carries a response whose status and body are passed back.
                // Failures with no response, such as an unreachable host, take the else branch and
                // report 500 with the exception message.
                HttpWebResponse errResponse = werr.Response as HttpWebResponse;

                if (errResponse != null)
                {
                    using (var streamReaderErr = new StreamReader(errResponse.GetResponseStream()))
                    {
                        result = new FiscalConfigResponse
                        {
                            StatusCode = (int)errResponse.StatusCode,
                            result = false,
                            Message = streamReaderErr.ReadToEnd()
                        };

                        Logging.Write(Logging.Event.FiscalFlowConfig, "Retorno requisição com erro: " + result.Message + "...");
                    }
                }
                else
                {
                    result = new FiscalConfigResponse
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        result = false,
                        Message = werr.Message
                    };
                }
            }

            // Every path that reaches the request logs the final response as JSON, whether it
            // succeeded or failed.
            Logging.Write(Logging.Event.FiscalFlowConfig, "Retorno da requisição:" + result.AsJson());

            return result;
        }

        #endregion Métodos

        #region Classes

        /// <summary>
        /// Root of the JSON payload. Property names are serialized as written, so renaming any
        /// member here changes the request the Fiscal Flow client receives.
        /// </summary>
        public class Config
        {
            public int TipoEmissao { get; set; }

            public int TempoTimeout { get; set; }

            public int PermiteSalvarXmlDanfe { get; set; }

            public string CnpjEmissorPrincipal { get; set; }

            public AuthConfig AuthConfig { get; set; }

            public ProxyConfig ProxyConfig { get; set; }

            public DatabaseConfig DatabaseConfig { get; set; }

            public PathConfig PathConfig { get; set; }

            public SatConfig SatConfig { get; set; }

            public IntervalsConfig IntervalsConfig { get; set; }
        }

        public class AuthConfig
        {
            public int Ambiente { get; set; }

            public string Senha { get; set; }

            public string Usuario { get; set; }

            public string CustomAuthUrl { get; set; }

            public int? IsOnPrimesys { get; set; }
        }

        public class ProxyConfig
        {
            public int EnableProxy { get; set; }

            public string ProxyIp { get; set; }

            public string ProxyPorta { get; set; }

            public string ProxySenha { get; set; }

            public string ProxyUser { get; set; }
        }

        public class DatabaseConfig
        {
            public int DataBaseType { get; set; }
        }

        public class PathConfig
        {
            public string CaminhoBackup { get; set; }

            public string CaminhoDanfe { get; set; }

            public string CaminhoXml { get; set; }
        }

        public class SatConfig
        {
            public string CodigoAtivacaoSat { get; set; }

            public string CodigoSegurancaRede { get; set; }

            public int Fabricante { get; set; }

            public int ModeloSat { get; set; }

            public int UtilizaSat { get; set; }

            public int TempoTimeoutSat { get; set; }

            public string CnpjContribuinteSat { get; set; }
        }

        public class IntervalsConfig
        {
            public int IntervaloBackup { get; set; }

            public int CicloThread { get; set; }

            public int CicloThreadContingencia { get; set; }

            public int CicloThreadComunicaCentral { get; set; }
        }

        /// <summary>
        /// Reply returned to the caller. StatusCode mirrors the Fiscal Flow HTTP status, or 500
        /// when no response was received or validation failed.
        /// </summary>
        public class FiscalConfigResponse
        {
            public bool result { get; set; }

            public string Message { get; set; }

            public int StatusCode { get; set; }
        }

        #endregion Classes
    }
}
