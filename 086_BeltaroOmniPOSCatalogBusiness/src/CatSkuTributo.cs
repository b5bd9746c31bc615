/// <summary>Classe básica de campos da tabela CAT_SKU_TRIBUTO</summary>
using SQLite;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatSkuTributo : CatSkuTributoModel
    {
        CatSku _CatSkuRef;
        #region Relations
        /// <summary>
        /// A tax row points to its SKU by ID_SKU, and CatSku.CatSkuTributoList loads the reverse
        /// side through GetOne2Many. ShouldSerializeCatSkuRef keeps this reference out of
        /// serialization, so serializing a tax row does not start the SKU load.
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
