/*
 * Extends the base model with a lazily loaded one-to-many collection of LjvEtlCaixaFechamento
 * records, tagged with One2Many to declare the child type.
 */
using System.Linq.Expressions;
using SQLite;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    public class LjvEtlCaixaCtrl : LjvCaixaCtrlModel
    {
        ObservableCollection<LjvEtlCaixaFechamento> _LjvEtlCaixaFechamentoList;

        [One2Many(typeof(LjvEtlCaixaFechamento))]
        public ObservableCollection<LjvEtlCaixaFechamento> LjvEtlCaixaFechamentoList
        {
            get
            {
                // GetOne2Many runs only while the field is null; if it leaves the field null,
                // every read tries again.
                if (_LjvEtlCaixaFechamentoList == null)
                    GetOne2Many(ref _LjvEtlCaixaFechamentoList);

                return _LjvEtlCaixaFechamentoList;
            }
            set { SetProperty(ref _LjvEtlCaixaFechamentoList, value); }
        }
    } 
}
