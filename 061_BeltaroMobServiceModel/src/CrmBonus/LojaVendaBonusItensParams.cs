/*
 * Describes one item of a store sale for the bonus flow: the sale keys (store, ticket, date,
 * partner), barcode, quantity, two price values and a transfer date.
 */
namespace Beltaro.MobService.Model.CrmBonus
{
    using System;

    public class LojaVendaBonusItensParams
    {
        public string CodigoFilial { get; set; }

        public string Ticket { get; set; }

        public DateTime DataVenda { get; set; }

        public int IdParceiro { get; set; }

        public string CodigoBarra { get; set; }

        /// <summary>
        /// ValorProduto and ValorLiquido are separate decimals; this class enforces no relation
        /// between them or with Qtd.
        /// </summary>
        public decimal ValorProduto { get; set; }

        public decimal ValorLiquido { get; set; }

        public int Qtd { get; set; }

        public DateTime DataParaTransferencia { get; set; }
    }
}
