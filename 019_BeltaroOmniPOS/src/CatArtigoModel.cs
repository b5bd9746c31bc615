using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_ARTIGO")]
    public class CatArtigoModel : ModelBase<CatArtigoModel>
    {
        private int _IdArtigo;
        [PrimaryKey]
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private string _CodArtigo;
        [Column("COD_ARTIGO")]
        public string CodArtigo { get => _CodArtigo; set => SetProperty(ref _CodArtigo, value, nameof(CodArtigo)); }
        private string _DescArtigo;
        [Column("DESC_ARTIGO")]
        public string DescArtigo { get => _DescArtigo; set => SetProperty(ref _DescArtigo, value, nameof(DescArtigo)); }
        private int? _IdGrade;
        [Column("ID_GRADE")]
        public int? IdGrade { get => _IdGrade; set => SetProperty(ref _IdGrade, value, nameof(IdGrade)); }
        private int? _IdClasseVariante;
        [Column("ID_CLASSE_VARIANTE")]
        public int? IdClasseVariante { get => _IdClasseVariante; set => SetProperty(ref _IdClasseVariante, value, nameof(IdClasseVariante)); }
        private int? _IdMercadologico;
        [Column("ID_MERCADOLOGICO")]
        public int? IdMercadologico { get => _IdMercadologico; set => SetProperty(ref _IdMercadologico, value, nameof(IdMercadologico)); }
        private int? _IdUnidadeMedida;
        [Column("ID_UNIDADE_MEDIDA")]
        public int? IdUnidadeMedida { get => _IdUnidadeMedida; set => SetProperty(ref _IdUnidadeMedida, value, nameof(IdUnidadeMedida)); }
        private int _IdAtributo01;
        [Column("ID_ATRIBUTO01")]
        public int IdAtributo01 { get => _IdAtributo01; set => SetProperty(ref _IdAtributo01, value, nameof(IdAtributo01)); }
        private int _IdAtributo02;
        [Column("ID_ATRIBUTO02")]
        public int IdAtributo02 { get => _IdAtributo02; set => SetProperty(ref _IdAtributo02, value, nameof(IdAtributo02)); }
        private int _IdAtributo03;
        [Column("ID_ATRIBUTO03")]
        public int IdAtributo03 { get => _IdAtributo03; set => SetProperty(ref _IdAtributo03, value, nameof(IdAtributo03)); }
        private int? _IdAtributo04;
        [Column("ID_ATRIBUTO04")]
        public int? IdAtributo04 { get => _IdAtributo04; set => SetProperty(ref _IdAtributo04, value, nameof(IdAtributo04)); }
        private int? _IdAtributo05;
        [Column("ID_ATRIBUTO05")]
        public int? IdAtributo05 { get => _IdAtributo05; set => SetProperty(ref _IdAtributo05, value, nameof(IdAtributo05)); }
        private int? _IdAtributo06;
        [Column("ID_ATRIBUTO06")]
        public int? IdAtributo06 { get => _IdAtributo06; set => SetProperty(ref _IdAtributo06, value, nameof(IdAtributo06)); }
        private int? _IdAtributo07;
        [Column("ID_ATRIBUTO07")]
        public int? IdAtributo07 { get => _IdAtributo07; set => SetProperty(ref _IdAtributo07, value, nameof(IdAtributo07)); }
        private int? _IdAtributo08;
        [Column("ID_ATRIBUTO08")]
        public int? IdAtributo08 { get => _IdAtributo08; set => SetProperty(ref _IdAtributo08, value, nameof(IdAtributo08)); }
        private int? _IdAtributo09;
        [Column("ID_ATRIBUTO09")]
        public int? IdAtributo09 { get => _IdAtributo09; set => SetProperty(ref _IdAtributo09, value, nameof(IdAtributo09)); }
        private int? _IdAtributo10;
        [Column("ID_ATRIBUTO10")]
        public int? IdAtributo10 { get => _IdAtributo10; set => SetProperty(ref _IdAtributo10, value, nameof(IdAtributo10)); }
        private bool? _CtrlEstoque;
        [Column("CTRL_ESTOQUE")]
        public bool? CtrlEstoque { get => _CtrlEstoque; set => SetProperty(ref _CtrlEstoque, value, nameof(CtrlEstoque)); }
        private byte? _NumeroDecimais;
        [Column("NUMERO_DECIMAIS")]
        public byte? NumeroDecimais { get => _NumeroDecimais; set => SetProperty(ref _NumeroDecimais, value, nameof(NumeroDecimais)); }
        private string _RefMarcaFabricante;
        [Column("REF_MARCA_FABRICANTE")]
        public string RefMarcaFabricante { get => _RefMarcaFabricante; set => SetProperty(ref _RefMarcaFabricante, value, nameof(RefMarcaFabricante)); }
    }
}
