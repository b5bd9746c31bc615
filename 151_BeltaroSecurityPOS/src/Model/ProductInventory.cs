/*
 * Root object serialized to JSON by Inventory.InventoryProduct, combining application, versions,
 * license key, store and terminal details.
 */
namespace Beltaro.Security.POS.Model
{
    public class ProductInventory
    {
        public string Aplicacao { get; set; }
        public string Versao { get; set; }
        public string VersaoFull { get; set; }
        public string Chave { get; set; }
        public StoreInfo Loja { get; set; }
        public TerminalInfo TerminalInfo { get; set; }
    }
}
