using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Extensions;

namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Article as the catalog shows it (CAT_VW_ARTIGO), with its price range in the default price
    /// table.
    /// </summary>
    public class CatVwArtigo : CatVwArtigoModel
    {
        /// <summary>
        /// Lowest and highest price in force in the default price table among the article's SKUs;
        /// null when none is priced.
        /// </summary>
        public decimal? MenorPreco => GetPreco("MIN");
        public decimal? MaiorPreco => GetPreco("MAX");

        private decimal? GetPreco(string aggregate)
        {
            return DatabaseModel.Connection.ExecuteScalar<decimal?>($"SELECT {aggregate}(B.PRECO) FROM CAT_SKU A INNER JOIN CAT_SKU_PRECO B ON A.ID_SKU = B.ID_SKU AND A.ID_SKU = B.ID_SKU_MENOR " +
                "WHERE A.ID_ARTIGO = ? AND B.INATIVO = 0 AND B.ID_TAB_PRECO = ? AND (B.DATA_INI_VIGENCIA <= ? OR B.DATA_INI_VIGENCIA IS NULL) AND (B.DATA_FIM_VIGENCIA >= ? OR B.DATA_FIM_VIGENCIA IS NULL)",
                IdArtigo, DatabaseModel.IdTabPrecoPadrao, DateTime.Today, DateTime.Today);
        }

        /// <summary>
        /// Ids of the articles whose code or description holds the pattern, ordered by
        /// description; spaces in the pattern are wildcards, as in CatSku.GetSkuList. Unless
        /// optionalPrice, only articles with a SKU priced in the table (the default one when none
        /// is given).
        /// </summary>
        public static List<int> GetArtigo(string pattern, int? priceTableId = null, bool optionalPrice = true)
        {
            pattern = "%" + pattern.Replace(" ", "%") + "%";
            if (optionalPrice)
                return DatabaseModel.Connection.ExecuteKeyEnum("SELECT A.ID_ARTIGO FROM CAT_VW_ARTIGO A WHERE A.COD_ARTIGO LIKE ? OR A.DESC_ARTIGO LIKE ? ORDER BY A.DESC_ARTIGO",
                    pattern, pattern).ToList();

            return DatabaseModel.Connection.ExecuteKeyEnum("SELECT DISTINCT A.ID_ARTIGO FROM CAT_VW_ARTIGO A INNER JOIN CAT_SKU S ON S.ID_ARTIGO = A.ID_ARTIGO AND S.INATIVO = 0 " +
                "INNER JOIN CAT_SKU_PRECO B ON S.ID_SKU = B.ID_SKU AND S.ID_SKU = B.ID_SKU_MENOR WHERE (A.COD_ARTIGO LIKE ? OR A.DESC_ARTIGO LIKE ?) AND B.INATIVO = 0 AND B.ID_TAB_PRECO = ? AND " +
                "(B.DATA_INI_VIGENCIA <= ? OR B.DATA_INI_VIGENCIA IS NULL) AND (B.DATA_FIM_VIGENCIA >= ? OR B.DATA_FIM_VIGENCIA IS NULL) ORDER BY A.DESC_ARTIGO",
                pattern, pattern, priceTableId ?? DatabaseModel.IdTabPrecoPadrao, DateTime.Today, DateTime.Today).ToList();
        }
    }
}
