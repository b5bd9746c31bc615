/*
 * Extends the article model with related data that is loaded from the database on first read and
 * then cached in private fields. Each variant list is built by three cached queries in order: the
 * article's class-variant row, the attribute definition it names, then the variant rows matching
 * both the article and that definition. Child collections and single references are filled by the
 * base model's GetOne2Many and GetOne2One helpers, which receive the backing field by ref. Setters
 * go through SetProperty so bound views are notified. QueryAsync is a blocking static call that
 * reloads the whole article table into CatalogoBase.ListaArtigoCompleta under a lock.
 */
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatArtigo : CatArtigoModel
    {
        #region Foreign Keys

        /// <summary>
        /// Cached class-variant row for this article; it stays null while no row exists, so the
        /// query runs again on every read until one appears.
        /// </summary>
        CatVwArtigoClasseVariante _Variante01;
        /// <summary>
        /// Attribute definition named by IdVarianteDefinicao01 of the cached class-variant row;
        /// FirstOrDefault leaves it null when nothing matches, and the lookup is then retried on
        /// later reads.
        /// </summary>
        CatAtributoDefinicao _Variante01Definicao;
        ObservableCollection<CatVwArtigoVariante> _Variante01List;
        /// <summary>
        /// Returns null when the article has no class-variant row. Otherwise it returns the
        /// article's variant rows for the first definition id; for example, with
        /// IdVarianteDefinicao01 = 7 it keeps rows whose IdArtigo equals this article's and whose
        /// IdAtributoDefinicao is 7. Once built, the list is kept and not rebuilt, even if IdArtigo
        /// later changes.
        /// </summary>
        public ObservableCollection<CatVwArtigoVariante> Variante01List
        {
            get
            {
                if (_Variante01 == null)
                {
                    _Variante01 = ModelBase<CatVwArtigoClasseVarianteModel>
                        .Query<CatVwArtigoClasseVariante>(it => it.IdArtigo == this.IdArtigo)
                        .FirstOrDefault();
                    // Return before any further query, leaving every cache empty, so a later read
                    // starts the whole lookup again.
                    if (_Variante01 == null)
                        return null;
                }

                if (_Variante01Definicao == null)
                {
                    _Variante01Definicao = ModelBase<CatAtributoDefinicaoModel>
                        .Query<CatAtributoDefinicao>(it => it.IdAtributoDefinicao == _Variante01.IdVarianteDefinicao01)
                        .FirstOrDefault();
                }

                // Filtering on both ids keeps out this article's rows that belong to its second
                // variant definition.
                if (_Variante01List == null)
                    _Variante01List = ModelBase<CatVwArtigoVarianteModel>
                        .Query<CatVwArtigoVariante>(it => it.IdArtigo == this.IdArtigo && it.IdAtributoDefinicao == _Variante01.IdVarianteDefinicao01);

                return _Variante01List;
            }
        }

        /// <summary>
        /// Same lookup as the first variant but keyed on IdVarianteDefinicao02. These fields are
        /// separate from the first variant's, so reading both lists queries the class-variant row
        /// twice.
        /// </summary>
        CatVwArtigoClasseVariante _Variante02;
        CatAtributoDefinicao _Variante02Definicao;
        ObservableCollection<CatVwArtigoVariante> _Variante02List;
        /// <summary>
        /// Null when the article has no class-variant row; otherwise the article's variant rows
        /// whose definition id equals the class row's IdVarianteDefinicao02, cached after the first
        /// build.
        /// </summary>
        public ObservableCollection<CatVwArtigoVariante> Variante02List
        {
            get
            {
                if (_Variante02 == null)
                {
                    _Variante02 = ModelBase<CatVwArtigoClasseVarianteModel>
                        .Query<CatVwArtigoClasseVariante>(it => it.IdArtigo == this.IdArtigo)
                        .FirstOrDefault();
                    if (_Variante02 == null)
                        return null;
                }

                if (_Variante02Definicao == null)
                {
                    _Variante02Definicao = ModelBase<CatAtributoDefinicaoModel>
                        .Query<CatAtributoDefinicao>(it => it.IdAtributoDefinicao == _Variante02.IdVarianteDefinicao02)
                        .FirstOrDefault();
                }

                if (_Variante02List == null)
                    _Variante02List = ModelBase<CatVwArtigoVarianteModel>
                        .Query<CatVwArtigoVariante>(it => it.IdArtigo == this.IdArtigo && it.IdAtributoDefinicao == _Variante02.IdVarianteDefinicao02);

                return _Variante02List;
            }
        }

        #endregion

        #region QueryAsync
        /// <summary>
        /// Lets only one reload run at a time, so two concurrent calls cannot interleave their
        /// queries and assignments to the shared list.
        /// </summary>
        private static readonly object _ListaArtigoCompletaLock = new object();

        /// <summary>
        /// Runs on the calling thread and assigns a new collection rather than changing the old
        /// one, so anything holding the previous collection sees no change events and must read the
        /// property again.
        /// </summary>
        public static void QueryAsync()
        {
            // On failure ListaArtigoCompleta keeps its old value and the exception is passed on
            // to the caller.
            try
            {
                lock (_ListaArtigoCompletaLock)
                {
                    // Selects every article with no filter; the table is read when the collection
                    // constructor on the next line enumerates the query, which is still inside the
                    // lock.
                    var queryCatArtigo = (from root in DatabaseModel.Connection.Table<CatArtigo>().AsQueryable() select root);
                    CatalogoBase.ListaArtigoCompleta = new ObservableCollection<CatArtigo>((from root in queryCatArtigo select root));
                }
            }
            catch { throw; }
        }
        #endregion

        #region One2Many
        /// <summary>
        /// Look-composition rows belonging to this article, filled by GetOne2Many on first read.
        /// Assigning through the setter replaces the cache and raises change notification.
        /// </summary>
        ObservableCollection<CatSkuLookComposicao> _CatSkuLookComposicaoList;
        [One2Many(typeof(CatSkuLookComposicao))]
        public ObservableCollection<CatSkuLookComposicao> CatSkuLookComposicaoList
        {
            get
            {
                if (_CatSkuLookComposicaoList == null)
                {
                    // If the helper leaves the field null, the load is attempted again on every
                    // read.
                    GetOne2Many<CatSkuLookComposicao>(ref _CatSkuLookComposicaoList);
                }
                return _CatSkuLookComposicaoList;
            }
            set { SetProperty<ObservableCollection<CatSkuLookComposicao>>(ref _CatSkuLookComposicaoList, value, "CatSkuLookComposicaoList"); }
        }
        /// <summary>
        /// Attribute rows of this article, loaded and cached the same way on first read.
        /// </summary>
        ObservableCollection<CatArtigoAtributo> _CatArtigoAtributoList;
        [One2Many(typeof(CatArtigoAtributo))]
        public ObservableCollection<CatArtigoAtributo> CatArtigoAtributoList
        {
            get
            {
                if (_CatArtigoAtributoList == null)
                {
                    GetOne2Many<CatArtigoAtributo>(ref _CatArtigoAtributoList);
                }
                return _CatArtigoAtributoList;
            }
            set { SetProperty<ObservableCollection<CatArtigoAtributo>>(ref _CatArtigoAtributoList, value, "CatArtigoAtributoList"); }
        }
        /// <summary>
        /// Variant value rows of this article, loaded on first read and cached.
        /// </summary>
        ObservableCollection<CatArtigoVarianteValor> _CatArtigoVarianteValorList;
        [One2Many(typeof(CatArtigoVarianteValor))]
        public ObservableCollection<CatArtigoVarianteValor> CatArtigoVarianteValorList
        {
            get
            {
                if (_CatArtigoVarianteValorList == null)
                {
                    GetOne2Many<CatArtigoVarianteValor>(ref _CatArtigoVarianteValorList);
                }
                return _CatArtigoVarianteValorList;
            }
            set { SetProperty<ObservableCollection<CatArtigoVarianteValor>>(ref _CatArtigoVarianteValorList, value, "CatArtigoVarianteValorList"); }
        }
        /// <summary>
        /// SKU rows of this article, loaded on first read and cached.
        /// </summary>
        ObservableCollection<CatSku> _CatSkuList;
        [One2Many(typeof(CatSku))]
        public ObservableCollection<CatSku> CatSkuList
        {
            get
            {
                if (_CatSkuList == null)
                {
                    GetOne2Many<CatSku>(ref _CatSkuList);
                }
                return _CatSkuList;
            }
            set { SetProperty<ObservableCollection<CatSku>>(ref _CatSkuList, value, "CatSkuList"); }
        }
        /// <summary>
        /// Media rows of this article, loaded on first read and cached.
        /// </summary>
        ObservableCollection<CatMultimidia> _CatMultimidiaList;
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidiaList
        {
            get
            {
                if (_CatMultimidiaList == null)
                {
                    GetOne2Many<CatMultimidia>(ref _CatMultimidiaList);
                }
                return _CatMultimidiaList;
            }
            set { SetProperty<ObservableCollection<CatMultimidia>>(ref _CatMultimidiaList, value, "CatMultimidiaList"); }
        }
        #endregion

        #region One2One
        /// <summary>
        /// Unit-of-measure row referenced by the ID_UNIDADE_MEDIDA column. It passes an empty
        /// privateKey, whereas the attribute references below pass ID_ATRIBUTO.
        /// </summary>
        LjvUnidadeMedida _LjvUnidadeMedidaRef;
        [One2One(typeof(LjvUnidadeMedida), foreignKey: "ID_UNIDADE_MEDIDA", privateKey: "")]
        public LjvUnidadeMedida LjvUnidadeMedidaRef
        {
            get
            {
                // A null result is not cached, so a missing row is looked up again on each read.
                if (_LjvUnidadeMedidaRef == null)
                    GetOne2One<LjvUnidadeMedida>(ref _LjvUnidadeMedidaRef);
                return (_LjvUnidadeMedidaRef);
            }
            set { SetProperty<LjvUnidadeMedida>(ref _LjvUnidadeMedidaRef, value, "LjvUnidadeMedidaRef"); }
        }
        /// <summary>
        /// Returning false keeps this lazily loaded reference out of output from serializers that
        /// honour the ShouldSerialize naming pattern.
        /// </summary>
        public bool ShouldSerializeLjvUnidadeMedidaRef() { return false; }

        CatMercadologico _CatMercadologicoRef;
        /// <summary>
        /// Merchandise-hierarchy row referenced by ID_MERCADOLOGICO, loaded lazily and cached once
        /// found.
        /// </summary>
        [One2One(typeof(CatMercadologico), foreignKey: "ID_MERCADOLOGICO", privateKey: "")]
        public CatMercadologico CatMercadologicoRef
        {
            get
            {
                if (_CatMercadologicoRef == null)
                    GetOne2One<CatMercadologico>(ref _CatMercadologicoRef);
                return (_CatMercadologicoRef);
            }
            set { SetProperty<CatMercadologico>(ref _CatMercadologicoRef, value, "CatMercadologicoRef"); }
        }
        public bool ShouldSerializeCatMercadologicoRef() { return false; }

        CatClasseVariante _CatClasseVarianteRef;
        /// <summary>
        /// Variant-class row referenced by ID_CLASSE_VARIANTE, loaded on first read and cached once
        /// found.
        /// </summary>
        [One2One(typeof(CatClasseVariante), foreignKey: "ID_CLASSE_VARIANTE", privateKey: "")]
        public CatClasseVariante CatClasseVarianteRef
        {
            get
            {
                if (_CatClasseVarianteRef == null)
                    GetOne2One<CatClasseVariante>(ref _CatClasseVarianteRef);
                return (_CatClasseVarianteRef);
            }
            set { SetProperty<CatClasseVariante>(ref _CatClasseVarianteRef, value, "CatClasseVarianteRef"); }
        }
        public bool ShouldSerializeCatClasseVarianteRef() { return false; }

        /// <summary>
        /// Ten attribute slots, numbered 01 to 10. Each slot reads its own ID_ATRIBUTO_nn column
        /// and matches it against ID_ATRIBUTO on CatAtributo, and each follows the same lazy,
        /// cached pattern with serialization turned off.
        /// </summary>
        CatAtributo _CatAtributoRef01;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_01", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef01
        {
            get
            {
                // A slot whose lookup returns null is queried again on every read.
                if (_CatAtributoRef01 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef01);
                return (_CatAtributoRef01);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef01, value, "CatAtributoRef01"); }
        }
        public bool ShouldSerializeCatAtributoRef01() { return false; }

        CatAtributo _CatAtributoRef02;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_02", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef02
        {
            get
            {
                if (_CatAtributoRef02 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef02);
                return (_CatAtributoRef02);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef02, value, "CatAtributoRef02"); }
        }
        public bool ShouldSerializeCatAtributoRef02() { return false; }

        CatAtributo _CatAtributoRef03;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_03", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef03
        {
            get
            {
                if (_CatAtributoRef03 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef03);
                return (_CatAtributoRef03);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef03, value, "CatAtributoRef03"); }
        }
        public bool ShouldSerializeCatAtributoRef03() { return false; }

        CatAtributo _CatAtributoRef04;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_04", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef04
        {
            get
            {
                if (_CatAtributoRef04 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef04);
                return (_CatAtributoRef04);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef04, value, "CatAtributoRef04"); }
        }
        public bool ShouldSerializeCatAtributoRef04() { return false; }

        CatAtributo _CatAtributoRef05;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_05", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef05
        {
            get
            {
                if (_CatAtributoRef05 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef05);
                return (_CatAtributoRef05);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef05, value, "CatAtributoRef05"); }
        }
        public bool ShouldSerializeCatAtributoRef05() { return false; }

        CatAtributo _CatAtributoRef06;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_06", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef06
        {
            get
            {
                if (_CatAtributoRef06 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef06);
                return (_CatAtributoRef06);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef06, value, "CatAtributoRef06"); }
        }
        public bool ShouldSerializeCatAtributoRef06() { return false; }

        CatAtributo _CatAtributoRef07;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_07", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef07
        {
            get
            {
                if (_CatAtributoRef07 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef07);
                return (_CatAtributoRef07);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef07, value, "CatAtributoRef07"); }
        }
        public bool ShouldSerializeCatAtributoRef07() { return false; }

        CatAtributo _CatAtributoRef08;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_08", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef08
        {
            get
            {
                if (_CatAtributoRef08 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef08);
                return (_CatAtributoRef08);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef08, value, "CatAtributoRef08"); }
        }
        public bool ShouldSerializeCatAtributoRef08() { return false; }

        CatAtributo _CatAtributoRef09;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_09", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef09
        {
            get
            {
                if (_CatAtributoRef09 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef09);
                return (_CatAtributoRef09);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef09, value, "CatAtributoRef09"); }
        }
        public bool ShouldSerializeCatAtributoRef09() { return false; }

        CatAtributo _CatAtributoRef10;
        [One2One(typeof(CatAtributo), foreignKey: "ID_ATRIBUTO_10", privateKey: "ID_ATRIBUTO")]
        public CatAtributo CatAtributoRef10
        {
            get
            {
                if (_CatAtributoRef10 == null)
                    GetOne2One<CatAtributo>(ref _CatAtributoRef10);
                return (_CatAtributoRef10);
            }
            set { SetProperty<CatAtributo>(ref _CatAtributoRef10, value, "CatAtributoRef10"); }
        }
        public bool ShouldSerializeCatAtributoRef10() { return false; }

        #endregion
    }
}
