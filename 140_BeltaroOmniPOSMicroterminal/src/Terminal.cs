using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Microterminal.Resources;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;

namespace Beltaro.OmniPOS.Microterminal
{
    /// <summary>
    /// One microterminal of a model: its kept state (MicroterminalStorage, in the terminals'
    /// control file or the microterminal's database), the keys its current screen takes, the
    /// order, item and salesperson of the sale in progress and the loyalty customer search.
    /// TerminalDevice drives it.
    /// </summary>
    public class Terminal : ModelBase.BindableBase
    {
        /// <summary>
        /// A key the current screen takes: an exit key ends the input (only with an empty input
        /// for ExitJustEmpty, only with a typed one for ExitJustNotEmpty); a special key is never
        /// typed into the input.
        /// </summary>
        public class ProcessKey
        {
            public VirtualKeyCodes Key { get; set; }
            public bool SpecialKey { get; set; }
            public bool IsExitKey { get; set; }
            public bool ExitJustEmpty { get; set; }
            public bool ExitJustNotEmpty { get; set; }
        }

        private readonly string _TerminalsFile;
        private Thread _PesquisaClienteThread;

        public Terminal(string terminalsFile)
        {
            _TerminalsFile = terminalsFile;
        }

        public Tables.MicroterminalStorage MicroterminalStorage { get; set; }

        public int IdModel { get; set; }
        public int Id { get; set; }
        public int IdLoja { get; set; }
        public int IdTerminal { get; set; }
        public bool IsService { get; set; }
        public bool Initialized { get; set; }

        public List<ProcessKey> Keys { get; set; } = new List<ProcessKey>();
        /// <summary>A key to be taken as typed on the next read, before the device is read.</summary>
        public VirtualKeyCodes KeyPressed { get; set; }
        public bool WaitKey { get; set; }
        public bool WaitUserAction { get; set; }
        public int TimeoutUserAction { get; set; }
        public DateTime? TimeoutUserActionDataTime { get; set; }
        public bool CursorAlreadySet { get; set; }
        public TerminalCursorType CursorType { get; set; }
        public bool JustMessage { get; set; }
        public bool Exiting { get; set; }
        public bool Canceling { get; set; }
        public bool Changing { get; set; }
        public bool GettingQtde { get; set; }
        public int Qtde { get; set; }

        public LjvPedido LjvPedido { get; set; }
        public LjvPedidoItem LjvPedidoItem { get; set; }
        public LjvVendedor LjvVendedor { get; set; }

        public CrmPfj CrmPfj { get; set; }
        /// <summary>0 no search, 1 searching, 2 search ended; 3 to 5 the part of a long answer shown.</summary>
        public short PesquisandoCliente { get; set; }
        /// <summary>0 not shown, 1 shown before the closing prompt, 2 shown, 3 shown on request.</summary>
        public int MostrandoCliente { get; set; }
        /// <summary>Answer of the search, parts split by "/*\"; the text shown while searching.</summary>
        public string RetornoPesquisaCliente { get; set; }
        public string TextoPesquisaCliente { get; set; }

        /// <summary>The terminal is still one of the configured terminals (its state is kept).</summary>
        public bool TerminalInList
        {
            get
            {
                if (MicroterminalStorage == null)
                    return false;
                if (TerminalDevice.IsTerminalsFileCtrl)
                    return Tools.GetMicroterminalStorage(_TerminalsFile).Any(it => it.IdModel == MicroterminalStorage.IdModel && it.Id == MicroterminalStorage.Id);
                return Tables.MicroterminalStorage.Query(it => it.IdModel == MicroterminalStorage.IdModel && it.Id == MicroterminalStorage.Id).Count > 0;
            }
        }

        /// <summary>
        /// The point of sale's register of this terminal is not open today, so no sale or lookup
        /// is made; the display says so.
        /// </summary>
        public bool BeltaroOmniPOSCaixaFechado
        {
            get
            {
                var status = new TerminalManager().GetTerminalStatus(IdLoja, IdTerminal, DateTime.Today);
                var fechado = status == null || status.StatusOperacaoTerminal != LxStatusTerminalEnum.TerminalAberto;
                if (fechado && MicroterminalStorage != null && MicroterminalStorage.TextInDisplay != TextoCaixaFechado)
                {
                    MicroterminalStorage.LastTextInDisplay = MicroterminalStorage.TextInDisplay;
                    MicroterminalStorage.TextInDisplay = TextoCaixaFechado;
                    TerminalDevice.WriteText(this, TextoCaixaFechado);
                    WaitKey = false;
                    SaveMicroterminalStorage();
                }
                return fechado;
            }
        }

        private const string TextoCaixaFechado = "Beltaro OmniPOS\ncom cx. fechado";

        /// <summary>Keeps the state: in the control file, or in the microterminal's database.</summary>
        public void SaveMicroterminalStorage()
        {
            if (MicroterminalStorage == null)
                return;
            if (TerminalDevice.IsTerminalsFileCtrl)
                SaveTerminalsCtrlFile();
            else
                MicroterminalStorage.Save();
        }

        public void SaveTerminalsCtrlFile()
        {
            Tools.SetMicroterminalStorage(_TerminalsFile, MicroterminalStorage.IdModel, MicroterminalStorage.Id, MicroterminalStorage);
        }

