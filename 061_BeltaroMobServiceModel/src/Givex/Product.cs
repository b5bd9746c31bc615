namespace Beltaro.MobService.Model.Givex
{
    using Newtonsoft.Json;

    /// <summary>
    /// Representação dos produtos na resposta do desconto.
    /// Docs: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/messages.html#product
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Obtém ou define o código de barras do produto.
        /// </summary>
        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        /// <summary>
        /// Obtém ou define o sku financeiro do produto para a quantidade que o cliente esta utilizando o desconto.
        /// </summary>
        [JsonProperty("sku")]
        public string Sku { get; set; }

        /// <summary>
        /// Obtém ou define a quantidade de produtos para esta campanha.
        /// </summary>
        [JsonProperty("quantity")]
        public int Quantity { get; set; }

        /// <summary>
        /// Obtém ou define o valor do produto com a política já aplicada.
        /// </summary>
        [JsonProperty("value")]
        public decimal Value { get; set; }
    }
}
