/*
 * Holds one sale with its lines: the header fields describe the sale, while Items and Payments
 * hold SearchSaleItem and SearchSalePayment entries. The constructor creates both lists empty, so
 * code can add to them without a null check unless someone assigns null to them.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model
{
    public class SearchSale
    {
        public string CodigoFilial { get; set; }
        public string Terminal { get; set; }
        public string LancamentoCaixa { get; set; }
        public int Pedido { get; set; }
        public String Ticket { get; set; }
        public DateTime DataVenda { get; set; }
        public Nullable<DateTime> DataDigitacao { get; set; }
        public String ClienteVarejo { get; set; }
        public String CpfCgc { get; set; }
        /// <summary>
        /// Nullable amounts and dates let a sale with no entry date, cancellation or totals carry
        /// null instead of zero or DateTime.MinValue.
        /// </summary>
        public decimal? ValorCancelado { get; set; }
        public decimal? TotalVenda { get; set; }
        public Nullable<DateTime> DataHoraCancelamento { get; set; }
        public String NsuFidelidade { get; set; }
        public Byte PedidoOrigem { get; set; }
        public List<SearchSaleItem> Items { get; set; }
        public List<SearchSalePayment> Payments { get; set; }

        public SearchSale()
        {
            this.Items = new List<SearchSaleItem>();
            this.Payments = new List<SearchSalePayment>();
        }
    }
}
