/*
 * Shapes an order search result: a SearchOrder header holds totals and customer fields and owns
 * lists of SearchOrderItem lines and SearchOrderPayment entries. The header's constructor creates
 * both lists, so a fresh result can be appended to at once; the item and payment classes have no
 * constructors or logic.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model
{
    public class SearchOrder
    {
        /// <summary>
        /// Both lists start empty rather than null; assigning null through the public setters
        /// undoes this.
        /// </summary>
        public SearchOrder()
        {
            Items = new List<SearchOrderItem>();
            Payments = new List<SearchOrderPayment>();
        }

        public int Pedido { get; set; }
        public string CodigoFilial { get; set; }

        public string OrderId { get; set; }
        public DateTime DataPedido { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorFrete { get; set; }
        public int QtdeTotal { get; set; }

        public string CpfCgc { get; set; }
        public string NomeCliente { get; set; }
        public string StatusPedidoOMS { get; set; }

        public List<SearchOrderItem> Items { get; set; }

        public List<SearchOrderPayment> Payments { get; set; }
    }

    public class SearchOrderItem
    {
        public string Produto { get; set; }
        public string DescProduto { get; set; }
        public string CorProduto { get; set; }
        public short Tamanho { get; set; }
        public decimal PrecoLiquido { get; set; }
        public int Qtde { get; set; }
        public bool IndicaEntregaFutura { get; set; }
        public byte SeqEntrega { get; set; }
    }

    public class SearchOrderPayment
    {
        public string TipoPgto{ get; set; }
        public string DescTipoPgto { get; set; }
        /// <summary>
        /// Valor alone is nullable among the amounts, so a payment can lack a value while
        /// PrecoLiquido, ValorTotal and ValorFrete default to 0.
        /// </summary>
        public decimal? Valor { get; set; }
        public string NumeroTitulo { get; set; }
        public string NumeroAprovacaoCartao { get; set; }
        public int ParcelasCartao { get; set; }
        public string ChequeCartao { get; set; }
        public string Finalizacao { get; set; }
    }
}
