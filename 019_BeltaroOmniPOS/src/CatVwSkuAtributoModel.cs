using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_VW_SKU_ATRIBUTO")]
    public class CatVwSkuAtributoModel : ModelBase<CatVwSkuAtributoModel>
    {
        private int _IdSku;
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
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
    }
}
