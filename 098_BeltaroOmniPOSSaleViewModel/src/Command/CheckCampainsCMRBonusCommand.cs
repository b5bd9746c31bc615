using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Looks at the CRM Bonus campaigns the sale's customer can take part in: the campaign
    /// selector (DisplayCRMBonusSelector, which the screen fills when it is created). The campaigns
    /// go with a customer and an open sale with valid items.
    /// </summary>
    public class CheckCampainsCMRBonusCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public CheckCampainsCMRBonusCommand(SaleViewModel viewModel)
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
                    Message = "Não existem itens válidos na operação.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            if (_ViewModel.CurrentSale.CurrentCustomer == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Informe o cliente do atendimento.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            _ViewModel.DisplayCRMBonusSelector.Execute(parameter);
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
