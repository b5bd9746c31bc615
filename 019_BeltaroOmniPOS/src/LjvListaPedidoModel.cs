using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_LISTA_PEDIDO")]
    public class LjvListaPedidoModel : ModelBase<LjvListaPedidoModel>
    {
        private Guid _IdPedido;
        [PrimaryKey]
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private decimal? _ValorDesconto;
        [Column("VALOR_DESCONTO")]
        public decimal? ValorDesconto { get => _ValorDesconto; set => SetProperty(ref _ValorDesconto, value, nameof(ValorDesconto)); }
        private DateTime _DataPedido;
        [Column("DATA_PEDIDO")]
        public DateTime DataPedido { get => _DataPedido; set => SetProperty(ref _DataPedido, value, nameof(DataPedido)); }
        private byte _LxTipoPedido;
        [Column("LX_TIPO_PEDIDO")]
        public byte LxTipoPedido { get => _LxTipoPedido; set => SetProperty(ref _LxTipoPedido, value, nameof(LxTipoPedido)); }
        private byte _LxStatusPedido;
        [Column("LX_STATUS_PEDIDO")]
        public byte LxStatusPedido { get => _LxStatusPedido; set => SetProperty(ref _LxStatusPedido, value, nameof(LxStatusPedido)); }
        private LxPedidoOrigemEnum _LxPedidoOrigem;
        [Column("LX_PEDIDO_ORIGEM")]
        public LxPedidoOrigemEnum LxPedidoOrigem { get => _LxPedidoOrigem; set => SetProperty(ref _LxPedidoOrigem, value, nameof(LxPedidoOrigem)); }
    }
}
