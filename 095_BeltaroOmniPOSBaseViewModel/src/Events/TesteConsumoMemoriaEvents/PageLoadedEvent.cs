/*
 * Load command for the TesteConsumoMemoriaViewModel page that ignores its parameter and calls
 * PageLoaded. CanExecute always returns true, so the binding never disables it.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Events.TesteConsumoMemoriaEvents
{
  public class PageLoadedEvent : ICommand
  {
    private TesteConsumoMemoriaViewModel _ViewModel;

    public PageLoadedEvent(TesteConsumoMemoriaViewModel viewModel)
    {
      _ViewModel = viewModel;
    }

    #region ICommand.CanExecute

    public bool CanExecute(object parameter)
    {
      return true;
    }

    #endregion

    #region ICommand.CanExecuteChanged

    public event EventHandler CanExecuteChanged;

    #endregion

    #region ICommand.Execute

    public void Execute(object parameter)
    {
      _ViewModel.PageLoaded();
    }

    #endregion
  }
}
