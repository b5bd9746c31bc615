/*
 * Runs CrmPfj customer lookups and submissions through a CrmPfjWebAPI built fresh on each call
 * from this client's bus address, authentication address and credentials, and checks whether the
 * service can be reached with a ping. The parameterless constructor reads ENSEMBLE_FIDELIDADE
 * once. When it is set, IsLoyalty makes EnumCustomer and GetCustomer turn away calls with no
 * employee id before any request is made. EnumCustomer, GetCustomer and SubmitCustomer set
 * ThrowTimeout to true before calling. Each method turns an exception into a failed result with
 * messages and a log entry, then rethrows or rewrites cancellation and aggregate errors, depending
 * on the method. CrmPfjResultEx wraps results with counts and one-based accessors.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Base;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.Services;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CustomerClient : ClientBase
    {
        /// <summary>
        /// Only the parameterless constructor sets this. When true, EnumCustomer and GetCustomer
        /// return a failure without calling the service when IsNullOrEmpty holds for their employee
        /// id argument.
        /// </summary>
        bool IsLoyalty = false;
        /// <summary>
        /// Delay in milliseconds before the service call in EnumCustomer, GetCustomer and
        /// CheckService. A null or non-positive value skips the wait, because a lifted comparison
        /// with null is false.
        /// </summary>
        private int? delayParaTestes;

        /// <summary>
        /// With ENSEMBLE_FIDELIDADE set, the service bus comes from ENSEMBLE_URL_SERVICOS, and
        /// authentication uses UX_SERVICE_BUS on the master terminal or UX_PRIMARY_BUS elsewhere.
        /// Otherwise the addresses keep what the base constructor set.
        /// </summary>
        public CustomerClient()
        {
            if(Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
            {
                IsLoyalty = true;
                ServiceBusAddress = Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");

                if(DatabaseModel.IsMasterTerminal)
                    AuthenticationAddress = Parameter.GetParameter<string>("UX_SERVICE_BUS");
                else
                    AuthenticationAddress = Parameter.GetParameter<string>("UX_PRIMARY_BUS");
            }
        }

        /// <summary>
        /// Leaves IsLoyalty false, so the employee id check never applies to instances built this
        /// way.
        /// </summary>
        public CustomerClient(string serviceBusAddress, string userName, string password, string appId , string authenticationAddress = null) : base(serviceBusAddress, userName, password, appId, authenticationAddress)
        {
        }

        /// <summary>
        /// Hidden from COM; EnumCustomerEx is the COM-visible variant. A failure that the service
        /// reports is returned unchanged; only thrown exceptions are converted here.
        /// </summary>
        [ComVisible(false)]
        public CrmPfjResult EnumCustomer(int networkId, int? nameType = null, string customerId = null, string customerName = null,
                                         string customerPhone = null, string customerMobile = null, string customerRg = null,
                                         string flagCode = "", string storeCode = "", string employeeId = "")
        {
            CrmPfjResult result = new CrmPfjResult();

            if (IsLoyalty && employeeId.IsNullOrEmpty())
            {
                result.Resultado = false;
                result.MensagemErro = new List<string> { "CPF do operador não informado." };
                return result;
            }

            // Set before the call so that the catch below can rethrow cancellations. It is not
            // reset afterwards, so a later SubmitCustomerEx on this instance also sees true.
            ThrowTimeout = true;

            try
            {
                if (delayParaTestes > 0) Task.Delay(delayParaTestes.Value).Wait();
                
                CrmPfjWebAPI crmPfjWebApi = new CrmPfjWebAPI(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                result = crmPfjWebApi.EnumCrmPfj(networkId, nameType, customerId, customerName, customerPhone, customerMobile, customerRg, flagCode, storeCode, employeeId);

                if (!result.Resultado)
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Only this catch sets NotResult, which marks that no service answer was obtained,
                // unlike a failure the service reported.
                result.NotResult = true;
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(() => result, () => nameType, () => customerId, () => customerName, () => customerPhone, () => customerMobile, () => customerRg, () => flagCode, () => storeCode, () => employeeId), databaseLoggin: EnableLogDatabase);
                // A TaskCanceledException, either directly or as the inner exception, escapes to
                // the caller after logging. Every other exception comes back as the failed result.
                if (ThrowTimeout)
                {
                    if (ex is System.Threading.Tasks.TaskCanceledException || (ex.InnerException != null && ex.InnerException is System.Threading.Tasks.TaskCanceledException))
                        throw;
                }
            }

            return result;
        }

        /// <summary>
        /// nameType defaults to 1, not null. flagCode, storeCode and employeeId stay at
        /// EnumCustomer's empty-string defaults. The result is copied into a CrmPfjResultEx through
        /// CopyPropertiesFrom, and a rethrown cancellation passes through uncaught.
        /// </summary>
        public CrmPfjResultEx EnumCustomerEx(int networkId, int nameType = 1, string customerId = null, string customerName = null,
                                             string customerPhone = null, string customerMobile = null, string customerRg = null)
        {
            CrmPfjResultEx result = new CrmPfjResultEx();
            result.CopyPropertiesFrom(EnumCustomer(networkId, nameType, customerId, customerName, customerPhone, customerMobile, customerRg));

            return result;
        }

        #region CrmPfjGet

        /// <summary>
        /// Applies the same IsLoyalty check as EnumCustomer, using cpfFuncionario as the employee
        /// id. Its catch never rethrows, so failures always come back in the result.
        /// </summary>
        public CrmPfjResult GetCustomer(int idCrmPfj, string codBandeiraRede, string codigoLoja, string cpfFuncionario)
        {
            CrmPfjResult result = new CrmPfjResult();

            if (IsLoyalty && cpfFuncionario.IsNullOrEmpty())
            {
                result.Resultado = false;
                result.MensagemErro = new List<string> { "CPF do operador não informado." };
                return result;
            }

            ThrowTimeout = true;

            try
            {
                CrmPfjWebAPI crmPfjWebAPI = new CrmPfjWebAPI(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);

                    if (delayParaTestes > 0) Task.Delay(delayParaTestes.Value).Wait();
                    result = crmPfjWebAPI.GetCrmPfj(idCrmPfj, codBandeiraRede, codigoLoja, cpfFuncionario);
                
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(() => idCrmPfj, () => codBandeiraRede, () => codigoLoja, () => cpfFuncionario), databaseLoggin: EnableLogDatabase);
                // Because && binds tighter than ||, an AggregateException takes this branch
                // whatever ThrowTimeout holds, while a cancellation also needs ThrowTimeout.
                // Either way the detailed messages are replaced by one fixed service-unavailable
                // message.
                if (ThrowTimeout && (ex is System.Threading.Tasks.TaskCanceledException || (ex.InnerException != null && ex.InnerException is System.Threading.Tasks.TaskCanceledException)) || ex is AggregateException)
                    {
                    result.MensagemErro.Clear();
                    result.MensagemErro.Add("Não é possível consultar a venda, serviço indisponível.");
                }
            }

            return result;
        }

        #endregion CrmPfjGet

        /// <summary>
        /// Hidden from COM. Only the first list entry gets its marketing fields overwritten before
        /// sending. An empty list makes FirstOrDefault return null, and the resulting exception is
        /// caught and returned as a failure.
        /// </summary>
        [ComVisible(false)]
        public CrmPfjResult SubmitCustomer(List<CrmPfj> customers)
        {
            CrmPfjResult result = new CrmPfjResult();

            ThrowTimeout = true;
            try
            {
                CrmPfjWebAPI crmPfjWebAPI = new CrmPfjWebAPI(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                crmPfjWebAPI.ThrowTimeout = ThrowTimeout;

                //validacao temporaria incluida no client pq o serviço não envia o valor default.
                customers.FirstOrDefault().caracteristicaMarketing = "Não Denifido";
                customers.FirstOrDefault().valorMarketing = 0;

                result = crmPfjWebAPI.SubmitCrmPfj(customers);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(() => customers), databaseLoggin: EnableLogDatabase);
                // As in GetCustomer, an AggregateException matches whatever ThrowTimeout holds.
                // Here a matching exception is rethrown after the result is filled and the call
                // logged.
                if (ThrowTimeout && (ex is System.Threading.Tasks.TaskCanceledException || (ex.InnerException != null && ex.InnerException is System.Threading.Tasks.TaskCanceledException)) || ex is AggregateException)
                    throw;
            }

            return result;
        }
        
        /// <summary>
        /// COM-visible single-record form of SubmitCustomer. It wraps the one CrmPfj in a list and
        /// sends it without the marketing-field overwrite and without setting ThrowTimeout, so the
        /// rethrow check uses whatever value the flag already holds.
        /// </summary>
        public CrmPfjResultEx SubmitCustomerEx(CrmPfj customers)
        {
            CrmPfjResultEx result = new CrmPfjResultEx();

            try
            {
                CrmPfjWebAPI crmPfjWebAPI = new CrmPfjWebAPI(ServiceBusAddress, UserName, Password, AppId, AuthenticationAddress);
                CrmPfjResult service = crmPfjWebAPI.SubmitCrmPfj(new List<CrmPfj>() { customers });
                result.CopyPropertiesFrom(service);
                result.Resultado = service.Resultado;
                result.MensagemErro = service.MensagemErro;
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.BusinessException, ex, methodParameters: new ParameterHashLog(() => customers), databaseLoggin: EnableLogDatabase);
                if (ThrowTimeout && (ex is System.Threading.Tasks.TaskCanceledException || (ex.InnerException != null && ex.InnerException is System.Threading.Tasks.TaskCanceledException)) || ex is AggregateException)
                    throw;
            }

            return result;
        }
        
        /// <summary>
        /// Hidden from COM. The ping client is built from this instance's address and credentials
        /// only when both ENSEMBLE_FIDELIDADE and ENSEMBLE_VALIDAR_SERVICO are set; otherwise the
        /// activator supplies a default one.
        /// </summary>
        [ComVisible(false)]
        public bool CheckService()
        {
            bool accessible = false;
            try
            {
                OmniClient client = null;

                if (Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE") && Parameter.GetParameter<bool>("ENSEMBLE_VALIDAR_SERVICO"))
                {
                    client = new OmniClient(ServiceBusAddress, UserName, Password, AppId);
                }
                else
                {
                    client = BeltaroActivator.CreateInstance<OmniClient>();
                }

                if (delayParaTestes > 0) Task.Delay(delayParaTestes.Value).Wait();
                using (client)
                {
                    // The ping task is waited on synchronously. A returned DateTime.MinValue
                    // counts as unreachable, and any exception, including one wrapped by .Result,
                    // is logged and reported as false.
                    accessible = client.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.BusinessException, ex, databaseLoggin: EnableLogDatabase);
                return false;
            }
            return accessible;
        }

        /// <summary>
        /// Verifica se consegue consumir um serviço da Omni Plus
        /// </summary>
        public bool checkService()
        {
            // Unlike CheckService, this may rewrite ServiceBusAddress and AuthenticationAddress on
            // this instance. Example: on a non-master terminal without ENSEMBLE_FIDELIDADE, if
            // pinging UX_SERVICE_BUS returns DateTime.MinValue but UX_PRIMARY_BUS answers,
            // ServiceBusAddress ends up as the UX_PRIMARY_BUS value.
            bool accessible = false;
            try
            {
                using (OmniClient client = BeltaroActivator.CreateInstance<OmniClient>())
                {
                    // Master status here comes from INDICA_TERMINAL_MESTRE, not from
                    // DatabaseModel.IsMasterTerminal as in the constructor.
                    if (!Parameter.GetParameter<bool>("INDICA_TERMINAL_MESTRE"))
                    {
                        // Blank credentials on the activated client are filled from UX_POS_USUARIO
                        // and UX_POS_SENHA before any ping; values already present are kept.
                        if (client.UserName.IsNullOrEmpty())
                            client.UserName = Parameter.GetParameter<string>("UX_POS_USUARIO");

                        if (client.Password.IsNullOrEmpty())
                            client.Password = Parameter.GetParameter<string>("UX_POS_SENHA");

                        if (!Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                        {
                            client.ServiceBusAddress = Parameter.GetParameter<string>("UX_SERVICE_BUS");
                            accessible = client.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;

                            if (accessible)
                                ServiceBusAddress = client.ServiceBusAddress;

                            if (!accessible)
                            {
                                client.ServiceBusAddress = Parameter.GetParameter<string>("UX_PRIMARY_BUS");
                                accessible = client.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;

                                if (accessible)
                                {
                                    ServiceBusAddress = client.ServiceBusAddress;
                                }
                            }
                        }
                        else
                        {
                            // On a non-master terminal with ENSEMBLE_FIDELIDADE, the addresses
                            // come from parameters and true is returned without any ping.
                            ServiceBusAddress = Parameter.GetParameter<string>("ENSEMBLE_URL_SERVICOS");
                            AuthenticationAddress = Parameter.GetParameter<string>("UX_PRIMARY_BUS");

                            return true;
                        }
                    }

                    else if (!Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                    {
                        // A master terminal pings with the activated client's own address and
                        // leaves this instance's addresses untouched.
                        accessible = client.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue;
                    }
                    else
                    {
                        // Master terminal with ENSEMBLE_FIDELIDADE: reachability is assumed
                        // without a ping.
                        accessible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.BusinessException, ex, databaseLoggin: EnableLogDatabase);
                return false;
            }
            return accessible;
        }

    }

    /// <summary>
    /// The constructor creates an empty CrmPfjList so that CrmPfjResultCount and AddCrmPfj work on
    /// a fresh instance.
    /// </summary>
    public class CrmPfjResultEx : CrmPfjResult
    {
        public CrmPfjResultEx()
        {
            CrmPfjList = new List<CrmPfj>();
        }

        /// <summary>
        /// Returns 0 instead of throwing when MensagemErro is null.
        /// </summary>
        public int MensagemErroCount
        {
            get
            {
                if (MensagemErro != null)
                    return MensagemErro.Count;

                return 0;
            }
        }

        /// <summary>
        /// One-based: GetMensagemErro(1) returns MensagemErro[0], and index 0 or an index above the
        /// count throws from the list indexer.
        /// </summary>
        public string GetMensagemErro(int index) => MensagemErro[index - 1];

        public int CrmPfjResultCount => CrmPfjList.Count;

        public bool AddCrmPfj(CrmPfj customer)
        {
            CrmPfjList.Add(customer);
            return true;
        }

        /// <summary>
        /// One-based like GetMensagemErro: GetCrmPfj(2) returns CrmPfjList[1].
        /// </summary>
        public CrmPfj GetCrmPfj(int index) => CrmPfjList[index - 1];
    }
}
