/*
 * Ties an order-salesperson row to its order, to its salesperson and to the item links that point
 * at it. The item-link list comes from GetOne2Many and the two references from GetOne2One, each
 * only while its field is null. The references have ShouldSerialize methods that return false; the
 * list has none. LjvPedidoItem.CurrentSalesman reaches LjvVendedorRef through this class, so a
 * null link here leaves that item's salesperson null.
 */
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Request.Business
{
	public class LjvPedidoVendedor : LjvPedidoVendedorModel
	{
		ObservableCollection<LjvPedidoItemVendedor> _LjvPedidoItemVendedorList;
		[SQLite.One2ManyAttribute(typeof(LjvPedidoItemVendedor))]
		public ObservableCollection<LjvPedidoItemVendedor> LjvPedidoItemVendedorList
		{
			get
			{
				if (_LjvPedidoItemVendedorList == null)
					GetOne2Many<LjvPedidoItemVendedor>(ref _LjvPedidoItemVendedorList);

				return _LjvPedidoItemVendedorList;
			}
			set { SetProperty<ObservableCollection<LjvPedidoItemVendedor>>(ref _LjvPedidoItemVendedorList, value, "LjvPedidoItemVendedorList"); }
		}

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

		LjvVendedor _LjvVendedorRef;
		[SQLite.One2OneAttribute(typeof(LjvVendedor), "ID_VENDEDOR", "")]
		public LjvVendedor LjvVendedorRef
		{
			get
			{
				if (_LjvVendedorRef == null)
					GetOne2One<LjvVendedor>(ref _LjvVendedorRef);

				return _LjvVendedorRef;
			}
			set { SetProperty<LjvVendedor>(ref _LjvVendedorRef, value, "LjvVendedorRef"); }
		}
		public bool ShouldSerializeLjvVendedorRef()
		{
			return false;
		}
	}

}
