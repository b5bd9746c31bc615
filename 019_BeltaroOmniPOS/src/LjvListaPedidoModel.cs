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
    }
}
