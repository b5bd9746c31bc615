/*
 * Navigates the given page to the sale view for manual registers after a chain of checks, and each
 * failed check stops with a message. CanExecute returns true only when the fiscal file's
 * RegistroTelaDiversa flag is set. Execute requires four things in turn: an ID_GERENTE_LOJA value
 * that matches an LjvVendedor row, a terminal in the Aberto state, a fiscal file that passes
 * CheckFiscalFile, and a printer in the EmissaoReducao state. It then clears MainMenuPageSale and
 * navigates.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.FiscalPrinter;
using System.Windows.Controls;
using Beltaro.OmniPOS.CashManagement.Business;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    public class RegisterManualInvoiceCommand : ICommand
    {
        private CashManagementViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public RegisterManualInvoiceCommand(CashManagementViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Determina se o comando pode ser executado
        /// </summary>
        public bool CanExecute(Object parameter)
        {
            // Blocks the command whenever the fiscal file has RegistroTelaDiversa turned off.
            if (!FiscalFile.Default.RegistroTelaDiversa)
                return false;

            return true;
        }

        /// <summary>
        /// Ocorre quando CanExecute ocorreu
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa o comando
        /// </summary>
        public void Execute(Object parameter)
        {
            // verificar se o gerente foi definido
            var idGerente = Base.Business.Parameter.GetParameter<int>("ID_GERENTE_LOJA", new int());
            // The parameter defaults to 0 when absent. Both 0 and an ID with no matching seller
            // stop here; for example, ID 15 with no seller 15 shows the not-found message.
            var ljvVendedor = (from it in LjvVendedor.Query(it => it.IdVendedor == idGerente) select it).FirstOrDefault();
            if (idGerente == 0 || ljvVendedor == null)
            {
                MainWindowViewModel.Current.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O gerente da loja não foi encontrado.\r\n" + "Verifique a tela de configuração." });
                return;
            }

            // Any terminal status other than Aberto blocks the command. The message window is
            // shown with no buttons.
            if (MainWindowViewModel.Current.TerminalStatus.StatusOperacaoTerminal != LxStatusTerminalEnum.Aberto)
            {
                var msgEventArgs = new DisplayMessageWindowEventArgs { Message = "O caixa não está aberto.", Buttons = MessageWindowButton.None, Image = MessageWindowImage.Info };
                MainWindowViewModel.Current.DisplayMessage(msgEventArgs);
                return;
            }

            // CheckFiscalFile signals a problem by throwing, and the exception's message is shown
            // as it stands.
            try
            {
                FiscalFile.Default.CheckFiscalFile();
            }
            catch (Exception ex)
            {
                MainWindowViewModel.Current.DisplayMessage(new DisplayMessageWindowEventArgs { Message = ex.Message });
                return;
            }

            // Only EmissaoReducao is accepted, which the message describes as the period between
            // the Z reduction and the first fiscal coupon of the day.
            if (MainWindowViewModel.Current.FiscalPrinter.PrinterState != PrinterStatus.EmissaoReducao)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O lançamento destes registros é permitido apenas no período entre a emissão da redução Z e o primeiro cupom fiscal do dia.", Image = MessageWindowImage.Warning });
                return;
            }

            // MainMenuPageSale is cleared before navigating. The parameter is used as a Page
            // through its NavigationService.
            MainWindowViewModel.Current.MainMenuPageSale = false;
            (parameter as Page).NavigationService.Navigate(new System.Uri("pack://application:,,,/Beltaro.OmniPOS.Sale.ViewModel;component/SaleView.xaml", System.UriKind.Absolute));
        }
    }
}
