/*
 * Declares payment lookups: FormaPagamentoItem options for a sale operation, store, amount and
 * payment type filter; UX payment conditions for an operation id; all condition installments; and
 * PaymentType entries.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IPaymentRepository
    {
        IList<FormaPagamentoItem> GetFormasPagamento(string operacaoVenda, string codigoFilial, decimal valor, string tiposPgto);
        IList<Model.UX.PaymentCondition> GetPaymentCondition(string idOperacaoVenda);
        IList<PaymentType> GetPaymentTypeList(string sqlCommand);
        IList<Model.UX.PaymentConditionInstallment> GetPaymentConditionInstallments();
    }
}
