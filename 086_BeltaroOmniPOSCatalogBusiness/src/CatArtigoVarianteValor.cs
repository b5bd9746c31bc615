/*
 * Extends a CatArtigoVarianteValorModel row with lazily loaded links: five collections of CatSku,
 * five of CatMultimidia, and single references to a CatArtigo and a CatAtributo. Each getter
 * checks its private backing field. While that field is null, the getter asks the base class to
 * fill it by passing the field by reference to GetOne2Many or GetOne2One, then returns it. Setters
 * route through the base SetProperty with the property name as a string. The two single references
 * are kept out of serialization by ShouldSerialize methods; none of the ten collections has one.
 */
using SQLite;
using System.Collections.ObjectModel;
namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Every member repeats one block: a backing field, a relation attribute, a lazy getter and a
    /// SetProperty setter. Single references add a ShouldSerialize method that returns false. A new
    /// link is added by copying a whole block and changing every name in it.
    /// </summary>
    public class CatArtigoVarianteValor : CatArtigoVarianteValorModel
    {
        /// <summary>
        /// The five CatSku lists carry identical One2Many attributes that name only the element
        /// type. Nothing in the attributes tells them apart; only the property and field names
        /// differ.
        /// </summary>
        private ObservableCollection<CatSku> _CatSku01List;
        [One2Many(typeof(CatSku))]
        public ObservableCollection<CatSku> CatSku01List
        {
            get
            {
                // Because the field is passed by reference, the base call can assign the loaded
                // collection into it directly. Once the field is non-null, later reads skip the
                // load and return that same instance.
                if (this._CatSku01List == null)
                {
                    base.GetOne2Many(ref this._CatSku01List);
                }
                return this._CatSku01List;
            }
            set
            {
                // The string must equal the property name exactly. Renaming the property without
                // changing this literal leaves the setter passing the old name.
                base.SetProperty<ObservableCollection<CatSku>>(ref this._CatSku01List, value, "CatSku01List");
            }
        }
        private ObservableCollection<CatSku> _CatSku02List;
        [One2Many(typeof(CatSku))]
        public ObservableCollection<CatSku> CatSku02List
        {
            get
            {
                if (this._CatSku02List == null)
                {
                    base.GetOne2Many(ref this._CatSku02List);
                }
                return this._CatSku02List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatSku>>(ref this._CatSku02List, value, "CatSku02List");
            }
        }
        private ObservableCollection<CatSku> _CatSku03List;
        [One2Many(typeof(CatSku))]
        public ObservableCollection<CatSku> CatSku03List
        {
            get
            {
                if (this._CatSku03List == null)
                {
                    base.GetOne2Many(ref this._CatSku03List);
                }
                return this._CatSku03List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatSku>>(ref this._CatSku03List, value, "CatSku03List");
            }
        }
        private ObservableCollection<CatSku> _CatSku04List;
        [One2Many(typeof(CatSku))]
        public ObservableCollection<CatSku> CatSku04List
        {
            get
            {
                if (this._CatSku04List == null)
                {
                    base.GetOne2Many(ref this._CatSku04List);
                }
                return this._CatSku04List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatSku>>(ref this._CatSku04List, value, "CatSku04List");
            }
        }
        private ObservableCollection<CatSku> _CatSku05List;
        [One2Many(typeof(CatSku))]
        public ObservableCollection<CatSku> CatSku05List
        {
            get
            {
                if (this._CatSku05List == null)
                {
                    base.GetOne2Many(ref this._CatSku05List);
                }
                return this._CatSku05List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatSku>>(ref this._CatSku05List, value, "CatSku05List");
            }
        }
        /// <summary>
        /// The five CatMultimidia lists follow the CatSku pattern: identical attributes and
        /// separate backing fields. Each getter reads and writes only its own field, so reading one
        /// list does not fill the others.
        /// </summary>
        private ObservableCollection<CatMultimidia> _CatMultimidia01List;
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidia01List
        {
            get
            {
                if (this._CatMultimidia01List == null)
                {
                    base.GetOne2Many(ref this._CatMultimidia01List);
                }
                return this._CatMultimidia01List;
            }
            set
            {
                // If this leaves the field null, the next read of the getter calls GetOne2Many
                // again instead of returning a cached list.
                base.SetProperty<ObservableCollection<CatMultimidia>>(ref this._CatMultimidia01List, value, "CatMultimidia01List");
            }
        }
        private ObservableCollection<CatMultimidia> _CatMultimidia02List;
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidia02List
        {
            get
            {
                if (this._CatMultimidia02List == null)
                {
                    base.GetOne2Many(ref this._CatMultimidia02List);
                }
                return this._CatMultimidia02List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMultimidia>>(ref this._CatMultimidia02List, value, "CatMultimidia02List");
            }
        }
        private ObservableCollection<CatMultimidia> _CatMultimidia03List;
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidia03List
        {
            get
            {
                if (this._CatMultimidia03List == null)
                {
                    base.GetOne2Many(ref this._CatMultimidia03List);
                }
                return this._CatMultimidia03List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMultimidia>>(ref this._CatMultimidia03List, value, "CatMultimidia03List");
            }
        }
        private ObservableCollection<CatMultimidia> _CatMultimidia04List;
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidia04List
        {
            get
            {
                if (this._CatMultimidia04List == null)
                {
                    base.GetOne2Many(ref this._CatMultimidia04List);
                }
                return this._CatMultimidia04List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMultimidia>>(ref this._CatMultimidia04List, value, "CatMultimidia04List");
            }
        }
        private ObservableCollection<CatMultimidia> _CatMultimidia05List;
        [One2Many(typeof(CatMultimidia))]
        public ObservableCollection<CatMultimidia> CatMultimidia05List
        {
            get
            {
                if (this._CatMultimidia05List == null)
                {
                    base.GetOne2Many(ref this._CatMultimidia05List);
                }
                return this._CatMultimidia05List;
            }
            set
            {
                base.SetProperty<ObservableCollection<CatMultimidia>>(ref this._CatMultimidia05List, value, "CatMultimidia05List");
            }
        }
        /// <summary>
        /// A single reference keyed by ID_ARTIGO and read through GetOne2One. The second argument
        /// to that call is null here, as it is in every reference getter in these classes.
        /// </summary>
        private CatArtigo _CatArtigoRef;
        [One2One(typeof(CatArtigo), "ID_ARTIGO", "", false)]
        public CatArtigo CatArtigoRef
        {
            get
            {
                if (this._CatArtigoRef == null)
                {
                    // When no matching record comes back and the field stays null, each later read
                    // repeats this lookup.
                    base.GetOne2One(ref this._CatArtigoRef, null);
                }
                return this._CatArtigoRef;
            }
            set
            {
                base.SetProperty<CatArtigo>(ref this._CatArtigoRef, value, "CatArtigoRef");
            }
        }
        /// <summary>
        /// Returning false excludes CatArtigoRef under the ShouldSerialize{Property} convention
        /// that common .NET serializers honour. A serialized variant value therefore does not carry
        /// its article along.
        /// </summary>
        public bool ShouldSerializeCatArtigoRef()
        {
            return false;
        }
        /// <summary>
        /// Keyed by ID_ATRIBUTO. CatAtributo declares a CatArtigoVarianteValorList of this type,
        /// and this reference points back to CatAtributo.
        /// </summary>
        private CatAtributo _CatAtributoRef;
        [One2One(typeof(CatAtributo), "ID_ATRIBUTO", "", false)]
        public CatAtributo CatAtributoRef
        {
            get
            {
                if (this._CatAtributoRef == null)
                {
                    base.GetOne2One(ref this._CatAtributoRef, null);
                }
                return this._CatAtributoRef;
            }
            set
            {
                base.SetProperty<CatAtributo>(ref this._CatAtributoRef, value, "CatAtributoRef");
            }
        }
        /// <summary>
        /// Excluded from serialization like CatArtigoRef. None of the ten collection properties has
        /// a matching method.
        /// </summary>
        public bool ShouldSerializeCatAtributoRef()
        {
            return false;
        }
    }
}
