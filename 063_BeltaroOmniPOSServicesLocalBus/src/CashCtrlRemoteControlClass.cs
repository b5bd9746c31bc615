/*
 * Opens and closes a point-of-sale cash period (a caixa control record) for an operator when
 * driven remotely, and returns result objects that carry success, error messages and, when
 * closing, a list of payments to count. Both entry points first drop a pending
 * beginning-of-processing entry from the shared
 * RemoteControlWebApi.RemoteControlMessagesResultList, creating the list if it is null. They then
 * open the database through the base class and check the configured parameters and salesman
 * records. Only after that do they hand the work to a TerminalManager. TerminalManager messages go
 * to a CashCtrlRemoteControlWebApi, and when the manager fails, the method returns that object's
 * last error instead of its own result.
 */
#region Usings

using System;
using System.Linq;
using System.Collections.Generic;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;
using static Beltaro.OmniPOS.CashManagement.Business.TerminalManager;

#endregion

namespace Beltaro.OmniPOS.Services.LocalBus
{
    /// <summary>
    /// Builds on RemoteControlClass, whose OpenDatabase result is copied into each result object
    /// before any business check runs.
    /// </summary>
    public class CashCtrlRemoteControlClass : RemoteControlClass
    {
        #region Métodos públicos

        #region Abertura de CTRL (caixa)

        /// <summary>
        /// Abertura do terminal (novo CTRL - caixa)
        /// </summary>
        public OpenTerminalRemoteControlResult OpenTerminalRemoteControl(int? terminalManagerId, int cashOperatorId, bool indicaSelfCheckout = false)
        {
            // Prefix added to every error message this method adds, so callers can tell which
            // operation failed.
            string msgInicial = "Erro abrindo terminal.\n\n";
            // Stays Guid.Empty, so the cleanup below only matches pending entries whose Id is
            // empty and that belong to this operator.
            Guid id = Guid.Empty;
            // XOR with true negates the flag, so a call is treated as either PDV or self-checkout,
            // never both.
            bool indicaPdv = indicaSelfCheckout ^ true;

            #region Excluir operação de RemoteControlWebApi.RemoteControlMessagesResultList (de outro caixa)

            if (RemoteControlWebApi.RemoteControlMessagesResultList != null)
            {
                // FirstOrDefault means at most one matching pending entry is removed per call,
                // even if duplicates exist.
                var item = RemoteControlWebApi.RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == OperationType.BeginningOfProcessing && it.Id == id && it.IdOperadorCaixa == cashOperatorId);
                if (item != null)
                    RemoteControlWebApi.RemoteControlMessagesResultList.Remove(item);
            }
            else
            {
                // The list is static state shared across calls, so it is created here when absent
                // rather than assumed to exist.
                RemoteControlWebApi.RemoteControlMessagesResultList = new List<RemoteControlMessagesControl>();
            }

            #endregion

            OpenTerminalRemoteControlResult result = new OpenTerminalRemoteControlResult();
            // Copies Resultado and MensagemErro from the database-open result, so a connection
            // failure comes back with the same shape as a business error.
            result.CopyPropertiesFrom(base.OpenDatabase(msgInicial));
            if (!result.Resultado)
                return result;

            // A self-checkout open is refused unless SELFCHECKOUT_ABRIR_FECHAR_CAIXA_AUTO is on.
            if (indicaSelfCheckout && !Parameter.GetParameter<bool>("SELFCHECKOUT_ABRIR_FECHAR_CAIXA_AUTO", false, true))
            {
                result.Resultado = false;
                result.MensagemErro.Add(msgInicial + $"Não é permitido abrir o caixa do Self-Checkout automaticamente.");
                return result;
            }

            var salesmen = LjvVendedor.GetStoreSalesmen();
            // The operator must be one of the store's salesmen; an unknown id stops here before
            // any period is touched.
            LjvVendedor cashOperator = salesmen.FirstOrDefault(it => it.IdVendedor == cashOperatorId);
            if (cashOperator == null)
            {
                result.Resultado = false;
                result.MensagemErro.Add(msgInicial + $"O idendificador de vendedor \"{cashOperatorId}\" não foi encontrado.");
                return result;
            }

            CashCtrlRemoteControlWebApi webApi = new CashCtrlRemoteControlWebApi();
            webApi.Id = Guid.Empty;
            webApi.IdInt = cashOperatorId;

            #region Verifica XIdTerminalGerenteGeral

