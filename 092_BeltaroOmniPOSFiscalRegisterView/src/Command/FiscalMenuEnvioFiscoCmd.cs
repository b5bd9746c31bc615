/*
 * Command that checks for Z reduction or stock files still to be sent to the tax office and, if
 * the user agrees, opens the sending monitor dialog. The type arrives as the command parameter.
 * The check itself runs in the main window view model and leaves its result in
 * CtrlSendZReportStockBase.DisplayedMessage, which this command reads right after.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.FiscalRegister.View;
using Beltaro.OmniPOS.SendZReportStockMonitor.View;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel.Command
{
    public class FiscalMenuEnvioFiscoCmd : ICommand
    {
        private FiscalMenuViewModel _ViewModel;

        // parâmetro(type): 1 - Redução Z / 2 - Estoque

        public FiscalMenuEnvioFiscoCmd(FiscalMenuViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            int intType = 0;

            // Text that is not a number leaves intType at 0, which the list check below rejects,
            // as it does every value other than 1 or 2.
            int.TryParse(parameter.ToString(), out intType);

            if (!intType.InList(new int[] { 1, 2 }))
                return;

            // Must run before the test below, because it fills the shared DisplayedMessage that
            // the test reads; the integer is cast straight to ZReportStockTypeEnum.
            MainWindowViewModel.Current.VerifyZReportStockPendencies(false, false, (ZReportStockTypeEnum)intType);

            // An empty or blank message means nothing is pending, and the message names the kind
            // from the type.
            if (string.IsNullOrWhiteSpace(CtrlSendZReportStockBase.DisplayedMessage))
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = string.Format("Não há pendência de envio de arquivos de {0} ao fisco.", (intType == 1 ? "Reduções Zs" : "estoque")) });
                return;
            }

            // Only a Yes answer opens the monitor, shown through ShowDialogWindowCommand with this
            // menu's view model passed as the parameter.
            if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = CtrlSendZReportStockBase.DisplayedMessage + "\n\nObs.: O envio dos arquivos é automático. Deseja verificar agora?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result == MessageWindowReturn.Yes)
            {
                // Criando dados da View
                var view = new SendZReportStockMonitorView();

                // Criando Command
                var teste = new ShowDialogWindowCommand(_ViewModel, typeof(SendZReportStockMonitorView), false);

                // Invocando Command
                teste.Execute(_ViewModel);
            }
        }
    }
}
