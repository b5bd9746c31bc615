/*
 * Triggers the view model's CloseFiscal(true) only after a chain of guards. The fiscal type must
 * be FiscalPrinter and a printer must be configured. If parameter OBRIGA_GERENTE_RZ is true, a
 * manager must be approved. The printer's ECFOnline must not be TriStateReturn.ECOnline. Only the
 * missing printer shows a message; every other failed guard returns silently.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.FiscalPrinter;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementCommands
{
    public class ReducaoZCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        public ReducaoZCommand(CashManagementViewModel cashManagementViewModel)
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
            if(FiscalFile.Default.FiscalType != FiscalTypeEnum.FiscalPrinter)
                return;

            if (MainWindowViewModel.Current.FiscalPrinter == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O ECF não está configurado." });
                return;
            }

            // The && short-circuit asks for a manager only when the parameter is true; a negative
            // RequestOperator result cancels.
            if (Parameter.GetParameter<bool>("OBRIGA_GERENTE_RZ") && _ViewModel.RequestOperator(OperatorTypeEnum.Manager) < 0)
                return;

            if (MainWindowViewModel.Current.FiscalPrinter.ECFOnline == TriStateReturn.ECOnline)
                return;

            _ViewModel.CloseFiscal(true);
        }

        #endregion
    }
}
