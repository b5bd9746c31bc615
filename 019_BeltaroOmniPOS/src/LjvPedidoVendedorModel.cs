using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO_VENDEDOR")]
    public class LjvPedidoVendedorModel : ModelBase<LjvPedidoVendedorModel>
    {
        private Guid _IdPedidoVendedor;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO_VENDEDOR")]
        public Guid IdPedidoVendedor { get => _IdPedidoVendedor; set => SetProperty(ref _IdPedidoVendedor, value, nameof(IdPedidoVendedor)); }
        private Guid _IdPedido;
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private int _IdVendedor;
        [Column("ID_VENDEDOR")]
        public int IdVendedor { get => _IdVendedor; set => SetProperty(ref _IdVendedor, value, nameof(IdVendedor)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private string _CodVendedor;
        [Column("COD_VENDEDOR")]
        public string CodVendedor { get => _CodVendedor; set => SetProperty(ref _CodVendedor, value, nameof(CodVendedor)); }
    }
}
