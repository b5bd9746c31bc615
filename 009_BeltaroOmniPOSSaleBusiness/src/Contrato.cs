using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.Sale.Business.Crediario
{
    /// <summary>
    /// The customer's credit contracts (agreements and credit limits) as a store credit payment
    /// finds and reserves them through the back office's FinanceiroCredito service.
    /// </summary>
    public class Contrato
    {
        /// <summary>
        /// The contracts of the customer's document that can finance the amount, for the payment
        /// type chosen (its number is passed as the contract type). A failure of the service comes
        /// back as a failed result with its message and no contracts.
        /// </summary>
        public BuscaSaldoParcelasContratoCreditoResult BuscaContrato(decimal valorPagar, string cnpjCpf, int lxIdTipoPgto)
        {
            try
            {
                using (var client = new FinanceiroCreditoClient())
                {
                    return client.BuscaSaldoContratoCredito(0, cnpjCpf, (LxTipoContratoEnum)lxIdTipoPgto, valorPagar);
                }
            }
            catch (Exception ex)
            {
                return new BuscaSaldoParcelasContratoCreditoResult { Resultado = false, Mensagem = ex.Message, Contratos = new List<ContratoCreditoConvenio>() };
            }
        }

        /// <summary>
        /// Moves the contract's balance for the sale (reserve, confirm, release, as the status
        /// says). A failure of the service comes back as a failed result with its message.
        /// </summary>
        public AtualizaSaldoContratoCreditoResult AtualizaSaldoContratoCredito(int idContratoCreditoDependente, Guid idAtendimento, DateTime dataMov, decimal valorMov, LxStatusContratoCreditoEnum statusContratoCreditoMov)
        {
            try
            {
                using (var client = new FinanceiroCreditoClient())
                {
                    return client.AtualizaSaldoContratoCredito(idContratoCreditoDependente, idAtendimento, dataMov, valorMov, statusContratoCreditoMov);
                }
            }
            catch (Exception ex)
            {
                return new AtualizaSaldoContratoCreditoResult { Resultado = false, Mensagem = ex.Message, MensagemException = ex.ToString() };
            }
        }
    }
}
