using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_VW_SKU_RESUMIDO")]
    public class CatVwSkuResumidoModel : ModelBase<CatVwSkuResumidoModel>
    {
        private int _IdSku;
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private decimal _Preco;
        [Column("PRECO")]
        public decimal Preco { get => _Preco; set => SetProperty(ref _Preco, value, nameof(Preco)); }
        private decimal _PrecoOriginal;
        [Column("PRECO_ORIGINAL")]
        public decimal PrecoOriginal { get => _PrecoOriginal; set => SetProperty(ref _PrecoOriginal, value, nameof(PrecoOriginal)); }
        private decimal? _IcmsAliquota;
        [Column("ICMS_ALIQUOTA")]
        public decimal? IcmsAliquota { get => _IcmsAliquota; set => SetProperty(ref _IcmsAliquota, value, nameof(IcmsAliquota)); }
    }
}
