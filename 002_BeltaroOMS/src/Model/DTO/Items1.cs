/*
 * Pairs one SKU with a quantity, nested under a single named property.
 */
namespace Beltaro.OMS.Model.DTO
{
    public class Items1
    {
        public KX4M1H0031 KX4M1H003 { get; set; }

    }


    public class KX4M1H0031
    {
        public string sku { get; set; }
        public int quantity { get; set; }
    }
}
