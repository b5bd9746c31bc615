/*
 * Holds a single NumeroAtendimento string and notifies bindings through SetProperty whenever it is
 * assigned a new value.
 */
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class GetNumeroAtendimentoViewModel : ViewModelBase
    {
        private string _NumeroAtendimento;

        public string NumeroAtendimento
        {
            get { return _NumeroAtendimento; }
            set
            {
                SetProperty(ref _NumeroAtendimento, value);
            }
        }
    }
}
