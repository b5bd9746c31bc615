/*
 * Runs remote sales and sale cancellations on the master terminal, lists and loads its sales, and
 * forwards consent calls to an outside client. A sale request takes one of three paths chosen by
 * ExecutionSaleType. It can run directly on the request thread, on a worker thread in this
 * process, or in a separate executable. That executable's progress messages arrive as files under
 * Messages\<order id>, and a reader thread replays them to the status and message windows. The
 * request thread and the workers share the result fields: these are reset to null before a worker
 * starts and polled until the worker fills them. The Verify methods each turn one precondition
 * into a result whose error list decides Resultado, while UndoSale and RefreshControlTable revert
 * a started sale and keep the SRC control table in step, keyed by the inherited Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Threading;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using Newtonsoft.Json.Linq;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Sale.Business;
using System.Transactions;
using System.Diagnostics;
using System.IO;
using System.Text;
using static Beltaro.OmniPOS.ServiceClient.RemoteControl.RemoteControlResult;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    /// <summary>
    /// Several helpers key on the inherited Id rather than a parameter: VerifyPedidoFound,
    /// UndoSale, RefreshControlTable, SetMessageTry and ProcessInAnotherExecMessages. Id must
    /// therefore hold the current order before any of them runs.
    /// </summary>
    public class SaleRemoteControlWebApi : RemoteControlWebApi
    {
        /// <summary>
        /// Single runs the sale on the request thread, InThread on an STA worker thread of this
        /// process, and InAnotherExec in the external SaleRemoteExec program driven by TempThread.
        /// The constructor only picks 1 or 2 from its parameter, so InAnotherExec is reached only
        /// by setting the property.
        /// </summary>
        public enum ExecutionSaleTypeEnum : short { Single = 1, InThread = 2, InAnotherExec = 3 }

        /// <summary>
        /// Holds the InThread worker or the TempThread driver in InAnotherExec mode; it is aborted
        /// once the result field has been filled.
        /// </summary>
        private Thread _SaleRemoteControlThread;
        /// <summary>
        /// Reader thread that replays the external program's message files while GetMessages is
        /// true; TempThread starts it and aborts it.
        /// </summary>
        private Thread _ProcessInAnotherExecMessagesThread;
        /// <summary>
        /// Worker running CancelSaleRemoteControlThread in every mode except Single.
        /// </summary>
        private Thread _CancelSaleRemoteControlThread;
        /// <summary>
        /// Gates RefreshControlTable and VerifyControlTable; when false, both return at once, with
        /// RefreshControlTable reporting true.
        /// </summary>
        public bool ControlTableActive { get; set; }

        /// <summary>
        /// Set by the constructor from MOBILE_EXECUTION_SALE_TYPE and read on each sale and cancel
        /// request to pick the execution path.
        /// </summary>
        public ExecutionSaleTypeEnum ExecutionSaleType { get; set; }

        /// <summary>
        /// Handoff slot between the request thread and the sale worker: null means the run is still
        /// going, and a non-null value is what ends the polling loops in SaleRemoteControl.
        /// </summary>
        private SaleRemoteControlResult SaleRemoteControlResult;
        /// <summary>
        /// Same handoff for cancellations; CancelSaleRemote resets it to null before its worker
        /// starts.
        /// </summary>
        private CancelSaleRemoteControlResult CancelSaleRemoteControlResult;

        /// <summary>
        /// Thread entry for the InThread mode. It passes null and false for the third and fourth
        /// arguments of SaleRemoteControl in the same way as the Single branch. An exception becomes
        /// a failure result, so that neither the request nor the service is left behind.
        /// </summary>
        public void SaleRemoteControlInternal(Guid idPedido, short? idMotivoDesconto, Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj crmPfj = null, bool finalizaVenda = true, string cpfCnpj = "", string email = "", 
                                                bool desabilitaImpressora = false, bool isFaturamentoAutomatico = false)
        {
            try
            {
                // The class is disposed as soon as the call returns, and the result lands in the
                // shared field that SaleRemoteControl polls.
                using (var SaleRemoteControlClass = new SaleRemoteControlClass())
                    SaleRemoteControlResult = SaleRemoteControlClass.SaleRemoteControl(idPedido, idMotivoDesconto, null, false, crmPfj, finalizaVenda, cpfCnpj, email, desabilitaImpressora, isFaturamentoAutomatico);
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                // The full exception text, stack included, goes back in MensagemErro and also ends
                // the caller's wait. The filter above lets ThreadAbortException through, so the
                // abort that follows the wait cannot overwrite a stored result.
                SaleRemoteControlResult = new SaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { $"Erro no serviço.\n\n{ex}" } };
            }
        }

        /// <summary>
        /// Verifica se o pedido foi encontrado
        /// </summary>
        /// <param name="ljvPedido"></param>
        /// <returns></returns>
        public SaleRemoteControlResult VerifyPedidoFound(LjvPedido ljvPedido)
        {
            // Starts with an empty result; only a null order adds a message.
            var saleRemoteControlResult = new SaleRemoteControlResult();
            if (ljvPedido == null)
            {
                // The message reports the inherited Id because there is no order object to read it
                // from, so Id must already hold the requested order.
                var errorMessage = string.Format("Pedido não encontrado.\nIdPedido: {0}", Id);
                saleRemoteControlResult = SetSaleRemoteControlResult(errorMessage);
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, errorMessage);
            }
            // Same rule in every Verify method: Resultado is true when MensagemErro is null or
            // empty, so a fresh result that gained no error passes.
            saleRemoteControlResult.Resultado = saleRemoteControlResult.MensagemErro == null || saleRemoteControlResult.MensagemErro.Count == 0;
            return saleRemoteControlResult;
        }

        /// <summary>
        /// Verifica se a tabela LJV_STATUS_SEFAZ existe e está preenchida (usada apenas para o caso de NFC-e)
        /// </summary>
        /// <returns></returns>
        public SaleRemoteControlResult VerifyTableLjvStatusSefaz()
        {
            var saleRemoteControlResult = new SaleRemoteControlResult();
            string errorMessage = "";
            // Looks the table up in sqlite_master and compares names in lower case, so any casing
            // of LJV_STATUS_SEFAZ matches.
            if(SqliteMasterModel.Query<SqliteMaster>(it => it.Name.ToLower() == "ljv_status_sefaz").Count() == 0)
            {
                errorMessage = "A tabela \"LJV_STATUS_SEFAZ\" não existe.";
            }
            else if(LjvStatusSefazModel.Query<LjvStatusSefaz>().Count() == 0)
            {
                // Only checked when the table exists; a table with no rows fails with its own
                // message.
                errorMessage = "A tabela \"LJV_STATUS_SEFAZ\" está vazia.";
            }
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // Both failures get the same hint appended, so the logged and returned texts
                // differ only in their first line.
                errorMessage += "\n\nPor favor entre no Beltaro OmniPOS com a configuração para NFCe.";
                saleRemoteControlResult = SetSaleRemoteControlResult(errorMessage);
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, errorMessage);
            }
            saleRemoteControlResult.Resultado = saleRemoteControlResult.MensagemErro == null || saleRemoteControlResult.MensagemErro.Count == 0;
            return saleRemoteControlResult;
        }

        /// <summary>
        /// Verifica o Estado do pedido
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public SaleRemoteControlResult VerifyRequestStatus(int status)
        {
            var saleRemoteControlResult = new SaleRemoteControlResult();
            // StatusPedidoParaVenda comes from the base class, and any other value fails. For
            // example, with a required status of 2 and an order at 5, the message names both 2 and
            // 5.
            if (status != StatusPedidoParaVenda)
            {
                var errorMessage = string.Format("Para ser processado o pedido deve estar com o estado \"{0}\".\nO estado atual é \"{1}\"", StatusPedidoParaVenda, status);
                saleRemoteControlResult = SetSaleRemoteControlResult(errorMessage);
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, errorMessage);
            }
            saleRemoteControlResult.Resultado = saleRemoteControlResult.MensagemErro == null || saleRemoteControlResult.MensagemErro.Count == 0;
            return saleRemoteControlResult;
        }

        /// <summary>
        /// Verifica se o número do vendedor está setado
        /// </summary>
        /// <param name="ljvPedido"></param>
        /// <returns></returns>
        public SaleRemoteControlResult VerifySalesman(LjvPedido ljvPedido)
        {
            var saleRemoteControlResult = new SaleRemoteControlResult();
            // Only the first seller in the list is checked, and an IdVendedor of -1 counts as
            // unset just like a null or empty list. ljvPedido itself must not be null;
            // VerifyPedidoFound is the check for that.
            if (ljvPedido.LjvPedidoVendedorList == null || ljvPedido.LjvPedidoVendedorList.Count() == 0 || ljvPedido.LjvPedidoVendedorList.FirstOrDefault().IdVendedor == -1)
            {
                var errorMessage = "Vendedor não definido.";
                saleRemoteControlResult = SetSaleRemoteControlResult(errorMessage);
                Logging.Write(Logging.Event.Error, errorMessage);
            }
            saleRemoteControlResult.Resultado = saleRemoteControlResult.MensagemErro == null || saleRemoteControlResult.MensagemErro.Count == 0;
            return saleRemoteControlResult;
        }

        /// <summary>
        /// Verifica o stauts do terminal
        /// </summary>
        /// <param name="terminalStatus"></param>
        /// <returns></returns>
        public SaleRemoteControlResult VerifyTerminal(TerminalStatus terminalStatus)
        {
            var saleRemoteControlResult = new SaleRemoteControlResult();
            // An open terminal counts as unexpected when its opening date is not today, for
            // example one opened yesterday. A null opening date also compares unequal to
            // DateTime.Today, so Aberto with no date fails too.
            var terminalAbertoNaoEsperado = terminalStatus.StatusOperacaoTerminal == LxStatusTerminalEnum.Aberto && terminalStatus.DataHoraAberturaTerminal?.Date != DateTime.Today;
            // TerminalNaoSelecionado, Fechado and EmFechamento fail outright; Aberto fails only in
            // the stale case above.
            if (terminalStatus.StatusOperacaoTerminal == LxStatusTerminalEnum.TerminalNaoSelecionado || terminalStatus.StatusOperacaoTerminal == LxStatusTerminalEnum.Fechado || terminalStatus.StatusOperacaoTerminal == LxStatusTerminalEnum.EmFechamento || terminalAbertoNaoEsperado)
            {
                string errorMessage = "";
                if (terminalAbertoNaoEsperado)
                {
                    // The date is formatted dd/MM/yyyy; a null date formats as empty text.
                    errorMessage = string.Format("Este operador tem um caixa aberto em {0:dd/MM/yyyy}.\nDeve-se fecha-lo e abrir outro na data atual.", terminalStatus.DataHoraAberturaTerminal);
                }
                else
                {
                    // Only EmFechamento gets the "em fechamento" wording; TerminalNaoSelecionado
                    // also falls into "fechado".
                    errorMessage = string.Format("Terminal {0}.", terminalStatus.StatusOperacaoTerminal == LxStatusTerminalEnum.EmFechamento ? "em fechamento" : "fechado");
                }
                saleRemoteControlResult = SetSaleRemoteControlResult(errorMessage);
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, errorMessage);
            }
            saleRemoteControlResult.Resultado = saleRemoteControlResult.MensagemErro == null || saleRemoteControlResult.MensagemErro.Count == 0;
            return saleRemoteControlResult;
        }

        /// <summary>
        /// Verifica se o terminal é um terminal mestre
        /// </summary>
        /// <returns></returns>
        public SaleRemoteControlResult VerifyIsMasterTerminal()
        {
            var saleRemoteControlResult = new SaleRemoteControlResult();
            // Sales are refused unless the INDICA_TERMINAL_MESTRE parameter reads true.
            if (!Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<bool>("INDICA_TERMINAL_MESTRE", false, true))
            {
                var errorMessage = "O terminal configurado deve ser terminal mestre.";
                saleRemoteControlResult = SetSaleRemoteControlResult(errorMessage);
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, errorMessage);
            }
            saleRemoteControlResult.Resultado = saleRemoteControlResult.MensagemErro == null || saleRemoteControlResult.MensagemErro.Count == 0;
            return saleRemoteControlResult;
        }

        /// <summary>
        /// Set the field Mensagem Erro of SaleRemoteControlResult
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public SaleRemoteControlResult SetSaleRemoteControlResult(string message)
        {
            // Wraps the single message in an array and defers to the array overload.
            return SetSaleRemoteControlResult(new string[] { message });
        }

        /// <summary>
        /// Set the field Mensagem Erro of SaleRemoteControlResult with passed string array variable
        /// </summary>
        /// <param name="messages"></param>
        /// <returns></returns>
        public SaleRemoteControlResult SetSaleRemoteControlResult(string[] messages)
        {
            // Builds a fresh result holding every message in order, and an empty array gives an
            // empty list. Resultado is not set here, which is why each Verify method recomputes it
            // afterwards.
            var saleRemoteControlResult = new SaleRemoteControlResult();
            saleRemoteControlResult.MensagemErro = new List<string>();
            foreach (var it in messages)
            {
                saleRemoteControlResult.MensagemErro.Add(it);
            }
            return saleRemoteControlResult;
        }

        /// <summary>
        /// Desfaz a transformacao do atendimento em pedido
        /// </summary>
        /// <param name="ljvAtendimento"></param>
        /// <returns></returns>
        public SaleRemoteControlResult UndoSale(LjvAtendimento ljvAtendimento)
        {
            // Passes no exchange sale, no Sw sale and no earlier exception, so the error text
            // comes from the stored message for Id.
            return UndoSale(ljvAtendimento, null, null);
        }

        /// <summary>
        /// Desfaz a transformacao do atendimento em pedido
        /// </summary>
        /// <param name="ljvAtendimento"></param>
        /// <param name="exceptionAnt"></param>
        /// <returns></returns>
        public SaleRemoteControlResult UndoSale(LjvAtendimento ljvAtendimento, Exception exceptionAnt)
        {
            // Keeps exceptionAnt, whose complete message then replaces the text from the message
            // list.
            return UndoSale(ljvAtendimento, null, null, exceptionAnt);
        }

        /// <summary>
        /// Desfaz a transformacao do atendimento em pedido
        /// </summary>
        /// <param name="ljvAtendimento"></param>
        /// <param name="ljvAtendimentoTroca"></param>
        /// <param name="LjvAtendimentoSw"></param>
        /// <returns></returns>
        public SaleRemoteControlResult UndoSale(LjvAtendimento ljvAtendimento, LjvAtendimento ljvAtendimentoTroca, LjvAtendimento LjvAtendimentoSw)
        {
            // With no earlier exception, the result text comes from the stored message for Id.
            return UndoSale(ljvAtendimento, ljvAtendimentoTroca, LjvAtendimentoSw, null);
        }

        /// <summary>
        /// Desfaz a transformacao do atendimento em pedido
        /// </summary>
        /// <param name="ljvAtendimento"></param>
        /// <param name="ljvAtendimentoTroca"></param>
        /// <param name="LjvAtendimentoSw"></param>
        /// <param name="exceptionAnt"></param>
        /// <returns></returns>
        public SaleRemoteControlResult UndoSale(LjvAtendimento ljvAtendimento, LjvAtendimento ljvAtendimentoTroca, LjvAtendimento LjvAtendimentoSw, Exception exceptionAnt)
        {
            var result = new SaleRemoteControlResult();
            // retryMax 1 with the loop condition gives at most two passes. A first failure raises
            // retryCount to 1 and repeats after 500 ms; a second raises it to 2 and ends the loop.
            // A clean first pass leaves retryCount at 0 and exits.
            int retryCount = 0;
            int retryMax = 1;
            bool error;
            do
            {
                error = false;
                try
                {
                    // Only a successful Cancel removes the sale's state and puts the order, found
                    // by Id, back to StatusPedidoParaVenda, which is the status
                    // VerifyRequestStatus requires for a new sale.
                    if (ljvAtendimento.Cancel())
                    {
                        LjvAtendimento.RemoveState(ljvAtendimento);
                        var ljvPedido = LjvPedidoModel.Query<LjvPedido>(it => it.IdPedido == Id).FirstOrDefault();
                        ljvPedido.LxStatusPedido = StatusPedidoParaVenda;
                        ljvPedido.Save();
                    }
                    // The exchange and Sw sales are cancelled whatever the main Cancel returned. A
                    // retry reruns all three steps, including any that had already succeeded.
                    if (ljvAtendimentoTroca != null)
                    {
                        ljvAtendimentoTroca.Cancel();
                    }
                    if (LjvAtendimentoSw != null)
                    {
                        LjvAtendimentoSw.Cancel();
                    }
                }
                catch (Exception ex)
                {
                    error = true;
                    Logging.Write(Logging.Event.Error, ex);
                    retryCount++;
                    Thread.Sleep(500);
                }
            } while (error == true && retryCount > 0 && retryCount <= retryMax);
            // Reset so the message lookup below gets its own two attempts.
            retryCount = 0;

            var message = new RemoteControlMessagesControl();
            do
            {
                error = false;
                try
                {
                    message = RemoteControlMessagesResultList.Where(it => Operation == this.Operation && it.Id == Id).FirstOrDefault();
                    // When no message is stored for this order, a generic one is added so the
                    // result still carries text.
                    if (message == null)
                    {
                        RemoteControlMessagesResultList.Add(new RemoteControlMessagesControl() { OperationType = this.Operation, Id = Id, MessageWindowEventArgs = new MessageWindowEventArgs() { Message = "Erro transformando atendimento em pré atendimento.\nA rotina não retornou o erro interno."} });
                        message = RemoteControlMessagesResultList.Where(it => it.Id == Id).FirstOrDefault();
                    }
                }
                catch (Exception ex)
                {
                    error = true;
                    Logging.Write(Logging.Event.Error, ex);
                    retryCount++;
                    Thread.Sleep(500);
                }
            } while (error == true && retryCount > 0 && retryCount <= retryMax);
            result.Resultado = false;
            // An earlier exception wins over the stored message, and its complete message text
            // becomes the single entry of the returned error list.
            var messageError = exceptionAnt == null ? message.MessageWindowEventArgs.Message : exceptionAnt.GetCompleteExceptionMessage();
            result = SetSaleRemoteControlResult(messageError);
            
            // Deletes the control-table row for this order and sale, since the sale has been
            // undone.
            RefreshControlTable(ljvAtendimento, true);
            return result;
        }

        /// <summary>
        /// Atualiza a tabela SRC_SALE_REMOTE_CONTROL_TRANSACTIONS (Guia ao servidor/OmniPOS caso caia na venda por qualquer motivo durante a transa)
        /// </summary>
        /// <param name="ljvAtendimento"></param>
        /// <param name="delete"></param>
        /// <param name="statusPedido"></param>
        /// <returns></returns>
        public bool RefreshControlTable(LjvAtendimento ljvAtendimento, bool delete = false, byte? statusPedido = null)
        {
            // Returns true at once when the control table is off, so callers cannot tell an
            // inactive table from a successful write.
            var result = true;
            if (!ControlTableActive)
                return result;
            int retryCount = 0;
            int retryMax = 1;
            SrcSaleRemoteControlTransactions srcSaleRemoteControlTransactions = null;
            bool error;
            do
            {
                error = false;
                try
                {
                    // Rows are keyed by the inherited Id and the sale's IdAtendimento, matching
                    // the table's composite primary key.
                    srcSaleRemoteControlTransactions = SrcSaleRemoteControlTransactionsModel.Query<SrcSaleRemoteControlTransactions>(it => it.IdPedido == Id && it.IdAtendimento == ljvAtendimento.IdAtendimento).FirstOrDefault();
                    // Delete mode removes the row if present and does nothing when it is missing.
                    if (delete)
                    {
                        if (srcSaleRemoteControlTransactions != null)
                        {
                            srcSaleRemoteControlTransactions.Delete(false);
                        }
                    }
                    else
                    {
                        // Otherwise the row is upserted: a missing row is created with both key
                        // columns, then StatusPedido is set and saved.
                        if (srcSaleRemoteControlTransactions == null)
                        {
                            srcSaleRemoteControlTransactions = new SrcSaleRemoteControlTransactions();
                            srcSaleRemoteControlTransactions.IdPedido = Id;
                            srcSaleRemoteControlTransactions.IdAtendimento = ljvAtendimento.IdAtendimento;
                        }
                        // Without an explicit status, the order's current LxStatusPedido is copied
                        // from the order table, so the row mirrors the order at this moment.
                        if (!statusPedido.HasValue)
                        {
                            srcSaleRemoteControlTransactions.StatusPedido = LjvPedidoModel.Query<LjvPedido>(it => it.IdPedido == Id).FirstOrDefault().LxStatusPedido;
                        }
                        else
                        {
                            srcSaleRemoteControlTransactions.StatusPedido = statusPedido.Value;
                        }
                        srcSaleRemoteControlTransactions.Save();
                    }
                }
                catch (Exception)
                {
                    // A failure is retried once with no pause and nothing logged.
                    error = true;
                    result = retryCount <= retryMax;
                    retryCount++;
                }
            } while (error == true && retryCount > 0 && retryCount <= retryMax);
            return result;
        }

        /// <summary>
        /// Seta a messagem de erro de conexão informando quantas tentativas ainda serão feitas
        /// </summary>
        /// <returns></returns>
        public bool SetMessageTry()
        {
            int retryCount = 0;
            int retryMax = 1;
            bool error;
            do
            {
                error = false;
                try
                {
                    // Adds a connection-error message for Id only when none is stored yet, so an
                    // existing message is kept.
                    if(RemoteControlMessagesResultList.Where(it => it.Id == Id).FirstOrDefault() == null)
                    {
                        // With retryMax at 1, the text announces one more attempt; another value
                        // would name the count instead.
                        RemoteControlMessagesResultList.Add(new RemoteControlMessagesControl() { OperationType = this.Operation, Id = Id, MessageWindowEventArgs = new MessageWindowEventArgs() { Message = string.Format("Erro de conexão.\n{0}", retryMax == 1 ? "Será feita mais uma tentativa." : string.Format("Serão feitas mais {0} tentativas.", retryMax)) } });
                        RemoteControlMessagesResultList.Where(it => it.Id == Id).FirstOrDefault();
                    }
                }
                catch (Exception)
                {
                    error = true;
                    retryCount++;
                    Thread.Sleep(500);
                }
            } while (error == true && retryCount > 0 && retryCount <= retryMax);
            // Waits 500 ms and returns true whether or not the add succeeded.
            Thread.Sleep(500);
            return true;
        }

        /// <summary>
        /// Thread que pega e executa as mensagens da execução em outra janela (processo)
        /// </summary>
        public void ProcessInAnotherExecMessages()
        {
            // Runs until TempThread clears GetMessages or aborts the thread; each pass handles at
            // most one message file.
            while (GetMessages == true)
            {
                if (Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Messages\\" + Id.ToString()))
                {
                    // Takes the first *.tms file in path order, so files are replayed in the order
                    // their names sort.
                    var messageFileName = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "Messages\\" + Id.ToString() + "\\", "*.tms").OrderBy(it => it).FirstOrDefault();
                    if (File.Exists(messageFileName))
                    {
                        var message = "";
                        var displayMessageWindowEventArgs = new DisplayMessageWindowEventArgs();
                        // Tries up to five reads 1 ms apart and stops at the first success. If all
                        // five fail, message stays empty and the file is still deleted below.
                        int retryCount = 5;
                        var retryAtual = 1;
                        while (retryAtual <= retryCount)
                        {
                            Thread.Sleep(1);
                            try
                            {
                                message = File.ReadAllText(messageFileName);
                            }
                            catch (Exception)
                            {
                                retryAtual++;
                                continue;
                            }
                            break;
                        }
                        // Deleting the file marks it handled; TempThread waits for the folder to
                        // hold no .tms files before stopping this loop.
                        File.Delete(messageFileName);
                        // The part of the file name from the position At returns for "_" decides
                        // the window: "_message" goes to DisplayMessageWindow, anything else to
                        // the status window.
                        var isDisplayMessageWindow = Path.GetFileNameWithoutExtension(messageFileName).Right(Path.GetFileNameWithoutExtension(messageFileName).Length - Path.GetFileNameWithoutExtension(messageFileName).At("_")) == "_message";
                        // Only text holding both "buttons": and "message": keys, in any case, is
                        // parsed as JSON. Any other text leaves the event args empty, and they are
                        // still shown.
                        if (message.TrimStart().TrimEnd().ToLower().At("\"buttons\":") > -1 && message.TrimStart().TrimEnd().ToLower().At("\"message\":") > -1)
                        {
                            displayMessageWindowEventArgs.LoadPropertiesFromJson(message);
                        }
                        if (isDisplayMessageWindow)
                        {
                            DisplayMessageWindow(displayMessageWindowEventArgs);
                        }
                        else
                        {
                            DisplayStatusWindow(null, displayMessageWindowEventArgs);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In InAnotherExec mode, runs on _SaleRemoteControlThread and starts SaleRemoteExec. It
        /// replays that program's message files while it works, then loads Result.srae into
        /// SaleRemoteControlResult, which releases the waiting request. Only the order and discount
        /// reason reach the program; crmPfj and the other sale options are not forwarded.
        /// </summary>
        public void TempThread(Guid idPedido, short? idMotivoDesconto)
        {
            var puts = new SaleRemoteControlResult() { Resultado = true, MensagemErro = new System.Collections.Generic.List<string>() };
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "Beltaro.OmniPOS.Services.SaleRemoteExec.exe";
            // Passes three quoted arguments: the order Guid, the discount reason or the literal
            // "null", and the database file path.
            myProcess.StartInfo.Arguments = "\"" + idPedido + "\" \"" + (!idMotivoDesconto.HasValue ? "null" : idMotivoDesconto.ToString()) + "\" \"" + OmniConfiguration.DatabaseFile + "\"";
            // Drops a leftover SaleRemote message for this order so polling clients do not read
            // one from an earlier run. The shared list is created if it does not exist yet.
            if (RemoteControlWebApi.RemoteControlMessagesResultList != null)
            {
                var removeMessage = RemoteControlWebApi.RemoteControlMessagesResultList.Where(it => it.OperationType == Beltaro.OmniPOS.ServiceClient.RemoteControl.OperationType.SaleRemote && it.Id == idPedido).FirstOrDefault();
                if (removeMessage != null)
                    RemoteControlWebApi.RemoteControlMessagesResultList.Remove(removeMessage);
            }
            else
                RemoteControlWebApi.RemoteControlMessagesResultList = new List<RemoteControlMessagesControl>();
            // Id must be set before the reader thread starts, because the reader builds the
            // message folder path from Id.
            this.Id = idPedido;
            this.DisplayStatusWindow(null, new DisplayMessageWindowEventArgs() { Message = "Efetuando a venda..." });
            GetMessages = true;
            try
            {
                _ProcessInAnotherExecMessagesThread = new Thread(delegate () { ProcessInAnotherExecMessages(); });
                _ProcessInAnotherExecMessagesThread.Start();
            }
            catch (OutOfMemoryException)
            {
                // If the reader cannot start, the order is unregistered, its files are cleared and
                // a failure is stored, so the waiting request returns.
                RemoveSaleProcess(idPedido);
                ClearMessageFiles(idPedido);
                GetMessages = false;
                this.SaleRemoteControlResult = new SaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { "Erro no serviço. Por favor, tente novamente." } };
                return;
            }
            catch (Exception ex)
            {
                RemoveSaleProcess(idPedido);
                ClearMessageFiles(idPedido);
                GetMessages = false;
                this.SaleRemoteControlResult = new SaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { $"Erro no serviço.\n\n{ex}" } };
                return;
            }
            myProcess.Start();
            // No timeout: polls every 100 ms until the external program writes Result.srae.
            while (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Messages\\" + idPedido.ToString() + "\\Result.srae"))
            {
                Thread.Sleep(100);
            }
            // Then waits until the reader has consumed every remaining .tms file, so messages
            // written just before the result are still shown.
            while (Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "Messages\\" + Id.ToString() + "\\", "*.tms").Count() > 0)
            {
                Thread.Sleep(100);
            }
            // Clearing the flag ends the reader's loop, and Abort stops it if it is still
            // mid-iteration.
            GetMessages = false;
            _ProcessInAnotherExecMessagesThread.Abort();
            // The result is JSON read as UTF-8 and loaded onto puts, which starts as a success
            // with an empty error list.
            var result = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Messages\\" + idPedido.ToString() + "\\Result.srae", System.Text.Encoding.UTF8);
            puts.LoadPropertiesFromJson(result);
            File.Delete(AppDomain.CurrentDomain.BaseDirectory + "Messages\\" + idPedido.ToString() + "\\Result.srae");
            // This non-recursive delete needs the folder to be empty: the result file was removed
            // just above, and the .tms files were drained earlier.
            Directory.Delete(AppDomain.CurrentDomain.BaseDirectory + "Messages\\" + this.Id.ToString());
            // Storing the result last is what ends the wait in SaleRemoteControl.
            this.SaleRemoteControlResult = puts;
        }

        /// <summary>
        /// Limpa os arquivos de mensagens do SaleRemoteControl
        /// </summary>
        /// <param name="idPedido"></param>
        private void ClearMessageFiles(Guid idPedido)
        {
            try
            {
                // Errors are swallowed, so a missing folder simply leaves nothing to clean and is
                // not reported.
                foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Messages\\" + idPedido.ToString() + "\\*.*"))
                {
                    File.Delete(file);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Remove o processo atual do listao de processos da venda
        /// </summary>
        /// <param name="idPedido"></param>
        private void RemoveSaleProcess(Guid idPedido)
        {
            // SaleProcesses is shared static state; it is created empty when null, so later Add
            // calls have a list.
            if (RemoteControlWebApi.SaleProcesses == null)
                RemoteControlWebApi.SaleProcesses = new List<Guid>();
            if (RemoteControlWebApi.SaleProcesses.Count(it => it == idPedido) == 0)
                return;
            // Builds a copy and replaces the static reference, so the original list is not changed
            // while Where enumerates it. For example, [A, B, A] with A removed gives two matches
            // and two Remove calls on the copy, leaving [B].
            var saleProcessesAux = new List<Guid>();
            RemoteControlWebApi.SaleProcesses.ForEach(delegate (Guid saleProcess) { saleProcessesAux.Add(saleProcess); });
            foreach (var saleProcess in RemoteControlWebApi.SaleProcesses.Where(it => it == idPedido))
            {
                saleProcessesAux.Remove(saleProcess);
            }
            RemoteControlWebApi.SaleProcesses = saleProcessesAux;
        }

        public SaleRemoteControlWebApi() : base()
        {
            // Files this controller's messages under SaleRemote.
            this.Operation = Beltaro.OmniPOS.ServiceClient.RemoteControl.OperationType.SaleRemote;
            var saleRe = new SaleRemoteControlClass();
            // The database is opened each time a controller is constructed.
            saleRe.OpenDatabase();
            int executionSaleType = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("MOBILE_EXECUTION_SALE_TYPE", 2, true);
            // Only 1 and 2 are accepted; a stored 3 or 0, for example, falls back to 2, which is
            // InThread.
            executionSaleType = executionSaleType.InList(new int[] { 1, 2 }) ? executionSaleType : 2;
            this.ExecutionSaleType = (ExecutionSaleTypeEnum)(short)executionSaleType;
        }

        /// <summary>
        /// Verifica se a tabela de controle existe. Se não existir ele a cria
        /// </summary>
        /// <returns></returns>
        public bool VerifyIsControlTableExists()
        {
            var result = true;
            // Checks sqlite_master by lower-cased name and creates the table only when it is
            // missing, so repeated calls leave an existing table untouched.
            if (SqliteMasterModel.Query<SqliteMaster>(it => it.Name.ToLower() == "src_sale_remote_control_transactions").Count() == 0)
            {
                try
                {
                    // The composite key (IdPedido, IdAtendimento) allows one row per order and
                    // sale pair, which is how RefreshControlTable looks rows up.
                    DatabaseModel.Connection.Execute(@"CREATE TABLE SRC_Sale_Remote_Control_Transactions
                            (
                                IdPedido        varchar(40)       NOT NULL,
                                IdAtendimento   varchar(40)       NOT NULL,
                                StatusPedido    tinyint           NOT NULL,
                                CONSTRAINT PK_SRC_Sale_Remote_Control_Transactions PRIMARY KEY (IdPedido, IdAtendimento)
                            )");
                } catch (Exception)
                {
                    // A failed CREATE is reported as false without logging.
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Verifica se tem algum atendimento 
        /// </summary>
        /// <param name="idPedido"></param>
        public void VerifyControlTable(Guid idPedido)
        {
            // With the control table inactive, nothing is checked or undone.
            if (!ControlTableActive)
                return;
            try
            {
                // A row here means a sale was recorded for this order in the control table, and
                // only the first such row is handled.
                var srcSaleRemoteControlTransactions = SrcSaleRemoteControlTransactionsModel.Query<SrcSaleRemoteControlTransactions>(it => it.IdPedido == idPedido).FirstOrDefault();
                if (srcSaleRemoteControlTransactions != null)
                {
                    var ljvAtendimento = LjvAtendimentoModel.Query<LjvAtendimento>(it => it.IdAtendimento == srcSaleRemoteControlTransactions.IdAtendimento).FirstOrDefault();
                    if (ljvAtendimento != null)
                    {
                        // UndoSale resolves the order through the inherited Id rather than
                        // idPedido, so Id has to match idPedido for the order reset to reach the
                        // same order.
                        UndoSale(ljvAtendimento);
                    }
                    srcSaleRemoteControlTransactions.Delete(false);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Captura a messagem e a retorna
        /// </summary>
        /// <param name="clear"></param>
        /// <returns></returns>
        [HttpGet]
        public RemoteControlMessagesResult SaleRemoteControlMessages(Guid idPedido, bool clear = false)
        {
            // Forwards to the base message reader with null as the second argument and clear
            // passed through.
            return RemoteControlMessages(idPedido, null, clear);
        }

        [HttpPost]
        public RemoteControlMessagesSetRespResult SaleRemoteControlMessagesSetResp(MessagesSetResp saleRemoteControlMessagesWithAnswer)
        {
            // Forwards the client's answer to a pending message to the base handler, with null as
            // the second argument.
            return RemoteControlMessagesSetResp(saleRemoteControlMessagesWithAnswer, null);
        }

        /// <summary>
        /// Loop flag for ProcessInAnotherExecMessages, set and cleared by TempThread.
        /// </summary>
        public bool GetMessages { get; set; }

        [HttpPost]
        public SaleRemoteControlResult SaleRemoteControl(Guid idPedido, Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj crmPfj, short? idMotivoDesconto = null, bool finalizaVenda = true, string cpfCnpj = "", string email = "", bool desabilitaImpressora = false, bool isFaturamentoAutomatico = false)
        {
            if (ExecutionSaleType == ExecutionSaleTypeEnum.InAnotherExec)
            {
                // Removing the order first keeps it in SaleProcesses only once, even if an earlier
                // run left it there.
                RemoveSaleProcess(idPedido);
                RemoteControlWebApi.SaleProcesses.Add(idPedido);
                ClearMessageFiles(idPedido);
                // Reset before the thread starts; the value TempThread stores ends the loop below.
                this.SaleRemoteControlResult = null;
                try
                {
                    _SaleRemoteControlThread = new Thread(delegate () { TempThread(idPedido, idMotivoDesconto); });
                    _SaleRemoteControlThread.Start();
                }
                catch (OutOfMemoryException)
                {
                    RemoveSaleProcess(idPedido);
                    this.SaleRemoteControlResult = new SaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { "Erro no serviço. Por favor, tente novamente." } };
                    return this.SaleRemoteControlResult;
                }
                catch (Exception ex)
                {
                    RemoveSaleProcess(idPedido);
                    this.SaleRemoteControlResult = new SaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { $"Erro no serviço.\n\n{ex}" } };
                    return this.SaleRemoteControlResult;
                }
                // Polls every 50 ms with no timeout until TempThread stores a result.
                while (this.SaleRemoteControlResult == null)
                {
                    Thread.Sleep(50);
                }
                // The driver thread is aborted once the result is in, and the order leaves
                // SaleProcesses.
                _SaleRemoteControlThread.Abort();
                RemoveSaleProcess(idPedido);
                return this.SaleRemoteControlResult;
            }
            else if (this.ExecutionSaleType == ExecutionSaleTypeEnum.Single)
            {
                // In Single mode the sale runs on the request thread, and the class is disposed
                // before returning.
                using (var saleRemoteControlClass = new SaleRemoteControlClass())
                    this.SaleRemoteControlResult = saleRemoteControlClass.SaleRemoteControl(idPedido, idMotivoDesconto, null, false, crmPfj, finalizaVenda, cpfCnpj, email, desabilitaImpressora, isFaturamentoAutomatico);
                return this.SaleRemoteControlResult;
            }
            else
            {
                // In InThread mode the field is cleared first, so the poll below waits for this
                // run's result and not an earlier one.
                SaleRemoteControlResult = null;
                try
                {
                    _SaleRemoteControlThread = new Thread(delegate () { this.SaleRemoteControlInternal(idPedido, idMotivoDesconto, crmPfj, finalizaVenda, cpfCnpj, email, desabilitaImpressora, isFaturamentoAutomatico); });
                    // The apartment state can only be set on an unstarted thread, so it is set
                    // before Start.
                    _SaleRemoteControlThread.SetApartmentState(ApartmentState.STA);
                    _SaleRemoteControlThread.Start();
                }
                catch (OutOfMemoryException)
                {
                    SaleRemoteControlResult = new SaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { "Erro no serviço. Por favor, tente novamente." } };
                    return SaleRemoteControlResult;
                }
                catch (Exception ex)
                {
                    SaleRemoteControlResult = new SaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { $"Erro no serviço.\n\n{ex}" } };
                    return SaleRemoteControlResult;
                }
                // Polls every 50 ms with no timeout; the worker sets the field on every path.
                while (SaleRemoteControlResult == null)
                {
                    Thread.Sleep(50);
                }
                // The abort comes after the result is read, and SaleRemoteControlInternal's catch
                // filter lets it pass without overwriting that result.
                _SaleRemoteControlThread.Abort();
                return SaleRemoteControlResult;
            }
        }

        [HttpGet]
        public GetSaleListRemoteControlResult GetSaleListRemoteControl(LxStatusAtendimentoEnum statusAtendimento, bool cancelados, Guid idCaixaCtrl, bool justQtde = false)
        {
            // Filters by cash control id and leaves the operator filter null.
            return GetSaleListRemoteControl(statusAtendimento, cancelados, (Guid?)idCaixaCtrl, null, justQtde);
        }

        [HttpGet]
        public GetSaleListRemoteControlResult GetSaleListRemoteControl(LxStatusAtendimentoEnum statusAtendimento, bool cancelados, int idOperadorCaixa, bool justQtde = false)
        {
            // Filters by cash operator and leaves the cash control id null.
            return GetSaleListRemoteControl(statusAtendimento, cancelados, null, (int?)idOperadorCaixa, justQtde);
        }

        public GetSaleListRemoteControlResult GetSaleListRemoteControl(LxStatusAtendimentoEnum statusAtendimento, bool cancelados, Guid? idCaixaCtrl = null, int? idOperadorCaixa = null, bool justQtde = false)
        {
            var result = new GetSaleListRemoteControlResult() { Resultado = true, MensagemErro = new System.Collections.Generic.List<string>() };
            var fileInfo = new FileInfo(OmniConfiguration.DatabaseFile);
            // File.Exists is tested first, so Length is never read on a missing file; a
            // zero-length file also counts as no database.
            if (!File.Exists(OmniConfiguration.DatabaseFile) || fileInfo.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return result;
            }
            OmniServiceBase.OpenConnection();
            List<LjvAtendimento> saleList;
            // The operator filter takes precedence: when idOperadorCaixa has a value, idCaixaCtrl
            // is ignored even if given.
            if (!idOperadorCaixa.HasValue)
                saleList = LjvAtendimento.LoadSaleList(true, statusAtendimento, cancelados, idCaixaCtrl: idCaixaCtrl, loadPgto: true).ToList();
            else
                saleList = LjvAtendimento.LoadSaleList(true, statusAtendimento, cancelados, idOperadorCaixa: idOperadorCaixa, loadPgto: true).ToList();

            var forRemoteControlSales = new List<Beltaro.OmniPOS.ServiceClient.RemoteControl.SaleHeader>();
            saleList.ForEach(delegate (LjvAtendimento saleOrig)
            {
                var saleFinal = new Beltaro.OmniPOS.ServiceClient.RemoteControl.SaleHeader();
                // Copies the sale's properties onto the header, then rebuilds the payment list one
                // payment at a time.
                saleFinal.CopyPropertiesFrom(saleOrig, false);
                saleFinal.Pgtos = new System.Collections.Generic.List<Beltaro.OmniPOS.ServiceClient.RemoteControl.SaleHeaderPgto>();
                foreach (var pgto in saleOrig.LjvAtendimentoPgtoList)
                {
                    var pgtoRetorno = new Beltaro.OmniPOS.ServiceClient.RemoteControl.SaleHeaderPgto();
                    pgtoRetorno.CopyPropertiesFrom(pgto);
                    // Looks up each payment type's description; a type missing from LjvTipoPgto
                    // gets a placeholder instead of failing the list.
                    var ljvTipoPgto = DatabaseModel.Connection.Table<LjvTipoPgto>().FirstOrDefault(it => it.LxIdTipoPgto == pgto.LxIdTipoPgto);
                    pgtoRetorno.DescTipoPgto = ljvTipoPgto == null ? "**** Não encontrado ****" : ljvTipoPgto.DescTipoPgto;
                    saleFinal.Pgtos.Add(pgtoRetorno);
                }
                forRemoteControlSales.Add(saleFinal);
            });
            // With justQtde only the count is returned; for example, three sales give QtdeVendas 3
            // and no SaleList.
            if (!justQtde)
                result.SaleList = forRemoteControlSales;
            result.QtdeVendas = forRemoteControlSales.Count();
            return result;
        }


        public GetSaleRemoteControlResult GetSaleRemoteControl(Guid idAtendimento)
        {
            var result = new GetSaleRemoteControlResult() { Resultado = true, MensagemErro = new System.Collections.Generic.List<string>() };
            var fileInfo = new FileInfo(OmniConfiguration.DatabaseFile);
            if (!File.Exists(OmniConfiguration.DatabaseFile) || fileInfo.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return result;
            }
            // Uses the same database check as the list; load errors below come back as a failed
            // result carrying the complete exception message.
            OmniServiceBase.OpenConnection();
            try
            {
                result.Sale = LjvAtendimento.LoadSale(idAtendimento, null, true);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro.Add(ex.GetCompleteExceptionMessage());
            }
            return result;
        }

        /// <summary>
        /// Worker body for cancellations: it stores either the cancel result or a failure built
        /// from the exception. ThreadAbortException is excluded so the abort after the wait cannot
        /// replace the stored result.
        /// </summary>
        public void CancelSaleRemoteControlThread(Guid idAtendimento, short? idMotivoCancelamento, bool desabilitaImpressora = false)
        {
            try
            {
                using (var saleRemoteControlClass = new SaleRemoteControlClass())
                    this.CancelSaleRemoteControlResult = saleRemoteControlClass.CancelSaleRemoteControl(idAtendimento, idMotivoCancelamento, desabilitaImpressora);
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                this.CancelSaleRemoteControlResult = new CancelSaleRemoteControlResult() { Resultado = false, MensagemErro = new System.Collections.Generic.List<string>() { $"Erro no serviço.\n\n{ex}" } };
            }
        }

        [HttpGet]
        public CancelSaleRemoteControlResult CancelSaleRemote(Guid idAtendimento)
        {
            // Passes no cancellation reason and leaves the printer enabled.
            return CancelSaleRemote(idAtendimento, null);
        }


        [HttpGet]
        public CancelSaleRemoteControlResult CancelSaleRemote(Guid idAtendimento, short? idMotivoCancelamento, bool desabilitaImpressora = false)
        {
            // In Single mode the cancel runs here and returns at once.
            if (ExecutionSaleType == ExecutionSaleTypeEnum.Single)
            {
                using (var saleRemoteControlClass = new SaleRemoteControlClass())
                    this.CancelSaleRemoteControlResult = saleRemoteControlClass.CancelSaleRemoteControl(idAtendimento, idMotivoCancelamento, desabilitaImpressora);
                return this.CancelSaleRemoteControlResult;
            }
            // Reset before Start, like the sale path; the wait has no timeout.
            this.CancelSaleRemoteControlResult = null;
            // Every mode other than Single, InAnotherExec included, runs the cancel on a worker
            // thread in this process, not in the external program.
            _CancelSaleRemoteControlThread = new Thread(delegate () { CancelSaleRemoteControlThread(idAtendimento, idMotivoCancelamento, desabilitaImpressora); });
            _CancelSaleRemoteControlThread.Start();
            while (this.CancelSaleRemoteControlResult == null)
            {
                Thread.Sleep(50);
            }
            // The abort follows once the result has been read.
            _CancelSaleRemoteControlThread.Abort();
            return this.CancelSaleRemoteControlResult;
        }

        [HttpPost]
        public SaleIncluirConsentimentoResult IncluirFinalidadeConsentimentoUX(List<Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.LGPDConsentimentosUX.IncluiConsentimentoUXRequest> incluiConsentimento)
        {
            SaleIncluirConsentimentoResult result = new SaleIncluirConsentimentoResult();
            // The client is created through BeltaroActivator and disposed after the single call,
            // and its reply is wrapped in the result.
            using (var OmniClient = Beltaro.OmniPOS.BeltaroActivator.CreateInstance<Beltaro.OmniPOS.ServiceClient.OmniClient>())
            {
                result.result = OmniClient.IncluirFinalidadeConsentimentoUX(incluiConsentimento);
            }
            return result;
        }

        [HttpGet]
        public Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse.ResponseTokenUXOneTrust ConsultarConfiguracaoTokenOneTrust(int grupo, string chave)
        {
            // The empty instance is replaced by the client's reply; grupo and chave are passed
            // through unchanged.
            Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse.ResponseTokenUXOneTrust result = new Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse.ResponseTokenUXOneTrust();
            using (var OmniClient = Beltaro.OmniPOS.BeltaroActivator.CreateInstance<Beltaro.OmniPOS.ServiceClient.OmniClient>())
            {
                result = OmniClient.ConsultarConfiguracaoTokenOneTrust(grupo, chave);
            }
            return result;
        }
    }
}
