using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("SRC_SALE_REMOTE_CONTROL_TRANSACTIONS")]
    public class SrcSaleRemoteControlTransactionsModel : ModelBase<SrcSaleRemoteControlTransactionsModel>
    {
        private Guid _IdTransaction;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_TRANSACTION")]
        public Guid IdTransaction { get => _IdTransaction; set => SetProperty(ref _IdTransaction, value, nameof(IdTransaction)); }
    }
}
