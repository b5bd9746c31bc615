/*
 * Geometry of one geocoding result: a bounds box, a point Location, a location type string and a
 * viewport box.
 */
namespace Beltaro.MobService.Model.Google.GeoCoding
{
    public class Geometry
    {
        public Bounds Bounds { get; set; }

        public Location Location { get; set; }

        public string location_type { get; set; }

        public Viewport Viewport { get; set; }
    }
}
