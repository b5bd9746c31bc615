/*
 * Exposes Web API endpoints, and most of them create a fresh business-layer MID object on every
 * call and return its result unchanged. A few endpoints do their own work. They read the
 * server-access and environment flags, generate and store an activation code when none exists,
 * test the connection to a remote communication URL through an optional proxy, and merge stored
 * status codes with the client's own error codes. Each controller instance holds an hourly log
 * file name and a thread tag, and every log entry it queues carries both. GetMid replaces the file
 * name for the rest of that instance.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Threading;
using Beltaro.MID6601.BO;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.Criptografia;
using System.Data;
using Beltaro.MID6600.BO;
using System.Web.Http;
using Beltaro.Tools;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.Service;
using VALNENEX = Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Produtos;

namespace Beltaro.Mid_e.Client
{
    /// <summary>
    /// Web API creates a new controller for each request, so the fields below are per-request
    /// state, and changes to them, as in GetMid, do not carry over to later requests.
    /// </summary>
    public class MidController : ApiController
    {
        #region Membros
        private Dados_log dadoslog = new Dados_log();
        private Geracao_Log geracaolog = new Geracao_Log();
        /// <summary>
        /// Built once when the instance is created, in the form LogSolicitacaoPDV + yyyyMMddHH +
        /// .txt, so entries are grouped into one file per hour. Month and day are zero-padded to
        /// two digits so the names keep a fixed width.
        /// </summary>
        private string sNomeArquivoLog = "LogSolicitacaoPDV" + DateTime.Today.Year.ToString()
            + DateTime.Today.Month.ToString().PadLeft(2, '0')
            + DateTime.Today.Day.ToString().PadLeft(2, '0')
            + DateTime.Now.ToString("HH") + ".txt";

        /// <summary>
        /// Hex form of the number returned by Seleciona_Numero_Thread. It is readonly, tags every
        /// log entry from this instance and is passed to Comunicacao and, in GetCodigoAtivacao, to
        /// MID.
        /// </summary>
        private readonly string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread()); 
        #endregion
        #region Métodos Controller

        [System.Web.Http.HttpGet]
        public Retorno_Consulta_Status AcessoServidor()
        {
            Retorno_Consulta_Status retorno = new Retorno_Consulta_Status();
            // Starts at 0 so that a failure before the stored flag is read still returns a defined
            // value.
            retorno.Indica_Acesso_Servidor = 0;

            try
            {
                emissorPrincipalBLL emissorPrincipalBLL = new emissorPrincipalBLL();
                Beltaro.Mid_e.Client.VALNENEX.emissorPrincipal emissorPrincipal = emissorPrincipalBLL.GetEmissorPrincipal();
                retorno.Indica_Acesso_Servidor = emissorPrincipal.Indica_Acesso_Servidor;

                emitBLL emitBLL = new emitBLL();
                // The emitter record is looked up by the CNPJ of the main issuer, and its
                // dadosEmissor text holds JSON that is deserialized only to read the environment
                // flag.
                VALNENEX.emit emit = emitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);

                Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor DadosEmissor = (Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor)JsonConvert.DeserializeObject(emit.dadosEmissor, typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor));
                // Only a stored value of exactly 1 gives true; 0, 2 or any other value gives
                // false.
                retorno.Ambiente_Homologacao = DadosEmissor.Ambiente_Homologacao == 1 ? true : false;

            }
            catch (Exception)
            {
            }

            // Any exception above is swallowed, so the caller gets whatever fields were set before
            // the failure. For example, a failing emitter lookup leaves Indica_Acesso_Servidor
            // filled and Ambiente_Homologacao false.
            return retorno;
        }

        [System.Web.Http.HttpPost]
        public DadosAgendamentoDownloadXML AgendarDownload(DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML)
        {
           // Plain delegation with a new business-layer instance per request; the other
           // pass-through endpoints below follow the same pattern.
           return new Beltaro.Mid_e.Client.BLL.Produtos.MID().AgendarDownload(dadosAgendamentoDownloadXML);
        }


        [System.Web.Http.HttpPost]
        public Configuracoes_SAP ConfigurarSAP(Configuracoes_SAP ConfigurarSAP)
        {
            Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_SAP  retorno= new Beltaro.Mid_e.Client.BLL.Produtos.MID().ConfigurarSAP(ConfigurarSAP);
            // Carrega_Emissor runs for the submitted CNPJ only when Sucesso is true; on failure
            // the result is returned without it.
            if (retorno.Sucesso)
            {
                Servicos.Carrega_Emissor(ConfigurarSAP.CNPJ);
            }
            return retorno;


        }

        [System.Web.Http.HttpGet]
        public Retorno_Consulta_Status Consulta_Status()
        {
            string versao = DAL.Util.GetVersionCurrent();
            // Only the version is filled, and the other fields keep their defaults of 0 and false,
            // so they carry no meaning in this response.
            return new Retorno_Consulta_Status() { Versao_MIDe = versao };
        }




        [System.Web.Http.HttpPost]
        public IList<DadosConsultaFechamento> ConsultaFechamento(DadosConsultaFechamento dadosConsulta)
        {
            MID mid = new MID();
            return mid.ConsultaFechamento(dadosConsulta);

        }

        [System.Web.Http.HttpGet]
        public RetornoConsultaGTIN ConsultaGTIN(long GTIN, string CNPJ, string VersaoSchema = null)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().ConsultaGTIN(GTIN, CNPJ, VersaoSchema);

        }

        [System.Web.Http.HttpPost]
        public IList<DadosConsultaNF> ConsultaNfSintetico(DadosConsultaNF dadosConsulta)
        {
            MID mid = new MID();
            return mid.ConsultaNfSintetico(dadosConsulta);
        }

        [System.Web.Http.HttpPost]
        public RetornoNotasCanceladasInutilizadas ConsultaNotasInutilizadasCanceladasC(DadosConsultaCanceladaInutilizada dados)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().ConsultaNotasInutilizadasCanceladas(dados);
        }

        [System.Web.Http.HttpPost]
        public RetornoNotasRangeStatus ConsultaNotasRangeC(DadosConsultaRange dados)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().ConsultaNotasRange(dados);
        }

        [System.Web.Http.HttpPost]
        public IList<DadosConsultaProcessoIncompleto> ConsultaProcessoIncompleto(FiltroConsultaProcessoIncompleto dadosConsulta)
        {
            MID mid = new MID();
            return mid.ConsultaProcessoIncompleto(dadosConsulta);
        }

        [System.Web.Http.HttpPost]
        public RetornoConsultaSAP CuponsNaoIntegrados(DadosConsulta dadosConsulta)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().CuponsNaoIntegrados(dadosConsulta);
        }

        [System.Web.Http.HttpPost]
        public RetornoPadrao EnviaDadosPdv(DadosPdv dadosPdv)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().EnviaDadosPdv(dadosPdv);
        }

        [System.Web.Http.HttpPost]
        public string GetAssinaturaSAT([FromUri]string cnpj)
        {
            // The CNPJ arrives through the URI because of [FromUri], even though this is a POST.
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().GetAssinaturaSATC(cnpj);
        }

        [System.Web.Http.HttpGet]
        public string GetChavePublica()
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().GetChavePublica();
        }

        [System.Web.Http.HttpGet]
        public int GetCicloThreadTempoMedioAutorizacao()
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().GetCicloThreadTempoMedioAutorizacao();
        }

        [System.Web.Http.HttpGet]
        public string GetCodigoAtivacao()
        {
            // This is the only delegation that hands the controller's thread tag and log file name
            // to MID, so MID's log entries go to this request's file.
            string sRetorno = new Beltaro.Mid_e.Client.BLL.Produtos.MID() { sThread = sThread, sNomeArquivoLog = sNomeArquivoLog }.GetCodigoAtivacao();

            // When MID returns null or an empty string, a new code is generated, encrypted and
            // stored, and the encrypted value becomes the result.
            if (string.IsNullOrEmpty(sRetorno))
            {
                try
                {
                    Criptografia.Criptografia criptografia = new Criptografia.Criptografia();

                    configuracoesBLL configuracoesBLL = new configuracoesBLL();
                    VALNENEX.configuracoes configuracoes = configuracoesBLL.GetConfiguracoesDTO();

                    configuracoesBLL configuracoesBLLAtualiza = new configuracoesBLL();
                    
                    // The value from Code() is encrypted before it is stored, so both the stored
                    // and the returned activation code are in encrypted form.
                    configuracoes.CodigoAtivacao = Beltaro.MID6601.BO.Classes.Criptografia.Criptografa(criptografia.Code());
                    configuracoesBLLAtualiza.UpdateConfiguracoesDTO(configuracoes);

                    sRetorno = configuracoes.CodigoAtivacao;

                }
                catch (Exception ex)
                {
                    // On failure the error is queued to the log, and the method still returns the
                    // original null or empty value.
                    geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "MidController.GetCodigoAtivacao",
                        Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                    });
                }
            }

            return sRetorno;
        }

        [System.Web.Http.HttpGet]
        public string GetCodigoAtivacaoClient()
        {
            // Unlike GetCodigoAtivacao, this only reads the stored value and never generates one,
            // so it can return null or empty.
            configuracoesBLL configuracoesBLL = new configuracoesBLL();
            VALNENEX.configuracoes configuracoes = configuracoesBLL.GetConfiguracoesDTO();

            return configuracoes.CodigoAtivacao;
        }

        [System.Web.Http.HttpGet]
        public string GetMid(string urlcomunicacao, byte proxyUtiliza, string proxyServidor, int ? proxyPorta,
            string proxyDominioUsuario, string proxyUsuario, string proxySenhaUsuario)
        {
            if (string.IsNullOrEmpty(urlcomunicacao) == false)
            {
                // Switches this instance's log file to the LogTela prefix with the same hourly
                // yyyyMMddHH suffix.
                sNomeArquivoLog = "LogTela" + DateTime.Today.Year.ToString()
           + DateTime.Today.Month.ToString().PadLeft(2, '0')
           + DateTime.Today.Day.ToString().PadLeft(2, '0')
           + DateTime.Now.ToString("HH") + ".txt";

                Dados_Autorizacao dadosAutorizacao = new Dados_Autorizacao();
                Comunicacao comunicacao = new Comunicacao(dadosAutorizacao, sThread);

                Dados_Autenticacao dadosAutenticacao = new Dados_Autenticacao();
                // The flag follows only the IsNullOrEmpty extension's view of the byte, not its
                // exact value. The port, server and credentials are copied as given and passed to
                // ConfiguraProxy.
                dadosAutenticacao.proxyUtiliza = (proxyUtiliza.IsNullOrEmpty() ? (byte)0 : (byte)1) != 0;
                dadosAutenticacao.proxyPorta = proxyPorta;
                dadosAutenticacao.proxyDominioUsuario = proxyDominioUsuario;
                dadosAutenticacao.proxySenhaUsuario = proxySenhaUsuario;
                dadosAutenticacao.proxyServidor = proxyServidor;
                dadosAutenticacao.proxyUsuario = proxyUsuario;

                try
                {

                    using (WebClient cliente = new WebClient())
                    {
                        // This assignment is process-wide, so it sets the allowed TLS versions for
                        // every later connection in the process, not just this one.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;//Para Conectar no que precisa allow-unsafe-legacy-renegotiation-for-https                     
                        cliente.Proxy = comunicacao.ConfiguraProxy(dadosAutenticacao);
                        // The path is appended directly, so the base URL must end with '/'. For a
                        // base of host/, the request goes to host/api/MIDWebApi/GetMid. The
                        // response body is discarded.
                        cliente.DownloadString(urlcomunicacao + "api/MIDWebApi/GetMid");

                        // An empty string tells the caller the request got through.
                        return "";                        
                        
                    }
                }
                catch (WebException webex)
                {
                    string sMensagemErro = Proxy.Util.TrataErro(webex);

                    // A processed error whose text contains ERRAUT is also reported as success
                    // with an empty string, and nothing is logged for it.
                    if (sMensagemErro.Contains("ERRAUT"))
                    {
                        return "";                    
                    }
                    else
                    {
                        geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                        {
                            Arquivo_log = sNomeArquivoLog,
                            Thread = sThread,
                            Metodo = "MidController.GetMid",
                            Mensagem = "Mensagem=" + webex.Message +  " Erro=" + webex.ToString()
                        });
                        // Other web errors are logged in full, and the processed message from
                        // TrataErro is appended to a user-facing text.
                        return "O Fiscal Flow Client não conseguiu se conectar ao Fiscal Flow. Verifique a 'URL Comunicação Fiscal Flow'. Erro: " + sMensagemErro;


                    }
                }
                catch (Exception ex)
                {
                    geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "MidController.GetMid",
                        Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                    });

                    // Non-web failures, such as a malformed URL, return ex.Message rather than
                    // processed text.
                    return "O Fiscal Flow Client não conseguiu se conectar ao Fiscal Flow. Verifique a 'URL Comunicação Fiscal Flow'. Erro: " + ex.Message;

                }
            }
            else
            {
                // An empty or null URL is logged and reported without any network call.
                geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "MidController.GetMid",
                    Mensagem = "URL de Comunicação não foi informada"
                });
                return "URL de Comunicação não foi informada.";
            }

        }

        [System.Web.Http.HttpPost]
        public NotaDetalheCabecalho GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().GetNotaDetalhes(notaDetalhePesquisa);
        }

        [System.Web.Http.HttpGet]
        public RetornoPadrao  GetStatusClient()
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().GetStatusClient();
        }

        [System.Web.Http.HttpPost]
        public RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta)
        {
            // The certificate check runs through Contexto, with NFCe as the IOperacoes
            // implementation it works on.
            IOperacoes iNFCe = new NFCe();
            Contexto contexto = new Contexto(iNFCe);
            return  contexto.GetValidadeCertificado(dadosConsulta);
        }


        [System.Web.Http.HttpPost]
        public RetornoPadrao IntegracaoSAP(Beltaro.Mid_e.Client.BLL.Classes.ListaIntegracaoSAP dados)
        {
            return  new Beltaro.Mid_e.Client.BLL.Produtos.MID().IntegracaoSAPTeste(dados);
        }

        [System.Web.Http.HttpPost]
        public RetornoConsultaSAP IntegrarCupom(DadosConsulta dadosConsulta)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().IntegrarCupom(dadosConsulta);
        }

        [System.Web.Http.HttpPost]
        //Lista de Status da Sefaz
        public IList<VALNENEX.status_sefaz> ListaCodigosStatusSefaz([FromUri]bool forcarAtualizacao = false)
        {

            if(forcarAtualizacao)
            {
                // The forced refresh runs outside the try block, so an exception from it reaches
                // the caller instead of being logged.
                Servicos.Atualiza_Status_Sefaz(DateTime.Now);
            }


            // Starts empty so that a failure before GetAll still returns an empty list.
            IList<VALNENEX.status_sefaz> lista_sefaz = new List<VALNENEX.status_sefaz>();
            try
            {
                geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "MidController.ListaCodigosStatusSefaz",
                    Mensagem = "Consultando lista de Status da Sefaz"
                });
                status_sefazBLL status_SEFAZBLL = new status_sefazBLL();
                // The stored codes form the base of the result, and client codes are only appended
                // when their code is missing.
                lista_sefaz = status_SEFAZBLL.GetAll();
                BLL.Common.Erros erros = new BLL.Common.Erros();
                VALNENEX.status_sefaz codigos_client = null;

                //Percorre todos os códigos de Erro existentes no sistema (client)
                foreach (BLL.Common.CodErro codigo in Enum.GetValues(typeof(BLL.Common.CodErro)))
                {
                    // Every CodErro value becomes a candidate entry marked R for authorization,
                    // cancellation and query. The checks below then override those marks.
                    codigos_client = new VALNENEX.status_sefaz();
                    codigos_client.cod_status_sefaz = erros.RetornaCodErro(codigo);
                    codigos_client.descr_status_sefaz = erros.RetornaDescErro(codigo);
                    codigos_client.autorizacao = "R";
                    codigos_client.canc_inut = "R";
                    codigos_client.consulta = "R";

                    //Código Duplicado Operação Rejeitada
                    if (codigo == BLL.Common.CodErro.Duplicidade_Uso_Denegado
                        || codigo == BLL.Common.CodErro.CNPJ_Divergencia
                        || codigo == BLL.Common.CodErro.Falha_Validacao
                        || codigo == BLL.Common.CodErro.Falha_Pesquisa)
                    {
                        // These four codes get EC for all three operations instead of R.
                        codigos_client.autorizacao = "EC";
                        codigos_client.canc_inut = "EC";
                        codigos_client.consulta = "EC";
                    }

                    //Autorizado o uso da NFC-e
                    if (codigo == BLL.Common.CodErro.Autorizado)
                    {
                        codigos_client.autorizacao = "A";
                        codigos_client.canc_inut = "A";
                        codigos_client.consulta = "A";
                    }

                    //Numeração de Série inválida e Série fora da faixa, marca como Pendente Configuração na Consulta
                    if (codigo == BLL.Common.CodErro.Numeracao_Serie_Invalida
                        || codigo == BLL.Common.CodErro.Serie_Fora_Faixa)
                    {
                        // Only autorizacao becomes PC here; canc_inut and consulta keep R.
                        codigos_client.autorizacao = "PC";
                    }

                    // Matching uses the status code alone. For example, if GetAll already returned
                    // an entry whose code equals RetornaCodErro(Autorizado), that stored entry and
                    // its flags stay, and the client's A/A/A entry is not added.
                    List<VALNENEX.status_sefaz> result = lista_sefaz.Where(x => x.cod_status_sefaz.Equals(codigos_client.cod_status_sefaz)).ToList();

                    if (result != null)
                    {
                        if (result.Count.Equals(0))
                        {
                            // The new entry joins lista_sefaz, so a later CodErro value that maps
                            // to the same code finds it and is skipped. Only the first such value
                            // is kept.
                            lista_sefaz.Add(codigos_client);
                        }
                    }
                    else if (result == null)
                    {
                        lista_sefaz.Add(codigos_client);
                    }
                }

            }
            catch (Exception ex)
            {
                geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "MidController.ListaCodigosStatusSefaz",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }
            // After a logged failure this returns whatever was built so far, which may be the
            // stored list with only some client codes merged in.
            return lista_sefaz;
        }

        [System.Web.Http.HttpPost]
        public RetornoPadrao OcorrenciasMIDeClient(Beltaro.MID6600.BO.DadosPdvDS.Ocorrencias ocorrencias, string sURL = "" )
        {
            // sURL defaults to an empty string when the caller omits it and is passed through
            // unchanged.
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().OcorrenciasMIDeClient(ocorrencias, sURL);
        }

        [System.Web.Http.HttpGet]
        public RetornoParametrosContingencia ParametrosContingencia(string cnpj)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().ParametrosContingencia(cnpj);
        }

        [System.Web.Http.HttpPost]
        public RetornoConsultaSAP StatusCupom(DadosConsulta dadosConsulta)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().StatusCupom(dadosConsulta);
        }

        [System.Web.Http.HttpPost]
        public RetornoPadrao UploadCertificadoC(UploadCertificado uploadCertificado)
        {
            return new Beltaro.Mid_e.Client.BLL.Produtos.MID().UploadCertificadoC(uploadCertificado);
        }

        #endregion
    }

    /// <summary>
    /// Response shape shared by AcessoServidor and Consulta_Status. Each fills only some of the
    /// fields and leaves the rest at 0, null or false.
    /// </summary>
    public class Retorno_Consulta_Status
    {
        /// <summary>
        /// Copied from the main issuer's stored value, and 0 when that read fails.
        /// </summary>
        public int Indica_Acesso_Servidor;

        public string Versao_MIDe;

        public bool Ambiente_Homologacao;
    }


}
