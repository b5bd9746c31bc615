using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// Backs the cash management screen: the terminal's register period (opened and closed through
    /// IsTerminalOpen), the count of the payment types at closing (CashBalanceList), the X reading,
    /// the Z reduction, the drawer, the cash summary and the manual invoices. Written from its
    /// commands: no view of it is in the tree.
    /// </summary>
    public class CashManagementViewModel : ViewModelBase
    {
        public CashManagementViewModel()
        {
            OpenTerminalCmd = new Command.OpenTerminalCommand(this);
            CloseTerminalCmd = new Command.CloseTerminalCommand(this);
            OpenAndCloseTerminalCmd = new Command.OpenAndCloseTerminalCommand(this);
            AddCashBalanceItemCmd = new Command.CashBalanceCommands.AddCashBalanceItem(this);
            RemoveCashBalanceItemCmd = new Command.CashBalanceCommands.RemoveCashBalanceItemCommand(this);
            LeituraXCmd = new Command.CashManagementCommands.LeituraXCommand(this);
            ReducaoZCmd = new Command.CashManagementCommands.ReducaoZCommand(this);
            AbrirGavetaCmd = new Command.CashManagementCommands.AbrirGavetaCommand(this);
            PrintReportCmd = new Command.PrintReportCommand(this);
            RegisterManualInvoiceCmd = new Command.RegisterManualInvoiceCommand(this);

            var status = MainWindowViewModel.Current?.TerminalStatus;
            _IsTerminalOpen = status != null && status.StatusOperacaoTerminal == LxStatusTerminalEnum.TerminalAberto;
            if (_IsTerminalOpen && status.IdCaixaCtrl != null)
                CashBalanceList = PeriodPayments.GetPeriodPayments(status.IdCaixaCtrl.Value, true);
        }

        public ICommand OpenTerminalCmd { get; set; }
        public ICommand CloseTerminalCmd { get; set; }
        public ICommand OpenAndCloseTerminalCmd { get; set; }
        public ICommand AddCashBalanceItemCmd { get; set; }
        public ICommand RemoveCashBalanceItemCmd { get; set; }
        public ICommand LeituraXCmd { get; set; }
        public ICommand ReducaoZCmd { get; set; }
        public ICommand AbrirGavetaCmd { get; set; }
        public ICommand PrintReportCmd { get; set; }
        public ICommand RegisterManualInvoiceCmd { get; set; }

        private bool _IsTerminalOpen;
        /// <summary>
        /// The terminal's register period is open. Setting it opens a period for the cash operator
        /// who signs in (under the store's manager) or closes the open one with the counted
        /// payment types; it stays as it was when that fails.
        /// </summary>
        public bool IsTerminalOpen
        {
            get { return _IsTerminalOpen; }
            set
            {
                if (value == _IsTerminalOpen)
                    return;

                if (value ? !OpenTerminal() : !CloseTerminal())
                {
                    OnPropertyChanged(nameof(IsTerminalOpen));
                    return;
                }

                SetProperty(ref _IsTerminalOpen, value, nameof(IsTerminalOpen));
            }
        }

        private ObservableCollection<PeriodPayments> _CashBalanceList = new ObservableCollection<PeriodPayments>();
        /// <summary>The period's payment types with their calculated and counted values.</summary>
        public ObservableCollection<PeriodPayments> CashBalanceList
        {
            get { return _CashBalanceList; }
            set
            {
                SetProperty(ref _CashBalanceList, value, nameof(CashBalanceList));
                OnPropertyChanged(nameof(CashBalanceListView));
            }
        }

        /// <summary>The payment types already counted (Fechado), as the count's list shows them.</summary>
        public ObservableCollection<PeriodPayments> CashBalanceListView
        {
            get { return new ObservableCollection<PeriodPayments>((CashBalanceList ?? new ObservableCollection<PeriodPayments>()).Where(it => it.Fechado)); }
        }

        private LjvTipoPgto _SelectItemPgto;
        /// <summary>The payment type being counted.</summary>
        public LjvTipoPgto SelectItemPgto
        {
            get { return _SelectItemPgto; }
            set { SetProperty(ref _SelectItemPgto, value, nameof(SelectItemPgto)); }
        }

        private decimal _ValuePaymentType;
        /// <summary>The counted value of the payment type being counted.</summary>
        public decimal ValuePaymentType
        {
            get { return _ValuePaymentType; }
            set { SetProperty(ref _ValuePaymentType, value, nameof(ValuePaymentType)); }
        }

        /// <summary>The Z reduction, issued and recorded by the main window.</summary>
        public bool CloseFiscal(bool zReport, bool adjustTime = false)
        {
            return MainWindowViewModel.Current.CloseFiscal(zReport, adjustTime);
        }

        /// <summary>
        /// Prints the summary of the terminal's current period (its payments, documents, supplies
        /// and withdrawals) with its cash operator and the store's manager; with displayMessage a
        /// terminal without a period is told so.
        /// </summary>
        public void PrintCashInformation(bool displayMessage)
        {
            var status = MainWindowViewModel.Current.TerminalStatus;
            if (status == null || status.IdCaixaCtrl == null)
            {
                if (displayMessage)
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O caixa não está aberto." });
                return;
            }

            var idOperador = status.IdOperadorCaixa ?? 0;
            var idGerente = status.IdGerentePeriodo ?? Parameter.GetParameter<int>("ID_GERENTE_LOJA", 0);
            var operador = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == idOperador).FirstOrDefault();
            var gerente = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == idGerente).FirstOrDefault();

            new CashInformationA4(status.IdCaixaCtrl.Value, operador?.NomeVendedor, gerente?.NomeVendedor).PrintCashInformationA4();
        }

        private bool OpenTerminal()
        {
            var idOperador = RequestOperator(OperatorTypeEnum.Operator);
            if (idOperador <= 0)
                return false;

            var idGerente = Parameter.GetParameter<int>("ID_GERENTE_LOJA", 0);
            if (!MainWindowViewModel.Current.TerminalManager.OpenTerminal(idGerente, idOperador, true, false))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível abrir o caixa.", Image = MessageWindowImage.Warning });
                return false;
            }

            CashBalanceList = new ObservableCollection<PeriodPayments>();
            return true;
        }

        private bool CloseTerminal()
        {
            var status = MainWindowViewModel.Current.TerminalStatus;
            if (status == null || status.IdCaixaCtrl == null)
                return false;

            if (!MainWindowViewModel.Current.TerminalManager.CloseTerminal(status.IdCaixaCtrl.Value, CashBalanceList))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível fechar o caixa.", Image = MessageWindowImage.Warning });
                return false;
            }

            return true;
        }
    }
}
