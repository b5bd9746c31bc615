/*
 * Runs one pass of a background service over the local point-of-sale database. DoWork stops early
 * when the database file is missing; otherwise it opens the connection, reads the polling interval
 * into Timeout and calls the steps in a fixed order: invoice status monitoring, MFE card-payment
 * reconciliation, offline credit payments, and then, when the LGPD flag is on, the anonymisation
 * fetch followed by the anonymisation run. Each step reads and saves records through the shared
 * connection and reports progress through OnLog or Logging.Write. The fetch must run before the
 * run so that requests stored in a pass can be applied in that same pass.
 */
using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.NFe;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.LGPDConsentimentosUX;
using System.Threading;
using System.Linq;
using Beltaro.OmniPOS.FiscalPrinter;

using System.Globalization;
using Beltaro.OmniPOS.Invoice;

namespace Beltaro.OmniPOS.Services.Processes
{
    /// <summary>
    /// DoWork ignores the return values of the steps it calls. InvoiceMonitor, the MFE step, the
    /// offline payment step and the anonymisation fetch catch their own exceptions, so an error
    /// inside any of them still lets the later steps run.
    /// </summary>
    public class MonitorManagement : OmniServiceBase
    {
        /// <summary>
        /// Returns true on every path shown, including when the service is not yet configured.
        /// </summary>
        public override bool DoWork()
        {
            // A missing database file means the terminal has not been set up, so the pass ends
            // before it opens a connection or reads a parameter.
            if (!System.IO.File.Exists(OmniConfiguration.DatabaseFile))
            {
                return true;/*Ainda não configurado. Cancelar execução.*/
            }

            // Opened before the parameter read and the queries below, all of which read the local
            // database.
            OmniServiceBase.OpenConnection();
            // The parameter is read in minutes (default 20) and stored in seconds, so 20 becomes
            // 1200. InvoiceMonitor divides by 60 again to log the time of the next check.
            this.Timeout = Parameter.GetParameter<int>("TEMPO_BUSCA_STATUS_NF", 20, true) * 60;

            //Busca situações de NF-e/NFC-e que estão no status de "Em processamento".
            this.InvoiceMonitor();
            // This step only does work when the fiscal file reports type SATVB and the store's
            // state is CE. For any other setup it logs the loading steps and returns.
            this.GetRetornoConciliacaoMFEMonitor();
            //Busca pagamentos de Passagem/Crédito/Convênio/Crediário realizado offline.
            this.AutorizaPagamentoOffline();

            // Both LGPD methods check this same flag again, so they also respect it when called on
            // their own.
            if (Parameter.GetParameter<bool>("HABILITA_ANONIMIZACAO_LGPD", false, true))
            {
                // busca dados a serem anonimizadas 
                this.BuscaDadosAnonimizarUXLGPD();

                // executa o ciclo de anonimização dos dados
                this.RealizaAnonimizacaoUXLGPD();
            }

            return true;
        }

