/// <summary>Classe básica de propriedades da tabela CAT_SKU</summary>
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ClientTools;
using SQLite.Extensions;

namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Adds to the CAT_SKU row model a lookup by barcode or code, a save of the stock field only,
    /// id searches by text, and lazily loaded child lists and parent references. Every relation
    /// property reads through a private field that stays null until its first get or set.
    /// </summary>
    public class CatSku : CatSkuModel
    {

        /// <summary>
        /// Backing fields for the relation properties below. A null field means the relation is not
        /// loaded yet, so the next get calls GetOne2Many or GetOne2One again.
        /// </summary>
        ObservableCollection<CatSkuCodigoBarra> _CatSkuCodigoBarraList;
        ObservableCollection<CatRegraFiscal> _CatRegraFiscalList;
        ObservableCollection<CatSkuEmbalagem> _CatSkuEmbalagem01List;
        ObservableCollection<CatSkuEmbalagem> _CatSkuEmbalagem02List;
        ObservableCollection<CatSkuLookComposicao> _CatSkuLookComposicaoList;
        ObservableCollection<CatMultimidia> _CatMultimidiaList;
        ObservableCollection<CatSkuTributo> _CatSkuTributoList;
        CatArtigo _CatArtigoRef;
        CatArtigoVarianteValor _CatArtigoVarianteValorRef01;
        CatArtigoVarianteValor _CatArtigoVarianteValorRef02;
        CatArtigoVarianteValor _CatArtigoVarianteValorRef03;
        CatArtigoVarianteValor _CatArtigoVarianteValorRef04;
        CatArtigoVarianteValor _CatArtigoVarianteValorRef05;

        /// <summary>
        /// Resolves scanned or typed input to a SKU. A CAT_SKU_CODIGO_BARRA row with exactly this
        /// code wins; only when none exists is the input compared with COD_SKU. Returns null when
        /// neither matches, and a null barcode throws at TrimEnd.
        /// </summary>
        public static CatSku GetSku(string barcode)
        {
            // Only trailing whitespace is removed: "ABC123  " becomes "ABC123", but " ABC123"
            // keeps its leading space and fails both exact comparisons.
            barcode = barcode.TrimEnd();
            // If several barcode rows share this code, FirstOrDefault takes whichever row the
            // query returns first.
            var barcodeQuery = CatSkuCodigoBarraModel.Query<CatSkuCodigoBarra>(it => it.CodigoBarra == barcode).FirstOrDefault();
            var result = new CatSku();
            if (barcodeQuery != null)
                result = DatabaseModel.Connection.Table<CatSku>().Where(master => master.IdSku == barcodeQuery.IdSku).FirstOrDefault();
            else
                result = DatabaseModel.Connection.Table<CatSku>().Where(master => master.CodSku == barcode).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Writes only STK_SALDO_QTDE and LX_HASH for this SKU, not the whole row, and only after
        /// UpdateCodes(true) succeeds. It returns false without writing when UpdateCodes fails, and
        /// returns false after showing a message when anything inside throws.
        /// </summary>
        public bool UpdateInventory()
        {
            try
            {
                if (!UpdateCodes(true))
                    return false;

                // Parameters bind in placeholder order. If no row has this IdSku, the statement
                // changes nothing and the method still returns true.
                DatabaseModel.Connection.Execute("UPDATE CAT_SKU SET STK_SALDO_QTDE = ?, LX_HASH = ? WHERE ID_SKU = ?", StkSaldoQtde, LxHash, IdSku);

                // This line runs only after the UPDATE has run, so a thrown error leaves the
                // modified flags as they were.
                ClearModifiedFlag(true);
            }
            catch (Exception ex)
            {
                var busyEventArgs = new DisplayMessageWindowEventArgs()
                {
                    Message = String.Format("Erro ao salvar no banco de dados:\r\n{0}", ex.GetCompleteExceptionMessage())
                };
                OnDisplayMessageWindow(busyEventArgs);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the ids of active SKUs whose code or description matches pattern, sorted by
        /// description. Each space becomes a % wildcard, so "camisa azul" searches "%camisa%azul%"
        /// and finds both words in that order. An empty pattern becomes "%%" and matches every
        /// active SKU. A user-typed % or _ also acts as a wildcard, and a null pattern throws.
        /// </summary>
        public static List<int> GetSkuList(string pattern, int? priceTableId = null, bool optionalPrice = true)
        {
            string query = "";
            pattern = pattern.Replace(" ", "%");
            // With optionalPrice true, SKUs are returned whether or not they have a price. With
            // false, only SKUs with a price row valid today in the chosen table are returned.
            if (optionalPrice)
            {
                query = "SELECT A.ID_SKU FROM CAT_SKU A WHERE A.INATIVO = 0 AND (UPPER(A.COD_SKU) LIKE ? OR UPPER(A.DESC_SKU) LIKE ?) ORDER BY A.DESC_SKU";
                return DatabaseModel.Connection.ExecuteKeyEnum(query, "%" + pattern + "%", "%" + pattern + "%").ToList();
            }
            else
            {
                // A null priceTableId falls back to DatabaseModel.IdTabPrecoPadrao.
                priceTableId = priceTableId ?? DatabaseModel.IdTabPrecoPadrao;
                // The join needs both B.ID_SKU and B.ID_SKU_MENOR to equal the SKU id, so price
                // rows whose ID_SKU_MENOR points elsewhere are skipped. DISTINCT keeps one id when
                // several price rows qualify. A null start or end date leaves that side of the
                // window open: a row starting yesterday with no end counts, but one ending
                // yesterday does not.
                query = "SELECT DISTINCT A.ID_SKU FROM CAT_SKU A INNER JOIN CAT_SKU_PRECO B ON A.ID_SKU = B.ID_SKU AND A.ID_SKU = B.ID_SKU_MENOR " +
                        "WHERE A.INATIVO = 0 AND (LOWER(A.COD_SKU) LIKE ? OR LOWER(A.DESC_SKU) LIKE ?) AND B.INATIVO = 0 AND B.ID_TAB_PRECO = ? AND " +
                        "(B.DATA_INI_VIGENCIA <= ? OR B.DATA_INI_VIGENCIA IS NULL) AND (B.DATA_FIM_VIGENCIA >= ? OR B.DATA_FIM_VIGENCIA IS NULL) ORDER BY A.DESC_SKU";
                // DateTime.Today carries no time of day, so both validity bounds compare against
                // today's date at 00:00.
                return DatabaseModel.Connection.ExecuteKeyEnum(query, "%" + pattern + "%", "%" + pattern + "%", priceTableId, DateTime.Today, DateTime.Today).ToList();
            }

        }

        #region ObservableCollections
        /// <summary>
        /// Each list below follows the same pattern. The attribute names the child type, the getter
        /// calls GetOne2Many only while the field is null and then returns the field, and the
        /// setter goes through SetProperty. Assigning null makes the next read load again.
        /// </summary>
        [One2Many(typeof(CatSkuCodigoBarra))]
        public ObservableCollection<CatSkuCodigoBarra> CatSkuCodigoBarraList
        {
            get
            {
                if (_CatSkuCodigoBarraList == null)
                    GetOne2Many(ref _CatSkuCodigoBarraList);

                return _CatSkuCodigoBarraList;
            }
            set
            {
                SetProperty(ref _CatSkuCodigoBarraList, value);
            }
        }
        [One2Many(typeof(CatRegraFiscal))]
        public ObservableCollection<CatRegraFiscal> CatRegraFiscalList
        {
            get
            {
                if (_CatRegraFiscalList == null)
                    GetOne2Many(ref _CatRegraFiscalList);

                return _CatRegraFiscalList;
            }
            set
            {
                SetProperty(ref _CatRegraFiscalList, value);
            }
        }
        /// <summary>
        /// CatSkuEmbalagem01List and CatSkuEmbalagem02List share the attribute and element type but
        /// keep separate fields, so loading or replacing one leaves the other untouched.
        /// </summary>
        [One2Many(typeof(CatSkuEmbalagem))]
        public ObservableCollection<CatSkuEmbalagem> CatSkuEmbalagem01List
        {
            get
            {
                if (_CatSkuEmbalagem01List == null)
                    GetOne2Many(ref _CatSkuEmbalagem01List);

                return _CatSkuEmbalagem01List;
            }
            set
            {
                SetProperty(ref _CatSkuEmbalagem01List, value);
            }
        }
        [One2Many(typeof(CatSkuEmbalagem))]
        public ObservableCollection<CatSkuEmbalagem> CatSkuEmbalagem02List
        {
            get
            {
                if (_CatSkuEmbalagem02List == null)
                    GetOne2Many(ref _CatSkuEmbalagem02List);

                return _CatSkuEmbalagem02List;
            }
            set
            {
                SetProperty(ref _CatSkuEmbalagem02List, value);
            }
        }
        [One2Many(typeof(CatSkuLookComposicao))]
        public ObservableCollection<CatSkuLookComposicao> CatSkuLookComposicaoList
        {
            get
            {
                if (_CatSkuLookComposicaoList == null)
                    GetOne2Many(ref _CatSkuLookComposicaoList);

                return _CatSkuLookComposicaoList;
            }
            set
            {
                SetProperty(ref _CatSkuLookComposicaoList, value);
            }
        }
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidiaList
        {
            get
            {
                if (_CatMultimidiaList == null)
                    GetOne2Many(ref _CatMultimidiaList);

                return _CatMultimidiaList;
            }
            set
            {
                SetProperty(ref _CatMultimidiaList, value);
            }
        }
        [One2Many(typeof(CatSkuTributo))]
        public ObservableCollection<CatSkuTributo> CatSkuTributoList
        {
            get
            {
                if (_CatSkuTributoList == null)
                    GetOne2Many(ref _CatSkuTributoList);

                return _CatSkuTributoList;
            }
            set
            {
                SetProperty(ref _CatSkuTributoList, value);
            }
        }
        #endregion
				
        #region Relations
        /// <summary>
        /// Each reference below loads on first read through GetOne2One while its field is null. The
        /// attribute names the target type and the column ID_ARTIGO.
        /// </summary>
        [One2One(typeof(CatArtigo), "ID_ARTIGO", "", false)]
        public CatArtigo CatArtigoRef
        {
            get
            {
                if (_CatArtigoRef == null)
                    GetOne2One(ref _CatArtigoRef);

                return _CatArtigoRef;
            }
            set
            {
                SetProperty(ref _CatArtigoRef, value);
            }
        }
        /// <summary>
        /// Serializers that honour the ShouldSerialize naming convention, such as Json.NET and
        /// XmlSerializer, skip CatArtigoRef, so serializing a SKU with them does not read the
        /// getter and start its load. The same holds for each ShouldSerialize method below.
        /// </summary>
        public bool ShouldSerializeCatArtigoRef() { return false; }

        /// <summary>
        /// The five variant references share the target type CatArtigoVarianteValor and differ only
        /// in the local column, ID_ARTIGO_VARIANTE_VALOR_01 to _05, each paired with
        /// ID_ARTIGO_VARIANTE_VALOR.
        /// </summary>
        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_01", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef01
        {
            get
            {
                if (_CatArtigoVarianteValorRef01 == null)
                    GetOne2One(ref _CatArtigoVarianteValorRef01);

                return _CatArtigoVarianteValorRef01;
            }
            set
            {
                SetProperty(ref _CatArtigoVarianteValorRef01, value);
            }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef01() { return false; }

        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_02", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef02
        {
            get
            {
                if (_CatArtigoVarianteValorRef02 == null)
                    GetOne2One(ref _CatArtigoVarianteValorRef02);

                return _CatArtigoVarianteValorRef02;
            }
            set
            {
                SetProperty(ref _CatArtigoVarianteValorRef02, value);
            }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef02() { return false; }

        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_03", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef03
        {
            get
            {
                if (_CatArtigoVarianteValorRef03 == null)
                    GetOne2One(ref _CatArtigoVarianteValorRef03);

                return _CatArtigoVarianteValorRef03;
            }
            set
            {
                SetProperty(ref _CatArtigoVarianteValorRef03, value);
            }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef03() { return false; }

        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_04", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef04
        {
            get
            {
                if (_CatArtigoVarianteValorRef04 == null)
                    GetOne2One(ref _CatArtigoVarianteValorRef04);

                return _CatArtigoVarianteValorRef04;
            }
            set
            {
                SetProperty(ref _CatArtigoVarianteValorRef04, value);
            }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef04() { return false; }

        [One2One(typeof(CatArtigoVarianteValor), "ID_ARTIGO_VARIANTE_VALOR_05", "ID_ARTIGO_VARIANTE_VALOR", false)]
        public CatArtigoVarianteValor CatArtigoVarianteValorRef05
        {
            get
            {
                if (_CatArtigoVarianteValorRef05 == null)
                    GetOne2One(ref _CatArtigoVarianteValorRef05);

                return _CatArtigoVarianteValorRef05;
            }
            set
            {
                SetProperty(ref _CatArtigoVarianteValorRef05, value);
            }
        }
        public bool ShouldSerializeCatArtigoVarianteValorRef05() { return false; }
        #endregion
    }
}
