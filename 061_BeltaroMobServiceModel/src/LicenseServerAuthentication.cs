/*
 * Wraps a single Data object holding a user's identity, provider, schema and an API token whose
 * lifetime is given in whole hours.
 */
namespace Beltaro.MobService.Model
{
    public class LicenseServerAuthentication
    {
        public Data data { get; set; }
    }
    public class Data
    {
        public string uid { get; set; }
        public int id { get; set; }
        public string email { get; set; }
        public string provider { get; set; }
        public string schema { get; set; }
        public string api_token { get; set; }
        public int expires_in_hours { get; set; }
    }
}
