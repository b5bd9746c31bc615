using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    /// <summary>
    /// Backs the cash values' confirmation dialog: its Yes and Cancel commands leave the answer in
    /// DialogReturn as they close it.
    /// </summary>
    public class CashValuesViewModel : ViewModelBase
    {
        public CashValuesViewModel()
        {
            YesCmd = new Command.YesCommand(this);
            CancelCmd = new Command.CancelCommand(this);
        }

        public System.Windows.Input.ICommand YesCmd { get; set; }
        public System.Windows.Input.ICommand CancelCmd { get; set; }

        private DialogReturn _DialogReturn = DialogReturn.Cancel;
        public DialogReturn DialogReturn
        {
            get { return _DialogReturn; }
            set { SetProperty(ref _DialogReturn, value, "DialogReturn"); }
        }
    }
}
