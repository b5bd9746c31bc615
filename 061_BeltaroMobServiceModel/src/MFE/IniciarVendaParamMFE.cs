/*
 * Parameters for starting a sale: a Guid request key, establishment and terminal identifiers,
 * amounts held as strings, and flags for multiple payments, anti-fraud, NFC-e receipt and
 * cancellation.
 */
using System;

namespace Beltaro.MobService.Model.MFE
{
    public class IniciarVendaParamMFE
    {
        public Guid ChaveRequisicao { get; set; }
        public string Estabelecimento { get; set; }
        public string SerialPos { get; set; }
        public string Cnpj { get; set; }
        public string IcmsBase { get; set; }
        /// <summary>
        /// Held as strings, like IcmsBase, so the number format is left to the caller; nothing here
        /// parses or checks it.
        /// </summary>
        public string ValorTotalVenda { get; set; }
        public bool HabilitarMultiplosPagamentos { get; set; }
        public bool HabilitarControleAntiFraude { get; set; }
        public string CodigoMoeda { get; set; }
        public bool EmitirCupomNFCE { get; set; }
        public string OrigemPagamento { get; set; }
        public string DescricaoEquipamento { get; set; }
        public bool Cancel { get; set; }
    }
}
