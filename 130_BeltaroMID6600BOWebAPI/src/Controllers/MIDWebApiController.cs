/*
 * Exposes the MID business object as an ASP.NET Web API under the api/MIDWebApi prefix, with
 * routes declared through AttributeRouting. Nearly every action first calls CheckAutenticacaoLocal
 * with its own route path, then creates a fresh MID instance and forwards the bound query values
 * or request body to the MID method of the same name, returning that result unchanged. There are
 * two checking styles. Actions that return RetornoPadrao, or lists of DadosProcessar, ask for a
 * RetornoPadrao and send any non-null one back as the reply. The other actions call the check in
 * its non-returning form and discard its null result. The TestEnvironment app setting switches
 * every check made through CheckAutenticacaoLocal off, and GetUrl supplies the request's base
 * address to the two MID calls that take one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.MID6601.BO.MidLogDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.Tools;
using AttributeRouting.Web.Http;
using Beltaro.MID6600.BO.Comunicacao;

namespace Beltaro.MID6600.BO.WebAPI.Controllers

{
    /// <summary>
    ///     Esta é a classe do controller que faz toda a comunicação para com o webservice
    /// </summary>
    [AttributeRouting.RoutePrefix("api/MIDWebApi")]
    public class MIDWebApiController : BeltaroApiController<InterfaceMID>
    {
        #region CONSTRUTOR

        /// <summary>
        /// Passes the fixed strings "Beltaro.MID6600.BO.MIDe" and "MID" to the
        /// BeltaroApiController&lt;InterfaceMID&gt; base. The class declares no fields, so a
        /// request's controller carries nothing beyond what the base sets up.
        /// </summary>
        public MIDWebApiController() : base("Beltaro.MID6600.BO.MIDe", "MID")
        {
        }

        #endregion
        
        #region Métodos Locais

        /// <summary>
        /// Authorization gate shared by the actions. With useRetornoPadrao true, the default, the
        /// caller receives whatever ValidateAuthorization.ValidateRetornoPadrao produces for the
        /// route path, and every caller treats a non-null value as the reply to send instead of
        /// doing the work. With false it calls ValidateAuthorization.Validate and always returns
        /// null, so any refusal on that path has to come from Validate itself, not from this return
        /// value.
        /// </summary>
        private RetornoPadrao CheckAutenticacaoLocal(string api, bool useRetornoPadrao = true)
        {
            // The setting is read on every call. A missing key gives null, which the static
            // string.Equals treats as unequal to "true", so validation then runs normally.
            var testEnvironment = ConfigurationManager.AppSettings["TestEnvironment"];
            // The comparison ignores case, so "True" or "TRUE" also turns validation off. In that
            // case neither validation path runs and every caller proceeds as if authorized.
            if (string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
                return null;
            if (useRetornoPadrao)
            {
                var retornoPadrao = ValidateAuthorization.ValidateRetornoPadrao(api);
                return retornoPadrao;
            }
            // The route string tells Validate which API is being authorized. Nothing from this
            // call flows back to the action, which always gets null from here.
            ValidateAuthorization.Validate(api);
            return null;
        }

        private string GetUrl()
        {
            var urlText = string.Empty;
            // Any exception, such as Request or RequestUri being null, is swallowed. The method
            // then returns whatever urlText held at that moment, which starts as an empty string,
            // so callers never see a failure from here.
            try
            {
                urlText = Request.RequestUri.AbsoluteUri;
                // The guard skips Replace when the path text is empty, because string.Replace
                // throws an ArgumentException for an empty search string.
                if (!string.IsNullOrEmpty(Request.RequestUri.PathAndQuery))
                    urlText = urlText.Replace(Request.RequestUri.PathAndQuery, "");
            }
            catch (Exception)
            {
            }

            return urlText;
        }

        #endregion

        #region MID


        /// <summary>
        /// Método que faz o processo de Cancelamentos da contingência OFF LINE
        /// </summary>
        /// <param name="sNada"></param>
        [HttpPost]
        [POST("AgendamentoCancelamentos")]
        public void AgendamentoCancelamentos(string sNada = "")
        {
            // Entry for the offline-contingency cancellation job. sNada is a simple string, so Web
            // API reads it from the query string even on this POST, and it is an empty string when
            // the caller sends none.
            CheckAutenticacaoLocal("api/MIDWebApi/AgendamentoCancelamentos", false);
            new MID().AgendamentoCancelamentos(sNada);
        }

        /// <summary>
        ///     Registra o agendamento de download de XML
        /// </summary>
        /// <param name="dadosAgendamentoDownloadXML"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("AgendarDownload")]
        public DadosAgendamentoDownloadXML AgendarDownload(DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML)
        {
            // Non-returning check first. Whatever DadosAgendamentoDownloadXML MID.AgendarDownload
            // returns for the posted object becomes the response body.
            CheckAutenticacaoLocal("api/MIDWebApi/AgendarDownload", false);
            return new MID().AgendarDownload(dadosAgendamentoDownloadXML);
        }

        [HttpPost]
        [POST("AlteraAgendaProcessoServidor")]
        public string AlteraAgendaProcessoServidor(ProcessoAgenda agenda)
        {
            return "";
        }

        [HttpPost]
        [POST("AlteraTipoEnvio")]
        public string AlteraTipoEnvio(DadosTipoEnvio dadosTipoEnvio)
        {
            return "";
        }

        [HttpPost]
        [POST("ArgentinaEnviaContingenciaCAEA")]
        public RetornoPadraoArgentina ArgentinaEnviaContingenciaCAEA(DadosFECAEASolicitar dados)
        {
            return null;
        }

        [HttpPost]
        [POST("ArgentinaFECAEARegInformativo")]
        public RetornoPadraoArgentina ArgentinaFECAEARegInformativo(DadosFECAEASolicitar dados)
        {
            return null;
        }

        [HttpPost]
        [POST("ArgentinaFECAEASolicitar")]
        public RetornoPadraoArgentina ArgentinaFECAEASolicitar(DadosFECAEASolicitar dados)
        {
            return null;
        }

        [HttpPost]
        [POST("ArgentinaFECAESolicitar")]
        public RetornoPadraoArgentina ArgentinaFECAESolicitar(DadosFECAESolicitar dados)
        {
            return null;
        }

        [HttpPost]
        [POST("ArgentinaFECompConsultar")]
        public RetornoPadraoArgentina ArgentinaFECompConsultar(DadosFECAESolicitar dados)
        {
            return null;
        }

        [HttpPost]
        [POST("ArgentinaFEParamGetPtosVenta")]
        public RetornoPadraoArgentina ArgentinaFEParamGetPtosVenta(DadosFeParamGetPtosVenta dadosFeParamGetPtosVenta)
        {
            return null;
        }

        [HttpPost]
        [POST("ArgentinaRecebeCAEA")]
        public RetornoPadraoArgentina ArgentinaRecebeCAEA(DadosFECAEASolicitar dados)
        {
            return null;
        }

        /// <summary>
        /// Atualiza o intervalo de tempo no processo_agenda
        /// </summary>
        /// <param name="nomeServidor"></param>
        [HttpGet]
        [GET("AtualizaAgendaProcesso")]
        public void AtualizaAgendaProcesso(string nomeServidor)
        {
            // nomeServidor comes from the query string and reaches MID.AtualizaAgendaProcesso
            // unchanged. The action returns void, so Web API answers with an empty 204 response
            // unless an exception escapes.
            CheckAutenticacaoLocal("api/MIDWebApi/AtualizaAgendaProcesso", false);
            new MID().AtualizaAgendaProcesso(nomeServidor);
        }

        /// <summary>
        ///     Solicita ao MIDe Servidor uma nova atualização de status das NFes
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("AtualizaStatusNFes")]
        public RetornoPadrao AtualizaStatusNFes(ProcessoNotas processoNotas)
        {
            // Uses the RetornoPadrao form of the check. A non-null value is the refusal and goes
            // back as the response, so MID.AtualizaStatusNFes runs only when the gate returned
            // null, which is always the case under TestEnvironment=true.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/AtualizaStatusNFes");
            if (retorno != null)
                return retorno;
            return new MID().AtualizaStatusNFes(processoNotas);
        }

        /// <summary>
        /// Non-returning check, then MID.AtualizaTerceiroEmContingenciaParaNormal acts on the
        /// posted ProcessoNotas. There is no response body.
        /// </summary>
        [HttpPost]
        [POST("AtualizaTerceiroEmContingenciaParaNormal")]
        public void AtualizaTerceiroEmContingenciaParaNormal(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/AtualizaTerceiroEmContingenciaParaNormal", false);
            new MID().AtualizaTerceiroEmContingenciaParaNormal(processoNotas);
        }

        [HttpGet]
        [GET("AutenticacaoCriptografada")]
        public Dictionary<int, string> AutenticacaoCriptografada(string userName, string password, string applicationId,
            string address)
        {
            // No CheckAutenticacaoLocal step here, so the TestEnvironment setting does not change
            // this path. The four query-string values go straight to
            // MID.AutenticacaoCriptografada, and its Dictionary<int, string> is serialized as the
            // reply.
            return new MID().AutenticacaoCriptografada(userName, password, applicationId, address);
        }

        [HttpGet]
        [GET("Authentication")]
        public string Authentication(string userName, string password, string applicationId)
        {
            return "";
        }

        /// <summary>
        ///     Método solitado para que a consulta de confirmação da DPEC após receber notificação seja feito no servidor
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("AutorizaLotePosNotificacaoDPEC")]
        public RetornoPadrao AutorizaLotePosNotificacaoDPEC(ProcessoNotas processoNotas)
        {
            // Same RetornoPadrao gate as AtualizaStatusNFes. A refusal is returned as it stands;
            // otherwise MID handles authorizing the batch after the DPEC notification.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/AutorizaLotePosNotificacaoDPEC");
            if (retorno != null)
                return retorno;
            return new MID().AutorizaLotePosNotificacaoDPEC(processoNotas);
        }

        [HttpPost]
        [POST("BaixaGuarda")]
        public RetornoBaixaGuarda BaixaGuarda(DadosBaixaGuarda dadosBaixaGuarda)
        {
            // Non-returning check, then the RetornoBaixaGuarda from MID.BaixaGuarda is passed
            // straight through.
            CheckAutenticacaoLocal("api/MIDWebApi/BaixaGuarda", false);
            return new MID().BaixaGuarda(dadosBaixaGuarda);
        }

        [HttpGet]
        [GET("BuscaConfiguracaoEmail")]
        public List<MidHostEntrada> BuscaConfiguracaoEmail(string uidGrupoAcesso)
        {
            return new List<MidHostEntrada>();
        }

        /// <summary>
        ///     Busca todos os dados a serem processados para consultar os status e atualizar para cada um dos lotes solicitando o
        ///     processamento da NFE
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("BuscaNFeAguardandoConsulta")]
        public List<DadosProcessar> BuscaNFeAguardandoConsulta()
        {
            // A list endpoint cannot return a RetornoPadrao, so a refusal is packed into a
            // one-element list whose only DadosProcessar has Erro_Autenticacao set to cStat, one
            // space, then xMotivo. A consumer can tell this list from real work items only by that
            // field.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/BuscaNFeAguardandoConsulta");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            // Reached only when the gate returned null. The list from
            // MID.BuscaNFeAguardandoConsulta is returned without filtering or paging.
            return new MID().BuscaNFeAguardandoConsulta();
        }

        /// <summary>
        ///     Busca notas de entrada de acordo com os parametros passados
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("BuscaNotasDeEntrada")]
        public IList<MidNotaEntradaDTO> BuscaNotasDeEntrada(FiltroNotaEntrada filtro)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/BuscaNotasDeEntrada", false);
            // filtro is bound from the POST body. The IList from MID.BuscaNotasDeEntrada is
            // serialized as it is returned.
            return new MID().BuscaNotasDeEntrada(filtro);
        }

        /// <summary>
        ///     O MIDe Servidor não faz qualquer tratamento com o status das notas canceladas ou inutilizadas, portando, não efetua
        ///     consulta pra saber se as empresas individuais solicitaram ou não o cancelamento das notas. Portanto, acredito que
        ///     essa
        ///     opção de faça a necessidade de fazer isso em cada um dos clientes diretamente.
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("CancelamentoSolucao")]
        public void CancelamentoSolucao(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/CancelamentoSolucao", false);
            // Void action: after the non-returning check, MID.CancelamentoSolucao receives the
            // ProcessoNotas, and the caller gets no status beyond the HTTP result.
            new MID().CancelamentoSolucao(processoNotas);
        }

        /// <summary>
        ///     Não é necessário sua utilização pois a função é para comunicação com o AFIP através do arquivo TXT
        ///     os dados pra Argentina estão sendo realizado por consultas online.
        /// </summary>
        /// <param name="dados"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ComunicacaoAFIP")]
        public RetornoPadrao ComunicacaoAFIP(DadosFECAESolicitar dados)
        {
            return null;
        }

        /// <summary>
        ///     Grava a configuração de SAP do MIDE na tabela MidSAP_Configuracoes_SQL ou na tabela Midsap_Configuracoes_Oracle.
        /// </summary>
        /// <param name="Config"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ConfigurarSAP")]
        public Configuracoes_SAP ConfigurarSAP(Configuracoes_SAP Config)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConfigurarSAP", false);
            // The posted Configuracoes_SAP goes to MID.ConfigurarSAP, and the object MID returns
            // is the response. This controller does not decide which configuration table is
            // written.
            return new MID().ConfigurarSAP(Config);
        }

        [HttpPost]
        [POST("Consulta_Limpeza_PDE")]
        public List<RetornoLimpezaPDE> Consulta_Limpeza_PDE(List<ConsultaLimpezaPDE> listaMidConsultaLimpezaPDE)
        {
            return new List<RetornoLimpezaPDE>();
        }

        /// <summary>
        ///     Consulta o status do SEFAZ
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("Consulta_Status_Sefaz")]
        public RetornoPadrao Consulta_Status_Sefaz(StatusSefaz dadosConsulta)
        {
            // RetornoPadrao gate. A refusal short-circuits before any SEFAZ status query is made
            // through MID.Consulta_Status_Sefaz.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/Consulta_Status_Sefaz");
            if (retorno != null)
                return retorno;
            return new MID().Consulta_Status_Sefaz(dadosConsulta);
        }

        /// <summary>
        /// API responsável por buscar os dados das ativações realizadas dos emissores de um CNPJ
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ConsultaAtivacoes")]
        public IList<DadosRetornoAtivacao> ConsultaAtivacoes(DadosConsultaAtivacao dadosConsulta)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaAtivacoes", false);
            // Non-returning check, then MID.ConsultaAtivacoes builds the list of
            // DadosRetornoAtivacao for the posted filter.
            return new MID().ConsultaAtivacoes(dadosConsulta);
        }

        /// <summary>
        ///     Retorna uma listam de DadosRetornoBilhetagem de acordo com o filtro
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ConsultaBilhetagem")]
        public IList<DadosRetornoBilhetagem> ConsultaBilhetagem(DadosConsultaBilhetagem dadosConsulta)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaBilhetagem", false);
            // The posted DadosConsultaBilhetagem is the only filter. Its IList result from MID is
            // returned unchanged.
            return new MID().ConsultaBilhetagem(dadosConsulta);
        }

        /// <summary>
        ///     Metodo que consulta dados de agentes cadastrados nas UF's na SEFAZ atraves do metodo ConsultaCadastro do
        ///     Webservice.
        ///     Pesquisa por CNPJ ou IE. Informando apenas o CNPJ, retorna todas a IE's do do CNPJ informado. Informando a IE,
        ///     retorna apenas os dados da an IE informada.
        /// </summary>
        /// <param name="dadosConsulta">
        ///     Objeto que contém as informações
        ///     dadosConsulta.CNPJ string
        ///     dadosConsulta.IE   string
        ///     dadosConsulta.UF   string
        /// </param>
        /// <returns>Documento XML de acordo com o Schema retConsCad_v2.00. </returns>
        [HttpPost]
        [POST("ConsultaDadosCadastrais")]
        public RetornoConsultaCadastral ConsultaDadosCadastrais(DadosConsultaCadastral dadosConsulta)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaDadosCadastrais", false);
            // The choice between the CNPJ and IE searches described above happens inside MID. This
            // action only runs the non-returning check and forwards dadosConsulta.
            return new MID().ConsultaDadosCadastrais(dadosConsulta);
        }

        /// <summary>
        ///     Este método irá consultar no servidor as NFes que estão com destinação de fechamento de período pendente.
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("ConsultaDestinacao")]
        public void ConsultaDestinacao(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaDestinacao", false);
            // Void action. Pending destination queries for the given ProcessoNotas are handed to
            // MID.ConsultaDestinacao.
            new MID().ConsultaDestinacao(processoNotas);
        }

        /// <summary>
        ///     Retorna os dados de DadosConsultaFechamento que foram processadas na central de acordo com os filtros
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ConsultaFechamento")]
        public IList<DadosConsultaFechamento> ConsultaFechamento(DadosConsultaFechamento dadosConsulta)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaFechamento", false);
            // The same DadosConsultaFechamento type serves as both the filter and the element type
            // of the returned list.
            return new MID().ConsultaFechamento(dadosConsulta);
        }

        /// <summary>
        ///     Centraliza na central as informações de todas as consultas de GTIN
        /// </summary>
        /// <param name="GTIN"></param>
        /// <param name="CNPJ"></param>
        /// <param name="VersaoSchema"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("ConsultaGTIN")]
        public RetornoConsultaGTIN ConsultaGTIN(long GTIN, string CNPJ, string VersaoSchema = null)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaGTIN", false);
            // GTIN is bound as a long, so leading zeros in the query value are lost; for example,
            // 00012345 arrives as 12345. VersaoSchema is optional and reaches MID as null when it
            // is omitted.
            return new MID().ConsultaGTIN(GTIN, CNPJ, VersaoSchema);
        }

        /// <summary>
        ///     Retorna os dados de DadosConsultaNF que foram processadas na central de acordo com os filtros
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ConsultaNfSintetico")]
        public IList<DadosConsultaNF> ConsultaNfSintetico(DadosConsultaNF dadosConsulta)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaNfSintetico", false);
            // The posted DadosConsultaNF acts as the filter, and the same type fills the returned
            // IList.
            return new MID().ConsultaNfSintetico(dadosConsulta);
        }

        /// <summary>
        ///     Método solictado para que a consulta de notas pendentes de processamento de consulta seja feito no servidor
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("ConsultaNotasEntrada")]
        public RetornoPadrao ConsultaNotasEntrada(ProcessoNotas processoNotas)
        {
            // RetornoPadrao gate. The pending inbound-note query runs only when the gate returns
            // null.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/ConsultaNotasEntrada");
            if (retorno != null)
                return retorno;
            return new MID().ConsultaNotasEntrada(processoNotas);
        }

        [HttpPost]
        [POST("ConsultaNotasInutilizadasCanceladas")]
        public RetornoNotasCanceladasInutilizadas ConsultaNotasInutilizadasCanceladas(DadosConsultaCanceladaInutilizada dados)
        {
            // Non-returning check, then MID.ConsultaNotasInutilizadasCanceladas returns the
            // RetornoNotasCanceladasInutilizadas sent to the client.
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaNotasInutilizadasCanceladas", false);
            return new MID().ConsultaNotasInutilizadasCanceladas(dados);
        }

        /// <summary>
        ///     Efetua consulta no servidor usando os range de NF informados, com a finalidade de verificar o status das notas
        ///     emitidas em um range específico. O número das notas deve ser uma faixa não ultrapassando a quantidade de 500
        ///     notas.
        ///     O servidor irá devolver em tempo de espera de 3 minutos, pois é um processo de consulta sequencial feito nos
        ///     SEFAZ.
        /// </summary>
        /// <param name="dados"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ConsultaNotasRange")]
        public RetornoNotasRangeStatus ConsultaNotasRange(DadosConsultaRange dados)
        {
            // The range size and the wait described above are not checked or timed here. dados
            // goes to MID.ConsultaNotasRange as received, and this call lasts as long as MID
            // takes.
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaNotasRange", false);
            return new MID().ConsultaNotasRange(dados);
        }

        /// <summary>
        ///     Este método irá tratar as notas com correção antes de fazer o envio.
        /// </summary>
        /// <param name="sNada"></param>
        [HttpPost]
        [POST("CorrecaoNotas")]
        public void CorrecaoNotas(string sNada = "")
        {
            CheckAutenticacaoLocal("api/MIDWebApi/CorrecaoNotas", false);
            // sNada defaults to an empty string and is read from the query string.
            // MID.CorrecaoNotas does the correction work, and nothing is returned.
            new MID().CorrecaoNotas(sNada);
        }

        [HttpPost]
        [POST("DashBoardDiario")]
        public DashBoardTotais DashBoardDiario(ParametrosDashBoard parametrosDashBoard)
        {
            return new DashBoardTotais();
        }

        /// <summary>
        ///     Este método deverá ser chamado para deletar os logs com mais de 30 dias para baixo
        /// </summary>
        /// <param name="sNada"></param>
        [HttpPost]
        [POST("DeleteLog")]
        public bool DeleteLog(string sNada = "")
        {
            CheckAutenticacaoLocal("api/MIDWebApi/DeleteLog", false);
            // Returns MID.DeleteLog's boolean as the response. No cutoff date is computed in this
            // action; sNada is the only value passed.
            return new MID().DeleteLog(sNada);
        }

        /// <summary>
        ///     Este método deverá ser chamado para deletar os logs de processo do servidor com mais de 30 dias para baixo
        /// </summary>
        /// <param name="sNada"></param>
        [HttpPost]
        [POST("DeleteLogProcessoServidor")]
        public bool DeleteLogProcessoServidor(string sNada = "")
        {
            CheckAutenticacaoLocal("api/MIDWebApi/DeleteLogProcessoServidor", false);
            // Same shape as DeleteLog, but it targets the server process log through
            // MID.DeleteLogProcessoServidor.
            return new MID().DeleteLogProcessoServidor(sNada);
        }


        /// <summary>
        ///     Mantém tempo médio de resposta do SEFAZ
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("EnviaConsultaCFe")]
        public void EnviaConsultaCFe(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaConsultaCFe", false);
            // Void action. After the non-returning check, the posted ProcessoNotas goes to
            // MID.EnviaConsultaCFe.
            new MID().EnviaConsultaCFe(processoNotas);
        }

        /// <summary>
        ///     Este método irá processar as NFes que foram emitidas em contingência OFF LINE e enviar para consultar novamente
        ///     pois já podem estar autorizadas.
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("EnviaConsultaLoteContingenciaOFFLine")]
        public void EnviaConsultaLoteContingenciaOFFLine(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaConsultaLoteContingenciaOFFLine", false);
            // Non-returning check, then MID re-queries the offline-contingency batches listed in
            // processoNotas.
            new MID().EnviaConsultaLoteContingenciaOFFLine(processoNotas);
        }

        /// <summary>
        ///     Método que recebe os dados do PDV e informa ao MIDe Servidor para que ele possa registrar e centralizar
        /// </summary>
        /// <param name="dadosPdv"></param>
        [HttpPost]
        [POST("EnviaDadosPdv")]
        public void EnviaDadosPdv(DadosPdv dadosPdv)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaDadosPdv", false);
            // The DadosPdv body is forwarded to MID.EnviaDadosPdv for registration. The caller
            // receives no body.
            new MID().EnviaDadosPdv(dadosPdv);
        }

        /// <summary>
        ///     Envia email manual para o cliente com cópia
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("EnviaEmailManual")]
        public string EnviaEmailManual(Dictionary<string, string> dic)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaEmailManual", false);
            // The dictionary's keys and values are passed through untouched; MID.EnviaEmailManual
            // interprets them and returns the string sent back to the caller.
            return new MID().EnviaEmailManual(dic);
        }

        /// <summary>
        ///     Este método faz o processamento de envio do email quando as notas estão dentro das regras definidas pelo cliente
        ///     parametrizadas na tabela MID_HOST_ENTRADA para que o MIDe Servidor obtenha o ACK.
        ///     Tal processo usa as tabelas MID_NFESAIDA_CSOSN e MID_HOST_ENTRADA com a finalidade de armazenar qual o cliente e o
        ///     modelo de email que será enviado.
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("EnviaEmailNotas")]
        public void EnviaEmailNotas(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaEmailNotas", false);
            // Void action. The e-mail rules and tables named above are handled by
            // MID.EnviaEmailNotas, not by this controller.
            new MID().EnviaEmailNotas(processoNotas);
        }

        /// <summary>
        /// Processo Server que gera o XML do email e envia para o ACK ATA02024
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("EnviaEmailNotasNFe")]
        public void EnviaEmailNotasNFe(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaEmailNotasNFe", false);
            // Non-returning check, then MID.EnviaEmailNotasNFe runs for the posted ProcessoNotas.
            new MID().EnviaEmailNotasNFe(processoNotas);
        }

        /// <summary>
        ///     Método que envia email ao cliente para enviar o ACK de todas as notas autorizadas ou rejeitadas do SAT
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("EnviaEmailNotasSAT")]
        public void EnviaEmailNotasSAT(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaEmailNotasSAT", false);
            // Non-returning check, then MID.EnviaEmailNotasSAT runs for the SAT notes described by
            // processoNotas.
            new MID().EnviaEmailNotasSAT(processoNotas);
        }

        /// <summary>
        ///     Este método irá processar os lotes para envio em contingência quando a nota foi emitida Off Line
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("EnviaLoteParaContingenciaOFFLine")]
        public void EnviaLoteParaContingenciaOFFLine(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaLoteParaContingenciaOFFLine", false);
            // The offline-contingency batches are processed by
            // MID.EnviaLoteParaContingenciaOFFLine. This action returns nothing.
            new MID().EnviaLoteParaContingenciaOFFLine(processoNotas);
        }

        /// <summary>
        ///     Processa 5h após envio em busca de NFes a serem validadas por validação técnica do schema.
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("EnviaNotasProcessoIncompleto_5h")]
        public void EnviaNotasProcessoIncompleto_5h(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/EnviaNotasProcessoIncompleto_5h", false);
            // The five-hour window is not computed here. processoNotas is forwarded to
            // MID.EnviaNotasProcessoIncompleto_5h unchanged.
            new MID().EnviaNotasProcessoIncompleto_5h(processoNotas);
        }
        
        [HttpPost]
        [POST("ExecutaLimpezaPDE")]
        public bool ExecutaLimpezaPDE(ProcessoNotas processoLimpezaPDE)
        {
            return true;
        }
        
        [HttpPost]
        [POST("Forca_Integracao_Nota_Cancelada")]
        public RetornoLimpezaPDE Forca_Integracao_Nota_Cancelada(ConsultaLimpezaPDE MidConsultaLimpezaPDE)
        {
            return new RetornoLimpezaPDE();
        }

        /// <summary>
        ///     Método que retorna os dados do emissor para a aplicação cliente
        /// </summary>
        /// <param name="cnpj"></param>
        /// <param name="cnpjSoftwareHouse"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("GerarAssinaturaSAT")]
        public DadosEmissor GerarAssinaturaSAT(string cnpj, string cnpjSoftwareHouse)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GerarAssinaturaSAT", false);
            // cnpj and cnpjSoftwareHouse come from the query string. The DadosEmissor built by
            // MID.GerarAssinaturaSAT is the response.
            return new MID().GerarAssinaturaSAT(cnpj, cnpjSoftwareHouse);
        }

        /// <summary>
        ///     Gera o DANFE a partir dos dados informados
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("GerarDanfe")]
        public RetornoPadrao GerarDanfe(Dictionary<string, string> dic)
        {
            // RetornoPadrao gate. DANFE generation through MID.GerarDanfe starts only after the
            // gate returns null, and its RetornoPadrao is returned.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GerarDanfe");
            if (retorno != null)
                return retorno;
            return new MID().GerarDanfe(dic);
        }

        /// <summary>
        ///     Retorna a agenda do processo informado
        /// </summary>
        /// <param name="idProcessoServidor"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("GetAgendaDoProcesso")]
        public ProcessoAgenda GetAgendaDoProcesso(int idProcessoServidor)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetAgendaDoProcesso", false);
            // idProcessoServidor is bound as an int from the query string. The ProcessoAgenda MID
            // finds is returned.
            return new MID().GetAgendaDoProcesso(idProcessoServidor);
        }

        /// <summary>
        ///     Método que efetua a consulta do status de todos os agendamentos pendentes
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetAgendamentosDownloadPendente")]
        public List<DadosProcessar> GetAgendamentosDownloadPendente()
        {
            // A refusal is wrapped in a single DadosProcessar carrying Erro_Autenticacao, in the
            // same way as the other work-list endpoints.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetAgendamentosDownloadPendente");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetAgendamentosDownloadPendente();
        }

        /// <summary>
        ///     Retorna a assinatura para o configurador do SAT para que possa ser armazenado o valor na tabela MID_DADOS_EMISSOR
        /// </summary>
        /// <param name="cnpj"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("GetAssinaturaSAT")]
        public string GetAssinaturaSAT(string cnpj)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetAssinaturaSAT", false);
            // Although this is a POST, cnpj is a simple type, so Web API binds it from the query
            // string, not from the body.
            return new MID().GetAssinaturaSAT(cnpj);
        }

        /// <summary>
        ///     Método solcitado para que a consulta de chave pública seja feito no servidor
        /// </summary>
        [HttpGet]
        [GET("GetChavePublica")]
        public string GetChavePublica()
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetChavePublica", false);
            // Takes no input. After the non-returning check, the public key string from
            // MID.GetChavePublica is returned.
            return new MID().GetChavePublica();
        }

        /// <summary>
        ///     Método solitado para que a consulta de status na SEFAZ seja feito no servidor
        /// </summary>
        [HttpGet]
        [GET("GetConsultaCFe")]
        public List<DadosProcessar> GetConsultaCFe()
        {
            // A refusal becomes a one-item list with Erro_Autenticacao; otherwise the pending CFe
            // queries come from MID.GetConsultaCFe.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetConsultaCFe");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetConsultaCFe();
        }

        /// <summary>
        ///     Este método irá trazer as notas que estão pendentes de consulta de destinação no servidor
        /// </summary>
        [HttpGet]
        [GET("GetConsultaDestinacao")]
        public List<DadosProcessar> GetConsultaDestinacao()
        {
            // Same wrapping of a refusal as the other work lists; on success
            // MID.GetConsultaDestinacao supplies the notes awaiting a destination query.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetConsultaDestinacao");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetConsultaDestinacao();
        }

        /// <summary>
        ///     Método que retorna os dados do emissor para a aplicação cliente
        /// </summary>
        /// <param name="cnpj"></param>
        /// <param name="Somente_Central"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("GetDadosEmissor")]
        public DadosEmissor GetDadosEmissor(string cnpj, bool Somente_Central = true)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetDadosEmissor", false);
            // Somente_Central defaults to true when the query string omits it, and it is passed to
            // MID.GetDadosEmissor together with cnpj.
            return new MID().GetDadosEmissor(cnpj, Somente_Central);
        }

        /// <summary>
        ///     Método que retorna os dados do emissor para a aplicação servidor
        /// </summary>
        /// <param name="cnpj"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("GetDadosEmissorServidor")]
        public DadosEmissor GetDadosEmissorServidor(string cnpj)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetDadosEmissorServidor", false);
            // Same shape as GetDadosEmissor, but without the Somente_Central switch, and it calls
            // MID.GetDadosEmissorServidor.
            return new MID().GetDadosEmissorServidor(cnpj);
        }

        [HttpGet]
        [GET("GetHeaderUsuarios")]
        [GET("GetDadosConexao")]
        public List<Dictionary<string, string>> GetHeaderUsuarios(string application, string userName)
        {
            return new List<Dictionary<string, string>>();
        }

        /// <summary>
        ///     Este método deverá coletar os lotes que estão aguardando a passagem do TXT por parte do UNINFE
        /// </summary>
        /// <param name="idProduto"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("GetLotesAguardandoGeracaoLog")]
        public List<DadosProcessar> GetLotesAguardandoGeracaoLog(int idProduto)
        {
            // idProduto is read from the query string, but only after the gate has passed; a
            // refusal returns the single-item error list without using it.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetLotesAguardandoGeracaoLog");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetLotesAguardandoGeracaoLog(idProduto);
        }

        /// <summary>
        ///     Método solitado para que a consulta de MIDe na SEFAZ seja feito no servidor.
        /// </summary>
        [HttpGet]
        [GET("GetMid")]
        public bool GetMid()
        {
            // No CheckAutenticacaoLocal call, so this boolean comes straight from MID.GetMid for
            // any caller.
            return new MID().GetMid();
        }

        /// <summary>
        ///     Retorna Dados da Nota para ser utilizado para imprimir o Danfe na Argentina
        /// </summary>
        /// <param name="notaDetalhePesquisa"></param>
        /// <returns></returns>

        [HttpPost]
        [POST("GetNotaDetalhes")]
        public RetornoPadrao GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa)
        {
            // RetornoPadrao gate, then MID.GetNotaDetalhes returns the RetornoPadrao holding the
            // note details.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetNotaDetalhes");
            if (retorno != null)
                return retorno;
            return new MID().GetNotaDetalhes(notaDetalhePesquisa);
        }

        /// <summary>
        ///     Verifica se existem notas a serem processadas no servidor.
        /// </summary>
        /// <param name="dadosAgendamento"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("GetNotaProcessoIncompleto")]
        public List<DadosAgendamento> GetNotaProcessoIncompleto(DadosAgendamento dadosAgendamento)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/RecebeNotasProcessoIncompleto", false);
            // The posted DadosAgendamento is the only input, and MID returns the list of
            // DadosAgendamento that the client receives.
            return new MID().GetNotaProcessoIncompleto(dadosAgendamento);
        }

        /// <summary>
        /// Busca as notas que foram aguardando o envio no modo Contingência EPEC
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetNotasAguardandoEnvioContingenciaEPEC")]
        public List<DadosProcessar> GetNotasAguardandoEnvioContingenciaEPEC(int idProduto)
        {
            // Refusal wrapping as in the other work lists. idProduto selects which product's EPEC
            // backlog MID.GetNotasAguardandoEnvioContingenciaEPEC returns.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetNotasAguardandoEnvioContingenciaEPEC");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetNotasAguardandoEnvioContingenciaEPEC(idProduto);
        }

        /// <summary>
        /// Este deverá buscar os dados do processo para ser tratados no manager do cliente.
        /// </summary>
        /// <param name="dadosProcesso"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("GetNotasAguardandoEnvioContingenciaOFFLine")]
        public List<DadosProcessar> GetNotasAguardandoEnvioContingenciaOFFLine(DadosProcesso dadosProcesso)
        {
            // Unlike most list endpoints this one is a POST, and its DadosProcesso filter comes
            // from the body; a refusal still yields the one-item Erro_Autenticacao list.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetNotasAguardandoEnvioContingenciaOFFLine");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetNotasAguardandoEnvioContingenciaOFFLine(dadosProcesso);
        }

        /// <summary>
        /// Faz a busca da coluna EmailEnvioServidor na tabela MID_NOTAFISCALSAIDA para saber se a nota daquela empresa deve ser enviada por email ou não.
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetNotasAguardandoEnvioEmail")]
        public List<DadosProcessar> GetNotasAguardandoEnvioEmail(int idProduto)
        {
            // Refusal wrapping as above; on success the notes waiting for e-mail for idProduto
            // come from MID.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetNotasAguardandoEnvioEmail");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetNotasAguardandoEnvioEmail(idProduto);
        }

        /// <summary>
        ///     Processa 5h após envio em busca de NFes a serem validadas por validação técnica do schema.
        /// </summary>
        /// <param name="idProduto"></param>
        [HttpGet]
        [GET("GetNotasAguardandoProcessoIncompleto_5h")]
        public List<DadosProcessar> GetNotasAguardandoProcessoIncompleto_5h(int idProduto)
        {
            // idProduto falls back to 2 when the Beltaro.Tools IsNullOrEmpty extension reports it
            // as empty. This is chosen before the gate runs, but idProd is only used once the gate
            // has passed.
            var idProd = !idProduto.IsNullOrEmpty() ? idProduto : 2;

            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetNotasAguardandoProcessoIncompleto_5h");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            // The product id passed on is idProd, the value after the fallback, not the raw
            // idProduto.
            return new MID().GetNotasAguardandoProcessoIncompleto_5h(idProd);
        }

        /// <summary>
        ///     Retorna todas as notas que estão aguardando o retorno da contingência para consultar as notas clientes e verificar o
        ///     resultado.
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetNotasAguardandoRetornoContingencia")]
        public List<DadosProcessar> GetNotasAguardandoRetornoContingencia()
        {
            // Refusal wrapping as above; otherwise MID returns every note awaiting a contingency
            // response, with no filter applied here.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetNotasAguardandoRetornoContingencia");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetNotasAguardandoRetornoContingencia();
        }

        /// <summary>
        ///     Busca todas as notas de entrada que estão com o CSTStatus = 0 e que não foram canceladas ou inutilizadas, para que
        ///     o servidore possa efetuar a consulta de status de quais notas já foram autorizadas e efetuar a atualização no
        ///     CSTStatus =1
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetNotasEntradaAguardandoConsulta")]
        public List<DadosProcessar> GetNotasEntradaAguardandoConsulta()
        {
            // Refusal wrapping as above; the selection by CSTStatus described in the summary
            // happens inside MID.GetNotasEntradaAguardandoConsulta.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetNotasEntradaAguardandoConsulta");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetNotasEntradaAguardandoConsulta();
        }

        /// <summary>
        ///     Monta um objeto da lista de processos que devem ser executados
        /// </summary>
        /// <param name="nomeServidor"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("GetProcessosParaExecucao")]
        public List<Processo> GetProcessosParaExecucao(string nomeServidor)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetProcessosParaExecucao", false);
            // nomeServidor from the query string tells MID which server's processes to list.
            return new MID().GetProcessosParaExecucao(nomeServidor);
        }

        /// <summary>
        ///     Consutla no servidor e trás o retorno da conciliação o chave da Nota
        /// </summary>
        /// <param name="chaveAcesso"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("GetRetornoConciliacaoByChaveNota")]
        public RetornoPadrao GetRetornoConciliacaoByChaveNota(string chaveAcesso)
        {
            // On this POST, chaveAcesso is a simple string and is bound from the query string. The
            // RetornoPadrao from MID is returned directly, with no RetornoPadrao-style gate before
            // it.
            CheckAutenticacaoLocal("api/MIDWebApi/GetRetornoConciliacaoByChaveNota", false);
            return new MID().GetRetornoConciliacaoByChaveNota(chaveAcesso);
        }

        /// <summary>
        ///     Consulta no servidor para verificar se o sistema está ativo ou não
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetServidorAtivo")]
        public bool GetServidorAtivo()
        {
            // The check runs before the MID instance is created, so it comes before GetUrl reads
            // the request.
            CheckAutenticacaoLocal("api/MIDWebApi/GetServidorAtivo", false);

            // urlEntrada has to be set before GetServidorAtivo runs, and the object initializer
            // sets it at construction. It gives MID the base address the client used to reach this
            // API, or an empty string if GetUrl failed.
            var ws = new MID
            {
                urlEntrada = GetUrl()
            };
            return ws.GetServidorAtivo();
        }

        /// <summary>
        /// Like GetServidorAtivo, this is one of the two actions that give MID the request's base
        /// address through urlEntrada before calling it; cnpj and pesquisar come from the query
        /// string.
        /// </summary>
        [HttpGet]
        [GET("GetTempoMedioAutorizacao")]
        public TempoMedioAutorizacao GetTempoMedioAutorizacao(string cnpj, bool pesquisar)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetTempoMedioAutorizacao", false);
            var ws = new MID
            {
                urlEntrada = GetUrl()
            };
            return ws.GetTempoMedioAutorizacao(cnpj, pesquisar);
        }

        /// <summary>
        /// Uses the non-returning check, so unlike GetTerceirosNFeDistribuicaoDFe it never produces
        /// an Erro_Autenticacao element; it always returns MID's list.
        /// </summary>
        [HttpGet]
        [GET("GetTerceirosDistribuicaoDFeParcial")]
        public List<DadosProcessar> GetTerceirosDistribuicaoDFeParcial()
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetTerceirosDistribuicaoDFeParcial", false);
            return new MID().GetTerceirosDistribuicaoDFeParcial();
        }

        /// <summary>
        /// Busca no servidor os produtos/CNPJ a serem processados ao SEFAZ.
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetTerceirosNFeDistribuicaoDFe")]
        public List<DadosProcessar> GetTerceirosNFeDistribuicaoDFe()
        {
            // Refusal wrapping as in the other work lists; on success MID returns the products and
            // CNPJs queued for distribution.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/GetTerceirosNFeDistribuicaoDFe");
            if (retorno != null)
                return new List<DadosProcessar>
                {
                    new DadosProcessar
                    {
                        Erro_Autenticacao = retorno.cStat + " " + retorno.xMotivo
                    }
                };
            return new MID().GetTerceirosNFeDistribuicaoDFe();
        }

        /// <summary>
        ///     Método repsonsável por buscar qual foi a última nota do ambiente requisitado
        /// </summary>
        /// <param name="idProduto"></param>
        /// <param name="CNPJ"></param>
        /// <param name="serie"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("GetUltimaNota")]
        public long GetUltimaNota(int idProduto, string CNPJ, int serie)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/GetUltimaNota", false);
            // The three query values go to MID.GetUltimaNota, and the last note number comes back
            // as a long.
            return new MID().GetUltimaNota(idProduto, CNPJ, serie);
        }

        /// <summary>
        ///     Método corriqueiro para buscar a versão do MIDe registrado na base de dados
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [GET("GetVersao_MIDe")]
        public string GetVersao_MIDe()
        {
            // No authorization call. The version string is read by MID and returned as it is.
            return new MID().GetVersao_MIDe();
        }

        [HttpPost]
        [POST("InformaEntradaDeNotas")]
        public void InformaEntradaDeNotas(List<MidNotaEntradaDTO> notas)
        {
            // Calls ValidateAuthorization.Validate directly instead of going through
            // CheckAutenticacaoLocal, so the TestEnvironment setting does not skip this check.
            ValidateAuthorization.Validate("api/MIDWebApi/InformaEntradaDeNotas");
            var mid = new MID();
            mid.InformaEntradaDeNotas(notas);
        }

        /// <summary>
        ///     Grava na central attualização de status das notas que já foram consultadas:
        ///     Se a nota foi gravada no processo de nota cancelada ou inutilizada:
        ///     MID_TB_LOG_CANCELADA_INUTILIZADA
        ///     MID_TB_LOG_CANCELADA_INUTILIZADA_DETALHE
        ///     Se a nota foi processada para emissão ou contingência, usar a tabela:
        ///     MID_EVENTOS
        ///     MID_EVENTOS_RETORNO
        /// </summary>
        /// <param name="notasConsultaExterna"></param>
        [HttpGet]
        [GET("InformaNotasConsultadas")]
        [HttpPost]
        [POST("InformaNotasConsultadas")]
        public RetornoPadrao InformaNotasConsultadas(List<NotaConsultaExterna> notasConsultaExterna)
        {
            // The same route accepts both GET and POST. In either case the list is a complex type,
            // so Web API binds it from the request body.
            CheckAutenticacaoLocal("api/MIDWebApi/InformaNotasConsultadas", false);
            return new MID().InformaNotasConsultadas(notasConsultaExterna);
        }

        /// <summary>
        /// Registra o log na base de dados.
        /// </summary>
        /// <param name="log"></param>
        [HttpPost]
        [POST("InsereLog")]
        public void InsereLog(MidLog log)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/InsereLog", false);
            // The posted MidLog is handed to MID.InsereLog for storage, and nothing is returned.
            new MID().InsereLog(log);
        }

        /// <summary>
        ///     Registra o log das atividades que ocorre nos processos do servidor
        /// </summary>
        /// <param name="logProcessoServidor"></param>
        [HttpPost]
        [POST("InsereLogProcessoServidor")]
        public void InsereLogProcessoServidor(LogProcessoServidor logProcessoServidor)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/InsereLogProcessoServidor", false);
            // Same as InsereLog, but for LogProcessoServidor records, through
            // MID.InsereLogProcessoServidor.
            new MID().InsereLogProcessoServidor(logProcessoServidor);
        }

        [HttpPost]
        [POST("IntegracaoCadastroExterior")]
        public RetornoPadraoArgentina IntegracaoCadastroExterior(IntegracaoCadastroExterior dados)
        {
            return null;
        }

        /// <summary>
        /// Método solcitado para que a consulta de status das notas processadas seja buscado no banco e retornado para o cliente o monitoramento desde que tenha sido autenticado.
        /// </summary>
        /// <param name="ParametrosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("MonitoramentoNotas")]
        public Monitoramento MonitoramentoNotas(NotaDetalhePesquisa ParametrosConsulta)
        {
            // Non-returning check, then MID.MonitoramentoNotas builds the Monitoramento for the
            // posted search parameters.
            CheckAutenticacaoLocal("api/MIDWebApi/MonitoramentoNotas", false);
            var mid = new MID();
            return mid.MonitoramentoNotas(ParametrosConsulta);
        }

        /// <summary>
        /// CT-E 
        /// Este método irá buscar todos os CNPJs do ambiente requsitado que estão pendentes de requisição e consulta no sefaz.
        /// Usado apenas no Server.
        /// </summary>
        /// <param name="procNotas"></param>
        [HttpPost]
        [POST("NFeDistribuicaoDFe")]
        public void NFeDistribuicaoDFe(ProcessoNotas procNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/NFeDistribuicaoDFe", false);
            // Void action. MID.NFeDistribuicaoDFe does the CNPJ selection described above.
            new MID().NFeDistribuicaoDFe(procNotas);
        }
        
        /// <summary>
        /// CT-e
        /// Este método irá buscar os CNPJs ilimitados do ambiente requisitado que estão pendentes de requisição e consulta no SEFAZ.
        /// </summary>
        /// <param name="procNotas"></param>
        [HttpPost]
        [POST("NFeDistribuicaoDFeParcial")]
        public void NFeDistribuicaoDFeParcial(ProcessoNotas procNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/NFeDistribuicaoDFeParcial", false);
            // Partial variant of NFeDistribuicaoDFe; it forwards the same ProcessoNotas to
            // MID.NFeDistribuicaoDFeParcial.
            new MID().NFeDistribuicaoDFeParcial(procNotas);
        }

        /// <summary>
        ///     Busca os dados da bilhetagem que não foram centralizados.
        /// </summary>
        /// <param name="ocorrencias"></param>
        [HttpPost]
        [POST("OcorrenciasMIDeClient")]
        public RetornoPadrao OcorrenciasMIDeClient(Ocorrencias ocorrencias)
        {
            // No CheckAutenticacaoLocal call. The posted Ocorrencias go straight to MID, and its
            // RetornoPadrao is returned.
            return new MID().OcorrenciasMIDeClient(ocorrencias);
        }

        /// <summary>
        ///     Retorna os Parametros de Contingencia OFFIngline para o configurador
        /// </summary>
        /// <param name="cnpj"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("ParametrosContingencia")]
        public RetornoParametrosContingencia ParametrosContingencia(string cnpj)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ParametrosContingencia", false);
            // cnpj from the query string selects the contingency parameters that MID returns.
            return new MID().ParametrosContingencia(cnpj);
        }


        /// <summary>
        /// Este método faz o processamento do agendamento de download de notas quando as notas estão dentro das regras definidas pelo cliente
        /// parametrizadas na tabela  para que o MIDe Servidor obtenha os XMLs a serem manipulados conforme configurado pelo cliente
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("ProcessaAgendamentoDownload")]
        public void ProcessaAgendamentoDownload(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaAgendamentoDownload", false);
            // Void action. The download scheduling rules are applied by
            // MID.ProcessaAgendamentoDownload.
            new MID().ProcessaAgendamentoDownload(processoNotas);
        }
        
        /// <summary>
        /// Este método faz o processamento de envio do alerta quando as notas estão  parametrizadas na tabela MID_HOST_EMAIL_NOTAREJEITADA_ENVIA para que o MIDe Servidor obtenha envie o email.
        /// Tal processo usa as tabelas MID_EVENTO e MID_NFESAIDA_ALERTAS_NOTASREJEITADAS com a finalidade de armazenar qual o cliente e o modelo de email que será enviado.
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("ProcessaAlertaNotasRejeitadas")]
        public void ProcessaAlertaNotasRejeitadas(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaAlertaNotasRejeitadas", false);
            // Non-returning check, then the rejected-note alert run is handed to MID with the
            // posted ProcessoNotas.
            new MID().ProcessaAlertaNotasRejeitadas(processoNotas);
        }

        /// <summary>
        /// Método solitado para que a consulta de status na SEFAZ seja feito no servidor
        /// </summary>
        [HttpGet]
        [GET("ProcessaAtualizaStatusCFe")]
        public void ProcessaAtualizaStatusCFe()
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaAtualizaStatusCFe", false);
            // Takes no parameters. The CFe status update is started by
            // MID.ProcessaAtualizaStatusCFe, and nothing is returned.
            new MID().ProcessaAtualizaStatusCFe();
        }

        /// <summary>
        /// Método solitado para que a consulta de notas emitidas em consumo indevido
        /// </summary>
        /// <param name="avisoconsumoindevido"></param>
        [HttpPost]
        [POST("ProcessaAvisoEmailConsumoIndevido")]
        public void ProcessaAvisoEmailConsumoIndevido(AvisoConsumoIndevido avisoconsumoindevido)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaAvisoEmailConsumoIndevido", false);
            // The AvisoConsumoIndevido body goes to MID, which sends the warning. This action
            // returns nothing.
            new MID().ProcessaAvisoEmailConsumoIndevido(avisoconsumoindevido);
        }

        /// <summary>
        /// Método responsável por fazer todos os down centralizados no MIDe Servidor
        /// </summary>
        [HttpGet]
        [GET("ProcessaDownloadNotaXml")]
        public void ProcessaDownloadNotaXml()
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaDownloadNotaXml", false);
            // Parameterless GET that starts MID.ProcessaDownloadNotaXml and returns no content.
            new MID().ProcessaDownloadNotaXml();
        }

        /// <summary>
        /// Metodo que recebe aviso do integrador das contingencia normal
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("ProcessaEmailAvisos")]
        public string ProcessaEmailAvisos(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaEmailAvisos", false);
            // Returns the string produced by MID.ProcessaEmailAvisos for the posted ProcessoNotas.
            return new MID().ProcessaEmailAvisos(processoNotas);
        }

        /// <summary>
        ///     Método solitado para que a consulta de notas emitidas em consumo indevido
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("ProcessaEmailConsumoIndevido")]
        public void ProcessaEmailConsumoIndevido(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaEmailConsumoIndevido", false);
            // Void action. The posted ProcessoNotas drives MID.ProcessaEmailConsumoIndevido.
            new MID().ProcessaEmailConsumoIndevido(processoNotas);
        }

        /// <summary>
        ///     Metodo responsavel por excluir processos de agenda que estão anormais
        /// </summary>
        /// <param name="processoNotas"></param>
        [HttpPost]
        [POST("ProcessaExclusaoAgenda")]
        public void ProcessaExclusaoAgenda(ProcessoNotas processoNotas)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/ProcessaExclusaoAgenda", false);
            // Void action. MID.ProcessaExclusaoAgenda decides which agenda entries to delete.
            new MID().ProcessaExclusaoAgenda(processoNotas);
        }

        /// <summary>
        ///     Este método irá receber as notas que estão com algum erro de processamento e atualizar o status no servidor para
        ///     que possa ser processado novamente.
        /// </summary>
        /// <param name="dadosProcessoIncompleto"></param>
        [HttpPost]
        [POST("RecebeNotasProcessoIncompleto")]
        public RetornoPadrao RecebeNotasProcessoIncompleto(DadosAgendamento dadosProcessoIncompleto)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/RecebeNotasProcessoIncompleto", false);
            // Non-returning check, then MID's RetornoPadrao for the re-queued notes is returned
            // without inspection.
            return new MID().RecebeNotasProcessoIncompleto(dadosProcessoIncompleto);
        }

        /// <summary>
        ///     Reteste única vez
        /// </summary>
        /// <param name="sNada"></param>
        [HttpPost]
        [POST("RetrySolicitacaoVoucher")]
        public void RetrySolicitacaoVoucher(string sNada = "")
        {
            CheckAutenticacaoLocal("api/MIDWebApi/RetrySolicitacaoVoucher", false);
            // sNada defaults to an empty string. MID.RetrySolicitacaoVoucher performs the single
            // retry, and the caller gets no body.
            new MID().RetrySolicitacaoVoucher(sNada);
        }

        [HttpPost]
        [POST("SalvarTempoMedioClient")]
        public List<TempoMedioClient> SalvarTempoMedioClient(List<TempoMedioClient> listaTempoMedioClient)
        {
            // The posted list goes to MID.SalvarTempoMedioClient, and the list MID returns becomes
            // the response.
            CheckAutenticacaoLocal("api/MIDWebApi/SalvarTempoMedioClient", false);
            return new MID().SalvarTempoMedioClient(listaTempoMedioClient);
        }

        /// <summary>
        ///     Este método irá passar os dados do Véio das notas que estão pendente de processamento para envio ao servidor
        /// </summary>
        /// <param name="dadosAgendamento"></param>
        [HttpPost]
        [POST("SaveNotaProcessoIncompleto")]
        public RetornoPadrao SaveNotaProcessoIncompleto(DadosAgendamento dadosAgendamento)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/SaveNotaProcessoIncompleto", false);
            // The posted DadosAgendamento is saved through MID, and its RetornoPadrao is returned.
            return new MID().SaveNotaProcessoIncompleto(dadosAgendamento);
        }

        /// <summary>
        /// Metodo para syncronizar as requests do integrador
        /// </summary>
        /// <param name="listaMidConcilicacaoIntegrador"></param>
        [HttpPost]
        [POST("SincronizaRequisicoesIntegradorMFE")]
        public bool SincronizaRequisicoesIntegradorMFE(List<MidConcilicacaoIntegrador> listaMidConcilicacaoIntegrador)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/SincronizaRequisicoesIntegradorMFE", false);
            // The posted list of MidConcilicacaoIntegrador goes to MID, and its boolean result is
            // returned.
            return new MID().SincronizaRequisicoesIntegradorMFE(listaMidConcilicacaoIntegrador);
        }

        [HttpGet]
        [GET("SincronizarNotasCentralizarDados")]
        public void SincronizarNotasCentralizarDados(int idProduto)
        {
        }

        /// <summary>
        ///     Método que irá tratar a conversão dos slotes em TXT para ser analizado e gerar a NFe e MDESEFAZ
        /// </summary>
        /// <param name="processoGeracaoLog"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("TransformaLotesemLog")]
        public bool TransformaLotesemLog(ProcessoNotas processoGeracaoLog)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/TransformaLotesemLog", false);
            // Returns the boolean from MID.TransformaLotesemLog for the posted ProcessoNotas.
            return new MID().TransformaLotesemLog(processoGeracaoLog);
        }

        /// <summary>
        ///     Recebe o arquivo de certificado do cliente e guarda em uma tabela na base de dados e efetua a convesão de acordo
        ///     com o tipo de certificado configurado em cada empresa e matriz.
        /// </summary>
        /// <param name="uploadCertificado"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("UploadCertificado")]
        public RetornoPadrao UploadCertificado(UploadCertificado uploadCertificado)
        {
            CheckAutenticacaoLocal("api/MIDWebApi/UploadCertificado", false);
            // The posted certificate is stored and converted by MID.UploadCertificado. This action
            // only runs the non-returning check and relays the RetornoPadrao.
            return new MID().UploadCertificado(uploadCertificado);
        }

        [HttpPost]
        [POST("URL_Autenticacao")]
        public string URL_Autenticacao(string sNada = "")
        {
            return "";
        }

        /// <summary>
        ///     Verifica se o certificado do cliente é válido
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("ValidadeCertificado")]
        public RetornoPadrao ValidadeCertificado(DadosConsulta dadosConsulta)
        {
            // RetornoPadrao gate. A refusal is returned before MID.ValidadeCertificado checks the
            // certificate described by dadosConsulta.
            var retorno = CheckAutenticacaoLocal("api/MIDWebApi/ValidadeCertificado");
            if (retorno != null)
                return retorno;
            return new MID().ValidadeCertificado(dadosConsulta);
        }       
        #endregion

        #region DownloadXmlCompartilhado

        /// <summary>
        ///      Método para agendar o download de XMLs localizados no ambiente local e disponibilizar em um local centralizado
        /// </summary>
        /// <param name="agendamento"></param>
        /// <returns></returns>
        [HttpPost]
        [POST("AgendaDownloadXmlCompartilhado")]
        public RetornoAgendamentoDownloadXmlCompartilhado AgendaDownloadXmlCompartilhado(AgendamentoDownloadXmlCompartilhado agendamento)
        {
            // Non-returning check, then MID returns the RetornoAgendamentoDownloadXmlCompartilhado
            // for the posted schedule.
            CheckAutenticacaoLocal("api/MIDWebApi/AgendaDownloadXmlCompartilhado", false);
            return new MID().AgendaDownloadXmlCompartilhado(agendamento);
        }

        /// <summary>
        /// Método para consultar o status do Download do XML no servidor central
        /// </summary>
        /// <param name="IdDownload"></param>
        /// <returns></returns>
        [HttpGet]
        [GET("ConsultaDownloadXmlCompartilhado")]
        public RetornoConsultaDownloadXmlCompartilhado ConsultaDownloadXmlCompartilhado(int IdDownload)
        {
            // IdDownload is bound as an int from the query string. MID returns the status of that
            // shared download.
            CheckAutenticacaoLocal("api/MIDWebApi/ConsultaDownloadXmlCompartilhado", false);
            return new MID().ConsultaDownloadXmlCompartilhado(IdDownload);
        }

        #endregion
    }
}
