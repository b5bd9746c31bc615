/*
 * Command for the main window's unload event that ignores its parameter and only calls
 * MainWindowViewModel.Unloaded. CanExecute always returns true.
 */
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Events.MainWindowViewModelEvents
{
  public class UnloadedEvent : ICommand
  {
    private MainWindowViewModel _ViewModel;

    public UnloadedEvent(MainWindowViewModel viewModel)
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
      _ViewModel.Unloaded();
    }
  }
}
