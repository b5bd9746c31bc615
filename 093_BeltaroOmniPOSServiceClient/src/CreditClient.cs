/*
 * Exposes credit operations for plans, contracts, payments, credits and receipts to COM callers by
 * forwarding each request to a CreditWebAPI built from the connection settings held by ClientBase.
 * Every public method follows one pattern: create a fresh CreditWebAPI from ServiceBusAddress,
 * UserName, Password and AppId, pass the input through unchanged, and return its result. Any
 * exception is caught and written to Logging as a ServiceWorkerError together with the input, and
 * the method then returns null. Callers learn of a failure only by checking for null.
 */
using Beltaro.OmniPOS.ServiceClient.Credit;
using System;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// AutoDual generates a dual class interface for COM clients, so the public methods below can
    /// be called both late-bound through IDispatch and early-bound. Its layout follows member
    /// order, so reordering or inserting public members changes the interface those clients see.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CreditClient : ClientBase
    {
        /// <summary>
        /// Leaves the connection settings to the parameterless base constructor; the methods read
        /// them from the inherited properties each time they are called.
        /// </summary>
        public CreditClient() : base()
        {
        }

        /// <summary>
        /// Hands the service bus address and credentials to ClientBase; the methods read them back
        /// through ServiceBusAddress, UserName, Password and AppId.
        /// </summary>
        public CreditClient(String serviceBusAddress, String userName, String password, String appId) : base(serviceBusAddress, userName, password, appId)
        {
        }

        public QueryPlansOut QueryPlans(QueryPlansIn input)
        {
            try
            {
                // A new CreditWebAPI is built on every call, so each request uses the current
                // values of the inherited connection properties.
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.QueryPlans(input);
            }
            catch (Exception ex)
            {
                // The exception is swallowed here and not rethrown; the input lambda lets the log
                // record the request that failed.
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                // Null is the only failure signal: a service error in QueryPlans yields null, not
                // an empty QueryPlansOut.
                return null;
            }
        }

        /// <summary>
        /// Same create, delegate and log pattern as QueryPlans, returning null on any exception.
        /// </summary>
        public RequestContractOut RequestContract(RequestContractIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.RequestContract(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        public ConfirmContractOut ConfirmContract(ConfirmContractIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.ConfirmContract(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        public CancelContractOut CancelContract(CancelContractIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.CancelContract(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        public QueryContractsOut QueryContracts(QueryContractsIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.QueryContracts(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        /// <summary>
        /// Like the other pass-through methods, it neither validates the input nor alters the
        /// response.
        /// </summary>
        public RequestPaymentsOut RequestPayments(RequestPaymentsIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.RequestPayments(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        public ConfirmPaymentsOut ConfirmPayments(ConfirmPaymentsIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.ConfirmPayments(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        public CancelPaymentsOut CancelPayments(CancelPaymentsIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.CancelPayments(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        public QueryCreditsOut QueryCredits(QueryCreditsIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.QueryCredits(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }

        /// <summary>
        /// Last of the pass-through methods; a failed call is logged with its input and surfaces as
        /// null.
        /// </summary>
        public QueryReceiptsOut QueryReceipts(QueryReceiptsIn input)
        {
            try
            {
                CreditWebAPI creditWebAPI = new CreditWebAPI(ServiceBusAddress, UserName, Password, AppId);
                return creditWebAPI.QueryReceipts(input);
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => input));
                return null;
            }
        }
    }
}
