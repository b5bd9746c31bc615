/*
 * Plain record of Contador, Descricao and Sequencia with auto-properties, so it raises no change
 * notifications, unlike the bindable types beside it.
 */
using Beltaro.OmniPOS.Base.ViewModel.Events;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    public class ReductionTotalizers
    {
        public int Contador { get; set; }
        public string Descricao { get; set; }
        public int Sequencia { get; set; }
    }
}
