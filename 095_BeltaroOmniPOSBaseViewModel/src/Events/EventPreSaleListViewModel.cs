/*
 * Two load commands that hand a list control from the loaded dialog to their view models. Each
 * takes the DialogControl passed as parameter, finds an element by its XAML name and stores it,
 * cast to ListView, on the view model. Any other kind of parameter is ignored.
 */
using System;
using System.Windows.Input;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.ViewModel.Events
{
  public class OmsPreSaleListViewModelLoadEvent : ICommand
  {
    #region Propriedades
    
    private OmsPreSaleListViewModel _ViewModel;

    #endregion

    #region Construtores

    public OmsPreSaleListViewModelLoadEvent(OmsPreSaleListViewModel viewModel)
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
      if (!(parameter is DialogControl)) return;


      // FindName returns null when no element has that name, and the cast passes the null through.
      // An element of another type makes the cast throw InvalidCastException.
      _ViewModel.ObjOmsPreSaleListView = (ListView)(parameter as DialogControl).FindName("ObjOmsPreSaleListView");

    }
    #endregion

    #endregion
  }

  public class PreSaleListViewModelLoadEvent : ICommand
  {
    #region Propriedades

    private PreSaleListViewModel _ViewModel;

    #endregion

    #region Construtores

    public PreSaleListViewModelLoadEvent(PreSaleListViewModel viewModel)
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
      if (!(parameter is DialogControl)) return;


      // Same lookup as above with the name "ObjPreSaleListView"; a null result is stored as is.
      _ViewModel.ObjPreSaleListView = (ListView)(parameter as DialogControl).FindName("ObjPreSaleListView");

    }
    #endregion

    #endregion
  }
}
