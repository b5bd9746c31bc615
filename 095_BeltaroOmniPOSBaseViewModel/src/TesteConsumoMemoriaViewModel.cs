using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Events.TesteConsumoMemoriaEvents;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>The memory use test screen: each time it loads, the memory use is logged.</summary>
    public class TesteConsumoMemoriaViewModel : ViewModelBase
    {
        public TesteConsumoMemoriaViewModel()
        {
            Loaded = new PageLoadedEvent(this);
        }

        public ICommand Loaded { get; set; }

        public void PageLoaded()
        {
            LogDeMemoria.LogMemoria();
        }
    }
}
