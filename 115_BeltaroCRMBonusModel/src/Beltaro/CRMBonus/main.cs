/*
 * Wraps a bonus service's JSON HTTP API in one stateful client. Callers set partnername, the two
 * base URLs and the credentials, then call the operation methods; each one builds a request
 * object, POSTs it through JsonRestApi and turns the reply into a response model. Authentication
 * and Refresh store the returned token and work out its deadline. Every operation method checks
 * that state first, logs in again with username and password when needed, and sends the token as a
 * Bearer header. Each call overwrites the shared Headers, JsonRequest and JsonReturn, so they
 * always describe the latest request.
 */
using System;
using System.Collections.Generic;
using Beltaro.CRMBonus.Model.Response;
using Beltaro.CRMBonus.Model.Request;
using Beltaro.CRMBonus.Controller;
using Newtonsoft.Json;
using System.Linq;
using Newtonsoft.Json.Serialization;
using System.Reflection;

namespace Beltaro.CRMBonus
{
    /// <summary>
    /// Keeps the token and the last request and reply between calls, so all methods on one instance
    /// share a single session.
    /// </summary>
    public class Main
    {
        /// <summary>
        /// Nome do Parceiro no servidor
        /// </summary>
        public  string partnername { get; set; }
        /// <summary>
        /// Endereço URL para Autenticação
        /// </summary>
        public  string UrlAuth { get; set; }
        /// <summary>
        /// Endereço URL para Operação
        /// </summary>
        public  string UrlOper { get; set; }
        /// <summary>
        /// Login do Parceiro no Servidor
        /// usuário deverá estar ligado ao Parceiro em questão
        /// </summary>
        public string username { get; set; }
        /// <summary>
        /// Senha do Parceiro no servidor
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// Resultado do método Autenticação, mantém OS dados quando da autenticação com sucesso
        /// </summary>
        public authResp AccessToken { get; private set; }
        /// <summary>
        /// Mantém o Json que é enviado para a requisição, disponível em QUALQUER PONTO do processo
        /// </summary>
        public string JsonRequest { get; private set; }
        /// <summary>
        /// Mantém o Json de retorno em QUALQUER PONTO do processo
        /// </summary>
        public string JsonReturn { get; private set; }

        /// <summary>
        /// Holds the message of the last non-WebException caught by any method. The constructor
        /// sets it to null and no later call clears it, so it can still hold a message from an
        /// earlier call.
        /// </summary>
        public string MsgError { get; private set; }

        /// <summary>
        /// Every request replaces this list before posting. Authentication and the operation
        /// methods send System-Name, the operations also send Authorization, and Refresh sends
        /// User-Agent instead.
        /// </summary>
        private List<KeyValuePair<string, string>> Headers;

        /// <summary>
        /// Tempo de timeout em milisegundos, o valor padrão é de 120.000 mseg ou 2 minutos
        /// </summary>
        private int Timeout { get; set; }

        /// <summary>
        /// Moment at which the current access token stops being valid, set on each successful login
        /// or refresh.
        /// </summary>
        private DateTime AccessTokenExpiry;

        /// <summary>
        /// Sets the defaults that the token check relies on. An access_token_expires_in of 0 makes
        /// the first operation call log in, and AccessTokenExpiry stays at DateTime.MinValue until
        /// a login succeeds.
        /// </summary>
        public Main()
        {
            Timeout = 120000;
            MsgError = null;
            JsonRequest = "";
            JsonReturn = "";
            AccessToken = new authResp() { access_token_expires_in = 0, refresh_token_expires_in = 0, error = "" };
        }

