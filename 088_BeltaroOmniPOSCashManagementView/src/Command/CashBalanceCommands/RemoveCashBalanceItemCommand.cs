/*
 * Asks a yes/no question and, unless the answer is No, clears Fechado on the entry whose
 * LxIdTipoPgto equals the command parameter. The entry stays in CashBalanceList with its value;
 * only the flag changes, which lets AddCashBalanceItem accept a new value for that type.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.CashManagement.Business;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashBalanceCommands
{
    public class RemoveCashBalanceItemCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        public RemoveCashBalanceItemCommand(CashManagementViewModel cashManagementViewModel)
        {
            _ViewModel = cashManagementViewModel;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            DisplayMessageWindowEventArgs args = new DisplayMessageWindowEventArgs
            {
                Message = "Deseja realmente remover o tipo de pagamento da lista de conferência?",
                Buttons = MessageWindowButton.YesNo,
                Image = MessageWindowImage.Question
            };

            _ViewModel.DisplayMessage(args);

            // Return is read right after DisplayMessage, so the dialog must fill it before
            // returning; only No stops here.
            if (args.Return == MessageWindowReturn.No)
                return;

            // Convert.ToByte gives 0 for null and throws for text that is not a number or for
            // values outside 0 to 255.
            Byte itemId = Convert.ToByte(parameter);
            PeriodPayments item = _ViewModel.CashBalanceList.Where(it => it.LxIdTipoPgto == itemId).FirstOrDefault();

            // An unknown id changes nothing, but the list view is still told to refresh.
            if (item != null)
                item.Fechado = false;

            _ViewModel.OnPropertyChanged("CashBalanceListView");
        }

        #endregion
    }
}
