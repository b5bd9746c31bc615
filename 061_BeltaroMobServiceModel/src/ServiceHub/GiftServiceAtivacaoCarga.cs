/*
 * Gift service request whose fields fall into the groups the existing markers name: CodigoFilial
 * and Filial under transacao, and the lowercase fields under integracao, every one of them a
 * string.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class GiftServiceAtivacaoCarga
    {
        // transacao
        public string CodigoFilial { get; set; }
        public string Filial { get; set; }
        // transacao

        // integracao
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        /// <summary>
        /// The amount is a string, not a number; nothing here validates or formats it.
        /// </summary>
        public string valor { get; set; }
        public string pin { get; set; }
        public string nsuCliente { get; set; }
        public string numeroCartao { get; set; }
        public string tipoOperacao { get; set; }
        // integracao
    }
}
