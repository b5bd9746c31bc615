namespace Beltaro.MobService.Model.Givex
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Modelo de requisição para consultar ou aplicar um desconto.
    /// Givex: https://developer.givex.com/docs/loyalty-manager/0.1.3/api/mobile-end-points.html#discounts
    /// </summary>
    public class BaseDiscountRequest
    {
        /// <summary>
        /// Obtém ou define o código distintivo de linguagem.
        /// </summary>
        [JsonProperty("languageCode")]
        public string LanguageCode { get; set; }

        /// <summary>
        /// Obtém ou define o número do documento para o resgate.
        /// Bom para vincular o documento do cliente que utiliza o desconto, por exemplo, CPF.
        /// </summary>
        [JsonProperty("documentNumber")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Obtém ou define o código da companhia onde o método deve apontar.
        /// </summary>
        [JsonProperty("companyId")]
        public string CompanyId { get; set; }

        /// <summary>
        /// Obtém ou define o código da loja.
        /// </summary>
        [JsonProperty("store")]
        public string Store { get; set; }

        /// <summary>
        /// Obtém ou define o código da máquina onde foi realizada a chamada.
        /// </summary>
        [JsonProperty("terminal")]
        public string Terminal { get; set; }

        /// <summary>
        /// Obtém ou define o código do funcionário que utilizou o método.
        /// </summary>
        [JsonProperty("operator")]
        public string Operator { get; set; }

        /// <summary>
        /// Obtém ou define a data em que o serviço foi chamado.
        /// </summary>
        [JsonProperty("startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// Obtém ou define o código do canal de origem da retirada.
        /// Cada canal pode ter um processamento diferente com campanhas diferentes disponíveis.
        /// </summary>
        [JsonProperty("channel")]
        public string Channel { get; set; }

        /// <summary>
        /// Obtém ou define a collection de itens para aplicar o desconto.
        /// </summary>
        [JsonProperty("products")]
        public List<Product> Products { get; set; }

        /// <summary>
        /// Obtém ou define a collection de tendências de pagamentos.
        /// </summary>
        [JsonProperty("paymentWay")]
        public List<PaymentWay> PaymentWay { get; set; }
    }
}
