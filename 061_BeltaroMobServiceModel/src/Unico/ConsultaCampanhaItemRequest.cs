/*
 * One sale line of a campaign query: seller, product, SKU, NCM, unit price, quantity, net value
 * and discounts.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class ConsultaCampanhaItemRequest
    {
        public string Item { get; set; }

        public string CodigoVendedor { get; set; }

        public string CodigoProduto { get; set; }

        public string CodigoSku { get; set; }

        public string Ncm { get; set; }

        public decimal PrecoUnitario { get; set; }

        public int Qtde { get; set; }

        public decimal ValorLiquido { get; set; }

        public decimal Desconto { get; set; }

        public decimal ValorDescontoUnico { get; set; }

        /// <summary>
        /// Indica que o item faz parte de um ecommerce.
        /// </summary>
        public bool ItemEcommerce { get; set; }

        /// <summary>
        /// Int default 0 when no gift campaign is set, as there is no nullable form here.
        /// </summary>
        public int IdCampanhaBrinde { get; set; }
    }
}
