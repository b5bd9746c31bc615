/*
 * Holds what a customer document prompt collects: the CnpjCpf text, a foreign-customer flag, the
 * amount to pay and a Contrato. FocusCode is set to true at construction. Only FocusCode notifies
 * the view; the other properties are plain fields.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business.Crediario;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class ProvideCnpjCpfViewModel : ViewModelBase
    {
        private bool _indicaClienteEstrangeiro;
        private string _cnpjCpf;
        private decimal _valorPagar;
        /// <summary>
        /// Starts as a new Contrato, so readers get a non-null object until a caller replaces it.
        /// </summary>
        private Contrato _contrato = new Contrato();
        private bool _FocusCode;

        public ProvideCnpjCpfViewModel()
        {
            FocusCode = true;
        }

        public bool IndicaClienteEstrangeiro
        {
            get { return _indicaClienteEstrangeiro; }
            set
            {
                _indicaClienteEstrangeiro = value;
            }
        }

        public string CnpjCpf
        {
            get { return _cnpjCpf; }
            set
            {
                _cnpjCpf = value;
            }
        }

        public decimal ValorPagar
        {
            get { return (_valorPagar); }
            set { _valorPagar = value; }
        }

        public Contrato Contrato
        {
            get { return _contrato; }
            set { _contrato = value; }
        }

        public bool FocusCode
        {
            get { return _FocusCode; }
            set
            {
                SetProperty(ref _FocusCode, value);
            }
        }
    }
}
