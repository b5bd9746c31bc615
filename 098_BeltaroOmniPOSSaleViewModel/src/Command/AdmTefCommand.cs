/*
 * Opens TEF administration for the current sale's online payment provider, passing the view model
 * a mode number chosen by the provider's runtime type. Nothing happens when the sale does not use
 * online payment or when the provider matches none of the three types.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.OnlinePayment;
using Beltaro.OmniPOS.Sale.Business;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class AdmTefCommand : ICommand
    {
        SaleViewModel _ViewModel;

        public AdmTefCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event System.EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (!_ViewModel.CurrentSale.UseOnlinePayment)
                return;

            if (_ViewModel.CurrentSale.OnlinePayment is Lanranix)
            {
                _ViewModel.TefAdministration(1);
            }
            else if (_ViewModel.CurrentSale.OnlinePayment is Dialup)
            {
                _ViewModel.TefAdministration(2);
            }
            else if (_ViewModel.CurrentSale.OnlinePayment is Direcao)
            {
                // For Direcao, administration is refused while an attendance is in progress, but
                // only when no fiscal type is configured. With any other fiscal type it opens even
                // during an attendance.
                if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAndamento && FiscalFile.Default.FiscalType == FiscalTypeEnum.None)
                {
                    _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Não é permitida a abertura do Adm-TEF com um atendimento em andamento.", Image = OmniPOS.MessageWindowImage.Error});
                    return;
                }
                _ViewModel.TefAdministration(3);
            }
        }
    }
}
