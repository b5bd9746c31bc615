using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.OnlinePayment;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// The menu the TEF (online payment) offers (DisplayMenuArgs: its header and options); the
    /// option chosen, Back or Cancel go back in the same arguments.
    /// </summary>
    public class OnlinePaymentMenuViewModel : ViewModelBase
    {
        private DisplayMenuEventArgs _DisplayMenuArgs;

        public OnlinePaymentMenuViewModel()
        {
            SelectItem = new OnlinePaymentMenuSelectItemCommand(this);
            Back = new OnlinePaymentMenuBackCommand(this);
            Cancel = new OnlinePaymentMenuCancelCommand(this);
        }

        public ICommand SelectItem { get; set; }
        public ICommand Back { get; set; }
        public ICommand Cancel { get; set; }

        public DisplayMenuEventArgs DisplayMenuArgs
        {
            get { return _DisplayMenuArgs; }
            set { SetProperty(ref _DisplayMenuArgs, value); }
        }
    }
}
