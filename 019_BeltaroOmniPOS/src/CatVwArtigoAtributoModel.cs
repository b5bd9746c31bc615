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
        // The attribute chosen on each level (the product search filters on them).
        private int? _IdAtributo01;
        [Column("ID_ATRIBUTO_01")]
        public int? IdAtributo01 { get => _IdAtributo01; set => SetProperty(ref _IdAtributo01, value, nameof(IdAtributo01)); }
        private int? _IdAtributo02;
        [Column("ID_ATRIBUTO_02")]
        public int? IdAtributo02 { get => _IdAtributo02; set => SetProperty(ref _IdAtributo02, value, nameof(IdAtributo02)); }
        private int? _IdAtributo03;
        [Column("ID_ATRIBUTO_03")]
        public int? IdAtributo03 { get => _IdAtributo03; set => SetProperty(ref _IdAtributo03, value, nameof(IdAtributo03)); }
        private int? _IdAtributo04;
        [Column("ID_ATRIBUTO_04")]
        public int? IdAtributo04 { get => _IdAtributo04; set => SetProperty(ref _IdAtributo04, value, nameof(IdAtributo04)); }
        private int? _IdAtributo05;
        [Column("ID_ATRIBUTO_05")]
        public int? IdAtributo05 { get => _IdAtributo05; set => SetProperty(ref _IdAtributo05, value, nameof(IdAtributo05)); }
        private int? _IdAtributo06;
        [Column("ID_ATRIBUTO_06")]
        public int? IdAtributo06 { get => _IdAtributo06; set => SetProperty(ref _IdAtributo06, value, nameof(IdAtributo06)); }
        private int? _IdAtributo07;
        [Column("ID_ATRIBUTO_07")]
        public int? IdAtributo07 { get => _IdAtributo07; set => SetProperty(ref _IdAtributo07, value, nameof(IdAtributo07)); }
        private int? _IdAtributo08;
        [Column("ID_ATRIBUTO_08")]
        public int? IdAtributo08 { get => _IdAtributo08; set => SetProperty(ref _IdAtributo08, value, nameof(IdAtributo08)); }
        private int? _IdAtributo09;
        [Column("ID_ATRIBUTO_09")]
        public int? IdAtributo09 { get => _IdAtributo09; set => SetProperty(ref _IdAtributo09, value, nameof(IdAtributo09)); }
        private int? _IdAtributo10;
        [Column("ID_ATRIBUTO_10")]
        public int? IdAtributo10 { get => _IdAtributo10; set => SetProperty(ref _IdAtributo10, value, nameof(IdAtributo10)); }
    }
}
