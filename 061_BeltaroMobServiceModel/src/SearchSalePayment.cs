using System;

namespace Beltaro.MobService.Model
{
    public class SearchSalePayment
    {
        public String CodigoFilial { get; set; }
        public string Terminal { get; set; }
        public string LancamentoCaixa { get; set; }        
        public String TipoPgto { get; set; }
        /// <summary>
        /// Null means no amount was recorded for this payment.
        /// </summary>
        public decimal? Valor { get; set; }
        public String NumeroTitulo { get; set; }
        public String NumeroAprovacaoCartao { get; set; }
        public int ParcelasCartao { get; set; }
        public String DescTipoPgto { get; set; }
        public String ChequeCartao { get; set; }
        public String Finalizacao { get; set; }
        /// <summary>
        /// The payment method's code; null where the payment query does not give it.
        /// </summary>
        public int? LxMetodoPgto { get; set; }
    }
}
