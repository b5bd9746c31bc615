/*
 * Forwards credit-contract balance queries and balance updates to a FinanceiroCreditoWebAPI built
 * from this client's bus address and credentials. Neither method catches exceptions, so service
 * failures reach the caller unchanged.
 */
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.WebAPI;
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class FinanceiroCreditoClient : ClientBase
    {

        public FinanceiroCreditoClient() : base()
        {
        }

        public FinanceiroCreditoClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId)
        {
        }

        /// <summary>
        /// A new facade is created on every call, so changes made to this instance's address or
        /// credentials between calls take effect on the next call.
        /// </summary>
        public BuscaSaldoParcelasContratoCreditoResult BuscaSaldoContratoCredito(int idPfj, string cnpjCpfCliente, LxTipoContratoEnum tipoContratoCredito, decimal valorPagar)
        {
            FinanceiroCreditoWebAPI facade = new FinanceiroCreditoWebAPI(ServiceBusAddress, UserName, Password, AppId);            
            return facade.BuscaSaldoContratoCredito(idPfj, cnpjCpfCliente, tipoContratoCredito, valorPagar);
        }

        public AtualizaSaldoContratoCreditoResult AtualizaSaldoContratoCredito(int idContratoCreditoDependente, Guid idAtendimento, DateTime dataMov, decimal valorMov, LxStatusContratoCreditoEnum statusContratoCreditoMov)
        {
            FinanceiroCreditoWebAPI facade = new FinanceiroCreditoWebAPI(ServiceBusAddress, UserName, Password, AppId);
            return facade.AtualizaSaldoContratoCredito(idContratoCreditoDependente, idAtendimento, dataMov, valorMov, statusContratoCreditoMov);
        }


    }
}
