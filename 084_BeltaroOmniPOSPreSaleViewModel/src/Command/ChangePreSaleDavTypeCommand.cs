using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Switches the screen between pre-sale and DAV (budget) while the pre-sale on screen has no items, and starts a new one of that type.</summary>
    public class ChangePreSaleDavTypeCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public ChangePreSaleDavTypeCommand(PreSaleViewModel viewModel)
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
            if (_ViewModel.CurrentRequest != null && _ViewModel.CurrentRequest.LjvPedidoItemList != null && _ViewModel.CurrentRequest.LjvPedidoItemList.Count > 0)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = $"Salve ou cancele o {_ViewModel.Title.ToLower()} antes de mudar o tipo.", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.Close });
                return;
            }

            MainWindowViewModel.MainMenuPageDav = !MainWindowViewModel.MainMenuPageDav;
            _ViewModel.Title = MainWindowViewModel.MainMenuPageDav ? "Orçamento" : "Pré-atendimento";
            _ViewModel.NewPreSale(true);
        }
    }
}
