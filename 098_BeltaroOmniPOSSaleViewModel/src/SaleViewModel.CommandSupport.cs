using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// What the sale screen's payment commands (PaymentButtonPressedCommand, ExecutePaymentCommand)
    /// work with: the payment type chosen, the payment taken on the operation charged, and the
    /// operation closed once nothing is left to pay.
    /// </summary>
    public partial class SaleViewModel
    {
        private LjvTipoPgto _SelectedPaymentType;
        /// <summary>The payment type chosen on the payment screen (its button pressed).</summary>
        public LjvTipoPgto SelectedPaymentType { get { return _SelectedPaymentType; } set { SetProperty(ref _SelectedPaymentType, value); } }

        /// <summary>
        /// Takes the payment of the type chosen (SelectedPaymentType), with the condition and
        /// installment chosen, on the operation charged (the exchange when only it holds valid
        /// items, else the sale): the amount typed (ValorPagamento), or what is left to pay when none
        /// was typed. The store's own credit goes through the credit contract flow (CrediarioConvenio).
        /// The amount typed is cleared and the payment screen refreshed; once nothing is left to pay,
        /// the operation is closed. False when no payment was taken.
        /// </summary>
        public bool ExecuteSelectedPayment()
        {
            var operation = ChargedOperation;
            if (operation == null || (!IsValidSale && !IsValidExchange))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Não existem itens válidos na operação.\r\nVocê deve lançar novos itens ou cancelar a operação.",
                    Image = MessageWindowImage.Warning
                });
                return false;
            }

            if (SelectedPaymentType == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione a forma de pagamento.", Image = MessageWindowImage.Warning });
                return false;
            }

            short lxIdTipoPgto = SelectedPaymentType.LxIdTipoPgto;
            bool paid;
            if (lxIdTipoPgto == (short)LxTipoPgtoEnum.CrediarioProprio)
            {
                // The credit contract flow takes its payments from the chosen condition's
                // installment of this type.
                if (SelectedCondition == null)
                {
                    DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione a condição de pagamento.", Image = MessageWindowImage.Warning });
                    return false;
                }
                int pagamentos = operation.LjvAtendimentoPgtoList.Count;
                paid = CrediarioConvenio(lxIdTipoPgto) && operation.LjvAtendimentoPgtoList.Count > pagamentos;
            }
            else
            {
                var valor = operation.ValorPagamento != 0M ? operation.ValorPagamento : operation.SaldoAPagar;
                paid = operation.AddPayment(lxIdTipoPgto, valor, SelectedCondition, SelectedInstallment) != 0;
            }

            operation.ValorPagamento = 0M;
            RefreshPaymentList();

            if (paid && operation.SaldoAPagar == 0M)
                CloseChargedOperation(operation);

            return paid;
        }

        /// <summary>
        /// Closes the operation paid in full: an OMS order's sale through OmsRequestClose, any other
        /// through Finish. Closed, the payment screen closes and a new sale starts; refused, the
        /// failure is kept (IndicateUnsuccessfulFinish) and the payments stay for the operator.
        /// </summary>
        private bool CloseChargedOperation(LjvAtendimento operation)
        {
            bool closed = operation == CurrentSale && CurrentSale.IsOmsInProgress() ? OmsRequestClose() : operation.Finish();

            IndicateUnsuccessfulFinish = !closed;
            if (!closed)
                return false;

            CurrentDialog?.CloseDialog(ignoreCloseButton: true);
            NewSale(true);
            RaiseMoveFocus("ItemCode");
            return true;
        }
    }
}
