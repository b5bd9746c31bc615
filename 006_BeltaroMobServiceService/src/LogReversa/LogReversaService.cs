/*
 * Calls the LogReversa REST API for participant balance, registration, score residue list,
 * credits, rewards and debits, each through JsonRestApi. Every public operation first calls
 * StoreAuthentication, which requests an operator token only when the cached one has expired. The
 * token, its expiry and the bearer header live in static fields shared by all instances. Each
 * operation then sends a GET or POST to an address built from the operational base URL and returns
 * what JsonRestApi returns, except ScoreResidueList, which deserializes it. OperationsCredit and
 * OperationsDebit reshape their input into the request body before posting.
 */
using Beltaro.MobHelper;
using Beltaro.MobService.Model.LogReversa;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.POSConector.BM;

namespace Beltaro.MobService.Service.LogReversa
{
    public class LogReversaService : ILogReversa
    {
        /// <summary>
        /// Static, so the token and the fields below are shared by every instance in the process;
        /// only StoreAuthentication writes them.
        /// </summary>
        static string _Token = "";
        /// <summary>
        /// Starts at the moment the type is initialized, so the first StoreAuthentication call
        /// finds it already reached and requests a token.
        /// </summary>
        static DateTime _expiresOn = DateTime.Now;

        /// <summary>
        /// Read once at type initialization, so a later change to
        /// ContextStartEvents._LogReversaUrlOper is not seen here.
        /// </summary>
        static string _Url = ContextStartEvents._LogReversaUrlOper;
        /// <summary>
        /// Stays null until the first successful authentication; every operation passes it as its
        /// request headers.
        /// </summary>
        static List<KeyValuePair<string, string>> _Header;

        /// <summary>
        /// Método responsável por autorizar acesso a API LogReversa
        /// </summary>
        public void StoreAuthentication()
        {
            try
            {
                // Refreshes only when the stored expiry is now or earlier; otherwise the cached
                // header is reused and no authentication call is made.
                if (_expiresOn <= DateTime.Now)
                {
                    var header = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("X-Consumer-Id", ContextStartEvents._LogReversaXConsumerID)
                    };

                    var vlog = new
                    {
                        consumerToken = ContextStartEvents._LogReversaConsumerToken,
                        operatorId = ContextStartEvents._LogReversaOperatorID,
                        authToken = ContextStartEvents._LogReversaAuthToken
                    };

                    //Url de autorização
                    var uri = $"{ContextStartEvents._LogReversaUrlAuth}/tokens/operator";
                    

                    JsonRestApi api = new JsonRestApi();
                    // Authentication sends the consumer id header and the credentials body instead
                    // of the bearer header, since no token exists yet.
                    string result = api.Post(uri, vlog, header, 120000, "application/json");
                    // On an empty response nothing is stored, so the expiry stays in the past and
                    // the next operation tries again.
                    if (!string.IsNullOrEmpty(result))
                    {
                        JObject json = JObject.Parse(result);
                        _Token = json["token"].ToString();
                        _expiresOn = DateTime.Parse(json["expiresOn"].ToString());

                        _Header = new List<KeyValuePair<string, string>>
                        {
                            new KeyValuePair<string, string>("Authorization","Bearer " + _Token)
                        };
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a failed token request or a response without token or
                // expiresOn reaches the calling operation.
                throw;
            }
        }

        /// <summary>
        /// Método responsável pela consulta de saldo de creditos e ixrano do participante/cliente na API de LogReversa 
        /// </summary>
        /// <returns></returns>
        public dynamic ParticipantsBalance(string data)
        {
            //Método responsável pela autorização
            StoreAuthentication();

            var uri = $"{_Url}/participants/balance/{data}";
            JsonRestApi api = new JsonRestApi();
            var result = api.Get(uri, _Header, 120000, "application/json");
            return result;
        }

        /// <summary>
        /// Método responsável pelo cadastro do participante/cliente na API de LogReversa 
        /// </summary>
        /// <returns></returns>
        public dynamic ParticipantsRegister(dynamic data)
        {
            //Método responsável pela autorização
            StoreAuthentication();

            var uri = $"{_Url}/participants";
            JsonRestApi api = new JsonRestApi();
            var result = api.Post(uri, data, _Header, 120000);
            return result;
        }

        /// <summary>
        /// Método responsável por retornar a lista de resíduos pontuáveis  
        /// </summary>
        /// <returns></returns>
        public dynamic ScoreResidueList()
        {
            StoreAuthentication();
            List<ScoreResidues> values = new List<ScoreResidues>();

            var uri = $"{_Url}/scoreResidues/list";
            JsonRestApi api = new JsonRestApi();
            var result = api.Get(uri, _Header, 120000, "application/json");
            // An empty response returns the empty list created above rather than null.
            if (!string.IsNullOrEmpty(result))
            {
                values = JsonConvert.DeserializeObject<List<ScoreResidues>>(result);
            }
            return values;
        }

        /// <summary>
        /// Método responsável por creditar ixrano ao cliente  
        /// </summary>
        /// <returns></returns>
        public dynamic OperationsCredit(dynamic data, string accountId)
        {
            StoreAuthentication();
            // Round-trips the dynamic input through its string form so it can be read as a list of
            // ScoreResidues.
            List<ScoreResidues> values = JsonConvert.DeserializeObject<List<ScoreResidues>>(Convert.ToString(data));
            // Only items with a positive quantity are credited, and the same filter both sizes the
            // array here and feeds the loop, so index stays within its length. Example: quantities
            // 3, 0 and 2 give a count of 2 and creditItems holding amounts 3 and 2 in input order.
            int CreditItemsCount = values.Where(x => x.quantity > 0).Count();
            int index = 0;

            //inicia quantidade de contagem de credito para saída na LogReversa
            OperationsCredit LogReversa = new OperationsCredit();
            LogReversa.accountId = accountId;
            LogReversa.creditItems = new CreditItem[CreditItemsCount];

            foreach (ScoreResidues item in values.Where(x => x.quantity > 0).ToList())
            {
                var CreditItem = new CreditItem();
                CreditItem.scoreId = item.scoreId;
                CreditItem.amount = item.quantity;

                LogReversa.creditItems[index] = CreditItem;
                index = index + 1;
            }

            var uri = $"{_Url}/operations/credit";
            JsonRestApi api = new JsonRestApi();
            var result = api.Post(uri, LogReversa, _Header, 120000, "application/json");
            return result;
        }

        /// <summary>
        /// Método responsável por retornar a lista de recompensas  
        /// </summary>
        /// <returns></returns>
        public dynamic RewardsList(string data)
        {
            StoreAuthentication();

            var uri = $"{_Url}/rewards/list/{data}";
            JsonRestApi api = new JsonRestApi();
            var result = api.Get(uri, _Header, 120000, "application/json");
            return result;
        }

        /// <summary>
        /// Método responsável por debitar creditos do cliente  
        /// </summary>
        /// <returns></returns>
        public dynamic OperationsDebit(dynamic data, string accountId)
        {
            StoreAuthentication();

            // Wraps the single reward in a one-element rewards array next to the account id.
            var value = new
            {
                accountId = accountId,
                rewards = new dynamic[] { data }
            };

            var uri = $"{_Url}/operations/debit";
            JsonRestApi api = new JsonRestApi();
            var result = api.Post(uri, value, _Header, 120000, "application/json");
            return result;
        }
    }
}
