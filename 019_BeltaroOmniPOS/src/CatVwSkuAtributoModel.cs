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
    }
}