            // The manager check applies only to PDV opens; self-checkout skips it even when
            // SOLICITA_GERENTE_PERIODO is on.
            if (Parameter.GetParameter<bool>("SOLICITA_GERENTE_PERIODO") && !indicaSelfCheckout)
            {
                if (terminalManagerId == null)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add(msgInicial + $"O parâmetro \"SOLICITA_GERENTE_PERIODO\" está ligado. É preciso que o \"Id\" do gerente seja passado na abertura do terminal.");
                    return result;
                }
                // The variable is reused and now holds the manager record, not the operator.
                cashOperator = salesmen.FirstOrDefault(it => it.IdVendedor == terminalManagerId);
                if (cashOperator == null || !cashOperator.IndicaGerente)
                {
                    result.Resultado = false;
                    // For a found but non-manager salesman, the message shows code and name
                    // trimmed on both sides, for example "12 - Ana".
                    result.MensagemErro.Add(msgInicial + (cashOperator == null ? $"O idendificador de gerente \"{terminalManagerId}\" não foi encontrado." : $"O vendedor \"{cashOperator.CodVendedor.TrimStart().TrimEnd() + " - " + cashOperator.NomeVendedor.TrimStart().TrimEnd()}\" não está configurado como gerente."));
                    return result;
                }
            }

            #endregion

            #region Busca último caixa aberto

            // Today's date, without a time part, is the key used to tell today's control record
            // from earlier ones.
            DateTime dtCtrl = DateTime.Today;

            //caixa fechado
            Decimal valorSaldoData = 0;
            bool? permiteSaldoUltimoPeriodoFechado = true;

            var terminalId = Parameter.GetParameter<int>("ID_TERMINAL");
            // Keeps only open periods whose control record is dated today for this operator and
            // terminal type.
            var caixasAbertos = LjvCaixaCtrl.GetOpenedPeriods(indicaPdv, cashOperatorId, indicaSelfCheckout).Where(it => it.LjvCtrlRef.DataCtrl == dtCtrl);
            if (caixasAbertos.Count() == 0)
            {
                // With nothing open today, this picks the control record with the latest date
                // other than today.
                LjvCtrl ctrl = LjvCtrl.Query<LjvCtrl>(it => it.DataCtrl != dtCtrl).OrderByDescending(it => it.DataCtrl).FirstOrDefault();
                if (ctrl != null)
                {
                    // LastOrDefault picks the last period recorded for this terminal (ID_TERMINAL)
                    // within that control record.
                    LjvCaixaCtrl caixa = ctrl.LjvCaixaCtrlList.LastOrDefault(it => it.IdTerminal == terminalId);
                    if (ctrl != null && caixa != null)
                    {
                        LjvCaixaFechamento recebimento = caixa.LjvCaixaFechamentoList.Where(it => it.LxIdTipoPgto == (byte)LxTipoPgtoEnum.Dinheiro).LastOrDefault();
                        // The balance is the calculated amount of the last cash-type closing line,
                        // and null counts as 0; for example, closing lines of 150 then 80 in cash
                        // give 80.
                        if (recebimento != null)
                            valorSaldoData = caixa.LjvCaixaFechamentoList.Where(it => it.LxIdTipoPgto == (byte)LxTipoPgtoEnum.Dinheiro).Last().ValorCalculado ?? 0;
                        else
                            valorSaldoData = 0;
                    }
                    else
                    {
                        valorSaldoData = 0;
                    }
                }
                else
                {
                    valorSaldoData = 0;
                }
            }
            else
            {
                //caixa aberto
                LjvCtrl ctrl = LjvCtrl.Query<LjvCtrl>(it => it.DataCtrl == dtCtrl).OrderByDescending(it => it.DataCtrl).FirstOrDefault();
                // This branch repeats the same lookup but on today's control record.
                if (ctrl != null)
                {
                    LjvCaixaCtrl caixa = ctrl.LjvCaixaCtrlList.LastOrDefault(it => it.IdTerminal == terminalId);
                    if (ctrl != null && caixa != null)
                    {
                        LjvCaixaFechamento recebimento = caixa.LjvCaixaFechamentoList.Where(it => it.LxIdTipoPgto == (byte)LxTipoPgtoEnum.Dinheiro).LastOrDefault();
                        if (recebimento != null)
                            valorSaldoData = caixa.LjvCaixaFechamentoList.Where(it => it.LxIdTipoPgto == (byte)LxTipoPgtoEnum.Dinheiro).Last().ValorCalculado ?? 0;
                        else
                            valorSaldoData = 0;
                    }
                    else
                    {
                        valorSaldoData = 0;
                    }
                }
                else
                {
                    valorSaldoData = 0;
                }
            }

            #endregion

            #region Abre o terminal

            //só configura se é necessário solicitar ou não o saldo do caixa
            if (Parameter.GetParameter<bool>("SOLICITA_SALDO_CAIXA"))
            {
                // Applies only when SOLICITA_SALDO_CAIXA is on; then PERMITE_ULTIMO_SALDO_CAIXA
                // replaces the default of true.
                bool permiteSaldo = Parameter.GetParameter<bool>("PERMITE_ULTIMO_SALDO_CAIXA");
                if(permiteSaldoUltimoPeriodoFechado != permiteSaldo)
                    permiteSaldoUltimoPeriodoFechado = permiteSaldo;
            }

