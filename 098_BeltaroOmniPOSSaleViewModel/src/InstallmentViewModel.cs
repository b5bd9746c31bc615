/*
 * Exposes a list of installment description strings. Assigning a new collection notifies bindings,
 * and additions or removals are reported by ObservableCollection itself.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using System.Runtime.InteropServices.ComTypes;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public class InstallmentViewModel : ViewModelBase
    {
        private System.Collections.ObjectModel.ObservableCollection<string> _descricaoParcelas;

        public System.Collections.ObjectModel.ObservableCollection<string> DescricaoParcelas
        {
            get { return _descricaoParcelas; }
            set
            {
                SetProperty(ref _descricaoParcelas, value);
            }
        }
    }
}
