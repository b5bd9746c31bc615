namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class OnlinePaymentDataViewModel : ViewModelBase
    {
    }
}
