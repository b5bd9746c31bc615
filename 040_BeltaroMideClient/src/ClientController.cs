/*
 * Exposes the client's HTTP endpoints for reading and changing local settings, manufacturer
 * authorizations, communication endpoints, emitters, contingency records, SAT hosts and login.
 * Most actions create a BLL object for the call and return its result directly, so the controller
 * itself holds no data between requests. Every log entry is queued through geracaolog with the
 * same per-instance log file name and thread tag, so one request's entries can be grouped.
 * UpdateConfig is the central write path: it validates the incoming configuracoes, merges it with
 * the stored row, decides whether the SAT DLL must be released or loaded, saves, and then probes
 * the SAT status. The private static helpers at the end hold the rules for those DLL and
 * integrador decisions.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.Service;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Reflection;

namespace Beltaro.Mid_e.Client {
    /// <summary>
    /// Web API creates a controller instance for each request, so the three fields below are
    /// rebuilt every call and nothing in them is shared between requests.
    /// </summary>
    public class ClientController : ApiController {
        /// <summary>
        /// Reassigned at every log call, so after a call it only holds the last entry queued.
        /// </summary>
        private Dados_log dadoslog = new Dados_log();
        private readonly Geracao_Log geracaolog = new Geracao_Log();
        /// <summary>
        /// Built when the instance is created from the year, zero-padded month and day and the
        /// two-digit hour, giving LogTela plus yyyyMMddHH plus .txt, so log output rolls to a new
        /// file each hour.
        /// </summary>
        private readonly string sNomeArquivoLog = "LogTela" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";
        /// <summary>
        /// Hex form of the number returned by Seleciona_Numero_Thread, fixed for this instance and
        /// written into every log entry and passed to SAT and autenticacaoBLL calls.
        /// </summary>
        private readonly string sThread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());

        /// <summary>
        /// Passes false to AtualizaEmissoresMid and returns its string as is; GetEmissores calls
        /// this same action first and logs any non-empty result.
        /// </summary>
        [HttpPost]
        public string AtualizaEmissoresMID() {
            return Beltaro.Mid_e.Client.Service.Servicos.AtualizaEmissoresMid(false);
        }

        /// <summary>
        /// Hands the service this instance's log file name and thread tag so its entries land in
        /// the same hourly log.
        /// </summary>
        [HttpPost]
        public void CheckClient() {
            Beltaro.Mid_e.Client.Service.Servicos.VerificaCadastroClient(sNomeArquivoLog, sThread);
        }

        /// <summary>
        /// Applies PDV settings in two phases: it first rejects the whole request if any listed
        /// manufacturer is invalid, and only then rewrites manufacturer authorizations and the
        /// optional configuracoes flags.
        /// </summary>
        [HttpPost]
        public Retorno_SAT Configuracoes_PDV(Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV configuracoes_pdv)
        {
            // Logged before any check, so rejected requests are also recorded with their full
            // payload.
            geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "ClientController.Configuracoes_PDV",
                oObjeto = configuracoes_pdv
            });

            var retorno = new Retorno_SAT();
            var isAmbienteHomologacao = false;
            // A null list is treated as empty, which skips validation and, further down, leaves
            // the authorization table untouched.
            foreach (var regfabricantes in configuracoes_pdv.Fabricantes_AutorizadosList ?? Enumerable.Empty<Fabricantes_Autorizados>())
            {
                // Any manufacturer whose name resolves to Não implementado or Desabilitado returns
                // 08099 immediately, before anything is written, so one bad entry anywhere leaves
                // the database unchanged.
                if (Beltaro.Mid_e.Client.BLL.Common.Nome_Fabricante.RetornaNomeFabricante(regfabricantes.Fabricante) == "Não implementado" ||
                    Beltaro.Mid_e.Client.BLL.Common.Nome_Fabricante.RetornaNomeFabricante(regfabricantes.Fabricante) == "Desabilitado")
                {
                    retorno.EEEEE = "08099";
                    retorno.mensagem = "Fabricante inválido " + Convert.ToString(regfabricantes.Fabricante);
                    return retorno;
                }

                // Emulador only sets a flag here; the environment check runs after the loop, so a
                // later invalid entry still takes precedence.
                if (Beltaro.Mid_e.Client.BLL.Common.Nome_Fabricante.RetornaNomeFabricante(regfabricantes.Fabricante) == "Emulador")
                {
                    isAmbienteHomologacao = true;
                }
            }

            // An emulator is accepted only when the principal emitter's dadosEmissor JSON has
            // Ambiente_Homologacao converting to true; otherwise the request fails with 08099 and
            // nothing is saved.
            if (isAmbienteHomologacao)
            {
                var emissorPrincipal = new emissorPrincipalBLL().GetEmissorPrincipal();
                var emissor = new emitBLL().GetEmitByCNPJ(emissorPrincipal.CNPJ);

                var dadosEmissor = (Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor)Newtonsoft.Json.JsonConvert.DeserializeObject(emissor.dadosEmissor, typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor));
                if (!Convert.ToBoolean(dadosEmissor.Ambiente_Homologacao))
                {
                    retorno.EEEEE = "08099";
                    retorno.mensagem = "Fabricante inválido Emulador";
                    return retorno;
                }
            }


            // Replace-the-set semantics: every stored manufacturer except id 90 is deactivated,
            // then those present in the request are reactivated, each change written with its own
            // Update call.
            if ((configuracoes_pdv.Fabricantes_AutorizadosList != null) && 
                (configuracoes_pdv.Fabricantes_AutorizadosList.Count() > 0))
            {
                var oFabricanteAutorizado = new Beltaro.Mid_e.Client.BLL.fabricantes_autorizadosBLL();
                var fabricantes = oFabricanteAutorizado.GetFabricantesDTO();

                foreach (var Regfabricantes in fabricantes)
                {
                    // Id 90 is never deactivated by this step, whatever the request lists.
                    if (Regfabricantes.Id_fabricante != 90 /*Beltaro MID SAT*/)
                    {
                        Regfabricantes.Inativo = 1;
                        oFabricanteAutorizado.Update(Regfabricantes);
                    }
                }
                // Example: stored ids 5, 12 and 90 with a request listing only 12 leaves 5
                // inactive, 12 active and 90 as it was; requested ids not in the stored list are
                // ignored.
                foreach (var Regfabricantes in configuracoes_pdv.Fabricantes_AutorizadosList)
                {
                    foreach (var fabricantesDispo in fabricantes)
                    {
                        if (fabricantesDispo.Id_fabricante == Regfabricantes.Fabricante)
                        {
                            fabricantesDispo.Inativo = 0;
                            oFabricanteAutorizado.Update(fabricantesDispo);
                        }
                    }
                }
            }


            // SALVANDO O FATO DE HABILITAR O M0020
            var Salvou_Configuracao_M0020 = false;
            // Each nullable field below is copied only when the request carries it, and the stored
            // row is rewritten only if at least one was present, so a request with none of them
            // leaves configuracoes unchanged.
            var configuracao = new configuracoesBLL().GetConfiguracoesDTO();
            if (configuracoes_pdv.Permite_Salvar_XML_Danfe != null) //Salva apenas se existir o campo permite_salvar_xml
            {
                // The request's bool is stored as 1 or 0.
                configuracao.Permite_Salvar_XML_Danfe = configuracoes_pdv.Permite_Salvar_XML_Danfe.Value ? 1 : 0;
                Salvou_Configuracao_M0020 = true;
            }
            if (configuracoes_pdv.Agendar_Cancelamento_M0020 != null)
            {
                configuracao.Agendar_Cancelamento_M0020 = configuracoes_pdv.Agendar_Cancelamento_M0020.Value ? 1 : 0;
                Salvou_Configuracao_M0020 = true;
            }

            if (configuracoes_pdv.TipoIntegracao != null)
            {
                configuracao.TipoIntegracao = configuracoes_pdv.TipoIntegracao.Value;
                Salvou_Configuracao_M0020 = true;
            }

            if (configuracoes_pdv.CheckValidHost != null)
            {
                configuracao.CheckValidHost = configuracoes_pdv.CheckValidHost.Value;
                Salvou_Configuracao_M0020 = true;
            }

            if (Salvou_Configuracao_M0020)
            {
                new configuracoesBLL().UpdateConfiguracoesDTO(configuracao);
            }

            // Reached whenever no manufacturer was rejected, so 08000 is returned even when
            // nothing needed saving.
            retorno.mensagem = "Atualização efetuada com Sucesso";
            retorno.EEEEE = "08000";

            return retorno;
        }

        /// <summary>
        /// Encode and Decode call the paired Criptografa and Descriptografa routines on palavra;
        /// LoadLogin applies the same Descriptografa to the incoming password.
        /// </summary>
        [HttpPost]
        public string Decode(Beltaro.Mid_e.Client.Util.ClasseCriptografia classe) {
            return Beltaro.MID6601.BO.Classes.Criptografia.Descriptografa(classe.palavra);
        }

        [HttpPost]
        public string Encode(Beltaro.Mid_e.Client.Util.ClasseCriptografia classe) {
            return Beltaro.MID6601.BO.Classes.Criptografia.Criptografa(classe.palavra);
        }

        /// <summary>
        /// Returns what GetFabricantesAtivos yields; the Inativo flags it depends on are the ones
        /// Configuracoes_PDV rewrites.
        /// </summary>
        [HttpGet]
        public IList<fabricantes_autorizados> Fabricantes_Disponiveis() {

            var fabricantes = new fabricantes_autorizadosBLL();

            var fabricantesdisponiveis = fabricantes.GetFabricantesAtivos();

            return fabricantesdisponiveis;
        }

        /// <summary>
        /// Authenticates with the credentials already stored by autenticacaoBLL rather than any
        /// request input, and returns the Autentica result unchanged.
        /// </summary>
        [HttpGet]
        public autenticacao GetAcesso()
        {
            var oBLLautenticao = new autenticacaoBLL();

            var GetAcesso = oBLLautenticao.Autentica(sThread, oBLLautenticao.GetAutenticacao());

            return GetAcesso;
        }

        [HttpGet]
        public comunicacoes GetComunicacaoMID() {
            var comunicacoes = new comunicacoesBLL();

            var comunicacao = comunicacoes.GetComunicacaoDTOMID();
            return comunicacao;
        }

        [HttpGet]
        public IList<comunicacoes> GetComunicacoes() {
            var comunicacoes = new comunicacoesBLL();
            return comunicacoes.GetComunicacoesDTO();
        }

        /// <summary>
        /// Traz o pacote de comunicações do histórico respeitando a data de entrada e de saída.
        /// Quando não informadas, assume a data atual.
        /// </summary>
        [HttpGet]
        public IList<comunicacoesHist> GetComunicacoesHist(string DataInicial, string DataFinal)
        {
            // Setting pt-BR on the thread makes the DateTime.Parse calls below read day-first
            // strings such as dd/MM/yyyy.
            var progInfo = new CultureInfo("pt-BR", false);
            Thread.CurrentThread.CurrentCulture = progInfo;

            // Default window when either date is missing: from today's midnight to tomorrow's
            // midnight.
            var dtInicial = DateTime.Today;
            var dtFinal = DateTime.Today.AddDays(1);

            // Both dates must be given; supplying only one falls back to the default window.
            if (!string.IsNullOrEmpty(DataInicial) && !string.IsNullOrEmpty(DataFinal))
            {
                dtInicial = DateTime.Parse(DataInicial);
                // Appending 23:59:59 makes the final day count in full, since the upper bound
                // below is inclusive.
                dtFinal = DateTime.Parse(DataFinal + " 23:59:59");
            }

            var comunicacoesHistBLL = new comunicacoesHistBLL();

            // The lower bound is exclusive, so a record stamped exactly at dtInicial is left out
            // while one at dtFinal is kept.
            var comunicacoes = comunicacoesHistBLL.GetComunicacoesHistDTO().Where(f => f.data > dtInicial && f.data <= dtFinal).ToList();
            return comunicacoes;
        }

        [HttpGet]
        public configuracoes GetConfig()
        {
            var configBLL = new configuracoesBLL();
            var config = configBLL.GetConfiguracoesDTO();
            // The host-name fallback only fills the returned object; it is saved only when
            // UpdateConfig applies the same fallback.
            if (string.IsNullOrWhiteSpace(config.IdentificacaoPdv))
            {
                config.IdentificacaoPdv = DAL.Util.GetHostName();
            }
            return config;
        }

        [HttpGet]
        public IList<hostComunicacaoSAT> GetConfigHOSTsSAT()
        {
            try
            {
                var hostComunicacaoSATBLL = new hostComunicacaoSATBLL();
                var oListhostComunicacaoSAT = hostComunicacaoSATBLL.GetHostComunicacaoSAT();
                return oListhostComunicacaoSAT;
            }
            catch (Exception Exc)
            {
                // The full exception goes to the log, but the caller only receives a new exception
                // carrying the message text.
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.GetConfigHOSTsSAT",
                    Mensagem = "Mensagem=" + Exc.Message + " Erro=" + Exc.ToString()
                });

                throw new Exception(Exc.Message.ToString());
            }
            finally
            {
            }    
        }

        [HttpGet]
        public IList<autorizacoesPendentes> GetContingenciaOff() {

            var autorizacoesPendentes = new autorizacoesPendentesBLL();
            // Passes 2 and keeps the first 50 rows; the filtered variant below passes the same 2
            // without a cap.
            var listautorizacoesPendentes = autorizacoesPendentes.GetContingenciaOff(2).Take(50).ToList();

            return listautorizacoesPendentes;
        }

        [HttpPost]
        public IList<autorizacoesPendentes> GetContingenciaOffFiltros(filtros filtros) {
            var autorizacoesPendentes = new autorizacoesPendentesBLL();

            var listautorizacoesPendentes = autorizacoesPendentes.GetContigenciaOffFiltros(filtros, 2);

            return listautorizacoesPendentes;
        }

        /// <summary>
        /// Buscar as notas com contingencia off-line
        /// </summary>
        [HttpPost]
        public IList<autorizacoesPendentes> GetContingenciaOffSAT() {
            // Uses a freshly constructed filtros and passes 7 instead of 2 to the same query used
            // by GetContingenciaOffFiltros.
            var filtros = new Beltaro.Mid_e.Client.BLL.filtros();
            var autorizacoesPendentes = new autorizacoesPendentesBLL();
            var listautorizacoesPendentes = autorizacoesPendentes.GetContigenciaOffFiltros(filtros, 7);

            return listautorizacoesPendentes;
        }

        [HttpGet]
        public emit GetEmissorCNPJ()
        {
            var emitBLL = new emitBLL();

            var PrincipalBLL = new emissorPrincipalBLL();
            var pricipal = PrincipalBLL.GetEmissorPrincipal();

            // A missing principal emitter is logged and raised as an exception instead of
            // returning null.
            if (pricipal == null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.GetEmissores",
                    Mensagem = "Emissor principal não está cadastrado."
                });

                throw new Exception("Emissor principal não está cadastrado.");
            }

            // The principal only gates the call; the emitter returned comes from
            // GetEmitByIndicaAutorizacao, not from a lookup by the principal's CNPJ.
            return emitBLL.GetEmitByIndicaAutorizacao();
        }

        /// <summary>
        /// Executar uma rotina para sincronizar o cadastro de emissores.
        /// </summary>
        [HttpGet]
        public IList<emit> GetEmissores() {
            try {
                //Executar 
                string Retorno = AtualizaEmissoresMID();
                // A non-empty sync result is logged but does not stop the listing; an exception
                // from the sync reaches the catch below.
                if (Retorno != "") {
                    geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "ClientController.GetEmissores",
                        Mensagem = "Mensagem=" + Retorno
                    });
                }

                var oBLLE = new emitBLL();

                // The principal emitter is always first in the result when it exists and its emit
                // record is found.
                var result = new List<emit>();
                //Sempre trazer o emissor principal do cliente independente de ter ou não atualizou via AtualizaEmissoryang.atual
                var PrincipalBLL = new emissorPrincipalBLL();
                var pricipal = PrincipalBLL.GetEmissorPrincipal();
                
                if (pricipal != null)
                {
                    var oListemit = oBLLE.GetEmitByCNPJ(pricipal.CNPJ);
                    if (oListemit != null)
                    {
                        // With Indica_Acesso_Servidor equal to 1 the returned emit object has
                        // Central_Contingencia forced to 0.
                        if (pricipal.Indica_Acesso_Servidor == 1)
                        {
                            oListemit.Central_Contingencia = 0;
                        }

                        result.Add(oListemit);
                    }
                }

                //Faz uma sincronização com os emissores da lista se o cliente tiver habilitado Contingência Central
                if (pricipal != null && pricipal.Indica_Acesso_Servidor == 0)
                {
                    //Somente para atualizar o DTO com as informações que estão no Serivodr
                    var listemit = oBLLE.GetEmissores();

                    // Other emitters are appended only when Indica_Acesso_Servidor is 0, and only
                    // if the list is non-null and non-empty.
                    if (listemit != null && listemit.Any())
                    {
                        // Excluding the principal's CNPJ keeps it from appearing twice; Union then
                        // also drops entries equal to ones already present.
                        var emissores = listemit.Where(x => !x.CNPJ.Equals(pricipal.CNPJ)).ToList();
                        result = result.Union(emissores).ToList();
                    }
                }

                return result;
            }
            catch (Exception Exc) {
                // Full details go to the log; the rethrown exception keeps only the message.
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.GetEmissores",
                    Mensagem = "Mensagem=" + Exc.Message + " Erro=" + Exc.ToString()
                });

                throw new Exception(Exc.Message.ToString());
            }
            finally {
            }
        }

        [HttpPost]
        public IList<RetornoAutorizacoes> GetGuardaNFCeIntegrador() {
            var pRetornoAutorizacoesBLL = new Beltaro.Mid_e.Client.BLL.RetornoAutorizacoesBLL();
            // Only rows with StatusSincronizacaoMID above 0 are returned, lowest status first and
            // most recently changed first within a status, at most 100 rows.
            var registros = pRetornoAutorizacoesBLL.GetRetornoAutorizacoes()
                                                            .Where(o => o.StatusSincronizacaoMID > 0)
                                                            .OrderBy(o => o.StatusSincronizacaoMID)
                                                            .ThenByDescending(m => m.data_alteracao)
                                                            .Take(100) //Quantidade de registros retornados retirado do antigo BLL
                                                            .ToList();

            return registros;
        }

        /// <summary>
        /// Retorna o último registro do histórico.
        /// </summary>
        [HttpGet]
        public comunicacoesHist GetUltimaComunicacaoHist()
        {
            var comunicacoesHistBLL = new comunicacoesHistBLL();
            var comunicacao = comunicacoesHistBLL.GetUltimaComunicacaoHistDTO();
            return comunicacao;
        }

        [HttpPost]
        public autenticacao LoadLogin(autenticacao autenticacao) {
            //decodifica senha
            autenticacao.Password = Beltaro.MID6601.BO.Classes.Criptografia.Descriptografa(autenticacao.Password);

            // The password arrives encrypted and is replaced with its decrypted text on the
            // caller's object before Autentica runs.
            var oBLLautenticao = new autenticacaoBLL();

            var isAuth = oBLLautenticao.Autentica(sThread, autenticacao);

            return isAuth;
        }

        [HttpGet]
        public IList<Beltaro.Mid_e.Client.VALNENEX.modeloSAT> ModelosSAT_Disponiveis(byte idFabricante) {
            var modelosSAT = new modeloSATBLL();
            // idFabricante is a byte, so values above 255 are rejected by model binding before
            // this runs.
            var modelosSAT_Disponiveis = modelosSAT.GetByFabricante(idFabricante); // -  filtro por fabricante

            return modelosSAT_Disponiveis;
        }

        /// <summary>
        /// Salve as configurações da comunicação
        /// </summary>
        [HttpPost]
        public comunicacoes SaveComunicacao(comunicacoes comunicacao) {
            // An empty or null URL saves nothing and returns null.
            if (!string.IsNullOrEmpty(comunicacao.URL)) {
                var comunicacoes = new comunicacoesBLL();
                // Indica_PDE is forced to 0 on every save from this endpoint.
                comunicacao.Indica_PDE = 0;

                // A positive Id_comunicacoes means update; 0 or less inserts a new row.
                if (comunicacao.Id_comunicacoes > 0) {
                    //Atualiza comunicação
                    comunicacoes.AtualizarComunicacao(comunicacao);

                    var listAll = comunicacoes.GetAll();

                    // Example: rows 3 and 7 share a URL and row 3 is updated with that URL, so row
                    // 7 is deleted and only one row per URL remains.
                    var result = listAll.Where(x => x.Id_comunicacoes != comunicacao.Id_comunicacoes && x.URL == comunicacao.URL).ToList();

                    //Se existir outra comunicação com mesmo endereço, mas outra Id, irá remover a antiga
                    foreach (var listaExcluir in result) {
                        comunicacoes.Exclui_Comunicacao(listaExcluir.Id_comunicacoes);
                    }
                } else {
                    //Salva a comunicação
                    comunicacoes.SalvarComunicacao(comunicacao);
                }

                // Returns the object received, after the Indica_PDE change and whatever the BLL
                // call did to it.
                return comunicacao;
            }
            return null;

        }



        [HttpPost]
        public string SaveConfigHOSTsSAT(IList<hostComunicacaoSAT> oListHostComunicacaoSATs)
        {
            // The incoming host list is logged before saving, so failed saves still show their
            // input.
            this.geracaolog.EntrarNaFilaNFe(this.dadoslog = new Dados_log
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "ClientController.SaveConfigHOSTsSAT",
                oObjeto = oListHostComunicacaoSATs
            });
            try
            {
                var hostComunicacaoSATBLL = new hostComunicacaoSATBLL();
                // Salvar's string is what the caller receives on success.
                var result = hostComunicacaoSATBLL.Salvar(oListHostComunicacaoSATs);

                try
                {
                    // A failure building GerenciadorSAT is only logged; the save stands, and
                    // shouldSeekSatSubscription is still set to true before the Salvar result is
                    // returned.
                    var gerenciadorSAT = new Beltaro.Mid_e.Client.BLL.Classes.GerenciadorSAT();
                }
                catch (Exception exc)
                {
                    this.geracaolog.EntrarNaFilaNFe(this.dadoslog = new Dados_log
                    {
                        Arquivo_log = this.sNomeArquivoLog,
                        Thread = this.sThread,
                        Metodo = "ClientController.SaveConfigHOSTsSAT",
                        Mensagem = "Mensagem=" + exc.Message + " Erro=" + exc.ToString()
                    });
                }

                //Ligar o processo de emissão de SAT para conseguir tratar a desligada do SAT
                ServicoClient.shouldSeekSatSubscription = true;

                return result;

            }
            catch (Exception Exc)
            {
                this.geracaolog.EntrarNaFilaNFe(this.dadoslog = new Dados_log
                {
                    Arquivo_log = this.sNomeArquivoLog,
                    Thread = this.sThread,
                    Metodo = "ClientController.SaveConfigHOSTsSAT",
                    Mensagem = "Mensagem=" + Exc.Message + " Erro=" + Exc.ToString()
                });

                // Errors come back as the exception message in the same string type as a success,
                // so callers must inspect the text.
                return Exc.Message;
            }
            finally
            {
            }
        }

        [HttpPost]
        public bool SetContingenciaOffLine(bool modooffline) {
            try {
                // The requested mode is logged before the change is attempted.
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.SetContingenciaOffLine",
                    Mensagem = "modooffline=" + modooffline
                });
                //Grava o parametro modoOffline
                var configBLL = new configuracoesBLL();
                var config = configBLL.GetConfiguracoesDTO();
                // true is stored as 1 and false as 0 in modoOffline; the other configuracoes
                // fields are written back as read.
                config.modoOffline = modooffline ? (byte)1 : (byte)0;
                new configuracoesBLL().UpdateConfiguracoesDTO(config);

                return true;
            }

            catch (Exception Exc) {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.SetContingenciaOffLine",
                    Mensagem = "Mensagem=" + Exc.Message + " Erro=" + Exc.ToString()
                });

                // Any failure while reading or saving is logged and reported only as false.
                return false;
            }
        }

        /// <summary>
        /// Validates paths and interval, adjusts fabricante and modeloSAT, merges with the stored
        /// row, saves, and then checks the SAT when one should be loaded; validation failures
        /// return with only mensagem set.
        /// </summary>
        [HttpPost]
        public Retorno_SAT UpdateConfig(configuracoes config)
        {
            var result = new Retorno_SAT();

            var emissorPrincipal = new emissorPrincipalBLL().GetEmissorPrincipal();
            // emissor stays null when no principal emitter exists; the helpers below treat that as
            // no integrador fiscal.
            var emissor = emissorPrincipal == null ? null : new emitBLL().GetEmitByCNPJ(emissorPrincipal.CNPJ);

            if (string.IsNullOrWhiteSpace(config.pathBackup))
            {
                result.mensagem = "Caminho Backup não informado!";
                return result;
            }

            var util = new UtilCommon();
            // A true return from CreateSettingsDirectory rejects the request; the same rule is
            // applied to PathXML and PathDanfe, and the first failing check wins.
            var createdDir = util.CreateSettingsDirectory(config.pathBackup);
            if (createdDir)
            {
                result.mensagem = "Caminho Backup incorreto ou inexistente!";
                return result;
            }
            // Zero or negative backup intervals are rejected before the XML and Danfe paths are
            // checked.
            if (config.tempoBackup < 1)
            {
                result.mensagem = "Intervalo do backup deve ser maior que 0!";
                return result;
            }
            createdDir = util.CreateSettingsDirectory(config.PathXML);
            if (createdDir)
            {
                result.mensagem = "Caminho XML incorreto ou inexistente!";
                return result;
            }
            createdDir = util.CreateSettingsDirectory(config.PathDanfe);
            if (createdDir)
            {
                result.mensagem = "Caminho Danfe incorreto ou inexistente!";
                return result;
            }

            // Choosing Nfce forces fabricante to the fixed enum value, whatever the request sent.
            if (config.utilizaSAT == (int)TipoEmissao.Nfce)
            {
                config.fabricante = (byte)(Fabricante.Beltaro_MID_SAT);
            }

            if (UtilizaIntegradorFiscal(config, emissor))
            {
                // emissor cannot be null here, since UtilizaIntegradorFiscal returns false for a
                // null emitter.
                var dadosEmissor = (Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor)Newtonsoft.Json.JsonConvert.DeserializeObject(emissor.dadosEmissor, typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor));

                //Se Ambiente for produção, seta modelo para Beltaro Mid Integrador
                if (dadosEmissor.Ambiente_Homologacao == 0)
                {
                    // In production with the integrador fiscal, modeloSAT is forced to 98,
                    // overriding the request.
                    config.modeloSAT = 98;
                }
            }

            //Carregar assinatura da DLL
            var configBLL = new configuracoesBLL();
            // The stored row is read before saving so DescarregaDll can compare old and new
            // values; both decisions are made before any field is merged.
            var oldConfig = configBLL.GetConfiguracoesDTO();
            var descarregarDLL = DescarregaDll(config, oldConfig, emissor);
            var carregarDll = CarregaDll(config, emissor);

            try
            {
                // The DLL is released only when the decision says so, SAT is in use and a handle
                // is loaded; a failure here is logged and the save still proceeds.
                if (descarregarDLL && UtilizaSAT(config, emissor) && SATDll.gDllHandle != IntPtr.Zero)
                {
                    SATDll.Free(); //Finaliza DLL
                }
            }
            catch (Exception Exc)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.UpdateConfig",
                    Mensagem = "Não foi possível descarregar a DLL do SAT. Mensagem=" + Exc.Message + " Erro=" + Exc.ToString()
                });
            }

            //Carregar informaçoes complementares (assinatura, atualizaçao, inativação e qtde de backup)
            config.Id_configuracoes = oldConfig.Id_configuracoes;
            // Fields from here down are always taken from the stored row, so values sent in the
            // request for them are discarded.
            config.assinaturaSAT = oldConfig.assinaturaSAT;
            config.versao = oldConfig.versao;
            config.modoOfflineDesabilitado = oldConfig.modoOfflineDesabilitado;
            config.inativo = oldConfig.inativo;
            config.Prazo_Retencao_Logs = oldConfig.Prazo_Retencao_Logs;
            config.URL_Autenticacao = oldConfig.URL_Autenticacao;
            config.Executar_Configuracoes_SAT = oldConfig.Executar_Configuracoes_SAT;
            config.Configuracao_Rede = oldConfig.Configuracao_Rede;
            config.Retorno_Configuracao_SAT = oldConfig.Retorno_Configuracao_SAT;
            config.Data_Ultima_Carga_Status_Sefaz = oldConfig.Data_Ultima_Carga_Status_Sefaz;
            config.Indica_Zalvirel = oldConfig.Indica_Zalvirel;

            config.Iniciar_Contingencia = oldConfig.Iniciar_Contingencia;

            config.Tentativas_Autenticacao = oldConfig.Tentativas_Autenticacao;
            config.CodigoAtivacao = oldConfig.CodigoAtivacao;

            config.ChavePublica = oldConfig.ChavePublica;

            config.Ciclo_Thread_Tempo_Medio_Autorizacao = oldConfig.Ciclo_Thread_Tempo_Medio_Autorizacao;
            config.TempoMaximoAutorizacao = oldConfig.TempoMaximoAutorizacao;
            config.ConsultarTempoMedio = oldConfig.ConsultarTempoMedio;

            config.Ciclo_Thread_Envio_Tempo_Medio = oldConfig.Ciclo_Thread_Envio_Tempo_Medio;
            config.Qtde_Registros_Envio_Tempo_Medio = oldConfig.Qtde_Registros_Envio_Tempo_Medio;

            config.SimulaComunicacaoSEFAZ = oldConfig.SimulaComunicacaoSEFAZ;

            config.tempoTimeOutMFE = oldConfig.tempoTimeOutMFE;
            config.QtdeAcessoM0053 = oldConfig.QtdeAcessoM0053;

            config.Permite_Salvar_XML_Danfe = oldConfig.Permite_Salvar_XML_Danfe;
            config.Agendar_Cancelamento_M0020 = oldConfig.Agendar_Cancelamento_M0020;

            config.UsuarioSenhaInvalidos = oldConfig.UsuarioSenhaInvalidos;

            config.DataCompactacao = oldConfig.DataCompactacao;
           
            config.BloqueioConsumoIndevido = oldConfig.BloqueioConsumoIndevido;

            // A modeloSAT of 0 means not chosen and keeps the stored model.
            if (config.modeloSAT == 0)
            {
                config.modeloSAT = oldConfig.modeloSAT;
            }

            // Keeps the stored counter but never below 1: stored 0 becomes 1, stored 5 stays 5.
            if (oldConfig.Qtde_Contingencia_Emitida < 1)
            {
                config.Qtde_Contingencia_Emitida = 1;
            }
            else
            {
                config.Qtde_Contingencia_Emitida = oldConfig.Qtde_Contingencia_Emitida;
            }

            if (string.IsNullOrWhiteSpace(config.IdentificacaoPdv))
            {
                config.IdentificacaoPdv = DAL.Util.GetHostName();
            }

            // Host names or identifiers longer than 50 characters are cut to their first 50.
            if (config.IdentificacaoPdv.Length > 50)
            {
                config.IdentificacaoPdv = config.IdentificacaoPdv.Substring(0, 50);
            }

            // Saved before the SAT probe, so a failed probe below does not undo the new
            // configuration.
            new configuracoesBLL().UpdateConfiguracoesDTO(config);

            geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "ClientController.UpdateConfig",
                oObjeto = config
            });

            // When no DLL needs loading or SAT is not used, success 08000 is returned without
            // contacting the device.
            if (carregarDll == false || !UtilizaSAT(config, emissor))
            {
                result.EEEEE = "08000";
                return result;
            }
                

            try
            {
                var sat = new SAT("UpdateConfig ConsultarStatusOperacional", "", sThread);

                // After constructing SAT, a zero handle is treated as a failed DLL load and
                // reported as 08001.
                if (SATDll.gDllHandle == IntPtr.Zero)
                {
                    geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "ClientController.UpdateConfig",
                        Mensagem = "Não foi possível carregar a DLL do Fabricante"
                    });

                    result.EEEEE = "08001";
                    result.mensagem = "Não foi possível carregar a DLL do Fabricante";
                    return result;
                }
                // The device's own Retorno_SAT becomes the response; a null reply is turned into
                // 08001.
                result = sat.ConsultarStatusOperacional(config.codigoAtivacaoSAT);
                if (result == null)
                {
                    result = new Retorno_SAT()
                    {
                        EEEEE = "08001",
                        mensagem = "Não houve retorno do SAT"
                    };
                    return result;
                }
            }
            catch (Exception Exc)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.UpdateConfig",
                    Mensagem = "Não foi possível carregar a DLL do Fabricante. Mensagem=" + Exc.Message + " Erro=" + Exc.ToString()
                });

                // Any exception from the probe becomes an 08001 result carrying the message rather
                // than being rethrown.
                result = new Retorno_SAT()
                {
                    EEEEE = "08001",
                    mensagem = "Não foi possível carregar a DLL do Fabricante. Erro=" + Exc.Message
                };
            }
            finally
            {
                // Whatever result was reached, including the error cases, is logged before
                // returning.
                geracaolog.EntrarNaFilaNFe(dadoslog = new Dados_log
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "ClientController.UpdateConfig",
                    oObjeto = result
                });
            }
            return result;
        }
        [HttpGet]
        public string Verifica_Ambiente_Testes()
        {
            // Reports SIM when at least one file ending in .teste exists in the directory of the
            // running assembly, otherwise NÃO.
            var caminho = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var achou = Directory.GetFiles(caminho, "*.teste");

            if (achou != null && achou.Length > 0)
            {
                return "SIM";
            }
            else
            {
                return "NÃO";
            }
        }
        [HttpGet]
        public string VerificaVersaoDeTeste()
        {
            // Returns the text of the assembly's AssemblyDescriptionAttribute.
            string versao = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false).OfType<AssemblyDescriptionAttribute>().FirstOrDefault().Description;
            return versao;

        }
        /// <summary>
        /// Loading is needed only in SAT mode, with a fabricante other than the one forced for
        /// Nfce, and without the integrador fiscal.
        /// </summary>
        private static bool CarregaDll(configuracoes config, emit emissor) {
            return config.utilizaSAT == (int)TipoEmissao.SAT &&
                   config.fabricante != Convert.ToInt32(Fabricante.Beltaro_MID_SAT) &&
                   !UtilizaIntegradorFiscal(config, emissor);
        }
        private static bool DescarregaDll(configuracoes config, configuracoes conf, emit emissor)
        {
            // True when the stored config was in SAT mode and the new one leaves SAT or changes
            // fabricante, modeloSAT or UtilizaIntegradorHomol, provided the new config does not
            // use the integrador fiscal; for example stored fabricante 3 and new fabricante 4,
            // both SAT, gives true.
            return (((conf.utilizaSAT == (int)TipoEmissao.SAT) &&
                    (config.utilizaSAT != (int)TipoEmissao.SAT ||
                    conf.fabricante != config.fabricante ||
                    conf.modeloSAT != config.modeloSAT ||
                    //Novo: verifica flag para descarregar DLL e utilizar o Integrador em homologação
                    conf.UtilizaIntegradorHomol != config.UtilizaIntegradorHomol)) ||
                    (conf.utilizaSAT == (int)TipoEmissao.SAT && config.utilizaSAT != (int)TipoEmissao.SAT)) &&
                    !UtilizaIntegradorFiscal(config, emissor);

        }

        private static bool UtilizaIntegradorFiscal(configuracoes config, emit emissor)
        {
            // Without an emitter there is no dadosEmissor to read, so the integrador is treated as
            // not in use.
            if (emissor == null)
            {
                return false;
            }

            // Deserializes the emitter's dadosEmissor JSON and lets AbstractIntegradorFiscal
            // decide from it together with the configuration.
            var dadosEmissor = (Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor)Newtonsoft.Json.JsonConvert.DeserializeObject(emissor.dadosEmissor, typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor));

            return  AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, config);
        }

        private static bool UtilizaSAT(configuracoes config, emit emissor)
        {
            // Delegates to SAT.UtilizaSAT, which takes the emitter first and the configuration
            // second.
            return SAT.UtilizaSAT(emissor, config);
        }
    }
}
