using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// Lists the store's POS card terminals for the operator to pick the one a payment is made on.
    /// The list is read once, when the view model is created; the sale screen refuses to open the
    /// dialog when it is empty and reads the chosen terminal's description and serial.
    /// </summary>
    public class PosSelectorViewModel : ViewModelBase
    {
        private ObservableCollection<LjvEquipamentoPos> _PaymentPOSList;
        private LjvEquipamentoPos _PaymentPOSItem;

        public PosSelectorViewModel()
        {
            PaymentPOSList = new LjvEquipamentoPos().GetLjvEquipamentoPos();
        }

        public ObservableCollection<LjvEquipamentoPos> PaymentPOSList
        {
            get { return _PaymentPOSList; }
            set { SetProperty(ref _PaymentPOSList, value); }
        }

        /// <summary>The terminal chosen; null until the operator picks one.</summary>
        public LjvEquipamentoPos PaymentPOSItem
        {
            get { return _PaymentPOSItem; }
            set { SetProperty(ref _PaymentPOSItem, value); }
        }
    }
}
