/*
 * Gives a delivery row a cached link to its order. The link is filled on first read while the
 * field is null, and its ShouldSerialize method keeps it out of serialized output.
 */
namespace Beltaro.OmniPOS.Request.Business
{
	public class LjvPedidoEntrega : LjvPedidoEntregaModel
	{
		LjvPedido _LjvPedidoRef;
		[SQLite.One2OneAttribute(typeof(LjvPedido), "ID_PEDIDO", "")]
		public LjvPedido LjvPedidoRef
		{
			get
			{
				if (_LjvPedidoRef == null)
					GetOne2One<LjvPedido>(ref _LjvPedidoRef);

				return _LjvPedidoRef;
			}
			set { SetProperty<LjvPedido>(ref _LjvPedidoRef, value, "LjvPedidoRef"); }
		}
		public bool ShouldSerializeLjvPedidoRef()
		{
			return false;
		}
	} //class
} //namespace             
