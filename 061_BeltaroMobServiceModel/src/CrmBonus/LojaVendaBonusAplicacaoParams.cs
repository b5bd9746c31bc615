/*
 * Carries the bonus-application data of one store sale: store code, ticket, sale date, partner id,
 * bonus value, two bonus-id strings and a transfer date.
 */
namespace Beltaro.MobService.Model.CrmBonus
{
    using System;

    public class LojaVendaBonusAplicacaoParams
    {
        public string CodigoFilial { get; set; }

        public string Ticket { get; set; }

        public DateTime DataVenda { get; set; }

        public int IdParceiro { get; set; }

        public decimal ValorBonus { get; set; }

        /// <summary>
        /// Bonus ids are held as one string here, not as a collection.
        /// </summary>
        public string BonusIds { get; set; }

        public string GeneratedBonusIds { get; set; }

        public DateTime DataParaTransferencia { get; set; }
    }
}
