/*
 * A WPF command that accepts only the model whose id is 1. Any other id moves the selection back
 * to the first model in the list and shows an informational message box.
 */
using System.Windows.Input;
using System.Linq;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.Config.Commands
{
    public class SelectModelCommand : ICommand
    {
        private ConfigViewModel _ViewModel;

        public SelectModelCommand(ConfigViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event global::System.EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            int idModel = 0;
            // If the parameter text is not a number, idModel stays 0, which is not 1, so the reset
            // branch runs.
            int.TryParse(parameter.ToString(), out idModel);
            if (idModel != 1)
            {
                // Reset selection
                _ViewModel.MicroterminalModels[0].IsSelected = true;
                // Clears the flag on the model the user just clicked, so the first model is left
                // as the selection.
                _ViewModel.MicroterminalModels.Where(it => it.IdModel == idModel).FirstOrDefault().IsSelected = false;

                // Send Info Message
                MsgBox.Show("Em desenvolvimento...");
            }
        }
    }
}
