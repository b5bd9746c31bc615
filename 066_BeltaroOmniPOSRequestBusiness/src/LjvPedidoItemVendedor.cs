/*
 * Joins an order item to an order-salesperson row. Each side is a reference filled through
 * GetOne2One while its field is null, and each is kept out of serialization.
 * LjvPedidoItem.CurrentSalesman walks through this object to reach the salesperson.
 */
namespace Beltaro.OmniPOS.Request.Business
{
	public class LjvPedidoItemVendedor : LjvPedidoItemVendedorModel
	{
		LjvPedidoItem _LjvPedidoItemRef;
		[SQLite.One2OneAttribute(typeof(LjvPedidoItem), "ID_PEDIDO_ITEM", "")]
		public LjvPedidoItem LjvPedidoItemRef
		{
			get
			{
				if (_LjvPedidoItemRef == null)
					GetOne2One<LjvPedidoItem>(ref _LjvPedidoItemRef);

				return _LjvPedidoItemRef;
			}
			set { SetProperty<LjvPedidoItem>(ref _LjvPedidoItemRef, value, "LjvPedidoItemRef"); }
		}
		public bool ShouldSerializeLjvPedidoItemRef()
		{
			return false;
		}

		LjvPedidoVendedor _LjvPedidoVendedorRef;
		[SQLite.One2OneAttribute(typeof(LjvPedidoVendedor), "ID_PEDIDO_VENDEDOR", "")]
		public LjvPedidoVendedor LjvPedidoVendedorRef
		{
			get
			{
				if (_LjvPedidoVendedorRef == null)
					GetOne2One<LjvPedidoVendedor>(ref _LjvPedidoVendedorRef);

				return _LjvPedidoVendedorRef;
			}
			set { SetProperty<LjvPedidoVendedor>(ref _LjvPedidoVendedorRef, value, "LjvPedidoVendedorRef"); }
		}
		public bool ShouldSerializeLjvPedidoVendedorRef()
		{
			return false;
		}

	}

}
