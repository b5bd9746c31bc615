/// <summary>Classe básica de campos da tabela CAT_SKU_CODIGO_BARRA</summary>
using SQLite;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatSkuCodigoBarra : CatSkuCodigoBarraModel
    {
        CatSku _CatSkuRef;
        #region Relations
        /// <summary>
        /// A barcode row points back to its SKU through ID_SKU, and CatSku.GetSku reads this
        /// table's IdSku to load the owning SKU. The reference loads on first read while its field
        /// is null.
        /// </summary>
        [One2One(typeof(CatSku), "ID_SKU", "", false)]
        public CatSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                    GetOne2One(ref _CatSkuRef);

                return _CatSkuRef;
            }
            set
            {
                SetProperty(ref _CatSkuRef, value);
            }
        }
        public bool ShouldSerializeCatSkuRef() { return false; }
        #endregion
    }
}
