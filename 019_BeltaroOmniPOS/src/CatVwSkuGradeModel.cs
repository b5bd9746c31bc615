using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_VW_SKU_GRADE")]
    public class CatVwSkuGradeModel : ModelBase<CatVwSkuGradeModel>
    {
        private int _IdSku;
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private string _Tamanho;
        [Column("TAMANHO")]
        public string Tamanho { get => _Tamanho; set => SetProperty(ref _Tamanho, value, nameof(Tamanho)); }
        private string _Label1;
        [Column("LABEL1")]
        public string Label1 { get => _Label1; set => SetProperty(ref _Label1, value, nameof(Label1)); }
        private string _Label2;
        [Column("LABEL2")]
        public string Label2 { get => _Label2; set => SetProperty(ref _Label2, value, nameof(Label2)); }
        private string _Label3;
        [Column("LABEL3")]
        public string Label3 { get => _Label3; set => SetProperty(ref _Label3, value, nameof(Label3)); }
        private string _Label4;
        [Column("LABEL4")]
        public string Label4 { get => _Label4; set => SetProperty(ref _Label4, value, nameof(Label4)); }
    }
}
