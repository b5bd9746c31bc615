/*
 * Pairs a product SKU string with its integer Stock quantity.
 */
namespace Beltaro.MobService.Model
{
    public class ProductStockItem
    {
        public string Sku { get; set; }
        public int Stock { get; set; }
    }
}
