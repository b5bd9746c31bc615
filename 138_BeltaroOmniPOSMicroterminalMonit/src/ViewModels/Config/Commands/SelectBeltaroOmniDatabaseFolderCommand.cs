/*
 * A WPF command that opens a Windows Forms folder picker. The picker starts at the view model's
 * database directory, and the chosen path is written back to the view model only if the user
 * confirms with OK.
 */
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.Config.Commands
{
    public class SelectBeltaroOmniDatabaseFolderCommand : ICommand
    {
        private ConfigViewModel _ViewModel;

        public SelectBeltaroOmniDatabaseFolderCommand(ConfigViewModel viewModel)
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
            var dialog = new global::System.Windows.Forms.FolderBrowserDialog();
            dialog.SelectedPath = _ViewModel.BeltaroOmniPOSDatabaseDirectory;
            // The user can only pick a folder that already exists.
            dialog.ShowNewFolderButton = false;
            // Cancel or closing the dialog leaves the configured directory unchanged.
            if (dialog.ShowDialog() != global::System.Windows.Forms.DialogResult.OK)
                return;

            _ViewModel.BeltaroOmniPOSDatabaseDirectory = dialog.SelectedPath;
        }
    }
}
