/*
 * Adds two navigation properties to a CatArtigoAtributoModel row, reaching one CatArtigo by
 * ID_ARTIGO and one CatAtributo by ID_ATRIBUTO. Each getter loads its record through the base
 * class on first use and keeps it in a private field.
 */
using SQLite;
namespace Beltaro.OmniPOS.Catalog.Business
{
    public class CatArtigoAtributo : CatArtigoAtributoModel
    {
        private CatArtigo _CatArtigoRef;
        [One2One(typeof(CatArtigo), "ID_ARTIGO", "", false)]
        public CatArtigo CatArtigoRef
        {
            get
            {
                // The load runs only while the field is null, so a lookup that yields nothing is
                // repeated on every read.
                if (this._CatArtigoRef == null)
                {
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
        /// Under the ShouldSerialize{Property} convention, returning false keeps this reference out
        /// of serialized output.
        /// </summary>
        public bool ShouldSerializeCatArtigoRef()
        {
            return false;
        }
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
        public bool ShouldSerializeCatAtributoRef()
        {
            return false;
        }
    }
}
