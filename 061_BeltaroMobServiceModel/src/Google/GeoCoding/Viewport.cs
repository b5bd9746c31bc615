/*
 * Box given by northeast and southwest Location corners; it has the same shape as Bounds.
 */
namespace Beltaro.MobService.Model.Google.GeoCoding
{
    public class Viewport
    {
        public Location Northeast { get; set; }

        public Location Southwest { get; set; }
    }
}