        public void DeleteTerminalsCtrlFile()
        {
            Tools.SetMicroterminalStorage(_TerminalsFile, MicroterminalStorage.IdModel, MicroterminalStorage.Id, null);
        }

        /// <summary>Reads the kept state again (the screen, input and sale where the terminal stopped).</summary>
        public void MicroterminalStorageRefresh()
        {
            var idModel = MicroterminalStorage?.IdModel ?? IdModel;
            var id = MicroterminalStorage?.Id ?? Id;
            if (TerminalDevice.IsTerminalsFileCtrl)
                MicroterminalStorage = Tools.GetMicroterminalStorage(_TerminalsFile, idModel, id);
            else
                MicroterminalStorage = Tables.MicroterminalStorage.Query(it => it.IdModel == idModel && it.Id == id).FirstOrDefault();
        }

        /// <summary>Back to the main menu, with no input, sale or prompt.</summary>
        public void MicroterminalStorageReset()
        {
            MicroterminalStorage.Process = 0;
            MicroterminalStorage.SubProcess = 0;
            MicroterminalStorage.Input = "";
            MicroterminalStorage.Column = 0;
            MicroterminalStorage.IdPedido = Guid.Empty;
            MicroterminalStorage.CodVendedor = null;
            MicroterminalStorage.NomeVendedor = null;
            MicroterminalStorage.Cpf = null;
            MicroterminalStorage.WaitAnswer = false;
            MicroterminalStorage.WaitDataConfirmation = false;
            MicroterminalStorage.Alterando = false;
            MicroterminalStorage.Deleting = false;
            MicroterminalStorage.ItemNavegandoVenda = null;
        }

        /// <summary>Logs an error of this terminal in the microterminal's database, for the monitor.</summary>
        public void SaveTerminalError(string error)
        {
            try
            {
                var idModel = MicroterminalStorage?.IdModel ?? IdModel;
                var id = MicroterminalStorage?.Id ?? Id;
                var errors = MicroterminalStorageError.Query(it => it.IdModel == idModel && it.Id == id);
                new MicroterminalStorageError
                {
                    IdModel = idModel,
                    Id = id,
                    IdError = errors.Count == 0 ? 1 : errors.Max(it => it.IdError) + 1,
                    DateTime = DateTime.Now,
                    ErrorDescription = error
                }.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the search of the loyalty customer whose tax ID is in MicroterminalStorage.Cpf
        /// (TerminalDevice.FindCustomer1), on a thread of its own: PesquisandoCliente is 1 while it
        /// runs and 2 when RetornoPesquisaCliente holds its answer. A customer found is asked to be
        /// confirmed in a sale (WaitDataConfirmation); otherwise the answer is a notice
        /// (WaitAnswer).
        /// </summary>
        public void PesquisaCliente(bool sale, decimal? valorVenda)
        {
            PesquisaClienteAbort();
            var cpf = MicroterminalStorage.Cpf;
            RetornoPesquisaCliente = "";
            PesquisandoCliente = 1;
            TimeoutUserActionDataTime = DateTime.Now;
            _PesquisaClienteThread = new Thread(() =>
            {
                string message;
                CrmPfj crmPfj = null;
                try
                {
                    crmPfj = TerminalDevice.FindCustomer1(cpf, out message);
                }
                catch (ThreadAbortException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    message = "Erro pesquisando\ncliente...";
                    SaveTerminalError(ex.Message);
                }
                CrmPfj = crmPfj;
                if (crmPfj != null)
                {
                    var nome = (crmPfj.NomeCliente ?? "").Trim().RemoveSpecialChars();
                    message = nome.Left(16) + "\n" + (sale ? "Confirma? (S/N)" : crmPfj.CnpjCpf);
                }
                RetornoPesquisaCliente = message;
                MicroterminalStorage.WaitDataConfirmation = sale && crmPfj != null;
                MicroterminalStorage.WaitAnswer = !MicroterminalStorage.WaitDataConfirmation;
                WaitUserAction = true;
                PesquisandoCliente = 2;
            });
            _PesquisaClienteThread.IsBackground = true;
            _PesquisaClienteThread.Start();
        }

        public void PesquisaClienteAbort()
        {
            var thread = _PesquisaClienteThread;
            _PesquisaClienteThread = null;
            if (thread != null && thread.IsAlive && thread != Thread.CurrentThread)
            {
                try
                {
                    thread.Abort();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Links the order to its loyalty customer (id, tax ID and name), so that the cashier finds
        /// the customer with the order.
        /// </summary>
        public void SaveCustomer()
        {
            if (CrmPfj == null || LjvPedido == null)
                return;
            LjvPedido.IdCrmPfj = CrmPfj.IdCrmPfj;
            LjvPedido.CpfCnpj = CrmPfj.CnpjCpf;
            LjvPedido.NomeClienteVarejo = CrmPfj.NomeCliente;
            if (!LjvPedido.Save())
                SaveTerminalError(LjvPedido.LastError);
        }

        /// <summary>Ends the customer search; the terminal leaves the list of terminals.</summary>
        public void Close()
        {
            PesquisaClienteAbort();
        }
    }
}
