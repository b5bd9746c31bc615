/// <summary>Classe básica de campos da tabela CAT_SKU_EMBALAGEM</summary>
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using SQLite.Extensions;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatSkuEmbalagem : CatSkuEmbalagemModel
    {
        /// <summary>
        /// Each of CatSku and CatVwSku has two references here: the 01 fields follow ID_SKU, and
        /// the 02 fields follow ID_SKU_MENOR.
        /// </summary>
        CatSku _CatSkuRef01;
        CatSku _CatSkuRef02;
        CatVwSku _CatVwSkuRef01;
        CatVwSku _CatVwSkuRef02;
        /// <summary>
        /// Returns ids from CAT_SKU_EMBALAGEM whose DESC_SKU contains pattern, sorted by
        /// description. Unlike CatSku.GetSkuList, spaces are not turned into wildcards, so "camisa
        /// azul" must appear as written. There is no INATIVO filter on A, and a null pattern does
        /// not throw here.
        /// </summary>
        public static List<int> GetSkuEmbalagemList(string pattern, int? priceTableId = null, bool optionalPrice = true)
        {
            string query = "";
            if (optionalPrice)
            {
                query = "SELECT A.ID_SKU FROM CAT_SKU_EMBALAGEM A WHERE A.DESC_SKU LIKE ? ORDER BY A.DESC_SKU";
                return DatabaseModel.Connection.ExecuteKeyEnum(query, "%" + pattern + "%").ToList();
            }
            else
            {
                // A null priceTableId falls back to DatabaseModel.IdTabPrecoPadrao.
                priceTableId = priceTableId ?? DatabaseModel.IdTabPrecoPadrao;
                // This join matches B.ID_SKU_MENOR to A.ID_SKU_MENOR. Without DISTINCT, an id
                // appears once per qualifying price row, so two prices valid today in the same
                // table return it twice.
                query = "SELECT A.ID_SKU FROM CAT_SKU_EMBALAGEM A INNER JOIN CAT_SKU_PRECO B ON A.ID_SKU = B.ID_SKU AND A.ID_SKU_MENOR = B.ID_SKU_MENOR " +
                        "WHERE A.DESC_SKU LIKE ? AND B.INATIVO = 0 AND B.ID_TAB_PRECO = ? AND (B.DATA_INI_VIGENCIA <= ? OR B.DATA_INI_VIGENCIA IS NULL) AND " +
                        "(B.DATA_FIM_VIGENCIA >= ? OR B.DATA_FIM_VIGENCIA IS NULL) ORDER BY A.DESC_SKU";
                return DatabaseModel.Connection.ExecuteKeyEnum(query, "%" + pattern + "%", priceTableId, DateTime.Today, DateTime.Today).ToList();
            }

        }


        #region Relations
        [One2One(typeof(CatSku), "ID_SKU", "", false)]
        public CatSku CatSkuRef01
        {
            get
            {
                if (_CatSkuRef01 == null)
                    GetOne2One(ref _CatSkuRef01);

                return _CatSkuRef01;
            }
            set
            {
                SetProperty(ref _CatSkuRef01, value);
            }
        }
        /// <summary>
        /// Returning false keeps this reference out of serializers that follow the ShouldSerialize
        /// convention, so they do not start its lazy load.
        /// </summary>
        public bool ShouldSerializeCatSkuRef01() { return false; }
        /// <summary>
        /// Unlike CatSkuRef01, this getter also passes "ID_SKU_MENOR" to GetOne2One, matching the
        /// attribute that pairs ID_SKU_MENOR with ID_SKU of the target.
        /// </summary>
        [One2One(typeof(CatSku), "ID_SKU_MENOR", "ID_SKU", false)]
        public CatSku CatSkuRef02
        {
            get
            {
                if (_CatSkuRef02 == null)
                    GetOne2One(ref _CatSkuRef02, "ID_SKU_MENOR");

                return _CatSkuRef02;
            }
            set
            {
                SetProperty(ref _CatSkuRef02, value);
            }
        }
        public bool ShouldSerializeCatSkuRef02() { return false; }
        [One2One(typeof(CatVwSku), "ID_SKU", "", false)]
        public CatVwSku CatVwSkuRef01
        {
            get
            {
                if (_CatVwSkuRef01 == null)
                    GetOne2One(ref _CatVwSkuRef01);

                return _CatVwSkuRef01;
            }
            set
            {
                SetProperty(ref _CatVwSkuRef01, value);
            }
        }
        public bool ShouldSerializeCatVwSkuRef01() { return false; }
        /// <summary>
        /// Uses the same column pairing as CatSkuRef02, but against CatVwSku instead of CatSku.
        /// </summary>
        [One2One(typeof(CatVwSku), "ID_SKU_MENOR", "ID_SKU", false)]
        public CatVwSku CatVwSkuRef02
        {
            get
            {
                if (_CatVwSkuRef02 == null)
                    GetOne2One(ref _CatVwSkuRef02, "ID_SKU_MENOR");

                return _CatVwSkuRef02;
            }
            set
            {
                SetProperty(ref _CatVwSkuRef02, value);
            }
        }
        public bool ShouldSerializeCatVwSkuRef02() { return false; }
        #endregion
    }
}
