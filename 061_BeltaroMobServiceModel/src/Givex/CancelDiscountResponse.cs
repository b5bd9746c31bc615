namespace Beltaro.MobService.Model.Givex
{
    using Newtonsoft.Json;

    /// <summary>
    /// Representação do objeto que é retornado por um cancelamento de desconto.
    /// Docs: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/mobile-end-points.html#cancel-discount
    /// </summary>
    public class CancelDiscountResponse
    {
        /// <summary>
        /// Obtém ou define o código da transação. The generated code during the discount application method.
        /// </summary>
        [JsonProperty("transactionCode")]
        public string TransactionCode { get; set; }

        /// <summary>
        /// Obtém ou define o resultado retornado pela Givex.
        /// </summary>
        [JsonProperty("resultNumber")]
        public int ResultNumber { get; set; }

        /// <summary>
        /// Obtém ou define a referência da transação da Givex.
        /// </summary>
        [JsonProperty("givexTransactionReference")]
        public string GivexTransactionReference { get; set; }
    }
}
