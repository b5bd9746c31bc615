using Beltaro.OmniPOS.Base.Model;
using System;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Classe para consultas de crédito.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.CreditClient")]
    public class CreditClient : ClientBase
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="CreditClient"/> utilizando praâmetros do banco
        /// </summary>
        public CreditClient()
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="CreditClient"/>.
        /// </summary>
        /// <param name="serviceBusAddress">URL do serviço no padrão Beltaro.</param>
        /// <param name="userName">Nome do usuário.</param>
        /// <param name="password">Senha do usuário.</param>
        /// <param name="appId">Id do aplicativo.</param>
        public CreditClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId, null)
        {
        }

        /// <summary>
        /// Realiza a consulta de parcelas associadas.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Dados da consulta de crédito.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.QueryPlansOut QueryPlans(Beltaro.OmniPOS.ServiceClient.Credit.QueryPlansIn input)
        {
            // Every credit call follows the same pattern: any exception is logged together with
            // the input and turned into a null return. Callers must therefore treat null as
            // "service failed" and never as an empty answer.
            try
            {
                // A new CreditWebAPI is built on every call from the current address and
                // credentials, so changing ServiceBusAddress or the user between calls takes
                // effect on the next request.
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.QueryPlans(input);
            }
            catch (Exception e)
            {
                // The input is handed to the log as a lambda so ParameterHashLog can record it by
                // name; the exception is not rethrown, so timeouts are indistinguishable from
                // other failures here.
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Solicita um contrato.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Informações referentes ao contrato solicitado.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.RequestContractOut RequestContract(Beltaro.OmniPOS.ServiceClient.Credit.RequestContractIn input)
        {
            // Same swallow-and-return-null rule as QueryPlans: a failed contract request yields
            // null, not a result with error messages.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.RequestContract(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Confirma a impressão de um contrato.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Mensagens referentes a confirmação.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.ConfirmContractOut ConfirmContract(Beltaro.OmniPOS.ServiceClient.Credit.ConfirmContractIn input)
        {
            // A null return means the confirmation could not be sent or read, not that it was
            // refused.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.ConfirmContract(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Cancela um contrato.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Mensagens referentes ao cancelamento.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.CancelContractOut CancelContract(Beltaro.OmniPOS.ServiceClient.Credit.CancelContractIn input)
        {
            // A failure during cancellation is only logged; the caller receives null and cannot
            // tell whether the service applied the cancel.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.CancelContract(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Consulta a situação de um contrato.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Informações referentes a situação do contrato.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.QueryContractsOut QueryContracts(Beltaro.OmniPOS.ServiceClient.Credit.QueryContractsIn input)
        {
            // The contract status query returns null on any failure, including a timeout.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.QueryContracts(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Solicita uma baixa.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Informações referentes a baixa solicitada.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.RequestPaymentsOut RequestPayments(Beltaro.OmniPOS.ServiceClient.Credit.RequestPaymentsIn input)
        {
            // The payment request follows the same rule: a null return means the call failed and
            // the exception is only in the log.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.RequestPayments(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Confirma uma baixa.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Mensagens referentes ao recebimento.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.ConfirmPaymentsOut ConfirmPayments(Beltaro.OmniPOS.ServiceClient.Credit.ConfirmPaymentsIn input)
        {
            // Confirming a payment returns null on failure, so a caller that retries on null may
            // confirm the same payment twice if the service did process it.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.ConfirmPayments(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Cancela uma baixa.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Mmensagens referente ao cancelamento.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.CancelPaymentsOut CancelPayments(Beltaro.OmniPOS.ServiceClient.Credit.CancelPaymentsIn input)
        {
            // Cancelling a payment returns null on failure, with the same ambiguity about whether
            // the service acted.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.CancelPayments(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Consulta a situação em aberto de um cliente.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Informações referentes ao crédito do cliente solicitado.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.QueryCreditsOut QueryCredits(Beltaro.OmniPOS.ServiceClient.Credit.QueryCreditsIn input)
        {
            // A null return means the query failed, not that the customer has no open credit.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.QueryCredits(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

        /// <summary>
        /// Consulta os dados de um recebimento efetuado.
        /// </summary>
        /// <param name="input">Parâmetros de entrada.</param>
        /// <returns>Informações referentes ao recebimento efetuado.</returns>
        public Beltaro.OmniPOS.ServiceClient.Credit.QueryReceiptsOut QueryReceipts(Beltaro.OmniPOS.ServiceClient.Credit.QueryReceiptsIn input)
        {
            // The receipt query returns null on any exception.
            try
            {
                var service = new Beltaro.OmniPOS.ServiceClient.Credit.CreditWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                return service.QueryReceipts(input);
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.Error, e, new Beltaro.OmniPOS.ParameterHashLog(null, () => input));
                return null;
            }
        }

    }
}
