/*
 * Holds a normal and a geolocalized quote as untyped objects of any shape.
 */
namespace Beltaro.MobService.Model.Showrooming
{
    public class QuotationPackage
    {
        public object NormalQuote { get; set; }
        public object GeolocalizedQuote { get; set; }
    }
}
