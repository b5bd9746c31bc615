/*
 * One component of a geocoded address, with its long and short name forms and a list of type tags.
 */
namespace Beltaro.MobService.Model.Google.GeoCoding
{
    using System.Collections.Generic;

    public class AddressComponent
    {
        public string long_name { get; set; }

        public string short_name { get; set; }

        public List<string> Types { get; set; }
    }
}
