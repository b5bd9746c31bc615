using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// Tells the operator the amount to charge and the POS terminal to charge it on; the dialog
    /// only asks for confirmation.
    /// </summary>
    public class PosInformationViewModel : ViewModelBase
    {
        private decimal _ValorPagamento;
        private string _EquipamentoPos;

        public decimal ValorPagamento
        {
            get { return _ValorPagamento; }
            set { SetProperty(ref _ValorPagamento, value); }
        }

        public string EquipamentoPos
        {
            get { return _EquipamentoPos; }
            set { SetProperty(ref _EquipamentoPos, value); }
        }
    }
}
