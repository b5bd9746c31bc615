/*
 * Lists the active self-checkout operators and shows the cash periods and payment totals of the
 * selected one. It also opens or closes their terminals one at a time or all together, and moves
 * an operator's cash balance to another operator through a dialog. Selecting an operator in
 * CurrentSelfCheckoutOperator calls LoadHistory, which selects the newest period and loads its
 * payments into CashValues. Every terminal, history and transfer method works on
 * CurrentSelfCheckoutOperator, so the bulk methods set it before each call. A transfer passes
 * through the dialog-created check and the dialog-closing validation, then RegisterOperation books
 * it and the operator list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.CashManagement.View;
using Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementSelfCheckoutCommands;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// ViewModel que centraliza as informações de caixa dos operadores de autoatendimento
    /// </summary>
    public class CashManagementSelfCheckoutViewModel : ViewModelBase
    {
        #region Constructors

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public CashManagementSelfCheckoutViewModel()
        {
            // Set before the design-mode check, so the flag is true in the designer as well.
            DisplayValues = true;

            // In the designer the constructor stops here and never touches the database or the
            // main window, so the commands stay null.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
                return;

            // Besides filling the list, this selects the first operator when any exist, which
            // loads that operator's history.
            LoadOperatorsSelfCheckout();

            // Falls back to today's date when the terminal status has no opening time.
            TerminalOpenDate = MainWindowViewModel.Current.TerminalStatus.DataHoraAberturaTerminal ?? DateTime.Today;

            CheckTerminalCmd = new CheckTerminalSelfCheckoutCommand(this);

            RefreshCmd = new RefreshCommand(this);

            // Opens CashRegisterSelfCheckoutView. The created handler checks the selected operator
            // and fills in the amount before the dialog shows, and the closing handler validates
            // the input and books the transfer.
            DisplayCashRegisterSelfCheckout = new ShowDialogWindowCommand(this, typeof(CashRegisterSelfCheckoutView), true);
            DisplayCashRegisterSelfCheckout.DialogCreated += new EventHandler<DialogCreatedEventArgs>(DisplayCashRegisterSelfCheckout_DialogCreated);
            DisplayCashRegisterSelfCheckout.DialogClosing += new EventHandler<DialogClosingEventArgs>(DisplayCashRegisterSelfCheckout_DialogClosing);
        }        
        #endregion

        #region Handles
        /// <summary>
        /// Runs before the transfer dialog appears, and setting e.Cancel stops it from appearing.
        /// The source operator must be selected and have an open self-checkout period.
        /// </summary>
        private void DisplayCashRegisterSelfCheckout_DialogCreated(object sender, DialogCreatedEventArgs e)
        {
            if (CurrentSelfCheckoutOperator == null || !CurrentSelfCheckoutOperator.OpenedPeriodSelfCheckout)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "O caixa não está aberto para o operador selecionado.",
                    Image = MessageWindowImage.Warning
                });

                e.Cancel = true;
                return;
            }

            // The amount offered comes from the operator's open period, the same one the
            // withdrawal is booked against. A zero balance cancels the dialog before it is shown.
            var saldo = LjvCaixaCtrl.GetOpenedPeriods(idVendedor: CurrentSelfCheckoutOperator.IdVendedor)
                                    .FirstOrDefault(it => it.IdCaixaCtrl == CurrentSelfCheckoutOperator.IdCaixaCtrlOpened)?.CashBalance ?? 0;

            if (saldo == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Saldo indisponível para transferência.",
                    Image = MessageWindowImage.Warning
                });

                e.Cancel = true;
                return;
            }

            // The previous recipient is cleared, so each transfer needs a new choice. The amount
            // starts at the full balance: a balance of 150.00 fills in 150.00, which the user may
            // edit. Focus then goes to the recipient field.
            this.CurrentOperatorToTransfer = null;
            this.ValueTransfer = saldo;

            this.RaiseMoveFocus("CurrentOperatorToTransfer");
        }

        /// <summary>
        /// A dialog dismissed without a positive result closes with no checks. Setting e.Cancel
        /// keeps the dialog open so the user can correct the input.
        /// </summary>
        private void DisplayCashRegisterSelfCheckout_DialogClosing(object sender, DialogClosingEventArgs e)
        {
            if (!e.DialogResult)
                return;

            if (CurrentOperatorToTransfer == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Informe o operador de caixa que irá receber a transferência.",
                    Image = MessageWindowImage.Warning
                });

                e.Cancel = true;
                return;
            }

            // A zero amount keeps the dialog open with a warning. Any other value goes to
            // RegisterOperation as entered.
            if (ValueTransfer == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Informe o valor para transferência.",
                    Image = MessageWindowImage.Warning
                });

                e.Cancel = true;
                return;
            }

            // The booking comes first, and the reload then refreshes each operator's open flag and
            // period id. The reload also selects the first operator again.
            RegisterOperation();            

            LoadOperatorsSelfCheckout();
        }
        #endregion

        #region Commands

        /// <summary>
        /// Comando de abertura e fechamento de terminal no autoatendimento
        /// </summary>
        public ICommand CheckTerminalCmd { get; set; }

        /// <summary>
        /// Comando de atualização da aba
        /// </summary>
        public ICommand RefreshCmd { get; set; }

        /// <summary>
        /// Exibe janela que informa a transferência de saldo operador
        /// </summary>
        public ShowDialogWindowCommand DisplayCashRegisterSelfCheckout { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Taken from the terminal status in the constructor, with today as the fallback.
        /// </summary>
        DateTime _TerminalOpenDate;
        /// <summary>
        /// Obtem ou define data de abertura do terminal
        /// </summary>
        public DateTime TerminalOpenDate
        {
            get { return _TerminalOpenDate; }
            set
            {
                SetProperty(ref _TerminalOpenDate, value, nameof(TerminalOpenDate));
            }
        }

        /// <summary>
        /// Refilled from the ID_GERENTE_LOJA parameter on every operator load. Zero means no
        /// manager is configured, and OperatorName then keeps its previous value.
        /// </summary>
        int _OperatorId;
        /// <summary>
        /// Obtem ou define id do operador gerente
        /// </summary>
        public int OperatorId
        {
            get { return _OperatorId; }
            set
            {
                SetProperty(ref _OperatorId, value, nameof(OperatorId));
            }
        }

        string _OperatorName;
        /// <summary>
        /// Obtem ou define nome do operador gerente
        /// </summary>
        public string OperatorName
        {
            get { return _OperatorName; }
            set
            {
                SetProperty(ref _OperatorName, value, nameof(OperatorName));
            }
        }

        bool _DisplayValues;
        /// <summary>
        /// Obtem ou define se apresenta os valores na tela
        /// </summary>
        public bool DisplayValues
        {
            get { return _DisplayValues; }
            set
            {
                SetProperty(ref _DisplayValues, value, nameof(DisplayValues));
            }
        }

        /// <summary>
        /// LoadOperatorsSelfCheckout replaces the whole collection instead of editing it in place,
        /// so bindings are told through the property change.
        /// </summary>
        ObservableCollection<LjvVendedor> _SelfCheckoutOperators = new ObservableCollection<LjvVendedor>();
        /// <summary>
        /// Obtém ou define os operadores de autoatendimento
        /// </summary>
        public ObservableCollection<LjvVendedor> SelfCheckoutOperators
        {
            get { return _SelfCheckoutOperators; }
            set
            {
                SetProperty(ref _SelfCheckoutOperators, value, nameof(SelfCheckoutOperators));
            }
        }

        /// <summary>
        /// Built again on every read: the operators with an open self-checkout period, leaving out
        /// the current operator. These are the candidates to receive a transfer, and because each
        /// read makes a new collection, a binding only sees changes when it reads the property
        /// again.
        /// </summary>
        public ObservableCollection<LjvVendedor> OperatorsOpened
        {
            get { return new ObservableCollection<LjvVendedor>(SelfCheckoutOperators.Where(it => it.OpenedPeriodSelfCheckout && it.IdVendedor != CurrentSelfCheckoutOperator.IdVendedor)); }
        }

        ObservableCollection<LjvCaixaCtrl> _CashHistory;
        /// <summary>
        /// Obtém ou define o histórico dos períodos de caixa
        /// </summary>
        public ObservableCollection<LjvCaixaCtrl> CashHistory
        {
            get { return _CashHistory; }
            set
            {
                SetProperty(ref _CashHistory, value, nameof(CashHistory));
            }
        }

        LjvCaixaCtrl _SelectedHistory;
        /// <summary>
        /// Obtém ou define o período de caixa selecionado
        /// </summary>
        public LjvCaixaCtrl SelectedHistory
        {
            get { return _SelectedHistory; }
            set
            {
                // A null selection is ignored, so the previous period and its payments stay on
                // screen.
                if (value == null)
                    return;

                // The payments load before the selection changes, so CashValues is already current
                // when the new selection is announced.
                CashValues = PeriodPayments.GetPeriodPayments(value.IdCaixaCtrl, true);

                SetProperty(ref _SelectedHistory, value, nameof(SelectedHistory));                
            }
        }

        ObservableCollection<PeriodPayments> _CashValues;
        /// <summary>
        /// Obtém ou define os valores do período selecionado
        /// </summary>
        public ObservableCollection<PeriodPayments> CashValues
        {
            get { return _CashValues; }
            set
            {
                SetProperty(ref _CashValues, value, nameof(CashValues));
            }
        }

        PeriodPayments _SelectedValue;
        /// <summary>
        /// Obtém ou define o valor selecionado
        /// </summary>
        public PeriodPayments SelectedValue
        {
            get { return _SelectedValue; }
            set
            {
                SetProperty(ref _SelectedValue, value, nameof(SelectedValue));
            }
        }

        ObservableCollection<LjvAtendimentoPgto> _CashPaymentDetails;
        /// <summary>
        /// Obtém ou define os detalhes dos pagamentos
        /// </summary>
        public ObservableCollection<LjvAtendimentoPgto> CashPaymentDetails
        {
            get { return _CashPaymentDetails; }
            set
            {
                SetProperty(ref _CashPaymentDetails, value, nameof(CashPaymentDetails));
            }
        }

        LjvVendedor _CurrentSelfCheckoutOperator;
        public LjvVendedor CurrentSelfCheckoutOperator
        {
            get { return _CurrentSelfCheckoutOperator; }
            set
            {
                // Null is ignored. Any non-null assignment reloads the history, even for the same
                // operator, because LoadHistory runs after SetProperty every time.
                if (value == null)
                    return;

                SetProperty(ref _CurrentSelfCheckoutOperator, value, nameof(CurrentSelfCheckoutOperator));

                LoadHistory();
            }
        }

        LjvVendedor _CurrentOperatorToTransfer;
        public LjvVendedor CurrentOperatorToTransfer
        {
            get { return _CurrentOperatorToTransfer; }
            set
            {
                SetProperty(ref _CurrentOperatorToTransfer, value, nameof(CurrentOperatorToTransfer));

                // Once a recipient is chosen, focus moves on to the amount field.
                RaiseMoveFocus(nameof(ValueTransfer));
            }
        }

        ObservableCollection<PeriodPayments> _CashBalanceList;
        /// <summary>
        /// Obtém ou define a lista com os dados do fechamento do caixa
        /// </summary>
        public ObservableCollection<PeriodPayments> CashBalanceList
        {
            get { return _CashBalanceList; }
            set
            {
                SetProperty(ref _CashBalanceList, value, nameof(CashBalanceList));

                OnPropertyChanged(nameof(CashBalanceList));                
            }
        }

        decimal _ValueTransfer;
        public decimal ValueTransfer
        {
            get { return _ValueTransfer; }
            set
            {
                SetProperty(ref _ValueTransfer, value, nameof(ValueTransfer));
            }
        }

        bool _OpenAllTerminals;
        /// <summary>
        /// Ao receber verdadeiro, abre os terminais de todos os operadores fechados
        /// </summary>
        public bool OpenAllTerminals
        {
            get { return _OpenAllTerminals; }
            set
            {
                // Works as a one-shot trigger. Assigning true runs OpenAll, and the stored value
                // is always false, so a bound toggle goes back to off and can be used again.
                if (value)
                    OpenAll();

                value = false;
                SetProperty(ref _OpenAllTerminals, value, nameof(OpenAllTerminals));
            }
        }

        bool _CloseAllTerminals;
        /// <summary>
        /// Ao receber verdadeiro, fecha os terminais de todos os operadores abertos
        /// </summary>
        public bool CloseAllTerminals
        {
            get { return _CloseAllTerminals; }
            set
            {
                // Same trigger pattern as OpenAllTerminals, running CloseAll.
                if (value)
                    CloseAll();

                value = false;
                SetProperty(ref _CloseAllTerminals, value, nameof(CloseAllTerminals));
            }
        }
        #endregion

        #region Methods
          public void LoadOperatorsSelfCheckout()
        {
            // The manager's name is looked up only when the parameter is non-zero.
            OperatorId = Parameter.GetParameter<int>("ID_GERENTE_LOJA", 0);

            if (OperatorId != 0)
            {
                var oper = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == OperatorId).First();
                OperatorName = oper.NomeVendedor;
            }

            // An operator is kept when it is not inactive, its activation date is on or before
            // today, its deactivation date is on or after today, and it has a totem identifier. A
            // missing date counts as today, so it always passes. For example, an operator
            // deactivated yesterday is left out, while one with no dates at all is kept.
            var today = DateTime.Today;

            //
            // Monta lista de operadores de autoatendimento
            SelfCheckoutOperators = new ObservableCollection<LjvVendedor>(DatabaseModel.Connection.Table<LjvVendedor>()
                                                                                            .Where(it => it.Inativo == false
                                                                                                      && (it.DataAtivacao ?? DateTime.Today) <= today
                                                                                                      && (it.DataDesativacao ?? DateTime.Today) >= today
                                                                                                      && it.IdentificadorTotem != null)
                                                                                            .OrderBy(at => at.NomeVendedor));

            // Each operator's terminal status is read for this store and terminal on today's date.
            // Only the Aberto state marks the operator as open, and only then is its open period
            // id stored.
            foreach (var op in SelfCheckoutOperators)
            {
                var statusTerminal = MainWindowViewModel.Current.TerminalManager.GetTerminalStatus(DatabaseModel.IdLoja,
                                                                                                   DatabaseModel.IdTerminal,
                                                                                                   DateTime.Today,
                                                                                                   op.IdVendedor,
                                                                                                   true);
                op.OpenedPeriodSelfCheckout = statusTerminal.StatusOperacaoTerminal == LxStatusTerminalEnum.Aberto;

                if(op.OpenedPeriodSelfCheckout)
                    op.IdCaixaCtrlOpened = statusTerminal.IdCaixaCtrl;
            }

            // The first operator is always selected again, which reloads its history. An earlier
            // selection is not kept across reloads.
            if (SelfCheckoutOperators.Count > 0)
                CurrentSelfCheckoutOperator = SelfCheckoutOperators.First();
        }

        /// <summary>
        /// Runs OpenTerminal or CloseTerminal, as the flag says, and returns that method's result.
        /// </summary>
        public bool ControlTerminal(bool openTerminal)
        {
            if (openTerminal)
            {
                if (!OpenTerminal())
                    return false;
            }
            else if (!CloseTerminal())
                return false;

            return true;
        }

        private bool OpenAll()
        {
            #region OpenAll
            // Each closed operator becomes the current one, which loads its history, and then its
            // terminal is opened. A failed open does not stop the loop, and the method still
            // returns true.
            foreach (var oper in SelfCheckoutOperators.Where(at => at.OpenedPeriodSelfCheckout == false))
            {
                CurrentSelfCheckoutOperator = oper;
                OpenTerminal();
            }

            // Reloads so the open flags and period ids show the new terminal states.
            LoadOperatorsSelfCheckout();

            return true;
            #endregion
        }

        private bool CloseAll()
        {
            #region CloseAll
            // Each open operator becomes the current one before its terminal is closed. As in
            // OpenAll, a failed close does not stop the loop.
            foreach (var oper in SelfCheckoutOperators.Where(at => at.OpenedPeriodSelfCheckout == true))
            {
                CurrentSelfCheckoutOperator = oper;
                CloseTerminal();
            }

            LoadOperatorsSelfCheckout();

            return true;
            #endregion
        }

        public bool OpenTerminal()
        {
            // Shows a waiting status that the success path later clears with DisplayStatus(null).
            DisplayStatus(this, new DisplayMessageWindowEventArgs()
            {
                Message = "Aguarde",
                BottomMessage = "Efetuando abertura do terminal."
            });


            // Passes the logged-in operator and the selected self-checkout operator. On failure
            // the status window is cleared and false is returned.
            if (!MainWindowViewModel.Current.TerminalManager.OpenTerminal(MainWindowViewModel.Current.CurrentOperatorId, CurrentSelfCheckoutOperator.IdVendedor, false))
            {
                StatusWindowViewModel.Display("", "");
                return false;
            }

            // The operator's OpenedPeriodSelfCheckout flag does not change here. It is refreshed
            // only when the operator list is reloaded.
            LoadHistory();

            DisplayStatus(null);

            return true;
        }

        public bool CloseTerminal()
        {
            DisplayStatus(this, new DisplayMessageWindowEventArgs()
            {
                Message = "Aguarde",
                BottomMessage = "Efetuando fechamento do terminal."
            });

            // Sorting by closing time puts periods with no closing time first, because LINQ orders
            // a null DateTime before any value. So an open period is picked ahead of closed ones,
            // and if the first period has a closing time, none is open.
            var period = LjvCaixaCtrl.GetOpenedPeriods(idVendedor: CurrentSelfCheckoutOperator.IdVendedor)
                                     .OrderBy(it => it.DataHoraFechamento)
                                     .FirstOrDefault();

            if (period == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Período não encontrado" });
                return false;
            }

            if (period.DataHoraFechamento != null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "O caixa deste operador já foi fechado." });
                return false;
            }

            // Each payment line is marked as counted at its system value, so the close is recorded
            // with no difference. For example, a cash line of 320.50 gets 320.50 as the informed
            // value. CashBalanceList is then passed to the terminal manager.
            CashBalanceList = PeriodPayments.GetPeriodPayments(period.IdCaixaCtrl, true);

            foreach (PeriodPayments cashBalance in CashBalanceList)
            {
                cashBalance.ValorInformado = cashBalance.Valor;
                cashBalance.Fechado = true;
            }

            MainWindowViewModel.Current.TerminalManager.CloseTerminal(period.IdCaixaCtrl, CashBalanceList);

            // Reloads the history so the closed period and its totals show up.
            LoadHistory();

            DisplayStatus(null);

            return true;
        }

        /// <summary>
        /// Obtem histórico dos períodos de caixa
        /// </summary>
        private void LoadHistory()
        {
            DisplayStatus(this, new DisplayMessageWindowEventArgs()
            {
                Message = "Aguarde",
                BottomMessage = "Carregando histórico do caixa."
            });

            // The history holds the periods that GetOpenedPeriods returns for the current
            // operator.
            CashHistory = new ObservableCollection<LjvCaixaCtrl>(LjvCaixaCtrl.GetOpenedPeriods(idVendedor: CurrentSelfCheckoutOperator.IdVendedor));

            if (CashHistory.Count() > 0)
            {
                // With CAIXA_HISTORICO_SOMENTE_ULTIMO on, if every period was opened on the same
                // calendar day, only the latest is kept. Periods opened at 08:00 and 14:00 on one
                // day leave only the 14:00 one. Periods spread over two days are all kept, newest
                // first.
                if (Parameter.GetParameter<bool>("CAIXA_HISTORICO_SOMENTE_ULTIMO"))
                {
                    if (CashHistory.GroupBy(it => it.DataHoraAbertura.Date).Count() == 1)
                    {
                        var items = CashHistory.OrderByDescending(it => it.DataHoraAbertura).FirstOrDefault();
                        CashHistory = new ObservableCollection<LjvCaixaCtrl>();
                        CashHistory.Add(items);
                    }
                    else
                        CashHistory = new ObservableCollection<LjvCaixaCtrl>(CashHistory.OrderByDescending(it => it.DataHoraAbertura));
                }
                else
                    CashHistory = new ObservableCollection<LjvCaixaCtrl>(CashHistory.OrderByDescending(it => it.DataHoraAbertura));

                // Selecting the newest period loads its payments through the SelectedHistory
                // setter.
                SelectedHistory = CashHistory.First();
            }
            else
                CashValues = null;

            DisplayStatus(null);
        }

        /// <summary>
        /// Books the transfer as two entries with the same ValueTransfer. The first is a
        /// withdrawal, using the exit entry type whose non-fiscal description is SANGRIA in any
        /// letter case, against the current operator's open period. The second is a supply, using
        /// the non-exit type described as SUPRIMENTO, against the recipient's open period. The
        /// withdrawal is always booked before the supply. A missing period id becomes 0 through
        /// GetValueOrDefault.
        /// </summary>
        private void RegisterOperation()
        {           
            //
            // registra a saída (sangria) do operador atual
            StatusWindowViewModel.Display(null, "Registrando operação de Saida.");

            var sangriaType = LjvLancamentoTipo.Query<LjvLancamentoTipo>(it => it.IndicaSaida)
                                               .FirstOrDefault(it => it.DescNaoFiscal.Equals("SANGRIA", StringComparison.InvariantCultureIgnoreCase));

            //
            // Imprime comprovante
            var txtPrintBalance = FiscalRegister.Business.NFCe.BalanceInformation(CurrentSelfCheckoutOperator.NomeVendedor, sangriaType.DescNaoFiscal, ValueTransfer);

            // The receipt is printed before the booking, and the Guid it returns is stored with
            // the entry.
            Guid? cashierFileName = FiscalRegister.Business.NFCe.PrintNoFiscalPrinter(txtPrintBalance, null, LxTipoDocumentoImpressaoEnum.CertificadoFiscal);

            //
            // registro de sangria
            MainWindowViewModel.Current.TerminalManager.RegisterCashOperation(sangriaType.IdLancamentoTipo, ValueTransfer, cashierFileName, "Sangria Transf. saldo operador caixa.", CurrentSelfCheckoutOperator.IdCaixaCtrlOpened.GetValueOrDefault());

            #region Suprimento

            StatusWindowViewModel.Display(null, "Registrando operação de entrada.");

            var suprimentoType = LjvLancamentoTipo.Query<LjvLancamentoTipo>(it => it.IndicaSaida == false)
                                                  .FirstOrDefault(it => it.DescNaoFiscal.Equals("SUPRIMENTO", StringComparison.InvariantCultureIgnoreCase));

            //
            // Imprime comprovante
            txtPrintBalance = FiscalRegister.Business.NFCe.BalanceInformation(CurrentOperatorToTransfer.NomeVendedor, suprimentoType.DescNaoFiscal, ValueTransfer);

            // The recipient's supply receipt is printed the same way, and the new Guid replaces
            // the withdrawal's.
            cashierFileName = FiscalRegister.Business.NFCe.PrintNoFiscalPrinter(txtPrintBalance, null, LxTipoDocumentoImpressaoEnum.CertificadoFiscal);

            //
            // registro de suprimento
            MainWindowViewModel.Current.TerminalManager.RegisterCashOperation(suprimentoType.IdLancamentoTipo, ValueTransfer, cashierFileName, "Suprimento Transf. saldo operador caixa.", CurrentOperatorToTransfer.IdCaixaCtrlOpened.GetValueOrDefault());
            #endregion

        }

        /// <summary>
        /// Returns true and does nothing else.
        /// </summary>
        private bool Receipt()
        {
            return true;
        }
        #endregion
    }
}
