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
        private LxPedidoOrigemEnum _LxPedidoOrigem;
        [Column("LX_PEDIDO_ORIGEM")]
        public LxPedidoOrigemEnum LxPedidoOrigem { get => _LxPedidoOrigem; set => SetProperty(ref _LxPedidoOrigem, value, nameof(LxPedidoOrigem)); }
        private long? _NumeroPrevendaDav;
        [Column("NUMERO_PREVENDA_DAV")]
        public long? NumeroPrevendaDav { get => _NumeroPrevendaDav; set => SetProperty(ref _NumeroPrevendaDav, value, nameof(NumeroPrevendaDav)); }
        private string _NumeroPedido;
        [Column("NUMERO_PEDIDO")]
        public string NumeroPedido { get => _NumeroPedido; set => SetProperty(ref _NumeroPedido, value, nameof(NumeroPedido)); }
        private DateTime _DataPedido;
        [Column("DATA_PEDIDO")]
        public DateTime DataPedido { get => _DataPedido; set => SetProperty(ref _DataPedido, value, nameof(DataPedido)); }
        private LxTipoPedidoEnum _LxTipoPedido;
        [Column("LX_TIPO_PEDIDO")]
        public LxTipoPedidoEnum LxTipoPedido { get => _LxTipoPedido; set => SetProperty(ref _LxTipoPedido, value, nameof(LxTipoPedido)); }
        private LxStatusPedidoEnum _LxStatusPedido;
        [Column("LX_STATUS_PEDIDO")]
        public LxStatusPedidoEnum LxStatusPedido { get => _LxStatusPedido; set => SetProperty(ref _LxStatusPedido, value, nameof(LxStatusPedido)); }
    }
}
