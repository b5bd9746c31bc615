/*
 * Extends a CatAtributoModel row with lazily loaded navigation to related records. Its eighteen
 * collections are: child CatAtributo rows, ten CatArtigo lists, CatArtigoAtributo rows,
 * CatArtigoVarianteValor rows, two CatAtributoHierarquia lists, two CatCatalogo lists and
 * CatCorBasica rows. Two single references reach a CatAtributoDefinicao and another CatAtributo.
 * Every getter fills its own backing field through the base GetOne2Many or GetOne2One whenever it
 * finds that field null, and every setter goes through SetProperty with the property name. The
 * class refers to its own type both ways, through CatAtributoList and CatAtributoRef, so an object
 * graph built from it can loop back on itself.
 */
using SQLite;
using System.Collections.ObjectModel;
namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Members share one block pattern. From block to block, only these change: the element type,
    /// the property name passed to SetProperty and, for references, the key columns in the One2One
    /// attribute.
    /// </summary>
    public class CatAtributo : CatAtributoModel
    {
        /// <summary>
        /// A collection of the class's own type, sitting beside the single CatAtributoRef that uses
        /// ID_ATRIBUTO_SUPERIOR. Like every One2Many attribute here, this one names only the
        /// element type.
        /// </summary>
        private ObservableCollection<CatAtributo> _CatAtributoList;
        [One2Many(typeof(CatAtributo))]
        public ObservableCollection<CatAtributo> CatAtributoList
        {
            get
            {
                // A null field means not yet loaded. Once the base call assigns a collection,
                // later reads return that instance without loading again.
                if (this._CatAtributoList == null)
                {
                    base.GetOne2Many(ref this._CatAtributoList);
                }
                return this._CatAtributoList;
            }
            set
            {
                // This literal must stay equal to the property name, because it is the only name
                // this setter hands to the base class.
                base.SetProperty<ObservableCollection<CatAtributo>>(ref this._CatAtributoList, value, "CatAtributoList");
            }
        }
        /// <summary>
        /// Ten CatArtigo lists with identical attributes follow. Only the property and field names
        /// tell them apart, and each keeps its own field.
        /// </summary>
        private ObservableCollection<CatArtigo> _CatArtigo01List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo01List
        {
            get
            {
                // Loading one numbered list leaves the other nine untouched, because the getter
                // reads and writes only its own field.
                if (this._CatArtigo01List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo01List);
                }
                return this._CatArtigo01List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo01List, value, "CatArtigo01List");
            }
        }
        private ObservableCollection<CatArtigo> _CatArtigo02List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo02List
        {
            get
            {
                if (this._CatArtigo02List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo02List);
                }
                return this._CatArtigo02List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo02List, value, "CatArtigo02List");
            }
        }
        private ObservableCollection<CatArtigo> _CatArtigo03List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo03List
        {
            get
            {
                if (this._CatArtigo03List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo03List);
                }
                return this._CatArtigo03List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo03List, value, "CatArtigo03List");
            }
        }
        private ObservableCollection<CatArtigo> _CatArtigo04List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo04List
        {
            get
            {
                if (this._CatArtigo04List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo04List);
                }
                return this._CatArtigo04List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo04List, value, "CatArtigo04List");
            }
        }
        /// <summary>
        /// A list read for the first time triggers its own GetOne2Many call, so touching all ten
        /// lists means ten separate loads.
        /// </summary>
        private ObservableCollection<CatArtigo> _CatArtigo05List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo05List
        {
            get
            {
                if (this._CatArtigo05List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo05List);
                }
                return this._CatArtigo05List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo05List, value, "CatArtigo05List");
            }
        }
        private ObservableCollection<CatArtigo> _CatArtigo06List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo06List
        {
            get
            {
                if (this._CatArtigo06List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo06List);
                }
                return this._CatArtigo06List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo06List, value, "CatArtigo06List");
            }
        }
        private ObservableCollection<CatArtigo> _CatArtigo07List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo07List
        {
            get
            {
                if (this._CatArtigo07List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo07List);
                }
                return this._CatArtigo07List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo07List, value, "CatArtigo07List");
            }
        }
        private ObservableCollection<CatArtigo> _CatArtigo08List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo08List
        {
            get
            {
                if (this._CatArtigo08List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo08List);
                }
                return this._CatArtigo08List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo08List, value, "CatArtigo08List");
            }
        }
        private ObservableCollection<CatArtigo> _CatArtigo09List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo09List
        {
            get
            {
                if (this._CatArtigo09List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo09List);
                }
                return this._CatArtigo09List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo09List, value, "CatArtigo09List");
            }
        }
        /// <summary>
        /// This is the last of the ten numbered article lists. Another one would need its own
        /// field, attribute, getter and name literal.
        /// </summary>
        private ObservableCollection<CatArtigo> _CatArtigo10List;
        [One2Many(typeof(CatArtigo))]
        public ObservableCollection<CatArtigo> CatArtigo10List
        {
            get
            {
                if (this._CatArtigo10List == null)
                {
                    base.GetOne2Many(ref this._CatArtigo10List);
                }
                return this._CatArtigo10List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigo>>(ref this._CatArtigo10List, value, "CatArtigo10List");
            }
        }
        /// <summary>
        /// Holds CatArtigoAtributo rows. That class points back here through its CatAtributoRef,
        /// keyed by ID_ATRIBUTO.
        /// </summary>
        private ObservableCollection<CatArtigoAtributo> _CatArtigoAtributoList;
        [One2Many(typeof(CatArtigoAtributo))]
        public ObservableCollection<CatArtigoAtributo> CatArtigoAtributoList
        {
            get
            {
                if (this._CatArtigoAtributoList == null)
                {
                    base.GetOne2Many(ref this._CatArtigoAtributoList);
                }
                return this._CatArtigoAtributoList;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigoAtributo>>(ref this._CatArtigoAtributoList, value, "CatArtigoAtributoList");
            }
        }
        /// <summary>
        /// Holds CatArtigoVarianteValor rows. That class likewise holds a CatAtributoRef keyed by
        /// ID_ATRIBUTO.
        /// </summary>
        private ObservableCollection<CatArtigoVarianteValor> _CatArtigoVarianteValorList;
        [One2Many(typeof(CatArtigoVarianteValor))]
        public ObservableCollection<CatArtigoVarianteValor> CatArtigoVarianteValorList
        {
            get
            {
                if (this._CatArtigoVarianteValorList == null)
                {
                    base.GetOne2Many(ref this._CatArtigoVarianteValorList);
                }
                return this._CatArtigoVarianteValorList;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatArtigoVarianteValor>>(ref this._CatArtigoVarianteValorList, value, "CatArtigoVarianteValorList");
            }
        }
        /// <summary>
        /// Two CatAtributoHierarquia lists share one element type and an identical attribute, but
        /// each has a separate backing field.
        /// </summary>
        private ObservableCollection<CatAtributoHierarquia> _CatAtributoHierarquia01List;
        [One2Many(typeof(CatAtributoHierarquia))]
        public ObservableCollection<CatAtributoHierarquia> CatAtributoHierarquia01List
        {
            get
            {
                if (this._CatAtributoHierarquia01List == null)
                {
                    base.GetOne2Many(ref this._CatAtributoHierarquia01List);
                }
                return this._CatAtributoHierarquia01List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatAtributoHierarquia>>(ref this._CatAtributoHierarquia01List, value, "CatAtributoHierarquia01List");
            }
        }
        private ObservableCollection<CatAtributoHierarquia> _CatAtributoHierarquia02List;
        [One2Many(typeof(CatAtributoHierarquia))]
        public ObservableCollection<CatAtributoHierarquia> CatAtributoHierarquia02List
        {
            get
            {
                if (this._CatAtributoHierarquia02List == null)
                {
                    base.GetOne2Many(ref this._CatAtributoHierarquia02List);
                }
                return this._CatAtributoHierarquia02List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatAtributoHierarquia>>(ref this._CatAtributoHierarquia02List, value, "CatAtributoHierarquia02List");
            }
        }
        /// <summary>
        /// The two CatCatalogo lists repeat the same pairing: same element type and attribute,
        /// distinguished only by name.
        /// </summary>
        private ObservableCollection<CatCatalogo> _CatCatalogo01List;
        [One2Many(typeof(CatCatalogo))]
        public ObservableCollection<CatCatalogo> CatCatalogo01List
        {
            get
            {
                if (this._CatCatalogo01List == null)
                {
                    base.GetOne2Many(ref this._CatCatalogo01List);
                }
                return this._CatCatalogo01List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatCatalogo>>(ref this._CatCatalogo01List, value, "CatCatalogo01List");
            }
        }
        private ObservableCollection<CatCatalogo> _CatCatalogo02List;
        [One2Many(typeof(CatCatalogo))]
        public ObservableCollection<CatCatalogo> CatCatalogo02List
        {
            get
            {
                if (this._CatCatalogo02List == null)
                {
                    base.GetOne2Many(ref this._CatCatalogo02List);
                }
                return this._CatCatalogo02List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatCatalogo>>(ref this._CatCatalogo02List, value, "CatCatalogo02List");
            }
        }
        /// <summary>
        /// The single CatCorBasica collection, loaded on first read like the rest.
        /// </summary>
        private ObservableCollection<CatCorBasica> _CatCorBasicaList;
        [One2Many(typeof(CatCorBasica))]
        public ObservableCollection<CatCorBasica> CatCorBasicaList
        {
            get
            {
                if (this._CatCorBasicaList == null)
                {
                    base.GetOne2Many(ref this._CatCorBasicaList);
                }
                return this._CatCorBasicaList;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatCorBasica>>(ref this._CatCorBasicaList, value, "CatCorBasicaList");
            }
        }
        /// <summary>
        /// A reference to the definition row, keyed by ID_ATRIBUTO_DEFINICAO. CatAtributoDefinicao
        /// lists these attributes through its own CatAtributoList.
        /// </summary>
        private CatAtributoDefinicao _CatAtributoDefinicaoRef;
        [One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO", "", false)]
        public CatAtributoDefinicao CatAtributoDefinicaoRef
        {
            get
            {
                if (this._CatAtributoDefinicaoRef == null)
                {
                    // If no definition is found and the field stays null, every later read repeats
                    // this lookup.
                    base.GetOne2One(ref this._CatAtributoDefinicaoRef, null);
                }
                return this._CatAtributoDefinicaoRef;
            }
            set
            {
                base.SetProperty<CatAtributoDefinicao>(ref this._CatAtributoDefinicaoRef, value, "CatAtributoDefinicaoRef");
            }
        }
        /// <summary>
        /// Returning false keeps this reference out of serialized output under the
        /// ShouldSerialize{Property} convention. The collections above have no such method and are
        /// not excluded this way.
        /// </summary>
        public bool ShouldSerializeCatAtributoDefinicaoRef()
        {
            return false;
        }
        private CatAtributo _CatAtributoRef;
        /// <summary>
        /// A reference to the same type. Unlike CatAtributoDefinicaoRef, which gives one column and
        /// an empty string, this attribute names two columns: ID_ATRIBUTO_SUPERIOR and ID_ATRIBUTO.
        /// </summary>
        [One2One(typeof(CatAtributo), "ID_ATRIBUTO_SUPERIOR", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef
        {
            get
            {
                // When the lookup yields nothing, the field stays null and each read runs the
                // lookup again.
                if (this._CatAtributoRef == null)
                {
                    base.GetOne2One(ref this._CatAtributoRef, null);
                }
                return this._CatAtributoRef;
            }
            set
            {
                // This setter hands only _CatAtributoRef to SetProperty. CatAtributoList on this
                // object is a separate field with its own loading.
                base.SetProperty<CatAtributo>(ref this._CatAtributoRef, value, "CatAtributoRef");
            }
        }
        /// <summary>
        /// For a serializer that honours this convention, the row's reference to another attribute
        /// is not followed. CatAtributoList has no such method.
        /// </summary>
        public bool ShouldSerializeCatAtributoRef()
        {
            return false;
        }
    }
}
