using System.Collections.Generic;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// A product as the product search (intellisense) lists it: the SKU with its price in force;
    /// the caller reads each one's barcode.
    /// </summary>
    public class CatVwSkuBarCodePrice : CatVwSku
    {
        /// <summary>
        /// Up to qtdeLines active SKUs whose code, description or a barcode holds the text typed
        /// (case ignored), by code; only priced ones with justWithPrice, only ones with stock with
        /// justWithStok. Prices from the price table (the default table when none is given).
        /// </summary>
        public static List<CatVwSku> GetSelectListSku(int qtdeLines, string intellisense, bool justWithPrice, int? idTabPreco, bool justWithStok)
        {
            var texto = (intellisense ?? "").Trim().ToUpper();
            var porCodigoBarra = texto.Length == 0 ? new HashSet<int>()
                : new HashSet<int>(CatSkuCodigoBarra.Query<CatSkuCodigoBarra>().Where(it => (it.CodigoBarra ?? "").ToUpper().Contains(texto)).Select(it => it.IdSku));
            return EnumProducts(idTabPreco ?? DatabaseModel.IdTabPrecoPadrao,
                    it => (texto.Length == 0 || (it.CodSku ?? "").ToUpper().Contains(texto) || (it.DescSku ?? "").ToUpper().Contains(texto) || porCodigoBarra.Contains(it.IdSku))
                          && (!justWithPrice || it.Preco.GetValueOrDefault() > 0)
                          && (!justWithStok || it.StkSaldoQtde.GetValueOrDefault() > 0))
                .OrderBy(it => it.CodSku).Take(qtdeLines).ToList();
        }
    }
}
