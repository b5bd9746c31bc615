using System;
using System.Linq;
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
        /// Closes the register period: TerminalClosing is raised, each payment type's counted value
        /// (ValorInformado) is kept beside the calculated one (Valor) with its justification, and
        /// the period gets its closing time. False when the period is missing, already closed or
        /// could not be saved.
        /// </summary>
        public bool CloseTerminal(Guid idCaixaCtrl, System.Collections.ObjectModel.ObservableCollection<PeriodPayments> cashBalanceList, bool indicaSelfCheckout = false)
        {
            var period = LjvCaixaCtrl.Query<LjvCaixaCtrl>(it => it.IdCaixaCtrl == idCaixaCtrl).FirstOrDefault();
            if (period == null || period.DataHoraFechamento != null)
                return false;

            TerminalClosing?.Invoke(this, new TerminalClosingEventArgs { IdCaixaCtrl = idCaixaCtrl });

            foreach (var payment in cashBalanceList ?? new System.Collections.ObjectModel.ObservableCollection<PeriodPayments>())
            {
                period.LjvCaixaFechamentoList.Add(new LjvCaixaFechamento
                {
                    IdCaixaFechamento = Guid.NewGuid(),
                    IdCaixaCtrl = idCaixaCtrl,
                    LxIdTipoPgto = payment.LxIdTipoPgto,
                    ValorCalculado = payment.Valor,
                    ValorFechamento = payment.ValorInformado,
                    Justificativa = payment.Justificativa
                });
            }

            period.DataHoraFechamento = DateTime.Now;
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
