/*
 * Declares payment lookups: payment forms for a sale operation, branch, amount and type list;
 * payment conditions for a sale operation; and payment types selected by one string argument.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.UX;

namespace Beltaro.MobService.Service
{
    public interface IPaymentService
    {
        IList<FormaPagamentoItem> GetFormasPagamento(string operacaoVenda, string codigoFilial, decimal valor, string tiposPgto);

        IList<PaymentCondition> GetPaymentCondition(string idOperacaoVenda);

        IList<PaymentType> GetPaymentTypeList(string slqCommand);
    }
}
