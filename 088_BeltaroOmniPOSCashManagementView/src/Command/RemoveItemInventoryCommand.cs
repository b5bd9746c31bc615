/*
 * Removes a collected inventory item by its integer key and then returns focus to the ItemCode
 * field. A null parameter shows a selection message instead. Otherwise the parameter's text is
 * parsed, so "12" removes item 12 and non-numeric text throws FormatException.
 */
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    public class RemoveItemInventoryCommand : ICommand
    {
        private InventoryCountViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public RemoveItemInventoryCommand(InventoryCountViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Determina se o comando pode ser executado
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Ocorre quando CanExecute ocorreu
        /// </summary>
        public event System.EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa o comando
        /// </summary>
        public void Execute(object parameter)
        {
            if (parameter == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione um item para efetuar a exclusão." });
                return;
            }

            // The true flag is passed through to RemoverItemColeta, and the focus move runs only
            // after the removal returns.
            _ViewModel.RemoverItemColeta(int.Parse(parameter.ToString()), true);
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}
