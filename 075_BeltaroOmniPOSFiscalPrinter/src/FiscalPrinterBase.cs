using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Base of the fiscal printer (ECF) classes. It owns the serial port and the command buffers
    /// (Commands and Parameters, turned into a frame by the printer class), the reply
    /// (ReturnBytes/Return), the last error and its display, and the tables read from the printer
    /// (taxes, payment types, non-fiscal titles, management reports). The document methods a
    /// printer class overrides end in the base one: it sends a command still waiting in the buffer
    /// and then reports the document through FiscalOperation.
    /// </summary>
    public abstract class FiscalPrinterBase : BindableBase
    {
        #region Criação

        /// <summary>Model the BLOCO X files simulate a customer's printer with; empty when none.</summary>
        public static string BLOCOXSimulacaoDeImpressoraDeCliente_Modelo { get; set; }

        /// <summary>
        /// Printer object for a configured name ("Manufacturer Model" or a class name): Daruma,
        /// Sweda, Epson and Bematech (ESC/ECF) and FiscNet. Null for any other name.
        /// </summary>
        public static FiscalPrinterBase GetNewObject(string printerName)
        {
            string name = (printerName ?? "").Trim().ToLower();
            FiscalPrinterBase printer =
                name.Contains("daruma") ? new Daruma() :
                name.Contains("sweda") ? new Sweda() :
                name.Contains("fiscnet") ? new FiscNet() :
                name.Contains("escecf") || name.Contains("epson") || name.Contains("bematech") ? (FiscalPrinterBase)new EscEcf() : null;
            if (printer != null)
                printer.Model = printerName.Trim();
            return printer;
        }

        #endregion

        #region Porta serial

        protected SerialPort _SerialPort = new SerialPort();

        public string Model { get; set; }
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public int DefaultBaudRate { get; set; } = 9600;
        public Parity Parity { get; set; } = Parity.None;
        /// <summary>Handshake of the port; null keeps the printer class's own.</summary>
        public Handshake? ConfigHandshake { get; set; }
        public bool Initialized { get; protected set; }

        /// <summary>Port settings: name, speed (DefaultBaudRate when none), parity, 8N1, DTR and RTS up.</summary>
        protected virtual bool SetupPort()
        {
            _SerialPort.PortName = PortName;
            _SerialPort.BaudRate = BaudRate > 0 ? BaudRate : DefaultBaudRate;
            _SerialPort.Parity = Parity;
            _SerialPort.DataBits = 8;
            _SerialPort.StopBits = StopBits.One;
            _SerialPort.DtrEnable = true;
            _SerialPort.RtsEnable = true;
            if (ConfigHandshake != null)
                _SerialPort.Handshake = ConfigHandshake.Value;
            return true;
        }

        public virtual bool OpenPrinter()
        {
            try
            {
                ClosePrinter();
                SetupPort();
                _SerialPort.Open();
                Initialized = true;
                return true;
            }
            catch (Exception ex)
            {
                Initialized = false;
                SetLastError($"Não foi possível abrir a porta serial \"{PortName}\".\n\n{ex.GetCompleteExceptionMessage()}", true);
                return false;
            }
        }

        public void ClosePrinter()
        {
            if (_SerialPort.IsOpen)
                _SerialPort.Close();
        }

        /// <summary>Opens the port again after a manufacturer library used it.</summary>
        protected bool ReopenPrinter()
        {
            return OpenPrinter();
        }

        /// <summary>Waits up to the given seconds for the printer to start answering.</summary>
        protected bool WaitCommEvent(int seconds)
        {
            DateTime limit = DateTime.Now.AddSeconds(seconds);
            while (_SerialPort.BytesToRead == 0)
            {
                if (DateTime.Now > limit)
                {
                    SetLastError("A impressora fiscal não respondeu.");
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        #endregion

        #region Comandos

        protected string Commands = "";
        protected string Parameters = "";
        /// <summary>Reply of the last command.</summary>
        protected byte[] ReturnBytes;
        /// <summary>Text encoding of the printer's replies; one character per byte unless the printer class sets another.</summary>
        protected Encoding Encoding { get; set; } = Encoding.GetEncoding(28591);
        /// <summary>The reply as text.</summary>
        protected string Return => ReturnBytes == null ? "" : Encoding.GetString(ReturnBytes);
        /// <summary>Seconds the printer class waits for a reply, counted from _StartTime.</summary>
        protected int _CurrentTimeout;
        protected DateTime _StartTime;
        protected bool Retry;
        protected CultureInfo Culture = CultureInfo.InvariantCulture;
        protected const uint FORMAT_MESSAGE_FROM_SYSTEM = 4096u;

        protected virtual void ClearBuffers()
        {
            Commands = "";
            Parameters = "";
        }

        protected void AddCommand(string command)
        {
            Commands += command;
        }

        /// <summary>One command byte, as a character of the same code.</summary>
        protected void AddCommand(int command)
        {
            Commands += (char)command;
        }

        protected virtual void AddParameter(string parameter)
        {
            Parameters += parameter;
        }

        protected virtual void AddParameter(byte[] parameter)
        {
            Parameters += Encoding.GetEncoding(28591).GetString(parameter);
        }

        protected abstract List<byte> GetCommand();

        protected abstract bool SendCommand(List<byte> command);

        protected abstract bool VerifyReturn(bool verifyState = false);

        /// <summary>
        /// Sends the command in the buffers and empties them, so a document method of the base
        /// called afterwards does not send it again.
        /// </summary>
        protected bool ExecuteCommand()
        {
            bool result = SendCommand(GetCommand());
            Commands = "";
            Parameters = "";
            return result;
        }

        /// <summary>End of a document method: sends what is still in the buffers, then reports the document.</summary>
        private bool Complete(FiscalDocumentType? documentType)
        {
            if (Commands != string.Empty && !ExecuteCommand())
                return false;
            if (documentType != null)
            {
                var e = new FiscalOperationEventArgs { DocumentType = documentType.Value };
                FiscalOperation?.Invoke(this, e);
                if (e.OperationId != null)
                    LastOperationId = e.OperationId.Value;
            }
            return true;
        }

        #endregion

        #region Erros e mensagens

        public string LastError { get; protected set; } = "";
        /// <summary>While true, errors are kept in LastError but not shown.</summary>
        public bool IgnoreDisplayError { get; set; }
        /// <summary>While a printer class scans its tables, failed replies are not shown either.</summary>
        protected bool IgnoreReturn;
        protected int _ErrorNumber;
        public bool HabilitaLogPrinter { get; set; }
        protected PrinterLog GeraLog { get; } = new PrinterLog();

        /// <summary>
        /// Keeps the error in LastError. A warning asks whether to go on and returns the answer
        /// (true, without asking, while IgnoreDisplayError or IgnoreReturn is set); canRetry
        /// offers to try again and sets Retry; displayMessage shows the error. Errors return false.
        /// </summary>
        protected bool SetLastError(string message, bool displayMessage = false, bool isWarning = false, bool canRetry = false)
        {
            LastError = message ?? "";
            Retry = false;
            Logging.Write(isWarning ? Logging.Event.Warning : Logging.Event.Error, LastError);
            if (IgnoreDisplayError || IgnoreReturn)
                return isWarning;
            return ShowLastError(displayMessage, isWarning, canRetry);
        }

        private bool ShowLastError(bool displayMessage, bool isWarning, bool canRetry)
        {
            if (isWarning)
                return OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = LastError + "\n\nDeseja continuar?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Warning, Return = MessageWindowReturn.Yes }).Result == MessageWindowReturn.Yes;
            if (canRetry)
                Retry = OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = LastError, Buttons = MessageWindowButton.RetryCancel, Image = MessageWindowImage.Error, Return = MessageWindowReturn.Cancel }).Result == MessageWindowReturn.Retry;
            else if (displayMessage)
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = LastError, Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Error }).Wait();
            return false;
        }

        protected new void DisplayMessageWindow(string message, MessageWindowImage image = MessageWindowImage.Error)
        {
            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = message, Buttons = MessageWindowButton.OK, Image = image }).Wait();
        }

        private bool NotSupported()
        {
            SetLastError("Função não suportada pelo modelo do ECF utilizado.");
            return false;
        }

        public event EventHandler<OperationProgressEventArgs> OperationProgress;

        protected void OnOperationProgress(OperationProgressEventArgs e)
        {
            OperationProgress?.Invoke(this, e);
        }

        /// <summary>
        /// Raised when the printer accepted a document (CF, CC, CN, NC, RG, LX, RZ, MF); the listener
        /// records the operation and answers its id in OperationId.
        /// </summary>
        public event EventHandler<FiscalOperationEventArgs> FiscalOperation;

        /// <summary>Operation of the last document reported through FiscalOperation.</summary>
        public Guid LastOperationId { get; set; }

        #endregion

        #region Capacidades e tabelas

        public int Columns { get; set; } = 48;
        public decimal ItemMaxValue { get; set; } = decimal.MaxValue;
        public decimal ItemMaxQuantity { get; set; } = decimal.MaxValue;
        public bool DisablePrinterBuffer { get; set; }
        public bool HasAppId { get; protected set; }
        public bool CanCancelPaymentReceipt { get; protected set; }
        public bool CanCancelMultiplePaymentReceipt { get; protected set; }
        public bool CanPrintCancelReceipt { get; protected set; } = true;
        public bool FiscalFileGenerationOptionAll { get; protected set; } = true;
        public bool FiscalFileGenerationDataFilters { get; protected set; } = true;
        protected bool AutoReopenReport;
        /// <summary>Version of this library, kept with the printer configuration.</summary>
        public string LibraryVersion => typeof(FiscalPrinterBase).Assembly.GetName().Version.ToString();

        /// <summary>Tax legend of the last item registered.</summary>
        public string LastFiscalTitle { get; set; }

        public List<string> Taxes { get; } = new List<string>();
        public List<TaxInfo> SalesTaxes { get; } = new List<TaxInfo>();
        public List<string> PaymentTypes { get; } = new List<string>();
        public List<decimal> PaymentValues { get; } = new List<decimal>();
        public List<string> NonFiscalTitles { get; } = new List<string>();
        public List<decimal> NonFiscalValues { get; } = new List<decimal>();
        public List<int> NonFiscalCounters { get; } = new List<int>();
        public List<string> Reports { get; } = new List<string>();
        public List<int> ReportsCounters { get; } = new List<int>();

        /// <summary>Position of the name in a printer table, ignoring case, accents and an "NN,s," prefix; -1 when absent.</summary>
        private int GetIndex(List<string> list, string name)
        {
            string key = RemoveDiacritics(name ?? "").Trim().ToUpper();
            return list.FindIndex(it => RemoveDiacritics(Regex.Replace(it ?? "", @"^\d{2},.,", "")).Trim().ToUpper() == key);
        }

        protected int GetPaymentIndex(string paymentType) => GetIndex(PaymentTypes, paymentType);
        protected int GetNonFiscalIndex(string title) => GetIndex(NonFiscalTitles, title);
        protected int GetReportIndex(string reportName) => GetIndex(Reports, reportName);

        /// <summary>Closing lines of a receipt, one per line.</summary>
        protected string GetFiscalReceiptText(List<string> receiptLines)
        {
            return string.Join("\r\n", receiptLines ?? new List<string>());
        }

        public virtual string RemoveDiacritics(string sourceText)
        {
            string normalized = (sourceText ?? "").Normalize(NormalizationForm.FormD);
            return new string(normalized.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).Normalize(NormalizationForm.FormC);
        }

        #endregion

        #region Verificações

        /// <summary>The printer's date must be the computer's.</summary>
        public bool VerifyPrinterTime()
        {
            DateTime printerDateTime = PrinterDateTime;
            if (printerDateTime == DateTime.MinValue)
                return SetLastError("Não foi possível obter a data e hora do ECF.", true);
            if (printerDateTime.Date != DateTime.Today)
                return SetLastError($"A data do ECF ({printerDateTime:dd/MM/yyyy}) difere da data do computador ({DateTime.Today:dd/MM/yyyy}).", true);
            return true;
        }

        /// <summary>
        /// The printer must be the one of the fiscal file (serial number) with the same grand total;
        /// checkFiscalFile also checks the file itself first.
        /// </summary>
        public void VerifyFiscalValues(bool checkFiscalFile = false)
        {
            if (checkFiscalFile)
                FiscalFile.Default.CheckFiscalFile();
            if (!string.IsNullOrEmpty(FiscalFile.Default.SerialNumber) && FiscalFile.Default.SerialNumber != SerialNumber)
                throw new Exception($"O ECF conectado ({SerialNumber}) não é o ECF do arquivo de parametrização fiscal ({FiscalFile.Default.SerialNumber}).");
            decimal grandTotal = GrandTotal;
            if (grandTotal != FiscalFile.Default.GrandTotal)
                throw new InvalidGrandTotalException($"O grande total do ECF ({grandTotal:N2}) difere do grande total registrado ({FiscalFile.Default.GrandTotal:N2}).");
        }

        #endregion

        #region Valores lidos da impressora

        protected byte _PrinterID;
        protected int _UserNumber, _RestartCounter, _UserRestartCounter, _ZReportCounter, _InitialOperation, _FinalOperation,
            _FiscalCancelTotal, _NonFiscalCounter, _NonFiscalCancelCounterTotal, _LastPaymentReceiptCounter;
        protected decimal _GrandTotal, _InitialGrandTotal, _UserGrandTotal, _SaleTotal, _CancelTotal, _CancelTotalIss,
            _DiscountTotal, _DiscountTotalIss, _IncreaseTotal, _IncreaseTotalIss, _NonFiscalTotal, _NonFiscalCancelTotal;
        protected DateTime _FiscalDate, _LastFiscalDate, _UserDateTime;

        public abstract byte PrinterID { get; }
        public abstract string SerialNumber { get; }
        public abstract string FirmwareVersion { get; }
        public abstract DateTime FirmwareDateTime { get; }
        public abstract DateTime FiscalDate { get; }
        public abstract DateTime LastFiscalDate { get; }
        public abstract DateTime PrinterDateTime { get; }
        public abstract DateTime UserDateTime { get; }
        public abstract DateTime LastDocumentDateTime { get; }
        public abstract DateTime LastZReportDateTime { get; }
        public abstract PrinterStatus PrinterState { get; }
        public abstract TriStateReturn ECFOnline { get; }
        public abstract TriStateReturn FiscalReceiptOpen { get; }
        public abstract TriStateReturn ReceiptOpen { get; }
        public abstract TriStateReturn ManagementReportOpen { get; }
        public abstract TriStateReturn LowPaper { get; }
        public abstract TriStateReturn NoPaper { get; }
        public virtual TriStateReturn CanCancelReceipt => TriStateReturn.Fail;
        public virtual TriStateReturn CashDrawerClosed => TriStateReturn.Fail;
        public virtual TriStateReturn DocumentInserted => TriStateReturn.Fail;
        public virtual DocumentTypeName PrintingDocument => DocumentTypeName.Indefinido;
        public virtual FiscalReceiptStatus StateFiscalReceipt => FiscalReceiptStatus.Indefinido;
        public abstract decimal GrandTotal { get; }
        public abstract decimal InitialGrandTotal { get; }
        public abstract decimal UserGrandTotal { get; }
        public abstract decimal SaleTotal { get; }
        public virtual decimal LastSaleTotal => 0;
        public abstract decimal CancelTotal { get; }
        public abstract decimal CancelTotalIss { get; }
        public abstract decimal DiscountTotal { get; }
        public abstract decimal DiscountTotalIss { get; }
        public abstract decimal IncreaseTotal { get; }
        public abstract decimal IncreaseTotalIss { get; }
        public abstract decimal NonFiscalTotal { get; }
        public abstract decimal NonFiscalCancelTotal { get; }
        public abstract decimal NonFiscalDiscountTotal { get; }
        public abstract decimal NonFiscalIncreaseTotal { get; }
        public abstract int UserNumber { get; }
        public abstract int RestartCounter { get; }
        public abstract int UserRestartCounter { get; }
        public abstract int ZReportCounter { get; }
        public abstract int OperationCounter { get; }
        public abstract int InitialOperation { get; }
        public abstract int FinalOperation { get; }
        public abstract int FiscalReceiptCounter { get; }
        public abstract int FiscalCancelTotal { get; }
        public abstract int NonFiscalCounter { get; }
        public abstract int NonFiscalCancelCounterTotal { get; }
        public abstract int ManagementReportCounter { get; }
        public abstract int PaymentReceiptCounter { get; }
        public abstract DateTime GetZReportFiscalDate(int zReportNumber);

        #endregion

        #region Configuração

        public abstract bool ConfiguraVelocidade(int velocidade);
        public abstract bool SendApplicationIdentification(string name);
        /// <summary>Printers without an application id (HasAppId) have nothing to set.</summary>
        public virtual bool SetAppId(string firstLine, string secondLine) => true;
        public abstract bool CheckDaylightTime(ref bool daylightTimeEnabled);
        /// <summary>No condition of its own: the printer class changes the setting.</summary>
        public virtual bool ChangeDaylightTime(bool enableStatus) => true;
        public abstract bool ReadFiscalInformation();
        public abstract bool LoadTaxes();
        public abstract bool AddTax(decimal taxPercent, short taxType);
        public abstract bool LoadPaymentTypes(bool loadValues = false);
        public abstract bool AddPaymentType(string paymentType);
        public abstract bool ResetPaymentTypes(List<string> paymentTypes);
        public abstract bool LoadNonFiscalTitles(bool loadValues = false);
        public abstract bool AddNonFiscalTitle(string nonFiscalTitle);
        public abstract bool ResetNonFiscalTitles(List<string> nonFiscalTitles);
        public abstract bool LoadManagementReports(bool loadValues = false);
        public abstract bool ResetReports(List<string> reports);

        #endregion

        #region Documentos

        public virtual bool OpenFiscalReceipt() => Complete(FiscalDocumentType.CF);
        public abstract bool SetCustomerInfo(string customerCode, string customerName, string customerAddress);
        public virtual bool RegisterProduct(string productCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue) => Complete(null);
        public virtual bool RegisterService(string serviceCode, string description, string unit, decimal taxPercent, decimal quantity, decimal unitValue, decimal discountValue) => Complete(null);
        public abstract bool SetItemDiscount(int itemNumber, decimal itemDiscount);
        public abstract bool CancelFiscalItem(int itemNumber);
        public abstract bool TotalizeReceipt(decimal discountIncrease);
        public abstract bool RegisterPayment(string paymentType, decimal paymentValue);
        public abstract bool CloseFiscalReceipt(List<string> receiptLines, string codigobarras = null);
        public virtual bool CancelFiscalReceipt(bool isOpen = false, int coo = 0) => Complete(FiscalDocumentType.NC);
        public virtual bool NonFiscalReceipt(decimal value, string title, string paymentType) => Complete(FiscalDocumentType.CN);
        public virtual bool CancelNonFiscalReceipt(bool isOpen = false, int? coo = null) => Complete(null);
        public virtual bool OpenPaymentReceipt(string paymentType, decimal paymentValue, int fiscalReceipt, int seqPaymentInCF = 1, int parcQuanty = 1, int parcNumber = 1, string cpfCnpj = "", string name = "", string address = "") => Complete(FiscalDocumentType.CC);
        public virtual bool CancelPaymentReceipt(string paymentType = "", decimal paymentValue = 0, int coo = 0, int cdc = 0) => CanCancelPaymentReceipt ? Complete(null) : NotSupported();
        public abstract bool PrintReceipt(string receiptText);
        public abstract bool CloseReceipt();
        public virtual bool OpenManagementReport(string reportName) => Complete(FiscalDocumentType.RG);
        public abstract bool PrintManagementReport(string reportText);
        public abstract bool CloseManagementReport();
        public virtual bool PrintText(string text) => NotSupported();
        public virtual bool PrintBarcode(string barcode) => NotSupported();
        public virtual bool PrintCustomerInfo(string customerInfo) => NotSupported();
        public virtual bool PrintSecondReceipt() => NotSupported();
        public virtual bool PrintSecondReport() => NotSupported();
        public abstract bool OpenCashDrawer();
        public abstract bool CutPaper();

        #endregion

        #region Cheques

        public string SingleCurrency { get; protected set; }
        public string MultipleCurrency { get; protected set; }
        public string CheckLocal { get; protected set; }
        public string CheckCarrier { get; protected set; }
        public DateTime CheckDate { get; protected set; }
        public DateTime DepositDate { get; protected set; }
        public string CheckFooter { get; protected set; } = "";

        public virtual bool SetCheckConfiguration(string singleCurrency, string multipleCurrency, string checkLocal, string checkCarrier, DateTime checkDate, DateTime depositDate)
        {
            SingleCurrency = singleCurrency;
            MultipleCurrency = multipleCurrency;
            CheckLocal = checkLocal;
            CheckCarrier = checkCarrier;
            CheckDate = checkDate;
            DepositDate = depositDate;
            return true;
        }

        public virtual bool SetCheckFooter(string footerText)
        {
            CheckFooter = footerText;
            return true;
        }

        public virtual bool SetCheckAdditionalInfo(string additionalInfo) => NotSupported();
        public virtual bool PrintCheck(decimal value, string bankNumber) => NotSupported();
        public abstract bool PrintCheckText(string text);
        public virtual bool ReadCheck(bool keepCheck, ref string checkInfo) => NotSupported();
        public virtual bool ReadAndPrintCheck(decimal value, string bankNumber, ref string checkInfo) => NotSupported();
        public virtual bool ReleaseCheck() => NotSupported();

        #endregion

        #region Leituras e arquivos

        public virtual bool XReport(bool skipMessage = false) => Complete(FiscalDocumentType.LX);
        public virtual bool XReport(string fileName) => Complete(null);
        public virtual bool ZReport(DateTime currentDateTime, bool adjustTime = false, bool transmit = true) => Complete(FiscalDocumentType.RZ);
        public virtual bool ReadFiscalMemory(DateTime startDate, DateTime finishDate, bool summary) => Complete(FiscalDocumentType.MF);
        public virtual bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary) => Complete(FiscalDocumentType.MF);
        public virtual bool ReadFiscalMemory(DateTime startDate, DateTime finishDate, bool summary, string fileName) => Complete(null);
        public virtual bool ReadFiscalMemory(int startZReport, int finishZReport, bool summary, string fileName) => Complete(null);
        public abstract bool ReadMFDFile(string type, DateTime startDate, DateTime finishDate, string fileName, bool deleteMfdFileWhenEspelho = true);
        public abstract bool ReadMFDFile(string type, int startOperationCount, int finishOperationCount, string fileName, bool deleteMfdFileWhenEspelho = true);
        public abstract bool ReadMFDFile(string type, string fileName, bool deleteMfdFileWhenEspelho = true);
        public virtual bool ReadOperations(DateTime startDate, DateTime finishDate, string fileName) => NotSupported();
        public virtual bool ReadOperations(int startCounter, int finishCounter, string fileName) => NotSupported();
        public abstract bool GenerateTypeEData(string mfdFile, string fileName, DateTime startDate, DateTime finishDate, string storeName, string storeAddress);
        public virtual string GetSearchKey(int cooccf, FiscalPrinterEscEcfSearchKeyType searchKeyType) => null;
        public virtual List<string> GetSearchKey(DateTime date) => new List<string>();
        public virtual List<string> GetSearchKey(int cooccfIni, int cooccfEnd, FiscalPrinterEscEcfSearchKeyType searchKeyType) => new List<string>();
        public virtual List<string> GetSearchKey(DateTime dateIni, DateTime dateEnd) => new List<string>();

        #endregion
    }
}
