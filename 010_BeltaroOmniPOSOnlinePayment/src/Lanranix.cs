using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;

namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// TEF funcionality
    /// </summary>
    public partial class Lanranix : OnlinePaymentBase
    {
        /// <summary>
        /// Company initial value
        /// </summary>
        private string InitialCompany;

        /// <summary>
        /// Terminal initial value
        /// </summary>
        private string InitialTerminal;

        /// <summary>
        /// Server address initial value
        /// </summary>
        private string InitialServerAddress;

        /// <summary>
        /// PinPad port initial value
        /// </summary>
        private string InitialPinPadPort;

        /// <summary>
        /// Typed cred card initial value
        /// </summary>
        private bool InitialTypedCreditCard;

        /// <summary>
        /// Typed debit card initial value
        /// </summary>
        private bool InitialTypedDebitCard;

        /// <summary>
        /// Server has changed initial value
        /// </summary>
        private bool InitialServerHasChanged;

        /// <summary>
        /// Formatting option to look up the message in the system message table
        /// </summary>
        private const uint FORMAT_MESSAGE_FROM_SYSTEM = 4096u;

        /// <summary>
        /// CliLanraNix field types by code
        /// </summary>
        private static Dictionary<int, LanranixField> _FieldType;

        /// <summary>
        /// Authorizing networks by code
        /// </summary>
        private static Dictionary<string, LanranixRedesAutorizadoras> _RedesAutorizadoras;

        /// <summary>
        /// Card brands by code
        /// </summary>
        private static Dictionary<string, LanranixBandeiras> _Bandeiras;

        /// <summary>
        /// Write Operational System settings
        /// </summary>
        /// <remarks>Standard Windows file usage</remarks>
        /// <param name="Section">Section in file</param>
        /// <param name="KeyName">Parameter</param>
        /// <param name="String">Value</param>
        /// <param name="FileName">Complete path for .ini file</param>
        /// <returns>Indicates success in writing</returns>
        [DllImport("Kernel32.dll", EntryPoint = "WritePrivateProfileString")]
        private static extern bool WritePrivateProfileString(string Section, string KeyName, string String, string FileName);

        /// <summary>
        /// Indicates the last occurred Operational System error
        /// </summary>
        /// <returns>Operational System error</returns>
        [DllImport("Kernel32.dll", EntryPoint = "GetLastError")]
        private static extern uint GetLastError();

        /// <summary>
        /// Format a message from Operational System
        /// </summary>
        /// <remarks>Gets last error, formats message and loads in given parameter</remarks>
        /// <param name="dwFlags">Formating options</param>
        /// <param name="lpSource">Message source</param>
        /// <param name="dwMessageId">Error</param>
        /// <param name="dwLanguageId">Language</param>
        /// <param name="lpBuffer">Indicates formated string</param>
        /// <param name="nSize">Indicates with parameter size</param>
        /// <param name="Arguments">Variable arguments to formatting string</param>
        /// <returns>Message parameter length</returns>
        [DllImport("kernel32.dll", EntryPoint = "FormatMessage")]
        private static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, [Out] StringBuilder lpBuffer, uint nSize, string[] Arguments);

        /// <summary>
        /// Configures interactive communication to CliLanraNix server
        /// </summary>
        /// <param name="LanraNixAddress">Address and two points IP (:)</param>
        /// <param name="StoreId">Fiscal number</param>
        /// <param name="TerminalId">LanraNix CNPJ</param>
        /// <param name="Reserved">Must be 0</param>
        /// <returns>0 = Success</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "ConfiguraIntLanraNixInterativo")]
        public static extern int ConfiguraIntLanraNixInterativo(string LanraNixAddress, string StoreId, string TerminalId, int Reserved);

        /// <summary>
        /// Performs card capture on PinPad or displays a message on IPizza and request magnetic strip
        /// </summary>
        /// <remarks>The debit card must have transaction password (PW1)332 and 335, and operation 335</remarks>
        /// <param name="Message">Message that must appear PinPad</param>
        /// <returns>0 = Success</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "LeCartaoInterativo")]
        public static extern int LeCartaoInterativo(string Message);

        /// <summary>
        /// Reads decrypted password directly into memory, used only for directed to server transactions
        /// </summary>
        /// <param name="Key">Value returned in GBCodigoChaveAberto by current transaction</param>
        /// <param name="Password">Variable that receives encrypted password</param>
        /// <returns>Buffer with secure password</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "LeSenhaDireto")]
        public static extern int LeSenhaDireto(string Key, byte[] Password);

        /// <summary>
        /// Asks yes or no in PinPad and returns 10000 when user pressed YES, 0 for NO or -1 for connection failure
        /// </summary>
        /// <param name="Message">Message that must appear in PinPad while loading</param>
        [DllImport("CliLanraNix32i", EntryPoint = "LeSimNaoPinPad")]
        public static extern int LeSimNaoPinPad(string Message);

        /// <summary>
        /// Ends transaction execution confirming (or not) and writings fiscal informantion in GP file
        /// </summary>
        /// <param name="Confirm">Confirm the sale or not. You may not confirm a sale so that the values entered in the transaction are not included in the main total or if transaction execution fails.</param>
        /// <param name="FiscalNumber">Fiscal Number</param>
        /// <param name="FiscalDate">Fiscal Date</param>
        /// <param name="FiscalTime">Fiscal Time</param>
        [DllImport("CliLanraNix32i", EntryPoint = "FinalizaTransacaoLanraNixInterativo")]
        public static extern void FinalizaTransacaoLanraNixInterativo(int Confirm, string FiscalNumber, string FiscalDate, string FiscalTime);

        /// <summary>
        /// Starts new transaction for correspondent bank
        /// </summary>
        /// <param name="FiscalNumber">CNPJ</param>
        /// <param name="FiscalDate">Fiscal date</param>
        /// <param name="FiscalTime">Fiscal time</param>
        /// <param name="Operator">Operator</param>
        /// <param name="AdditionalParameter">Parameters sent to CliLanraNix</param>
        /// <returns>0 = Success</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "CorrespondenteBancarioLanraNixInterativo")]
        public static extern int CorrespondenteBancarioLanraNixInterativo(string FiscalNumber, string FiscalDate, string FiscalTime, string Operator, string AdditionalParameter);

        /// <summary>
        /// Performs intermediate communication with PinPad
        /// </summary>
        /// <param name="AccessKey">Security communication code</param>
        /// <param name="Identifier">Indicates what to display</param>
        /// <param name="Input">Communication header (can be null)</param>
        /// <returns>0 = Success</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "ObtemDadoPinPadEx")]
        public static extern int ObtemDadoPinPadEx(string AccessKey, string Identifier, string Input);

        /// <summary>
        /// Gets PinPad communication secure password and stores in memory, used only for transactions directed to server
        /// </summary>
        /// <param name="AccessKey">Security communication code</param>
        /// <param name="Identifier">Indicates what to display</param>
        /// <param name="Input">Communication header (can be null)</param>
        /// <param name="Buffer">Encrypted password containing buffer</param>
        /// <returns>0 = Success</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "ObtemDadoPinPadDiretoEx")]
        public static extern int ObtemDadoPinPadDiretoEx(string AccessKey, string Identifier, string Input, byte[] Buffer);

        /// <summary>
        /// Indicates CliLanraNix version
        /// </summary>
        /// <param name="CliLanraNixVersion">DLL version</param>
        /// <param name="CliLanraNixIVersion">Interface version</param>
        /// <returns>0 = Success</returns>
        [DllImport("CliLanraNix32i", EntryPoint = "ObtemVersao")]
        public static extern int ObtemVersao(byte[] CliLanraNixVersion, byte[] CliLanraNixIVersion);

        /// <summary>
        /// Gets security code key to use in directed transactions
        /// </summary>
        /// <param name="KeyOutput">Code key</param>
        /// <param name="BinCard">MMYYBBBBBBBB – Mês e ano de vencimento do cartão e BIN (8 dígitos) de operadora do cartão entregue pelo CliLanraNix na função ObtemDadoPinPadEx</param>
        /// <param name="KeySecret">is given by TEF library</param>
        /// <param name="Return">42 Caracteres – Retorno da função SEObtemChaveSeguranca</param>
        /// <returns>0 = Success</returns>
        [DllImport("mkse", EntryPoint = "SEObtemChaveSeguranca")]
        public static extern int SEObtemChaveSeguranca(byte[] KeyOutput, string BinCard, string KeySecret, byte[] Return);

        /// <summary>
        /// Gets client password for secure communication to directed server
        /// </summary>
        /// <param name="PasswordInput">Password received by PinPad</param>
        /// <param name="Password">Password</param>
        /// <param name="KeyOutput">Return from SEObtemChaveDiretoServidor</param>
        /// <param name="KeySecret">is given by TEF library</param>
        /// <param name="Return">48 Caracteres – Retorno da funçãoSEObtemChaveDiretoServidor</param>
        /// <returns>0 = Success</returns>
        [DllImport("mkse", EntryPoint = "SEObtemSenhaClienteDireto")]
        public static extern int SEObtemSenhaClienteDireto(byte[] PasswordInput, string Password, string KeyOutput, string KeySecret, byte[] Return);

        /// <summary>
        /// Gets or sets company
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// Gets or sets terminal
        /// </summary>
        public string Terminal { get; set; }

        /// <summary>
        /// Gets or sets pinpad port
        /// </summary>
        public string PinPadPort { get; set; }

        /// <summary>
        /// Gets or set operation type
        /// </summary>
        public OnlinePaymentType OperationType { get; private set; }

        /// <summary>
        /// Gets or sets if remote session
        /// </summary>
        public bool IsRemoteSession { get; private set; }

        /// <summary>
        /// Gets or sets if pinpad is connected
        /// </summary>
        public bool PinPadConnected { get; set; }

        /// <summary>
        /// Gets or sets the pinpad message
        /// </summary>
        public string PinPadMessage { get; set; }

        /// <summary>
        /// Gets or sets operator
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// Gets or sets current date and time
        /// </summary>
        public DateTime CurrentDateTime { get; set; }

        /// <summary>
        /// Gets or sets if its a self service operation
        /// </summary>
        public bool SelfService { get; set; }

        /// <summary>
        /// Gets or sets the minimum of credit card number of installments
        /// </summary>
        public short CreditCardMinInstallments { get; set; }

        /// <summary>
        /// Gets or sets the maximum of credit card number of installments
        /// </summary>
        public short CreditCardMaxInstallments { get; set; }

        /// <summary>
        /// Gets or sets if its store interest
        /// </summary>
        public bool CredCardStoreInterest { get; set; }

        /// <summary>
        /// Gets or sets if its adm interest
        /// </summary>
        public bool CredCardAdmInterest { get; set; }

        /// <summary>
        /// Gets or sets if the installments must be choose
        /// </summary>
        public bool CredCardChooseInstallments { get; set; }

        /// <summary>
        /// Gets or sets the installments interest
        /// </summary>
        public short CreditCardInstallmentsInterest { get; set; }

        /// <summary>
        /// Gets or sets the installments suggestion
        /// </summary>
        public short CreditCardInstallmentsSuggestion { get; set; }

        /// <summary>
        /// Gets or sets the above always store
        /// </summary>
        public short CreditCardToAboveAlwaysStore { get; set; }

        /// <summary>
        /// Gets or sets the above always adm
        /// </summary>
        public short CreditCardToAboveAlwaysAdm { get; set; }

        /// <summary>
        /// Gets or sets if credit cards are typed
        /// </summary>
        public bool TypedCreditCard { get; set; }

        /// <summary>
        /// Gets or sets if debit cards are typed
        /// </summary>
        public bool TypedDebitCard { get; set; }

        /// <summary>
        /// Gets or sets the payment types restrictions
        /// </summary>
        public string PaymentTypesRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the product list (string)
        /// </summary>
        public string ProductList { get; set; }

        /// <summary>
        /// Gets or sets if it's no status
        /// </summary>
        public bool NoStatus { get; set; }

        /// <summary>
        /// Gets or sets the client version
        /// </summary>
        public string ClientVersion { get; private set; }

        /// <summary>
        /// Gets or sets the CliLanraNix version
        /// </summary>
        public string CliLanraNixVersion { get; private set; }

        /// <summary>
        /// Gets or sets the CliLanraNix interface version
        /// </summary>
        public string CliLanraNixIVersion { get; private set; }

        /// <summary>
        /// Gets or sets if any restrictions must be considered
        /// </summary>
        public bool NoRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the AdditionalRestrictions
        /// </summary>
        public string AdditionalRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the last active server
        /// </summary>
        public string LastActiveServer { get; set; }

        /// <summary>
        /// Gets or et if a restart is required
        /// </summary>
        public bool RestartRequired { get; set; }

        /// <summary>
        /// Initializes new instance of TEF
        /// </summary>
        public Lanranix()
            : base()
        {
            // Every string this constructor touches starts as an empty string rather than null.
            // The native entry points declared above take fiscal number, operator and product
            // arguments as strings, and the interop marshaller passes a null string as a null
            // pointer, whereas an empty string reaches the library as valid zero-length text.
            // Company, Terminal, PinPadPort, PinPadMessage, PaymentTypesRestrictions and
            // AdditionalRestrictions are not assigned here, so they stay null until a caller sets
            // them. CreditCardMinInstallments and CreditCardMaxInstallments stay 0, and
            // TypedCreditCard and TypedDebitCard stay false.
            CurrentFiscalReceipt = "";
            // Operator starts empty so that reading it before a caller assigns an operator code
            // gives a zero-length string instead of null. It has the same string type as the
            // Operator argument of IniciaFuncaoLanraNixInterativo.
            Operator = "";
            // ProductList has the same string type as the Products argument of
            // IniciaFuncaoAALanraNixInterativo. Because it starts empty, calls such as Length or
            // Split on a new instance do not throw for lack of a value.
            ProductList = "";
            // A bool is already false by default, so a new instance never starts with NoStatus set
            // unless a caller sets it later.
            NoStatus = false;
            // BatchConfirmation is the only value in this constructor that differs from its type's
            // default. A new instance therefore starts with it on, and a caller that wants it off
            // has to clear it after construction.
            BatchConfirmation = true;
            // On a new instance no server has been recorded, so any non-empty server name compares
            // unequal to this value.
            LastActiveServer = "";
        }
    }
}
