using System;
using System.Linq;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Switches the rounding-up donation (the DOACAO item "Arredondar") of the sale: without one,
    /// the donation dialog (ArredondarCmd) is opened; with one, it is taken off the sale
    /// (ArredondarCancel), as cancelling the payments takes it off. Only an open sale with valid
    /// items takes a donation.
    /// </summary>
    public class CheckDonationCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public CheckDonationCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (!_ViewModel.IsValidSale || _ViewModel.CurrentSale.LxStatusAtendimento != LxStatusAtendimentoEnum.EmAberto)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "A doação é feita em um atendimento com itens.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            var doacao = _ViewModel.CurrentSale.LjvAtendimentoItemList.FirstOrDefault(it => it.LxTipoItem == LxTipoItemEnum.DOACAO && !it.ItemCancelado);
            if (doacao != null)
                _ViewModel.ArredondarCancel();
            else
                _ViewModel.ArredondarCmd.Execute(parameter);

            _ViewModel.RefreshItemsOperation();
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
