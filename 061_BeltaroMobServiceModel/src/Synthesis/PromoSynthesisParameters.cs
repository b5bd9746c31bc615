/*
 * Settings bundle: an Enabled switch, a CompanyId and a Url.
 */
namespace Beltaro.MobService.Model.Synthesis
{
    public class PromoSynthesisParameters
    {
        public bool Enabled { get; set; }
        public string CompanyId { get; set; }
        public string Url { get; set; }
    }
}
