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
        private Guid _IdPedido;
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private Guid _IdAtendimento;
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento { get => _IdAtendimento; set => SetProperty(ref _IdAtendimento, value, nameof(IdAtendimento)); }
        private byte _StatusPedido;
        [Column("STATUS_PEDIDO")]
        public byte StatusPedido { get => _StatusPedido; set => SetProperty(ref _StatusPedido, value, nameof(StatusPedido)); }
    }
}
