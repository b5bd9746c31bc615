/*
 * Extends a CatAtributoDefinicaoModel row with lazily loaded navigation. The collections are:
 * child definitions of the same type, CatAtributo rows (each pointing here through its
 * CatAtributoDefinicaoRef), ten CatMercadologico lists and CatClasseVarianteNivel rows. One single
 * reference reaches a parent definition through ID_ATRIBUTO_DEFINICAO_SUPERIOR. Each getter fills
 * its backing field through the base GetOne2Many or GetOne2One whenever the field is null, and
 * returns the field as is on later reads. Setters pass the property name to SetProperty. Only the
 * parent reference has a ShouldSerialize method returning false; the collections have none.
 */
using SQLite;
using System.Collections.ObjectModel;
namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Uses the same block pattern as CatAtributo: a field, a relation attribute, a lazy getter and
    /// a SetProperty setter. The type refers to itself both as a collection and as a single
    /// reference.
    /// </summary>
    public class CatAtributoDefinicao : CatAtributoDefinicaoModel
    {
        /// <summary>
        /// Child definitions of this same type. The matching single reference is
        /// CatAtributoDefinicaoRef, keyed by ID_ATRIBUTO_DEFINICAO_SUPERIOR.
        /// </summary>
        private ObservableCollection<CatAtributoDefinicao> _CatAtributoDefinicaoList;
        [One2Many(typeof(CatAtributoDefinicao))]
        public ObservableCollection<CatAtributoDefinicao> CatAtributoDefinicaoList
        {
            get
            {
                // A null field marks the list as not yet loaded. The base call receives the field
                // by reference and can assign it, and a non-null field is returned unchanged on
                // later reads.
                if (this._CatAtributoDefinicaoList == null)
                {
                    base.GetOne2Many(ref this._CatAtributoDefinicaoList);
                }
                return this._CatAtributoDefinicaoList;
            }
            set
            {
                // The name literal must match the property. A rename that misses it leaves the
                // setter passing the old name to SetProperty.
                base.SetProperty<ObservableCollection<CatAtributoDefinicao>>(ref this._CatAtributoDefinicaoList, value, "CatAtributoDefinicaoList");
            }
        }
        /// <summary>
        /// Attributes linked to this definition. Each CatAtributo holds a CatAtributoDefinicaoRef
        /// keyed by ID_ATRIBUTO_DEFINICAO.
        /// </summary>
        private ObservableCollection<CatAtributo> _CatAtributoList;
        [One2Many(typeof(CatAtributo))]
        public ObservableCollection<CatAtributo> CatAtributoList
        {
            get
            {
                if (this._CatAtributoList == null)
                {
                    base.GetOne2Many(ref this._CatAtributoList);
                }
                return this._CatAtributoList;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatAtributo>>(ref this._CatAtributoList, value, "CatAtributoList");
            }
        }
        /// <summary>
        /// Ten CatMercadologico lists with identical attributes follow. Only property and field
        /// names separate them, and each one loads on its own first read.
        /// </summary>
        private ObservableCollection<CatMercadologico> _CatMercadologico01List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico01List
        {
            get
            {
                // This getter reads and writes only its own field, so loading this list does not
                // load the other nine.
                if (this._CatMercadologico01List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico01List);
                }
                return this._CatMercadologico01List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico01List, value, "CatMercadologico01List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico02List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico02List
        {
            get
            {
                if (this._CatMercadologico02List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico02List);
                }
                return this._CatMercadologico02List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico02List, value, "CatMercadologico02List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico03List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico03List
        {
            get
            {
                if (this._CatMercadologico03List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico03List);
                }
                return this._CatMercadologico03List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico03List, value, "CatMercadologico03List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico04List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico04List
        {
            get
            {
                if (this._CatMercadologico04List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico04List);
                }
                return this._CatMercadologico04List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico04List, value, "CatMercadologico04List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico05List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico05List
        {
            get
            {
                if (this._CatMercadologico05List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico05List);
                }
                return this._CatMercadologico05List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico05List, value, "CatMercadologico05List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico06List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico06List
        {
            get
            {
                if (this._CatMercadologico06List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico06List);
                }
                return this._CatMercadologico06List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico06List, value, "CatMercadologico06List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico07List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico07List
        {
            get
            {
                if (this._CatMercadologico07List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico07List);
                }
                return this._CatMercadologico07List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico07List, value, "CatMercadologico07List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico08List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico08List
        {
            get
            {
                if (this._CatMercadologico08List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico08List);
                }
                return this._CatMercadologico08List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico08List, value, "CatMercadologico08List");
            }
        }
        private ObservableCollection<CatMercadologico> _CatMercadologico09List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico09List
        {
            get
            {
                if (this._CatMercadologico09List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico09List);
                }
                return this._CatMercadologico09List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico09List, value, "CatMercadologico09List");
            }
        }
        /// <summary>
        /// This is the last numbered list. An eleventh would need a new field, attribute, getter
        /// and name literal.
        /// </summary>
        private ObservableCollection<CatMercadologico> _CatMercadologico10List;
        [One2Many(typeof(CatMercadologico))]
        public ObservableCollection<CatMercadologico> CatMercadologico10List
        {
            get
            {
                if (this._CatMercadologico10List == null)
                {
                    base.GetOne2Many(ref this._CatMercadologico10List);
                }
                return this._CatMercadologico10List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMercadologico>>(ref this._CatMercadologico10List, value, "CatMercadologico10List");
            }
        }
        /// <summary>
        /// CatClasseVarianteNivel rows, loaded on first read like the other collections.
        /// </summary>
        private ObservableCollection<CatClasseVarianteNivel> _CatClasseVarianteNivelList;
        [One2Many(typeof(CatClasseVarianteNivel))]
        public ObservableCollection<CatClasseVarianteNivel> CatClasseVarianteNivelList
        {
            get
            {
                if (this._CatClasseVarianteNivelList == null)
                {
                    base.GetOne2Many(ref this._CatClasseVarianteNivelList);
                }
                return this._CatClasseVarianteNivelList;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatClasseVarianteNivel>>(ref this._CatClasseVarianteNivelList, value, "CatClasseVarianteNivelList");
            }
        }
        /// <summary>
        /// The parent definition. The attribute names two columns, ID_ATRIBUTO_DEFINICAO_SUPERIOR
        /// and ID_ATRIBUTO_DEFINICAO, the same two-column form that CatAtributo uses for its own
        /// CatAtributoRef.
        /// </summary>
        private CatAtributoDefinicao _CatAtributoDefinicaoRef;
        [One2One(typeof(CatAtributoDefinicao), "ID_ATRIBUTO_DEFINICAO_SUPERIOR", "ID_ATRIBUTO_DEFINICAO", false)]
        public CatAtributoDefinicao CatAtributoDefinicaoRef
        {
            get
            {
                // When the lookup yields nothing, the field stays null and the next read looks
                // again. The null second argument matches every other GetOne2One call in these
                // classes.
                if (this._CatAtributoDefinicaoRef == null)
                {
                    base.GetOne2One(ref this._CatAtributoDefinicaoRef, null);
                }
                return this._CatAtributoDefinicaoRef;
            }
            set
            {
                // Gives SetProperty only this field and the property name. The parent's
                // CatAtributoDefinicaoList is a separate collection with its own field.
                base.SetProperty<CatAtributoDefinicao>(ref this._CatAtributoDefinicaoRef, value, "CatAtributoDefinicaoRef");
            }
        }
        /// <summary>
        /// Keeps the parent out of serialized output under the ShouldSerialize{Property}
        /// convention. A serializer honouring it can walk from a definition down to its children,
        /// but not back up.
        /// </summary>
        public bool ShouldSerializeCatAtributoDefinicaoRef()
        {
            return false;
        }
    }
}
