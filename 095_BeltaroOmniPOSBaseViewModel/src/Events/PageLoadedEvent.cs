/*
 * When the reasons page loads, keeps any title already set and otherwise builds "Escolha um
 * motivo" plus a suffix that depends on ReasonsType.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Events
{
  public class PageLoadedEvent : ICommand
  {
    #region Propriedades

    private ReasonsViewModel _ViewModel;

    #endregion

    #region Construtores

    public PageLoadedEvent(ReasonsViewModel viewModel)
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
      // A whitespace-only title counts as unset and is replaced. Canceling, Discount, Increment
      // and Return each add their own suffix; any other ReasonsType leaves just the base text.
      _ViewModel.Title = !string.IsNullOrWhiteSpace(_ViewModel.Title) ? _ViewModel.Title : "Escolha um motivo" + (_ViewModel.ReasonsType == ReasonsTypeEnum.Canceling ? " para o cancelamento" : (_ViewModel.ReasonsType == ReasonsTypeEnum.Discount ? " para o desconto" : (_ViewModel.ReasonsType == ReasonsTypeEnum.Increment ? " para o acréscimo" : (_ViewModel.ReasonsType == ReasonsTypeEnum.Return ? " para a devolução" : ""))));
    }
    #endregion

    #endregion
  }
}
