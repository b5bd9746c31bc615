using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;

namespace Beltaro.OmniPOS.Request.Business
{
	/// <summary>
	/// A Tabela LJV_PEDIDO_ITEM contém os itens referente ao pedido
	/// </summary>
	public class LjvPedidoItemLog : LjvPedidoItemLogModel
	{
		/// <summary>
		/// Order of the logged item, loaded from ID_PEDIDO on first read.
		/// </summary>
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

		/// <summary>
		/// CodSku and DescSku below read through this reference and give "" when no SKU matches
		/// ID_SKU.
		/// </summary>
		CatSku _CatSkuRef;
		[SQLite.One2OneAttribute(typeof(CatSku), "ID_SKU", "")]
		public CatSku CatSkuRef
		{
			get
			{
				if (_CatSkuRef == null)
					GetOne2One<CatSku>(ref _CatSkuRef);

				return _CatSkuRef;
			}
			set { SetProperty<CatSku>(ref _CatSkuRef, value, "CatSkuRef"); }
		}
		public bool ShouldSerializeCatSkuRef()
		{
			return false;
		}

		/// <summary>
		/// Código do Sku
		/// </summary>
		public string CodSku
		{
			get
			{
				return CatSkuRef != null ? CatSkuRef.CodSku : "";
			}
		}

		/// <summary>
		/// Descrição do Sku
		/// </summary>
		public string DescSku
		{
			get
			{
				return CatSkuRef != null ? CatSkuRef.DescSku : "";
			}
		}

		/// <summary>
		/// Quantidade do item que será considerado entregue.
		/// </summary>
		public decimal QtdeItem
		{
			// Mirrors QtdeEntregarItem. Unlike LjvPedidoItem, this class raises no change notice
			// for it.
			get
			{
				return this.QtdeEntregarItem;
			}
		}

	} //class
} //namespace             
