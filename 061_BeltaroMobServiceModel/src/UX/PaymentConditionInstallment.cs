/*
 * One installment row of a payment condition, linked by ID_CONDICAO_PAGAMENTO, with its number,
 * percentage and payment-type code and labels.
 */
namespace Beltaro.MobService.Model.UX
{
    public class PaymentConditionInstallment
    {
        public int ID_CONDICAO_PAGAMENTO_PARCELA { get; set; }

        public int ID_CONDICAO_PAGAMENTO { get; set; }

        public int PARCELA { get; set; }

        public decimal PORCENTAGEM { get; set; }

        public short LX_ID_TIPO_PGTO { get; set; }

        public string SIGLA_TIPO_PGTO { get; set; }

        public string DESC_TIPO_PGTO { get; set; }
    }
}
