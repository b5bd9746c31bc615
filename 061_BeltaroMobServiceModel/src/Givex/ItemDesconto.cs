namespace Beltaro.MobService.Model.Givex
{
    /// <summary>
    /// Item na resposta de desconto.
    /// </summary>
    public class ItemDesconto
    {
        /// <summary>
        /// Obtém ou define o código de barras do produto na venda original.
        /// </summary>
        public string identifier { get; set; }

        /// <summary>
        /// Obtém ou define o SKU enviado para o Givex.
        /// </summary>
        public string sku { get; set; }

        /// <summary>
        /// Obtém ou define o valor original do produto sem o desconto.
        /// </summary>
        public decimal originalPrice { get; set; }

        /// <summary>
        /// Obtém ou define a quantidade de produtos que tiveram a política aplicada.
        /// </summary>
        public int quantity { get; set; }

        /// <summary>
        /// Obtém ou define a porcentagem do desconto para este item.
        /// </summary>
        public double discountPercentValue { get; set; }

        /// <summary>
        /// Obtém ou define o valor total aproximado para os itens consultados.
        /// </summary>
        public string calculatedDiscountAmount { get; set; }

        /// <summary>
        /// Obtém ou define o valor final do item, já com o desconto aplicado.
        /// </summary>
        public decimal finalValue { get; set; }
    }
}
