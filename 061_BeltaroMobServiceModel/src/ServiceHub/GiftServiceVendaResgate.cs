namespace Beltaro.MobService.Model.ServiceHub
{
    /// <summary>
    /// Request body for a gift card redemption; the lower-case members keep the exact names used
    /// when the object is serialized as is.
    /// </summary>
    public class GiftServiceVendaResgate
    {
        /// <summary>
        /// Código da Filial que será usado/crescentado no número do serviço
        /// </summary>
        public string CodigoFilial { get; set; }

        /// <summary>
        /// Identificador da filial, quando requere validação de cartão solicitado pelo next.
        /// </summary>
        public string Filial { get; set; }

        public string chaveIntegracao { get; set; }

        public string codigoLoja { get; set; }

        public string valor { get; set; }

        public string numeroCartao { get; set; }

        public string pin { get; set; }

        public string nsuCliente { get; set; }
    }
}
