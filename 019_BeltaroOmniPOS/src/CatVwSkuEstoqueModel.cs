using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_VW_SKU_ESTOQUE")]
    public class CatVwSkuEstoqueModel : ModelBase<CatVwSkuEstoqueModel>
    {
        private int _IdSku;
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
    }
}
