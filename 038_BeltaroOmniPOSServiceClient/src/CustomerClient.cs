/*
 * Searches, fetches and submits CRM customer records through a CrmPfjWebAPI built fresh on each
 * call from the address, credentials and authentication address held by this instance, and checks
 * whether the back-end service answers a ping. Creating it without arguments reads loyalty
 * parameters that pick the service and authentication addresses and turn on an operator-CPF check
 * before searches and lookups. Most failures come back as a result with Resultado false and the
 * exception messages. Timeouts (TaskCanceledException, directly or as inner exception) and, for
 * submits, AggregateException are rethrown instead. checkService can replace ServiceBusAddress
 * with whichever bus answered its ping, so calling it first changes where later calls go.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient.Customer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Classe para obtenção, pesquisa e manutenção de dados de clientes do CRM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.CustomerClient")]
    public class CustomerClient : ClientBase
    {

        /// <summary>
        /// Only the parameterless constructor sets this, so instances built with explicit addresses
        /// never apply the operator-CPF check in EnumCustomer and GetCustomer.
        /// </summary>
        private Boolean IsLoyalty = false;

        /// <summary>
        /// Atraso, em milissegundos, aplicado antes das chamadas ao serviço.
        /// </summary>
        int? delayParaTestes;
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="CustomerClient"/>.
        /// </summary>
        public CustomerClient()
        {
            // When the loyalty parameter is off, nothing is set here and the addresses keep
            // whatever ClientBase provides.
            if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
            {
                this.IsLoyalty = true;
                this.ServiceBusAddress = Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");

                // The master terminal authenticates against UX_SERVICE_BUS and any other terminal
                // against UX_PRIMARY_BUS, while service calls go to ENSEMBLE_URL_SERVICOS either
                // way.
                if (DatabaseModel.IsMasterTerminal)
                {
                    this.AuthenticationAddress = Parameter.GetParameter<string>("UX_SERVICE_BUS");
                }
                else
                {
                    this.AuthenticationAddress = Parameter.GetParameter<string>("UX_PRIMARY_BUS");
                }
            }
        }

        /// <summary>
        /// Every address is given explicitly here and IsLoyalty stays false.
        /// </summary>
        public CustomerClient(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress = null) :
            base(serviceBusAddress, userName, password, appId, authenticationAddress)
        {
        }

        [ComVisible(false)]
        public new CrmPfjResult EnumCustomer(int networkId, int? nameType = null, string customerId = null, string customerName = null, string customerPhone = null, string customerMobile = null, string customerRg = null, string flagCode = "", string storeCode = "", string employeeId = "")
        {
            var result = new CrmPfjResult();
            // In loyalty mode, a missing operator CPF (null or empty, and empty is the default)
            // returns a failed result with one message without calling the service.
            if (IsLoyalty && employeeId.IsNullOrEmpty())
            {
                List<string> cpfNotInformed = new List<string>();
                cpfNotInformed.Add("CPF do operador não informado.");

                result.Resultado = false;
                result.MensagemErro = cpfNotInformed;
                return result;
            }

            // Setting this before the call makes the catch below rethrow timeouts rather than fold
            // them into the result.
            this.ThrowTimeout = true;
            try
            {
                // A null delay counts as zero, so no wait happens unless a positive value is set;
                // Wait blocks the calling thread for that many milliseconds.
                if (delayParaTestes.GetValueOrDefault() > 0)
                    System.Threading.Tasks.Task.Delay(delayParaTestes.GetValueOrDefault()).Wait();
                
                var service = new CrmPfjWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId, AuthenticationAddress);
                result = service.EnumCrmPfj(networkId, nameType, customerId, customerName, customerPhone, customerMobile, customerRg, flagCode, storeCode, employeeId);

                if (!result.Resultado)
                    return result;
            }
            catch (Exception e)
            {
                // NotResult marks that the service gave no answer at all, as distinct from a reply
                // with Resultado false; of these methods, only this one sets it.
                result.NotResult = true;
                result.Resultado = false;
                result.MensagemErro = e.GetExceptionMessages();

                Logging.Write(Logging.Event.Error, e, new ParameterHashLog(null, () => result, () => nameType,
                        () => customerId, () => customerName, () => customerPhone, () => customerMobile,
                        () => customerRg, () => flagCode, () => storeCode, () => employeeId));

                // A timeout arriving either directly or wrapped as the inner exception is rethrown
                // after logging, so callers must catch it; any other exception ends up in the
                // returned result.
                if (this.ThrowTimeout)
                {
                    if ((e is System.Threading.Tasks.TaskCanceledException) ||
                        ((e.InnerException != null && e.InnerException is System.Threading.Tasks.TaskCanceledException)))
                        throw;
                }
            }

            return result;
        }

        /// <summary>
        /// Pesquisa clientes/fornecedores (PF/PJ).
        /// </summary>
        /// <param name="networkId">Id da rede.</param>
        /// <param name="nameType">Tipo de nome.</param>
        /// <param name="customerId">Id do cliente.</param>
        /// <param name="customerName">Nome do cliente.</param>
        /// <param name="customerPhone">Telefone do cliente.</param>
        /// <param name="customerMobile">Celular do cliente.</param>
        /// <param name="customerRg">Rg do cliente.</param>
        /// <returns>Resultado da consulta.</returns>
        public CrmPfjResultEx EnumCustomerEx(int networkId, int nameType = 1, string customerId = null, string customerName = null, string customerPhone = null, string customerMobile = null, string customerRg = null)
        {
            var customerResult = new CrmPfjResultEx();
            // The base result's properties are copied into the COM-friendly Ex type; nameType
            // defaults to 1 here, unlike the nullable default in EnumCustomer, and a timeout
            // rethrown by EnumCustomer passes straight through.
            customerResult.CopyPropertiesFrom(this.EnumCustomer(networkId, nameType, customerId, customerName, customerPhone, customerMobile, customerRg));
            return customerResult;
        }

        public new CrmPfjResult GetCustomer(int idCrmPfj, string codBandeiraRede, string codigoLoja,string cpfFuncionario)
        {
            var result = new CrmPfjResult();
            // Same operator-CPF guard as in EnumCustomer, applied to cpfFuncionario.
            if (IsLoyalty && cpfFuncionario.IsNullOrEmpty())
            {
                List<string> cpfNotInformed = new List<string>();
                cpfNotInformed.Add("CPF do operador não informado.");

                result.Resultado = false;
                result.MensagemErro = cpfNotInformed;
                return result;
            }

            this.ThrowTimeout = true;
            try
            {
                var service = new CrmPfjWebAPI(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                if (delayParaTestes.GetValueOrDefault() > 0)
                    System.Threading.Tasks.Task.Delay(delayParaTestes.GetValueOrDefault()).Wait();
                result = service.GetCrmPfj(idCrmPfj, codBandeiraRede, codigoLoja, cpfFuncionario);

            }
            catch (Exception e)
            {
                result.Resultado = false;
                result.MensagemErro = e.GetExceptionMessages();
                Logging.Write(Logging.Event.Error, e, new ParameterHashLog(null, () => idCrmPfj, () => codBandeiraRede,
                                            () => codigoLoja, () => cpfFuncionario));
                // Unlike the other calls, GetCustomer never rethrows: a direct timeout, any
                // AggregateException or a wrapped timeout swaps the exception messages for a
                // single service-unavailable message. Other exceptions keep their own messages.
                // Clear assumes GetExceptionMessages returned a non-null, modifiable list.
                if (this.ThrowTimeout && e is System.Threading.Tasks.TaskCanceledException)
                {
                    result.MensagemErro.Clear();
                    result.MensagemErro.Add("Não é possível consultar a venda, serviço indisponível.");
                }
                else if (e is System.AggregateException)
                {
                    result.MensagemErro.Clear();
                    result.MensagemErro.Add("Não é possível consultar a venda, serviço indisponível.");
                }
                else if (this.ThrowTimeout && e.InnerException != null && e.InnerException is System.Threading.Tasks.TaskCanceledException)
                {
                    result.MensagemErro.Clear();
                    result.MensagemErro.Add("Não é possível consultar a venda, serviço indisponível.");
                }
            }

            return result;
        }

        /// <summary>
        /// Realiza a manutenção de um cliente/fornecedor (PF/PJ).
        /// </summary>
        /// <param name="customers">Dados da manutenção.</param>
        /// <returns>Dados da manutenção.</returns>
        [ComVisible(false)]
        public new CrmPfjResult SubmitCustomer(List<CrmPfj> customers)
        {
            var result = new CrmPfjResult();

            this.ThrowTimeout = true;
            try
            {
                var service = new CrmPfjWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId, AuthenticationAddress);
                // The web API gets the same timeout behaviour as this client.
                service.ThrowTimeout = this.ThrowTimeout;

                // The first customer's marketing fields are overwritten with fixed values before
                // submitting; later customers in the list are left untouched. An empty list makes
                // FirstOrDefault return null, and a null list makes FirstOrDefault throw; either
                // exception lands in the catch and comes back as a failed result, not a rethrow.
                customers.FirstOrDefault().caracteristicaMarketing = "Não Denifido";
                customers.FirstOrDefault().valorMarketing = 0;

                result = service.SubmitCrmPfj(customers);
            }
            catch (Exception e)
            {
                result.Resultado = false;
                result.MensagemErro = e.GetExceptionMessages();

                Logging.Write(Logging.Event.Error, e, new ParameterHashLog(null, () => customers));

                if (this.ThrowTimeout)
                {
                    // Timeouts (direct or inner) and AggregateException are rethrown; anything
                    // else is returned in the result.
                    if ((e is System.Threading.Tasks.TaskCanceledException) ||
                        ((e.InnerException != null && e.InnerException is System.Threading.Tasks.TaskCanceledException)) ||
                        (e is System.AggregateException))
                    {
                        throw;
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Realiza a manutenção de um cliente/fornecedor (PF/PJ).
        /// </summary>
        /// <param name="customers">Dados da manutenção.</param>
        /// <returns>Dados da manutenção.</returns>
        public CrmPfjResultEx SubmitCustomerEx(CrmPfj customers)
        {
            var customerResult = new CrmPfjResultEx();

            try
            {
                var service = new CrmPfjWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId, AuthenticationAddress);
                // The single customer is wrapped in a one-item list; unlike SubmitCustomer, its
                // marketing fields are not overwritten and ThrowTimeout is neither set here nor
                // passed to the service.
                var result = service.SubmitCrmPfj(new List<CrmPfj>() { customers });

                customerResult.CopyPropertiesFrom(result);
                // Resultado and MensagemErro are assigned again after the general copy, so these
                // two fields come straight from the service reply.
                customerResult.Resultado = result.Resultado;
                customerResult.MensagemErro = result.MensagemErro;
            }
            catch (Exception e)
            {
                customerResult.Resultado = false;
                customerResult.MensagemErro = e.GetExceptionMessages();

                Logging.Write(Logging.Event.Error, e, new ParameterHashLog(null, () => customers));

                // AggregateException is rethrown whatever ThrowTimeout is; a timeout is rethrown
                // only when ThrowTimeout is already true on this instance, for example from an
                // earlier EnumCustomer, GetCustomer or SubmitCustomer call.
                if ((this.ThrowTimeout &&
                    ((e is System.Threading.Tasks.TaskCanceledException) ||
                    ((e.InnerException != null && e.InnerException is System.Threading.Tasks.TaskCanceledException)))) ||
                    (e is System.AggregateException))
                {
                    throw;
                }
            }

            return customerResult;
        }

        /// <summary>
        /// Verifica se o OMNIITF está operacional.
        /// </summary>
        /// <returns>Indica se o serviço respondeu.</returns>
        [ComVisible(false)]
        public bool CheckService()
        {
            bool checkService = false;

            try
            {
                OmniClient service = null;
                // Both loyalty and service validation must be on to ping with this instance's own
                // address and credentials; otherwise BeltaroActivator provides the client with its
                // own settings.
                if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE") && Parameter.GetParameter<bool>("ENSEMBLE_VALIDAR_SERVICO"))
                {
                    service = new OmniClient(ServiceBusAddress, UserName, Password, AppId);
                }
                else
                {
                    service = BeltaroActivator.CreateInstance<OmniClient>();
                }

                if (delayParaTestes.GetValueOrDefault() > 0)
                    System.Threading.Tasks.Task.Delay(delayParaTestes.GetValueOrDefault()).Wait();

                // Disposes the OmniClient whichever branch created it.
                using (service)
                {
                    // Result blocks until the ping finishes; DateTime.MinValue counts as no
                    // answer, and any exception, including one from the ping task, makes the
                    // method return false after logging.
                    var resultPing = service.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result;

                    checkService = resultPing != DateTime.MinValue;
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, null));
                return false;
            }

            return checkService;
        }

        /// <summary>
        /// Unlike CheckService, this can change ServiceBusAddress and AuthenticationAddress on this
        /// instance as a side effect. It reads the master-terminal flag from
        /// INDICA_TERMINAL_MESTRE, not DatabaseModel.IsMasterTerminal as the constructor does.
        /// </summary>
        public bool checkService()
        {
            bool checkService = false;

            try
            {
                using (var service = BeltaroActivator.CreateInstance<OmniClient>())
                {
                    if (!Parameter.GetParameter<bool>("INDICA_TERMINAL_MESTRE"))
                    {
                        // Fills in POS credentials only where the activated client has none,
                        // keeping any it already carries.
                        if (service.UserName.IsNullOrEmpty())
                        {
                            service.UserName = Parameter.GetParameter<string>("UX_POS_USUARIO");
                        }
                        if (service.Password.IsNullOrEmpty())
                        {
                            service.Password = Parameter.GetParameter<string>("UX_POS_SENHA");
                        }

                        if (!Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                        {
                            // Tries UX_SERVICE_BUS first and, if that ping fails, UX_PRIMARY_BUS;
                            // the first bus that answers becomes this client's ServiceBusAddress.
                            // If neither answers, the address is left unchanged and false is
                            // returned.
                            service.ServiceBusAddress = Parameter.GetParameter<string>("UX_SERVICE_BUS");

                            checkService = service.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;

                            if (checkService)
                            {
                                this.ServiceBusAddress = service.ServiceBusAddress;
                            }

                            if (!checkService)
                            {
                                service.ServiceBusAddress = Parameter.GetParameter<string>("UX_PRIMARY_BUS");
                                checkService = service.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;
                                if (checkService)
                                {
                                    this.ServiceBusAddress = service.ServiceBusAddress;
                                }
                            }
                        }
                        else
                        {
                            // In loyalty mode on a non-master terminal, the addresses are set as
                            // in the parameterless constructor and true is returned without any
                            // ping.
                            this.ServiceBusAddress = Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");
                            this.AuthenticationAddress = Parameter.GetParameter<string>("UX_PRIMARY_BUS");
                            return true;
                        }
                    }
                    else
                    {
                        // On the master terminal the address is never changed: without loyalty,
                        // the activated client's own address is pinged, and with loyalty the
                        // service is taken as available.
                        if (!Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                        {
                            checkService = service.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;
                        }
                        else
                        {
                            checkService = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, null));
                return false;
            }


            return checkService;
        }


    }
}
