/*
 * Extends StkColetaItemModel with a lazily loaded CatSku reference declared with the ID_SKU key
 * name, plus an edit flag that starts false.
 */
using System.Linq.Expressions;
using SQLite;
using Beltaro.OmniPOS.Catalog.Business;
using System;

namespace Beltaro.OmniPOS
{
    public class StkColetaItem : StkColetaItemModel
    {
        CatSku _CatSkuRef;

        [One2One(typeof(CatSku), "ID_SKU", false)]
        public CatSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                    GetOne2One(ref _CatSkuRef);

                return _CatSkuRef;
            }
            set { SetProperty(ref _CatSkuRef, value); }
        }

        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern skip CatSkuRef, so they never
        /// read the getter and never trigger its lazy load.
        /// </summary>
        public Boolean ShouldSerializeCatSkuRef()
        {
            return false;
        }

        bool _EnableEditInventoryProductItem = false;
        public bool EnableEditInventoryProductItem
        {
            get
            {
                return _EnableEditInventoryProductItem;
            }
            set { SetProperty(ref _EnableEditInventoryProductItem, value); }
        }
    }
}
