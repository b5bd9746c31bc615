namespace Beltaro.MobService.Model.Givex
{
    using Newtonsoft.Json;

    /// <summary>
    /// Representação do objeto que é enviado para cancelamento de um desconto.
    /// Docs: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/mobile-end-points.html#cancel-discount
    /// Response: <see cref="CancelDiscountResponse"/>.
    /// </summary>
    public class CancelDiscountRequest
    {
        /// <summary>
        /// Obtém ou define o cartão do cliente utilizado no desconto.
        /// </summary>
        [JsonProperty("givexNumber")]
        public string GivexNumber { get; set; }

        /// <summary>
        /// Obtém ou define o id do usuário.
        /// </summary>
        [JsonProperty("userId")]
        public string UserId { get; set; }

        /// <summary>
        /// Obtém ou define a senha do usuário.
        /// </summary>
        [JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>
        /// Obtém ou define o código da transação. The generated code during the discount application method.
        /// </summary>
        [JsonProperty("transactionCode")]
        public string TransactionCode { get; set; }

        /// <summary>
        /// Obtém ou define o valor do desconto.
        /// O valor do desconto deve ser o mesmo valor retornado do serviço que consulta o desconto ou que aplica.
        /// </summary>
        [JsonProperty("discountAmount")]
        public string DiscountAmount { get; set; }

        /// <summary>
        /// Obtém ou define a refência da transação retornada pela Givex.
        /// O valor da referência deve ser o mesmo valor retornado do serviço que consulta o desconto ou que aplica o desconto.
        /// </summary>
        [JsonProperty("givexTransactionReference")]
        public string GivexTransactionReference { get; set; }

        /// <summary>
        /// Obtém ou define aCollection de itens que foram resgatados com desconto.
        /// </summary>
        [JsonProperty("products")]
        public ItemDesconto[] Products { get; set; }
    }
}
