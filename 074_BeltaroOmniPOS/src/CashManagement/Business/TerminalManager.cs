using System;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// The store's day control and the terminal's register periods: their status and the cash in
    /// the drawer.
    /// </summary>
    public class TerminalManager
    {
        /// <summary>Raised while a period is being closed, before its closing is saved.</summary>
        public event EventHandler<TerminalClosingEventArgs> TerminalClosing;

        public class TerminalClosingEventArgs : EventArgs
        {
            public Guid IdCaixaCtrl { get; set; }
        }

        /// <summary>The terminal's fiscal printer, which the main window hands on.</summary>
        public Beltaro.OmniPOS.FiscalPrinter.FiscalPrinterBase FiscalPrinter { get; set; }

        /// <summary>Messages for the operator (a refusal) and the progress of an opening or closing.</summary>
        public event BindableBase.DisplayMessageFunc DisplayMessageWindow;
        public event EventHandler<DisplayMessageWindowEventArgs> DisplayStatusWindow;

        /// <summary>The period the last OpenTerminal opened.</summary>
        public Guid IdCaixaCtrl { get; private set; }

        private void OnDisplayMessageWindow(string message)
        {
            DisplayMessageWindow?.Invoke(new DisplayMessageWindowEventArgs { Message = message, Image = MessageWindowImage.Warning });
        }

        private void OnDisplayStatusWindow(string message)
        {
            DisplayStatusWindow?.Invoke(this, message == null ? null : new DisplayMessageWindowEventArgs { Message = message });
        }

        /// <summary>
        /// Opens a period of this terminal (ID_LOJA, ID_TERMINAL) for the cash operator, under the
        /// manager: the store's control of today is opened first when there is none. Refused when
        /// the store's day is closed or the terminal already has an open period.
        /// </summary>
        public bool OpenTerminal(int idGerente, int idOperadorCaixa, bool indicaPdv, bool indicaSelfCheckout = false)
        {
            var idLoja = Parameter.GetParameter<int>("ID_LOJA");
            var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");
            var today = DateTime.Today;
            var ctrl = LjvCtrl.Query<LjvCtrl>(it => it.IdLoja == idLoja && it.DataCtrl == today).FirstOrDefault();
            if (ctrl != null && ctrl.LxStatusOperacao != (byte)LxStatusOperacaoEnum.LojaAberta)
            {
                OnDisplayMessageWindow("O movimento da loja deste dia já foi fechado.");
                return false;
            }
            if (ctrl != null && ctrl.LjvCaixaCtrlList.Any(it => it.IdTerminal == idTerminal && it.DataHoraFechamento == null))
            {
                OnDisplayMessageWindow("O terminal já está aberto.");
                return false;
            }

            OnDisplayStatusWindow("Abrindo o terminal.");
            if (ctrl == null)
            {
                ctrl = new LjvCtrl
                {
                    IdControle = Guid.NewGuid(),
                    IdLoja = idLoja,
                    IdFilialPfj = Parameter.GetParameter<int>("ID_FILIAL_PFJ", 0),
                    IdGerenteLoja = idGerente,
                    DataCtrl = today,
                    LxStatusOperacao = (byte)LxStatusOperacaoEnum.LojaAberta
                };
            }
            var period = new LjvCaixaCtrl
            {
                IdCaixaCtrl = Guid.NewGuid(),
                IdControle = ctrl.IdControle,
                IdTerminal = idTerminal,
                IdOperadorCaixa = idOperadorCaixa,
                IdGerentePeriodo = idGerente,
                DataHoraAbertura = DateTime.Now
            };
            ctrl.LjvCaixaCtrlList.Add(period);
            var saved = ctrl.Save();
            OnDisplayStatusWindow(null);
            if (!saved)
            {
                OnDisplayMessageWindow("Não foi possível gravar a abertura do terminal.");
                return false;
            }
            IdCaixaCtrl = period.IdCaixaCtrl;
            return true;
        }

        /// <summary>
        /// Closes the period: one closing row per payment type, the computed value beside the one
        /// counted (the period's own payments when no list is given), and the closing time.
        /// Refused when the period is unknown or already closed.
        /// </summary>
        public bool CloseTerminal(Guid idCaixaCtrl, ObservableCollection<PeriodPayments> cashBalanceList, bool indicaSelfCheckout = false)
        {
            var period = LjvCaixaCtrl.Query<LjvCaixaCtrl>(it => it.IdCaixaCtrl == idCaixaCtrl).FirstOrDefault();
            if (period == null || period.DataHoraFechamento != null)
            {
                OnDisplayMessageWindow(period == null ? "O período do terminal não foi encontrado." : "O terminal já foi fechado.");
                return false;
            }

            OnDisplayStatusWindow("Fechando o terminal.");
            TerminalClosing?.Invoke(this, new TerminalClosingEventArgs { IdCaixaCtrl = idCaixaCtrl });
            foreach (var payment in cashBalanceList ?? PeriodPayments.GetPeriodPayments(idCaixaCtrl, true))
            {
                period.LjvCaixaFechamentoList.Add(new LjvCaixaFechamento
                {
                    IdCaixaFechamento = Guid.NewGuid(),
                    IdCaixaCtrl = idCaixaCtrl,
                    LxIdTipoPgto = payment.LxIdTipoPgto,
                    ValorCalculado = payment.Valor,
                    ValorFechamento = cashBalanceList == null ? payment.Valor : payment.ValorInformado,
                    Justificativa = payment.Justificativa
                });
            }
            period.DataHoraFechamento = DateTime.Now;
            var saved = period.Save();
            OnDisplayStatusWindow(null);
            return saved;
        }

        /// <summary>
        /// The status on the date: the store's control of that day (LJV_CTRL) and the terminal's
        /// latest period in it, open while it has no closing time; null when the store has no
        /// control on that day.
        /// </summary>
        public TerminalStatus GetTerminalStatus(int idLoja, int idTerminal, DateTime sysDate)
        {
            var date = sysDate.Date;
            var ctrl = LjvCtrl.Query<LjvCtrl>(it => it.IdLoja == idLoja && it.DataCtrl == date).FirstOrDefault();
            if (ctrl == null)
                return null;

            var status = new TerminalStatus
            {
                IdControle = ctrl.IdControle,
                IdGerenteLoja = ctrl.IdGerenteLoja,
                StatusOperacaoLoja = (LxStatusOperacaoEnum)ctrl.LxStatusOperacao,
                StatusOperacaoTerminal = LxStatusTerminalEnum.TerminalFechado
            };

            var period = ctrl.LjvCaixaCtrlList.Where(it => it.IdTerminal == idTerminal).OrderBy(it => it.DataHoraAbertura).LastOrDefault();
            if (period != null)
            {
                status.IdCaixaCtrl = period.IdCaixaCtrl;
                status.IdGerentePeriodo = period.IdGerentePeriodo;
                status.IdOperadorCaixa = period.IdOperadorCaixa;
                status.IdOperadorCaixaLoja = period.IdOperadorCaixa;
                status.DataHoraAberturaTerminal = period.DataHoraAbertura;
                status.DataHoraFechamentoTerminal = period.DataHoraFechamento;
                status.StatusOperacaoTerminal = period.DataHoraFechamento == null ? LxStatusTerminalEnum.TerminalAberto : LxStatusTerminalEnum.TerminalFechado;
            }
            return status;
        }

        /// <summary>
        /// The status on the date; with verificaDataAnterior, when the store has no control on that
        /// date, the status in its latest earlier control (a day not yet closed).
        /// </summary>
        public TerminalStatus GetTerminalStatus(int idLoja, int idTerminal, DateTime sysDate, bool verificaDataAnterior)
        {
            var status = GetTerminalStatus(idLoja, idTerminal, sysDate);
            if (status != null || !verificaDataAnterior)
                return status;
            var date = sysDate.Date;
            var previous = LjvCtrl.Query<LjvCtrl>(it => it.IdLoja == idLoja && it.DataCtrl < date).OrderBy(it => it.DataCtrl).LastOrDefault();
            return previous == null ? null : GetTerminalStatus(idLoja, idTerminal, previous.DataCtrl);
        }

        /// <summary>
        /// The status on the date (the earlier control's too with isControlStatusAvailable, which
        /// the remote control passes as verificaDataAnterior); with idVendedor, the period of that
        /// cash operator instead of the terminal's latest. A self-checkout or return asks the same.
        /// </summary>
        public TerminalStatus GetTerminalStatus(int idLoja, int idTerminal, DateTime sysDate, int? idVendedor = null, bool isControlStatusAvailable = false, bool isDevolucao = false)
        {
            var status = GetTerminalStatus(idLoja, idTerminal, sysDate, isControlStatusAvailable);
            if (status == null || !idVendedor.HasValue || status.IdOperadorCaixa == idVendedor)
                return status;
            var idControle = status.IdControle;
            var period = LjvCaixaCtrl.Query<LjvCaixaCtrl>(it => it.IdControle == idControle && it.IdTerminal == idTerminal && it.IdOperadorCaixa == idVendedor.Value)
                                     .OrderBy(it => it.DataHoraAbertura).LastOrDefault();
            status.IdCaixaCtrl = period?.IdCaixaCtrl;
            status.IdGerentePeriodo = period?.IdGerentePeriodo;
            status.IdOperadorCaixa = period?.IdOperadorCaixa;
            status.IdOperadorCaixaLoja = period?.IdOperadorCaixa;
            status.DataHoraAberturaTerminal = period?.DataHoraAbertura;
            status.DataHoraFechamentoTerminal = period?.DataHoraFechamento;
            status.StatusOperacaoTerminal = period != null && period.DataHoraFechamento == null ? LxStatusTerminalEnum.TerminalAberto : LxStatusTerminalEnum.TerminalFechado;
            return status;
        }

        public TerminalStatus GetTerminalStatus(int idLoja, int idTerminal, DateTime sysDate, bool verificaDataAnterior, bool indicaSelfCheckout)
        {
            return GetTerminalStatus(idLoja, idTerminal, sysDate, null, verificaDataAnterior, indicaSelfCheckout);
        }

        /// <summary>
        /// Cash in the period's drawer: the cash payments of its sales that were not cancelled, plus
        /// its cash entries that were not cancelled, withdrawals (the entry type's IndicaSaida)
        /// subtracted.
        /// </summary>
        public static decimal GetCashBalance(Guid idCaixaCtrl)
        {
            var sales = LjvAtendimento.Query<LjvAtendimento>(it => it.IdCaixaCtrl == idCaixaCtrl && !it.AtendimentoCancelado).Select(it => it.IdAtendimento).ToList();
            var payments = LjvAtendimentoPgto.Query<LjvAtendimentoPgto>(it => it.LxIdTipoPgto == (byte)LxTipoPgtoEnum.Dinheiro)
                                             .Where(it => sales.Contains(it.IdAtendimento))
                                             .Sum(it => it.Valor ?? 0);

            var entries = LjvCaixaLancamento.Query<LjvCaixaLancamento>(it => it.IdCaixaCtrl == idCaixaCtrl && !it.Cancelado)
                                            .Sum(it => (it.LjvLancamentoTipoRef != null && it.LjvLancamentoTipoRef.IndicaSaida ? -1 : 1) * (it.Valor ?? 0));

            return payments + entries;
        }

        /// <summary>
        /// The status on the date of the operator's own period on the terminal (the self-checkout
        /// and mobile operators each have one): as the status of the terminal, with the latest
        /// period of idVendedor in the store's control instead of the terminal's latest.
        /// </summary>
        public TerminalStatus GetTerminalStatus(int idLoja, int idTerminal, DateTime sysDate, int idVendedor, bool verificaDataAnterior)
        {
            var status = GetTerminalStatus(idLoja, idTerminal, sysDate, verificaDataAnterior);
            if (status == null || status.IdControle == null)
                return status;

            var idControle = status.IdControle.Value;
            var period = LjvCaixaCtrl.Query<LjvCaixaCtrl>(it => it.IdControle == idControle && it.IdTerminal == idTerminal && it.IdOperadorCaixa == idVendedor)
                                     .OrderBy(it => it.DataHoraAbertura).LastOrDefault();

            status.IdCaixaCtrl = period?.IdCaixaCtrl;
            status.IdGerentePeriodo = period?.IdGerentePeriodo;
            status.IdOperadorCaixa = period?.IdOperadorCaixa;
            status.IdOperadorCaixaLoja = period?.IdOperadorCaixa;
            status.DataHoraAberturaTerminal = period?.DataHoraAbertura;
            status.DataHoraFechamentoTerminal = period?.DataHoraFechamento;
            status.StatusOperacaoTerminal = period != null && period.DataHoraFechamento == null ? LxStatusTerminalEnum.TerminalAberto : LxStatusTerminalEnum.TerminalFechado;
            return status;
        }

        /// <summary>
        /// Opens a register period of the terminal (ID_TERMINAL) for the cash operator, under the
        /// manager, in the store's (ID_LOJA) control of today; mobile marks a mobile terminal's
        /// period. False when the store has no open control today or the operator already has an
        /// open period in it.
        /// </summary>
        public bool OpenTerminal(int idGerente, int idOperadorCaixa, bool mobile)
        {
            var idLoja = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_LOJA");
            var idTerminal = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_TERMINAL");
            var today = DateTime.Today;

            var ctrl = LjvCtrl.Query<LjvCtrl>(it => it.IdLoja == idLoja && it.DataCtrl == today).FirstOrDefault();
            if (ctrl == null || ctrl.LxStatusOperacao == (byte)LxStatusOperacaoEnum.LojaFechada || ctrl.LxStatusOperacao == (byte)LxStatusOperacaoEnum.MovimentoIntegrado)
                return false;

            var idControle = ctrl.IdControle;
            if (LjvCaixaCtrl.Query<LjvCaixaCtrl>(it => it.IdControle == idControle && it.IdTerminal == idTerminal && it.IdOperadorCaixa == idOperadorCaixa && it.DataHoraFechamento == null).Any())
                return false;

            var period = new LjvCaixaCtrl
            {
                IdCaixaCtrl = Guid.NewGuid(),
                IdControle = idControle,
                IdTerminal = idTerminal,
                IdGerentePeriodo = idGerente,
                IdOperadorCaixa = idOperadorCaixa,
                Mobile = mobile,
                DataHoraAbertura = DateTime.Now
            };
            return period.Save();
        }


        /// <summary>
        /// Records a cash entry (supply or withdrawal, as its entry type says) of the value in the
        /// period, in cash, with its history. idDocumento is the printed receipt in the documents'
        /// repository: the entry's table has no column for it (its IdEcfOperacao is a fiscal
        /// operation), so it is not kept on the entry.
        /// </summary>
        public bool RegisterCashOperation(int idLancamentoTipo, decimal valor, Guid? idDocumento, string historico, Guid idCaixaCtrl)
        {
            var entry = new LjvCaixaLancamento
            {
                IdCaixaLancamento = Guid.NewGuid(),
                IdCaixaCtrl = idCaixaCtrl,
                IdLancamentoTipo = (short)idLancamentoTipo,
                LxIdTipoPgto = (byte)LxTipoPgtoEnum.Dinheiro,
                DataHoraLancamento = DateTime.Now,
                Valor = valor,
                Historico = historico
            };
            return entry.Save();
        }

        /// <summary>The period's supplies: its cash entries that were not cancelled and whose type is no withdrawal.</summary>
        public static decimal GetCashSupplies(Guid idCaixaCtrl)
        {
            return LjvCaixaLancamento.Query<LjvCaixaLancamento>(it => it.IdCaixaCtrl == idCaixaCtrl && !it.Cancelado)
                                     .Where(it => it.LjvLancamentoTipoRef == null || !it.LjvLancamentoTipoRef.IndicaSaida)
                                     .Sum(it => it.Valor ?? 0);
        }

        /// <summary>The period's withdrawals: its cash entries that were not cancelled and whose type is a withdrawal (IndicaSaida).</summary>
        public static decimal GetCashWithdrawals(Guid idCaixaCtrl)
        {
            return LjvCaixaLancamento.Query<LjvCaixaLancamento>(it => it.IdCaixaCtrl == idCaixaCtrl && !it.Cancelado)
                                     .Where(it => it.LjvLancamentoTipoRef != null && it.LjvLancamentoTipoRef.IndicaSaida)
                                     .Sum(it => it.Valor ?? 0);
        }
    }
}
