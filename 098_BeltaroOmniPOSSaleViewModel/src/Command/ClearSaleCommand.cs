using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Clears the screen of a sale that is no longer open (finished, cancelled, or loaded from a
    /// sale list) and starts a new one. A sale or exchange still open with valid items is not
    /// dropped: it has to be finished, suspended or cancelled.
    /// </summary>
    public class ClearSaleCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ClearSaleCommand(SaleViewModel viewModel)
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
            if ((_ViewModel.IsValidSale && _ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto)
                || (_ViewModel.IsValidExchange && _ViewModel.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto))
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Existe um atendimento em andamento.\r\nFinalize, suspenda ou cancele o atendimento.",
                    Image = MessageWindowImage.Warning
                });
                return;
            }

            _ViewModel.NewSale(true);
            _ViewModel.RaiseMoveFocus("ItemCode");

            var popup = parameter as Popup;
            if (popup == null && parameter is DependencyObject)
                popup = (parameter as DependencyObject).FindAncestor<Popup>();

            if (popup != null)
                popup.IsOpen = false;
        }
    }
}
