/*
 * Opens the error list as a modal dialog owned and centred on the main window. A null parameter
 * loads the stored application errors; otherwise the parameter text is split around "/" into a
 * model number and a terminal number, and only that terminal's errors are loaded. Records arrive
 * newest first, get Seq numbers from 1 in that order, and the first row is made current. The title
 * carries the row count. When no records match, the dialog is never shown.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Commands
{
    public class ErrorListCommand : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public ErrorListCommand(MainWindowViewModel viewModel)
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
        // A null parameter is the only signal for application errors.
        bool vErrorApp = (parameter == null);
        ErrorListView vErrorListView = new ErrorListView();
        vErrorListView.Owner = _ViewModel.MainWindowView;
        vErrorListView.WindowStartupLocation = WindowStartupLocation.CenterOwner;

        (vErrorListView.DataContext as ErrorListViewModel).ErrorApp = vErrorApp;

        int vId = 0;

        if (vErrorApp)
        {
          (vErrorListView.DataContext as ErrorListViewModel).Errors = new ObservableCollection<ErrorListViewModel.Error>(
            ModelBase<MicroterminalStorageApplicationError>.Query().OrderByDescending(it => it.DateTime).Select(errors =>
            {
              ErrorListViewModel.Error error = new ErrorListViewModel.Error();
              error.IdError = errors.IdError;
              // Leading and trailing whitespace is stripped from each description.
              error.ErrorDescription = errors.ErrorDescription.TrimStart().TrimEnd();
              error.DateTime = errors.DateTime;

              return error; 
            }));
        }
        else
        {
          // Dots and commas are removed before parsing, so "1,000" reads as 1000.
          parameter = parameter.ToString().Replace(".", "").Replace(",", "");

          int vIdModel = 0;
          // TryParse leaves 0 when a part does not parse, which then matches only records stored
          // with 0.
          int.TryParse(parameter.ToString().Left(parameter.ToString().At("/")), out vIdModel);

          vId = 0;
          int.TryParse(parameter.ToString().Right((parameter.ToString().Length - parameter.ToString().At("/")) - 1), out vId);

          (vErrorListView.DataContext as ErrorListViewModel).Errors = new ObservableCollection<ErrorListViewModel.Error>(
            ModelBase<MicroterminalStorageError>.Query(it => it.IdModel == vIdModel && it.Id == vId).OrderByDescending(it => it.DateTime).Select(errors =>
            {
              ErrorListViewModel.Error error = new ErrorListViewModel.Error();
              error.IdModel = errors.IdModel;
              error.Id = errors.Id;
              error.IdError = errors.IdError;
              error.ErrorDescription = errors.ErrorDescription.TrimStart().TrimEnd();
              error.DateTime = errors.DateTime;

              return error;
            }));

          (vErrorListView.DataContext as ErrorListViewModel).IdModel = vIdModel;
          (vErrorListView.DataContext as ErrorListViewModel).Id = vId;
        }

        // With no rows, the method returns without showing the dialog.
        if ((vErrorListView.DataContext as ErrorListViewModel).Errors.Count == 0)
          return;

        // After the loop, vSeq is one past the row count. For example, with 3 rows it ends at 4,
        // and the title shows "(3)".
        int vSeq = 1;
        
        foreach (ErrorListViewModel.Error error in (vErrorListView.DataContext as ErrorListViewModel).Errors)
          error.Seq = vSeq++;

        (vErrorListView.DataContext as ErrorListViewModel).Title = (vErrorApp ? "Erros da aplicação (" + (vSeq - 1).ToString() + ")" : "Erros do terminal " + vId.ToString() + " (" + (vSeq - 1).ToString() + ")");
        (vErrorListView.DataContext as ErrorListViewModel).ErrorSelected = (vErrorListView.DataContext as ErrorListViewModel).Errors[0];

        // ShowDialog blocks until the error list window closes.
        vErrorListView.ShowDialog();
      }

      public class ErrorList
      {
        public int IdModel { get; set; }
        public int Id { get; set; }
        public int IdError { get; set; }
        public int Process { get; set; }
        public int SubProcess { get; set; }
        public string ErrorDescription { get; set; }
        public global::System.DateTime DateTime { get; set; }
      }
    }
}
