/*
 * Box given by northeast and southwest Location corners; it has the same shape as Viewport.
 */
namespace Beltaro.MobService.Model.Google.GeoCoding
{
    public class Bounds
    {
        public Location Northeast { get; set; }

        public Location Southwest { get; set; }
    }
}
