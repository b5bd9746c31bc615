/*
 * Synchronizes the local client database with the central MID service: issuer records,
 * communication URLs, configuration values, SEFAZ status codes, the SAT signature and the client
 * registration check. Most of the work sits in Atualizacao_Emissor, which builds a list of issuer
 * CNPJs, fetches each one's data, writes emit rows, and lets the principal issuer's data drive the
 * URL table and the configuracoes row. The public methods are thin entry points, and each receives
 * the ClientCoreDBContext that every business class is built on. Shared state lives in
 * ClientParameters: the pending CNPJ list, which is only read and cleared under its lock, plus
 * flags and timestamps that throttle or trigger later runs.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidClienteConfigDS;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Infrastructure.Security;
using Beltaro.MIDe.Client.Core.Interfaces;
using Beltaro.Tools;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using ComunicacoesBLL = Beltaro.MIDe.Client.Core.BLL.ComunicacoesBLL;
using MidClienteConfigDS = Beltaro.MID6601.BO.MidClienteConfigDS;

using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using Fabricante = Beltaro.MIDe.Client.Core.Common.Models.Fabricante;
namespace Beltaro.MIDe.Client.Core.Handlers
{
    /// <summary>
    /// One instance keeps a single flag between calls, so the one-time SAT signature search follows
    /// the life of the adapter instance.
    /// </summary>
    public class DefaultAdapter : IAdapter
    {
        readonly ILogger<DefaultAdapter> _logger;
        /// <summary>
        /// Wraps the framework logger so that helper classes such as DadosEmissorMID, Comunicacao,
        /// SAT and CadastroMID, which take an ILoggerAdapter, log through the same sink.
        /// </summary>
        private readonly ILoggerAdapter _loggerAdapter;

        public DefaultAdapter(ILogger<DefaultAdapter> logger)
        {
            this._logger = logger;
            this._loggerAdapter = new LoggerDelegate(this._logger);
        }

        #region LIXO SAT
        /// <summary>
        /// Starts true, so only the first Atualizacao_Emissor call on this instance runs
        /// BuscaAssinaturaSAT. That call then sets the flag to false for good.
        /// </summary>
        bool satSubscriptionSearch = true;
        #endregion

        #region Métodos - EMISSORES

        /// <summary>
        /// Returns an empty string on success or an error message; exceptions are caught and turned
        /// into that message. An empty sCNPJ triggers a full refresh of every issuer linked to the
        /// principal, while a non-empty one refreshes that CNPJ alone. In both cases any CNPJs
        /// queued in LstCNPJsForUpdate are added. bAtualiza_Situacao_URL decides whether existing
        /// URL rows get their inactive/offline state reset.
        /// </summary>
        private string Atualizacao_Emissor(string sThread, string sCNPJ, bool bAtualiza_Situacao_URL, ClientCoreDBContext db)
        {
            // Stays empty unless one of the outer catch blocks fills it, and the caller treats
            // that text as the outcome.
            string sErro = "";

            if (!sCNPJ.IsNullOrEmpty())
            {
                this._logger.LogAsInformation($"Solicitação Novo CNPJ {sCNPJ}");
            }

            // Passed by ref into the MID calls below, which can fill it. The final URL clean-up
            // reads sURL_Autorizacao from it.
            Dados_Autorizacao dados_Autorizacao = new Dados_Autorizacao();
            EmissorPrincipalBLL eBll = null;
            EmissorPrincipal eb = null;

            emitBLL emitBLL = null;

            try
            {
                eBll = new EmissorPrincipalBLL(db);
                // Without a principal issuer the whole refresh is skipped. Only a log line is
                // written, and the SAT search and flag reset at the end still run.
                eb = eBll.GetEmissorPrincipal();
                emitBLL = new emitBLL(db);

                if (eb != null)
                {
                    DadosEmissorMID dadosEmissorMID = new DadosEmissorMID(db, _loggerAdapter)
                    {
                        sThread = sThread
                    };

                    IList<MidClienteConfigDS.Emissor> lstCNPJs = new List<MidClienteConfigDS.Emissor>();

                    try
                    {
                        // Empty sCNPJ means a full refresh. The principal's Indica_Acesso_Servidor
                        // then decides whether linked issuers are fetched at all.
                        if (sCNPJ.IsNullOrEmpty())
                        {
                            // With the flag at 0, the server's list of issuers linked to the
                            // principal CNPJ is used, and local issuers missing from it are
                            // deleted.
                            if (eb.Indica_Acesso_Servidor == 0)
                            {
                                IList<MidClienteConfigDS.Emissor> idxCNPJs = dadosEmissorMID.GetEmissoresVinculadosAoCnpj(eb.CNPJ, ref dados_Autorizacao);

                                // Drops the principal from the server list so it can be re-added
                                // at the head with LxTipoFilial 1. The break right after Remove
                                // keeps the foreach from going on over a changed list.
                                foreach (MidClienteConfigDS.Emissor emitenteView in idxCNPJs)
                                {
                                    if (emitenteView.Cnpj == eb.CNPJ)
                                    {
                                        idxCNPJs.Remove(emitenteView);
                                        break;
                                    }
                                }

                                MidClienteConfigDS.Emissor lstcnpjs = new MidClienteConfigDS.Emissor()
                                {
                                    Cnpj = eb.CNPJ,
                                    LxTipoFilial = 1
                                };
                                lstCNPJs.Add(lstcnpjs);
                                // Leaves the principal first in the list and the linked issuers
                                // after it. Example: server returns [P, A, B], P is removed, and
                                // the result is [P, A, B] with P built locally.
                                lstCNPJs = lstCNPJs.Union(idxCNPJs).ToList();

                                var emitsBd = emitBLL.GetAll();
                                var lstCnpjs = lstCNPJs.Select(f => f.Cnpj).ToList();
                                // Any local emit whose CNPJ is absent from the final list is
                                // deleted before the update loop. Example: local [P, A, C] against
                                // list [P, A, B] deletes C.
                                var emitsExcluidos = emitsBd.Where(f => !lstCnpjs.Contains(f.CNPJ)).ToList();

                                foreach (var item in emitsExcluidos)
                                {
                                    this._logger.LogAsInformation("Emissores excluidos", item);
                                    emitBLL.Delete(item.Id_emit);
                                }
                            }
                            else
                            {
                                // With server access already set, only the principal is refreshed
                                // here and no local issuers are deleted.
                                MidClienteConfigDS.Emissor lstcnpjs = new MidClienteConfigDS.Emissor()
                                {
                                    Cnpj = eb.CNPJ,
                                    LxTipoFilial = 1
                                };
                                lstCNPJs.Add(lstcnpjs);
                            }
                        }
                        else
                        {
                            // A specific CNPJ request refreshes just that CNPJ. It is not compared
                            // with the principal's CNPJ here, so the principal-only settings below
                            // apply only when they match.
                            MidClienteConfigDS.Emissor lstcnpjs = new MidClienteConfigDS.Emissor()
                            {
                                Cnpj = sCNPJ,
                                LxTipoFilial = 1
                            };
                            lstCNPJs.Add(lstcnpjs);
                        }

                        // Merges every queued CNPJ not already in the list and then empties the
                        // queue under the same lock. A CNPJ queued after this point waits for the
                        // next run.
                        lock (ClientParameters.Emissores.Lock)
                        {
                            foreach (string cnpj in ClientParameters.Emissores.LstCNPJsForUpdate)
                            {
                                bool _bAddCNPJ = true;

                                foreach (MidClienteConfigDS.Emissor front in lstCNPJs)
                                {
                                    if (front.Cnpj == cnpj)
                                    {
                                        _bAddCNPJ = false;
                                        break;
                                    }
                                }

                                if (_bAddCNPJ)
                                {
                                    MidClienteConfigDS.Emissor lstcnpjs = new MidClienteConfigDS.Emissor()
                                    {
                                        Cnpj = cnpj,
                                        LxTipoFilial = 1
                                    };
                                    lstCNPJs.Add(lstcnpjs);
                                }
                            }

                            // Swapped for a new list, not cleared in place, so any code holding
                            // the old reference keeps its contents.
                            ClientParameters.Emissores.LstCNPJsForUpdate = new List<string>();
                        }

                        ComunicacoesBLL ComunicacoesBLL = new ComunicacoesBLL(db);

                        bool bUtiliza_DLL = false;
                        bool bAmbiente_Homologacao = false;
                        // With an empty list nothing below runs: no configuration update, no URL
                        // clean-up.
                        if (lstCNPJs.Count > 0)
                        {
                            Erros.dtUltimaCarga = DateTime.Now.AddDays(-1);

                            // These start at 0 or false and only get server values when the
                            // principal issuer is processed in the loop. The configuration step
                            // below either skips values still at 0 or writes them as they are,
                            // depending on bProcessouEmissorPrincipal.
                            int iTimeoutApp = 0;

                            int iCiclo_Thread_Consulta_CNPJ = 0;
                            int iCiclo_Thread_Atualiza_Status_SAT = 0;
                            int iCiclo_Thread_Tempo_Medio = 0;
                            double iTempo_Maximo_Autorizacao = 0;
                            int iCiclo_Thread_Envio_Tempo_Medio = 0;
                            int iQtde_Registros_Envio_Tempo_Medio = 0;

                            bool bSimulaComunicacaoSefaz = false;

                            bool bAlterouOUPermiteAcessoServidor = false;
                            bool bEncontrouUrlSefaz = false;
                            bool bProcessouEmissorPrincipal = false;

                            int iQtdeContingenciaM0020 = 0;

                            // Issuers are handled in list order. In the full refresh the principal
                            // comes first, so when the break below fires, only the principal has
                            // been stored.
                            foreach (MidClienteConfigDS.Emissor emitenteView in lstCNPJs)
                            {
                                emit emitBLL_selectEmissor = emitBLL.GetEmitByCNPJ(emitenteView.Cnpj);

                                // The third argument is true whenever sCNPJ is not an empty
                                // string, that is, for single-CNPJ requests.
                                DadosEmissor DadosEmissorMID = dadosEmissorMID.GetDadosEmissorMid(emitenteView.Cnpj, ref dados_Autorizacao, ((sCNPJ != "") ? true : false));

                                // A null result leaves the stored emit for that CNPJ untouched.
                                // The break check at the end of the loop body still runs.
                                if (DadosEmissorMID != null)
                                {
                                    if (emitBLL_selectEmissor == null)
                                    {
                                        // No stored row for this CNPJ: a new emit is filled in and
                                        // later inserted, because its Id_emit is empty.
                                        emitBLL_selectEmissor = new VALNENEX.emit();
                                    }

                                    emitBLL_selectEmissor.Lx_Tipo_Filial = emitenteView.LxTipoFilial;

                                    // The principal gets both flags set to 1. Other issuers get
                                    // only Indica_Usuario_Autenticacao cleared, and their
                                    // Indica_Emissor keeps its stored value.
                                    if (emitenteView.Cnpj == eb.CNPJ)
                                    {
                                        emitBLL_selectEmissor.Indica_Usuario_Autenticacao = 1;
                                        emitBLL_selectEmissor.Indica_Emissor = 1;
                                    }
                                    else
                                    {
                                        emitBLL_selectEmissor.Indica_Usuario_Autenticacao = 0;
                                    }

                                    // A zero from the server becomes 15 and 60 respectively. These
                                    // defaults go into the serialized dadosEmissor JSON, not into
                                    // emit columns.
                                    if (DadosEmissorMID.Tempo_Nova_Consulta == 0)
                                    {
                                        DadosEmissorMID.Tempo_Nova_Consulta = 15;
                                    }

                                    if (DadosEmissorMID.Tempo_Bloqueio_Consumo_Indevido == 0)
                                    {
                                        DadosEmissorMID.Tempo_Bloqueio_Consumo_Indevido = 60;
                                    }

                                    // Server data overwrites the stored identity and address
                                    // fields on every refresh, so local edits to these columns do
                                    // not survive it.
                                    emitBLL_selectEmissor.CNPJ = DadosEmissorMID.CnpjCpf;
                                    emitBLL_selectEmissor.xNome = DadosEmissorMID.RazaoSocial;
                                    emitBLL_selectEmissor.xFant = DadosEmissorMID.NomeFantasia;
                                    emitBLL_selectEmissor.CEP = DadosEmissorMID.Cep;
                                    emitBLL_selectEmissor.cRegTrib = DadosEmissorMID.CRT;
                                    emitBLL_selectEmissor.IE = DadosEmissorMID.InscrEstadual;
                                    emitBLL_selectEmissor.IM = DadosEmissorMID.InscrMunicipal;
                                    emitBLL_selectEmissor.nro = DadosEmissorMID.Numero;
                                    emitBLL_selectEmissor.xBairro = DadosEmissorMID.Bairro;
                                    emitBLL_selectEmissor.xLgr = DadosEmissorMID.Logradouro;
                                    emitBLL_selectEmissor.xMun = DadosEmissorMID.DescMunicipio;
                                    emitBLL_selectEmissor.UF = DadosEmissorMID.UF;
                                    emitBLL_selectEmissor.Permite_Contingencia = (byte)DadosEmissorMID.Permite_Contingencia;
                                    emitBLL_selectEmissor.Permite_CFe_SAT = (byte)DadosEmissorMID.Permite_CFe_SAT;
                                    emitBLL_selectEmissor.UtilizaNovaRegraNT = (byte)DadosEmissorMID.UtilizaNovaRegraNT;
                                    emitBLL_selectEmissor.dataAlteracao = DadosEmissorMID.DataAlteracao;
                                    emitBLL_selectEmissor.Central_Contingencia = (byte)DadosEmissorMID.Central_Contingencia;

                                    emitBLL_selectEmissor.Logo_Imagem = DadosEmissorMID.LogoImagem;

                                    // Cleared on every refresh and set again only when the server
                                    // sends a product list, further below.
                                    emitBLL_selectEmissor.Estado_Utiliza_CFe_SAT = null;
                                    emitBLL_selectEmissor.Utiliza_Integrador_Sefaz = (byte)DadosEmissorMID.Utiliza_Integrador_Sefaz;
                                    emitBLL_selectEmissor.ChaveAcessoValidador = DadosEmissorMID.ChaveAcessoValidador;

                                    // Only the principal issuer's data sets the server-access
                                    // flag, the cycle timings and the URL table.
                                    if (emitenteView.Cnpj == eb.CNPJ)
                                    {
                                        // The flag becomes true only when the server's
                                        // Ambiente_Homologacao is 0. Only then is bUtiliza_DLL
                                        // taken from Utiliza_Integrador_Sefaz, and only then is it
                                        // written to UtilizaDllMFe later.
                                        bAmbiente_Homologacao = (DadosEmissorMID.Ambiente_Homologacao == 0) ? true : false;

                                        if (bAmbiente_Homologacao)
                                        {
                                            bUtiliza_DLL = (DadosEmissorMID.Utiliza_Integrador_Sefaz == 1) ? true : false;
                                        }

                                        // Once Indica_Acesso_Servidor is 1 it is never set back to
                                        // 0 here. From 0 it moves to 1 when the server reports
                                        // Usuario_Servidor. Either way, a 1 causes the loop to
                                        // stop after this issuer.
                                        if (eb.Indica_Acesso_Servidor == 1)
                                        {
                                            bAlterouOUPermiteAcessoServidor = true;
                                        }
                                        else
                                        {
                                            if (DadosEmissorMID.Usuario_Servidor)
                                            {
                                                eb.Indica_Acesso_Servidor = 1;
                                                bAlterouOUPermiteAcessoServidor = true;
                                            }
                                            else
                                            {
                                                eb.Indica_Acesso_Servidor = 0;
                                            }
                                        }

                                        // Saves the access flag on every principal refresh, even
                                        // when it did not change.
                                        eBll.AtualizaEmissorPrincipal(eb);

                                        // Captured for use after the loop, where the configuracoes
                                        // row is updated.
                                        iCiclo_Thread_Consulta_CNPJ = DadosEmissorMID.CicloThreadConsultaCNPJ;
                                        iCiclo_Thread_Atualiza_Status_SAT = DadosEmissorMID.CicloThreadAtualizaStatusSAT;
                                        iCiclo_Thread_Tempo_Medio = DadosEmissorMID.CicloThreadTempoMedioAutorizacao;
                                        iTempo_Maximo_Autorizacao = DadosEmissorMID.TempoMaximoAutorizacao;
                                        iCiclo_Thread_Envio_Tempo_Medio = DadosEmissorMID.CicloThreadEnvioTempoMedio;
                                        iQtde_Registros_Envio_Tempo_Medio = DadosEmissorMID.QtdeRegistrosEnvioTempoMedio;
                                        bSimulaComunicacaoSefaz = DadosEmissorMID.SimulaComunicacaoSEFAZ;

                                        // A null server timeout leaves iTimeoutApp at 0, and the
                                        // configuration step then keeps the local timeout.
                                        if (DadosEmissorMID.TimeOut_Comunicacao != null)
                                        {
                                            iTimeoutApp = (int)DadosEmissorMID.TimeOut_Comunicacao;
                                        }

                                        iQtdeContingenciaM0020 = DadosEmissorMID.QtdNotasContingencia_M0020;
                                        // Marks the timings as real server values so that they
                                        // overwrite the configuration even when they are 0.
                                        bProcessouEmissorPrincipal = true;

                                        //Carrega a lista atual
                                        int iComunicacoesCount = ComunicacoesBLL.GetAll().Count() + 1;

                                        if (DadosEmissorMID.Emissor_URLList != null && DadosEmissorMID.Emissor_URLList.Count() > 0)  //Para que o tratamentos de urls só funcionem se a Emissor_URLList vir preenchido
                                        {
                                            bEncontrouUrlSefaz = true;

                                            Comunicacoes ComunicacoesBLL_Update = null;
                                            // Builds a '#'-delimited string of all server URLs for
                                            // the membership test below. Example: URLs a and b
                                            // give "#a#b#", and a stored URL c fails the "#c#"
                                            // test.
                                            string sURL = "#";
                                            foreach (Emissor_URL lstURL in DadosEmissorMID.Emissor_URLList)
                                            {
                                                // Lowercased before both lookup and insert, so
                                                // stored URLs are compared in lowercase form.
                                                lstURL.URL = lstURL.URL.ToLower();

                                                sURL += lstURL.URL + "#";

                                                // Reloads all communications on each iteration, so a
                                                // URL inserted earlier in the same loop is found
                                                // again if the server lists it twice.
                                                Comunicacoes ComunicacoesBLL_select = ComunicacoesBLL.GetAll().Where(f => f.URL == lstURL.URL).FirstOrDefault();

                                                #region Insert
                                                // A new URL starts active, not in use and with no
                                                // offline date, taking its order, PDE flag, server
                                                // type and processing type from the server.
                                                if (ComunicacoesBLL_select.IsNullOrEmpty())
                                                {
                                                    ComunicacoesBLL_Update = new Comunicacoes();
                                                    ComunicacoesBLL_Update.URL = lstURL.URL;
                                                    ComunicacoesBLL_Update.inativo = 0;
                                                    ComunicacoesBLL_Update.ordem = (int)lstURL.Ordem;
                                                    ComunicacoesBLL_Update.Em_Uso = 0;
                                                    ComunicacoesBLL_Update.Indica_PDE = lstURL.Indica_PDE;
                                                    ComunicacoesBLL_Update.dataoffline = null;
                                                    ComunicacoesBLL_Update.TipoServidor = lstURL.TipoServidor;
                                                    ComunicacoesBLL_Update.TipoProcessamento = (short)lstURL.TipoProcessamento;
                                                    ComunicacoesBLL.SalvarComunicacao(ComunicacoesBLL_Update);
                                                    iComunicacoesCount++;
                                                }
                                                #endregion
                                                else
                                                {
                                                    // Existing rows always take the server's order and
                                                    // types. Their availability state is reset only when
                                                    // the caller asked for it and the row has no
                                                    // DataSaidaBloqueio, so blocked URLs keep their
                                                    // state.
                                                    ComunicacoesBLL_select.ordem = (int)lstURL.Ordem;
                                                    ComunicacoesBLL_select.Indica_PDE = lstURL.Indica_PDE;
                                                    ComunicacoesBLL_select.TipoServidor = lstURL.TipoServidor;
                                                    ComunicacoesBLL_select.TipoProcessamento = (short)lstURL.TipoProcessamento;
                                                    if (bAtualiza_Situacao_URL)
                                                    {
                                                        if (!ComunicacoesBLL_select.DataSaidaBloqueio.HasValue)
                                                        {
                                                            ComunicacoesBLL_select.inativo = 0;
                                                            ComunicacoesBLL_select.Em_Uso = 0;
                                                            ComunicacoesBLL_select.dataoffline = null;
                                                        }
                                                    }
                                                    ComunicacoesBLL.AtualizarComunicacao(ComunicacoesBLL_select);
                                                }
                                            }

                                            // Clears URL and Ordem on the server objects once they
                                            // have been used. The JSON serialization below ignores
                                            // nulls, so they are left out of the stored
                                            // dadosEmissor.
                                            foreach (Emissor_URL lstURL in DadosEmissorMID.Emissor_URLList)
                                            {
                                                lstURL.URL = null;
                                                lstURL.Ordem = null;
                                            }


                                            // Deletes every stored URL that the server list no
                                            // longer contains. This runs only when the server sent
                                            // a non-empty list.
                                            IList<Comunicacoes> ComunicacoesBLL_select_URls = ComunicacoesBLL.GetAll();
                                            foreach (Comunicacoes item in ComunicacoesBLL_select_URls)
                                            {
                                                if (!sURL.Contains("#" + item.URL + "#"))
                                                {
                                                    ComunicacoesBLL.Exclui_Comunicacao(item.Id_comunicacoes);
                                                }
                                            }


                                        }
                                    }

                                    // With no product list from the server, all four product flags
                                    // default to 1.
                                    emitBLL_selectEmissor.NFCe = 1;
                                    emitBLL_selectEmissor.NFe = 1;
                                    emitBLL_selectEmissor.CFe = 1;
                                    emitBLL_selectEmissor.NFe_Entrada = 1;

                                    // When a product list is present, all four flags drop to 0 and
                                    // only listed product codes set them again: 1 sets NFe, 2 sets
                                    // NFCe, 7 sets CFe, 5 sets NFe_Entrada, and other codes are
                                    // ignored. Example: only {Produto = 2, Ativo = 1} leaves NFCe
                                    // at 1 and the others at 0.
                                    if (DadosEmissorMID.Emissor_Situacao_ProdutosList != null && DadosEmissorMID.Emissor_Situacao_ProdutosList.Count() > 0)
                                    {
                                        emitBLL_selectEmissor.Estado_Utiliza_CFe_SAT = DadosEmissorMID.Estado_Utiliza_CFe_SAT;
                                        emitBLL_selectEmissor.NFCe = 0;
                                        emitBLL_selectEmissor.NFe = 0;
                                        emitBLL_selectEmissor.CFe = 0;
                                        emitBLL_selectEmissor.NFe_Entrada = 0;

                                        foreach (Emissor_Situacao_Produtos lstProdutos in DadosEmissorMID.Emissor_Situacao_ProdutosList)
                                        {
                                            if (lstProdutos.Produto == 1)
                                            {
                                                emitBLL_selectEmissor.NFe = lstProdutos.Ativo;
                                            }
                                            else if (lstProdutos.Produto == 2)
                                            {
                                                emitBLL_selectEmissor.NFCe = lstProdutos.Ativo;
                                            }
                                            else if (lstProdutos.Produto == 7)
                                            {
                                                emitBLL_selectEmissor.CFe = lstProdutos.Ativo;

                                                // AssCFe is only ever set to 1 here, when both
                                                // SignAC and CNPJ_Software_House are present.
                                                // Otherwise it keeps its stored value.
                                                if (!DadosEmissorMID.SignAC.IsNullOrEmpty() && !DadosEmissorMID.CNPJ_Software_House.IsNullOrEmpty())
                                                {
                                                    emitBLL_selectEmissor.AssCFe = 1;
                                                }
                                            }
                                            else if (lstProdutos.Produto == 5)
                                            {
                                                emitBLL_selectEmissor.NFe_Entrada = lstProdutos.Ativo;
                                            }
                                        }

                                    }

                                    // Already copied to emit.dataAlteracao above, so it is nulled
                                    // to keep it out of the serialized JSON.
                                    DadosEmissorMID.DataAlteracao = null;

                                    // An unparsable date or DateTime.MinValue leaves the stored
                                    // certificate validity unchanged.
                                    bool bConverteu = DateTime.TryParse(DadosEmissorMID.ValidadeCertificado, out DateTime ValidadeCertificado);

                                    if (bConverteu && ValidadeCertificado != DateTime.MinValue)
                                    {
                                        emitBLL_selectEmissor.ValidadeCertificado = ValidadeCertificado;
                                    }

                                    // Stores the full server payload as JSON. BuscaAssinaturaSAT
                                    // and ExcluirEmissorInativo later deserialize it to read
                                    // Ambiente_Homologacao and Inativo.
                                    emitBLL_selectEmissor.dadosEmissor = JsonSerializer.Serialize(DadosEmissorMID, typeof(DadosEmissor), new JsonSerializerOptions { IgnoreNullValues = true });

                                    // Chooses insert or update by whether the row already has an
                                    // Id_emit.
                                    if (emitBLL_selectEmissor.Id_emit.IsNullOrEmpty())
                                    {
                                        emitBLL.Salvar(emitBLL_selectEmissor);
                                    }
                                    else
                                    {
                                        emitBLL.UpdateEmissor(emitBLL_selectEmissor);
                                    }
                                }

                                // Stops processing the remaining issuers once the principal has
                                // set or confirmed server access. Example: list [P, A, B] with
                                // access set stores only P.
                                if (bAlterouOUPermiteAcessoServidor)
                                {
                                    break;
                                }
                            }

                            // If reading the configuration throws, an empty configuracoes object
                            // is used and its update is still attempted. A failed update is also
                            // swallowed silently.
                            configuracoesBLL ConfiguracoesBLL = new configuracoesBLL(db);
                            configuracoes configuracoesInfo = new configuracoes();

                            try
                            {
                                configuracoesInfo = ConfiguracoesBLL.GetConfiguracoesDTO();
                            }
                            catch
                            {
                            }

                            // Server values of zero or less keep the local setting. The fields
                            // after the next try block, however, are overwritten whenever the
                            // principal issuer was refreshed, even with 0.
                            if (iTimeoutApp > 0)
                            {
                                configuracoesInfo.tempoTimeOut = iTimeoutApp;
                            }

                            if (iCiclo_Thread_Consulta_CNPJ > 0)
                            {
                                configuracoesInfo.Ciclo_Threads = iCiclo_Thread_Consulta_CNPJ;
                            }

                            if (iCiclo_Thread_Atualiza_Status_SAT > 0)
                            {
                                configuracoesInfo.Ciclo_Thread_Comunica_Central = iCiclo_Thread_Atualiza_Status_SAT;
                            }

                            if (iQtdeContingenciaM0020 > 0)
                            {
                                configuracoesInfo.Contingencia_apos_M0020 = iQtdeContingenciaM0020;
                            }

                            // Only the case flagged above writes UtilizaDllMFe. In every other
                            // case the local value is kept.
                            if (bAmbiente_Homologacao)
                            {
                                configuracoesInfo.UtilizaDllMFe = bUtiliza_DLL;
                            }

                            try
                            {
                                // Fills the activation code and the public key only when they are
                                // empty. A failure is logged, and the configuration update still
                                // goes ahead.
                                if (string.IsNullOrEmpty(configuracoesInfo.CodigoAtivacao))
                                {
                                    Criptografia criptografia = new Criptografia(db);
                                    configuracoesInfo.CodigoAtivacao = MID6601.BO.Classes.Criptografia.Criptografa(criptografia.Code());
                                }

                                if (string.IsNullOrEmpty(configuracoesInfo.ChavePublica))
                                {
                                    MID mid = new MID(db, string.Empty, _loggerAdapter);
                                    configuracoesInfo.ChavePublica = mid.GetChavePublica();
                                }
                            }
                            catch (Exception ex)
                            {
                                this._logger.LogAsError(ex, "Erro inesperado");
                            }

                            if (bProcessouEmissorPrincipal)
                            {
                                configuracoesInfo.Ciclo_Thread_Tempo_Medio_Autorizacao = iCiclo_Thread_Tempo_Medio;
                                configuracoesInfo.TempoMaximoAutorizacao = iTempo_Maximo_Autorizacao;
                                configuracoesInfo.Ciclo_Thread_Envio_Tempo_Medio = iCiclo_Thread_Envio_Tempo_Medio;
                                configuracoesInfo.Qtde_Registros_Envio_Tempo_Medio = iQtde_Registros_Envio_Tempo_Medio;
                                // Stored as byte 1 or 0 because the column takes a byte.
                                configuracoesInfo.SimulaComunicacaoSEFAZ = (bool)bSimulaComunicacaoSefaz ? (byte)1 : (byte)0;
                            }

                            // A null ConsultarTempoMedio is saved as 0, so after this update the
                            // column is never null.
                            if (!configuracoesInfo.ConsultarTempoMedio.HasValue)
                                configuracoesInfo.ConsultarTempoMedio = 0;

                            //Atualiza informações dos Emissores na tabela de Configurações
                            try
                            {
                                ConfiguracoesBLL.UpdateConfiguracoesDTO(configuracoesInfo);

                            }
                            catch
                            {
                            }


                            // With the principal issuer refreshed and no URL list from the server,
                            // every stored URL except the one used for this authorization is
                            // removed. Nothing is removed if that URL is unknown locally.
                            if (!bEncontrouUrlSefaz && bProcessouEmissorPrincipal)
                            {
                                // The only writers of dados_Autorizacao shown are the ref calls to
                                // the MID service above.
                                string sURL_Utilizada = dados_Autorizacao.sURL_Autorizacao;

                                if (!sURL_Utilizada.IsNullOrEmpty())
                                {
                                    Comunicacoes id_URL = ComunicacoesBLL.GetAll().Where(f => f.URL == sURL_Utilizada).FirstOrDefault();

                                    if (!id_URL.IsNullOrEmpty())
                                    {
                                        // Deletes by Id, keeping exactly the row whose URL matched
                                        // the one used for authorization.
                                        IEnumerable<Comunicacoes> ComunicacoesBLL_select_URls = ComunicacoesBLL.GetAll().Where(f => f.Id_comunicacoes != id_URL.Id_comunicacoes);
                                        foreach (Comunicacoes item in ComunicacoesBLL_select_URls)
                                        {
                                            ComunicacoesBLL.Exclui_Comunicacao(item.Id_comunicacoes);
                                        }
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Inner failures are logged, then either rethrown as they are or turned
                        // into a new exception, and the outer catches turn both into the returned
                        // message.
                        this._logger.LogAsError(ex, "Erro inesperado");

                        // An "ERRMID" message makes this code delete every local issuer tied to
                        // the principal before the error is passed on.
                        if (ex.Message.Contains("ERRMID"))
                        {
                            var emitsBd = emitBLL.GetEmissoresByIDEmissorPrincipal(eb.Id_emissorPrincipal);

                            foreach (var item in emitsBd)
                            {
                                this._logger.LogAsInformation("Excluindo Emissores(Usuário sem permissão)", item);
                                emitBLL.Delete(item.Id_emit);
                            }

                            this._logger.LogAsError(ex, "Erro inesperado");

                            // Strips the "ERRMID: " prefix. The outer generic catch then returns
                            // the cleaned text as sErro.
                            throw new Exception(ex.Message.Replace("ERRMID: ", ""));
                        }
                        else
                        {
                            // A bare rethrow keeps the exception type, so a WebException from the
                            // inner block reaches the WebException handler below.
                            throw;
                        }
                    }
                }
                else
                {
                    this._logger.LogAsInformation("Emissor principal não está cadastrado");
                }
            }
            catch (WebException ex)
            {
                this._logger.LogAsError(ex, "Erro inesperado");
                sErro = InfrastructureUtil.TrataErro(ex);
            }
            catch (Exception ex)
            {
                sErro = ex.Message;
                this._logger.LogAsError(ex, "Erro inesperado");
            }

            // Runs whether the refresh succeeded, failed or was skipped.
            bool bSAT_Ativo = false;
            string sCNPJ_Base = "";

            if (this.satSubscriptionSearch)
            {
                this.BuscaAssinaturaSAT(ref bSAT_Ativo, ref sCNPJ_Base, sThread, "", db);

                // The SAT signature search is requested again later only when the device did not
                // report itself active.
                ClientParameters.Processar.ShouldSeekSatSubscription = !bSAT_Ativo;

                this.satSubscriptionSearch = false;
            }

            // Always reset at the end, even after an error, so the update flag never stays set
            // because this method failed.
            ClientParameters.Emissores.IsEmissoresUpdate = false;

            return sErro;
        }

        /// <summary>
        /// Returns null when no authentication row exists or the user name or password is blank. A
        /// row that already has Identificacaodigital is returned unchanged. Otherwise the row gets
        /// a new Identificacaodigital, has Password and any proxy password replaced with
        /// Util.Descriptografa output, and is saved, so this rewrite happens at most once per row.
        /// </summary>
        private Autenticacao UpdateDadosAutenticacao(ClientCoreDBContext db)
        {
            var autenticacaoDb = new AutenticacaoBLL(db);
            var autenticacao = autenticacaoDb.GetAutenticacao();

            if (autenticacao == null)
                return null;

            if (string.IsNullOrWhiteSpace(autenticacao.UserName))
                return null;

            if (string.IsNullOrWhiteSpace(autenticacao.Password))
                return null;

            if (autenticacao.Identificacaodigital != null)
                return autenticacao;

            autenticacao.Identificacaodigital = Util.Valor(); // Codigo ramdomico que substitui o antigo Identificação Digital
            autenticacao.Password = Util.Descriptografa(autenticacao.Password);

            if (!string.IsNullOrWhiteSpace(autenticacao.Proxy_Senha_Usuario))
                autenticacao.Proxy_Senha_Usuario = Util.Descriptografa(autenticacao.Proxy_Senha_Usuario);

            // Persisting here means the next call returns early at the Identificacaodigital check.
            autenticacaoDb.AtualizarAutenticacao(autenticacao);

            return autenticacao;
        }
        #endregion

        /// <summary>
        /// Downloads SEFAZ status codes changed since dataUltimaConsulta and hands them to
        /// status_sefazBLL for storage. Returns true on success and false if any step throws.
        /// </summary>
        public bool Atualiza_Status_Sefaz(DateTime dataUltimaConsulta, ClientCoreDBContext db)
        {
            this._logger.LogAsInformation("Atualização dos Status Sefaz");

            try
            {
                Status_SefazMID Status_SefazMID = new Status_SefazMID(db, _loggerAdapter);

                IList<StatusSefaz> lstCodes = Status_SefazMID.ListaCodigos(dataUltimaConsulta);

                status_sefazBLL StatusSEFAZ = new status_sefazBLL(db);

                StatusSEFAZ.DownloadStatusSefaz(lstCodes, dataUltimaConsulta, _loggerAdapter);

                return true;
            }
            catch (Exception ex)
            {
                this._logger.LogAsError(ex, "Erro inesperado");
            }

            return false;
        }

        /// <summary>
        /// Entry point for issuer refreshes from the UI or a background worker, returning
        /// Atualizacao_Emissor's message.
        /// </summary>
        public string AtualizaEmissoresMid(ClientCoreDBContext db, bool isBackgroundWorker = false)
        {
            // Builds the thread tag in hex from a selected thread number, and DadosEmissorMID
            // carries it.
            string sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
            // A full refresh runs on the first load, on any foreground call, or when the queue is
            // empty. Only a background call with queued CNPJs takes the single-CNPJ path.
            if (ClientParameters.Emissores.InitialLoad || !isBackgroundWorker || ClientParameters.Emissores.LstCNPJsForUpdate.Count == 0)
            {
                bool initialLoad = ClientParameters.Emissores.InitialLoad;
                ClientParameters.Emissores.InitialLoad = false;
                // URL state is reset for foreground calls and for the first load. Example: a
                // background call after the first load with an empty queue passes false.
                return this.Atualizacao_Emissor(sThread, "", (!isBackgroundWorker || initialLoad), db);
            }
            else if (ClientParameters.Emissores.LstCNPJsForUpdate.Count > 0)
            {
                // Passes the first queued CNPJ, and Atualizacao_Emissor merges the rest of the
                // queue under the lock, so all queued CNPJs are refreshed in one run.
                return this.Atualizacao_Emissor(sThread, ClientParameters.Emissores.LstCNPJsForUpdate.First(), !isBackgroundWorker, db);
            }

            return "Nenhuma atualização realizada.";
        }

        /// <summary>
        /// Asks the local SAT device for its operational status and, if it is active, requests its
        /// signature from the server and stores it in configuracoes.assinaturaSAT. Any early return
        /// leaves bSAT_Ativo false. sCNPJ_Base is set only once a communication URL was obtained.
        /// </summary>
        public void BuscaAssinaturaSAT(ref bool bSAT_Ativo, ref string sCNPJ_Base, string sThread, string sNomeArquivoLog, ClientCoreDBContext db)
        {
            // Reset first so that every early exit and every caught exception reports the device
            // as not active.
            bSAT_Ativo = false;

            try
            {
                //Chamando outro broker com parâmetro de Server = localhost
                GerenciadorSAT GerenciadorSAT = new GerenciadorSAT(db, _loggerAdapter);
                // Only a SAT host whose URL contains "localhost", in any case, is used. Without
                // one the search ends quietly.
                HostSAT HostSAT = GerenciadorSAT.GetListSat().Where(f => f.Url.ToUpper().Contains("LOCALHOST")).FirstOrDefault();

                if (HostSAT.IsNullOrEmpty())
                    return;

                EmissorPrincipalBLL EmissorPrincipalBLL = new EmissorPrincipalBLL(db);

                EmissorPrincipal emissorPrincipal = EmissorPrincipalBLL.GetEmissorPrincipal();

                if (emissorPrincipal.IsNullOrEmpty())
                    return;

                configuracoes configuracoesDTO = null;
                // A read failure leaves configuracoesDTO null, which the next check turns into an
                // early return.
                try
                {
                    configuracoesBLL configuracoesBLL = new configuracoesBLL(db);
                    configuracoesDTO = configuracoesBLL.GetConfiguracoesDTO();
                }
                catch
                {
                }

                if (configuracoesDTO.IsNullOrEmpty())
                    return;

                // The search is skipped for the simulator manufacturer and for any emission mode
                // other than CFe SAT, as stored in the configuration.
                if (configuracoesDTO.fabricante == Fabricante.BeltaroSimulador.GetHashCode())
                    return;

                if (configuracoesDTO.utilizaSAT != TipoEmissao.CFe_SAT_CF_e.GetHashCode())
                    return;

                emitBLL EmitBLL = new emitBLL(db);

                // Needs the principal's stored emit row, because its dadosEmissor JSON, written by
                // Atualizacao_Emissor, supplies the homologation and inactive flags used below.
                emit emit = EmitBLL.GetEmitByCNPJ(emissorPrincipal.CNPJ);

                if (emit.IsNullOrEmpty())
                {
                    this._logger.LogAsInformation("Dados do Emissor não foram carregados");
                    return;
                }

                DadosEmissor dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(emit.dadosEmissor, typeof(DadosEmissor));

                //Comuniação com SAT
                Retorno_SAT objRetorno = null;

                SAT sat = new SAT(_loggerAdapter, "Processar ConsultarStatusOperacional", "", db);

                // Both the SAT object's Utiliza_SAT and the driver's global Initialized flag must
                // be true before the device is queried.
                bool initialized = (sat.Utiliza_SAT && SATDeviceDriver.Initialized);

                if (!initialized)
                {
                    this._logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante");
                    return;
                }

                objRetorno = sat.ConsultarStatusOperacional(configuracoesDTO.codigoAtivacaoSAT);

                this._logger.LogAsInformation((objRetorno == null) ? "Não houve retorno do aparelho" : "", objRetorno);


                // Only the exact string "10000" in EEEEE counts as active. A null reply or any
                // other value stops the search here.
                bSAT_Ativo = !objRetorno.IsNullOrEmpty() && objRetorno.EEEEE == "10000";

                if (!bSAT_Ativo)
                    return;

                Comunicacao Comunicacao = null;

                // Asks Comunicacao for a URL of the DIVERSOS processing type. Any non-null
                // RetornoPadrao means no usable URL was found.
                Dados_Autorizacao Dados_Autorizacao = new Dados_Autorizacao()
                {
                    iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value),
                    iCodigo_Servidor = -1,
                    sNome_Arquivo_Log = sNomeArquivoLog,
                    IdProduto = 1
                };

                Comunicacao = new Comunicacao(Dados_Autorizacao, db, _loggerAdapter);

                RetornoPadrao retornoPadrao = Comunicacao.RetornaDadosComunicacao(ref Dados_Autorizacao);

                if (retornoPadrao != null)
                {
                    this._logger.LogAsInformation("Falha ao obter URL para buscar assinatura SAT", retornoPadrao);
                    return;
                }

                //Verifica se o Ambiente de Homologação está habilitado
                sCNPJ_Base = emissorPrincipal.CNPJ;

                // When the issuer data has Ambiente_Homologacao equal to 1, the CNPJ sent is the
                // SAT model's CNPJ_Fabricante_Homol, not the principal's. An empty value ends the
                // search.
                if (dadosEmissor.Ambiente_Homologacao == 1)
                {
                    sCNPJ_Base = new modeloSATBLL(db).Get(configuracoesDTO.modeloSAT).CNPJ_Fabricante_Homol;
                }

                if (sCNPJ_Base.IsNullOrEmpty())
                    return;

                // The request pairs that CNPJ with the serial number the device reported.
                DadosAssinaturaSAT objParametroAssinatura = new DadosAssinaturaSAT()
                {
                    CNPJ = sCNPJ_Base,
                    SerieSAT = objRetorno.NSERIE,
                };

                DadosAssinaturaSAT objRetornoAssinatura = new DadosAssinaturaSAT();

                //Caso o Emissor não esteja ativo
                //Não continua a busca por que não haverá e nem terá como enviar o Cabeça A4 notas para validar a Assinatura
                if (dadosEmissor.Inativo == 1)
                {
                    // The inactive case makes no HTTP call. Mensagem stays null, so the check
                    // below saves "EMISSOR INATIVO" as the stored signature and sets the search
                    // date.
                    objRetornoAssinatura.Assinatura = "EMISSOR INATIVO";
                }
                else
                {
                    try
                    {
                        // Posts the request as JSON to the signature endpoint and deserializes the
                        // reply into the same type.
                        objRetornoAssinatura = (DadosAssinaturaSAT)JsonSerializer.Deserialize(
                                                Comunicacao.ExecutaHttp(
                                                TipoHttp.Post,
                                                "api/CFeSATWebApi/GetAssinaturaSAT",
                                                JsonSerializer.Serialize(objParametroAssinatura, typeof(DadosAssinaturaSAT), new JsonSerializerOptions { IgnoreNullValues = true }),
                                                "application/json; charset=utf-8",
                                                0,
                                                false), typeof(DadosAssinaturaSAT));
                    }
                    catch (Exception ex)
                    {
                        // A transport or parse failure is recorded as Mensagem, which blocks both
                        // the date update and the save below.
                        objRetornoAssinatura.Mensagem = ex.Message;
                    }
                }

                if (!objRetornoAssinatura.IsNullOrEmpty())
                {
                    // Replies whose message contains the 404 text are not logged. All others,
                    // including successes, are.
                    if (objRetornoAssinatura.Mensagem == null || !objRetornoAssinatura.Mensagem.Contains("404 - File or directory not found"))
                    {
                        this._logger.LogAsInformation("Retorno", objRetornoAssinatura);
                    }

                    // Only a reply without a message counts as a finished search. It sets the date
                    // even when the signature is empty, and only then is configuracoes updated.
                    if (objRetornoAssinatura.Mensagem == null)
                    {
                        ClientParameters.Processar.SignatureSearchDate = DateTime.Today;

                        if (!objRetornoAssinatura.Assinatura.IsNullOrEmpty())
                        {
                            configuracoesDTO.assinaturaSAT = objRetornoAssinatura.Assinatura;

                            configuracoesBLL configuracoesBLL = new configuracoesBLL(db);
                            configuracoesBLL.UpdateConfiguracoesDTO(configuracoesDTO);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this._logger.LogAsError(ex, "Falha ao buscar Assinatura SAT");
            }
        }

        /// <summary>
        /// Refreshes a single CNPJ, together with any queued ones, without resetting stored URL
        /// state.
        /// </summary>
        public string Carrega_Emissor(string sCNPJ, ClientCoreDBContext db)
        {

            string sThread = InfrastructureUtil.IntToHex(InfrastructureUtil.Seleciona_Numero_Thread());
            return this.Atualizacao_Emissor(sThread, sCNPJ, false, db);
        }

        /// <summary>
        /// Uses only the first stored communication row. Returns true without a network call if
        /// DataUltimaAutenticacao is within the last 30 minutes, otherwise authenticates against
        /// that URL and returns whether a result came back.
        /// </summary>
        public bool Conseguiu_Autenticacao(ClientCoreDBContext db)
        {
            Dados_Autorizacao autorizacao = new Dados_Autorizacao();

            ComunicacoesBLL ComunicacoesBLL = new ComunicacoesBLL(db);

            // Carrega a lista atual
            Comunicacoes ComunicacoesBLL_select = ComunicacoesBLL.GetAll().FirstOrDefault();

            if (ComunicacoesBLL_select.IsNullOrEmpty())
            {
                this._logger.LogAsInformation($"Não existe URL para a opção");
                return false;
            }

            // Example: last authentication at 09:40 and a call at 10:05 gives a limit of 09:35, so
            // 09:40 passes and true is returned at once.
            if (!ComunicacoesBLL_select.DataUltimaAutenticacao.IsNullOrEmpty() && ComunicacoesBLL_select.DataUltimaAutenticacao >= DateTime.Now.AddMinutes(-30))
            {
                return true;
            }

            Comunicacao Comunicacao = new Comunicacao(autorizacao, db, _loggerAdapter);
            try
            {
                Dados_Autenticacao dadosAutenticacao = null;
                // Passes null authentication data and the stored URL. Any exception is logged and
                // the method returns false.
                var retorno = Comunicacao.Authenticate(dadosAutenticacao, ComunicacoesBLL_select.URL, true);
                return retorno != null;
            }
            catch (Exception ex)
            {
                this._logger.LogAsError(ex, "Erro inesperado");
            }

            return false;
        }

        /// <summary>
        /// Deletes every stored issuer whose dadosEmissor JSON has Inativo equal to 1, at most once
        /// per hour.
        /// </summary>
        public void ExcluirEmissorInativo(ClientCoreDBContext db)
        {
            // Example: last run at 10:00. A call at 10:40 compares 09:40 < 10:00 and returns,
            // while a call at 11:05 compares 10:05 and runs.
            if (DateTime.Now.AddHours(-1) < ClientParameters.Emissores.LastInactiveEmissorDeletionDate)
                return;

            this._logger.LogAsInformation("Exclusão de Emissores Inativos");

            try
            {
                emitBLL EmitBLL = new emitBLL(db);
                var emits = EmitBLL.GetAll();
                List<emit> emitsInativos = new List<emit>();

                // All rows are deserialized before anything is deleted, so an unreadable
                // dadosEmissor aborts the run with no deletions.
                foreach (var item in emits)
                {
                    DadosEmissor dadosEmissor = (DadosEmissor)JsonSerializer.Deserialize(item.dadosEmissor, typeof(DadosEmissor));

                    if (dadosEmissor.Inativo == 1)
                        emitsInativos.Add(item);
                }

                foreach (var item in emitsInativos)
                {
                    this._logger.LogAsInformation("Emissores excluidos", item);
                    EmitBLL.Delete(item.Id_emit);
                }
            }
            catch (Exception ex)
            {
                this._logger.LogAsError(ex, "Erro inesperado");
            }

            // Set even after a failure, so a failed run also waits an hour before the next try.
            ClientParameters.Emissores.LastInactiveEmissorDeletionDate = DateTime.Now;
        }

        /// <summary>
        /// Builds the registration check payload for the principal issuer, or returns null when
        /// there is none. autenticacao is read without a null check, and VerificaCadastroClient
        /// passes it only after checking it is not null.
        /// </summary>
        public Common.DadosCheck GetDadosCheck(ClientCoreDBContext db, Autenticacao autenticacao)
        {
            EmissorPrincipalBLL eBll = new EmissorPrincipalBLL(db);
            EmissorPrincipal eb = eBll.GetEmissorPrincipal();
            if (eb == null)
                return null;

            autorizacoesPendentesBLL autorizacoesPendentesBLL = new autorizacoesPendentesBLL(db);
            notaProcessoIncompletoBLL notaProcessoIncompletoBLL = new notaProcessoIncompletoBLL(db);


            UtilCommon UtilCommon = new UtilCommon(db, _loggerAdapter, null);
            MyHostInfo myHostInfo = UtilCommon.GetHostInfo();

            // The incomplete-process count adds the incomplete-note total to the pending
            // cancellation and voiding total.
            DadosCheck dh = new DadosCheck
            {
                Cnpj = eb.CNPJ,
                HostName = myHostInfo.HostName,
                EnderecoIp = myHostInfo.Ip,
                MacAddress = myHostInfo.MacAddress,
                UsuarioAutorizacao = autenticacao.UserName,
                IdentificacaoDigital = autenticacao.Identificacaodigital,
                IdentificacaoPdv = Util.GetHostName(),
                Versao = VersionInfo.GetVersionWithAdditionalZeros(VersionInfo.ClientInDatabaseVersion),
                QuantidadeContingenciaOffline = autorizacoesPendentesBLL.GetContingenciaMonitoria(),
                QuantidadeProcessoIncompletoRepresado = notaProcessoIncompletoBLL.GetProcessoIncompletoMonitoria() + autorizacoesPendentesBLL.GetInutilizacaoCancelamentoMonitoria(),
                QuantidadeCfePendente = autorizacoesPendentesBLL.GetGuardaMonitoria(),
            };

            return dh;
        }

        /// <summary>
        /// Requests the SAT signature for a given CNPJ and serial number and stores it. Returns
        /// true when a signature was saved or when inativo is set, and false otherwise.
        /// </summary>
        public bool SatSubscriptionSearch(string cnpj, string serieSat, bool inativo, ClientCoreDBContext db)
        {
            try
            {
                DadosAssinaturaSAT objRetornoAssinatura = new DadosAssinaturaSAT();

                DadosAssinaturaSAT objParametroAssinatura = new DadosAssinaturaSAT()
                {
                    CNPJ = cnpj,
                    SerieSAT = serieSat
                };


                //Caso o Emissor não esteja ativo
                //Não continua a busca por que não haverá e nem terá como enviar o Cabeça A4 notas para validar a Assinatura
                if (inativo)
                {
                    // An inactive issuer returns true at once, with no URL lookup, HTTP call or
                    // configuration save.
                    objRetornoAssinatura.Assinatura = "EMISSOR INATIVO";
                    return true;
                }

                Comunicacao Comunicacao = null;

                Dados_Autorizacao Dados_Autorizacao = new Dados_Autorizacao()
                {
                    iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value),
                    iCodigo_Servidor = -1,
                    IdProduto = 1
                };

                Comunicacao = new Comunicacao(Dados_Autorizacao, db, _loggerAdapter);

                // A non-null RetornoPadrao means no URL could be chosen, and the method returns
                // false.
                RetornoPadrao retornoPadrao = Comunicacao.RetornaDadosComunicacao(ref Dados_Autorizacao);

                if (retornoPadrao != null)
                {
                    this._logger.LogAsInformation("Falha ao obter URL para buscar assinatura SAT", retornoPadrao);
                    return false;
                }

                try
                {
                    // Same request and endpoint as in BuscaAssinaturaSAT.
                    objRetornoAssinatura = (DadosAssinaturaSAT)JsonSerializer.Deserialize(
                                            Comunicacao.ExecutaHttp(
                                            TipoHttp.Post,
                                            "api/CFeSATWebApi/GetAssinaturaSAT",
                                            JsonSerializer.Serialize(objParametroAssinatura, typeof(DadosAssinaturaSAT), new JsonSerializerOptions { IgnoreNullValues = true }),
                                            "application/json; charset=utf-8",
                                            0,
                                            false), typeof(DadosAssinaturaSAT));
                }
                catch (Exception ex)
                {
                    // On failure Assinatura stays unset, so the empty-signature check below
                    // returns false.
                    objRetornoAssinatura.Mensagem = ex.Message;
                }

                this._logger.LogAsInformation("Retorno", objRetornoAssinatura);

                // The null-conditional also covers a deserializer that returned null. A blank
                // signature returns false without touching configuracoes or the search date.
                if (string.IsNullOrWhiteSpace(objRetornoAssinatura?.Assinatura))
                    return false;

                // The configuration is read again just before saving, so only assinaturaSAT
                // changes from this method.
                configuracoes configuracoesDTO = new configuracoesBLL(db).GetConfiguracoesDTO();

                ClientParameters.Processar.SignatureSearchDate = DateTime.Today;

                configuracoesDTO.assinaturaSAT = objRetornoAssinatura.Assinatura;

                new configuracoesBLL(db).UpdateConfiguracoesDTO(configuracoesDTO);

                return true;
            }
            catch (Exception ex)
            {
                this._logger.LogAsError(ex, "Falha ao buscar Assinatura SAT");
                return false;
            }
        }

        /// <summary>
        /// Checks this client's registration with the server and applies the reply for IdProduto 2
        /// to configuracoes. Every outcome, including the early returns, is written to the
        /// communication history in the finally block. The returned list is empty on early exits
        /// and otherwise holds the server reply.
        /// </summary>
        public IList<DadosRetorno> VerificaCadastroClient(ClientCoreDBContext db)
        {
            var dadosRetorno = new List<DadosRetorno>();
            var comunicacoesHistBLL = new comunicacoesHistBLL(db);

            // The history row is created before the try so that the finally block can complete and
            // save it on every path.
            var comunicacao = new comunicacoesHist
            {
                tipoComunicacao = "Cadastro Client",
                data = DateTime.Now
            };

            try
            {
                // Can rewrite the stored authentication row on first use. A null result means no
                // usable credentials.
                var autenticacao = UpdateDadosAutenticacao(db);

                if (autenticacao == null)
                {
                    comunicacao.sucesso = 0;
                    comunicacao.erro = "Não existem dados de autenticação!";

                    return dadosRetorno;
                }

                var dadosCheck = GetDadosCheck(db, autenticacao);

                if (dadosCheck == null)
                {
                    comunicacao.sucesso = 0;
                    comunicacao.erro = "Não existem dados de emissor principal!";

                    return dadosRetorno;
                }

                var cadastroMID = new CadastroMID(db, _loggerAdapter);
                dadosRetorno = cadastroMID.CheckClient(dadosCheck);

                // An empty reply is logged as a failure in the history and leaves the
                // configuration unchanged.
                if (dadosRetorno.Count == 0)
                {
                    comunicacao.sucesso = 0;
                    comunicacao.erro = "Não houve retorno da api!";

                    return dadosRetorno;
                }

                this._logger.LogAsInformation("Retorno", dadosRetorno);

                var configuracoesDbo = new configuracoesBLL(db);
                var configuracoesClient = configuracoesDbo.GetConfiguracoesDTO();

                foreach (DadosRetorno dado in dadosRetorno)
                {
                    // Only the first entry with IdProduto 2 is applied, and the break skips any
                    // later ones.
                    if (dado.IdProduto == 2)
                    {
                        // LxSituacaoServico 2 turns offline mode on and 1 turns it off. Any other
                        // value leaves modoOffline as stored.
                        if (dado.LxSituacaoServico == 2)
                        {
                            configuracoesClient.modoOffline = 1;
                        }
                        else if (dado.LxSituacaoServico == 1)
                        {
                            configuracoesClient.modoOffline = 0;
                        }

                        // Every applied entry marks the client active, whatever its service
                        // situation.
                        configuracoesClient.inativo = 0;

                        configuracoesDbo.UpdateConfiguracoesDTO(configuracoesClient);

                        this._logger.LogAsInformation("Config", configuracoesClient);

                        break;
                    }
                }

                comunicacao.sucesso = 1;
            }
            catch (Exception ex)
            {
                this._logger.LogAsError(ex, "Erro inesperado");

                comunicacao.sucesso = 0;
                comunicacao.erro = "Não foi possível completar a verificação de cadastro do Cliente!";
            }
            finally
            {
                // Runs after every return inside the try as well, so each call stores one history
                // row with a return timestamp. A failed save is only logged.
                comunicacao.dataRetorno = DateTime.Now;

                try
                {
                    comunicacoesHistBLL.Salvar(comunicacao);
                }
                catch (Exception ex)
                {
                    this._logger.LogAsError(ex, "Erro inesperado");
                }
            }

            return dadosRetorno;
        }
    }
}
