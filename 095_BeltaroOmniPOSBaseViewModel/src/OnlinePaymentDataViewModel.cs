using System.Globalization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.ViewModel.Events;
using Beltaro.OmniPOS.OnlinePayment;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The dialog in which the operator types a value the TEF (online payment) asks for
    /// (RequestArgs): text, number, date or a cheque's fields, in the field its Loaded event
    /// sets up, checked by its Confirm command.
    /// </summary>
    public class OnlinePaymentDataViewModel : ViewModelBase
    {
        public OnlinePaymentDataViewModel()
        {
            Loaded = new OnlinePaymentDataLoadedEvent(this);
            Confirm = new OnlinePaymentDataConfirmCommand(this);
            Back = new OnlinePaymentDataBackCommand(this);
            Cancel = new OnlinePaymentDataCancelCommand(this);
        }

        public ICommand Loaded { get; set; }
        public ICommand Confirm { get; set; }
        public ICommand Back { get; set; }
        public ICommand Cancel { get; set; }

        /// <summary>The main window's view model (its online payment).</summary>
        public MainWindowViewModel MainWindowViewModel
        {
            get { return MainWindowViewModel.Current; }
        }

        /// <summary>The size text takes in the data field's font.</summary>
        public Size MeasureString(string text)
        {
            var formattedText = new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                new Typeface(DataFontFamily ?? new FontFamily("Courier New"), DataFontStyle, DataFontWeight, DataFontStretch), DataFontSize > 0 ? DataFontSize : 32, Brushes.Black);
            return new Size(formattedText.WidthIncludingTrailingWhitespace, formattedText.Height);
        }

        private RequestDataEventArgs _RequestArgs;
        public RequestDataEventArgs RequestArgs
        {
            get { return _RequestArgs; }
            set { SetProperty(ref _RequestArgs, value); }
        }

        private string _ValueString;
        public string ValueString
        {
            get { return _ValueString; }
            set { SetProperty(ref _ValueString, value); }
        }

        private decimal _ValueNumeric;
        public decimal ValueNumeric
        {
            get { return _ValueNumeric; }
            set { SetProperty(ref _ValueNumeric, value); }
        }

        private System.DateTime? _ValueDate;
        public System.DateTime? ValueDate
        {
            get { return _ValueDate; }
            set { SetProperty(ref _ValueDate, value); }
        }

        private string _MessageError;
        public string MessageError
        {
            get { return _MessageError; }
            set { SetProperty(ref _MessageError, value); }
        }

        private string _Mask;
        public string Mask
        {
            get { return _Mask; }
            set { SetProperty(ref _Mask, value); }
        }

        private Telerik.Windows.Controls.MaskType _MaskType;
        public Telerik.Windows.Controls.MaskType MaskType
        {
            get { return _MaskType; }
            set { SetProperty(ref _MaskType, value); }
        }

        private int _MaxLength;
        public int MaxLength
        {
            get { return _MaxLength; }
            set { SetProperty(ref _MaxLength, value); }
        }

        private bool _TextBoxStringVisible;
        public bool TextBoxStringVisible
        {
            get { return _TextBoxStringVisible; }
            set { SetProperty(ref _TextBoxStringVisible, value); }
        }

        private bool _TextBoxNumericVisible;
        public bool TextBoxNumericVisible
        {
            get { return _TextBoxNumericVisible; }
            set { SetProperty(ref _TextBoxNumericVisible, value); }
        }

        private bool _TextBoxDateVisible;
        public bool TextBoxDateVisible
        {
            get { return _TextBoxDateVisible; }
            set { SetProperty(ref _TextBoxDateVisible, value); }
        }

        private bool _FreeTextBoxVisible;
        public bool FreeTextBoxVisible
        {
            get { return _FreeTextBoxVisible; }
            set { SetProperty(ref _FreeTextBoxVisible, value); }
        }

        private bool _NumericInput;
        public bool NumericInput
        {
            get { return _NumericInput; }
            set { SetProperty(ref _NumericInput, value); }
        }

        private bool _DateInput;
        public bool DateInput
        {
            get { return _DateInput; }
            set { SetProperty(ref _DateInput, value); }
        }

        private bool _CheckFirstLine;
        public bool CheckFirstLine
        {
            get { return _CheckFirstLine; }
            set { SetProperty(ref _CheckFirstLine, value); }
        }

        private bool _CMC7Leitura;
        public bool CMC7Leitura
        {
            get { return _CMC7Leitura; }
            set { SetProperty(ref _CMC7Leitura, value); }
        }

        private string _Compensacao;
        public string Compensacao
        {
            get { return _Compensacao; }
            set { SetProperty(ref _Compensacao, value); }
        }

        private string _Banco;
        public string Banco
        {
            get { return _Banco; }
            set { SetProperty(ref _Banco, value); }
        }

        private string _Agencia;
        public string Agencia
        {
            get { return _Agencia; }
            set { SetProperty(ref _Agencia, value); }
        }

        private string _C1;
        public string C1
        {
            get { return _C1; }
            set { SetProperty(ref _C1, value); }
        }

        private string _ContaCorrente;
        public string ContaCorrente
        {
            get { return _ContaCorrente; }
            set { SetProperty(ref _ContaCorrente, value); }
        }

        private string _C2;
        public string C2
        {
            get { return _C2; }
            set { SetProperty(ref _C2, value); }
        }

        private string _NumeroCheque;
        public string NumeroCheque
        {
            get { return _NumeroCheque; }
            set { SetProperty(ref _NumeroCheque, value); }
        }

        private string _C3;
        public string C3
        {
            get { return _C3; }
            set { SetProperty(ref _C3, value); }
        }

        private HorizontalAlignment _DataAlignment;
        public HorizontalAlignment DataAlignment
        {
            get { return _DataAlignment; }
            set { SetProperty(ref _DataAlignment, value); }
        }

        private FontFamily _DataFontFamily;
        public FontFamily DataFontFamily
        {
            get { return _DataFontFamily; }
            set { SetProperty(ref _DataFontFamily, value); }
        }

        private double _DataFontSize;
        public double DataFontSize
        {
            get { return _DataFontSize; }
            set { SetProperty(ref _DataFontSize, value); }
        }

        private FontStretch _DataFontStretch;
        public FontStretch DataFontStretch
        {
            get { return _DataFontStretch; }
            set { SetProperty(ref _DataFontStretch, value); }
        }

        private FontStyle _DataFontStyle;
        public FontStyle DataFontStyle
        {
            get { return _DataFontStyle; }
            set { SetProperty(ref _DataFontStyle, value); }
        }

        private FontWeight _DataFontWeight;
        public FontWeight DataFontWeight
        {
            get { return _DataFontWeight; }
            set { SetProperty(ref _DataFontWeight, value); }
        }

        private double _DataWidth;
        public double DataWidth
        {
            get { return _DataWidth; }
            set { SetProperty(ref _DataWidth, value); }
        }

        private double _DataHeight;
        public double DataHeight
        {
            get { return _DataHeight; }
            set { SetProperty(ref _DataHeight, value); }
        }
    }
}
