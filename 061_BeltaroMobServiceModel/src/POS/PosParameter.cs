/*
 * A single Key and Value pair, both strings, with no behaviour of its own.
 */
namespace Beltaro.MobService.Model.POS
{
    public class PosParameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
