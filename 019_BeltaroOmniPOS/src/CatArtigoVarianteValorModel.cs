using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_ARTIGO_VARIANTE_VALOR")]
    public class CatArtigoVarianteValorModel : ModelBase<CatArtigoVarianteValorModel>
    {
        private int _IdArtigoVarianteValor;
        [PrimaryKey]
        [Column("ID_ARTIGO_VARIANTE_VALOR")]
        public int IdArtigoVarianteValor { get => _IdArtigoVarianteValor; set => SetProperty(ref _IdArtigoVarianteValor, value, nameof(IdArtigoVarianteValor)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private int _IdAtributo;
        [Column("ID_ATRIBUTO")]
        public int IdAtributo { get => _IdAtributo; set => SetProperty(ref _IdAtributo, value, nameof(IdAtributo)); }
    }
}
