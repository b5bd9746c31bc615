using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO_ACAO_PROMOCAO")]
    public class LjvPedidoAcaoPromocaoModel : ModelBase<LjvPedidoAcaoPromocaoModel>
    {
        private Guid _IdPedidoAcaoPromocao;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO_ACAO_PROMOCAO")]
        public Guid IdPedidoAcaoPromocao { get => _IdPedidoAcaoPromocao; set => SetProperty(ref _IdPedidoAcaoPromocao, value, nameof(IdPedidoAcaoPromocao)); }
        private Guid _IdPedido;
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private int? _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int? IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
    }
}
