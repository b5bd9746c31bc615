namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class PrintPreviewViewModel : ViewModelBase
    {
    }
}
