/*
 * Exposes the credit web service as one method per operation. Each method posts its input object
 * to a fixed route under api/CreditWebAPI and returns the reply as the matching Out type, with the
 * address and credentials handed to the base class. The request types imply an order of calls:
 * QueryPlans yields a ConsultProtocol and plan ids that RequestContract takes, and RequestContract
 * yields the IdContract that QueryReceipts and RequestPayments take.
 */
namespace Beltaro.OmniPOS.ServiceClient.Credit
{
    public class CreditWebAPI : ClientApiController
    {
        /// <summary>
        /// The four settings go straight to the base constructor, with null as its fifth argument;
        /// nothing is checked here.
        /// </summary>
        public CreditWebAPI(string serviceBusAddress, string userName, string password, string appId)
        : base(serviceBusAddress, userName, password, appId, null) { }

        public QueryPlansOut QueryPlans(QueryPlansIn input)
        {
            // Each method returns PostAsync's value as the Out type itself rather than a task, so
            // the caller has the reply when the method returns. The route string, not the method
            // name, decides which operation is called.
            return PostAsync<QueryPlansOut>("api/CreditWebAPI/QueryPlans", input);
        }

        public RequestContractOut RequestContract(RequestContractIn input)
        {
            return PostAsync<RequestContractOut>("api/CreditWebAPI/RequestContract", input);
        }

        public ConfirmContractOut ConfirmContract(ConfirmContractIn input)
        {
            return PostAsync<ConfirmContractOut>("api/CreditWebAPI/ConfirmContract", input);
        }

        public CancelContractOut CancelContract(CancelContractIn input)
        {
            return PostAsync<CancelContractOut>("api/CreditWebAPI/CancelContract", input);
        }

        public QueryContractsOut QueryContracts(QueryContractsIn input)
        {
            return PostAsync<QueryContractsOut>("api/CreditWebAPI/QueryContracts", input);
        }

        public RequestPaymentsOut RequestPayments(RequestPaymentsIn input)
        {
            return PostAsync<RequestPaymentsOut>("api/CreditWebAPI/RequestPayments", input);
        }

        public ConfirmPaymentsOut ConfirmPayments(ConfirmPaymentsIn input)
        {
            return PostAsync<ConfirmPaymentsOut>("api/CreditWebAPI/ConfirmPayments", input);
        }

        public CancelPaymentsOut CancelPayments(CancelPaymentsIn input)
        {
            return PostAsync<CancelPaymentsOut>("api/CreditWebAPI/CancelPayments", input);
        }

        public QueryCreditsOut QueryCredits(QueryCreditsIn input)
        {
            return PostAsync<QueryCreditsOut>("api/CreditWebAPI/QueryCredits", input);
        }

        public QueryReceiptsOut QueryReceipts(QueryReceiptsIn input)
        {
            return PostAsync<QueryReceiptsOut>("api/CreditWebAPI/QueryReceipts", input);
        }

    }

}
