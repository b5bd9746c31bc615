/*
 * Keeps the local issuer records, their enabled products, the stored endpoint list and the local
 * settings in step with issuer data fetched from the central server through DadosEmissorMID.
 * Atualizacao_Emissor first builds a request list: the main issuer with its linked issuers, only
 * the main issuer, or a single requested CNPJ. It then adds any CNPJs queued through
 * listatCNPJRecarregar, draining that queue under oLock, and fetches and saves each issuer in
 * turn. Only the main issuer's server record feeds the endpoint table and the settings written
 * after the loop. Failures are logged to an hourly log file and handed back as text, and an
 * optional SAT signature search runs before blnAtualiza_Emissores is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Tools;
using Newtonsoft.Json;
using Emissor = Beltaro.MID6601.BO.MidClienteConfigDS.Emissor;
using DadosEmissor = Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor;
using Emissor_Situacao_Produtos = Beltaro.MID6600.BO.DadosPdvDS.Emissor_Situacao_Produtos;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public partial class Servicos
    {
        #region Atributos
        /// <summary>
        /// Atualizacao_Emissor sets this back to false as its last step, after both a successful
        /// and a handled failed update.
        /// </summary>
        public static bool blnAtualiza_Emissores { get; set; }
        private static string sCodigos_Rejeicao_Integracao_SAP;
        #endregion

        /// <summary>
        /// Write-only property: each assignment appends one CNPJ to _listatCNPJRecarregar rather
        /// than replacing it. The next Atualizacao_Emissor call adds these CNPJs to its request
        /// list and then empties the queue.
        /// </summary>
        public static string listatCNPJRecarregar
        {
            set
            {
                _listatCNPJRecarregar.Add(value);
            }
        }
        /// <summary>
        /// Queue of CNPJs waiting to be reloaded. Atualizacao_Emissor reads it and swaps it for an
        /// empty list while holding oLock.
        /// </summary>
        static List<string> _listatCNPJRecarregar = new List<string>();
        static bool bCarga_Inicial = false;
        static DateTime dtLogInformacoes = default(DateTime);
        static DateTime dtUltimaConsulta = default(DateTime);
        static DateTime dtUltimaExclusaoEmissorInativo = default(DateTime);
        static DateTime dtUltimoProcessamentoCont = default(DateTime);
        static DateTime dtUltimoProcessamentoIncom = default(DateTime);
        static DateTime lastDateGuardaNFCeIntegrador = default(DateTime);
        static object lockCarregaStatusSefazPrimeiraVez = new object();
        /// <summary>
        /// Lock held while the reload queue is merged into the request list and then replaced.
        /// </summary>
        private static object oLock = new object();
        static Util proxyutil = new Util();

        /// <summary>
        /// When true, Atualizacao_Emissor runs BuscaAssinaturaSAT once at its end and then resets
        /// this flag to false, so each request triggers a single search.
        /// </summary>
        private static bool satSubscriptionSearch;

        /// <summary>
        /// Refreshes issuer data from the server. An empty sCNPJ means a full refresh built from
        /// the main issuer; otherwise only that CNPJ, plus any queued CNPJs, is fetched. sThread
        /// tags the log entries. bAtualiza_Situacao_URL lets existing endpoint rows be reactivated.
        /// Returns "" on success or when no main issuer is stored, and an error message otherwise.
        /// </summary>
        private static string Atualizacao_Emissor(
            string sThread, string sCNPJ, bool bAtualiza_Situacao_URL)
        {
            string sRetorno = "";
            Geracao_Log Log = new Geracao_Log();
            Dados_log Msg_Log = new Dados_log();
            // The log file name is "LogServicos" followed by the four-digit year, two-digit month,
            // two-digit day and two-digit hour, so a new log file is started every hour.
            string arqLOG = "LogServicos" +
                    DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') +
                    DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
            // A starting log entry is queued only when a specific CNPJ was requested. Full
            // refreshes are not logged at this point.
            if (!sCNPJ.IsNullOrEmpty())
            {
                Log.EntrarNaFilaNFe(new Dados_log()
                {
                    Arquivo_log = arqLOG,
                    Thread = sThread,
                    Metodo = "Servicos.Atualizacao_Emissor",
                    Mensagem = sCNPJ.IsNullOrEmpty() ? "Atualização de Emissores" : "Solicitação Novo CNPJ " + sCNPJ
                });
            }
            // Passed by ref to every server call below. Afterwards its sURL_Autorizacao holds the
            // endpoint that was used, which the endpoint clean-up near the end relies on.
            Dados_Autorizacao _proxy = new Dados_Autorizacao();
            try
            {
                #region Carrega Configuracoes
                configuracoes Config = null;
                try
                {
                    Config = new configuracoesBLL().GetConfiguracoesDTO();
                }
                catch
                {
                }
                #endregion

                emissorPrincipalBLL EmissorPrincipaBLL = new emissorPrincipalBLL();
                VALNENEX.emissorPrincipal emitPrincipal = EmissorPrincipaBLL.GetEmissorPrincipal();
                emitBLL EmitBLL = new emitBLL();
                // Without a stored main issuer nothing is fetched or changed. The else branch only
                // logs this, and the method still returns "".
                if (emitPrincipal != null)
                {
                    DadosEmissorMID dadosEmissorMID = new DadosEmissorMID();
                    dadosEmissorMID.sThread = sThread;
                    dadosEmissorMID.sNomeArquivoLog = arqLOG;
                    List<Emissor> lstDadosSolicitacao = new List<Emissor>();
                    try
                    {
                        // Empty CNPJ means a full refresh. The value of Indica_Acesso_Servidor
                        // decides whether the linked issuers are fetched as well, or only the main
                        // issuer.
                        if (sCNPJ.IsNullOrEmpty())
                        {
                            if (emitPrincipal.Indica_Acesso_Servidor == 0)
                            {
                                IList<Emissor> listaEmitRecuperada =
                                    dadosEmissorMID.GetEmissoresVinculadosAoCnpj(emitPrincipal.CNPJ, ref _proxy);

                                //Antes de tudo, remove a si mesmo da lista de emissores retornados pelo GetEmissoresVinculadosAoCnpj
                                //Isso é preciso pois ao contrário da chamada de consulta multicnpj,
                                //esse método retorna o próprio cnpj, que já fora recuperado em emitPrincipal
                                foreach (Emissor emissor in listaEmitRecuperada)
                                {
                                    // Only the first entry that matches is removed. The break ends
                                    // the loop right after the removal, so the enumeration is
                                    // never continued over the modified collection.
                                    if (emissor.Cnpj == emitPrincipal.CNPJ)
                                    {
                                        listaEmitRecuperada.Remove(emissor);
                                        break;
                                    }
                                }

                                // The main issuer goes into the list first, with LxTipoFilial 1.
                                // Linked issuers keep the LxTipoFilial the server sent.
                                lstDadosSolicitacao.Add(new Emissor()
                                {
                                    Cnpj = emitPrincipal.CNPJ,
                                    LxTipoFilial = 1
                                });
                                // Union keeps the order of its first sequence, so the main issuer
                                // stays first and is processed first. This matters for the early
                                // break at the end of the issuer loop.
                                lstDadosSolicitacao = lstDadosSolicitacao.Union(listaEmitRecuperada).ToList();

                                List<VALNENEX.emit> lstEmitBanco = EmitBLL.GetAll();
                                List<string> lstCnpjs = lstDadosSolicitacao.Select(f => f.Cnpj).ToList();
                                // Every stored issuer whose CNPJ is not in the request list is
                                // deleted. For example, with stored issuers A, B and C, and a
                                // server result of main A plus linked B, only C is logged and
                                // deleted.
                                List<VALNENEX.emit> lstEmitExcluir =
                                    lstEmitBanco.Where(f => lstCnpjs.Contains(f.CNPJ) == false).ToList();
                                foreach (emit emitExcluir in lstEmitExcluir)
                                {
                                    Log.EntrarNaFilaNFe(new Dados_log()
                                    {
                                        Arquivo_log = arqLOG,
                                        Thread = sThread,
                                        Metodo = "Servicos.Atualizacao_Emissor",
                                        Mensagem = "Emissores excluidos",
                                        oObjeto = emitExcluir
                                    });
                                    EmitBLL.Delete(emitExcluir.Id_emit);
                                }
                            }
                            else
                            {
                                // A main issuer with server access is refreshed on its own. Its
                                // linked issuers are neither fetched nor pruned here.
                                lstDadosSolicitacao.Add(new Emissor()
                                {
                                    Cnpj = emitPrincipal.CNPJ,
                                    LxTipoFilial = 1
                                });
                            }
                        }
                        else
                        {
                            // For a specific CNPJ only that issuer is requested. The main issuer
                            // is left out, so the server-driven settings and endpoints are updated
                            // only if that CNPJ is the main one.
                            lstDadosSolicitacao.Add(new Emissor()
                            {
                                Cnpj = sCNPJ,
                                LxTipoFilial = 1
                            });
                        }

                        #region SincroniaEmissorNoServicos
                        lock (oLock)
                        {
                            // A queued CNPJ is appended only when no entry in the request list
                            // already has that CNPJ, so a CNPJ is never requested twice. Appended
                            // entries get LxTipoFilial 1.
                            foreach (string sCNPJRecarregar in _listatCNPJRecarregar)
                            {
                                bool bAdicionaCNPJRecarregar = true;
                                foreach (Emissor emit in lstDadosSolicitacao)
                                {
                                    if (emit.Cnpj == sCNPJRecarregar)
                                    {
                                        bAdicionaCNPJRecarregar = false;
                                        break;
                                    }
                                }
                                if (bAdicionaCNPJRecarregar)
                                {
                                    Emissor emitRecarregar = new Emissor();
                                    emitRecarregar.Cnpj = sCNPJRecarregar;
                                    emitRecarregar.LxTipoFilial = 1;
                                    lstDadosSolicitacao.Add(emitRecarregar);
                                }
                            }
                            // Replacing the list empties the queue, so each queued CNPJ is
                            // reloaded by exactly one update.
                            _listatCNPJRecarregar = new List<string>();
                        }
                        #endregion

                        comunicacoesBLL ComunicacoesBLL = new comunicacoesBLL();
                        bool bEP = false;
                        bool bHomologacao = false;
                        if (lstDadosSolicitacao.Count > 0)
                        {
                            #region Tratamento da requisicao de update dos emissores do multicnpj
                            BLL.Common.Erros.dtUltimaCarga = DateTime.Now.AddDays(-1);
                            // These hold values from the main issuer's server record and are
                            // written to the local settings after the loop. A value of 0 or false
                            // means "not received" for the values guarded by "> 0" further down.
                            int dTimeOut_Comunicacao = 0;
                            int CicloThreadConsultaCNPJ = 0;
                            int CicloThreadAtualizaStatusSAT = 0;
                            int iCicloThreadTempoMedioAutorizacao = 0;
                            double dMaximoTempoMedio = 0;
                            int iCicloThreadEnvioTempoMedio = 0;
                            int iQtdeRegistrosEnvioTempoMedio = 0;
                            bool bSimulaComunicacaoSEFAZ = false;
                            bool blnBarraSeparadora = false;
                            int iQtdNotasContingencia_M0020 = 0;
                            bool bajaEmissorPrincipalAux = false;
                            bool bEmissorPrincipalProcessado = false;
                            emit Emitente = new emit();
                            foreach (Emissor emit in lstDadosSolicitacao)
                            {
                                // Looks up the stored row for this CNPJ. When there is none, a new
                                // record is created below, but only if the server returns data.
                                Emitente = EmitBLL.GetEmitByCNPJ(emit.Cnpj);

                                DadosEmissor dadosEmitCadastro =
                                    dadosEmissorMID.GetDadosEmissorMid(emit.Cnpj, ref _proxy,
                                        sCNPJ != "");
                                // When the server returns no data, nothing is stored for this
                                // CNPJ, but the break check at the end of the loop still runs.
                                if (dadosEmitCadastro != null)
                                {
                                    if (Emitente is null)
                                        Emitente = new VALNENEX.emit();
                                    Emitente.Id_emissorPrincipal = emitPrincipal.Id_emissorPrincipal;
                                    Emitente.Lx_Tipo_Filial = emit.LxTipoFilial;
                                    // Only the main issuer is marked as the authenticating user
                                    // and as an issuer. Other issuers have only the authentication
                                    // flag cleared, and their Indica_Emissor keeps its stored
                                    // value.
                                    if (emit.Cnpj == emitPrincipal.CNPJ)
                                    {
                                        Emitente.Indica_Usuario_Autenticacao = 1;
                                        Emitente.Indica_Emissor = 1;
                                    }
                                    else
                                    {
                                        Emitente.Indica_Usuario_Autenticacao = 0;
                                    }

                                    Emitente.CNPJ = dadosEmitCadastro.CnpjCpf;
                                    Emitente.xNome = dadosEmitCadastro.RazaoSocial;
                                    Emitente.xFant = dadosEmitCadastro.NomeFantasia;
                                    Emitente.CEP = dadosEmitCadastro.Cep;
                                    Emitente.cRegTrib = (decimal)dadosEmitCadastro.CRT;
                                    Emitente.IE = dadosEmitCadastro.InscrEstadual;
                                    Emitente.IM = dadosEmitCadastro.InscrMunicipal;
                                    Emitente.nro = dadosEmitCadastro.Numero;
                                    Emitente.xBairro = dadosEmitCadastro.Bairro;
                                    Emitente.xLgr = dadosEmitCadastro.Logradouro;
                                    Emitente.xMun = dadosEmitCadastro.DescMunicipio;
                                    Emitente.UF = dadosEmitCadastro.UF;
                                    Emitente.Permite_Contingencia =
                                        (byte)dadosEmitCadastro.Permite_Contingencia;
                                    Emitente.Permite_CFe_SAT = (byte)dadosEmitCadastro.Permite_CFe_SAT;
                                    Emitente.UtilizaNovaRegraNT =
                                        (byte)dadosEmitCadastro.UtilizaNovaRegraNT;
                                    Emitente.dataAlteracao = dadosEmitCadastro.DataAlteracao;
                                    Emitente.Central_Contingencia = (byte)dadosEmitCadastro.Central_Contingencia;
                                    Emitente.Logo_Imagem = dadosEmitCadastro.LogoImagem;
                                    // Reset on every refresh. It is filled again only when the
                                    // server sends a product-status list.
                                    Emitente.Estado_Utiliza_CFe_SAT = null;
                                    Emitente.Utiliza_Integrador_Sefaz =
                                        (byte)dadosEmitCadastro.Utiliza_Integrador_Sefaz;
                                    Emitente.ChaveAcessoValidador = dadosEmitCadastro.ChaveAcessoValidador;
                                    // Only the main issuer's record feeds the settings, the
                                    // server-access flag and the endpoint table.
                                    if (emit.Cnpj == emitPrincipal.CNPJ)
                                    {
                                        // bHomologacao is true when Ambiente_Homologacao is 0, and
                                        // only in that case is bEP taken from
                                        // Utiliza_Integrador_Sefaz. After the loop, UtilizaDllMFe
                                        // is overwritten only when bHomologacao is true.
                                        bHomologacao = dadosEmitCadastro.Ambiente_Homologacao == 0;
                                        if (bHomologacao)
                                        {
                                            bEP = dadosEmitCadastro.Utiliza_Integrador_Sefaz == 1;
                                        }

                                        // If server access was already set, or the server now
                                        // reports Usuario_Servidor, bajaEmissorPrincipalAux ends
                                        // the loop once the main issuer has been saved. Otherwise
                                        // the flag is stored as 0.
                                        if (emitPrincipal.Indica_Acesso_Servidor == 1)
                                        {
                                            bajaEmissorPrincipalAux = true;
                                        }
                                        else if (dadosEmitCadastro.Usuario_Servidor)
                                        {
                                            emitPrincipal.Indica_Acesso_Servidor = 1;
                                            bajaEmissorPrincipalAux = true;
                                        }
                                        else
                                        {
                                            emitPrincipal.Indica_Acesso_Servidor = 0;
                                        }

                                        EmissorPrincipaBLL.AtualizaEmissorPrincipal(emitPrincipal);
                                        CicloThreadConsultaCNPJ = dadosEmitCadastro.CicloThreadConsultaCNPJ;
                                        CicloThreadAtualizaStatusSAT = dadosEmitCadastro.CicloThreadAtualizaStatusSAT;
                                        iCicloThreadTempoMedioAutorizacao = dadosEmitCadastro.CicloThreadTempoMedioAutorizacao;
                                        dMaximoTempoMedio = dadosEmitCadastro.TempoMaximoAutorizacao;
                                        iCicloThreadEnvioTempoMedio = dadosEmitCadastro.CicloThreadEnvioTempoMedio;
                                        iQtdeRegistrosEnvioTempoMedio = dadosEmitCadastro.QtdeRegistrosEnvioTempoMedio;
                                        bSimulaComunicacaoSEFAZ = dadosEmitCadastro.SimulaComunicacaoSEFAZ;
                                        // A missing timeout leaves dTimeOut_Comunicacao at 0, so
                                        // the stored tempoTimeOut is kept.
                                        if (dadosEmitCadastro.TimeOut_Comunicacao != null)
                                            dTimeOut_Comunicacao = (int)dadosEmitCadastro.TimeOut_Comunicacao;
                                        iQtdNotasContingencia_M0020 = dadosEmitCadastro.QtdNotasContingencia_M0020;
                                        bEmissorPrincipalProcessado = true;

                                        // New endpoint rows are numbered here from the current row
                                        // count, but SalvarComunicacao replaces the number with the
                                        // next free ID (highest stored ID + 1) before saving.
                                        int idComunicacao = ComunicacoesBLL.GetAll().Count() + 1;
                                        // Endpoint sync runs only when the server sends a
                                        // non-empty URL list. blnBarraSeparadora records this so
                                        // the fallback clean-up after the loop is skipped.
                                        if (dadosEmitCadastro.Emissor_URLList != null &&
                                            dadosEmitCadastro.Emissor_URLList.Count() > 0)
                                        {
                                            blnBarraSeparadora = true;
                                            comunicacoes tbURL = null;

                                            // Builds a "#"-delimited list of every received URL,
                                            // for example "#x#yz#". It is used later to find
                                            // stored rows that no longer appear.
                                            string sListaURL = "#";
                                            foreach (var lstURL in dadosEmitCadastro.Emissor_URLList)
                                            {
                                                // URLs are lowercased in the server object itself,
                                                // so the delimited list, the lookup below and the
                                                // stored rows all use lowercase text.
                                                lstURL.URL = lstURL.URL.ToLower();
                                                sListaURL = sListaURL + lstURL.URL + "#";
                                                // The table is read again for each URL so rows
                                                // inserted earlier in this loop are found. A URL
                                                // sent twice therefore updates one row instead of
                                                // being inserted a second time.
                                                IList<comunicacoes> lstTbURL = ComunicacoesBLL.GetAll();
                                                var id_URL = lstTbURL.Where(f =>f.URL == lstURL.URL).FirstOrDefault();
                                                // No stored row has this URL, so a new row is
                                                // inserted as active and not in use, with no offline
                                                // date.
                                                if (id_URL.IsNullOrEmpty())
                                                {
                                                    tbURL = new comunicacoes();
                                                    tbURL.Id_comunicacoes = idComunicacao;
                                                    tbURL.URL = lstURL.URL;
                                                    tbURL.inativo = 0;
                                                    tbURL.ordem = (int) lstURL.Ordem;
                                                    tbURL.Em_Uso = 0;
                                                    tbURL.Indica_PDE = lstURL.Indica_PDE;
                                                    tbURL.dataoffline = null;
                                                    tbURL.TipoServidor = lstURL.TipoServidor;
                                                    tbURL.TipoProcessamento = lstURL.TipoProcessamento;
                                                    ComunicacoesBLL.SalvarComunicacao(tbURL);
                                                    idComunicacao = idComunicacao + 1;
                                                }
                                                else
                                                {
                                                    id_URL.ordem = (int) lstURL.Ordem;
                                                    id_URL.Indica_PDE = lstURL.Indica_PDE;
                                                    id_URL.TipoServidor = lstURL.TipoServidor;
                                                    id_URL.TipoProcessamento = lstURL.TipoProcessamento;

                                                    // An existing row is reactivated only when the
                                                    // caller asked for it and the row has no
                                                    // DataSaidaBloqueio. Otherwise its active, in-use
                                                    // and offline state is left as stored.
                                                    if (bAtualiza_Situacao_URL && id_URL.DataSaidaBloqueio == null)
                                                    {
                                                        id_URL.inativo = (byte) 0;
                                                        id_URL.Em_Uso = 0;
                                                        id_URL.dataoffline = null;
                                                    }

                                                    ComunicacoesBLL.AtualizarComunicacao(id_URL);
                                                }
                                            }

                                            // URL and Ordem are cleared after syncing so they are
                                            // dropped from the dadosEmissor JSON, which ignores
                                            // null values.
                                            foreach (var lstURL in dadosEmitCadastro.Emissor_URLList)
                                            {
                                                lstURL.URL = null;
                                                lstURL.Ordem = null;
                                            }

                                            IList<comunicacoes> lstTbURL2 = ComunicacoesBLL.GetAll();
                                            foreach (comunicacoes lstTbURLBanco in lstTbURL2)
                                            {
                                                // Matching on "#"+URL+"#" needs an exact match. With
                                                // the list "#x#yz#", a stored row "yz" is kept, but
                                                // a stored row "y" is deleted because "#y#" is not a
                                                // substring.
                                                if (!sListaURL.Contains("#" + lstTbURLBanco.URL + "#"))
                                                {
                                                    ComunicacoesBLL.Exclui_Comunicacao(lstTbURLBanco.Id_comunicacoes);
                                                }
                                            }
                                        }
                                    }

                                    // With no product-status list from the server, all four
                                    // products stay enabled. When a list is present, every product
                                    // is first disabled and then enabled only as the list says.
                                    Emitente.NFCe = 1;
                                    Emitente.NFe = 1;
                                    Emitente.CFe = 1;
                                    Emitente.NFe_Entrada = 1;
                                    if (dadosEmitCadastro.Emissor_Situacao_ProdutosList != null &&
                                        dadosEmitCadastro.Emissor_Situacao_ProdutosList.Count() > 0)
                                    {
                                        Emitente.Estado_Utiliza_CFe_SAT = dadosEmitCadastro.Estado_Utiliza_CFe_SAT;
                                        Emitente.NFCe = 0;
                                        Emitente.NFe = 0;
                                        Emitente.CFe = 0;
                                        Emitente.NFe_Entrada = 0;
                                        foreach (Emissor_Situacao_Produtos emissorSituacaoProdutos in
                                                 dadosEmitCadastro.Emissor_Situacao_ProdutosList)
                                        {
                                            // Product codes map to fields as follows: 1 to NFe, 2
                                            // to NFCe, 7 to CFe and 5 to NFe_Entrada. Any other
                                            // code is ignored. For code 7, AssCFe is set to 1 only
                                            // when both SignAC and CNPJ_Software_House are
                                            // non-empty.
                                            if (emissorSituacaoProdutos.Produto == 1)
                                            {
                                                Emitente.NFe = emissorSituacaoProdutos.Ativo;
                                            }
                                            else if (emissorSituacaoProdutos.Produto == 2)
                                            {
                                                Emitente.NFCe = emissorSituacaoProdutos.Ativo;
                                            }
                                            else if (emissorSituacaoProdutos.Produto == 7)
                                            {
                                                Emitente.CFe = emissorSituacaoProdutos.Ativo;
                                                if (!dadosEmitCadastro.SignAC.IsNullOrEmpty() && !dadosEmitCadastro.CNPJ_Software_House.IsNullOrEmpty())
                                                {
                                                    Emitente.AssCFe = 1;
                                                }
                                            }
                                            else if (emissorSituacaoProdutos.Produto == 5)
                                            {
                                                Emitente.NFe_Entrada = emissorSituacaoProdutos.Ativo;
                                            }
                                        }
                                    }

                                    // DataAlteracao has already been copied to the record. Setting
                                    // it to null here keeps it out of the serialized JSON below.
                                    dadosEmitCadastro.DataAlteracao = null;
                                    // The certificate validity is stored only when it parses as a
                                    // date that is not DateTime.MinValue. Otherwise the record
                                    // keeps whatever value it already had.
                                    bool bValidadeCertificado = DateTime.TryParse(dadosEmitCadastro.ValidadeCertificado, out DateTime dtValidadeCertificado);
                                    if (bValidadeCertificado && dtValidadeCertificado != DateTime.MinValue)
                                    {
                                        Emitente.ValidadeCertificado = dtValidadeCertificado;
                                    }
                                    // The server record is kept as JSON with null members left
                                    // out. This is why URL, Ordem and DataAlteracao were cleared
                                    // first.
                                    Emitente.dadosEmissor = JsonConvert.SerializeObject(
                                        dadosEmitCadastro,
                                        new JsonSerializerSettings()
                                        { NullValueHandling = NullValueHandling.Ignore });
                                    // A record without an Id_emit is inserted. One loaded from the
                                    // database is updated in place.
                                    if (Emitente.Id_emit.IsNullOrEmpty())
                                    {
                                        EmitBLL.Salvar(Emitente);
                                    }
                                    else
                                    {
                                        EmitBLL.UpdateEmissor(Emitente);
                                    }
                                }

                                // Stops after the main issuer when it has server access. Because
                                // the main issuer comes first in a full refresh, no linked issuer
                                // is processed on that run.
                                if (bajaEmissorPrincipalAux)
                                {
                                    break;
                                }
                            }

                            #region SaveLocalSettings

                            // If reading the settings fails, a fresh settings object is used. Its
                            // Id_configuracoes is 0, so the update below finds no stored row and
                            // saves nothing.
                            Beltaro.Mid_e.Client.VALNENEX.configuracoes Config2 = new configuracoes();
                            try
                            {
                                Config2 = new configuracoesBLL().GetConfiguracoesDTO();
                            }
                            catch
                            {
                            }

                            configuracoesBLL configuracoesBLL = new configuracoesBLL();
                            // Each server value overwrites the stored setting only when it is
                            // greater than 0, so missing values keep the local configuration.
                            if (dTimeOut_Comunicacao > 0)
                            {
                                Config2.tempoTimeOut = dTimeOut_Comunicacao;
                            }

                            if (CicloThreadConsultaCNPJ > 0)
                            {
                                Config2.Ciclo_Threads = CicloThreadConsultaCNPJ;
                            }

                            if (CicloThreadAtualizaStatusSAT > 0)
                            {
                                Config2.Ciclo_Thread_Comunica_Central = CicloThreadAtualizaStatusSAT;
                            }

                            if (iQtdNotasContingencia_M0020 > 0)
                            {
                                Config2.Contingencia_apos_M0020 = iQtdNotasContingencia_M0020;
                            }

                            if (bHomologacao)
                            {
                                Config2.UtilizaDllMFe = bEP;
                            }

                            // The activation code and public key are created only when missing. A
                            // failure in either is logged and does not stop the settings from
                            // being saved.
                            try
                            {
                                if (string.IsNullOrEmpty(Config2.CodigoAtivacao))
                                {
                                    Criptografia.Criptografia cripto = new Criptografia.Criptografia();
                                    Config2.CodigoAtivacao = Beltaro.MID6601.BO.Classes.Criptografia.Criptografa(cripto.Code());
                                }

                                if (string.IsNullOrEmpty(Config2.ChavePublica))
                                {
                                    MidController midController = new MidController();
                                    Config2.ChavePublica = midController.GetChavePublica();
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.EntrarNaFilaNFe(new Dados_log()
                                {
                                    Arquivo_log = arqLOG,
                                    Thread = sThread,
                                    Metodo = "Servicos.Atualizacao_Emissor",
                                    Mensagem = "MensagemCriptografia=" + ex.Message + " ErroCriptografia=" + ex.ToString()
                                });
                            }

                            // Unlike the values above, these are written whenever the main issuer
                            // was processed, even when it sent 0.
                            if (bEmissorPrincipalProcessado)
                            {
                                Config2.Ciclo_Thread_Tempo_Medio_Autorizacao = iCicloThreadTempoMedioAutorizacao;
                                Config2.TempoMaximoAutorizacao = dMaximoTempoMedio;
                                Config2.Ciclo_Thread_Envio_Tempo_Medio = iCicloThreadEnvioTempoMedio;
                                Config2.Qtde_Registros_Envio_Tempo_Medio = iQtdeRegistrosEnvioTempoMedio;
                                Config2.SimulaComunicacaoSEFAZ = (byte)(bSimulaComunicacaoSEFAZ ? 1 : 0);
                            }

                            // A null ConsultarTempoMedio is stored as 0.
                            if (Config2.ConsultarTempoMedio == null)
                            {
                                Config2.ConsultarTempoMedio = 0;
                            }

                            try
                            {
                                // Errors while saving the settings are swallowed, so the issuer
                                // records saved above remain even if the settings are not stored.
                                configuracoesBLL.UpdateConfiguracoesDTO(Config2);
                            }
                            catch
                            {
                            }
                            #endregion

                            #region Excluindo URLs que não estão mais na lista de sincronização
                            // When the main issuer was processed and the server sent no URL list,
                            // only the endpoint the proxy last used is kept and every other stored
                            // endpoint is deleted. If that URL is unknown or not stored, nothing is
                            // deleted.
                            if (!blnBarraSeparadora && bEmissorPrincipalProcessado)
                            {
                                // This is the endpoint the proxy used during the server calls
                                // above.
                                string sURL_Utilizada = _proxy.sURL_Autorizacao;
                                if (!sURL_Utilizada.IsNullOrEmpty())
                                {
                                    var id_URL = ComunicacoesBLL.GetAll().Where(f =>f.URL == sURL_Utilizada).FirstOrDefault();
                                    if (!id_URL.IsNullOrEmpty())
                                    {
                                        var lstComunicao = ComunicacoesBLL.GetAll().Where(f =>f.Id_comunicacoes != id_URL.Id_comunicacoes);

                                        foreach (comunicacoes comunicacoes in lstComunicao)
                                        {
                                            ComunicacoesBLL.Exclui_Comunicacao(comunicacoes.Id_comunicacoes);
                                        }
                                    }
                                }
                            }

                            #endregion
                        }
                        #endregion
                    }
                    catch (Exception Erros)
                    {
                        // Any failure while building or processing the request list is logged here
                        // first, then either turned into a cleaned-up error or rethrown.
                        Log.EntrarNaFilaNFe(new Dados_log()
                        {
                            Arquivo_log = arqLOG,
                            Thread = sThread,
                            Metodo = "Servicos.Atualizacao_Emissor",
                            Mensagem = "Mensagem=" + Erros.Message + " Erro=" + Erros.ToString()
                        });
                        // A message containing "ERRMID" causes every stored issuer of this main
                        // issuer to be logged and deleted.
                        if (Erros.Message.Contains("ERRMID"))
                        {
                            List<VALNENEX.emit> lstEmit = EmitBLL.GetEmissoresByIDEmissorPrincipal(emitPrincipal.Id_emissorPrincipal);
                            foreach (VALNENEX.emit emitExcluir in lstEmit)
                            {
                                Log.EntrarNaFilaNFe(new Dados_log()
                                {
                                    Arquivo_log = arqLOG,
                                    Thread = sThread,
                                    Metodo = "Servicos.Atualizacao_Emissor",
                                    Mensagem = "Excluindo Emissores(Usuário sem permissão)",
                                    oObjeto = emitExcluir
                                });
                                EmitBLL.Delete(emitExcluir.Id_emit);
                            }
                            Log.EntrarNaFilaNFe(new Dados_log()
                            {
                                Arquivo_log = arqLOG,
                                Thread = sThread,
                                Metodo = "Servicos.Atualizacao_Emissor",
                                Mensagem = "Mensagem=" + Erros.Message + " Erro=" + Erros.ToString()
                            });
                            // Rethrows with the "ERRMID: " prefix removed, and the outer catch
                            // returns that text. For example, "ERRMID: X" is returned as "X".
                            throw new Exception(Erros.Message.Replace("ERRMID: ", ""));
                        }
                        else
                        {
                            // Rethrowing keeps the stack trace. A WebException then reaches the
                            // handler that formats it with Util.TrataErro, and any other exception
                            // has its message returned.
                            throw;
                        }
                    }
                    sRetorno = "";
                }
                else
                {
                    Log.EntrarNaFilaNFe(new Dados_log()
                    {
                        Arquivo_log = arqLOG,
                        Thread = sThread,
                        Metodo = "Servicos.Atualizacao_Emissor",
                        Mensagem = "Emissor principal não está cadastrado"
                    });
                }
            }
            catch (WebException ex)
            {
                Log.EntrarNaFilaNFe(new Dados_log()
                {
                    Arquivo_log = arqLOG,
                    Thread = sThread,
                    Metodo = "Servicos.Atualizacao_Emissor",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
                // For web failures the return value comes from Util.TrataErro rather than from the
                // raw exception message.
                sRetorno = Util.TrataErro(ex);
            }
            catch (Exception ex)
            {
                sRetorno = ex.Message;
                Log.EntrarNaFilaNFe(new Dados_log()
                {
                    Arquivo_log = arqLOG,
                    Thread = sThread,
                    Metodo = "Servicos.Atualizacao_Emissor",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }

            #region Procura o codigo de assinatura do satSimulador
            // Runs after the update whether it succeeded or failed. shouldSeekSatSubscription is
            // set to the inverse of the bBuscarSat value that BuscaAssinaturaSAT returns.
            if (satSubscriptionSearch)
            {
                DateTime dtUltimaTentativaSat = DateTime.Now;
                bool bBuscarSat = false;
                string sError = "";
                BuscaAssinaturaSAT(ref dtUltimaTentativaSat, ref bBuscarSat, ref sError, sThread, arqLOG);
                ServicoClient.shouldSeekSatSubscription = !bBuscarSat;
                satSubscriptionSearch = false;
            }
            #endregion
            // The refresh request flag is cleared after any outcome of the update, including a
            // handled failure.
            blnAtualiza_Emissores = false;
            return sRetorno;
        }
    }
}
