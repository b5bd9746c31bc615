/*
 * Gift service request grouped by the existing markers: CodigoFilial and Filial under transacao,
 * string-only integracao fields including nsuHost and mesAno, and estorno fields Pedido, DataHora
 * and Cnpj, of which Pedido and DataHora use typed int and DateTime values.
 */
using System;

namespace Beltaro.MobService.Model.ServiceHub
{
    public class GiftServiceEstorno
    {
        // transacao
        public string CodigoFilial { get; set; }
        public string Filial { get; set; }
        // transacao

        // integracao
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string valor { get; set; }
        public string numeroCartao { get; set; }
        public string nsuCliente { get; set; }
        public string nsuHost { get; set; }
        /// <summary>
        /// mesAno is a plain string; no format is enforced here.
        /// </summary>
        public string mesAno { get; set; }
        // integracao

        // estorno
        public int Pedido { get; set; }
        public DateTime DataHora { get; set; }
        public string Cnpj { get; set; }
        // estorno
    }
}