        /// <summary>
        /// Monitora as notas emitidas do dia.
        /// </summary>
        public bool InvoiceMonitor()
        {
            // Every exception inside the loop is caught below. One failing document therefore ends
            // the whole pass, and the documents after it wait for the next run.
            try
            {
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Verificando situações NF-e/NFC-e emitidas.", DateTime.Now));

                // The window covers the last 24 hours from now, not the calendar day, and is
                // tested against the sale's HoraInicio. The query selects model 65 documents whose
                // Status is not 100, 102, 135 or 150, model 55 documents with LxStatusNF 1, and
                // any document of a cancelled sale whose Status is not 102 or 135. Sorting by
                // IdAtendimento and then NumeroDocumento keeps all of a sale's documents together,
                // which the per-sale counters below depend on.
                DateTime dhLimit = DateTime.Now.AddDays(-1);

                // retorna todos os documentos fiscais emitidos nas últimas 24 horas e pendentes de publicação

                var docsFiscais = LjvAtendimentoDocFiscal
                .Query<LjvAtendimentoDocFiscal>(it => it.LjvAtendimentoRef.HoraInicio >= dhLimit &&
                (//NFC-E PENDENTES DE ENVIO/CONSULTA
                 (it.ModeloDocumento == "65" && it.Status != "100" && it.Status != "102" && it.Status != "135" && it.Status != "150") ||
                 (it.ModeloDocumento == "55" && it.LxStatusNF == 1) ||
                 //NFC-E COM VENDA CANCELADA
                 (it.LjvAtendimentoRef.AtendimentoCancelado == true &&
                 it.Status != "102" && it.Status != "135"))).OrderBy(it => it.IdAtendimento).ThenBy(it => it.NumeroDocumento).ToList();

                RetornoNFCe retorno, retornoCancelamento;
                // i counts how many documents of the current sale have been handled so far. r is
                // the number of that sale's documents in the filtered list, not every document the
                // sale has.
                int i = 0, r = 0;
                bool cancelar = false;
                bool changed = false, changedNFe = false;
                LjvAtendimento atendimento = new LjvAtendimento();

                Guid idAtendimento = new Guid();

                foreach (LjvAtendimentoDocFiscal docFiscal in docsFiscais)
                {
                    // When the sale id changes, the sale is reloaded and the counters and change
                    // flags are reset. The documents of one sale are contiguous, so this happens
                    // once per sale.
                    if (docFiscal.IdAtendimento != idAtendimento)
                    {
                        atendimento = LjvAtendimento.Query(it => it.IdAtendimento == docFiscal.IdAtendimento).FirstOrDefault();
                        //Verifica quantos documentos tem para este atendimento, para saber se tem que cancelar.
                        r = docsFiscais.Count(it => it.IdAtendimento == docFiscal.IdAtendimento);
                        cancelar = false;
                        changed = false;
                        changedNFe = false;
                        idAtendimento = docFiscal.IdAtendimento;
                        i = 0;
                    }

                    // Every document except the last of the sale's run is flagged for
                    // cancellation. With r = 3: i = 0 gives 0 < 2 and cancels, i = 1 gives 1 < 2
                    // and cancels, i = 2 keeps the document, which is the one with the highest
                    // NumeroDocumento. When the sale itself is cancelled, every document is
                    // flagged. When r = 1, a document is cancelled only if its sale was cancelled.
                    cancelar = (r > 1 && i < r - 1) || atendimento.AtendimentoCancelado;
                    // se atendimento for cancelado, cancelar todas as NFC-e possíveis

                    i++;

                    // Model 65 is handled as an NFC-e: its status is queried first, and the
                    // document may then be cancelled.
                    if (docFiscal.ModeloDocumento == "65")
                    {
                        this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Consultando situação NFC-e número: {1}", DateTime.Now, docFiscal.NumeroDocumento));

                        // Fresh result objects for each document, so a response from the previous
                        // document is never reused.
                        retorno = new RetornoNFCe();
                        retornoCancelamento = new RetornoNFCe();
                        ConsultaNFCe invoice = new ConsultaNFCe();
                        // The query is built from both the sale and the document, so the sale
                        // loaded at the run boundary must match this document.
                        invoice.FromLjvAtendimento(atendimento, docFiscal);

                        retorno = invoice.Consulta();

                        // On a query error nothing is updated or saved for this document. It is
                        // still counted in i, and it stays pending for the next pass.
                        if (retorno.Error)
                        {
                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao consultar a situação NFC-e número: {1}. Erro: {2}", DateTime.Now, docFiscal.NumeroDocumento, string.Join("\r\n", retorno.ErrorMessages)));
                        }
                        else
                        {
                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Atualizando situação NFC-e número: {1}", DateTime.Now, docFiscal.NumeroDocumento));
                            // Computed before Status is overwritten, because it compares the
                            // stored Status with the returned cStat.
                            changed = HasChangedNFCeStatus(docFiscal, retorno);

                            // The null-coalescing keeps the stored values whenever the response
                            // leaves a field empty.
                            docFiscal.Status = retorno.cStat ?? docFiscal.Status;
                            docFiscal.Motivo = retorno.xMotivo ?? docFiscal.Motivo;
                            docFiscal.ChaveAcesso = retorno.chNFe ?? docFiscal.ChaveAcesso;

                            // Codes 135 and 102 mean the document is already closed, so the event
                            // protocol and time are recorded and cancellation is skipped. Any
                            // other code is treated as an authorization response, and LxStatusNF
                            // is reset to 1.
                            switch (retorno.cStat)
                            {
                                case "135":
                                    //135 - Evento registrado e vinculado a NFe
                                    docFiscal.ProtocoloCancelamento = retorno.nProt ?? docFiscal.ProtocoloCancelamento;
                                    // ParseExact requires the full pattern including the offset,
                                    // such as -03:00. A timestamp in any other shape throws
                                    // FormatException, which ends the pass through the outer
                                    // catch.
                                    docFiscal.DataHoraCancelamento = retorno.dhRetorno == null ? docFiscal.DataHoraCancelamento : DateTime.ParseExact(retorno.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                    docFiscal.LxStatusNF = 3;

                                    // Clearing the flag stops a document that is already cancelled
                                    // from being sent for cancellation again.
                                    cancelar = false;
                                    break;
                                case "102":
                                    //102 - Inutilização de número homologado
                                    docFiscal.ProtocoloInutilizacao = retorno.nProt ?? docFiscal.ProtocoloInutilizacao;
                                    docFiscal.DataHoraInutilizacao = retorno.dhRetorno == null ? docFiscal.DataHoraInutilizacao : DateTime.ParseExact(retorno.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                    docFiscal.LxStatusNF = 4;

                                    cancelar = false;
                                    break;
                                default:
                                    docFiscal.ProtocoloAutorizacao = retorno.nProt ?? docFiscal.ProtocoloAutorizacao;
                                    docFiscal.DataHoraAutorizacao = retorno.dhRetorno == null ? docFiscal.DataHoraAutorizacao : DateTime.ParseExact(retorno.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                    // A document left at 1 here becomes 2 below unless it is
                                    // cancelled in this pass.
                                    docFiscal.LxStatusNF = 1;
                                    break;
                            }

                            // The cancellation request is sent only after a successful status
                            // query. Its result then overrides the fields that the query set.
                            if (cancelar)
                            {
                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - NFC-e número: {1} pendente para cancelamento.", DateTime.Now, docFiscal.NumeroDocumento));

                                CancelaNFCe cancela = new CancelaNFCe();
                                cancela.FromLjvAtendimento(atendimento, docFiscal);
                                cancela.SomenteOnline = false;
                                // The event time is the current local time, written in the same
                                // pattern the responses are parsed with.
                                cancela.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                retornoCancelamento = cancela.Cancela();

                                // The continue skips the save and the ETL insert. The status
                                // fields copied from the query stay in memory only, so the
                                // document is queried again on the next pass.
                                if (retornoCancelamento.Error)
                                {
                                    this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao Cancelar/Inutilizar a NFC-e número: {1}. Erro: {2}", DateTime.Now, docFiscal.NumeroDocumento, string.Join("\r\n", retornoCancelamento.ErrorMessages)));
                                    continue;
                                }
                                else
                                {
                                    // At this point Status already holds the cStat from the query,
                                    // so the flag tells whether the cancellation response differs
                                    // from the query result, not from the value stored in the
                                    // database.
                                    changed = HasChangedNFCeStatus(docFiscal, retornoCancelamento);
                                    switch (retornoCancelamento.cStat)
                                    {
                                        case "102":
                                            //102 - Inutilização de número homologado
                                            docFiscal.ProtocoloInutilizacao = retornoCancelamento.nProt;
                                            docFiscal.DataHoraInutilizacao = retornoCancelamento.dhRetorno == null ? docFiscal.DataHoraInutilizacao : DateTime.ParseExact(retornoCancelamento.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                            docFiscal.LxStatusNF = 4;
                                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - NFC-e número: {1} inutilizada.", DateTime.Now, docFiscal.NumeroDocumento));
                                            break;

                                        case "135":
                                            //135 - Evento registrado e vinculado a NFe
                                            docFiscal.ProtocoloCancelamento = retornoCancelamento.nProt;
                                            docFiscal.DataHoraCancelamento = retornoCancelamento.dhRetorno == null ? docFiscal.DataHoraCancelamento : DateTime.ParseExact(retornoCancelamento.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                            docFiscal.LxStatusNF = 3;
                                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - NFC-e número: {1} cancelada.", DateTime.Now, docFiscal.NumeroDocumento));
                                            break;

                                        // Any code other than 102 or 135 leaves the document
                                        // unsaved in this pass, like an error response does.
                                        default:
                                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Não foi possível Cancelar/Inutilizar a NFC-e número: {1}. Status: {2} - Motivo: {3}", DateTime.Now, docFiscal.NumeroDocumento, retornoCancelamento.cStat, retornoCancelamento.xMotivo));
                                            continue;
                                    }

                                    // Only reached for 102 or 135. Key, status and reason from the
                                    // cancellation response replace those from the query.
                                    docFiscal.ChaveAcesso = retornoCancelamento.chNFe ?? docFiscal.ChaveAcesso;
                                    docFiscal.Status = retornoCancelamento.cStat ?? docFiscal.Status;
                                    docFiscal.Motivo = retornoCancelamento.xMotivo ?? docFiscal.Motivo;
                                }
                            }
                            else if (docFiscal.LxStatusNF == 1)
                            {
                                // A document that was not cancelled and came back with an
                                // authorization-type code moves from 1 to 2. Codes 135 and 102
                                // have already set 3 or 4 and are left as they are.
                                docFiscal.LxStatusNF = 2;
                            }

                            // A failed save is only logged. The success message below is written
                            // in either case.
                            if (!docFiscal.SaveSingle())
                            {
                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao atualizar o banco de dados:\r\n{1}", DateTime.Now, docFiscal.LastError ?? ""));
                            }

                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Situação NFC-e número: {1} atualizada com sucesso.", DateTime.Now, docFiscal.NumeroDocumento));

                            if (changed)
                            {
                                // The queued ETL record carries the whole sale, not just the
                                // document. A sale with several changed documents is queued once
                                // for each of them.
                                LjEtlRepositorio.InsertNew((short)Beltaro.OmniPOS.Base.EtlServiceIdEnum.LjvAtendimentoDocFiscal, atendimento);
                            }
                        }
                    }
                    else if (docFiscal.ModeloDocumento == "55")
                    {
                        // Model 55 is handled as an NF-e: its status comes from the web API
                        // instead of the NFC-e query.
                        this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Atualizando situação NF-e número: {1}", DateTime.Now, docFiscal.NumeroDocumento));

                        // A new client is built for each document from the configured credentials.
                        // A null IdNota is sent as 0, and the second argument is true only for
                        // sales of type Devolucao.
                        SituacaoNotaResult retornoNFe = new NFeWebAPI(OmniConfiguration.UxSecondBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId)
                        .SolicitaSituacao(docFiscal.IdNota.GetValueOrDefault(), atendimento.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao, true);

                        // A null result is only logged, without a timestamp. The document stays at
                        // LxStatusNF 1 and is queried again on the next pass.
                        if (retornoNFe == null)
                        {
                            this.OnLog(this, string.Format("Erro consultando a situação da nota fiscal {0}. Entre no módulo administrativo para solicitar aprovação.", docFiscal.NumeroDocumento));
                        }
                        else
                        {
                            // Tax data on the sale is refreshed from the returned item list before
                            // the status fields change.
                            if (retornoNFe.LnfNotaFiscalItemList != null)
                                docFiscal.LjvAtendimentoRef.UpdateTaxInfo(retornoNFe.LnfNotaFiscalItemList);
                            // Taken before Status is overwritten, so it compares the old stored
                            // value with the returned one.
                            changedNFe = HasChangedNFEStatus(docFiscal, retornoNFe);

                            // These three assignments have no fallback, so empty values in the
                            // response overwrite what was stored.
                            docFiscal.ChaveAcesso = retornoNFe.NfDanfeChave;
                            docFiscal.DataHoraAutorizacao = retornoNFe.DataHoraAutorizacaoNfe;
                            docFiscal.Status = retornoNFe.LxStatusNfe.ToString();

                            // Status 11 maps to 3, 12 to 4, 13 to 5 and 8 to 2, and any other
                            // value to 1. A document left at 1 matches the model 55 clause of the
                            // query again and keeps being polled.
                            switch (docFiscal.Status)
                            {
                                case "11":
                                    docFiscal.LxStatusNF = 3;
                                    break;
                                case "12":
                                    docFiscal.LxStatusNF = 4;
                                    break;
                                case "13":
                                    docFiscal.LxStatusNF = 5;
                                    break;
                                case "8":
                                    docFiscal.LxStatusNF = 2;
                                    break;
                                default:
                                    docFiscal.LxStatusNF = 1;
                                    break;
                            }

                            if (!docFiscal.SaveSingle())
                            {
                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao atualizar o banco de dados:\r\n{1}", DateTime.Now, docFiscal.LastError ?? ""));
                            }

                            if (changedNFe)
                            {
                                LjEtlRepositorio.InsertNew((short)Beltaro.OmniPOS.Base.EtlServiceIdEnum.LjvAtendimentoDocFiscal, atendimento);
                            }

                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Situação NF-e número: {1} atualizada com sucesso.", DateTime.Now, docFiscal.NumeroDocumento));
                        }
                    }
                }

                // Timeout is in seconds, so dividing by 60 gives minutes. With 1200 the next check
                // is logged 20 minutes ahead, and the integer division drops any leftover seconds.
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Verificação efetuada com sucesso. Próxima verificação as {1:dd/MM/yyyy HH:mm:ss}", DateTime.Now, DateTime.Now.AddMinutes(this.Timeout/60)));
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, and false is returned to DoWork, which does
                // not check it.
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao atualizar situação NF-e/NFC-e\r\n{1}", DateTime.Now, ex));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Selects sales instead of documents: sales from the last 24 hours with a pending model 65
        /// or model 55 document, followed by cancelled sales that have any document not at 102 or
        /// 135. It then runs the same per-document status, cancellation and save logic over every
        /// document of each sale.
        /// </summary>
        public bool InvoiceMonitor_Old()
        {
            try
            {
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Verificando situações NF-e/NFC-e emitidas.", DateTime.Now));

                DateTime dhLimit = DateTime.Now.AddDays(-1);

                // retorna todos os atendimentos que possuem notas emitidas nas últimas 24 horas e pendentes de publicação

                var atendimentos = LjvAtendimento.Query().Where(it => it.HoraInicio >= dhLimit
                && (it.LjvAtendimentoDocFiscalList.Count(at => at.ModeloDocumento == "65" &&
                                                                      !at.Status.InList(new string[] { "100", "102", "135", "150" })) > 0
                || it.LjvAtendimentoDocFiscalList.Count(at => at.ModeloDocumento == "55" &&
                                                                      at.LxStatusNF == 1) > 0)
                ).ToList();

                //adiciona os cancelados
                var atendimentosCancelados = LjvAtendimento.Query().Where(it => it.AtendimentoCancelado == true
                    && it.HoraInicio >= dhLimit
                                  && it.LjvAtendimentoDocFiscalList.Count(at =>
                                  !at.Status.InList(new string[] { "102", "135" }))
                                  > 0).ToList();

                // The cancelled sales are placed after the pending ones, in the order each query
                // returned them.
                atendimentos.AddRange(atendimentosCancelados);


                RetornoNFCe retorno, retornoCancelamento;

                foreach (LjvAtendimento atendimento in atendimentos)
                {
                    // Here r is the sale's full document count, including documents already in a
                    // final state. The counters start again for each sale. With r = 2 the first
                    // document in the list is flagged and the second is kept.
                    int i = 0, r = atendimento.LjvAtendimentoDocFiscalList.Count;
                    bool cancelar = false;
                    bool changed = false, changedNFe = false;


                    // The list is walked in its stored order, with no sort. Documents already at
                    // 100, 102 or 135 are queried again, and the 135 and 102 cases clear their
                    // cancel flag.
                    foreach (LjvAtendimentoDocFiscal docFiscal in atendimento.LjvAtendimentoDocFiscalList)
                    {
                        cancelar = (r > 1 && i < r - 1) || atendimento.AtendimentoCancelado;
                        // se atendimento for cancelado, cancelar todas as NFC-e possíveis
                        i++;

                        // Same model 65 handling as InvoiceMonitor: query, copy the fields with
                        // fallbacks, map the code, then cancel when flagged.
                        if (docFiscal.ModeloDocumento == "65")
                        {
                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Consultando situação NFC-e número: {1}", DateTime.Now, docFiscal.NumeroDocumento));

                            retorno = new RetornoNFCe();
                            retornoCancelamento = new RetornoNFCe();
                            ConsultaNFCe invoice = new ConsultaNFCe();
                            invoice.FromLjvAtendimento(atendimento, docFiscal);

                            retorno = invoice.Consulta();

                            if (retorno.Error)
                            {
                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao consultar a situação NFC-e número: {1}. Erro: {2}", DateTime.Now, docFiscal.NumeroDocumento, string.Join("\r\n", retorno.ErrorMessages)));
                            }
                            else
                            {
                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Atualizando situação NFC-e número: {1}", DateTime.Now, docFiscal.NumeroDocumento));
                                // Compared before Status is overwritten, just as in the flat loop.
                                changed = HasChangedNFCeStatus(docFiscal, retorno);

                                docFiscal.Status = retorno.cStat ?? docFiscal.Status;
                                docFiscal.Motivo = retorno.xMotivo ?? docFiscal.Motivo;
                                docFiscal.ChaveAcesso = retorno.chNFe ?? docFiscal.ChaveAcesso;

                                // Code 135 records the cancellation, 102 records the inutilização,
                                // and any other code is taken as authorization with LxStatusNF 1.
                                switch (retorno.cStat)
                                {
                                    case "135":
                                        //135 - Evento registrado e vinculado a NFe
                                        docFiscal.ProtocoloCancelamento = retorno.nProt ?? docFiscal.ProtocoloCancelamento;
                                        docFiscal.DataHoraCancelamento = retorno.dhRetorno == null ? docFiscal.DataHoraCancelamento : DateTime.ParseExact(retorno.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                        docFiscal.LxStatusNF = 3;

                                        cancelar = false;
                                        break;
                                    case "102":
                                        //102 - Inutilização de número homologado
                                        docFiscal.ProtocoloInutilizacao = retorno.nProt ?? docFiscal.ProtocoloInutilizacao;
                                        docFiscal.DataHoraInutilizacao = retorno.dhRetorno == null ? docFiscal.DataHoraInutilizacao : DateTime.ParseExact(retorno.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                        docFiscal.LxStatusNF = 4;

                                        cancelar = false;
                                        break;
                                    default:
                                        docFiscal.ProtocoloAutorizacao = retorno.nProt ?? docFiscal.ProtocoloAutorizacao;
                                        docFiscal.DataHoraAutorizacao = retorno.dhRetorno == null ? docFiscal.DataHoraAutorizacao : DateTime.ParseExact(retorno.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                        docFiscal.LxStatusNF = 1;
                                        break;
                                }

                                // Flagged documents are cancelled. An unflagged one at 1 moves to
                                // 2 in the else branch.
                                if (cancelar)
                                {
                                    this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - NFC-e número: {1} pendente para cancelamento.", DateTime.Now, docFiscal.NumeroDocumento));

                                    CancelaNFCe cancela = new CancelaNFCe();
                                    cancela.FromLjvAtendimento(atendimento, docFiscal);
                                    cancela.SomenteOnline = false;
                                    cancela.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                    retornoCancelamento = cancela.Cancela();

                                    if (retornoCancelamento.Error)
                                    {
                                        this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao Cancelar/Inutilizar a NFC-e número: {1}. Erro: {2}", DateTime.Now, docFiscal.NumeroDocumento, string.Join("\r\n", retornoCancelamento.ErrorMessages)));
                                        // An error skips the save and the ETL record for this
                                        // document only. The loop goes on with the sale's next
                                        // document.
                                        continue;
                                    }
                                    else
                                    {
                                        // Status already holds the cStat from the query here, so
                                        // this compares the query result with the cancellation
                                        // result.
                                        changed = HasChangedNFCeStatus(docFiscal, retornoCancelamento);
                                        switch (retornoCancelamento.cStat)
                                        {
                                            case "102":
                                                //102 - Inutilização de número homologado
                                                docFiscal.ProtocoloInutilizacao = retornoCancelamento.nProt;
                                                docFiscal.DataHoraInutilizacao = retornoCancelamento.dhRetorno == null ? docFiscal.DataHoraInutilizacao : DateTime.ParseExact(retornoCancelamento.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                                docFiscal.LxStatusNF = 4;

                                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - NFC-e número: {1} inutilizada.", DateTime.Now, docFiscal.NumeroDocumento));
                                                break;
                                            case "135":
                                                //135 - Evento registrado e vinculado a NFe
                                                docFiscal.ProtocoloCancelamento = retornoCancelamento.nProt;
                                                docFiscal.DataHoraCancelamento = retornoCancelamento.dhRetorno == null ? docFiscal.DataHoraCancelamento : DateTime.ParseExact(retornoCancelamento.dhRetorno, "yyyy-MM-ddTHH:mm:sszzz", new CultureInfo("pt-BR"));
                                                docFiscal.LxStatusNF = 3;

                                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - NFC-e número: {1} cancelada.", DateTime.Now, docFiscal.NumeroDocumento));
                                                break;
                                            default:
                                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Não foi possível Cancelar/Inutilizar a NFC-e número: {1}. Status: {2} - Motivo: {3}", DateTime.Now, docFiscal.NumeroDocumento, retornoCancelamento.cStat, retornoCancelamento.xMotivo));
                                                // A code other than 102 or 135 leaves the document
                                                // unsaved for this pass.
                                                continue;
                                        }

                                        docFiscal.ChaveAcesso = retornoCancelamento.chNFe ?? docFiscal.ChaveAcesso;
                                        docFiscal.Status = retornoCancelamento.cStat ?? docFiscal.Status;
                                        docFiscal.Motivo = retornoCancelamento.xMotivo ?? docFiscal.Motivo;
                                    }
                                }
                                else if (docFiscal.LxStatusNF == 1)
                                {
                                    // Not cancelled and mapped to 1 by the default branch, so it
                                    // is marked 2 before the save.
                                    docFiscal.LxStatusNF = 2;
                                }

                                // A failed save is only logged, and the success line is still
                                // written.
                                if (!docFiscal.SaveSingle())
                                {
                                    this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao atualizar o banco de dados:\r\n{1}", DateTime.Now, docFiscal.LastError ?? ""));
                                }

                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Situação NFC-e número: {1} atualizada com sucesso.", DateTime.Now, docFiscal.NumeroDocumento));

                                if (changed)
                                {
                                    // The ETL record carries the sale and is added once for each
                                    // changed document.
                                    LjEtlRepositorio.InsertNew((short)Beltaro.OmniPOS.Base.EtlServiceIdEnum.LjvAtendimentoDocFiscal, atendimento);
                                }
                            }
                        }
                        else if (docFiscal.ModeloDocumento == "55")
                        {
                            // Model 55 documents are checked through the web API with the same
                            // arguments as in InvoiceMonitor.
                            this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Atualizando situação NF-e número: {1}", DateTime.Now, docFiscal.NumeroDocumento));

                            SituacaoNotaResult retornoNFe = new NFeWebAPI(OmniConfiguration.UxSecondBus, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId)
                            .SolicitaSituacao(docFiscal.IdNota.GetValueOrDefault(), atendimento.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao, true);

                            // A null result leaves the document untouched until the next pass.
                            if (retornoNFe == null)
                            {
                                this.OnLog(this, string.Format("Erro consultando a situação da nota fiscal {0}. Entre no módulo administrativo para solicitar aprovação.", docFiscal.NumeroDocumento));
                            }
                            else
                            {
                                if (retornoNFe.LnfNotaFiscalItemList != null)
                                    docFiscal.LjvAtendimentoRef.UpdateTaxInfo(retornoNFe.LnfNotaFiscalItemList);
                                // Taken before Status is replaced by the API value.
                                changedNFe = HasChangedNFEStatus(docFiscal, retornoNFe);

                                docFiscal.ChaveAcesso = retornoNFe.NfDanfeChave;
                                docFiscal.DataHoraAutorizacao = retornoNFe.DataHoraAutorizacaoNfe;
                                docFiscal.Status = retornoNFe.LxStatusNfe.ToString();

                                // The same mapping: 11→3, 12→4, 13→5, 8→2, anything else→1.
                                switch (docFiscal.Status)
                                {
                                    case "11":
                                        docFiscal.LxStatusNF = 3;
                                        break;
                                    case "12":
                                        docFiscal.LxStatusNF = 4;
                                        break;
                                    case "13":
                                        docFiscal.LxStatusNF = 5;
                                        break;
                                    case "8":
                                        docFiscal.LxStatusNF = 2;
                                        break;
                                    default:
                                        docFiscal.LxStatusNF = 1;
                                        break;
                                }

                                if (!docFiscal.SaveSingle())
                                {
                                    this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao atualizar o banco de dados:\r\n{1}", DateTime.Now, docFiscal.LastError ?? ""));
                                }

                                if (changedNFe)
                                {
                                    LjEtlRepositorio.InsertNew((short)Beltaro.OmniPOS.Base.EtlServiceIdEnum.LjvAtendimentoDocFiscal, atendimento);
                                }

                                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Situação NF-e número: {1} atualizada com sucesso.", DateTime.Now, docFiscal.NumeroDocumento));
                            }
                        }
                    }
                }

                // Next check time is Timeout in seconds turned back into whole minutes.
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Verificação efetuada com sucesso. Próxima verificação as {1:dd/MM/yyyy HH:mm:ss}", DateTime.Now, DateTime.Now.AddMinutes(this.Timeout / 60)));
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining sales and documents and returns false.
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} - Erro ao atualizar situação NF-e/NFC-e\r\n{1}", DateTime.Now, ex));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only when the response carries a cStat and it differs from the stored
        /// Status after trimming and upper-casing. For example, stored "100 " and returned "100"
        /// give false. A null cStat always counts as no change.
        /// </summary>
        private bool HasChangedNFCeStatus(LjvAtendimentoDocFiscal docFiscal, RetornoNFCe retornoNFCe)
        {
            bool changed = false;

            // Short-circuit order matters: the null check on cStat runs before Trim is called on
            // it.
            if (retornoNFCe.cStat != null && docFiscal.Status.Trim().ToUpper() != retornoNFCe.cStat.Trim().ToUpper())
            {
                return true;
            }

            return changed;
        }

        /// <summary>
        /// Compares the stored Status with the text of the returned LxStatusNfe value, ignoring
        /// surrounding spaces and case. For example, stored "8" against a value whose text is "8"
        /// gives false, and stored "1" against "11" gives true.
        /// </summary>
        private bool HasChangedNFEStatus(LjvAtendimentoDocFiscal docFiscal, SituacaoNotaResult situacaoNFe)
        {
            bool changed = false;

            if (docFiscal.Status.Trim().ToUpper() != situacaoNFe.LxStatusNfe.Value.ToString().Trim().ToUpper())
            {
                return true;
            }

            return changed;
        }

        /// <summary>
        /// Reconciles unreconciled card payments against the MFE service by the sale's fiscal
        /// access key and marks each matched payment as reconciled. It returns true even when an
        /// exception is caught.
        /// </summary>
        public bool GetRetornoConciliacaoMFEMonitor()
        {
            try
            {
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Carregando as configurações do bin.", DateTime.Now));
                // The path is lower-cased and every "database" substring is removed. For example,
                // c:\omni\database becomes c:\omni\. The fiscal file is loaded right after this is
                // set.
                Beltaro.OmniPOS.EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "");

                FiscalFile.Default.LoadFiscalFile();

                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Configurações do bin carregado.", DateTime.Now));

                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Verificando SAT - CE.", DateTime.Now));

                // ID_LOJA defaults to 0. If no store row is found, ufLoja stays empty and the CE
                // branch below is skipped.
                int idLoja = Parameter.GetParameter<int>("ID_LOJA", 0, true);
                string ufLoja = string.Empty;

                LjvLoja loja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();
                if (loja != null)
                {
                    ufLoja = loja.DescUf.Trim().ToUpper();
                }
                //verifica se é SAT CE PARA IR NO MFE

                if (FiscalFile.Default.FiscalType == FiscalTypeEnum.SATVB && ufLoja == "CE")
                {
                    // ds issues the reconciliation queries. listaDocFiscal holds one document per
                    // sale, and listaPgtos holds the payments found alongside those documents.
                    RetornoMFE retorno = new RetornoMFE();
                    DadosSAT ds = new DadosSAT();

                    List<LjvAtendimentoDocFiscal> listaDocFiscal = new List<LjvAtendimentoDocFiscal>();
                    List<LjvAtendimentoPgto> listaPgtos = new List<LjvAtendimentoPgto>();

                    // Tracks the sale whose document was added last, so each sale contributes at
                    // most one document.
                    Guid idTemp = Guid.Empty;

                    this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Carregando Pgtos não conciliados...", DateTime.Now));

                     // MFE_QTDE_DIAS_RETROATIVO defaults to 1. A positive value is negated so
                     // AddDays goes back in time: 3 becomes -3. Zero keeps only today, and a
                     // negative value is used as it is.
                     int Qtdedias = Parameter.GetParameter<int>("MFE_QTDE_DIAS_RETROATIVO", 1, true);
                     if (Qtdedias > 0)
                     {
                        Qtdedias = Qtdedias * -1;
                     }

                    // Date truncates to midnight, so the whole first day of the window is
                    // included.
                    DateTime dataAtendimento = DateTime.Now.AddDays(Qtdedias).Date;
                    // Selects payments with the reconciled flag at 0 on sales that were not
                    // cancelled. Ordering by IdAtendimento keeps each sale's payments together,
                    // which the idTemp check below relies on.
                    var pgtos = LjvAtendimentoPgto.Query<LjvAtendimentoPgto>(it => it.LxIndicaCartaoConciliadoMFE == 0 && it.LjvAtendimentoRef.AtendimentoCancelado == false && it.LjvAtendimentoRef.DataAtendimento >= dataAtendimento).OrderBy(it => it.IdAtendimento).ToList();

                    if (pgtos != null && pgtos.Count > 0)
                    {
                        this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Pgtos não conciliados carregados. Iniciando processo de conciliação...", DateTime.Now));
                    }
                    else
                    {
                        this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Não foram encontrados pagamentos para conciliação.", DateTime.Now));
                    }
                    

                    // For each payment, the sale's documents are scanned for Status 06000. The
                    // first matching document of each sale goes into listaDocFiscal. The payment
                    // is added once for every matching document, so it can appear more than once
                    // in listaPgtos.
                    foreach (LjvAtendimentoPgto pgto in pgtos)
                    {
                        foreach (LjvAtendimentoDocFiscal df in pgto.LjvAtendimentoRef.LjvAtendimentoDocFiscalList)
                        {
                            //Verifica a primeira chave de acesso NFCE autorizada (status = 06000) para ter apenas a primeira
                            //Se tiver mais de uma inutilizada e uma autorizada, pega apenas a autorizada
                            if (df.Status == "06000")
                            {
                                // This only works because payments are sorted by sale. Later
                                // payments of the same sale skip adding the document again.
                                if (pgto.IdAtendimento != idTemp)
                                {
                                    listaDocFiscal.Add(df);
                                    idTemp = pgto.IdAtendimento;
                                }

                                listaPgtos.Add(pgto);
                            }
                        }
                    }


                    // Nothing is queried unless at least one sale had a document with Status
                    // 06000.
                    if (listaDocFiscal.Count > 0 && listaPgtos.Count > 0)
                    {
                        foreach (LjvAtendimentoDocFiscal docFiscal in listaDocFiscal)
                        {
                            //Faz a consulta no ceará pela nota.
                            retorno = ds.GetRetornoConciliacaoByChaveNota(docFiscal.ChaveAcesso);

                            // Each integrator entry returned for the access key is matched to a
                            // collected payment by its MFE payment id. Entries with no match are
                            // ignored.
                            if (retorno.RetornoIntegradorList != null && retorno.RetornoIntegradorList.Count > 0)
                            {
                                foreach (RetornoIntegradorMFE retornoIntegradorMFE in retorno.RetornoIntegradorList)
                                {
                                    // The lookup searches every collected payment, not only those
                                    // of this document's sale. FirstOrDefault takes the first one
                                    // when a payment appears more than once.
                                    LjvAtendimentoPgto pgto = listaPgtos.Where(it => it.IdPagamentoMFE == retornoIntegradorMFE.IdPagamento).FirstOrDefault();

                                    if (pgto != null)
                                    {
                                        pgto.IdReferenciaMFE = retornoIntegradorMFE.IdReferenciaClient;
                                        pgto.IdFilaMFE = retornoIntegradorMFE.IdFila;
                                        // Setting the flag to 1 removes the payment from the next
                                        // pass's query, which selects only 0.
                                        pgto.LxIndicaCartaoConciliadoMFE = 1;
                                        pgto.RetornoMFE = retornoIntegradorMFE.Retorno;

                                        // The save result is not checked. One ETL record carrying
                                        // the sale is queued for each reconciled payment.
                                        pgto.SaveSingle();
                                        LjEtlRepositorio.InsertNew((short)Beltaro.OmniPOS.Base.EtlServiceIdEnum.LjvAtendimentoDocFiscal, pgto.LjvAtendimentoRef);
                                    }
                                }
                            }
                        }
                    }

                    // Logged whether or not any payment was matched.
                    this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Pgtos conciliados com sucesso.", DateTime.Now));
                }

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and true is returned, the same as on
                // success.
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} MFE - Erro ao Processar GetRetornoConciliação: {1} ", DateTime.Now, ex.Message));
                return true;
            }

        }

        /// <summary>
        /// Autoriza pagamentos de Passagem/Crédito/Convênio/Crediário Offline.
        /// </summary>
        public bool AutorizaPagamentoOffline()
        {
            try
            {
                // Sends the balance of every offline credit payment not yet processed to the
                // remote service, recording the outcome in each payment's Observacoes.
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} Convenvio/Crediario - Carregando os pagamentos offline.", DateTime.Now));

                FinanceiroCreditoClient financeiroCreditoClient = new FinanceiroCreditoClient();

                AtualizaSaldoContratoCreditoResult saldoConvenioResult = new AtualizaSaldoContratoCreditoResult();
                // Selects only rows with IndicaPgtoProcessado false, so successful rows drop out
                // of later passes.
                var pgtos = LjvPagamentoOffline.Query(it => it.IndicaPgtoProcessado == false).ToList();

                string mensagem = string.Empty;

                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} Convenvio/Crediario - Pagamentos offline carregado.", DateTime.Now));
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} Convenvio/Crediario - Enviando saldo dos pagamentos offline para o UX.", DateTime.Now));

                foreach (LjvPagamentoOffline pgto in pgtos)
                {
                    // The prefix reads AUTORIZADO only for status Reservada. Every other status is
                    // reported as CANCELADO.
                    mensagem = string.Format("Status de envio: [{0}] - ", pgto.LxStatusContratoCredito == LxStatusContratoCreditoEnum.Reservada ? "AUTORIZADO" : "CANCELADO");
                    // Sends the dependant contract id, the sale id, the current time, the amount
                    // and the contract status for each payment, one call at a time.
                    saldoConvenioResult = financeiroCreditoClient.AtualizaSaldoContratoCredito(pgto.IdContratoCreditoDependente, pgto.IdAtendimento, DateTime.Now, pgto.ValorAPagar, pgto.LxStatusContratoCredito);

                    // On success the row is marked processed and timestamped, which excludes it
                    // from the next pass.
                    if (saldoConvenioResult.Resultado)
                    {
                        mensagem += "processamento realizado com sucesso";
                        pgto.Observacoes = mensagem;
                        pgto.IndicaPgtoProcessado = true;
                        pgto.DataHoraProcessamento = DateTime.Now;
                        pgto.SaveSingle();
                    }
                    else
                    {
                        // On failure only the observation is saved, and the row stays unprocessed.
                        // It is sent again on every pass, and its observation is replaced each
                        // time.
                        mensagem += string.Format("erro no processamento assíncrono: {0}", saldoConvenioResult.Mensagem);
                        pgto.Observacoes = mensagem;
                        pgto.SaveSingle();
                    }
                }

                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} Convenvio/Crediario - Processamento dos pagamentos offline finalizados.", DateTime.Now));

                return true;
            }
            catch (Exception ex)
            {
                // An exception stops the remaining payments of this pass. The method still returns
                // true.
                this.OnLog(this, string.Format("{0:dd/MM/yyyy HH:mm:ss} Convenvio/Crediario - Erro ao Processar AutorizaPagamentoOffline: {1} ", DateTime.Now, ex.Message));
                return true;
            }

        }

        /// <summary>
        /// Fetches pending anonymisation requests for this store and terminal and stores new ones
        /// locally. It does this at most once per day that stores a row, and only inside the
        /// configured time window.
        /// </summary>
        public bool BuscaDadosAnonimizarUXLGPD()
        {
            // Repeats the flag check from DoWork, so a direct call also honours it.
            if (!Parameter.GetParameter<bool>("HABILITA_ANONIMIZACAO_LGPD", false, true))
                return true;

            //verifica no iciio do ciclo se o pos já concluiu o processo de anonimização 
            if (LpdDadosAnonimizarModel.Query().Where(f => f.DataEntrada.Date == DateTime.Now.Date).Count() > 0)
                return true;

            //pos nao anonimizou ainda entao 
            //busca dados no UX 
            SolicitaAnonimizacaoUXResult result = new SolicitaAnonimizacaoUXResult();
            // The check above ends the fetch for the day once any row has today's DataEntrada. A
            // fetch that stores nothing leaves no such row, so later passes in the window fetch
            // again.
            try
            {
                //CONFIGURA_HORARIO_CICLO_ANONIMIZACAO
                string[] horaInicoFimCicloAnonimizacao = Parameter.GetParameter<string>("CONFIGURA_HORARIO_CICLO_ANONIMIZACAO", "01:00;03:00", true).Split(';');

                // The window comes from CONFIGURA_HORARIO_CICLO_ANONIMIZACAO, written as start;end
                // with default 01:00;03:00, and both ends are inclusive. At 02:15 and at 03:00 the
                // fetch runs, and at 03:01 it does not. Start must be earlier than end on the same
                // day, so a pair like 23:00;01:00 matches no time.
                if (TimeSpan.Parse(DateTime.Now.ToShortTimeString()) >= TimeSpan.Parse(horaInicoFimCicloAnonimizacao[0]))
                    if (TimeSpan.Parse(DateTime.Now.ToShortTimeString()) <= TimeSpan.Parse(horaInicoFimCicloAnonimizacao[1]))
                    {

                        // Read without defaults. These identify the terminal to the remote service
                        // and filter the returned items.
                        var idloja = Parameter.GetParameter<int>("ID_LOJA");
                        var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");

                        var loja = LjvLoja.Query(f => f.IdLoja == idloja)?.FirstOrDefault();

                        // Fetches the requests for this store and terminal. The first argument is
                        // passed as given.
                        result = new OmniClient().BuscaSolicitaAnonimizacaoUX(4, idloja, idTerminal);
                        if (result.Resultado && result.AnonimizaItems.Count() > 0)
                        {
                            foreach (var item in result.AnonimizaItems)
                            {
                                // An item is stored only if no open row (DataSaida null) already
                                // has the same identifier and request id, and only if the item's
                                // store, branch (IdFilialPfj) and terminal match this terminal.
                                // The duplicate lookup runs first because of the && order.
                                if (LpdDadosAnonimizarModel.Query(f => f.Identificador == item.ValorRecebido && f.IdSolicitacaoSistemaExterno == item.IdSolicitacaoSistemaExterno && f.DataSaida == null).FirstOrDefault() == null && item.IdLoja == loja.IdLoja && item.IdFilial == loja.IdFilialPfj && item.IdTerminal == idTerminal)
                                {
                                    // Json receives the whole returned item list, so every row
                                    // stored from one fetch carries the same batch.
                                    new LpdDadosAnonimizarModel()
                                    {
                                        DataEntrada = DateTime.Now,
                                        IdSolicitacaoSistemaExterno = item.IdSolicitacaoSistemaExterno,
                                        Identificador = item.ValorRecebido,
                                        Json = result.AnonimizaItems.AsJson(),
                                        TipoDadoAnonimizar = item.TipoDadoRecebido
                                    }.Save();

                                }
                            }
                        }

                        // A failed result is written to the anonymisation log. A successful result
                        // with no items logs nothing.
                        if (!result.Resultado)
                        {
                            Logging.Write(Beltaro.OmniPOS.Logging.Event.Anonimizacao,
                                "Ocorreu um erro na busca da anonimização de dados no UX:\r\n" + result.Mensagem, null,
                                0);
                        }
                    }

            }
            catch (Exception ex)
            {
                // Exceptions are logged by message only, and false is returned to DoWork, which
                // does not check it.
                Logging.Write(Beltaro.OmniPOS.Logging.Event.Anonimizacao,
                               "Ocorreu um erro na busca da anonimização de dados:\r\n" + ex.Message, null,
                               0);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Applies the stored requests: it clears the identifier from finalized sales and settled
        /// orders, deletes matching offline rows, confirms each request remotely and, on success,
        /// closes the row.
        /// </summary>
        public bool RealizaAnonimizacaoUXLGPD()
        {
            // Same flag guard as the fetch, for direct callers.
            if (!Parameter.GetParameter<bool>("HABILITA_ANONIMIZACAO_LGPD", false, true))
                return true;

            //limpar dados anonimizados 
            foreach (var item in LpdDadosAnonimizarModel.Query().Where(f => f.DataSaida != null && (f.DataSaida) <= DateTime.Now))
            {
                // Rows whose DataSaida has passed are deleted on every pass, even outside the time
                // window. A request confirmed in one pass is therefore removed on the next.
                item.Delete(false);
            }

            try
            {

                // Pending requests are rows not yet closed. With none, the window is not even
                // read.
                var anonimizaItems = LpdDadosAnonimizarModel.Query(f => f.DataSaida == null);
                if (anonimizaItems.Count() == 0)
                    return true;

                    //CONFIGURA_HORARIO_CICLO_ANONIMIZACAO
                    string[] horaInicoFimCicloAnonimizacao = Parameter
                    .GetParameter<string>("CONFIGURA_HORARIO_CICLO_ANONIMIZACAO", "01:00;03:00", true).Split(';');

                // The same inclusive start;end window as the fetch, so the fetch and the
                // anonymisation run in the same hours.
                if (TimeSpan.Parse(DateTime.Now.ToShortTimeString()) >= TimeSpan.Parse(horaInicoFimCicloAnonimizacao[0]))
                    if (TimeSpan.Parse(DateTime.Now.ToShortTimeString()) <= TimeSpan.Parse(horaInicoFimCicloAnonimizacao[1]))
                    {
                        if (anonimizaItems != null && anonimizaItems.Count() > 0)
                            foreach (var item in anonimizaItems)
                            {
                                //atualiza os dados de atendimento (geral e pedidos ) em casa de CPF ou CPF/CNPJ para anonimização 
                                foreach (var atendimento in LjvAtendimento.Query(f => f.CpfCnpj == item.Identificador && f.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizada))
                                {
                                    // Only sales with status Finalizada lose the identifier. Sales
                                    // in other statuses keep it.
                                    atendimento.CpfCnpj = null;
                                    atendimento.Save();
                                }

                                // Only orders with status Baixado are cleared. Other orders keep
                                // the identifier.
                                foreach (var ljvPedidoModel in LjvPedidoModel.Query(f => f.CpfCnpj == item.Identificador && f.LxStatusPedido == (int)LxStatusPedidoEnum.Baixado))
                                {
                                    ljvPedidoModel.CpfCnpj = null;
                                    ljvPedidoModel.Save();
                                }

                                //Remove os dados offline do identificador que já tiveram saída
                                foreach (var dadoOffline in LjvDadosOfflineModel.Query(f => f.Identificador == item.Identificador))
                                {
                                    // Offline rows for the identifier are deleted only once they
                                    // have a DataSaida.
                                    if (dadoOffline.DataSaida != null)
                                        dadoOffline.Delete(false);

                                }

                                SolicitaAnonimizacaoUXResult runAnonimizacaoResult = new SolicitaAnonimizacaoUXResult();

                                // Confirmation is sent only after the local data has been changed.
                                runAnonimizacaoResult = new OmniClient().ConfirmaAnonimizacaoUX(item.IdSolicitacaoSistemaExterno);
                                //atualiza a sinalização de anonimização para true, significando que o processo foi realizado no POS 
                                // esse dado será trafegado para o UX em caso de sucesso no processo 
                                if (runAnonimizacaoResult.Resultado)
                                {
                                    // Setting DataSaida closes the request and makes the row
                                    // eligible for the cleanup at the start of the next pass.
                                    item.DataSaida = DateTime.Now;
                                    item.RetornoEnvio = runAnonimizacaoResult.AsJson();
                                    item.Save();
                                }


                            }
                    }


            }
            catch (Exception ex)
            {
                // The exception message is logged, and the method still returns true.
                Logging.Write(Beltaro.OmniPOS.Logging.Event.Anonimizacao,
                               "Ocorreu um erro ao realizar a anonimização :\r\n" + ex.Message + " ", null,
                               0);
            }

            return true;
        }
    }

}
