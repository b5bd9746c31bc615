/*
 * Links a rateio row to the payment it splits and to a delivery row, through the ID_PEDIDO_PGTO
 * and ID_PEDIDO_ENTREGA columns. Rows of this type make up LjvPedidoPgto.LjvPedidoPgtoRateioList.
 * Each getter calls its loader only while the field is null. A setter replaces the cached object
 * and passes the property's name to SetProperty.
 */
namespace Beltaro.OmniPOS.Request.Business
{
    public class LjvPedidoPgtoRateio : LjvPedidoPgtoRateioModel
    {
        LjvPedidoPgto _LjvPedidoPgtoRef;
        [SQLite.One2OneAttribute(typeof(LjvPedidoPgto), "ID_PEDIDO_PGTO", "")]
        public LjvPedidoPgto LjvPedidoPgtoRef
        {
            get
            {
                if (_LjvPedidoPgtoRef == null)
                    GetOne2One<LjvPedidoPgto>(ref _LjvPedidoPgtoRef);

                return _LjvPedidoPgtoRef;
            }
            set { SetProperty<LjvPedidoPgto>(ref _LjvPedidoPgtoRef, value, "LjvPedidoPgtoRef"); }
        }

        public bool ShouldSerializeLjvPedidoPgtoRef()
        {
            return false;
        }

		/// <summary>
		/// Both references load on first read; only the payment reference has a ShouldSerialize method.
		/// </summary>
		LjvPedidoEntrega _LjvPedidoEntregaRef;
		[SQLite.One2OneAttribute(typeof(LjvPedidoEntrega), "ID_PEDIDO_ENTREGA", "")]
		public LjvPedidoEntrega LjvPedidoEntregaRef
		{
			get
			{
				if (_LjvPedidoEntregaRef == null)
					GetOne2One<LjvPedidoEntrega>(ref _LjvPedidoEntregaRef);

				return _LjvPedidoEntregaRef;
			}
			set { SetProperty<LjvPedidoEntrega>(ref _LjvPedidoEntregaRef, value, "LjvPedidoEntregaRef"); }
		}
	}

}
