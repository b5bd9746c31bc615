using System;
using System.Windows.Media;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.OnlinePayment;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The main window's state: the one main window view model (Current), its fiscal printer and
    /// the printer's record, the online payment (TEF), the terminal's cash operations, the SAT's
    /// status and the alerts the window blinks (SAT, OMS orders, OMS invoicing), and the Z
    /// report and stock files still to send to the tax office.
    /// </summary>
    public partial class MainWindowViewModel
    {
        private static MainWindowViewModel _Current;

        /// <summary>What RemoveDiacritics turns each character below 256 into.</summary>
        private static readonly char[] s_Diacritics = GetDiacritics();

        /// <summary>The main window's view model (the first one made).</summary>
        public static MainWindowViewModel Current
        {
            get { return _Current; }
            set { _Current = value; }
        }

        public MainWindowViewModel()
        {
            if (_Current == null)
                _Current = this;
        }

        /// <summary>The fiscal printer (null when the terminal issues NFC-e without one).</summary>
        public FiscalPrinterBase FiscalPrinter { get; set; }

        private LjvEcf _FiscalPrinterConfig;

        /// <summary>The fiscal printer's record (LJV_ECF).</summary>
        public LjvEcf FiscalPrinterConfig
        {
            get { return _FiscalPrinterConfig; }
            set { SetProperty(ref _FiscalPrinterConfig, value); }
        }

        /// <summary>The online payment (TEF) in use.</summary>
        public OnlinePaymentBase OnlinePayment { get; set; }

        /// <summary>The terminal's opening, closing and cash operations.</summary>
        public TerminalManager TerminalManager { get; set; } = new TerminalManager();

        /// <summary>The terminal's status today (its store day and register period).</summary>
        public TerminalStatus TerminalStatus
        {
            get { return TerminalManager.GetTerminalStatus(Parameter.GetParameter<int>("ID_LOJA"), Parameter.GetParameter<int>("ID_TERMINAL"), DateTime.Today); }
        }

        /// <summary>The SAT's last status.</summary>
        public ConsultaStatusSAT StatusSAT { get; set; }

        private System.Timers.Timer _SATPendingAlertBlinkTimer;
        private System.Timers.Timer _OMSPendingAlertBlinkTimer;
        private System.Timers.Timer _OMSFaturamentoPendingAlertBlinkTimer;
        private DateTime? _RefreshStockXmlFileDateTime;
        private bool _ForceNFe;

        private bool _SATOnLine;
        public bool SATOnLine
        {
            get { return _SATOnLine; }
            set { SetProperty(ref _SATOnLine, value); }
        }

        private short? _SATPendingAlert;
        public short? SATPendingAlert
        {
            get { return _SATPendingAlert; }
            set { SetProperty(ref _SATPendingAlert, value); }
        }

        private short? _OMSPendingAlert;
        public short? OMSPendingAlert
        {
            get { return _OMSPendingAlert; }
            set { SetProperty(ref _OMSPendingAlert, value); }
        }

        private short? _OMSFaturamentoPendingAlert;
        public short? OMSFaturamentoPendingAlert
        {
            get { return _OMSFaturamentoPendingAlert; }
            set { SetProperty(ref _OMSFaturamentoPendingAlert, value); }
        }

        private bool _ZReportStockAppOffSystemBlocked;
        public bool ZReportStockAppOffSystemBlocked
        {
            get { return _ZReportStockAppOffSystemBlocked; }
            set { SetProperty(ref _ZReportStockAppOffSystemBlocked, value); }
        }

        private bool _ZReportSystemLocked;
        public bool ZReportSystemLocked
        {
            get { return _ZReportSystemLocked; }
            set { SetProperty(ref _ZReportSystemLocked, value); }
        }

        private bool _StockSystemLocked;
        public bool StockSystemLocked
        {
            get { return _StockSystemLocked; }
            set { SetProperty(ref _StockSystemLocked, value); }
        }

        private bool _ZReportStocSEFAZUrlNotConfig;
        public bool ZReportStocSEFAZUrlNotConfig
        {
            get { return _ZReportStocSEFAZUrlNotConfig; }
            set { SetProperty(ref _ZReportStocSEFAZUrlNotConfig, value); }
        }

        private Brush _ZReportStockSendButtonStroke;
        public Brush ZReportStockSendButtonStroke
        {
            get { return _ZReportStockSendButtonStroke; }
            set { SetProperty(ref _ZReportStockSendButtonStroke, value); }
        }

        private Brush _ZReportStockSendButtonFill;
        public Brush ZReportStockSendButtonFill
        {
            get { return _ZReportStockSendButtonFill; }
            set { SetProperty(ref _ZReportStockSendButtonFill, value); }
        }

        private int _ZReportSendPendenciesCount;
        public int ZReportSendPendenciesCount
        {
            get { return _ZReportSendPendenciesCount; }
            set { SetProperty(ref _ZReportSendPendenciesCount, value); }
        }

        private int _StockSendPendenciesCount;
        public int StockSendPendenciesCount
        {
            get { return _StockSendPendenciesCount; }
            set { SetProperty(ref _StockSendPendenciesCount, value); }
        }

    }
}
