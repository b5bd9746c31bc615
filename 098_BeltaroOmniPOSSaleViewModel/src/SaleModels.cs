/*
 * Bindable display rows. One holds a payment entry with its type label, amount and Guid id. The
 * other holds a card installment simulation with its installment label and the decimals Pmt and
 * FV. Every setter goes through SetProperty, which handles change notification.
 */
using System;
using System.Windows;


namespace Beltaro.OmniPOS.Sale.ViewModel
{
	#region "Pagamentos"
	public class SalePaymentDisplay : BindableBase
	{
		private string _PaymentType;
		public string PaymentType
		{
			get { return _PaymentType; }
			set { SetProperty(ref _PaymentType, value); }
		}

		private decimal _PaymentValue;
		public decimal PaymentValue
		{
			get { return _PaymentValue; }
			set { SetProperty(ref _PaymentValue, value); }
		}

		private Guid _IdPayment;
		public Guid IdPayment
		{
			get { return _IdPayment; }
			set { SetProperty(ref _IdPayment, value); }
		}
	}
	#endregion

	#region "Cartoes"
	public class CardSimulation : BindableBase
	{
		private string _Installment;
		public string Installment
		{
			get { return _Installment; }
			set { SetProperty(ref _Installment, value); }
		}

		private decimal _Pmt;
		public decimal Pmt
		{
			get { return _Pmt; }
			set { SetProperty(ref _Pmt, value); }
		}

		private decimal _FV;
		public decimal FV
		{
			get { return _FV; }
			set { SetProperty(ref _FV, value); }
		}
	}
	#endregion
}
