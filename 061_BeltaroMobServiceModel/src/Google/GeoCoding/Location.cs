/*
 * Latitude and longitude as doubles, used both for points and for box corners.
 */
namespace Beltaro.MobService.Model.Google.GeoCoding
{
    public class Location
    {
        public double Lat { get; set; }

        public double Lng { get; set; }
    }
}
