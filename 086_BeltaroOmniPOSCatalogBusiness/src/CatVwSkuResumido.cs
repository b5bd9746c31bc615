/*
 * Represents one summarized SKU row, read from SQLite, with its current price, ICMS rate, article
 * text, unit symbol and media URL. Related records (barcodes, fiscal rules, packaging, media,
 * article and SKU) load lazily the first time each property is read. Fiscal getters search the
 * fiscal rules' tax entries by configured tax ids and cache the match in _Icms or _Iss, which
 * several getters share. The static Enum* methods run raw SQL, turn every row into an instance,
 * and then apply the caller's predicate in memory. The by-id variants first confirm the article or
 * SKU exists, then delegate to EnumProducts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient;
using SQLite;
using System.Linq.Expressions;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatVwSkuResumido : CatVwSkuResumidoModel
    {
        /// <summary>
        /// Holds the first ICMS tax entry found among the fiscal rules. IcmsCst and IsService share
        /// it, so whichever getter runs first fills it for both. While no match exists it stays
        /// null, and each read searches again.
        /// </summary>
        private CatRegraFiscalImposto _Icms;
        /// <summary>
        /// Holds the first ISS tax entry found. IssAliquota and IssCst share it in the same way
        /// _Icms is shared.
        /// </summary>
        private CatRegraFiscalImposto _Iss;
        private ObservableCollection<CatSkuCodigoBarra> _CatSkuCodigoBarraList;
        [One2Many(typeof(CatSkuCodigoBarra))]
        public ObservableCollection<CatSkuCodigoBarra> CatSkuCodigoBarraList
        {
            get
            {
                // The relation is fetched only while the field is null. Assigning null through the
                // setter makes the next read fetch it again. The same pattern is used by every
                // relation property below.
                if (_CatSkuCodigoBarraList == null)
                {
                    GetOne2Many(ref _CatSkuCodigoBarraList);
                }

                return _CatSkuCodigoBarraList;
            }

            set
            {
                SetProperty(ref _CatSkuCodigoBarraList, value);
            }
        }

        private ObservableCollection<CatRegraFiscal> _CatRegraFiscalList;
        [One2Many(typeof(CatRegraFiscal))]
        public ObservableCollection<CatRegraFiscal> CatRegraFiscalList
        {
            get
            {
                if (_CatRegraFiscalList == null)
                {
                    GetOne2Many(ref _CatRegraFiscalList);
                }

                return _CatRegraFiscalList;
            }

            set
            {
                SetProperty(ref _CatRegraFiscalList, value);
            }
        }

        private ObservableCollection<CatSkuEmbalagem> _CatSkuEmbalagemList;
        [One2Many(typeof(CatSkuEmbalagem))]
        public ObservableCollection<CatSkuEmbalagem> CatSkuEmbalagemList
        {
            get
            {
                if (_CatSkuEmbalagemList == null)
                {
                    GetOne2Many(ref _CatSkuEmbalagemList);
                }

                return _CatSkuEmbalagemList;
            }

            set
            {
                SetProperty(ref _CatSkuEmbalagemList, value);
            }
        }

        private ObservableCollection<CatMultimidia> _CatMultimidiaList;
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidiaList
        {
            get
            {
                if (_CatMultimidiaList == null)
                {
                    GetOne2Many(ref _CatMultimidiaList);
                }

                return _CatMultimidiaList;
            }

            set
            {
                SetProperty(ref _CatMultimidiaList, value);
            }
        }

        private CatArtigo _CatArtigoRef;
        /// <summary>
        /// The "ID_ARTIGO" argument names the key used to resolve the article. NumeroDecimais,
        /// CtrlEstoque and RefMarcaFabricante read through this property, so the first of them to
        /// be read triggers the load.
        /// </summary>
        [One2One(typeof(CatArtigo), "ID_ARTIGO")]
        public CatArtigo CatArtigoRef
        {
            get
            {
                if (_CatArtigoRef == null)
                {
                    GetOne2One(ref _CatArtigoRef);
                }

                return _CatArtigoRef;
            }

            set
            {
                SetProperty(ref _CatArtigoRef, value);
            }
        }

        private CatVwArtigo _CatVwArtigoRef;
        [One2One(typeof(CatVwArtigo), "ID_ARTIGO")]
        public CatVwArtigo CatVwArtigoRef
        {
            get
            {
                if (_CatVwArtigoRef == null)
                {
                    GetOne2One(ref _CatVwArtigoRef);
                }

                return _CatVwArtigoRef;
            }

            set
            {
                SetProperty(ref _CatVwArtigoRef, value);
            }
        }

        private CatSku _CatSkuRef;
        [One2One(typeof(CatSku), "ID_SKU")]
        public new CatSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                {
                    GetOne2One(ref _CatSkuRef);
                }

                return _CatSkuRef;
            }

            set
            {
                SetProperty(ref _CatSkuRef, value);
            }
        }

        /// <summary>
        /// Null when no article is found or the article has no value.
        /// </summary>
        public byte? NumeroDecimais => CatArtigoRef?.NumeroDecimais;

        /// <summary>
        /// Comparing with true turns a missing article or a null flag into false.
        /// </summary>
        public bool CtrlEstoque => CatArtigoRef?.CtrlEstoque == true;

        public string RefMarcaFabricante => CatArtigoRef?.RefMarcaFabricante;

        public string IcmsCst
        {
            get
            {
                if (_Icms == null)
                {
                    // Flattens the tax entries of all fiscal rules and takes the first whose
                    // IdImposto equals the ID_IMPOSTO_ICMS parameter. The match follows list
                    // order, and the parameter is read again for each entry compared. If nothing
                    // matches, null is returned without caching.
                    _Icms = CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList).FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ICMS"));

                    if (_Icms == null)
                        return null;
                }

                return _Icms.CodSituacaoTributaria;
            }
        }

        public decimal? IssAliquota
        {
            get
            {
                if (_Iss == null)
                {
                    // Same search as the ICMS lookup, but keyed by the ID_IMPOSTO_ISS parameter. A
                    // null AliquotaImposto on a found entry is returned as null, just like a
                    // missing entry.
                    _Iss = CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList).FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ISS"));

                    if (_Iss == null)
                        return null;
                }

                return _Iss.AliquotaImposto;
            }
        }

        public string IssCst
        {
            get
            {
                if (_Iss == null)
                {
                    // Repeats the ISS search so that IssCst works even when IssAliquota has never
                    // been read.
                    _Iss = CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList).FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ISS"));

                    if (_Iss == null)
                        return null;
                }

                return _Iss.CodSituacaoTributaria;
            }
        }

        public bool IsService
        {
            get
            {
                // An item counts as a service exactly when no ICMS entry exists among its fiscal
                // rules. A matching ISS entry is not required.
                if (_Icms == null)
                {
                    _Icms = CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList).FirstOrDefault(it => it.IdImposto == Parameter.GetParameter<short>("ID_IMPOSTO_ICMS"));
                }

                // Because a failed search is not cached, this stays true until a rule with an ICMS
                // entry is loaded and the search succeeds.
                return _Icms == null;
            }
        }

        /// <summary>
        /// Fixed values that do not depend on the record's data.
        /// </summary>
        public string Ippt => "T";

        public string Iat => "A";

        /// <summary>
        /// Builds the code letter from GetCodSt, then the ICMS rate times 100, truncated to an
        /// integer and left-padded to four digits. A rate of 18 becomes 1800, giving "T1800" when
        /// GetCodSt returns "T". A rate of 7.5 becomes "0750", and a null rate becomes "0000".
        /// </summary>
        public string St => $"{GetCodSt()}{((int)(IcmsAliquota.GetValueOrDefault() * 100)).ToString().PadLeft(4, '0')}";

        private bool _DiscountChanged;
        /// <summary>
        /// A notifying flag that nothing in this class sets or reads.
        /// </summary>
        public bool DiscountChanged
        {
            get
            {
                return _DiscountChanged;
            }
            set
            {
                SetProperty(ref _DiscountChanged, value);
            }
        }

        /// <summary>
        /// Positive for a discount, negative for a surcharge. With PrecoOriginal 10 and Preco 8 the
        /// value is 2; with Preco 12 it is -2.
        /// </summary>
        public decimal ValorDesconto => PrecoOriginal - Preco;

        public decimal LabelValorDesconto
        {
            get
            {
                // Absolute value for display, so -2 shows as 2, with LabelDescontoAcrescimo
                // reading "Acréscimo".
                return ValorDesconto < 0 ? ValorDesconto * -1 : ValorDesconto;
            }
        }
        public string LabelDescontoAcrescimo
        {
            get
            {
                // Zero counts as a discount, so an unchanged price is labeled "Desconto".
                return ValorDesconto < 0 ? "Acréscimo" : "Desconto";
            }
        }

        /// <summary>
        /// Returns a fraction, not a percentage: 2 / 10 gives 0.2. A zero original price returns 0
        /// to avoid dividing by zero.
        /// </summary>
        public decimal PercentualDesconto => PrecoOriginal == 0 ? 0 : ValorDesconto / PrecoOriginal;

        public static ObservableCollection<CatVwSkuResumido> EnumProducts(int priceTableId, Expression<Func<CatVwSkuResumido, bool>> predicate = null)
        {
            // The default predicate keeps every row the SQL returns.
            if (predicate == null)
                predicate = it => true;
            // Inner subquery: for each SKU / smaller SKU / price table it takes, among active rows
            // valid now, the latest start date and that row's end date. It then joins back to
            // CAT_SKU_PRECO to fetch the full row with those dates. Dates compare as text in
            // SQLite, so stored values must sort in the same format as DATETIME(...). Because the
            // price table filter sits in the LEFT JOIN's ON clause, SKUs with no current price in
            // that table are still returned, with null price columns. SKUs with several
            // CAT_MULTIMIDIA rows can appear once per media row, since DISTINCT keeps rows whose
            // URL differs.
            string query = @"SELECT DISTINCT 
                                                A.*,
                                                P.ID_SKU_PRECO,
                                                P.ID_SKU_MENOR,
                                                P.ID_TAB_PRECO,
                                                P.PRECO,
                                                P.PRECO_ORIGINAL,
                                                P.LIMITE_DESCONTO,
                                                P.DATA_INI_VIGENCIA,
                                                P.DATA_FIM_VIGENCIA,
                                                P.PESO,
                                                P.INATIVO,
                                                P.LX_HASH AS LX_PRECO_HASH,
                                                
                                                B.DESC_ARTIGO AS DESC_ARTIGO,
                                                B.COD_ARTIGO AS COD_ARTIGO,
                                                
                                                
                                                B.LX_INDICADOR_FISCAL_MERCADORIA AS LX_INDICADOR_FISCAL_MERCADORIA,
                                                
                                                I.URL AS URL,
                                                
                                                K.ALIQUOTA_IMPOSTO AS ICMS_ALIQUOTA,
                                                L.SIMBOLO_UNIDADE,
                                                B.LX_INDICADOR_MERCADORIA,
                                                
                                                I.UID_DOCUMENTO
                                  FROM CAT_SKU A
                                       INNER JOIN
                                       CAT_ARTIGO B ON A.ID_ARTIGO = B.ID_ARTIGO
                                       LEFT JOIN
                                       CAT_MULTIMIDIA I ON A.ID_SKU = I.ID_SKU
                                       LEFT JOIN
                                       CAT_VW_REGRA_ICMS K ON A.ID_SKU = K.ID_SKU
                                       LEFT JOIN
                                       LJV_UNIDADE_MEDIDA L ON B.ID_UNIDADE_MEDIDA = L.ID_UNIDADE_MEDIDA
                                       LEFT JOIN
                                       (
                                           SELECT *
                                             FROM CAT_SKU_PRECO V
                                                  INNER JOIN
                                                  (
                                                      SELECT ID_SKU,
                                                             ID_SKU_MENOR,
                                                             ID_TAB_PRECO,
                                                             MAX(DATA_INI_VIGENCIA) AS DATA_INI_VIGENCIA,
                                                             IFNULL(DATA_FIM_VIGENCIA, '999-01-01') AS DATA_FIM_VIGENCIA
                                                        FROM CAT_SKU_PRECO
                                                       WHERE DATA_INI_VIGENCIA <= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME') AND 
                                                             DATA_FIM_VIGENCIA >= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME') AND 
                                                             INATIVO = 0
                                                       GROUP BY ID_SKU,
                                                                ID_SKU_MENOR,
                                                                ID_TAB_PRECO
                                                       ORDER BY PESO DESC,
                                                                DATA_INI_VIGENCIA DESC
                                                  )
                                                  X ON X.ID_SKU = V.ID_SKU AND 
                                                       X.ID_SKU_MENOR IS V.ID_SKU_MENOR AND 
                                                       X.ID_TAB_PRECO = V.ID_TAB_PRECO AND 
                                                       X.DATA_INI_VIGENCIA = V.DATA_INI_VIGENCIA AND 
                                                       X.DATA_FIM_VIGENCIA = V.DATA_FIM_VIGENCIA
                                       )
                                       P ON P.ID_SKU = A.ID_SKU AND 
                                            P.ID_TAB_PRECO = ? 
                                  WHERE A.INATIVO = 0 AND 
                                       B.INATIVO = 0";

            // The query's single placeholder takes priceTableId. All matching rows are
            // materialized first, and only then is the predicate compiled and applied in memory.
            // The predicate therefore never narrows the SQL, and a new compiled delegate is built
            // on every call.
            return new ObservableCollection<CatVwSkuResumido>(DatabaseModel.Connection.CreateCommand(query, priceTableId).ExecuteQuery<CatVwSkuResumido>().Where(predicate.Compile()));
        }

        public static ObservableCollection<CatVwSkuResumido> EnumProductsPafEcf(int priceTableId, Expression<Func<CatVwSkuResumido, bool>> predicate = null)
        {
            if (predicate == null)
                predicate = it => true;

            // Differs from EnumProducts in several ways. The price table id is filtered inside the
            // inner subquery, so the outer join matches on SKU only. The join type comes from the
            // TEF_SEM_BUFFER_IMPRESSAO parameter: LEFT keeps SKUs without a current price, while
            // INNER drops them. Rows with null start or end dates count as valid. Null start dates
            // still join back because of IS, and null end dates still join back because IFNULL is
            // applied on both sides. Only the join keyword is interpolated; the id is still bound
            // as a parameter.
            string query = $@"
SELECT DISTINCT 
    A.*,
    P.ID_SKU_PRECO,
    P.ID_SKU_MENOR,
    P.ID_TAB_PRECO,
    P.PRECO,
    P.PRECO_ORIGINAL,
    P.LIMITE_DESCONTO,
    P.DATA_INI_VIGENCIA,
    P.DATA_FIM_VIGENCIA,
    P.PESO,
    P.INATIVO,
    P.LX_HASH AS LX_PRECO_HASH,
    B.DESC_ARTIGO AS DESC_ARTIGO,
    B.COD_ARTIGO AS COD_ARTIGO,
    B.LX_INDICADOR_FISCAL_MERCADORIA AS LX_INDICADOR_FISCAL_MERCADORIA,
    I.URL AS URL,
    K.ALIQUOTA_IMPOSTO AS ICMS_ALIQUOTA,
    L.SIMBOLO_UNIDADE,
    B.LX_INDICADOR_MERCADORIA,
    I.UID_DOCUMENTO
FROM CAT_SKU A
INNER JOIN CAT_ARTIGO B ON A.ID_ARTIGO = B.ID_ARTIGO
LEFT JOIN CAT_MULTIMIDIA I ON A.ID_SKU = I.ID_SKU
LEFT JOIN CAT_VW_REGRA_ICMS K ON A.ID_SKU = K.ID_SKU
LEFT JOIN LJV_UNIDADE_MEDIDA L ON B.ID_UNIDADE_MEDIDA = L.ID_UNIDADE_MEDIDA
{(Parameter.GetParameter<bool>("TEF_SEM_BUFFER_IMPRESSAO") ? "LEFT" : "INNER")} JOIN
(
    SELECT *
    FROM CAT_SKU_PRECO V
    INNER JOIN
    (
        SELECT ID_SKU,
            ID_SKU_MENOR,
            ID_TAB_PRECO,
            MAX(DATA_INI_VIGENCIA) AS DATA_INI_VIGENCIA,
            IFNULL(DATA_FIM_VIGENCIA, '999-01-01') AS DATA_FIM_VIGENCIA
        FROM CAT_SKU_PRECO
        WHERE ID_TAB_PRECO = ? AND
              (DATA_INI_VIGENCIA IS NULL OR DATA_INI_VIGENCIA <= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND 
              (DATA_FIM_VIGENCIA IS NULL OR DATA_FIM_VIGENCIA >= DATETIME(CURRENT_TIMESTAMP, 'LOCALTIME')) AND 
              INATIVO = 0
        GROUP BY ID_SKU, ID_SKU_MENOR, ID_TAB_PRECO
        ORDER BY LX_TIPO_REMARCACAO DESC, DATA_INI_VIGENCIA DESC, DATA_FIM_VIGENCIA
    ) X ON X.ID_SKU = V.ID_SKU AND X.ID_SKU_MENOR IS V.ID_SKU_MENOR AND X.ID_TAB_PRECO = V.ID_TAB_PRECO AND X.DATA_INI_VIGENCIA IS V.DATA_INI_VIGENCIA AND  X.DATA_FIM_VIGENCIA = IFNULL(V.DATA_FIM_VIGENCIA, '999-01-01')
) P ON P.ID_SKU = A.ID_SKU 
WHERE A.INATIVO = 0 AND B.INATIVO = 0";

            // As in EnumProducts, the predicate is applied after all rows are read.
            return new ObservableCollection<CatVwSkuResumido>(DatabaseModel.Connection.CreateCommand(query, priceTableId).ExecuteQuery<CatVwSkuResumido>().Where(predicate.Compile()));
        }

        public static ObservableCollection<CatVwSkuResumido> EnumProductsByArticleId(int priceTableId, int articleId, Expression<Func<CatVwSkuResumido, bool>> predicate = null)
        {
            // Checks that the article exists before running the full product query. An unknown id
            // returns a new empty collection.
            if (DatabaseModel.Connection.Table<CatArtigo>().FirstOrDefault(it => it.IdArtigo == articleId) == null)
            {
                return new ObservableCollection<CatVwSkuResumido>();
            }

            // The article filter runs in memory over every active SKU for the price table. It is
            // not applied in the SQL.
            var result = EnumProducts(priceTableId, it => it.IdArtigo == articleId);

            if (predicate == null)
                return result;

            // The caller's predicate is applied as a second in-memory pass over the article's
            // rows. With no predicate, the collection from EnumProducts is returned as is.
            return new ObservableCollection<CatVwSkuResumido>(result.Where(predicate.Compile()));
        }

        public static ObservableCollection<CatVwSkuResumido> EnumProductsBySkuId(int priceTableId, int skuId, Expression<Func<CatVwSkuResumido, bool>> predicate = null)
        {
            // Same existence guard as EnumProductsByArticleId, checked against the SKU table.
            if (DatabaseModel.Connection.Table<CatSku>().FirstOrDefault(it => it.IdSku == skuId) == null)
            {
                return new ObservableCollection<CatVwSkuResumido>();
            }

            // Filters the full product list down to the one SKU id in memory. The result can still
            // hold several rows for that SKU, one per distinct media row.
            var result = EnumProducts(priceTableId, it => it.IdSku == skuId);

            if (predicate == null)
                return result;

            return new ObservableCollection<CatVwSkuResumido>(result.Where(predicate.Compile()));
        }

        /// <summary>
        /// Maps the text form of IcmsAliquota to the letter used as St's prefix. The text "40"
        /// gives "I"; any of the listed values gives "F"; "41" gives "N"; anything else, including
        /// a null rate's empty text, gives "T". The match is on exact text, so a value whose text
        /// carries decimal places does not match.
        /// </summary>
        private string GetCodSt()
        {
            if (IcmsAliquota.ToString() == "40")
                return "I";

            if (IcmsAliquota.ToString().InList("10", "30", "60", "70", "201", "202", "203", "500"))
                return "F";

            if (IcmsAliquota.ToString() == "41")
                return "N";

            return "T";
        }

        /// <summary>
        /// The public parameterless constructor lets the SQLite query methods create instances for
        /// each result row.
        /// </summary>
        public CatVwSkuResumido()
        {
        }
    }
}
