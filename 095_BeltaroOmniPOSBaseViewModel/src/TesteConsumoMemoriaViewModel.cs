namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class TesteConsumoMemoriaViewModel : ViewModelBase
    {
    }
}
