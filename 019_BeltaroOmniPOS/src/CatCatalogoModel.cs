using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Catalog of the store: the catalog attribute and the collection attribute it belongs to
    /// (both CAT_ATRIBUTO rows, as CAT_VW_CATALOGO reads them).
    /// </summary>
    [Table("CAT_CATALOGO")]
    public class CatCatalogoModel : ModelBase<CatCatalogoModel>
    {
        private int _IdCatalogoAtributo;
        [PrimaryKey]
        [Column("ID_CATALOGO_ATRIBUTO")]
        public int IdCatalogoAtributo { get => _IdCatalogoAtributo; set => SetProperty(ref _IdCatalogoAtributo, value, nameof(IdCatalogoAtributo)); }
        private int? _IdColecaoAtributo;
        [Column("ID_COLECAO_ATRIBUTO")]
        public int? IdColecaoAtributo { get => _IdColecaoAtributo; set => SetProperty(ref _IdColecaoAtributo, value, nameof(IdColecaoAtributo)); }
    }
}
