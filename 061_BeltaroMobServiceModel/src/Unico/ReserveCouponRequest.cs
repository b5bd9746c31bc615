/*
 * Reserves a coupon of one campaign for a document.
 */
namespace Beltaro.MobService.Model.Unico
{
    public class ReserveCouponRequest
    {
        public int CampaignId { get; set; }

        public string Document { get; set; }
    }
}
