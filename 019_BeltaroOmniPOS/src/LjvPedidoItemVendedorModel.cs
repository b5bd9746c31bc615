using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO_ITEM_VENDEDOR")]
    public class LjvPedidoItemVendedorModel : ModelBase<LjvPedidoItemVendedorModel>
    {
        private Guid _IdPedidoItem;
        [PrimaryKey]
        [Column("ID_PEDIDO_ITEM")]
        public Guid IdPedidoItem { get => _IdPedidoItem; set => SetProperty(ref _IdPedidoItem, value, nameof(IdPedidoItem)); }
        private Guid _IdPedidoVendedor;
        [PrimaryKey]
        [Column("ID_PEDIDO_VENDEDOR")]
        public Guid IdPedidoVendedor { get => _IdPedidoVendedor; set => SetProperty(ref _IdPedidoVendedor, value, nameof(IdPedidoVendedor)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
    }
}
