namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class OnlinePaymentMenuViewModel : ViewModelBase
    {
    }
}
