using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The customer choice of a search (SearchCustomerList and SelectedSearchCustomer of the view model that opens it) in its plainest form, on the view model that opens it.</summary>
    public class CustomerSelectView : DialogControl
    {
        public CustomerSelectView()
        {
        }
    }
}
