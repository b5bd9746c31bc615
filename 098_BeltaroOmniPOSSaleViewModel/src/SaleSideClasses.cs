/*
 * Bindable classes for choosing payment. SalePaymentConditionsDisplay is a row with a condition's
 * description, amount and id. TipoPgtoClass describes one payment type, with its order, id, code
 * and description. It loads that type's payment conditions lazily from LjvCondicaoPagamento.Query
 * on first read and keeps them afterwards. The conditions are matched to the type by the payment
 * type of each condition's last installment.
 */
using Beltaro.OmniPOS.Sale.Business;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;


namespace Beltaro.OmniPOS.Sale.ViewModel
{
    #region "Formas de Pagamento"
    public class SalePaymentConditionsDisplay : BindableBase
    {
        private string _PaymentConditionDesc;
        public string PaymentConditionDesc
        {
            get { return _PaymentConditionDesc; }
            set { SetProperty(ref _PaymentConditionDesc, value); }
        }

        private decimal _PaymentValue;
        public decimal PaymentValue
        {
            get { return _PaymentValue; }
            set { SetProperty(ref _PaymentValue, value); }
        }

        private int _PaymentConditionId;
        public int PaymentConditionId
        {
            get { return _PaymentConditionId; }
            set { SetProperty(ref _PaymentConditionId, value); }
        }
    }
    #endregion

    public class TipoPgtoClass : BindableBase
    {

        public TipoPgtoClass()
        {

            // Every new instance has Ordem 100 until a caller assigns another value.
            this.Ordem = 100;
        }

        public SaleViewModel ViewModel { get; set; }

        private int _Ordem;

        public int Ordem
        {
            get { return _Ordem; }
            set { SetProperty(ref _Ordem, value); }
        }


        private int _IdTipoPgto;
        public int IdTipoPgto
        {
            get { return _IdTipoPgto; }
            set { SetProperty(ref _IdTipoPgto, value); }
        }


        private string _SiglaTipoPgto;
        public string SiglaTipoPgto
        {
            get { return _SiglaTipoPgto; }
            set { SetProperty(ref _SiglaTipoPgto, value); }
        }

        private string _DescTipoPgto;
        public string DescTipoPgto
        {
            get { return _DescTipoPgto; }
            set { SetProperty(ref _DescTipoPgto, value); }
        }

        private ObservableCollection<LjvCondicaoPagamento> _LjvCondicaoPagamentoList;
        public ObservableCollection<LjvCondicaoPagamento> LjvCondicaoPagamentoList
        {
            get
            {

                // The query runs only on the first read. If IdTipoPgto changes later, the cached
                // list is not refreshed. Assigning null through the setter makes the next read
                // query again.
                if (_LjvCondicaoPagamentoList == null)
                {
                    // Conditions with no installments are dropped before Last() is called, since
                    // Last() throws on an empty list. Only the last installment's type is
                    // compared. For example, with IdTipoPgto 3, a condition whose installment
                    // types run 1, 3 is kept and one running 3, 1 is not. The result is sorted by
                    // DescCondicaoPgto.
                    _LjvCondicaoPagamentoList = new ObservableCollection<LjvCondicaoPagamento>(
                        LjvCondicaoPagamento.Query<LjvCondicaoPagamento>().Where(
                        it =>
                            it.LjvCondicaoPagamentoParcelaList.Count > 0 &&
                            it.LjvCondicaoPagamentoParcelaList.Last().LxIdTipoPgto ==
                            IdTipoPgto).OrderBy(cp => cp.DescCondicaoPgto));
                }

                return _LjvCondicaoPagamentoList;

            }
            set { SetProperty(ref _LjvCondicaoPagamentoList, value); }
        }

    }


}
