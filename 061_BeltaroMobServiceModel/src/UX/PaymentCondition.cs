/*
 * Describes a payment condition with optional installment-count and amount limits; null on a limit
 * means none was given.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MobService.Model.UX
{
    public class PaymentCondition
    {
        public int ID_CONDICAO_PAGAMENTO { get; set; }

        public string CODIGO_COND_PAGTO { get; set; }

        public string DESC_CONDICAO_PGTO { get; set; }

        public int? PARCELAS_MINIMO { get; set; }

        public int? PARCELAS_MAXIMO { get; set; }

        public decimal? VALOR_MINIMO { get; set; }

        public decimal? VALOR_MAXIMO { get; set; }

        /// <summary>
        /// NotMapped keeps this list out of database mapping, so it stays null until filled
        /// separately.
        /// </summary>
        [NotMapped]
        public IList<PaymentConditionInstallment> Installments { get; set; }
    }
}
