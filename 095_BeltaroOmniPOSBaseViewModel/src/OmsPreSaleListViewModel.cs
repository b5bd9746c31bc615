namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class OmsPreSaleListViewModel : ViewModelBase
    {
    }
}
