/*
 * Record of one loyalty sale, keyed by store, terminal, order and date. It holds the customer
 * document, nsu, discount amounts, the data needed to cancel the discount, and status flags.
 */
namespace Beltaro.MobService.Model.Givex
{
    using System;

    public class LoyaltVenda
    {
        public string CodigoFilial { get; set; }

        public string Terminal { get; set; }

        public int Pedido { get; set; }

        public DateTime Data { get; set; }

        public string CPF { get; set; }

        public string NSU { get; set; }

        public string KeyP { get; set; }

        /// <summary>
        /// DescontoObtido and DescontoConsulta are separate decimals, one for each of the two
        /// discount steps.
        /// </summary>
        public decimal DescontoObtido { get; set; }

        public decimal DescontoConsulta { get; set; }

        // Dados para Cancelamento
        public string DescontoTransactionCode { get; set; }

        /// <summary>
        /// Together with DescontoTransactionCode, this maps to CancelDiscountRequest's
        /// transactionCode and givexTransactionReference. ItensDesconto uses the ItemDesconto type
        /// that that request takes as products.
        /// </summary>
        public string DescontoGivexTransactionReference { get; set; }

        public ItemDesconto[] ItensDesconto { get; set; }

        /// <summary>
        /// Pontuado, Cancelado and CanceladoDesconto are independent flags, each false until set.
        /// </summary>
        public bool Pontuado { get; set; }

        public bool Cancelado { get; set; }

        public bool CanceladoDesconto { get; set; }
    }
}
