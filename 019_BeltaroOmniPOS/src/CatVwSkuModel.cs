using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_VW_SKU")]
    public class CatVwSkuModel : ModelBase<CatVwSkuModel>
    {
        private int _IdSku;
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private string _CodSku;
        [Column("COD_SKU")]
        public string CodSku { get => _CodSku; set => SetProperty(ref _CodSku, value, nameof(CodSku)); }
        private string _DescSku;
        [Column("DESC_SKU")]
        public string DescSku { get => _DescSku; set => SetProperty(ref _DescSku, value, nameof(DescSku)); }
        private string _Url;
        [Column("URL")]
        public string Url { get => _Url; set => SetProperty(ref _Url, value, nameof(Url)); }
    }
}
