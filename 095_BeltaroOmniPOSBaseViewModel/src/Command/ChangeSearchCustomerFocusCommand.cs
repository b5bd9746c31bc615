/*
 * Moves keyboard focus in the cart view to the field named by the command parameter. When that
 * name is "DocCupomFiscal", it first sets AssociarDocCupomFiscal to true.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
  public class ChangeSearchCustomerFocusCommand : ICommand
  {
    #region Propriedades

    private ShoppingCartViewModelBase _ViewModel;

    #endregion

    #region Construtores

    public ChangeSearchCustomerFocusCommand(ShoppingCartViewModelBase viewModel)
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

    #region ICommand.CanExecuteChanged

    public event EventHandler CanExecuteChanged;

    #endregion

    #region ICommand.Execute

    /// <summary>
    /// Virtual, so a derived command may override it. A null parameter does nothing.
    /// </summary>
    public virtual void Execute(object parameter)
    {
      if (parameter == null) return;

      // The flag is assigned only while it is false, so its setter is not called again when it is
      // already true.
      if (parameter.ToString() == "DocCupomFiscal" && !_ViewModel.AssociarDocCupomFiscal)
        _ViewModel.AssociarDocCupomFiscal = true;

      _ViewModel.RaiseMoveFocus(parameter.ToString());
    }

    #endregion

    #endregion
  }
}
