/*
 * When the print preview window loads, navigates the Windows Forms WebBrowser hosted in that
 * window to the view model's FileToPrint. A parameter that is not a Window is ignored.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using System.Windows;
using System.Windows.Forms;

namespace Beltaro.OmniPOS.Base.ViewModel.Events
{
  #region PrintPreviewPageLoadedEvent

  public class PrintPreviewPageLoadedEvent : ICommand
  {
    #region Propriedades

    private PrintPreviewViewModel _ViewModel;

    #endregion

    #region Construtores

    public PrintPreviewPageLoadedEvent(PrintPreviewViewModel viewModel)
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
      if (!(parameter is Window)) return;

      Window oWindow = parameter as Window;

      // BeginInvoke queues the lookup and navigation on the window's dispatcher, so they run after
      // Execute returns rather than inside the load handler.
      oWindow.Dispatcher.BeginInvoke(
          new Action(() => {
            // Takes the WindowsFormsHost found by FindChild and casts its Child to the WebBrowser.
            // A missing host or a child of another type throws inside the queued action.
            System.Windows.Forms.WebBrowser wbControl = (System.Windows.Forms.WebBrowser)((System.Windows.Forms.Integration.WindowsFormsHost)oWindow.FindChild<System.Windows.Forms.Integration.WindowsFormsHost>()).Child;
            // new Uri needs an absolute path or URI; a relative FileToPrint throws
            // UriFormatException.
            wbControl.Navigate(new Uri(_ViewModel.FileToPrint));
          }));
    }
    #endregion

    #endregion
  }

  #endregion
}
