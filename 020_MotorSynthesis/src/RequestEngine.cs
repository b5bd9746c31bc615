/*
 * Builds a promotion-engine request for one sale, sends it through an HTTP wrapper and turns the
 * XML reply into a ResponseEngine. Each constructor fills the shared Message with defaults and
 * picks the wrapper: a fake one when a config flag is set, otherwise one chosen by a registry
 * value. Callers chain Add and Remove methods that append to Message's add and void lists. They
 * then call a lifecycle method such as CreateSession, Finish, Commit or FinishAndCommit, which
 * sets Message.status (CreateSession and UpdateSession keep the current one) and goes through
 * PushRequest. When Message.ReturnArray is set, SetValueArrayC also flattens the reply into
 * two-dimensional arrays, and a failed send shows up as null or as a built response with ack 9999.
 */
using log4net;
using MotorSynthesis.BusinessLogic;
using MotorSynthesis.CommonWorker;
using MotorSynthesis.Entity;
using MotorSynthesis.Extensions;
using MotorSynthesis.Framework;
using MotorSynthesis.Model;
using MotorSynthesis.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Unico;
using Unico.Framework;

namespace MotorSynthesis
{
    /// <summary>
    /// One instance carries one message and one wrapper across a whole transaction, so every call
    /// builds on the state left by the earlier ones.
    /// </summary>
    [ComVisible(true)]
    [ProgId("MotorSynthesis.RequestEngine")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RequestEngine
    {
        /// <summary>
        /// XML of the last request, as reported by the wrapper after SendMessage;
        /// GetLastXmlRequestString returns it, and it stays empty until the first send.
        /// </summary>
        private String _xmlLastUpdate = "";
        /// <summary>
        /// Raw reply text of the last send, stored before deserialization, so it is kept even when
        /// parsing fails.
        /// </summary>
        private String _xmlLastResponse = "";

        /// <summary>
        /// Getter is private and setter public; every constructor sets it through SetInitialMSG, so
        /// assigning it afterwards replaces the wrapper picked there.
        /// </summary>
        public IPromoMotorHttpWrapper httpPromoWrapper { private get; set; }
        /// <summary>
        /// The request built up across calls; nothing but SetInitialMSG resets its lists, so each
        /// send carries every item, event, coupon, customer and payment added or voided so far.
        /// </summary>
        public message Message { get; set; }

        /// <summary>
        /// Store, terminal and the other identifying fields keep their defaults; only the values
        /// SetInitialMSG assigns are set.
        /// </summary>
        public RequestEngine()
        {
            this.Message = new message();
            this.SetInitialMSG(this.Message);
        }

        /// <summary>
        /// The only constructor that takes UrlMotor; SetInitialMSG passes it to the Unico wrapper,
        /// and the HTTP wrapper uses it as the base URL when no URL is configured.
        /// </summary>
        public RequestEngine(string store = "", int terminal = 0, int messageId = 1, string companyId = "", string UrlMotor = "")
        {
            this.Message = new message();
            this.Message.store = store;
            this.Message.terminal = terminal;
            this.Message.messageId = messageId;
            this.Message.companyId = companyId;
            this.Message.UrlMotor = UrlMotor;

            // Runs after the identifying fields are set, because SetInitialMSG reads UrlMotor from
            // the message it receives.
            this.SetInitialMSG(this.Message);
        }

        /// <summary>
        /// Same as the optional form with an empty UrlMotor; a call with exactly four arguments
        /// resolves here, because C# prefers an overload that needs no default values filled in.
        /// </summary>
        public RequestEngine(string store, int terminal, int messageId, string companyId)
        {
            this.Message = new message();
            this.Message.store = store;
            this.Message.terminal = terminal;
            this.Message.messageId = messageId;
            this.Message.companyId = companyId;
            this.Message.UrlMotor = "";

            this.SetInitialMSG(this.Message);
        }

        /// <summary>
        /// Leaves companyId and UrlMotor empty.
        /// </summary>
        public RequestEngine(string store = "", int terminal = 0, int messageId = 1)
        {
            this.Message = new message();
            this.Message.store = store;
            this.Message.terminal = terminal;
            this.Message.messageId = messageId;
            this.Message.companyId = "";
            this.Message.UrlMotor = "";

            this.SetInitialMSG(this.Message);
        }

        /// <summary>
        /// Metodo para envio de Mensagem ao Motor de Promocao
        /// Tipo da Mensagem (Status):
        /// CreateSession, UpdateSession, Finish, LoyaltyValidation, Commit, Rollback
        /// </summary>
        /// <returns>
        /// Retorna os dados das promocoes da mensagem solicitada
        /// </returns>
        private ResponseEngine PushRequest(bool createNewSession)
        {
            string xml = string.Empty;
            ResponseEngine engineResponse = null;
            // Any exception in the send, the deserialization or the ack lookup is logged and
            // swallowed below, so callers get null and never see the exception.
            try
            {
                // Propriedades que devem ser Flegadas manualmente
                Message.init_tck = createNewSession;

                // Serializes Message as it stands now, with init_tck just set; the wrapper builds
                // the sent XML during this call, so it is read back only afterwards.
                xml = httpPromoWrapper.SendMessage(Message);
                this._xmlLastUpdate = httpPromoWrapper.GetSentXmlString();
                this._xmlLastResponse = xml;

                //-- Deserializar
                XmlSerializer serializer = new XmlSerializer(typeof(ResponseMessage));
                // An empty reply, which the HTTP wrapper returns for a non-200 status, makes
                // Deserialize throw, so it ends in the catch and the method returns null.
                using (TextReader reader = new StringReader(xml))
                {
                    var obj = (ResponseMessage)serializer.Deserialize(reader);
                    engineResponse = new ResponseEngine(obj);
                }

                //-- Setar mensagem de erro
                if (engineResponse.Message.ack > 0)
                    engineResponse.Message.ackMessage = AcknowledgeMessage.GetDescription(engineResponse.Message.ack);
            }
            catch (Exception e)
            {
                //--Captura a stackTrace para saber de onde veio
                StackTrace trace = new StackTrace();
                // Frame 1 is the method that called PushRequest, for example CreateSession, so the
                // log names the public operation rather than PushRequest.
                StackFrame frame = trace.GetFrame(1);
                if (frame.GetMethod().ReflectedType == null)
                    frame = trace.GetFrame(1);

                // The log line includes the status being sent, for example "finish", so the
                // failing step can be told apart from the others.
                var msg = string.Format("Em: {0}.{1} - Ação: {2}\nExceção: {3}", frame.GetMethod().ReflectedType.Name, frame.GetMethod().Name, this.Message.status, e.GetCompleteExceptionMessage(false));
                // Log target is chosen by wrapper type: the Unico wrapper logs under Unico, and
                // both the HTTP and fake wrappers log under Synthesis.
                TrackingLog.WriteLog((httpPromoWrapper.GetType() == typeof(PromoMotorHttpWrapperUnico) ? TrackingLog.LogApplication.Unico : TrackingLog.LogApplication.Synthesis), TrackingLog.LogType.Exception, msg);
            }
            // Null here means the send or the parsing failed; each lifecycle method decides how to
            // report that.
            return engineResponse;
        }

        /// <summary>
        /// Empty until the first send; with the fake wrapper the text is static and so reflects the
        /// last send of any engine.
        /// </summary>
        public string GetLastXmlRequestString
        {
            get
            {
                return _xmlLastUpdate;
            }
        }

        /// <summary>
        /// Holds the reply even when it failed to deserialize, which makes it the place to inspect
        /// a null response.
        /// </summary>
        public string GetLastXmlResponseString
        {
            get
            {
                return _xmlLastResponse;
            }
        }


        /// <summary>
        /// Opens a session by sending init_tck true; the status is not changed, so it is "init"
        /// only until another lifecycle method has changed it.
        /// </summary>
        public ResponseEngine CreateSession()
        {
            ResponseEngine response = null;
            try
            {
                // - Enviando a mensagem CREATESESSION (tck = true)
                response = this.PushRequest(true);

                
                // A failed send is turned into a response with ack 9999, so CreateSession never
                // returns null.
                if (response == null)
                {
                    response = new ResponseEngine();
                    response.Message = new ResponseMessage();
                    response.Message.ack = 9999;
                    response.Message.ackMessage = "Ocorreu um erro de comunicação com o Motor de Promoções (Timeout)";
                }
                else
                {
                    // Arrays are built only for a real reply; the synthetic error response has
                    // none.
                    if (Message.ReturnArray)
                    {
                        response = SetValueArrayC(response);
                    }
                }
                
                return response;
            }
            catch (TimeoutException)
            {
                // Builds the same ack 9999 response as CommunicationErrorResponse.
                response = new ResponseEngine();
                response.Message = new ResponseMessage();
                response.Message.ack = 9999;
                response.Message.ackMessage = "Ocorreu um erro de comunicação com o Motor de Promoções (Timeout)";
                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends on the open session with the current status; it returns the raw PushRequest
        /// result, so it is null on failure and the arr properties stay unset.
        /// </summary>
        public ResponseEngine UpdateSession() { return this.PushRequest(false); }

        /// <summary>
        /// Tratamento similar do método CreateSession. Caso já exista uma Sessão, o mesmo processo será feito.
        /// </summary>
        public ResponseEngine ValidateCoupon(bool createNewSession = true)
        {
            // Status stays "loyaltyvalidation" after this call, so a later UpdateSession or
            // CreateSession sends the same status.
            this.Message.status = "loyaltyvalidation";
            var engineResponse = this.PushRequest(createNewSession);

            if (this.Message.ReturnArray == true)
            {
                engineResponse = this.SetValueArrayC(engineResponse);
            }
            return engineResponse;
        }
        /// <summary>
        /// Identical to ValidateCoupon; only the name differs.
        /// </summary>
        public ResponseEngine ValidateCustomer(bool createNewSession = true) { return this.ValidateCoupon(createNewSession); }

        /// <summary>
        /// Validates loyalty on the open session and, when nothing was rejected, closes the sale
        /// with Finish followed by Commit through FinishAndCommit.
        /// </summary>
        public ResponseEngine ValidateAndCloseSession()
        {

            this.Message.status = "loyaltyvalidation";
            var engineResponse = this.PushRequest(false);

            // engineResponse is null when the send fails; that case is reported as a communication error.
            if (engineResponse == null)
                return CommunicationErrorResponse();
            // A rejected top-level ack is returned as is, without arrays.
            if (engineResponse.Message.ack != 0)
            {
                return engineResponse;
            }
            else if (engineResponse.Message.loyalty != null && engineResponse.Message.loyalty.coupons != null && engineResponse.Message.loyalty.coupons.coupon.Any())
            {
                // Only the first coupon is checked here, while FinishAndCommit checks every coupon
                // of the finish reply.
                var coupons = engineResponse.Message.loyalty.coupons.coupon.FirstOrDefault();
                if (coupons.ack != 0)
                {
                    if (this.Message.ReturnArray == true)
                    {
                        engineResponse = this.SetValueArrayC(engineResponse);
                    }

                    return engineResponse;
                }
            }

            // Same first-entry check for the loyalty error list; an error entry with ack 0 does
            // not stop the sale.
            if (engineResponse.Message.loyalty != null && engineResponse.Message.loyalty.errors != null && engineResponse.Message.loyalty.errors.error.Any())
            {
                var errors = engineResponse.Message.loyalty.errors.error.FirstOrDefault();
                if (errors.ack != 0)
                {
                    if (this.Message.ReturnArray == true)
                    {
                        engineResponse = this.SetValueArrayC(engineResponse);
                    }

                    return engineResponse;
                }
            }

            // Passing null makes FinishAndCommit send "finish" rather than "returnFinish", and the
            // caller receives either the commit reply or the rejection that stopped it.
            var responseFinishCommit = this.FinishAndCommit(null);
            return responseFinishCommit;
        }

        // metodo para validar complementos
        public ResponseEngine ValidateComplements(CItem[] complements)
        {
            // Adds the complements, then sends without opening a new session; the raw PushRequest
            // result is returned, so it is null on failure.
            return this.AddComplements(complements)
                    .PushRequest(false);
        }
        /// <summary>
        /// An empty array is a no-op, while a null array makes Any throw ArgumentNullException.
        /// </summary>
        public RequestEngine AddComplements(CItem[] complements)
        {
            if (complements.Any())
            {
                // A local copy is needed because C# does not allow this to be passed by ref inside
                // a class.
                var requestEngine = this;
                foreach (var complement in complements)
                {
                    // Entries with a null or empty key are skipped without error.
                    if (string.IsNullOrEmpty(complement.Key))
                        continue;

                    // Each remaining complement is handed to TriggerEngine.SetTrigger together
                    // with this engine.
                    TriggerEngine.SetTrigger(complement, ref requestEngine);
                }
            }

            return this;
        }

        /// <summary>
        /// Metodo para finalizar a compra, em caso de a compra ter falha na confirmacao chamar o metodo Rollback.
        /// </summary>
        /// <returns>
        /// Retorna os dados das promocoes da mensagem solicitada
        /// </returns>
        public ResponseEngine Finish()
        {
            // Returns null when the send fails; arrays are built only for a real reply.
            this.Message.status = "finish";
            var engineResponse = this.PushRequest(false);

            if (this.Message.ReturnArray == true && engineResponse != null)
            {
                engineResponse = this.SetValueArrayC(engineResponse);
            }

            return engineResponse;

        }

        /// <summary>
        /// No null check before SetValueArrayC, unlike Finish and Commit.
        /// </summary>
        public ResponseEngine LoyaltyVoid()
        {
            this.Message.status = "loyaltyVoid";
            var engineResponse = this.PushRequest(false);

            if (this.Message.ReturnArray == true)
            {
                engineResponse = this.SetValueArrayC(engineResponse);
            }

            return engineResponse;
        }

        /// <summary>
        /// FinishAndCommit calls this after a successful finish, which leaves Message.status as
        /// "commit".
        /// </summary>
        public ResponseEngine Commit()
        {
            this.Message.status = "commit";
            var engineResponse = this.PushRequest(false);

            if (this.Message.ReturnArray == true && engineResponse != null)
            {
                engineResponse = this.SetValueArrayC(engineResponse);
            }

            return engineResponse;
        }


        /// <summary>
        /// Status stays "rollback" for any later send on this instance.
        /// </summary>
        public ResponseEngine Rollback()
        {
            this.Message.status = "rollback";
            var engineResponse = this.PushRequest(false);

            if (this.Message.ReturnArray == true)
            {
                engineResponse = this.SetValueArrayC(engineResponse);
            }

            return engineResponse;
        }

        /// <summary>
        /// The original transaction stays on Message after this call, so later sends carry it too.
        /// </summary>
        public ResponseEngine ReturnFinish(string _OriginalTransaction)
        {
            this.Message.status = "returnFinish";
            // Stored unsanitized, unlike the values that the Add methods pass through
            // RemoveNullOrSpace.
            this.Message.originalTransaction = _OriginalTransaction;

            var engineResponse = this.PushRequest(false);

            if (Message.ReturnArray == true && engineResponse != null)
            {
                engineResponse = SetValueArrayC(engineResponse);
            }

            return engineResponse;
        }

        /// <summary>
        /// Sends finish (or returnFinish when an original transaction is given) and commits only if
        /// neither the reply nor any of its loyalty coupons or errors has a non-zero ack; otherwise
        /// the finish reply is returned and no commit is sent.
        /// </summary>
        public ResponseEngine FinishAndCommit(string _OriginalTransaction)
        {
            ResponseEngine finishResponse;

            // Keeps the loyalty block of the finish reply so it can be attached to the commit
            // reply, which may not carry one.
            loyalty loyaltyResponse = null;
            bool isLoyaltyValidation = false;

            // Null or empty selects a normal sale finish; any other value selects a return against
            // that transaction.
            if (string.IsNullOrEmpty(_OriginalTransaction))
            {
                finishResponse = this.Finish();
            }
            else
            {
                finishResponse = this.ReturnFinish(_OriginalTransaction);
            }

            // Failures are reported as ack 9999 rather than null, so callers of this method never
            // see null.
            if (finishResponse == null)
                return CommunicationErrorResponse();

            // A non-zero ack skips the loyalty checks and is returned at the else branch without
            // committing.
            if (finishResponse.Message.ack == 0)
            {
                if (finishResponse.Message.loyalty != null)
                {
                    // Example: two coupons with ack 0 and 3; the second stops the loop and returns
                    // the finish reply, so nothing is committed.
                    if (finishResponse.Message.loyalty.coupons != null &&  finishResponse.Message.loyalty.coupons.coupon.Any()) // COUPONS
                    {
                        foreach (var coupon in finishResponse.Message.loyalty.coupons.coupon)
                        {
                            if (coupon.ack != 0)
                            {
                                return finishResponse;
                            }
                        }

                        // Set only when at least one coupon exists and every coupon has ack 0.
                        isLoyaltyValidation = true;
                    }

                    // Errors are checked even when there were no coupons; a list whose entries all
                    // have ack 0 lets the commit go ahead.
                    if (finishResponse.Message.loyalty.errors != null && finishResponse.Message.loyalty.errors.error.Any()) // ERRORS
                    {
                        foreach (var error in finishResponse.Message.loyalty.errors.error)
                        {
                            if (error.ack != 0)
                            {
                                return finishResponse;
                            }
                        }
                    }

                    //If there is no loyalty then only commit
                    //If there is a loyalty, commit it to return the last loyalty processing information
                    if (isLoyaltyValidation == true)
                    {
                        // Loyalty data is carried over only when coupons were validated; an
                        // errors-only block is not kept.
                        loyaltyResponse = finishResponse.Message.loyalty;
                    }
                }

            }
            else
            {
                return finishResponse;
            }

            // Commit already builds arrays itself when ReturnArray is set; they are built again
            // below if loyalty data gets merged in.
            var commitResponse = this.Commit();
            if (commitResponse == null)
                return CommunicationErrorResponse();

            // Example: finish returns two accepted coupons and commit returns ack 0 with no
            // loyalty block, so the finish block is copied in and the arrays are rebuilt to
            // include it; a commit that has its own loyalty block keeps it.
            if (commitResponse.Message.ack == 0 && loyaltyResponse != null)
            {
                if (commitResponse.Message.loyalty == null)
                {
                    commitResponse.Message.loyalty = loyaltyResponse;
                }

                if (Message.ReturnArray == true)
                {
                    commitResponse = SetValueArrayC(commitResponse);
                }
            }

            return commitResponse;

        }

        /// <summary>
        /// Metodo para Settar as propriedades iniciais da mensagem.
        /// </summary>
        /// <returns>
        /// Retorna a classe Message completa.
        /// </returns>
        public RequestEngine SetInitialMSG(message MsgInitial)
        {
            // The timestamp is taken once here; the shown sends never refresh it, so every request
            // of this instance carries the construction time.
            this.Message.date_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.Message.response = true;
            // Stays "init" only until a lifecycle method sets another status; CreateSession and
            // UpdateSession send whatever is current.
            this.Message.status = "init";
            this.Message.suggest = true;
            this.Message.evaluate = true;
            // PushRequest overwrites this on every send, so the value set here only matters before
            // the first send.
            this.Message.init_tck = true;
            this.Message.msg_version = "2.4";
            this.Message.DiscountForItem = true;
            
            // New empty lists; calling this again on a used instance drops everything added so
            // far.
            this.Message.item_add = new List<item>();
            this.Message.item_void = new List<item>();
            this.Message.event_add = new List<itemevent>();
            this.Message.event_void = new List<itemevent>();
            this.Message.coupon_add = new List<coupon>();
            this.Message.coupon_void = new List<coupon>();
            this.Message.loyaltycard_add = new List<loyaltycard>();
            this.Message.loyaltycard_void = new List<loyaltycard>();
            this.Message.customer_add = new List<customer>();
            this.Message.customer_void = new List<customer>();
            this.Message.payment_add = new List<payment>();
            this.Message.payment_void = new List<payment>();

            bool isFake;
            // A missing or unparsable value leaves isFake false, so only a value that parses as
            // true enables the fake wrapper.
            bool.TryParse(ConfigurationExtensions.GetConfiguration("Beltaro.Promo.HttpWrapper.Fake.Enable", "false"), out isFake);
            if (isFake)
            {
                // Returns early, so no registry value is read and the fake reply is used for every
                // send.
                this.httpPromoWrapper =  new PromoMotorHttpWrapperFake();
                return this;
            }

            // Without the config flag, the wrapper is selected below from the registry.
            isFake = false;
			
            // The wrapper choice is read from a current-user registry value, so it can differ per
            // Windows user.
            var MotorHttpWrapper = Settings.Read(WinRegister.WinRegLocationEnum.CurrentUser, "Settings", "MotorHttpWrapper", "MotorSynthesis", false);
            // Compared after ToLower, so any casing of "unico" matches.
            isFake = MotorHttpWrapper.ToLower() == "unico";

            // "unico" selects the Unico wrapper with the URL from MsgInitial; any other value
            // selects the HTTP wrapper, which reads its URL from configuration or from
            // Message.UrlMotor.
            if (isFake)
                this.httpPromoWrapper = new PromoMotorHttpWrapperUnico(MsgInitial.UrlMotor);
            else
                this.httpPromoWrapper = new PromoMotorHttpWrapper();

            return this;
        }

        /// <summary>
        /// Adiciona a SET_ITEM e SET_ITEM_APPLY os dados vindos do arrPromo, arrBenefit e arrItem
        /// </summary>
        /// <returns>
        /// Retorna os dados das promocoes da mensagem solicitada
        /// </returns>
        public ResponseEngine SetValueArrayC(ResponseEngine response)
        {
            try
            {
                // ListTOArray builds the arrays from the reply, the added items and the
                // DiscountForItem flag, which SetInitialMSG sets to true.
                var ArrayObj = new ListTOArray();
                ArrayObj.ListPromoForArrays(response, this.Message.item_add, Message.DiscountForItem);

                // The same response object is changed in place and returned; its Message is left
                // untouched.
                response.arrOpt = ArrayObj.arrOpt;
                response.arrPromo = ArrayObj.arrPromo;
                response.arrBenefit = ArrayObj.arrBenefit;
                response.arrItem = ArrayObj.arrItem;
                response.arrSuggestions = ArrayObj.arrSuggestions;
                response.arrItemApply = ArrayObj.arrItemApply;
                response.arrVoucher = ArrayObj.arrVoucher;
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return response;
        }

        #region Methods
        /// <summary>
        /// Used where a send returned null, so callers can tell a communication failure (ack 9999)
        /// apart from an engine rejection.
        /// </summary>
        private ResponseEngine CommunicationErrorResponse()
        {
            var response = new ResponseEngine();
            response.Message = new ResponseMessage();
            response.Message.ack = 9999;
            response.Message.ackMessage = "Ocorreu um erro de comunicação com o Motor de Promoções (Timeout)";
            return response;
        }

        /// <summary>
        /// Null or empty gives ""; otherwise the value is trimmed and every &lt;, &gt;, &amp;, #
        /// and double quote is removed, so "  A&amp;B &lt;x&gt; " becomes "AB x" with the inner
        /// space kept.
        /// </summary>
        private string RemoveNullOrSpace(string strInfo)
        {
            string retorno = "";
            if (!String.IsNullOrEmpty(strInfo))
            {
                retorno = strInfo.Trim().Replace("<","").Replace(">","").Replace("&","").Replace("#","").Replace("\"","");
            }

            return retorno;
        }

        // metodo para Adicionar Produto
        public RequestEngine AddProduct(
            int seqId,
            decimal unitPrice, 
            int quantity = 1, 
            string sku = "", 
            string brand = "", 
            string supplier = "", 
            string department = "",
            string family = "", 
            string line = "", 
            string griffe = "", 
            string category = "", 
            string subcategory = "", 
            string discountable = "",
            string codeSmall = "",
            int stock = 0
            )
        {
            // Numeric fields are copied as given; only the string fields go through
            // RemoveNullOrSpace.
            item itm = new item();
            itm.seq         = seqId;
            itm.code        = RemoveNullOrSpace(sku);

            itm.unitprice   = unitPrice;
            itm.qty         = quantity;
            // Line total computed here, for example unitPrice 19.90 with quantity 3 gives xprice
            // 59.70; a zero or negative quantity is not rejected.
            itm.xprice      = unitPrice * quantity;

            itm.brand       = RemoveNullOrSpace(brand);
            itm.supplier    = RemoveNullOrSpace(supplier);
            // Department, family, line and griffe fill levels 1 to 4, and category and subcategory
            // fill levels 6 and 7.
            itm.level1      = RemoveNullOrSpace(department);
            itm.level2      = RemoveNullOrSpace(family);
            itm.level3      = RemoveNullOrSpace(line);
            itm.level4      = RemoveNullOrSpace(griffe);
            itm.level6      = RemoveNullOrSpace(category);
            itm.level7      = RemoveNullOrSpace(subcategory);
            itm.discountable= RemoveNullOrSpace(discountable);
            itm.codeSmall   = RemoveNullOrSpace(codeSmall);
            itm.stock       = stock;

            // Appended with no check for an existing seq, so adding the same seq twice sends two
            // items.
            this.Message.item_add.Add(itm);

            return this;
        }

        public RequestEngine AddProduct(
            int seqId,
            decimal unitPrice,
            int quantity,
            string sku,
            string brand = "", 
            string supplier = "",
            string department = "", 
            string family = "", 
            string line = "", 
            string griffe = "",
            string category = "", 
            string subcategory = "", 
            string discountable = "")
        {
            // Forwards with an empty codeSmall and zero stock.
            return this.AddProduct(seqId, unitPrice, quantity, sku, brand, supplier, department, family, line, griffe, category, subcategory, discountable,"",0);
        }

        public RequestEngine AddProduct1(
            int seqId,
            float unitPrice,
            int quantity = 1,
            string sku = "",
            string brand = "",
            string supplier = "",
            string department = "",
            string family = "",
            string line = "",
            string griffe = "",
            string category = "",
            string subcategory = "",
            string discountable = "",
            string codeSmall = "",
            int stock = 0)
        {
            // The float is cast to decimal, which keeps at most seven significant digits, so 19.9f
            // arrives as 19.9.
            return this.AddProduct(seqId, (decimal)unitPrice, quantity, sku, brand, supplier, department, family, line, griffe, category, subcategory, discountable, codeSmall, stock);
        }

        // metodo para Remover Produto
        public RequestEngine RemoveProduct(int seqId)
        {
            // Only seq is set; every other field keeps its default.
            item itm = new item();
            itm.seq = seqId;          

            this.Message.item_void.Add(itm);

            return this;
        }

        // metodo para Adicionar Evento
        public RequestEngine AddEvent(int seqId, string type = "", string id = "", string value = "", List<KeyValuePair<int, int>> seqItem= null)
        {
            itemevent evt = new itemevent();
            evt.seq     = seqId;
            evt.id      = RemoveNullOrSpace(id);
            evt.type    = RemoveNullOrSpace(type);
            evt.value   = RemoveNullOrSpace(value);

            // SEQS DOS ITENS AFETADOS PELOS EVENTOS
            if(seqItem != null && seqItem.Any())
            {
                // Each pair is formatted with "{0}={1}" and the pairs are joined with commas, so
                // (1,2) and (3,1) become "1=2,3=1".
                var lstSeqItem = seqItem.Select(x => "{0}={1}".FormatWith(x.Key, x.Value));
                evt.seqItem = string.Join(",", lstSeqItem);
            }

            this.Message.event_add.Add(evt);
        
            return this;
        }
        
        // metodo para Remover Evento
        public RequestEngine RemoveEvent(int seqId)
        {
            itemevent evt = new itemevent();
            evt.seq = seqId;          

            this.Message.event_void.Add(evt);

            return this;
        }

        public RequestEngine AddComplements1(object[,] arrComplements)
        {
            // GetUpperBound(0) is the last row index, so three rows give 2 and the array gets
            // three entries; this assumes the rows start at index 0.
            int index_section = arrComplements.GetUpperBound(0);
            CItem[] lstCItem = new CItem[index_section + 1];

            for (int i = 0; i <= index_section; i++)
            {
                // Column 0 becomes the key and column 1 the single value; any further columns are
                // ignored.
                CItem cItem = new CItem(arrComplements.GetValue(i, 0).ToString(), new string[] { arrComplements.GetValue(i, 1).ToString() });
                lstCItem.SetValue(cItem, i);
            }

            // Rows whose key is empty are dropped by AddComplements.
            return this.AddComplements(lstCItem);
        }
        
        // metodo para Adicionar Cupon
        public RequestEngine AddCoupon(int seqId, decimal amount = 0, string type = "", int qty = 0, string id = "")
        {
            coupon cp = new coupon();
            cp.seq      = seqId;
            cp.amount   = amount;
            cp.type     = RemoveNullOrSpace(type);
            cp.qty      = qty;
            cp.id       = RemoveNullOrSpace(id);

            this.Message.coupon_add.Add(cp);

            return this;
        }

        public RequestEngine AddCoupon1(int seqId, float amount, string type = "", int qty = 0, string id = "")
        {
            // Same float-to-decimal cast as AddProduct1.
            return this.AddCoupon(seqId, (decimal)amount, type, qty, id);
        }

        // metodo para Remover Cupon
        public RequestEngine RemoveCoupon(int seqId)
        {
            coupon cp = new coupon();
            cp.seq = seqId;          

            // Only seq is set on the void entry.
            this.Message.coupon_void.Add(cp);

            return this;
        }

        // metodo para Adicionar Cupon de Fidelidade 
        public RequestEngine AddLoyaltyCard(int seqId, string type = "", int qty = 0, string id = "", string status = "", decimal amount = 0, decimal chargeAmount = 0, decimal consumeAmount = 0)
        {
            // Amounts are copied unchanged; the string fields are sanitized.
            loyaltycard lcp = new loyaltycard();
            lcp.seq = seqId;
            lcp.type = RemoveNullOrSpace(type);
            lcp.id = RemoveNullOrSpace(id);
            lcp.amount = amount;
            lcp.chargeAmount = chargeAmount;
            lcp.consumeAmount = consumeAmount;
            lcp.status = RemoveNullOrSpace(status);

            this.Message.loyaltycard_add.Add(lcp);

            return this;
        }

        // metodo para Remover Cupon de Fidelidade
        public RequestEngine RemoveLoyaltyCard(int seqId)
        {
            loyaltycard lcp = new loyaltycard();
            lcp.seq = seqId;

            this.Message.loyaltycard_void.Add(lcp);

            return this;
        }

        // metodo para Adicionar Cliente
        public RequestEngine AddCustomer(int seqId, string type = "", string id = "", decimal remainingAmount = 0, int points = 0, string email = "", string name = "", string lastname = "", string identifier = "", string cardNumber = "")
        {
            // Only the string fields are sanitized; remainingAmount is copied as given.
            customer cstm           = new customer();
            cstm.seq                = seqId;
            cstm.id                 = RemoveNullOrSpace(id);
            cstm.type               = RemoveNullOrSpace(type);
            cstm.remainingAmount    = remainingAmount;
            cstm.email              = RemoveNullOrSpace(email);            
            cstm.name               = RemoveNullOrSpace(name);            
            cstm.lastName           = RemoveNullOrSpace(lastname);            
            cstm.identifier         = RemoveNullOrSpace(identifier);            
            cstm.cardNumber         = RemoveNullOrSpace(cardNumber);            

            this.Message.customer_add.Add(cstm);

            return this;
        }

        public RequestEngine AddCustomer1(int seqId, string type = "", string id = "", float remainingAmount = 0, int points = 0, string email = "", string name = "", string lastname = "", string identifier = "", string cardNumber = "")
        {
            // Same float-to-decimal cast as the other methods whose names end in 1.
            return AddCustomer(seqId, type, id, (decimal)remainingAmount, points, email, name, lastname, identifier, cardNumber);
        }

        // metodo para Remover Cliente
        public RequestEngine RemoveCustomer(int seqId)
        {
            customer cstm = new customer();
            cstm.seq = seqId;

            this.Message.customer_void.Add(cstm);

            return this;
        }

        //metodo para Adicao de Pagamento
        public RequestEngine AddPayment(int seqId, string type = "", string id = "", string plan = "", decimal amount = 0, string bank = "", decimal itemamount= 0, bool balance= false, int installments=0)
        {
            // Amounts, balance and installments are copied unchanged; the string fields are
            // sanitized.
            payment pymnt       = new payment();
            pymnt.seq           = seqId;
            pymnt.id            = RemoveNullOrSpace(id);
            pymnt.type          = RemoveNullOrSpace(type);
            pymnt.plan          = RemoveNullOrSpace(plan);
            pymnt.amount        = amount;
            pymnt.bank          = RemoveNullOrSpace(bank);
            pymnt.itemamount    = itemamount;
            pymnt.balance       = balance;
            pymnt.installments  = installments;

            this.Message.payment_add.Add(pymnt);

            return this;
        }

        public RequestEngine AddPayment1(int seqId, string type = "", string id = "", string plan = "", float amount = 0, string bank = "", float itemamount = 0, bool balance = false, int installments = 0)
        {
            return AddPayment(seqId, type, id, plan, (decimal)amount, bank, (decimal)itemamount, balance, installments);
        }

        //metodo para Remocao de Pagamento
        public RequestEngine RemovePayment(int seqId)
        {
            payment pymnt = new payment();
            pymnt.seq = seqId;

            this.Message.payment_void.Add(pymnt);

            return this;
        }

        //metodo de Verificacao de Venda
        public RequestEngine AddSale(string _opvenda, string _tabpreco = "", bool _troca = false, bool _giftcard = false, bool _ticketPresente = false)
        {
            // The sale object only gathers the sanitized values that become the complements below.
            sale sl                 = new sale();
            sl.Opvenda              = this.RemoveNullOrSpace(_opvenda);
            sl.Tabpreco             = this.RemoveNullOrSpace(_tabpreco);
            sl.Exchange             = _troca;
            sl.GiftCard             = _giftcard;
            sl.TicketPresente       = _ticketPresente;

            // Five complements with fixed keys; the booleans are sent as "SIM" or "NAO", and
            // because every key is non-empty all five reach the triggers even when a value is
            // empty.
            CItem[] lstCItem = new CItem[] {
                new CItem("OPVENDA", new string[] { sl.Opvenda }),
                new CItem("TABPRECO", new string[] { sl.Tabpreco }),
                new CItem("TROCA", new string[] { sl.Exchange? "SIM" : "NAO" }),
                new CItem("GIFTCARD", new string[] { sl.GiftCard ? "SIM" : "NAO" }),
                new CItem("TICKETPRESENTE", new string[] { sl.TicketPresente ? "SIM" : "NAO" })
            };

            return this.AddComplements(lstCItem);
        }
        #endregion
    }
}