        /// <summary>
        /// Resultado True: Autenticação realizada com sucesso e foi recebido TOKEN
        /// Resultado False: Ocorreu alguma falha na autenticação
        /// </summary>
        /// <param name="user">Usuário do sistema</param>
        /// <param name="pass">Senha de acesso ao sistema</param>
        /// <returns>Retorna se foi autenticado ou não</returns>
        public bool Authentication(string user, string pass)
        {
            // Stays false unless a non-empty body comes back and deserializes without throwing.
            // The body's content is not otherwise checked, so a reply without access_token still
            // gives true.
            bool retorno = false;

            try
            {
                Auth Autenticar = new Auth
                {
                    password = pass,
                    username = user
                };


                // Login sends only the System-Name header, because no token exists yet for an
                // Authorization header.
                Headers = new List<KeyValuePair<string, string>>();
                Headers.Add(new KeyValuePair<string, string>("System-Name", partnername));



                // UrlAuth is used as given, so a value that ends in a slash produces a path with
                // //auth.
                string postData = string.Format("{0}/auth", UrlAuth);

                // Serialized before the POST so JsonRequest holds the outgoing body even when Post
                // throws. Post receives the object itself, not this string.
                JsonRequest = JsonConvert.SerializeObject(Autenticar);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, Autenticar, Headers, Timeout, "application/json", false);

                // Stored before parsing so the raw reply can be inspected when deserialization
                // fails. If Post returns null, ToString throws here and the general catch records
                // it.
                JsonReturn = json_return.ToString();

                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    AccessToken = JsonConvert.DeserializeObject<authResp>(JsonReturn);
                    // The deadline is measured from when this line runs, not from a server clock.
                    // For example, expires_in 1800 gives a deadline 30 minutes from now, and 0
                    // gives a deadline equal to now.
                    AccessTokenExpiry = DateTime.UtcNow.AddSeconds(AccessToken.access_token_expires_in);
                    retorno = true;
                }


            }
            catch (System.Net.WebException ex)
            {
                // Replacing the token with a zero-lifetime one makes the next operation call log
                // in again; the old access and refresh tokens are discarded.
                AccessToken = new authResp() { access_token_expires_in = 0, refresh_token_expires_in = 0, error = "" };
                var Tools = new GenericTools();
                // GenericTools.MessageError turns the exception into an object with message and
                // status. Only message is kept, in AccessToken.error.
                var erro_API = Tools.MessageError(ex);
                AccessToken.error = erro_API.message;


            }
            catch (Exception ex)
            {
                // AccessToken is left as it was, so a parse failure keeps the previous token while
                // the method returns false.
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }


