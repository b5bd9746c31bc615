/*
 * Configures the online-payment data entry window when it loads, from the field description in
 * RequestArgs: type, MaxLength, Precision and Value. For each type it picks the mask, initial
 * value, alignment and visible input box: "N" numeric, "V" and "D" dates, "S" free text, and any
 * other type a mask of zeros. It then copies the font of the TextBoxDataString control, or a fixed
 * default font when it is absent. Finally it sizes the data box by measuring a run of 'W'
 * characters of the computed length, with width capped at 800. Nothing happens unless the
 * parameter is a Window.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.OnlinePayment;

namespace Beltaro.OmniPOS.Base.ViewModel.Events
{
  #region OnlinePaymentDataLoadedEvent

  public class OnlinePaymentDataLoadedEvent : ICommand
  {
    #region Propriedades

    private OnlinePaymentDataViewModel _ViewModel;

    #endregion

    #region Construtores

    public OnlinePaymentDataLoadedEvent(OnlinePaymentDataViewModel viewModel)
    {
      _ViewModel = viewModel;
    }

    #endregion

    #region Métodos

    #region ICommand.CanExecute

    public bool CanExecute(object parameter)
    {
      return true;
    }

    #endregion

    #region ICommand.CanExecuteChanged

    public event EventHandler CanExecuteChanged;

    #endregion

    #region ICommand.Execute

    public void Execute(object parameter)
    {
      if (!(parameter is Window)) return;

      // Starts at the raw maximum and is widened per type below. It sets MaxLength in the numeric
      // case and the measured box size in every case.
      int iMaxLength = _ViewModel.RequestArgs.MaxLength;

      switch (_ViewModel.RequestArgs.Type)
      {
        case "N":

          decimal decValue = 0;
          // A value that does not parse leaves decValue at 0. The value is read as hundredths, so
          // "1250" becomes 12.50.
          decimal.TryParse(_ViewModel.RequestArgs.Value, out decValue);

          if (_ViewModel.NumericInput)
          {
            // Type is "N" inside this case, so the mask always gets the "." and precision part:
            // MaxLength 8 with Precision 2 gives "#8.2".
            _ViewModel.Mask = "#" + _ViewModel.RequestArgs.MaxLength.ToString() + (_ViewModel.RequestArgs.Type == "C" ? "" : ("." + _ViewModel.RequestArgs.Precision));
            _ViewModel.ValueNumeric = decValue / 100;
          }
          else
          {
            _ViewModel.MaskType = Telerik.Windows.Controls.MaskType.Numeric;
            // A Precision of null or 0 gives "n"; otherwise, for example, "n2".
            _ViewModel.Mask = "n" + (_ViewModel.RequestArgs.Precision != null && _ViewModel.RequestArgs.Precision != 0 ? _ViewModel.RequestArgs.Precision.ToString() : "");
            _ViewModel.ValueString = (decValue / 100).ToString("f2");
          }

          // For positive MaxLength this equals (MaxLength - 1) / 3 in integer division: 8 gives 2,
          // 9 gives 2, 10 gives 3 and 3 gives 0.
          decimal decLetrasPorNumero = ((decimal)_ViewModel.RequestArgs.MaxLength) / 3;
          decLetrasPorNumero = decLetrasPorNumero <= 1 ? 0 : ((int)decLetrasPorNumero + ((decLetrasPorNumero - (int)decLetrasPorNumero) == 0 ? -1 : 0));

          // MaxLength 8 with Precision 2 gives 8 + 2 + 1 + 2 = 13.
          iMaxLength += ((int)decLetrasPorNumero) + 1 + _ViewModel.RequestArgs.Precision.GetValueOrDefault(); // Para o caso em que o Min for maior que a MáscaraAtual
          _ViewModel.MaxLength = iMaxLength;

          // A null or empty ValueString, as in NumericInput mode where it was not set above,
          // becomes "0".
          _ViewModel.ValueString = _ViewModel.ValueString.IsNullOrEmpty() ? "0" : _ViewModel.ValueString;
          _ViewModel.DataAlignment = System.Windows.HorizontalAlignment.Right;

          if (_ViewModel.NumericInput)
            _ViewModel.TextBoxNumericVisible = true;
          else
            _ViewModel.TextBoxStringVisible = true;

          break;

        case "V": // Validade
        case "D": // Data

          _ViewModel.MaskType = Telerik.Windows.Controls.MaskType.DateTime;

          // Without DateInput, "D" gets "00/00" plus two more digits when the main window's online
          // payment uses ORBITAL TEF, or four otherwise. "V" always gets "00/00".
          if (_ViewModel.DateInput)
            _ViewModel.Mask = _ViewModel.RequestArgs.Type == "D" ? "dd/MM/yyyy" : "MM/yy";
          else
            _ViewModel.Mask = _ViewModel.RequestArgs.Type == "D" ? ("00/00" + (_ViewModel.MainWindowViewModel.OnlinePayment != null && _ViewModel.MainWindowViewModel.OnlinePayment.TEFType == TEFType.ORBITAL ? "00" : "0000")) : "00/00";

          // MaxLength is set to 0 for date masks. iMaxLength grows by 2 for "D" and by 1 for "V"
          // to make room for the slashes in the measured width.
          _ViewModel.MaxLength = 0;
          iMaxLength += (_ViewModel.RequestArgs.Type == "D") ? 2 : 1;


          if (_ViewModel.RequestArgs.Value.IsNullOrEmpty())
          {
            _ViewModel.ValueDate = null;
            _ViewModel.ValueString = null;
          }
          else
          {
            if (_ViewModel.DateInput)
            {
              DateTime dt = default(DateTime);
              // The value must be day, month and four-digit year with no separators. On failure
              // TryParseExact leaves dt at DateTime.MinValue, and that value is still stored.
              DateTime.TryParseExact(_ViewModel.RequestArgs.Value, "ddMMyyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt);
              _ViewModel.ValueDate = dt;
            }
            else
              _ViewModel.ValueString = _ViewModel.RequestArgs.Value;
          }

          if (_ViewModel.DateInput)
            _ViewModel.TextBoxDateVisible = true;
          else
            _ViewModel.TextBoxStringVisible = true;

          break;

        case "S":

          _ViewModel.ValueString = _ViewModel.RequestArgs.Value;

          _ViewModel.MaskType = Telerik.Windows.Controls.MaskType.DateTime;

          // RequestArgs.Value must not be null here. When the value is longer than MaxLength, the
          // box is measured at the value's length: MaxLength 10 with a 14-character value gives
          // 14.
          iMaxLength = _ViewModel.RequestArgs.MaxLength < _ViewModel.ValueString.Length ? _ViewModel.ValueString.Length : iMaxLength;
          _ViewModel.MaxLength = 0;

          _ViewModel.DataAlignment = System.Windows.HorizontalAlignment.Left;

          _ViewModel.FreeTextBoxVisible = true;
          break;

        default:

          _ViewModel.ValueString = _ViewModel.RequestArgs.Value;

          _ViewModel.MaskType = Telerik.Windows.Controls.MaskType.DateTime;
          // The mask is that many zeros, never shorter than the current value.
          _ViewModel.Mask = new string('0', _ViewModel.RequestArgs.MaxLength < _ViewModel.ValueString.Length ? _ViewModel.ValueString.Length : _ViewModel.RequestArgs.MaxLength);

          iMaxLength = _ViewModel.RequestArgs.MaxLength < _ViewModel.ValueString.Length ? _ViewModel.ValueString.Length : iMaxLength;
          _ViewModel.MaxLength = 0;

          _ViewModel.DataAlignment = System.Windows.HorizontalAlignment.Left;

          // For type "X", the TEF_CHEQUE_CMC7 parameter decides: true shows the text box and turns
          // on CMC7Leitura, false hides it and turns on CheckFirstLine. Every other type shows the
          // text box.
          _ViewModel.TextBoxStringVisible = _ViewModel.RequestArgs.Type == "X" ? Parameter.GetParameter<Boolean>("TEF_CHEQUE_CMC7") : true;
          _ViewModel.CMC7Leitura = _ViewModel.RequestArgs.Type == "X" && Parameter.GetParameter<Boolean>("TEF_CHEQUE_CMC7");
          _ViewModel.CheckFirstLine = _ViewModel.RequestArgs.Type == "X" && !Parameter.GetParameter<Boolean>("TEF_CHEQUE_CMC7");

          break;
      }

      // The as-cast yields null when the element is absent or of another type, and the defaults
      // below are then used.
      var oTextBoxDataString = (parameter as Window).FindName("TextBoxDataString") as RadMaskedTextBox;

      _ViewModel.DataFontFamily = oTextBoxDataString == null ? new FontFamily("Courier New") : oTextBoxDataString.FontFamily;
      _ViewModel.DataFontSize = oTextBoxDataString == null ? 32 : oTextBoxDataString.FontSize;
      _ViewModel.DataFontStretch = oTextBoxDataString == null ? FontStretches.Normal : oTextBoxDataString.FontStretch;
      _ViewModel.DataFontStyle = oTextBoxDataString == null ? System.Windows.FontStyles.Normal : oTextBoxDataString.FontStyle;
      _ViewModel.DataFontWeight = oTextBoxDataString == null ? FontWeights.Light : oTextBoxDataString.FontWeight;

      // Measures iMaxLength copies of 'W' and adds 10 of padding to each dimension, so iMaxLength
      // 13 measures thirteen W characters.
      _ViewModel.DataWidth = _ViewModel.MeasureString(new string('W', iMaxLength)).Width + 10;
      _ViewModel.DataHeight = _ViewModel.MeasureString(new string('W', iMaxLength)).Height + 10;

      // Only the width is capped; the height is kept as measured.
      if (_ViewModel.DataWidth > 800)
        _ViewModel.DataWidth = 800;

    }
    #endregion

    #endregion
  }

  #endregion
}
