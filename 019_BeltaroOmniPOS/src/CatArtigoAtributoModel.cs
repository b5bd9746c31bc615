using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_ARTIGO_ATRIBUTO")]
    public class CatArtigoAtributoModel : ModelBase<CatArtigoAtributoModel>
    {
        private int _IdArtigoAtributo;
        [PrimaryKey]
        [Column("ID_ARTIGO_ATRIBUTO")]
        public int IdArtigoAtributo { get => _IdArtigoAtributo; set => SetProperty(ref _IdArtigoAtributo, value, nameof(IdArtigoAtributo)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private int _IdAtributo;
        [Column("ID_ATRIBUTO")]
        public int IdAtributo { get => _IdAtributo; set => SetProperty(ref _IdAtributo, value, nameof(IdAtributo)); }
    }
}
