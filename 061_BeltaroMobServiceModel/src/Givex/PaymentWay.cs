namespace Beltaro.MobService.Model.Givex
{
    using Newtonsoft.Json;

    /// <summary>
    /// Representa os objetos referente a tendência de pagamento.
    /// Docs: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/messages.html#paymentWay
    /// </summary>
    public class PaymentWay
    {
        /// <summary>
        /// Obtém ou define o código da tendência de pagamento.
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// Obtém ou define a descrição da tendência de pagamento.
        /// Por exemplo: Dinheiro, Crédito visa, etc.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Obtém ou define o valor da tendência de pagamento.
        /// </summary>
        [JsonProperty("value")]
        public decimal Value { get; set; }
    }
}
