/*
 * Carries the header data of a store sale for the bonus flow: the same store, ticket, date and
 * partner keys as the item and application classes, plus user, flag-like integers, campaign,
 * freight type, bonus value and bonus-id strings.
 */
namespace Beltaro.MobService.Model.CrmBonus
{
    using System;

    public class LojaVendaBonusParams
    {
        public string CodigoFilial { get; set; }

        public string Ticket { get; set; }

        public DateTime DataVenda { get; set; }

        public int IdParceiro { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// PinMaster, CapturaBonus, CapturaCampanha, Submit, Totals, Cancel and StatusReg are plain
        /// ints, and this class gives them no range or meaning; each is 0 until set.
        /// </summary>
        public int PinMaster { get; set; }

        public int CapturaBonus { get; set; }

        public string BonusIds { get; set; }

        public int CapturaCampanha { get; set; }

        public int IdCampanha { get; set; }

        public string TipoFrete { get; set; }

        public int Submit { get; set; }

        public int Totals { get; set; }

        public int Cancel { get; set; }

        public int StatusReg { get; set; }

        public decimal ValorBonus { get; set; }

        public DateTime DataParaTransferencia { get; set; }

        /// <summary>
        /// GeneratedBonusIds and BonusIds are single strings, matching the same two fields in
        /// LojaVendaBonusAplicacaoParams.
        /// </summary>
        public string GeneratedBonusIds { get; set; }
    }
}
