namespace Beltaro.MobService.Model.Givex
{
    using Newtonsoft.Json;

    /// <summary>
    /// Modelo de resposta de um desconto aplicado e de um desconto consultado.
    /// Givex: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/mobile-end-points.html#discounts
    /// </summary>
    public class BaseDiscountResponse
    {
        /// <summary>
        /// Obtém ou define o canal de origem da retirada.
        /// </summary>
        [JsonProperty("channel")]
        public string Channel { get; set; }

        /// <summary>
        /// Obtém ou define o código da transação.
        /// Gerado inicialmente no método de aplicação do desconto e pode ser resgatado pelo método de consulta do desconto.
        /// </summary>
        [JsonProperty("transactionCode")]
        public string TransactionCode { get; set; }

        /// <summary>
        /// Obtém ou define o código da loja.
        /// </summary>
        [JsonProperty("store")]
        public string Store { get; set; }

        /// <summary>
        /// Obtém ou define o código da máquina onde foi realizada a transação.
        /// </summary>
        [JsonProperty("terminal")]
        public string Terminal { get; set; }

        /// <summary>
        /// Obtém ou define o código do funcionário que realizou a transação.
        /// </summary>
        [JsonProperty("operator")]
        public string Operator { get; set; }

        /// <summary>
        /// Obtém ou define o número do documento que originou o desconto.
        /// Normalmente vem do número da venda originada na Givex.
        /// </summary>
        [JsonProperty("documentNumber")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Obtém ou define o código da transação dentro do sistema da Givex.
        /// </summary>
        [JsonProperty("givexTransactionReference")]
        public string GivexTransactionReference { get; set; }

        /// <summary>
        /// Obtém ou define a coleção de produtos que tiveram acréscimo de desconto no total.
        /// </summary>
        [JsonProperty("products")]
        public ItemDesconto[] Products { get; set; }
    }
}
