using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_VW_ARTIGO_ATRIBUTO")]
    public class CatVwArtigoAtributoModel : ModelBase<CatVwArtigoAtributoModel>
    {
        private int _IdArtigo;
        [PrimaryKey]
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private int _IdAtributo;
        [Column("ID_ATRIBUTO")]
        public int IdAtributo { get => _IdAtributo; set => SetProperty(ref _IdAtributo, value, nameof(IdAtributo)); }
    }
}
