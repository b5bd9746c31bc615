/*
 * Filters for an active-campaign query by store, document, description and in-app visibility.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class ActiveCampaignsRequest
    {
        public bool OnlyShowInApp { get; set; }

        public string StoreCode { get; set; }

        public string Document { get; set; }

        public string Description { get; set; }
    }
}
