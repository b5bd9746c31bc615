/*
 * Holds a single integer count named PHYSICAL.
 */
namespace Beltaro.MobService.Model.Showrooming.Response
{
    public class TypeStock
    {
        public int PHYSICAL { get; set; }
    }
}
