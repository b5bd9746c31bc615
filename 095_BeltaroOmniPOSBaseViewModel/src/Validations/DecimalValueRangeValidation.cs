/*
 * WPF validation rule that accepts text parsing to a decimal between Min and Max. Failures are
 * reported through a message on MainWindowViewModel.Current as well as in the returned result. A
 * Max of 0 or less removes the upper bound.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Base.ViewModel.Validations
{
	public class DecimalValueRangeValidation : ValidationRule
  {
    private decimal _Min;
    private decimal _Max;
		
    public decimal Min
    {
			get { return _Min; }
			set { _Min = value; }
		}

    public decimal Max
    {
      get { return _Max; }
      set { _Max = value; }
    }
		
    public override ValidationResult Validate(object value, CultureInfo cultureInfo)
    {
      decimal decimalInput = 0;
			
			try
      {
				// Empty text stays at 0 and is still range-checked. A null or non-string value
				// throws inside the try, and the catch reports it like a parse error.
				if (((string)value).Length > 0)
        {
          // The currency symbol of cultureInfo is removed before parsing, but decimal.Parse itself
          // uses the current culture. With pt-BR for both, "R$ 12,50" parses to 12.50.
          decimalInput = decimal.Parse(value.ToString().Replace(cultureInfo.NumberFormat.CurrencySymbol, ""));
				}
			}
			catch (Exception oException)
      {
        MainWindowViewModel.Current.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Caracter não permitido ou " + oException.Message });
				return new ValidationResult(false, null);
			}
			
			// Both bounds are inclusive: with Min 1 and Max 100, 1 and 100 pass while 0.99 and
			// 100.01 fail. With Max 0, any value from Min upward passes.
			if ((decimalInput < this.Min) || ((Max > 0) && (decimalInput > this.Max)))
      {
        string sMsg = string.Format("O valor deve {0} {1}", "ser maior que " + Min.ToString(), Max > 0 ? " e menor que " + Max.ToString() : "");
        MainWindowViewModel.Current.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = sMsg });
				return new ValidationResult(false, null);
			}
			
			return new ValidationResult(true, null);
		}
	}
}
