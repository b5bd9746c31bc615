/*
 * Holds the current customer as a CrmPfj and notifies bindings through SetProperty when it is
 * replaced by another instance.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.ServiceClient.Customer;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class CustomerViewModel : ViewModelBase
    {
        private CrmPfj _CurrentCustomer;

        public CrmPfj CurrentCustomer
        {
            get { return _CurrentCustomer; }
            set
            {
                SetProperty(ref _CurrentCustomer, value);
            }
        }
    }
}
