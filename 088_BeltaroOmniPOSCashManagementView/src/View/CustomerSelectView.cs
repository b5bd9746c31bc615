using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>The customer choice of the document reprinting's search (its SearchCustomerList and SelectedSearchCustomer) in its plainest form, on the view model that opens it.</summary>
    public class CustomerSelectView : DialogControl
    {
        public CustomerSelectView()
        {
        }
    }
}