        /// <summary>
        /// Renova o token de acesso
        /// </summary>
        /// <param name="_token">token</param>
        /// <returns></returns>
        public bool Refresh(string _token)
        {
            // Follows the same rule as Authentication: the result is true only for a non-empty
            // body that parses.
            bool retorno = false;

            try
            {
                // Only the refresh token goes in the body; username and password are not sent.
                Refresh refresh = new Refresh
                {
                    refresh_token = _token
                };

                // Refresh identifies the partner with User-Agent rather than System-Name.
                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("User-Agent", partnername)

                };

                string postData = string.Format("{0}/auth/refresh", UrlAuth);

                JsonRequest = JsonConvert.SerializeObject(refresh);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, refresh, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    AccessToken = JsonConvert.DeserializeObject<authResp>(JsonReturn);
                    // A successful refresh restarts the deadline, so later operation calls reuse
                    // the new token unless its lifetime is 0 or above 3600 seconds.
                    AccessTokenExpiry = DateTime.UtcNow.AddSeconds(AccessToken.access_token_expires_in);
                    retorno = true;
                }

            }
            catch (System.Net.WebException ex)
            {
                // Uses the same reset as Authentication, so a failed refresh also forces a full
                // login on the next operation call.
                AccessToken = new authResp() { access_token_expires_in = 0, refresh_token_expires_in = 0, error = "" };
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                AccessToken.error = erro_API.message;


            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }


        /// <summary>
        /// Posts the CPF in a Verify body to UrlOper/user/verify. It returns the parsed VerifResp;
        /// a VerifResp with only message and status when the HTTP call fails; or null when the body
        /// is empty or any other exception occurs, in which case MsgError holds the reason.
        /// </summary>
        public VerifResp Verify(string _cpf)
        {
            VerifResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    // Logs in again when the stored lifetime is 0 (no login yet, or the last one
                    // failed), above 3600 seconds, or past its deadline. For example, expires_in
                    // 1800 reuses the token until 30 minutes after login, while expires_in 7200
                    // logs in before every call. The bool result is not checked, so the request
                    // goes out with whatever AccessToken holds afterwards.
                    Authentication(username, password);
                }


                // Built after the login check so the Authorization header carries any token that
                // check has just obtained.
                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };

                var _Validate = new Verify
                {
                    cpf = _cpf
                };

                string postData = string.Format("{0}/user/verify", UrlOper);

                JsonRequest = JsonConvert.SerializeObject(_Validate);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, _Validate, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<VerifResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                // Created here so callers get a status and message instead of null; Data stays
                // null.
                retorno = new VerifResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.message = erro_API.message;
                retorno.status = erro_API.status;
            }
            catch (Exception ex)
            {
                // retorno is null at this point because it is assigned only after a successful
                // parse, so the method returns null.
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Sends the caller's Send object unchanged to /pin/send and parses a DataPinResp. The
        /// token check, the error result and the null cases work as in Verify.
        /// </summary>
        public DataPinResp Pin(Beltaro.CRMBonus.Model.Request.Send cliente)
        {
            DataPinResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }



                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };



                string postData = string.Format("{0}/pin/send", UrlOper);

                JsonRequest = JsonConvert.SerializeObject(cliente);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, cliente, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<DataPinResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new DataPinResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.Message = erro_API.message;
                retorno.Status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Posts a Validate that sets only User_id to /pin/resend and parses the reply as a
        /// DataPinResp, just as Pin does.
        /// </summary>
        public DataPinResp Resend(string user_id)
        {
            DataPinResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }

                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };

                // The other Validate members keep their defaults; whether they appear in the JSON
                // depends on how Validate is serialized.
                var _Validate = new Validate
                {
                    User_id = user_id
                };

                string postData = string.Format("{0}/pin/resend", UrlOper);

                JsonRequest = JsonConvert.SerializeObject(_Validate);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, _Validate, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<DataPinResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new DataPinResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.Message = erro_API.message;
                retorno.Status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Posts the PIN and user_id together to /pin/validate. The returned PinResp has a Data of
        /// the same DataResp shape that DataPinResp uses.
        /// </summary>
        public PinResp ValidatePin(string pin, string user_id)
        {
            PinResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }

                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };

                var _Validate = new Validate
                {
                    Pin = pin,
                    User_id = user_id
                };

                string postData = string.Format("{0}/pin/validate", UrlOper);

                JsonRequest = JsonConvert.SerializeObject(_Validate);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, _Validate, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<PinResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new PinResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.Message = erro_API.message;
                retorno.Status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Posts the caller's Available object to /bonus/available and parses a BonusResp that
        /// carries the balance and the bonus items.
        /// </summary>
        public BonusResp Available(Available carrinho)
        {
            BonusResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }

                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };



                string postData = string.Format("{0}/bonus/available", UrlOper);

                JsonRequest = JsonConvert.SerializeObject(carrinho);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, carrinho, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<BonusResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new BonusResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.Message = erro_API.message;
                retorno.Status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Posts a Campaign to /bonus/campaigns. For one partner name it also builds a
        /// two-dimensional copy of the campaign list.
        /// </summary>
        public CampaingResp Campaing(Campaign campanha)
        {
            CampaingResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }

                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };



                string postData = string.Format("{0}/bonus/campaigns", UrlOper);

                JsonRequest = JsonConvert.SerializeObject(campanha);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, campanha, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<CampaingResp>(JsonReturn);
                }

                // The name is compared after ToUpper, so "Beltaro POS" and "beltaro pos" match but
                // "BeltaroPOS" does not. A null partnername throws here after retorno is set, so
                // the parsed result is still returned and MsgError is filled. An empty body with a
                // matching name throws on retorno and returns null.
                if(this.partnername.ToUpper()== "BELTARO POS")
                {
                    var tools = new GenericTools();

                    // Passes the Datum list and 8 to GenericTools.CreateNewArray; within this
                    // class, lstCampanhaVFP is filled only here.
                    retorno.lstCampanhaVFP = tools.CreateNewArray(retorno.data, 8);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new CampaingResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.message = erro_API.message;
                retorno.status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }



            /// <summary>
            /// Posts a Submit to /bonus/submit and returns a SubmitResp. JsonRequest is written
            /// without the dadosoffline property.
            /// </summary>
            public SubmitResp Submit(Submit submit)
        {
            SubmitResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }

                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };



                string postData = string.Format("{0}/bonus/submit", UrlOper);

                // submit_aux is assigned from submit and used only to build JsonRequest.
                Submit submit_aux = submit;


                // A new resolver is made for each call and drops the dadosoffline JSON property
                // from JsonRequest. Post receives submit itself, so the logged text can differ
                // from the body JsonRestApi builds.
                var settings = new JsonSerializerSettings();
                settings.ContractResolver = new IgnorePropertiesResolver(new[] { "dadosoffline" });
                JsonRequest = JsonConvert.SerializeObject(submit_aux, settings);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, submit, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<SubmitResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new SubmitResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.message = erro_API.message;
                retorno.status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }

        /// <summary>
        /// Posts a SalesTotal to /sales/total and parses the reply as a SubmitResp. As in Submit,
        /// the logged JsonRequest skips dadosoffline.
        /// </summary>
        public SubmitResp SalesTotal(SalesTotal sale)
        {
            SubmitResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }

                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };



                string postData = string.Format("{0}/sales/total", UrlOper);

                SalesTotal sales_aux = sale;


                var settings = new JsonSerializerSettings();
                settings.ContractResolver = new IgnorePropertiesResolver(new[] { "dadosoffline" });
                JsonRequest = JsonConvert.SerializeObject(sales_aux, settings);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, sale, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<SubmitResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new SubmitResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.message = erro_API.message;
                retorno.status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }


        /// <summary>
        /// Posts a Validate that sets only Internal_order_id to /sales/cancel and parses a PinResp.
        /// Errors and nulls are handled as in Verify.
        /// </summary>
        public PinResp Cancel(string _internal_order_id)
        {
            PinResp retorno = null;

            try
            {
                //Se o token estiver dentro do tempo, permite-se fazer o request, caso contrário faz login novamente
                if ((AccessToken.access_token_expires_in > 3600) || (AccessToken.access_token_expires_in == 0) || (DateTime.UtcNow >= AccessTokenExpiry))
                {
                    Authentication(username, password);
                }

                Headers = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("System-Name", partnername),
                    new KeyValuePair<string, string>("Authorization", "Bearer " + AccessToken.access_token)

                };

                var _Pin = new Validate
                {
                    Internal_order_id = _internal_order_id
                };

                string postData = string.Format("{0}/sales/cancel", UrlOper);

                JsonRequest = JsonConvert.SerializeObject(_Pin);

                var _JsonRestApi = new JsonRestApi();
                var json_return = _JsonRestApi.Post(postData, _Pin, Headers, Timeout, "application/json", false);

                JsonReturn = json_return.ToString();


                if (!string.IsNullOrEmpty(JsonReturn))
                {
                    retorno = JsonConvert.DeserializeObject<PinResp>(JsonReturn);
                }
            }
            catch (System.Net.WebException ex)
            {
                retorno = new PinResp();
                var Tools = new GenericTools();
                var erro_API = Tools.MessageError(ex);
                retorno.Message = erro_API.message;
                retorno.Status = erro_API.status;
            }
            catch (Exception ex)
            {
                MsgError = ex.Message.ToString();
            }

            return retorno;
        }


    }

    /// <summary>
    /// A Newtonsoft contract resolver that marks named properties as never serialized. Only
    /// ShouldSerialize changes, so reading JSON into the type is not affected.
    /// </summary>
    public class IgnorePropertiesResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
    {
        /// <summary>
        /// Uses the default case-sensitive comparer, so "DadosOffline" would not match
        /// "dadosoffline".
        /// </summary>
        private readonly HashSet<string> ignoreProps;
        /// <summary>
        /// Duplicate names collapse into one entry, and a null sequence makes the HashSet
        /// constructor throw ArgumentNullException.
        /// </summary>
        public IgnorePropertiesResolver(IEnumerable<string> propNamesToIgnore)
            : base()
        {
            ignoreProps = new HashSet<string>(propNamesToIgnore);
        }

        /// <summary>
        /// Runs once per member while the contract for a type is built. PropertyName is the JSON
        /// name after attributes such as JsonProperty, so matching uses the wire name rather than
        /// the C# name.
        /// </summary>
        protected override JsonProperty CreateProperty(MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            if (ignoreProps.Contains(property.PropertyName))
            {
                // The property stays in the contract, and this predicate returns false for every
                // instance, so the property is never written.
                property.ShouldSerialize = _ => false;
            }

            return property;
        }
    }
}
