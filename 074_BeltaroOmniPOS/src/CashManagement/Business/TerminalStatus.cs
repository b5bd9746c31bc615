/*
 * Carries a snapshot of store and terminal operation: control ids, managers and operator, open and
 * close times for both, and each one's state. Every property can hold null, so data that is never
 * set stays null rather than taking a default value.
 */
using System;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    public class TerminalStatus
    {
        public Guid? IdControle { get; set; }
        public Guid? IdCaixaCtrl { get; set; }
        public int? IdGerenteLoja { get; set; }
        public int? IdGerentePeriodo { get; set; }
        public int? IdOperadorCaixaLoja { get; set; }
        public int? IdOperadorCaixa { get; set; }
        public string NomeOperadorCaixa { get; set; }
        public DateTime? DataHoraAberturaLoja { get; set; }
        public DateTime? DataHoraFechamentoLoja { get; set; }
        public DateTime? DataHoraAberturaTerminal { get; set; }
        public DateTime? DataHoraFechamentoTerminal { get; set; }
        /// <summary>
        /// Null here differs from SemStatus, which is an explicit value.
        /// </summary>
        public LxStatusOperacaoEnum? StatusOperacaoLoja { get; set; }
        public LxStatusTerminalEnum? StatusOperacaoTerminal { get; set; }
    }
}
