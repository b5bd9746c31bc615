/*
 * Attaches to a payment row its order, payment type, card administrator, currency indicator and
 * rateio rows. Each single reference is filled through GetOne2One, and the rateio list through
 * GetOne2Many, only while its field is null, so later reads reuse the result. The four single
 * references have ShouldSerialize methods that return false, which keeps them out of serialized
 * output. The rateio list has no such method.
 */
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Request.Business
{
	public class LjvPedidoPgto : LjvPedidoPgtoModel
	{
		LjvPedido _LjvPedidoRef;
		[SQLite.One2OneAttribute(typeof(LjvPedido), "ID_PEDIDO", "")]
		public LjvPedido LjvPedidoRef
		{
			get
			{
				// A lookup that leaves the field null is retried on every read.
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

		LjvTipoPgto _LjvTipoPgtoRef;
		[SQLite.One2OneAttribute(typeof(LjvTipoPgto), "LX_ID_TIPO_PGTO", "")]
		public LjvTipoPgto LjvTipoPgtoRef
		{
			get
			{
				if (_LjvTipoPgtoRef == null)
					GetOne2One<LjvTipoPgto>(ref _LjvTipoPgtoRef);

				return _LjvTipoPgtoRef;
			}
			set { SetProperty<LjvTipoPgto>(ref _LjvTipoPgtoRef, value, "LjvTipoPgtoRef"); }
		}
		public bool ShouldSerializeLjvTipoPgtoRef()
		{
			return false;
		}

		LjvAdmCartao _LjvAdmCartaoRef;
		[SQLite.One2OneAttribute(typeof(LjvAdmCartao), "ID_ADM_CARTAO", "")]
		public LjvAdmCartao LjvAdmCartaoRef
		{
			get
			{
				if (_LjvAdmCartaoRef == null)
					GetOne2One<LjvAdmCartao>(ref _LjvAdmCartaoRef);

				return _LjvAdmCartaoRef;
			}
			set { SetProperty<LjvAdmCartao>(ref _LjvAdmCartaoRef, value, "LjvAdmCartaoRef"); }
		}
		public bool ShouldSerializeLjvAdmCartaoRef()
		{
			return false;
		}

		LjvMoedaIndicador _LjvMoedaIndicadorRef;
		[SQLite.One2OneAttribute(typeof(LjvMoedaIndicador), "ID_MOEDA_INDICADOR", "")]
		public LjvMoedaIndicador LjvMoedaIndicadorRef
		{
			get
			{
				if (_LjvMoedaIndicadorRef == null)
					GetOne2One<LjvMoedaIndicador>(ref _LjvMoedaIndicadorRef);

				return _LjvMoedaIndicadorRef;
			}
			set { SetProperty<LjvMoedaIndicador>(ref _LjvMoedaIndicadorRef, value, "LjvMoedaIndicadorRef"); }
		}
		public bool ShouldSerializeLjvMoedaIndicadorRef()
		{
			return false;
		}

		ObservableCollection<LjvPedidoPgtoRateio> _LjvPedidoPgtoRateioList;
		[SQLite.One2ManyAttribute(typeof(LjvPedidoPgtoRateio))]
		public ObservableCollection<LjvPedidoPgtoRateio> LjvPedidoPgtoRateioList
		{
			get
			{
				if (_LjvPedidoPgtoRateioList == null)
					GetOne2Many<LjvPedidoPgtoRateio>(ref _LjvPedidoPgtoRateioList);

				return _LjvPedidoPgtoRateioList;
			}
			// Assigning a list replaces the cached one, so later reads return it instead of
			// loading.
			set { SetProperty<ObservableCollection<LjvPedidoPgtoRateio>>(ref _LjvPedidoPgtoRateioList, value, "LjvPedidoPgtoRateioList"); }
		}
		
	}

}
