using System;
using System.Linq;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// A payment type's button pressed on the payment screen: the parameter is the payment type
    /// (LjvTipoPgto, the screen's TipoPgtoClass, or its LxIdTipoPgto). The type becomes the chosen
    /// one with its payment condition (the first of the conditions whose last installment is of
    /// this type, as TipoPgtoClass groups them) and that condition's first installment, and the
    /// payment is taken (ExecutePayment). A type with several conditions opens the custom payment
    /// dialog for the operator to choose. An unknown type does nothing.
    /// </summary>
    public class PaymentButtonPressedCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public PaymentButtonPressedCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            LjvTipoPgto tipoPgto = parameter as LjvTipoPgto;
            if (tipoPgto == null && parameter != null)
            {
                int lxIdTipoPgto;
                if (parameter is TipoPgtoClass)
                    lxIdTipoPgto = ((TipoPgtoClass)parameter).IdTipoPgto;
                else if (!int.TryParse(parameter.ToString(), out lxIdTipoPgto))
                    return;
                tipoPgto = _ViewModel.AvailablePaymentTypes?.FirstOrDefault(it => it.LxIdTipoPgto == lxIdTipoPgto);
            }
            if (tipoPgto == null)
                return;

            _ViewModel.SelectedPaymentType = tipoPgto;

            var condicoes = LjvCondicaoPagamento.Query<LjvCondicaoPagamento>()
                .Where(it => it.LjvCondicaoPagamentoParcelaList.Count > 0 && it.LjvCondicaoPagamentoParcelaList.Last().LxIdTipoPgto == tipoPgto.LxIdTipoPgto)
                .OrderBy(it => it.DescCondicaoPgto)
                .ToList();

            if (condicoes.Count > 1)
            {
                _ViewModel.SelectedCondition = null;
                _ViewModel.SelectedInstallment = null;
                _ViewModel.DisplayCustomPayment.Execute(null);
                return;
            }

            _ViewModel.SelectedCondition = condicoes.FirstOrDefault();
            _ViewModel.SelectedInstallment = _ViewModel.SelectedCondition?.LjvCondicaoPagamentoParcelaList.FirstOrDefault();

            _ViewModel.ExecutePayment.Execute(null);
        }
    }
}
