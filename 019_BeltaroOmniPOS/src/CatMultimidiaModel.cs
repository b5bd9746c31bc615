using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_MULTIMIDIA")]
    public class CatMultimidiaModel : ModelBase<CatMultimidiaModel>
    {
        private int _IdMultimidia;
        [PrimaryKey]
        [Column("ID_MULTIMIDIA")]
        public int IdMultimidia { get => _IdMultimidia; set => SetProperty(ref _IdMultimidia, value, nameof(IdMultimidia)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private int? _IdSku;
        [Column("ID_SKU")]
        public int? IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private int? _IdArtigoVarianteValor01;
        [Column("ID_ARTIGO_VARIANTE_VALOR_01")]
        public int? IdArtigoVarianteValor01 { get => _IdArtigoVarianteValor01; set => SetProperty(ref _IdArtigoVarianteValor01, value, nameof(IdArtigoVarianteValor01)); }
        private int? _IdArtigoVarianteValor02;
        [Column("ID_ARTIGO_VARIANTE_VALOR_02")]
        public int? IdArtigoVarianteValor02 { get => _IdArtigoVarianteValor02; set => SetProperty(ref _IdArtigoVarianteValor02, value, nameof(IdArtigoVarianteValor02)); }
        private int? _IdArtigoVarianteValor03;
        [Column("ID_ARTIGO_VARIANTE_VALOR_03")]
        public int? IdArtigoVarianteValor03 { get => _IdArtigoVarianteValor03; set => SetProperty(ref _IdArtigoVarianteValor03, value, nameof(IdArtigoVarianteValor03)); }
        private int? _IdArtigoVarianteValor04;
        [Column("ID_ARTIGO_VARIANTE_VALOR_04")]
        public int? IdArtigoVarianteValor04 { get => _IdArtigoVarianteValor04; set => SetProperty(ref _IdArtigoVarianteValor04, value, nameof(IdArtigoVarianteValor04)); }
        private int? _IdArtigoVarianteValor05;
        [Column("ID_ARTIGO_VARIANTE_VALOR_05")]
        public int? IdArtigoVarianteValor05 { get => _IdArtigoVarianteValor05; set => SetProperty(ref _IdArtigoVarianteValor05, value, nameof(IdArtigoVarianteValor05)); }
        private string _UidDocumento;
        [Column("UID_DOCUMENTO")]
        public string UidDocumento { get => _UidDocumento; set => SetProperty(ref _UidDocumento, value, nameof(UidDocumento)); }
        private string _Url;
        [Column("URL")]
        public string Url { get => _Url; set => SetProperty(ref _Url, value, nameof(Url)); }
    }
}
