/*
 * Opens and closes a cash terminal, checks whether a terminal has active sales, and passes
 * remote-control messages back and forth, handing the business work to CashCtrlRemoteControlClass.
 * Each open or close request starts a worker thread. The request thread then polls a shared result
 * field every 50 ms until the worker sets it, aborts the worker and returns that result. The
 * worker always stores a non-null result: the business call's return, a failure built from the
 * stored remote-control messages when that return is null, or a failure carrying the exception
 * text. Reading and answering messages is forwarded to the inherited RemoteControlWebApi members.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using System.Web.Http;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public class CashCtrlRemoteControlWebApi : RemoteControlWebApi
    {
        #region Global variables

        /// <summary>
        /// Each worker thread is kept in a field so the requesting thread can abort it once the
        /// matching result field has been set.
        /// </summary>
        private Thread _OpenTerminalRemoteControlThread;
        private Thread _CloseTerminalRemoteControlThread;

        /// <summary>
        /// These fields pass results from the workers to the waiting callers. Null means the worker
        /// has not finished, so a worker must never store null; that is why every store uses a
        /// fallback.
        /// </summary>
        private OpenTerminalRemoteControlResult OpenTerminalRemoteControlResult;
        private CloseTerminalRemoteControlResult CloseTerminalRemoteControlResult;

        #endregion

        #region Constructor

        public CashCtrlRemoteControlWebApi()
        {
            // The inherited message lookups match on Operation, so this value restricts
            // SetRemoteControlResult to entries tagged ManterControleCaixa.
            Operation = OperationType.ManterControleCaixa;
        }

        #endregion
        /// <summary>
        /// Services to open the Terminal.
        /// </summary>
        /// <param name="idOperadorCaixa"></param>
        [HttpGet]
        public OpenTerminalRemoteControlResult OpenTerminalRemoteControl(Int32  idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            // A null idGerente sends the open request without a supervisor identifier. The
            // two-argument overload supplies one instead.
            return OpenTerminalRemoteControlInternal(null, idOperadorCaixa, indicaSelfCheckout);
        }

        /// <summary>
        /// Services to open the Terminal, with supervisor permission
        /// </summary>
        /// <param name="idGerente"></param>
        /// <param name="idOperadorCaixa"></param>
        [HttpGet]
        public OpenTerminalRemoteControlResult OpenTerminalRemoteControl(Int32  idGerente, Int32  idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            return OpenTerminalRemoteControlInternal(idGerente, idOperadorCaixa, indicaSelfCheckout);
        }

        /// <summary>
        /// Services to close the Terminal
        /// </summary>
        /// <param name="idOperadorCaixa"></param>
        /// <param name="closeTerminalInfosRemoteControl"></param>
        /// <param name="indicaSelfCheckout"></param>
        [HttpPost]
        public CloseTerminalRemoteControlResult CloseTerminalRemoteControl(Int32 idOperadorCaixa,
            CloseTerminalInfosRemoteControl closeTerminalInfosRemoteControl, bool indicaSelfCheckout = false)
        {
            // The null-conditional operator turns a missing request body into a null list. The
            // worker then passes null rather than an empty collection.
            return CloseTerminalRemoteControlInternal(null, idOperadorCaixa , closeTerminalInfosRemoteControl?.ListaConferencia, indicaSelfCheckout);
        }

        /// <summary>
        /// Service to check for active sales in the terminal
        /// </summary>
        /// <param name="idCaixaCtrl"></param>
        [HttpGet]
        public HasSaleTerminalRemoteControlResult HasSaleTerminalRemoteControl(Guid? idCaixaCtrl)
        {
            // Each single-argument overload fills one identifier and leaves the other null for the
            // combined method below.
            return HasSaleTerminalRemoteControl(idCaixaCtrl, null);
        }
        /// <summary>
        /// Service to check for active sales in the terminal
        /// </summary>
        /// <param name="idOperadorCaixa"></param>
        [HttpGet]
        public HasSaleTerminalRemoteControlResult HasSaleTerminalRemoteControl(int idOperadorCaixa)
        {
            return HasSaleTerminalRemoteControl(null, idOperadorCaixa);
        }

        /// <summary>
        /// Service to check for active sales in the terminal
        /// </summary>
        /// <param name="idCaixaCtrl"></param>
        /// <param name="idOperadorCaixa"></param>
        public HasSaleTerminalRemoteControlResult HasSaleTerminalRemoteControl(Guid? idCaixaCtrl, int? idOperadorCaixa)
        {
            var hasSaleTerminalRemoteControlResult = new HasSaleTerminalRemoteControlResult();
            // These defaults report success with no sale unless the business call changes the
            // object through ref or returns a result of its own.
            hasSaleTerminalRemoteControlResult.Resultado = true;
            hasSaleTerminalRemoteControlResult.HasSale = false;

            using (var cashCtrlRemoteControlClass = new CashCtrlRemoteControlClass())
            {
                // The close routine is reused with the result passed by ref, so the business call
                // can set HasSale on the object returned here. No conference list is passed.
                var hasSaleReturn = cashCtrlRemoteControlClass.CloseTerminalRemoteControl(idCaixaCtrl, idOperadorCaixa, null, ref hasSaleTerminalRemoteControlResult, false);
                // A non-null return only overrides Resultado and MensagemErro. HasSale keeps
                // whatever the ref call left in it.
                if (hasSaleReturn != null)
                {
                    hasSaleTerminalRemoteControlResult.Resultado = hasSaleReturn.Resultado;
                    hasSaleTerminalRemoteControlResult.MensagemErro = hasSaleReturn.MensagemErro;
                }
            }

            return hasSaleTerminalRemoteControlResult;
        }

        /// <summary>
        /// Service to receive the messages
        /// </summary>
        /// <param name="idCaixaCtrl"></param>
        /// <param name="idOperadorCaixa"></param>
        /// <param name="clear"></param>
        [HttpGet]
        public RemoteControlMessagesResult CashCtrlRemoteControlMessages(Guid idCaixaCtrl, int idOperadorCaixa, Boolean clear = false)
        {
            var ret = new RemoteControlMessagesResult();
            // Forwards to the inherited RemoteControlMessages with the same arguments, including
            // the clear flag.
            return RemoteControlMessages(idCaixaCtrl, idOperadorCaixa, clear);
        }

        /// <summary>
        /// Service to set the answers of the messages
        /// </summary>
        /// <param name="cashCtrlRemoteControlMessagesWithAnswer"></param>
        /// <param name="idOperadorCaixa"></param>
        [HttpPost]
        public RemoteControlMessagesSetRespResult CashCtrlRemoteControlMessagesSetResp(MessagesSetResp cashCtrlRemoteControlMessagesWithAnswer, int idOperadorCaixa)
        {
            return RemoteControlMessagesSetResp(cashCtrlRemoteControlMessagesWithAnswer, idOperadorCaixa);
        }
        /// <summary>
        /// Internal service to open the Terminal with supervisor permission
        /// </summary>
        /// <param name="idGerente"></param>
        /// <param name="idOperadorCaixa"></param>
        /// <param name="indicaSelfCheckout"></param>
        public OpenTerminalRemoteControlResult OpenTerminalRemoteControlInternal(Int32? idGerente, Int32 idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            // The field is cleared before the worker starts. Otherwise the loop below could return
            // the result of an earlier call on this instance at once.
            OpenTerminalRemoteControlResult = null;
            _OpenTerminalRemoteControlThread = new Thread(() => OpenTerminalRemoteControlThread(idGerente, idOperadorCaixa, indicaSelfCheckout));
            _OpenTerminalRemoteControlThread.Start();

            // The loop has no timeout and ends only when the worker stores a value. For example, a
            // business call that takes one second means about twenty 50 ms sleeps.
            while (OpenTerminalRemoteControlResult == null)
            {
                Thread.Sleep(50);
            }

            // By this point the worker has already written its result. The exception filter in the
            // worker keeps the abort from being logged or from replacing that result.
            _OpenTerminalRemoteControlThread.Abort();
            return OpenTerminalRemoteControlResult;
        }

        /// <summary>
        /// Internal service to close the Terminal
        /// </summary>
        /// <param name="idCaixaCtrl"></param>
        /// <param name="idOperadorCaixa"></param>
        /// <param name="listaConferencia"></param>
        /// <param name="indicaSelfCheckout"></param>
        public CloseTerminalRemoteControlResult CloseTerminalRemoteControlInternal(Guid? idCaixaCtrl, int? idOperadorCaixa, List<PeriodPayments> listaConferencia, bool indicaSelfCheckout = false)
        {
            // Same reset as the open path, so the wait below only ends on this call's result.
            CloseTerminalRemoteControlResult = null;
            _CloseTerminalRemoteControlThread = new Thread(() => CloseTerminalRemoteControlThread(idCaixaCtrl, idOperadorCaixa, listaConferencia, indicaSelfCheckout));
            _CloseTerminalRemoteControlThread.Start();

            while (CloseTerminalRemoteControlResult == null)
            {
                Thread.Sleep(50);
            }

            // The close worker's exception filter likewise ignores the ThreadAbortException raised
            // here.
            _CloseTerminalRemoteControlThread.Abort();
            return CloseTerminalRemoteControlResult;
        }

        /// <summary>
        /// Thread to open the Terminal
        /// </summary>
        /// <param name="idGerente"></param>
        /// <param name="idOperadorCaixa"></param>
        /// <param name="indicaSelfCheckout"></param>
        public void OpenTerminalRemoteControlThread(Int32? idGerente, Int32 idOperadorCaixa, bool indicaSelfCheckout = false)
        {
            // Every exit from this method stores a non-null result, except a ThreadAbortException,
            // which the filter lets through without touching the field.
            try
            {
                using (var cashCtrlRemoteControlClass = new CashCtrlRemoteControlClass())
                {
                    var ret = cashCtrlRemoteControlClass.OpenTerminalRemoteControl(idGerente, idOperadorCaixa, indicaSelfCheckout);
                    // When the business call returns null, the fallback builds a failure from the
                    // stored messages so the polling loop can still end.
                    OpenTerminalRemoteControlResult = ret ?? GetOpenTerminalRemoteControlLastError();
                }
            }
            catch (Exception e) when (!(e is ThreadAbortException))
            {
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null));
                // A failure with the exception message both reports the error and releases the
                // waiting caller.
                OpenTerminalRemoteControlResult = new OpenTerminalRemoteControlResult { Resultado = false, MensagemErro = new List<string> { e.Message } };
            }
        }

        /// <summary>
        /// Thread to close the Terminal
        /// </summary>
        /// <param name="idCaixaCtrl"></param>
        /// <param name="idOperadorCaixa"></param>
        /// <param name="listaConferencia"></param>
        /// <param name="indicaSelfCheckout"></param>
        public void CloseTerminalRemoteControlThread(Guid? idCaixaCtrl, Int32? idOperadorCaixa, List<PeriodPayments> listaConferencia, bool indicaSelfCheckout = false)
        {
            try
            {
                using (var cashCtrlRemoteControlClass = new CashCtrlRemoteControlClass())
                {
                    // The list is copied into an ObservableCollection for the business call. A
                    // null list stays null instead of becoming an empty collection.
                    var closeTerminalInfosActionPOS = listaConferencia == null ? null : new ObservableCollection<PeriodPayments>(listaConferencia);
                    var ret = cashCtrlRemoteControlClass.CloseTerminalRemoteControl(idCaixaCtrl, idOperadorCaixa, closeTerminalInfosActionPOS, indicaSelfCheckout);

                    // Same null fallback as the open worker, needed for the same reason.
                    CloseTerminalRemoteControlResult = ret ?? GetCloseTerminalRemoteControlLastError();
                }
            }
            catch (Exception e) when (!(e is ThreadAbortException))
            {
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null));
                CloseTerminalRemoteControlResult = new CloseTerminalRemoteControlResult { Resultado = false, MensagemErro = new List<string> { e.Message } };
            }
        }

        /// <summary>
        /// Builds a failed open result whose only error line is the message text found by
        /// SetRemoteControlResult.
        /// </summary>
        public OpenTerminalRemoteControlResult GetOpenTerminalRemoteControlLastError()
        {
            var returnVal = new OpenTerminalRemoteControlResult();
            returnVal.Resultado = false;
            returnVal.MensagemErro = new List<string>();
            returnVal.MensagemErro.Add(SetRemoteControlResult());
            return returnVal;
        }

        public CloseTerminalRemoteControlResult GetCloseTerminalRemoteControlLastError()
        {
            // Builds the close failure the same way as the open one: Resultado false and a single
            // message from SetRemoteControlResult.
            var returnVal = new CloseTerminalRemoteControlResult()
            {
                Resultado = false,
                MensagemErro = new List<string> { SetRemoteControlResult() }
            };
            return returnVal;
        }

        /// <summary>
        /// Finds the stored remote-control message for this controller's Operation and returns its
        /// text. If no entry matches, it first adds a generic entry, so the caller always receives
        /// a message unless the lookup itself throws.
        /// </summary>
        public string SetRemoteControlResult()
        {
            var returnVal = new RemoteControlMessagesControl();
            try
            {
                // When IdInt is null the entry is matched on Id. Otherwise it is matched on
                // IdOperadorCaixa against IdInt, and Id is ignored.
                if (IdInt == null)
                {
                    returnVal = RemoteControlMessagesResultList.Where(it =>
                    it.OperationType == this.Operation &&
                    it.Id == Id).FirstOrDefault();
                }
                else
                {
                    returnVal = RemoteControlMessagesResultList.Where(it =>
                    it.OperationType == this.Operation &&
                    it.IdOperadorCaixa == this.IdInt).FirstOrDefault();
                }

                if (returnVal == null)
                {
                    // The added entry stores IdInt.GetValueOrDefault(), which is 0 when IdInt is
                    // null. The lookup that follows filters only by Id and returns the first entry
                    // in the list with that Id.
                    RemoteControlMessagesResultList.Add(
                        new RemoteControlMessagesControl()
                        {
                            OperationType = this.Operation,
                            Id = this.Id,
                            IdOperadorCaixa = IdInt.GetValueOrDefault(),
                            MessageWindowEventArgs = new MessageWindowEventArgs()
                            {
                                Message = "Erro abrindo o caixa.\nA rotina não retornou o erro interno."
                            }
                        }
                    );

                    //Last Error
                    returnVal = RemoteControlMessagesResultList.Where(it =>
                    it.Id == Id).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                // The failure is logged, and returnVal keeps whatever it held before the
                // exception, which may be null.
                Beltaro.OmniPOS.Logging.Write(Beltaro.OmniPOS.Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null));

                var outputMsg = String.Format("Erro recuperando o erro {0}", e);
            }

            // Returns only the message text of the chosen entry. The entry stays in
            // RemoteControlMessagesResultList.
            return returnVal.MessageWindowEventArgs.Message;
        }
    }
}
