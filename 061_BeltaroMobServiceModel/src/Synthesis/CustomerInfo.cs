/*
 * Customer details as lowercase string fields: id, email, name, lastname and identifier.
 */
namespace Beltaro.MobService.Model.Synthesis
{
    public class CustomerInfo
    {
        public string id { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public string lastname { get; set; }
        public string identifier { get; set; }
    }
}
