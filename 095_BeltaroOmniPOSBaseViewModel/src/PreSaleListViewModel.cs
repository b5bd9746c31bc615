namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class PreSaleListViewModel : ViewModelBase
    {
    }
}
