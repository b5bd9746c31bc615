/*
 * Base class for payment integrations, exposing UI events, shared settings and virtual operations
 * that derived classes override. Each On* method raises its event synchronously and only when a
 * handler is attached. A handler can therefore write results such as Cancel, Value or Return into
 * the args, and the caller reads them after the call returns. OnDisplayError also logs its message
 * whether or not anyone is listening. ExtractInfo pulls one identified field out of a text result,
 * and GetReceiptText joins the two receipt copies taken from an operation data dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class OnlinePaymentBase
    {
        #region Events
        public event EventHandler<DisplayErrorEventArgs> DisplayError;
        /// <summary>
        /// Raises the event first, then logs e.Message under the method found at stack frame 1,
        /// which is the caller of OnDisplayError rather than this method. The log entry is written
        /// even when DisplayError has no subscribers.
        /// </summary>
        public void OnDisplayError(object sender, DisplayErrorEventArgs e)
        {
            // An event with no handlers is null, and invoking a null delegate throws, so every On*
            // method checks first.
            if (DisplayError != null)
                DisplayError(sender, e);

            ParameterHashLog parameters = new ParameterHashLog(new System.Diagnostics.StackTrace().GetFrame(1).GetMethod());
            Logging.Write(Logging.Event.System, e.Message, parameters, 0);
        }

        public event EventHandler<DisplayMessageEventArgs> DisplayMessage;
        public void OnDisplayMessage(object sender, DisplayMessageEventArgs e)
        {
            if (DisplayMessage != null)
                DisplayMessage(sender, e);
        }

        /// <summary>
        /// Limpa a mensagem da interface delas. Usado para limpar a mensagem de QR Code.
        /// </summary>
        /// <param name="sender"></param>
        public void OnClearDisplayMessage(object sender)
        {
            // Builds its own args instead of taking them and sends them through OnDisplayMessage.
            // Handlers receive an ordinary DisplayMessage whose Title is "Clear" and whose Message
            // is empty. Nothing is built when no handler is attached.
            if (DisplayMessage != null)
            {
                var reqDataEventArgs = new DisplayMessageEventArgs();
                reqDataEventArgs.Destination = MessageDestination.Operator;
                reqDataEventArgs.Message = "";
                reqDataEventArgs.Title = "Clear";

                OnDisplayMessage(sender, reqDataEventArgs);
            }
        }

        public event EventHandler<WaitWindowEventArgs> WaitWindow;
        public void OnWaitWindow(object sender, WaitWindowEventArgs e)
        {
            if (WaitWindow != null)
                WaitWindow(sender, e);
        }

        /// <summary>
        /// Handlers can fill e.Value or set SkipRequest, Cancel or Back, and the caller reads them
        /// once this synchronous call returns.
        /// </summary>
        public event EventHandler<RequestDataEventArgs> RequestData;
        public void OnRequestData(object sender, RequestDataEventArgs e)
        {
            if (RequestData != null)
                RequestData(sender, e);
        }

        public event EventHandler<DisplayMenuEventArgs> DisplayMenu;
        public void OnDisplayMenu(object sender, DisplayMenuEventArgs e)
        {
            if (DisplayMenu != null)
                DisplayMenu(sender, e);
        }

        /// <summary>
        /// Uses the same args type as RequestData but is a separate event, so a handler attached to
        /// one does not receive the other.
        /// </summary>
        public event EventHandler<RequestDataEventArgs> DefaultValue;
        public void OnDefaultValue(object sender, RequestDataEventArgs e)
        {
            if (DefaultValue != null)
                DefaultValue(sender, e);
        }

        /// <summary>
        /// Separate from DisplayMenu even though both use DisplayMenuEventArgs; subscribing to one
        /// does not cover the other.
        /// </summary>
        public event EventHandler<DisplayMenuEventArgs> DefaultMenu;
        public void OnDefaultMenu(object sender, DisplayMenuEventArgs e)
        {
            if (DefaultMenu != null)
                DefaultMenu(sender, e);
        }

        public event EventHandler<CollectStatusEventArgs> CollectStatus;
        public void OnCollectStatus(object sender, CollectStatusEventArgs e)
        {
            if (CollectStatus != null)
                CollectStatus(sender, e);
        }

        public event EventHandler<DataReceivedEventArgs> DataReceived;
        public void OnDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (DataReceived != null)
                DataReceived(sender, e);
        }

        public event EventHandler<ConfirmInfoEventArgs> ConfirmInformation;
        public void OnConfirmInformation(object sender, ConfirmInfoEventArgs e)
        {
            if (ConfirmInformation != null)
                ConfirmInformation(sender, e);
        }

        public event EventHandler<DialupOperatorEventArgs> DialupOperator;
        public void OnDialupOperator(object sender, DialupOperatorEventArgs e)
        {
            if (DialupOperator != null)
                DialupOperator(sender, e);
        }

        public event EventHandler<ActiveServerChangedEventArgs> ActiveServerChanged;
        public void OnActiveServerChanged(object sender, ActiveServerChangedEventArgs e)
        {
            if (ActiveServerChanged != null)
                ActiveServerChanged(sender, e);
        }

        public event EventHandler<DisplayQRCodeEventArgs> DisplayQRCode;
        public void OnDisplayQRCode(object sender, DisplayQRCodeEventArgs e)
        {
            if (DisplayQRCode != null)
                DisplayQRCode(sender, e);
        }

        /// <summary>
        /// Shares DisplayQRCodeEventArgs with DisplayQRCode but has its own handler list.
        /// </summary>
        public event EventHandler<DisplayQRCodeEventArgs> DisplayQRCodeClose;
        public void OnDisplayQRCodeClose(object sender, DisplayQRCodeEventArgs e)
        {
            if (DisplayQRCodeClose != null)
                DisplayQRCodeClose(sender, e);
        }
        #endregion

        #region Properties

        public string ServerAddress { get; set; }

        public Dictionary<int, string> ServerList { get; set; }

        public object ActiveWindow { get; set; }

        public string LastError { get; set; }

        /// <summary>
        /// Protected, so only derived classes see these two folders; the constructor sets both
        /// once.
        /// </summary>
        protected string CurrentFolder { get; set; }

        protected string TempFolder { get; set; }

        public TEFType TEFType { get; set; }

        public string AdministratorDocument { get; set; }

        public string AdministratorCode { get; set; }

        public string CardFlag { get; set; }

        public bool CieloPremia { get; set; }

        public bool BatchConfirmation { get; set; }

        #endregion

        /// <summary>
        /// Captures the working directory and the temp path when the object is created. A later
        /// change of working directory does not update CurrentFolder.
        /// </summary>
        public OnlinePaymentBase()
        {
            CurrentFolder = System.IO.Directory.GetCurrentDirectory();
            TempFolder = System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Forwards false, so a derived class that overrides only Initialize(bool) covers both
        /// overloads.
        /// </summary>
        public virtual bool Initialize()
        {
            return Initialize(false);
        }

        /// <summary>
        /// This and the base operations below do nothing and report success, returning true or an
        /// empty string. A derived class that omits an override therefore appears to succeed.
        /// </summary>
        public virtual bool Initialize(bool confirmUnfinishedOperations)
        {
            return true;
        }

        public virtual bool ConfirmCurrentOperation(bool clearRestorePoint = true)
        {
            return true;
        }

        public virtual void SetCnpjValue(string CNPJ)
        {

        }

        /// <summary>
        /// Plain auto-property; the base SetCnpjValue does not write to it.
        /// </summary>
        public string CnpjLoja { get; set; }

        public virtual bool CancelCurrentOperation(string fileName = null, bool clearRestorePoint = true, bool displayCancelMessage = true)
        {
            return true;
        }

        public virtual bool FinishTransactions(bool clearRestorePoint = true)
        {
            return true;
        }

        /// <summary>
        /// OperationInfo is passed by ref, so an override can replace the caller's instance and not
        /// only change its fields.
        /// </summary>
        public virtual bool CancelOperation(ref OperationInfo operationInfo)
        {
            return true;
        }

        public virtual bool CheckPinPad(bool ComeFromInitializing, bool justVerify = false)
        {
            return true;
        }

        public virtual string RequestPinPadData(string message, string confirmation, int minSize, int maxSize)
        {
            return "";
        }

        public virtual bool RequestPinPadConfirmation(string message)
        {
            return true;
        }

        public virtual string RequestPinpadPassword()
        {
            return "";
        }

        public virtual bool StartOperation(ref OperationInfo operationInfo)
        {
            return true;
        }

        public virtual bool StartDigitalWalletOperation(ref OperationInfo operationInfo)
        {
            return true;
        }

        /// <summary>
        /// Finds the first occurrence of info in result, skips the identifier plus three more
        /// characters, and returns the trimmed text up to the next '\r'. Example: for "001-000 =
        /// 123\r\n" and info "001-000", it skips 7 + 3 characters and returns "123". It returns ""
        /// when info is absent. At least three characters and a '\r' must follow the identifier,
        /// otherwise Substring throws.
        /// </summary>
        public string ExtractInfo(string info, string result)
        {
            string strReturn = "";

            if (result.Contains(info))
            {
                strReturn = result.Substring(result.IndexOf(info) + info.Length + 3);

                strReturn = strReturn.Substring(0, strReturn.IndexOf('\r')).Trim();
            }

            if (!string.IsNullOrEmpty(strReturn))
            {
                //As vias estão saindo com aspas no começo e no fim em alguns casos. Removemos
                if (info.Substring(0, 3) == "029" || info.Substring(0, 3) == "711" || info.Substring(0, 3) == "713" || info.Substring(0, 3) == "715")
                {
                    // Applies only to identifiers starting with 029, 711, 713 or 715. One leading
                    // and one trailing double quote are removed, so "\"ABC\"" becomes "ABC", while
                    // inner quotes stay.
                    strReturn = strReturn.Substring(0, 1) == "\"" ? strReturn.Substring(1, strReturn.Length - 1) : strReturn;
                    strReturn = strReturn.Substring(strReturn.Length - 1, 1) == "\"" ? strReturn.Substring(0, strReturn.Length - 1) : strReturn;
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Joins the first and second copies with "&lt;cutpaper/&gt;" between them, added only
        /// after a non-empty first copy. A and B give "A&lt;cutpaper/&gt;B", only B gives "B", and
        /// only A gives "A&lt;cutpaper/&gt;". A missing key counts as empty. Both copies and the
        /// joined result are written to the log in full.
        /// </summary>
        public virtual string GetReceiptText(Dictionary<int, string> operationData)
        {
            #region Logging Start Receipt
            if (operationData.ContainsKey(OperationResult.PrimeiraViaComprovante))
                Logging.Write(Logging.Event.System, $"PrimeiraViaComprovante: {operationData[OperationResult.PrimeiraViaComprovante]}");
            #endregion

            string receiptToPrint = (operationData.ContainsKey(OperationResult.PrimeiraViaComprovante) ? operationData[OperationResult.PrimeiraViaComprovante] : "");
            receiptToPrint += (receiptToPrint != "" ? "<cutpaper/>" : "");

            #region Logging End Receipt
            if (operationData.ContainsKey(OperationResult.SegundaViaComprovante))
                Logging.Write(Logging.Event.System, $"SegundaViaComprovante: {operationData[OperationResult.SegundaViaComprovante]}");
            #endregion

            receiptToPrint += (operationData.ContainsKey(OperationResult.SegundaViaComprovante) ? operationData[OperationResult.SegundaViaComprovante] : "");
            Logging.Write(Logging.Event.System, $"Fim da rotina {nameof(GetReceiptText)} retornou o seguinte recibo: [{receiptToPrint}]");
            return receiptToPrint;
        }

        #region Propriedades auxiliares

        public bool Initializing { get; set; }

        public bool Initialized { get; set; }

        public string CurrentFiscalReceipt { get; set; }

        /// <summary>
        /// GetReceiptText takes its dictionary as a parameter and does not read this property.
        /// </summary>
        public Dictionary<int, string> OperationData { get; set; }

        public List<BankPaymentData> BankPaymentsData { get; set; }

        public bool SkipNextRestorePoint { get; set; }

        #endregion
    }
}
