/*
 * Command that hands its parameter, unchecked, to the cart view model's DeliveryQueryZipCode with
 * the fixed first argument "cliente".
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
  public sealed class DeliveryQueryZipCodeCmd : ICommand
  {
    #region Propriedades

    private ShoppingCartViewModelBase _ViewModel;

    #endregion

    #region ICommand.CanExecuteChanged

    public event EventHandler CanExecuteChanged;

    #endregion

    #region Construtores

    public DeliveryQueryZipCodeCmd(ShoppingCartViewModelBase viewModel)
    {
      _ViewModel = viewModel;
    }

    #endregion

    #region Métodos

    #region ICommand.CanExecute

    public bool CanExecute(object parameter)
    {
      return true;
    }

    #endregion

    #region ICommand.Execute

    public void Execute(object parameter)
    {
      // The parameter is passed through as is, including null. CanExecute always returns true, so
      // the bound control is never disabled.
      _ViewModel.DeliveryQueryZipCode("cliente", parameter);
    }

    #endregion

    #endregion
  }
}