            // Shows a status message through the web API object before the terminal manager starts
            // work.
            webApi.DisplayStatusWindow(null, new DisplayMessageWindowEventArgs() { Message = "Efetuando abertura do terminal." });
            TerminalManager terminalManager = new TerminalManager();
            // These subscriptions route the manager's messages into webApi, which is where
            // GetOpenTerminalRemoteControlLastError reads the failure from.
            terminalManager.DisplayMessageWindow += webApi.DisplayMessageWindow;
            terminalManager.DisplayStatusWindow += webApi.DisplayStatusWindow;
            // A null manager id is passed as 0, which is what happens when
            // SOLICITA_GERENTE_PERIODO is off or the open is a self-checkout.
            if (!terminalManager.OpenTerminal(terminalManagerId ?? 0, cashOperatorId, indicaPdv, indicaSelfCheckout))
                return webApi.GetOpenTerminalRemoteControlLastError();

            result.Resultado = true;
            result.IdCaixaCtrl = terminalManager.IdCaixaCtrl;
            // On success MensagemErro is set to null instead of an empty list, so callers must
            // check for null before reading messages.
            result.MensagemErro = null;
            return result;

            #endregion
        }

        #endregion

        #region Fechamento de CTRL (caixa)

        /// <summary>
        /// Fechamento do terminal (novo CTRL - caixa)
        /// </summary>
        public CloseTerminalRemoteControlResult CloseTerminalRemoteControl(Guid? idCaixaCtrl, int? idOperadorCaixa, ObservableCollection<PeriodPayments> cashBalanceList, bool indicaSelfCheckout = false)
        {
            // Passing a null ref object selects the real closing path rather than the sales-check
            // path.
            HasSaleTerminalRemoteControlResult nullHasSaleTerminalRemoteControlResult = null;
            return CloseTerminalRemoteControl(idCaixaCtrl, idOperadorCaixa, cashBalanceList, ref nullHasSaleTerminalRemoteControlResult, indicaSelfCheckout);
        }

        /// <summary>
        /// Fechamento do terminal (novo CTRL - caixa)
        /// </summary>
        public CloseTerminalRemoteControlResult CloseTerminalRemoteControl(Guid? idCaixaCtrl, int? idOperadorCaixa, ObservableCollection<PeriodPayments> cashBalanceList, ref HasSaleTerminalRemoteControlResult hasSaleTerminalRemoteControlResult, bool indicaSelfCheckout = false)
        {
            // A non-null ref object means the caller only wants to know whether the period has
            // sales, and the error prefix says so.
            string msgInicial = hasSaleTerminalRemoteControlResult != null ? "Erro verificando movimento de vendas.\n\n" : "Erro fechando o caixa.\n\n";
            bool indicaPdv = indicaSelfCheckout ^ true;

            #region Excluir operação de RemoteControlWebApi.RemoteControlMessagesResultList (de outro caixa)

            if (RemoteControlWebApi.RemoteControlMessagesResultList != null)
            {
                // Here the pending entry is matched by the cash-control id alone, not by operator.
                var item = RemoteControlWebApi.RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == OperationType.BeginningOfProcessing && it.Id == idCaixaCtrl);
                if (item != null)
                    RemoteControlWebApi.RemoteControlMessagesResultList.Remove(item);
            }
            else
            {
                RemoteControlWebApi.RemoteControlMessagesResultList = new List<RemoteControlMessagesControl>();
            }

            #endregion

            CloseTerminalRemoteControlResult result = new CloseTerminalRemoteControlResult();
            result.CopyPropertiesFrom(base.OpenDatabase(msgInicial));
            if (!result.Resultado)
                return result;

            // Same self-checkout parameter gate as the open.
            if (indicaSelfCheckout && !Parameter.GetParameter<bool>("SELFCHECKOUT_ABRIR_FECHAR_CAIXA_AUTO", false, true))
            {
                result.Resultado = false;
                result.MensagemErro.Add(msgInicial + $"Não é permitido abrir o caixa do Self-Checkout automaticamente.");
                return result;
            }


            LjvCaixaCtrl ljvCaixaCtrl;
            // Without an id, this takes the operator's open periods ordered by closing time and
            // picks the first; a null operator is passed as -1.
            if (idCaixaCtrl == null)
                ljvCaixaCtrl = LjvCaixaCtrl.GetOpenedPeriods(indicaPdv, idOperadorCaixa ?? -1, indicaSelfCheckout).OrderBy(it => it.DataHoraFechamento).FirstOrDefault();
            else
                ljvCaixaCtrl = LjvCaixaCtrl.Query<LjvCaixaCtrl>(it => it.IdCaixaCtrl == idCaixaCtrl).FirstOrDefault();
            // If an operator id was given but no salesman matched it, the error says the operator
            // is not registered. Otherwise it says no period exists, and the name may be empty.
            if (ljvCaixaCtrl == null)
            {
                string cashOperatorName = null;
                if (idOperadorCaixa != null)
                {
                    var cashOperator = LjvVendedor.GetStoreSalesmen().FirstOrDefault(it => it.IdVendedor == idOperadorCaixa);
                    if (cashOperator != null)
                        cashOperatorName = cashOperator.CodVendedor.TrimStart().TrimEnd() + " - " + cashOperator.NomeVendedor.TrimStart().TrimEnd();
                }
                result.Resultado = false;
                result.MensagemErro.Add(msgInicial + (idOperadorCaixa != null && cashOperatorName == null ? $"Operador com o identificador \"{idOperadorCaixa}\" não está cadastrado." : $"Não existe caixa para o operador \"{cashOperatorName}\"."));
                return result;
            }

            var cashOperator2 = LjvVendedor.GetStoreSalesmen().FirstOrDefault(it => it.IdVendedor == ljvCaixaCtrl.IdOperadorCaixa);
            // A period that already has a closing time cannot be closed again.
            if (ljvCaixaCtrl.DataHoraFechamento != null)
            {
                result.Resultado = false;
                result.MensagemErro.Add(msgInicial + $"O caixa do operador {(cashOperator2 == null ? "" : "\"" + cashOperator2.CodVendedor.TrimStart().TrimEnd() + " - " + cashOperator2.NomeVendedor.TrimStart().TrimEnd() + "\" ")}já foi fechado.");
                return result;
            }

            result.Resultado = true;
            // In sales-check mode the answer is written into the ref object (HasSale is true when
            // any period payment exists, plus the open time) and the method returns null.
            if (hasSaleTerminalRemoteControlResult != null)
            {
                hasSaleTerminalRemoteControlResult.Resultado = true;
                hasSaleTerminalRemoteControlResult.HasSale = PeriodPayments.GetPeriodPayments(ljvCaixaCtrl.IdCaixaCtrl, true).Count > 0;
                hasSaleTerminalRemoteControlResult.OpenDateTime = ljvCaixaCtrl.DataHoraAbertura;
                return null;
            }
            CashCtrlRemoteControlWebApi webApi = new CashCtrlRemoteControlWebApi();
            webApi.Id = ljvCaixaCtrl.IdCaixaCtrl;

            TerminalManager terminalClosing = new TerminalManager();
            terminalClosing.TerminalClosing += TerminalManager_TerminalClosing;
            // Conference counting applies only when CAIXA_FECHAMENTO_CONFERENCIA is on and the
            // caller is not a self-checkout.
            if (Parameter.GetParameter<bool>("CAIXA_FECHAMENTO_CONFERENCIA", false, true) && !indicaSelfCheckout)
            {
                if (cashBalanceList == null)
                {
                    // On a first call with no counted list, the period's payments come back in
                    // ListaConferencia with Resultado true and nothing closed. The caller fills in
                    // the counted values and calls again.
                    result.ListaConferencia = PeriodPayments.GetPeriodPayments(ljvCaixaCtrl.IdCaixaCtrl, true).ToList();
                    if (result.ListaConferencia.Count > 0)
                        return result;
                    // Reached only when the period has no payments, so closing goes ahead with an
                    // empty list.
                    cashBalanceList = cashBalanceList ?? new ObservableCollection<PeriodPayments>();
                }

                foreach (PeriodPayments item in cashBalanceList)
                {
                    // Every line whose expected and informed values differ needs a justification;
                    // for example, Valor 100 against ValorInformado 95 with a blank Justificativa
                    // fails the whole close.
                    if (item.Valor != item.ValorInformado && string.IsNullOrWhiteSpace(item.Justificativa))
                    {
                        result.Resultado = false;
                        result.MensagemErro.Add(msgInicial + "Todos os tipos com divergência precisam de justificativa.");
                        return result;
                    }
                }
            }
            // On failure the handler is detached and the error comes from webApi; on success the
            // result built above, with Resultado true, is returned.
            if (!terminalClosing.CloseTerminal(ljvCaixaCtrl.IdCaixaCtrl, cashBalanceList, indicaSelfCheckout))
            {
                terminalClosing.TerminalClosing -= TerminalManager_TerminalClosing;
                return webApi.GetCloseTerminalRemoteControlLastError();
            }

            return result;
        }

        #endregion

        #endregion

        /// <summary>
        /// Attached to the closing manager's TerminalClosing event; it takes no action on the
        /// event.
        /// </summary>
        private void TerminalManager_TerminalClosing(object sender, TerminalClosingEventArgs e)
        {
        }

        /// <summary>
        /// Virtual so subclasses can release resources; this class holds none and does nothing
        /// here.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
