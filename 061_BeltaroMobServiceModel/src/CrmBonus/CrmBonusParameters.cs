/*
 * Settings for the CRM bonus integration: an on/off flag, a company id, a URL and a token, all
 * plain properties.
 */
namespace Beltaro.MobService.Model.CrmBonus
{
    public class CrmBonusParameters
    {
        public bool Enabled { get; set; }

        public string CompanyId { get; set; }

        public string Url { get; set; }

        public string Token { get; set; }
    }
}
