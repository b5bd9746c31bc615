using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("STK_ROMANEIO_AJUSTE_ITEM")]
    public class StkRomaneioAjusteItemModel : ModelBase<StkRomaneioAjusteItemModel>
    {
        private Guid _IdRomaneioAjusteItem;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ROMANEIO_AJUSTE_ITEM")]
        public Guid IdRomaneioAjusteItem { get => _IdRomaneioAjusteItem; set => SetProperty(ref _IdRomaneioAjusteItem, value, nameof(IdRomaneioAjusteItem)); }
        private Guid _IdRomaneioAjuste;
        [Column("ID_ROMANEIO_AJUSTE")]
        public Guid IdRomaneioAjuste { get => _IdRomaneioAjuste; set => SetProperty(ref _IdRomaneioAjuste, value, nameof(IdRomaneioAjuste)); }
        private int _IdSku;
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
    }
}
