namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class CustomerEditViewModel : ViewModelBase
    {
    }
}
