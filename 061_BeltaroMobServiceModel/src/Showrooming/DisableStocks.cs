/*
 * Describes a stock disable for one client and SKU, with a reason, and location and lot arrays
 * that stay null unless set.
 */
namespace Beltaro.MobService.Model.Showrooming
{
    public class DisableStocks
    {
        public string clientId { get; set; }
        public string skuId { get; set; }
        public string stockType { get; set; }
        public string disableReason { get; set; }
        public string[] locations { get; set; }
        public string[] lots { get; set; }
    }
}
