/*
 * One geocoding result: address components, formatted address text, geometry, place id and type
 * tags. GeoCodingResponse holds a list of these in Results.
 */
namespace Beltaro.MobService.Model.Google.GeoCoding
{
    using System.Collections.Generic;

    public class Result
    {
        public List<AddressComponent> address_components { get; set; }

        public string formatted_address { get; set; }

        public Geometry Geometry { get; set; }

        public string place_id { get; set; }

        public List<string> Types { get; set; }
    }
}
