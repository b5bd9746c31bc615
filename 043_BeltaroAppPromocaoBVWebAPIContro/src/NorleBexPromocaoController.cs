/*
 * Exposes a point-of-sale promotion API in three groups of actions. The first group relays JSON
 * requests to a promotion service on the local host and turns each successful upstream body into a
 * JSON response; the cart action first adds SKU and article ids to the cart from a second call to
 * that service. The second group drives a promotion engine session per store and terminal:
 * GetPromoExt sends everything for a sale with CreateSession, the add and remove actions send
 * UpdateSession, and CloseLoyaltyPromoExt and FinishPromoExt close or commit it. The third group
 * passes dynamic payloads to a partner promotion service or to a coupon store. Store, terminal and
 * environment come from the static ContextStartEvents values, and a process-wide memory cache ties
 * each coupon id to the first terminal that used it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Caching;
using System.Text;
using System.Web.Http;
using Beltaro.AppPromocao.BV.WebAPI.Model.Synthesis;
using Beltaro.AppPromocao.BV.WebAPI.Model.Ux;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobHelper.Helpers;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.Synthesis;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Service;
using Beltaro.OmniPOS.Promocao.Promotion;
using Beltaro.OmniPOS.Promocao.WebAPI.DS;
using Beltaro.OmniPOS.Promocao.WebAPI.DS.Controllers;
using Beltaro.POSConector.BM;
using log4net;
using log4net.Config;
using MotorSynthesis;
using MotorSynthesis.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.AppPromocao.BV.WebAPI.Controllers
{
    /// <summary>
    /// Every action's route is this prefix plus its own Route value, e.g.
    /// "NorleBexPromocao/GetPromoExt", and the custom authorization filter applies to each of them.
    /// </summary>
    [RoutePrefix("NorleBexPromocao")]
    [CustomAuthorizeFilter]
    public class NorleBexPromocaoController : ApiController
    {
        /// <summary>
        /// One static logger shared by all requests; actions log request JSON at Info or Debug and
        /// failures at Error.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(NorleBexPromocaoController));

        /// <summary>
        /// Looks up the engine parameters (callers read CompanyId and Url) for the store, CRM
        /// terminal and environment held in ContextStartEvents. It builds a new ParameterService on
        /// every call, so each engine action does its own lookup per request.
        /// </summary>
        private PromoSynthesisParameters GetPromoParameter()
        {
            var storeCode = ContextStartEvents._Loja.ToString();
            var posNumber = ContextStartEvents._TerminalCrm.ToString();
            var enviroment = ContextStartEvents._Ambiente;
            IParameterService parameterService = new ParameterService();
            var promoSynthesisParameter = parameterService.GetPromoSynthesisParameters(storeCode, posNumber, enviroment);
            
            return promoSynthesisParameter;

        }

        private string GetPromotionServiceUrl(string port)
        {
            return new UriBuilder(Request.RequestUri.Scheme, "localhost", int.Parse(port), "/").Uri.ToString();
        }

        #region Synthesis


        /// <summary>
        /// Relays a GET to the local service's active-promotions method and returns its body as
        /// JSON.
        /// </summary>
        [Route("GetActivePromotions")]
        [HttpGet]
        public HttpResponseMessage GetActivePromotions()
        {
            
            string port = "1710";
            // Every relay action below builds its address the same way: this base plus the service
            // path and method name as a relative URI.
            string url = GetPromotionServiceUrl(port);

            string methodName = "BeltaroOmniPOSPromotion/" + "GetActivePromotions";

            using (var httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new Uri(url);
                // .Result blocks the request thread until the upstream call completes; a
                // connection failure surfaces as an AggregateException, which this action does not
                // catch.
                using (var response = httpClient.GetAsync(methodName).Result)
                {
                    // Only a success status is relayed; any other status falls through to the null
                    // return.
                    if (response.IsSuccessStatusCode)
                    {
                        // The body is copied as raw bytes, the upstream 2xx code replaces the OK
                        // set here, and the content type is set to application/json whatever the
                        // service sent.
                        HttpResponseMessage newResponse = new HttpResponseMessage(HttpStatusCode.OK);
                        newResponse.Content = new ByteArrayContent(response.Content.ReadAsByteArrayAsync().Result);
                        newResponse.StatusCode = response.StatusCode;
                        newResponse.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        return newResponse;
                    }
                }
            }  
            return null;
        }

        /// <summary>
        /// Relays the posted body unchanged to the service's SKU/article lookup. Because the
        /// parameter is object, Web API's Json.NET formatter binds the body to a JSON token, and
        /// ToString gives back its JSON text.
        /// </summary>
        [Route("GetProductSkuArtigo")]
        [HttpPost]
        public HttpResponseMessage GetProductSkuArtigo(object produto)
        {
            string port = "1710";
            string url = GetPromotionServiceUrl(port);

            string methodName = "BeltaroOmniPOSPromotion/" + "GetProductSkuArtigo";
            var content = new StringContent(produto.ToString(), Encoding.UTF8, "application/json");

            using (var httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new Uri(url);
                using (var response = httpClient.PostAsync(methodName, content).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        HttpResponseMessage newResponse = new HttpResponseMessage(HttpStatusCode.OK);
                        newResponse.Content = new ByteArrayContent(response.Content.ReadAsByteArrayAsync().Result);
                        newResponse.StatusCode = response.StatusCode;
                        newResponse.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        return newResponse;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks cart promotions in two upstream calls: it collects barcode, article code and
        /// SeqItem for every ItemList entry, looks up SKU and article ids for them, writes those
        /// ids back into the parsed cart, and posts the enriched cart to the customer promotion
        /// check.
        /// </summary>
        [Route("GetPromotionsCart")]
        [HttpPost]
        public HttpResponseMessage GetPromotionsCart(object carrinho)
        {
            string port = "1710";
            string url = GetPromotionServiceUrl(port);

            string methodName = "BeltaroOmniPOSPromotion/" + "CheckPromotionsCustomer";

            var objRoot = JObject.Parse(carrinho.ToString());
            
            var produtos = new List<ProductInput>();

            // SeqItem is the key that joins each cart item to its lookup result below, so each
            // entry needs one.
            foreach (var item in objRoot.Value<JArray>("ItemList"))
            {
                var product = new ProductInput
                {
                    CodBarra = item.Value<string>("CodigoBarra"),
                    CodArtigo = item.Value<string>("CodArtigo"),
                    SeqItem = item.Value<int>("SeqItem")
                };

                produtos.Add(product);
            }

            // Resolves to the List<ProductInput> overload near the end of the class, which C#
            // prefers over the object overload as more specific. This call therefore returns a
            // deserialized PromotionProductResult rather than an HTTP response, and any exception
            // it throws leaves this action uncaught.
            PromotionProductResult idsProdutos = GetProductSkuArtigo(produtos);
            if (idsProdutos.Resultado)
            {
                if (idsProdutos.ProductList != null)
                {
                    // For each looked-up product, every cart item with the same SeqItem gets IdSku
                    // and IdArtigo added or overwritten in the parsed tree; e.g. a result with
                    // SeqItem 2 updates the ItemList entry whose SeqItem is 2. Cart items sharing
                    // a SeqItem all receive the same ids.
                    foreach (PromotionProduct item in idsProdutos.ProductList)
                    {
                        foreach (var items in objRoot.Value<JArray>("ItemList"))
                        {
                            if (items.Value<int>("SeqItem").Equals(item.SeqItem))
                            {
                                items["IdSku"] = item.IdSku;
                                items["IdArtigo"] = item.IdArtigo;
                            }
                        }
                    }
                }

                // The enriched tree, not the original request text, is what goes upstream.
                var content = new StringContent(objRoot.ToString(), Encoding.UTF8, "application/json");

                using (var httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri(url);
                    using (var response = httpClient.PostAsync(methodName, content).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            HttpResponseMessage newResponse = new HttpResponseMessage(HttpStatusCode.OK);
                            newResponse.Content = new ByteArrayContent(response.Content.ReadAsByteArrayAsync().Result);
                            newResponse.StatusCode = response.StatusCode;
                            newResponse.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                            return newResponse;
                        }
                    }
                }
            }
            
            // Reached when the lookup reports no success or the promotion check answers with a
            // non-success status; both cases reply through HttpResponseHelper.Valid with an empty
            // value and the no-promotion message.
            return HttpResponseHelper.Valid("", "Não foi atingido promoções");
        }

        /// <summary>
        /// Relays the posted body to the service's coupon tag lookup and copies back a successful
        /// response.
        /// </summary>
        [Route("GetPinCode")]
        [HttpPost]
        public HttpResponseMessage GetPinCode(object pinCode)
        {
            
            string port = "1710";
            string url = GetPromotionServiceUrl(port);

            string methodName = "BeltaroOmniPOSPromotion/" + "ConsultaCupomTag";
            var content = new StringContent(pinCode.ToString(), Encoding.UTF8, "application/json");

            using (var httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new Uri(url);
                using (var response = httpClient.PostAsync(methodName, content).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        HttpResponseMessage newResponse = new HttpResponseMessage(HttpStatusCode.OK);
                        newResponse.Content = new ByteArrayContent(response.Content.ReadAsByteArrayAsync().Result);
                        newResponse.StatusCode = response.StatusCode;
                        newResponse.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        return newResponse;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Calls the promotion controller in process rather than over HTTP, after overwriting the
        /// request's service date and store and terminal fields with today's date and the
        /// ContextStartEvents values. Any values the client sent for those fields are ignored.
        /// </summary>
        [Route("ImprimePinCode")]
        [HttpPost]
        public HttpResponseMessage ImprimePinCode(PromotionImprimePinCode pinCode)
        {
            var promo = new BeltaroOmniPOSPromotionController();            
            
            pinCode.DataAtendimento = DateTime.Today;
            pinCode.CodLoja = ContextStartEvents._CodLoja;
            pinCode.IdLoja = ContextStartEvents._IdLoja;
            pinCode.CodTerminal = ContextStartEvents._CodTerminal;
            // Convert.ToInt32 throws if _TerminalCrm can't be converted, and nothing in this
            // action catches it.
            pinCode.IdTerminal = Convert.ToInt32(ContextStartEvents._TerminalCrm);

            // The request and the result are logged as JSON around the call, at Debug level.
            Log.Debug("Obj PinCode: " + JsonConvert.SerializeObject(pinCode));
            var resultado = promo.GetPinCode(pinCode);
            Log.Debug("PinCode Response: " + JsonConvert.SerializeObject(resultado));
            
            // The result goes out with the success message whatever GetPinCode returned; only an
            // exception stops this.
            return HttpResponseHelper.Valid(resultado, "Impressão efetuada com sucesso.");
        }



        /// <summary>
        /// Relays the posted body to the service's coupon tag use method and copies back a
        /// successful response.
        /// </summary>
        [Route("setPinCode")]
        [HttpPost]
        public HttpResponseMessage setPinCode(object pinCode)
        {

            string port = "1710";
            string url = GetPromotionServiceUrl(port);

            string methodName = "BeltaroOmniPOSPromotion/" + "UtilizaCupomTag";
            var content = new StringContent(pinCode.ToString(), Encoding.UTF8, "application/json");

            using (var httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new Uri(url);
                using (var response = httpClient.PostAsync(methodName, content).Result)
                {
                    if (response.IsSuccessStatusCode)
                    {
                        HttpResponseMessage newResponse = new HttpResponseMessage(HttpStatusCode.OK);
                        newResponse.Content = new ByteArrayContent(response.Content.ReadAsByteArrayAsync().Result);
                        newResponse.StatusCode = response.StatusCode;
                        newResponse.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        return newResponse;
                    }
                }
            }
            return null;
        }

        #endregion

        #region PromoSynthesis

        /// <summary>
        /// Opens the engine session for a sale: complements, coupons, payments, customers and
        /// products from the input are added to one RequestEngine and sent with CreateSession, and
        /// the engine's message is returned as JSON. Any exception, including the validation ones
        /// below, becomes a BadRequest that carries only the exception message.
        /// </summary>
        [Route("GetPromoExt")]
        [HttpPost]
        public HttpResponseMessage GetPromoExt(PromotionSynthesisInput input)
        {
            HttpResponseMessage httpResponse;

            try
            {
                // Logging and the parameter lookup run before the null and store checks, so the
                // parameter lookup also runs for requests that are then rejected.
                Log.Info("GetPromoExt - parameters : {0}".FormatWith(input.ToJson()));
                PromoSynthesisParameters promoParameters = GetPromoParameter();

                if (input == null)
                {
                    throw new Exception(
                        "Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal e produtos");
                }

                // Verifica se foi passado o nome da loja e terminal.
                if (input.storeName == null || input.terminal == 0)
                {
                    throw new Exception("Loja e terminal não informados");
                }


                //Set de parametros para criação do sessionKey
                var engine = new RequestEngine(input.storeName.ToUpper(), input.terminal,
                     1, promoParameters.CompanyId, promoParameters.Url);

                //Trata os complementos de items de produtos passados
                if (input.complementList.Count > 0)
                {
                    // The lists are read through Count without null checks, so a missing list ends
                    // in the catch as a BadRequest, while an empty list adds nothing.
                    foreach (var complementItem in input.complementList)
                    {
                        if (complementItem.values == null) continue;
                        // Each complement with values goes in its own AddComplements call as a
                        // one-element array; complements with null values are skipped.
                        var complementItemParameter = new[]
                        {
                            new CItem(complementItem.key, complementItem.values)
                        };
                        engine.AddComplements(complementItemParameter);
                    }
                }

                //Trata os cupons passados no input
                if (input.couponList.Count > 0)
                {
                    foreach (var couponItem in input.couponList)
                    {
                        // Coupons, payments and customers are passed to the engine field by field;
                        // nothing here checks amounts or ids.
                        engine.AddCoupon(couponItem.seqId, couponItem.amount, couponItem.type, couponItem.qty,
                            couponItem.id);
                    }
                }

                //Trata os pagamentos passados no input
                if (input.paymentList.Count > 0)
                {
                    foreach (var paymentItem in input.paymentList)
                    {
                        engine.AddPayment(paymentItem.seqId, paymentItem.type, paymentItem.id, paymentItem.plan,
                            paymentItem.amount, paymentItem.bank, paymentItem.itemamount, paymentItem.balance,
                            paymentItem.installments);
                    }
                }

                //Trata os dados do cliente passados no input
                if (input.customerList.Count > 0)
                {
                    //inclui clientes
                    foreach (var customerItem in input.customerList)
                    {
                        engine.AddCustomer(customerItem.seqId, customerItem.type, customerItem.id,
                            customerItem.remainingAmount, customerItem.points, customerItem.email, customerItem.name,
                            customerItem.lastname, customerItem.identifier, customerItem.cardNumber);
                    }

                    //Passa a lista de clientes valida com servidor de promocional
                    var validatePromotionParams = new RequestEngine(input.storeName.ToUpper(), input.terminal,
                        1, promoParameters.CompanyId, promoParameters.Url);
                    // A second engine, built with the same store, terminal and parameters,
                    // receives only the customers and runs ValidateCustomer(false) before the sale
                    // session is created.
                    foreach (var customerItem in input.customerList)
                    {
                        validatePromotionParams.AddCustomer(customerItem.seqId, customerItem.type, customerItem.id,
                            customerItem.remainingAmount, customerItem.points, customerItem.email, customerItem.name,
                            customerItem.lastname, customerItem.identifier, customerItem.cardNumber);
                    }

                    var testAcks = validatePromotionParams.ValidateCustomer(false);
                }

                // Joins each product's codesmall as sent into one comma-separated list, e.g.
                // "A1,B2", for a single stock query.
                if (input.productList.Count > 0)
                {
                    // Obtemos a lista de sku
                    string listaSku = string.Join(",", input.productList.Select(x => x.codesmall).ToArray());

                    IProductService _productService = new ProductService();
                    var skus = new List<ProductStockItem>();

                    // Verifica o parâmetro Ambiente do Frente de Lojas para saber se é para consultar com TEF ou POS
                    if (ContextStartEvents._Ambiente == "POS")
                    {
                        // Only the POS environment queries stock; with any other _Ambiente value
                        // skus stays empty and products keep the stock they arrived with.
                        skus = _productService.GetProductStockItem(listaSku, ContextStartEvents._Loja.ToString(), ContextStartEvents._TerminalCrm.ToString()).ToList();
                    }

                    if (skus.Any())
                    {
                        foreach (var item in skus)
                        {
                            // Matches each stock row to the first product whose trimmed codesmall
                            // equals its Sku exactly, case included, and copies the stock;
                            // codesmall "A1 " matches Sku "A1" but "a1" does not.
                            var produtoSkuHandle = input.productList.FirstOrDefault(x => x.codesmall.Trim().Equals(item.Sku));
                            produtoSkuHandle.stock = item.Stock;
                        }
                    }
                }

                // Runs after the stock step so the stock values filled in above are the ones
                // AddProduct sends; the two blocks must stay in this order.
                if (input.productList.Count > 0)
                {
                    //Trata a lista de produtos envolvido na venda
                    foreach (var productItem in input.productList)
                    {
                        engine.AddProduct(productItem.seqId, productItem.unitPrice, productItem.quantity,
                            productItem.sku, productItem.brand, productItem.supplier, productItem.department,
                            productItem.family, productItem.line, productItem.griffe, productItem.category,
                            productItem.subcategory, productItem.discountable, productItem.codesmall, productItem.stock);
                    }
                }

                // CreateSession sends everything gathered above in one call; its Message becomes
                // the response body.
                var ack = engine.CreateSession();

                httpResponse = JsonResultHelper.Valid(ack.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar Promoções.", ex);
                // Returns 400 with only the exception message; the full exception goes to the log.
                httpResponse = JsonResultHelper.Invalid(ex.Message);
            }

            return httpResponse;
        }

        /// <summary>
        /// Adds one product to an existing session: a new engine for the same store and terminal
        /// carries just this product and is sent with UpdateSession. By Web API's default binding,
        /// storeName and terminal come from the URI and the product from the body.
        /// </summary>
        [Route("AdicionarProdutoPromoExt")]
        [HttpPost]
        public HttpResponseMessage AdicionarProdutoPromoExt(
            string storeName,
            int terminal,
            ProdutoSynthesisInput input)
        {
            // These checks throw before the try, so their exceptions leave the action instead of
            // becoming a JsonResultHelper BadRequest like the failures inside it.
            if (input == null)
            {
                throw new Exception("Não existem produtos na requisição");
            }

            if (storeName == null || terminal == 0)
            {
                throw new Exception("Loja e terminal não informados");
            }

            try
            {
                PromoSynthesisParameters promoParameters = GetPromoParameter();

                // Atualiza o produto
                //Set de parametros para criação do sessionKey
                var engine = new RequestEngine(storeName.ToUpper(), terminal, 1, promoParameters.CompanyId, promoParameters.Url);
                engine.AddProduct(input.seqId, input.unitPrice, input.quantity,
                    input.sku, input.brand, input.supplier, input.department,
                    input.family, input.line, input.griffe, input.category,
                    input.subcategory, input.discountable, input.codesmall, input.stock);

                // UpdateSession sends only what this engine holds, here the single product.
                var _updateEngine = engine.UpdateSession();

                return JsonResultHelper.Valid(_updateEngine.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao adicionar Produto PromoSynthesis", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }

        /// <summary>
        /// Removes the product at the given cart index by chaining RemoveProduct into UpdateSession
        /// on a new engine. The check below refuses index 0, so that index can't be removed through
        /// this action, and like the add action its checks throw outside the try.
        /// </summary>
        [Route("ExcluirProdutoPromoExt")]
        [HttpPost]
        public HttpResponseMessage ExcluirProdutoPromoExt(
            string storeName,
            int terminal,
            int productCartIndexs)
        {
            if (productCartIndexs == 0)
            {
                throw new Exception("Não foi informado o indice do produto");
            }

            if (storeName == null || terminal == 0)
            {
                throw new Exception("Loja e terminal não informados");
            }


            try
            {
                PromoSynthesisParameters promoParameters = GetPromoParameter();

                // Atualiza o produto
                //Set de parametros para criação do sessionKey
                var engine = new RequestEngine(storeName.ToUpper(), terminal, 1, promoParameters.CompanyId, promoParameters.Url);

                // RemoveProduct returns the engine itself, which lets the update be chained.
                var _updateEngine = engine.RemoveProduct(productCartIndexs).UpdateSession();

                return JsonResultHelper.Valid(_updateEngine.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar ExcluirProdutoPromoExt", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }

        /// <summary>
        /// Adds the posted coupons to the session, then validates the first coupon with a separate
        /// engine call and either keeps it, re-adds it with the type the engine reports, or removes
        /// it again. A coupon id stays bound in memory to the first terminal that used it for 20
        /// minutes.
        /// </summary>
        [Route("AdicionarCupomPromoExt")]
        [HttpPost]
        public HttpResponseMessage AdicionarCupomPromoExt(PromotionSynthesisInput input)
        {
            // Assigned before the try because the InvalidOperationException handler reads
            // CompanyId and Url, and C# requires the variable to be definitely assigned there.
            var promoParameters = new PromoSynthesisParameters();
            HttpResponseMessage httpResponse;
            try
            {
                Log.Info("AdicionarCupomPromoExt - parameters : {0}".FormatWith(input.ToJson()));
                promoParameters = GetPromoParameter();

                if (input == null)
                {
                    throw new Exception(
                        "Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal");
                }

                // Verifica se foi passado o nome da loja e terminal.
                if (input.storeName == null || input.terminal == 0)
                {
                    throw new Exception("Loja e terminal não informados");
                }

                // An empty coupon list is refused; a null one fails at Count and ends as a
                // BadRequest the same way.
                if (input.couponList.Count == 0)
                {
                    throw new Exception("Não foi passado o cupom como parametro");
                }

                //01Set de parametros para criação do sessionKey
                var couponItemParameter = input.couponList.FirstOrDefault();

                // Only the first coupon is checked against the cache and validated.
                // MemoryCache.Default is shared by every request in the process, and Get returns
                // null for an id never seen or whose 20 minutes have passed.
                var mCC = MemoryCache.Default.Get(couponItemParameter.id, null);
                
                if (mCC != null)
                {
                    // The cache holds the terminal number; coupon "X" cached for terminal 3 and
                    // requested from terminal 5 gives 3 != 5 and is rejected. This throw also
                    // passes through the removal handler below, though nothing was added yet in
                    // this request.
                    if (int.Parse(mCC.ToString()) != input.terminal)
                        throw new InvalidOperationException("Cupom inválido!");
                }

                //01Set de parametros para criação do sessionKey
                var engine = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1,
                    promoParameters.CompanyId, promoParameters.Url);

                //Trata os cupons passados no input
                foreach (var couponItem in input.couponList)
                {
                    // All posted coupons are added here, though only the first is checked
                    // afterwards.
                    engine.AddCoupon(couponItem.seqId, couponItem.amount, couponItem.type, couponItem.qty,
                        couponItem.id);
                }

                // This ack is the one returned unless the type correction below replaces it.
                var ack = engine.UpdateSession();

                // Obtenho a id do cupom gerado apos a chamada do motor
                // E adiciono novamente o cupom

                //Set de parametros para criação do sessionKey
                var validatePromotion = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1,
                    promoParameters.CompanyId, promoParameters.Url);

                // A separate engine with no items asks the engine to validate the session's
                // coupons; its loyalty part is read below.
                var testAcks = validatePromotion.ValidateCoupon(false);

                // ACK 8297 = "Numeração não encontrada para Cupom(es) tipo". Não precisa apagar o cupom.
                if (testAcks.Message.ack == 8297) throw new InvalidOperationException("Cupom inválido!");

                // Only the first coupon entry is inspected; a non-zero ack on it rejects the
                // coupon. Each null or empty part skips the check.
                if (testAcks.Message.loyalty != null && testAcks.Message.loyalty.coupons != null && testAcks.Message.loyalty.coupons.coupon.Any() && testAcks.Message.loyalty.coupons.coupon[0].ack != 0) throw new InvalidOperationException("Cupom inválido!");

                // The same rule applies to the first loyalty error entry.
                if (testAcks.Message.loyalty != null && testAcks.Message.loyalty.errors != null && testAcks.Message.loyalty.errors.error.Any() && testAcks.Message.loyalty.errors.error[0].ack != 0) throw new InvalidOperationException("Cupom inválido!");
                
                // Finds the validated coupon whose barcode equals the first posted id, ignoring
                // case by upper-casing both sides; no match rejects the coupon.
                var couponMessageHandle =
                    testAcks.Message.loyalty?.coupons?.coupon?.FirstOrDefault(x => x.barcode.ToUpper() == couponItemParameter.id.ToUpper());

                if (couponMessageHandle == null) throw new InvalidOperationException("Cupom inválido!");

                // When the client sent no type but the engine returned a couponId, the coupon is
                // removed, its type becomes that couponId, and it is added again. The ack from
                // this re-add replaces the one returned; e.g. posted type "" with couponId "C7"
                // leaves the coupon added with type "C7".
                if (string.IsNullOrEmpty(couponItemParameter.type) && !string.IsNullOrEmpty(couponMessageHandle.couponId))
                {

                    var removeCouponEngine = new RequestEngine(input.storeName.ToUpper(), input.terminal,
                        1, promoParameters.CompanyId, promoParameters.Url);

                    // The removal is sent with RemoveCoupon(1) and its own UpdateSession before
                    // the re-add is sent.
                    var ackRemoveCoupon = removeCouponEngine.RemoveCoupon(1)
                        .UpdateSession();

                    couponItemParameter.type = couponMessageHandle.couponId;
                    ack = new RequestEngine(input.storeName.ToUpper(), input.terminal,
                        1, promoParameters.CompanyId, promoParameters.Url)
                        .AddCoupon(couponItemParameter.seqId, couponItemParameter.amount, couponItemParameter.type,
                        couponItemParameter.qty, couponItemParameter.id)
                        .UpdateSession();
                }

                // The id is cached only on first use, so later calls from the same terminal don't
                // extend the 20-minute absolute expiry.
                if (mCC == null)
                {
                    Log.Debug("Cupom adicionado em Cache[20min] Id:{0} - Terminal:{1}".FormatWith(couponItemParameter.id, input.terminal));
                    MemoryCache.Default.Set(couponItemParameter.id, input.terminal, DateTimeOffset.Now.AddMinutes(20));
                }


                // Copies the validated couponId into the first benefit of the first optional
                // promotion, only when each of those lists has at least one entry.
                if (ack.Message.optional.Count > 0)
                {
                    if (ack.Message.optional[0].promo.Count > 0)
                    {

                        if (ack.Message.optional[0].promo[0].benefit.Count > 0)
                        {

                            // Preenchendo o CouponId
                            ack.Message.optional[0].promo[0].benefit[0].couponId = couponMessageHandle.couponId;
                        }
                    }
                }

                // The response carries the final ack, from the first update or from the re-add.
                httpResponse = JsonResultHelper.Valid(ack.Message);
            }
            catch (InvalidOperationException exe)
            {
                // Coupon rejections land here: RemoveCoupon(1) with UpdateSession is sent to the
                // session, and the rejection message goes back as a BadRequest without being
                // logged.
                var removeCouponEngine = new RequestEngine(input.storeName.ToUpper(), input.terminal,
                        1, promoParameters.CompanyId, promoParameters.Url);

                var ackRemoveCoupon = removeCouponEngine.RemoveCoupon(1)
                    .UpdateSession();
                httpResponse = JsonResultHelper.Invalid(exe.Message);
            }
            catch (Exception ex)
            {
                // Other failures, such as validation, parameter lookup or engine errors, are
                // logged and returned without any removal.
                Log.Error("Erro ao processar AdicionarCupomPromoExt", ex);
                httpResponse = JsonResultHelper.Invalid(ex.Message);
            }
            return httpResponse;
        }

        /// <summary>
        /// Removes each listed coupon index on one engine and sends a single UpdateSession, so all
        /// removals go to the engine in one update. A null or empty list, or a missing store or
        /// terminal, ends as a BadRequest.
        /// </summary>
        [Route("RemoverCupomPromoExt")]
        [HttpPost]
        public HttpResponseMessage RemoverCupomPromoExt(
            List<int> inputid,
            string storeName,
            int terminal)
        {
            try
            {
                var promoParameters = GetPromoParameter();

                //Verifica se alguma requisição foi enviada
                if (inputid.Count == 0) throw new Exception("Parametros incompletos");

                // Verifica se foi passado o nome da loja e terminal.
                if (string.IsNullOrEmpty(storeName) || terminal == 0) throw new Exception("Loja e Terminal não informados");


                var engine = new RequestEngine(storeName.ToUpper(), terminal, 1,
                    promoParameters.CompanyId, promoParameters.Url);

                foreach (var removeCouponId in inputid)
                {
                    engine.RemoveCoupon(removeCouponId);
                }

                // One update for all queued removals; its message is returned as JSON.
                var ack = engine.UpdateSession();
                return JsonResultHelper.Valid(ack.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar RemoverCupomPromoExt", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }

        /// <summary>
        /// Adds every posted payment to the session with one UpdateSession; an empty paymentList is
        /// refused before any engine call, and the same input checks as the coupon action run
        /// first.
        /// </summary>
        [Route("AdicionarPagamentoPromoExt")]
        [HttpPost]
        public HttpResponseMessage AdicionarPagamentoPromoExt(PromotionSynthesisInput input)
        {
            try
            {
                Log.Info("AdicionarPagamentoPromoExt - parameters : {0}".FormatWith(input.ToJson()));
                PromoSynthesisParameters promoParameters = GetPromoParameter();

                if (input == null)
                {
                    throw new Exception(
                        "Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal");
                }

                // Verifica se foi passado o nome da loja e terminal.
                if (input.storeName == null || input.terminal == 0)
                {
                    throw new Exception("Loja e terminal não informados");
                }

                //Verifica se o pagamento foi passado como parametro
                if (input.paymentList.Count == 0)
                {
                    throw new Exception("Não existem pagamentos na requisição");
                }

                //Set de parametros para criação do sessionKey
                var engine = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1,
                    promoParameters.CompanyId, promoParameters.Url);

                //Trata os pagamentos passados no input
                foreach (var paymentItem in input.paymentList)
                {
                    engine.AddPayment(paymentItem.seqId, paymentItem.type, paymentItem.id, paymentItem.plan,
                        paymentItem.amount, paymentItem.bank, paymentItem.itemamount, paymentItem.balance,
                        paymentItem.installments);
                }

                var ack = engine.UpdateSession();
                return JsonResultHelper.Valid(ack.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar AdicionarPagamentoPromoExt", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }

        /// <summary>
        /// Removes each listed payment index on one engine and sends them in a single
        /// UpdateSession. An empty list or a missing store or terminal ends as a BadRequest with
        /// its message.
        /// </summary>
        [Route("RemoverPagamentoPromoExt")]
        [HttpPost]
        public HttpResponseMessage RemoverPagamentoPromoExt(List<int> inputid, string storeName, int terminal)
        {
            try
            {
                var promoParameters = GetPromoParameter();
                //Verifica se alguma requisição foi enviada
                if (inputid.Count == 0)
                {
                    throw new Exception("Sem lista de pagamento");
                }

                // Verifica se foi passado o nome da loja e terminal.
                if (string.IsNullOrEmpty(storeName) || terminal == 0)
                {
                    throw new Exception("Loja e Terminal não informados");
                }

                var engine = new RequestEngine(storeName.ToUpper(), terminal, 1,
                    promoParameters.CompanyId, promoParameters.Url);

                foreach (var removePaymentId in inputid)
                {
                    engine.RemovePayment(removePaymentId);
                }

                var ack = engine.UpdateSession();
                return JsonResultHelper.Valid(ack.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar RemoverPagamentoPromoExt", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }


        /// <summary>
        /// Checks store and terminal, then asks the engine to validate and close the session for
        /// them; the engine's message comes back as JSON.
        /// </summary>
        [Route("CloseLoyaltyPromoExt")]
        [HttpPost]
        public HttpResponseMessage CloseLoyaltyPromoExt(string storeName, int terminal)
        {
            try
            {
                // Verifica se foi passado o nome da loja e terminal.
                if (string.IsNullOrEmpty(storeName) || terminal == 0) throw new Exception("Loja e Terminal não informados");


                var promoParameters = GetPromoParameter();
                //Set de parametros para criação do sessionKey
                var engine = new RequestEngine(storeName.ToUpper(), terminal, 1,
                    promoParameters.CompanyId, promoParameters.Url);
                // ValidateAndCloseSession is the only engine call made here; no items are added
                // first.
                var ack = engine.ValidateAndCloseSession();

                return JsonResultHelper.Valid(ack.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar CloseLoyaltyPromoExt", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }

        /// <summary>
        /// Commits the session through FinishAndCommit. This action has no store or terminal check,
        /// so a null storeName fails at ToUpper and comes back as a BadRequest carrying that
        /// exception's message.
        /// </summary>
        [Route("FinishPromoExt")]
        [HttpPost]
        public HttpResponseMessage FinishPromoExt(string storeName, int terminal)
        {
            try
            {
                var promoParameters = GetPromoParameter();
                //Set de parametros para criação do sessionKey
                var engine = new RequestEngine(storeName.ToUpper(), terminal, 1,
                    promoParameters.CompanyId, promoParameters.Url);
                var ack = engine.FinishAndCommit(string.Empty);

                return JsonResultHelper.Valid(ack.Message);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar FinishPromoExt", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Serializes the products to JSON, posts them to the local service's SKU/article lookup
        /// and deserializes a successful body into PromotionProductResult. On a non-success status
        /// it returns the freshly constructed result. Any exception, including a refused
        /// connection, is rethrown as a plain Exception whose message joins the original and inner
        /// messages.
        /// </summary>
        public PromotionProductResult GetProductSkuArtigo(List<ProductInput> products)
        {
            string port = "1710";
            string url = GetPromotionServiceUrl(port);

            string methodName = "BeltaroOmniPOSPromotion/" + "GetProductSkuArtigo";
            try
            {
                PromotionProductResult result = new PromotionProductResult();
                string parametros = JsonConvert.SerializeObject(products);
                using (HttpClient httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri(url);
                    var response = httpClient.PostAsync(methodName, new StringContent(parametros, Encoding.UTF8, "application/json")).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        result = JsonConvert.DeserializeObject<PromotionProductResult>(response.Content.ReadAsStringAsync().Result);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Erro de requição HttpClient. Verifique se o serviço do SelfHost foi inicializado: {0} - {1}", ex.Message, ex.InnerException == null ? "" : ex.InnerException.Message));
            }
        }

        /// <summary>
        /// Stores the posted coupon through CouponService. The success body is the JSON string
        /// "true", quoted, because JsonConvert serializes the text as a string.
        /// </summary>
        [Route("SaveCoupon")]
        [HttpPost]
        public HttpResponseMessage SaveCoupon(Coupon coupon)
        {
            try
            {
                ICouponService _couponService = new CouponService();
                _couponService.SaveCoupon(coupon);
                return JsonResultHelper.Valid("true");
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao inserir dados do cupom", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }
        }

        /// <summary>
        /// Removes the coupon data for the order id taken from the query string; the response has
        /// the same shape as SaveCoupon's.
        /// </summary>
        [Route("RemoveCoupon")]
        [HttpGet]
        public HttpResponseMessage RemoveCoupon(int IdPedido)
        {
            try
            {
                ICouponService _couponService = new CouponService();
                _couponService.RemoveCoupon(IdPedido);
                return JsonResultHelper.Valid("true");

            }
            catch(Exception ex)
            {
                Log.Error("Erro ao remover dados do cupom", ex);
                return JsonResultHelper.Invalid(ex.Message);
            }       
        }

        /// <summary>
        /// Passes the raw dynamic body to the partner promotion service at
        /// ContextStartEvents._UrlPromo and returns its result through HttpResponseHelper. Failures
        /// are logged and turned into HttpResponseHelper.Exception. The three actions below follow
        /// the same shape with Cancel, SendCoupon and Simulate.
        /// </summary>
        [Route("ValidatePromotion")]
        [HttpPost]
        public HttpResponseMessage ValidatePromotion(dynamic data)
        {
            try
            {
                IPartnerPromotionService service = new PartnerPromotionService(ContextStartEvents._UrlPromo);
                // A new service instance is built per request from the URL held in
                // ContextStartEvents.
                dynamic resultado = service.Send(data);
                return HttpResponseHelper.Valid(resultado, string.Empty);
            }
            catch(Exception ex)
            {
                Log.Error("Erro ao processar ValidatePromotion!", ex);
                return HttpResponseHelper.Exception(ex);
            }
        }

        [Route("FinishPromotion")]
        [HttpPost]
        public HttpResponseMessage FinishPromotion(dynamic data)
        {
            try
            {
                IPartnerPromotionService service = new PartnerPromotionService(ContextStartEvents._UrlPromo);
                // This action calls the service's Cancel method.
                dynamic resultado = service.Cancel(data);
                return HttpResponseHelper.Valid(resultado, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar FinishPromotion!", ex);
                return HttpResponseHelper.Exception(ex);
            }
        }

        [Route("SendCouponPromotion")]
        [HttpPost]
        public HttpResponseMessage SendCouponPromotion(dynamic data)
        {
            try
            {
                IPartnerPromotionService service = new PartnerPromotionService(ContextStartEvents._UrlPromo);
                dynamic resultado = service.SendCoupon(data);
                return HttpResponseHelper.Valid(resultado, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar FinishPromotion!", ex);
                return HttpResponseHelper.Exception(ex);
            }
        }

        /// <summary>
        /// Unlike its siblings, it catches a WebException that carries a response on its own so the
        /// partner's error body can be returned. A WebException without a response falls to the
        /// general handler, which passes only the message.
        /// </summary>
        [Route("SimulatePromotion")]
        [HttpPost]
        public HttpResponseMessage SimulatePromotion(dynamic data)
        {
            try
            {
                IPartnerPromotionService service = new PartnerPromotionService(ContextStartEvents._UrlPromo);
                dynamic resultado = service.Simulate(data);
                return HttpResponseHelper.Valid(resultado, string.Empty);

            }
            catch (WebException webException) when (webException.Response != null)
            {
                return TrataRetornoExc(webException);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao simular promoção.", ex);
                return HttpResponseHelper.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the whole error body from the failed web response, parses it with JsonConvert into
        /// a dynamic token, logs it and returns it through HttpResponseHelper.Exception.
        /// </summary>
        private static HttpResponseMessage TrataRetornoExc(WebException webException)
        {
            string resultError = new StreamReader(webException.Response.GetResponseStream()).ReadToEnd();
            dynamic data = JsonConvert.DeserializeObject(resultError);
            Log.Error($"Erro - Retorno PromoPartner - {data}");
            return HttpResponseHelper.Exception(data);
        }

        #region Helpers

        /// <summary>
        /// A status, description and url triple; status is a nullable short, so it can be absent.
        /// </summary>
        public class WebApiRetorno
        {
            public short? status { get; set; }
            public string description { get; set; }
            public string url { get; set; }
        }

        /// <summary>
        /// Assists in Creating Web Responses
        /// </summary>
        public static class JsonResultHelper
        {
            /// <summary>
            /// Returns a HttpResponseMessage 
            /// </summary>
            public static HttpResponseMessage Valid(object value)
            {
                // Valid serializes any object with JsonConvert and sends it with 200.
                HttpResponseMessage httpResponse = new HttpResponseMessage(HttpStatusCode.OK);
                httpResponse.Content = new StringContent(JsonConvert.SerializeObject(value));
                // Replacing the header leaves application/json without the charset parameter
                // StringContent sets; the body is still encoded with StringContent's default
                // UTF-8.
                httpResponse.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                return httpResponse;
            }

            public static HttpResponseMessage Invalid(object value)
            {
                // Invalid sends the same serialization with 400; callers pass exception messages,
                // which become JSON strings.
                HttpResponseMessage httpResponse = new HttpResponseMessage(HttpStatusCode.BadRequest);
                httpResponse.Content = new StringContent(JsonConvert.SerializeObject(value));
                httpResponse.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                return httpResponse;
            }
        }

        #endregion
    }
}
