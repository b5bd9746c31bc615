using SQLite;

namespace Beltaro.OmniPOS.Catalog.Business
{
    /// <summary>
    /// Catalog row with its two links to CatAtributo: the catalog attribute (ID_CATALOGO_ATRIBUTO)
    /// and the collection attribute (ID_COLECAO_ATRIBUTO). Both are kept out of serialized output.
    /// </summary>
    public class CatCatalogo : CatCatalogoModel
    {
        private CatAtributo _CatAtributoRef01;
        [One2One(typeof(CatAtributo), "ID_CATALOGO_ATRIBUTO", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef01
        {
            get
            {
                if (_CatAtributoRef01 == null)
                    GetOne2One(ref _CatAtributoRef01);
                return _CatAtributoRef01;
            }
            set { SetProperty(ref _CatAtributoRef01, value); }
        }
        public bool ShouldSerializeCatAtributoRef01() { return false; }

        private CatAtributo _CatAtributoRef02;
        [One2One(typeof(CatAtributo), "ID_COLECAO_ATRIBUTO", "ID_ATRIBUTO", false)]
        public CatAtributo CatAtributoRef02
        {
            get
            {
                if (_CatAtributoRef02 == null)
                    GetOne2One(ref _CatAtributoRef02, "ID_COLECAO_ATRIBUTO");
                return _CatAtributoRef02;
            }
            set { SetProperty(ref _CatAtributoRef02, value); }
        }
        public bool ShouldSerializeCatAtributoRef02() { return false; }
    }
}
