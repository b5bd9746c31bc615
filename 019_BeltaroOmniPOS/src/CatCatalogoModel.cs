using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_CATALOGO")]
    public class CatCatalogoModel : ModelBase<CatCatalogoModel>
    {
        private int _IdCatalogo;
        [PrimaryKey]
        [Column("ID_CATALOGO")]
        public int IdCatalogo { get => _IdCatalogo; set => SetProperty(ref _IdCatalogo, value, nameof(IdCatalogo)); }
        private int _IdAtributo;
        [Column("ID_ATRIBUTO")]
        public int IdAtributo { get => _IdAtributo; set => SetProperty(ref _IdAtributo, value, nameof(IdAtributo)); }
    }
}
