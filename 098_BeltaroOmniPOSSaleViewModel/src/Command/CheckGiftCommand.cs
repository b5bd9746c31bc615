using System;
using System.Windows.Input;
using System.Linq;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;


namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// 
    /// Command for check item gift
    /// </summary>
    public class CheckGiftCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public CheckGiftCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        [field: NonSerialized]
        public event EventHandler CanExecuteChanged;


        /// <summary>
        /// With a parameter, this only selects the item whose SeqItemOperation matches. The gift
        /// flags toggle only when the parameter is null.
        /// </summary>
        public void Execute(object parameter)
        {
            // If not allow then quit
            if (_ViewModel.CurrentSale.HabilitaVendaConsignado)
                return;

            //altera o item corrente para o item selecionado na grid de operacao
            if (parameter != null)
            {
                // If nothing matches, CurrentItem becomes null and the message below is shown.
                _ViewModel.CurrentItem = _ViewModel.ItemsOperation.Where(it => it.SeqItemOperation == Convert.ToInt32(parameter)).FirstOrDefault();
            }

            if (_ViewModel.CurrentItem == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Selecione um item para marcar como presente."
                });
                return;
            }

            /* Apenas se a venda já esteja aberta (Em Edição) */
            if (!_ViewModel.CurrentItem.IsInProgress)
                return;

            if (parameter == null)
            {
                // Inverte o estado
                _ViewModel.CurrentItem.IndicaPresente = !_ViewModel.CurrentItem.IndicaPresente;

                // This flag is inverted on its own rather than copied from IndicaPresente, so the
                // two keep whatever relation they had before.
                _ViewModel.CurrentItem.IndicaPresenteValida = !_ViewModel.CurrentItem.IndicaPresenteValida;
            }

            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
