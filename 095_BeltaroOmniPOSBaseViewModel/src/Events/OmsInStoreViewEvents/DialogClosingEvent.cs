/*
 * When the OMS in-store dialog closes, finds the WebBrowser named "WebBrowserOmsInStore" inside
 * the content control passed as parameter and disposes it.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Events.OmsInStoreViewEvents
{
  public class DialogClosingEvent : ICommand
  {
    private OmsInStoreViewModel _ViewModel;

    public DialogClosingEvent(OmsInStoreViewModel viewModel)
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
      // The parameter must be a ContentControl that contains this element. Otherwise the as-cast
      // or FindName yields null and the call throws NullReferenceException.
      var WebBrowserOmsInStore = (WebBrowser)(parameter as ContentControl).FindName("WebBrowserOmsInStore");
      WebBrowserOmsInStore.Dispose();
    }
  }
}
