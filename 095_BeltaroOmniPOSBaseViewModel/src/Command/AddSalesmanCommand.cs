/*
 * Two WPF commands that attach a salesman to a shopping-cart item through the shared cart view
 * model. Both read the command parameter as the item's number from its string form, call
 * IncluirVendedorNoItem with it, and then move focus back to the ItemCode field.
 * AddSalesmanItemCommand first calls IsInProgress for that item and asks the current operation
 * whether it is an OMS in progress; either check can make it stop without doing anything.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
  public class AddSalesmanCommand : ICommand
  {
    #region Propriedades

    private ShoppingCartViewModelBase _ViewModel;

    #endregion

    #region Construtores

    public AddSalesmanCommand(ShoppingCartViewModelBase viewModel)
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

    public void Execute(object parameter)
    {
      // A null parameter means no item is selected, so the user gets a message and nothing
      // changes.
      if (parameter == null)
      {
        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Selecione um item para adicionar um vendedor." });
        return;
      }

      // int.Parse throws a FormatException when the parameter's text is not an integer, before any
      // change is made: "3" works, but "abc" fails.
      _ViewModel.IncluirVendedorNoItem(int.Parse(parameter.ToString()));
      _ViewModel.RaiseMoveFocus("ItemCode");
    }

    #endregion

    #endregion
  }

  public class AddSalesmanItemCommand : ICommand
  {
    #region Propriedades

    private ShoppingCartViewModelBase _ViewModel;

    #endregion

    #region Construtores

    public AddSalesmanItemCommand(ShoppingCartViewModelBase viewModel)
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

    public void Execute(object parameter)
    {
      if (parameter == null)
      {
        _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs() { Message = "Selecione um item para adicionar um vendedor." });
        return;
      }

      // Stops without any message when IsInProgress returns false for this item.
      if (!_ViewModel.IsInProgress(int.Parse(parameter.ToString())))
        return;

      // Reflection lets any operation type opt in by declaring a public parameterless
      // IsOmsInProgress method, and types without it skip this check. The cast assumes the method
      // returns bool.
      var oMethod = _ViewModel.CurrentOperation.GetType().GetMethod("IsOmsInProgress");
      if (oMethod != null && (bool)oMethod.Invoke(_ViewModel.CurrentOperation, null))
        return;

      _ViewModel.IncluirVendedorNoItem(int.Parse(parameter.ToString()));
      _ViewModel.RaiseMoveFocus("ItemCode");
    }

    #endregion

    #endregion
  }
}
