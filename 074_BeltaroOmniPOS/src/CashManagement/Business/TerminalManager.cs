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
    }
}
