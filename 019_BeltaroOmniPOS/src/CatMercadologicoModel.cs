using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_MERCADOLOGICO")]
    public class CatMercadologicoModel : ModelBase<CatMercadologicoModel>
    {
        private int _IdMercadologico;
        [PrimaryKey]
        [Column("ID_MERCADOLOGICO")]
        public int IdMercadologico { get => _IdMercadologico; set => SetProperty(ref _IdMercadologico, value, nameof(IdMercadologico)); }
        private int? _IdAtributoDefinicao01;
        [Column("ID_ATRIBUTO_DEFINICAO_01")]
        public int? IdAtributoDefinicao01 { get => _IdAtributoDefinicao01; set => SetProperty(ref _IdAtributoDefinicao01, value, nameof(IdAtributoDefinicao01)); }
        private int? _IdAtributoDefinicao02;
        [Column("ID_ATRIBUTO_DEFINICAO_02")]
        public int? IdAtributoDefinicao02 { get => _IdAtributoDefinicao02; set => SetProperty(ref _IdAtributoDefinicao02, value, nameof(IdAtributoDefinicao02)); }
        private int? _IdAtributoDefinicao03;
        [Column("ID_ATRIBUTO_DEFINICAO_03")]
        public int? IdAtributoDefinicao03 { get => _IdAtributoDefinicao03; set => SetProperty(ref _IdAtributoDefinicao03, value, nameof(IdAtributoDefinicao03)); }
        private int? _IdAtributoDefinicao04;
        [Column("ID_ATRIBUTO_DEFINICAO_04")]
        public int? IdAtributoDefinicao04 { get => _IdAtributoDefinicao04; set => SetProperty(ref _IdAtributoDefinicao04, value, nameof(IdAtributoDefinicao04)); }
        private int? _IdAtributoDefinicao05;
        [Column("ID_ATRIBUTO_DEFINICAO_05")]
        public int? IdAtributoDefinicao05 { get => _IdAtributoDefinicao05; set => SetProperty(ref _IdAtributoDefinicao05, value, nameof(IdAtributoDefinicao05)); }
        private int? _IdAtributoDefinicao06;
        [Column("ID_ATRIBUTO_DEFINICAO_06")]
        public int? IdAtributoDefinicao06 { get => _IdAtributoDefinicao06; set => SetProperty(ref _IdAtributoDefinicao06, value, nameof(IdAtributoDefinicao06)); }
        private int? _IdAtributoDefinicao07;
        [Column("ID_ATRIBUTO_DEFINICAO_07")]
        public int? IdAtributoDefinicao07 { get => _IdAtributoDefinicao07; set => SetProperty(ref _IdAtributoDefinicao07, value, nameof(IdAtributoDefinicao07)); }
        private int? _IdAtributoDefinicao08;
        [Column("ID_ATRIBUTO_DEFINICAO_08")]
        public int? IdAtributoDefinicao08 { get => _IdAtributoDefinicao08; set => SetProperty(ref _IdAtributoDefinicao08, value, nameof(IdAtributoDefinicao08)); }
        private int? _IdAtributoDefinicao09;
        [Column("ID_ATRIBUTO_DEFINICAO_09")]
        public int? IdAtributoDefinicao09 { get => _IdAtributoDefinicao09; set => SetProperty(ref _IdAtributoDefinicao09, value, nameof(IdAtributoDefinicao09)); }
        private int? _IdAtributoDefinicao10;
        [Column("ID_ATRIBUTO_DEFINICAO_10")]
        public int? IdAtributoDefinicao10 { get => _IdAtributoDefinicao10; set => SetProperty(ref _IdAtributoDefinicao10, value, nameof(IdAtributoDefinicao10)); }
    }
}
