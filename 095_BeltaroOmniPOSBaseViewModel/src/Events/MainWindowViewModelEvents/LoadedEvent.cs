/*
 * Command for the main window's load event that ignores its parameter and only calls
 * MainWindowViewModel.Loaded. CanExecute always returns true.
 */
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Events.MainWindowViewModelEvents
{
  public class LoadedEvent : ICommand
  {
    private MainWindowViewModel _ViewModel;

    public LoadedEvent(MainWindowViewModel viewModel)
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
      _ViewModel.Loaded();
    }
  }
}
