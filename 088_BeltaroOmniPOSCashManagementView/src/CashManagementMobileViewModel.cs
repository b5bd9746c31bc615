using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementMobileCommands;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// Backs the mobile terminals' tab of the cash management: the store's active salesmen, each
    /// with its own register period on this terminal (OpenedPeriodMobile), opened and closed as the
    /// self-checkout tab does its operators'. Written from its commands: no view of it is in the
    /// tree.
    /// </summary>
    public class CashManagementMobileViewModel : ViewModelBase
    {
        public CashManagementMobileViewModel()
        {
            CheckTerminalCmd = new CheckTerminalMobileCommand(this);
            RefreshCmd = new RefreshCommand(this);
        }

        public ICommand CheckTerminalCmd { get; set; }
        public ICommand RefreshCmd { get; set; }

        private ObservableCollection<LjvVendedor> _MobileOperators = new ObservableCollection<LjvVendedor>();
        public ObservableCollection<LjvVendedor> MobileOperators
        {
            get { return _MobileOperators; }
            set { SetProperty(ref _MobileOperators, value, nameof(MobileOperators)); }
        }

        private LjvVendedor _CurrentOperator;
        public LjvVendedor CurrentOperator
        {
            get { return _CurrentOperator; }
            set { SetProperty(ref _CurrentOperator, value, nameof(CurrentOperator)); }
        }

        /// <summary>
        /// The store's active salesmen (active on today's date), each with whether its period on
        /// this terminal is open today and, when it is, the period.
        /// </summary>
        public void LoadOperators()
        {
            var today = DateTime.Today;
            MobileOperators = new ObservableCollection<LjvVendedor>(LjvVendedor.Query<LjvVendedor>(it => it.Inativo == false)
                                                                               .Where(it => (it.DataAtivacao ?? today) <= today && (it.DataDesativacao ?? today) >= today)
                                                                               .OrderBy(it => it.NomeVendedor));

            foreach (var op in MobileOperators)
            {
                var status = MainWindowViewModel.Current.TerminalManager.GetTerminalStatus(DatabaseModel.IdLoja, DatabaseModel.IdTerminal, today, op.IdVendedor, true);
                op.OpenedPeriodMobile = status != null && status.StatusOperacaoTerminal == LxStatusTerminalEnum.Aberto;
                op.IdCaixaCtrlOpened = op.OpenedPeriodMobile ? status.IdCaixaCtrl : null;
            }
        }

        /// <summary>
        /// Opens (openTerminal) or closes the current operator's mobile period; a closing records
        /// the period's payment types as counted. False when it fails (the check goes back).
        /// </summary>
        public bool ControlTerminal(bool openTerminal)
        {
            if (openTerminal)
            {
                if (!MainWindowViewModel.Current.TerminalManager.OpenTerminal(MainWindowViewModel.Current.CurrentOperatorId, CurrentOperator.IdVendedor, true))
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Não foi possível abrir o caixa do operador." });
                    return false;
                }
                LoadOperators();
                return true;
            }

            var period = LjvCaixaCtrl.GetOpenedPeriods(idVendedor: CurrentOperator.IdVendedor).Where(it => it.DataHoraFechamento == null).FirstOrDefault();
            if (period == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O caixa deste operador já foi fechado." });
                return false;
            }

            var cashBalanceList = PeriodPayments.GetPeriodPayments(period.IdCaixaCtrl, true);
            foreach (var cashBalance in cashBalanceList)
            {
                cashBalance.ValorInformado = cashBalance.Valor;
                cashBalance.Fechado = true;
            }

            if (!MainWindowViewModel.Current.TerminalManager.CloseTerminal(period.IdCaixaCtrl, cashBalanceList))
                return false;

            LoadOperators();
            return true;
        }
    }
}
