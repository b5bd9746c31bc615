using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Services;
using Beltaro.OmniPOS.ClientTools;
using Thread = System.Threading.Thread;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
    ///<summary>Identifica o pedido de venda de itens.</summary>
    public class LjvPedidoWebAPI : ClientApiController
    {
        /// <param name="serviceBusAddress">Endereço do Service Bus.</param>
        /// <param name="userName">Nome do Service Bus.</param>
        /// <param name="password">Password do Service Bus.</param>
        /// <param name="appId">Tipo do aplicativo (PRIVINIA).</param>
        public LjvPedidoWebAPI(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId, null)
        {

        }


        /// <returns>Os dados do pedido pelo RequestId</returns>
        public LjvPedidoResult GetLjvPedido(Guid requestId)
        {
            // Guid.ToString() gives the default "D" format, for example 8-4-4-4-12 hex digits with
            // hyphens, which needs no URL escaping.
            return GetAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/GetLjvPedido?" + "requestId=" + requestId.ToString());
        }

        ///<summary>Muda o status do pedido</summary>
        /// <returns>Resultado da operação</returns>
        public LjvPedidoResult SetLjvPedidoStatus(Guid requestId, byte status)
        {
            // InvariantCulture keeps the byte status as plain digits such as "3" whatever the
            // machine culture.
            return GetAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/SetLjvPedidoStatus?" + "requestId=" + requestId.ToString() + "&status=" + status.ToString(CultureInfo.InvariantCulture));
        }

        ///<summary>Submete uma solicitação de pedido de pré-venda para o serviço.</summary>
        /// <param name="preSale">Dados da pré-venda.</param>
        /// <returns>Retorna o resultado da operação.</returns>
        public LjvPedidoResult SubmitPreSale(LjvPedido preSale)
        {
            // PostAsync sends the LjvPedido as the request body. The caller keeps ownership of the
            // object.
            return PostAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/SubmitPreSale", preSale);
        }

        /// <summary>
        /// Submete a lista de desejo.
        /// </summary>
        public LjvPedidoResult SubmitWishList(LjvPedido wishList)
        {
            return PostAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/SubmitWishList", wishList);
        }

        ///<summary>Submit an e-Commerce to the service.</summary>
        ///<param name="request" >Representa os dados do e-Commerce.</param>
        ///<returns>Return operation result.</returns>
        public LjvPedidoResult SubmitEcommerce(LjvPedido request)
        {
            return PostAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/SubmitEcommerce", request);
        }

        ///<summary>Enumera os pedidos de Pre-Venda.</summary>
        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a lista com os pedidos.</returns>
        public LjvPedidoResult EnumPreSale(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null, bool getOms = false)
        {
            // Dates use a fixed pattern with no offset, so the server receives local wall-clock
            // time. For example, 5 March 2024 14:07 becomes 2024-03-05T14:07:00. A null
            // statusFilter is concatenated as an empty value, giving "&statusFilter=". The getOms
            // value is formatted by bool.ToString, which yields "True" or "False".
            return GetAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/EnumPreSale?" +
                "storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                "&startDate=" + startDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&finishDate=" + finishDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&customerId=" + customerId.ToString(CultureInfo.InvariantCulture) +
                "&statusFilter=" + statusFilter +
                string.Format("&getOms={0}", getOms));
        }

        ///<summary>Enumera os pedidos de Wish List.</summary>
        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a lista com os pedidos.</returns>
        public LjvPedidoResult EnumWishList(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            // This request has the same query shape as EnumPreSale but no getOms parameter.
            // statusFilter and the dates are passed without URL encoding.
            return GetAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/EnumWishList?" +
                "storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                "&startDate=" + startDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&finishDate=" + finishDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&customerId=" + customerId.ToString(CultureInfo.InvariantCulture) +
                "&statusFilter=" + statusFilter);
        }

        ///<summary>Enumera os pedidos de e-Commerce.</summary>
        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a lista com os pedidos.</returns>
        public LjvPedidoResult EnumEcommerce(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            // This builds the same query string as EnumWishList, aimed at the e-Commerce endpoint.
            return GetAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/EnumEcommerce?" +
                "storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                "&startDate=" + startDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&finishDate=" + finishDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&customerId=" + customerId.ToString(CultureInfo.InvariantCulture) +
                "&statusFilter=" + statusFilter);
        }
        /// <param name="requestType">Tipo do pedido.</param>
        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a contagem de pedidos.</returns>
        public CountResult GetLjvPedidoCount(byte requestType, int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            // requestType comes first here, then the same store, date, customer and status
            // parameters as the other count calls.
            return GetAsync<CountResult>("api/LjvPedidoWebAPI/GetLjvPedidoCount?" +
                "requestType=" + requestType.ToString(CultureInfo.InvariantCulture) +
                "&storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                "&startDate=" + startDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&finishDate=" + finishDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&customerId=" + customerId.ToString(CultureInfo.InvariantCulture) +
                "&statusFilter=" + statusFilter);
        }

        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a contagem de pedidos do tipo PreSale.</returns>
        public CountResult GetPreSaleCount(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            // Each count variant uses its own endpoint and does not route through
            // GetLjvPedidoCount.
            return GetAsync<CountResult>("api/LjvPedidoWebAPI/GetPreSaleCount?" +
                "storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                "&startDate=" + startDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&finishDate=" + finishDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&customerId=" + customerId.ToString(CultureInfo.InvariantCulture) +
                "&statusFilter=" + statusFilter);
        }

        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a contagem de pedidos do tipo WishList.</returns>
        public CountResult GetWishListCount(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            return GetAsync<CountResult>("api/LjvPedidoWebAPI/GetWishListCount?" +
                "storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                "&startDate=" + startDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&finishDate=" + finishDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&customerId=" + customerId.ToString(CultureInfo.InvariantCulture) +
                "&statusFilter=" + statusFilter);
        }

        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a contagem de pedidos do tipo e-Commerce.</returns>
        public CountResult GetEcommerceCount(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            return GetAsync<CountResult>("api/LjvPedidoWebAPI/GetEcommerceCount?" +
                "storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                "&startDate=" + startDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&finishDate=" + finishDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                "&customerId=" + customerId.ToString(CultureInfo.InvariantCulture) +
                "&statusFilter=" + statusFilter);
        }

        ///<summary>Enumera os números de ticket por Request Id</summary>
        /// <param name="requestIdList">Códigos das requisições</param>
        /// <returns>Códigos e números atuais das requisições</returns>
        public EnumRequestNumbersResult EnumRequestNumbers(List<Guid> requestIdList)
        {
            // The Guid list travels in the POST body instead of the query, so the number of ids is
            // not bound by URL length.
            return PostAsync<EnumRequestNumbersResult>("api/LjvPedidoWebAPI/EnumRequestNumbers", requestIdList);
        }

        ///<summary>Obtém dados de um pedido de venda de itens pelo número.</summary>
        /// <param name="requestNumber">Número do pedido.</param>
        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="requestType">Tipo do pedido.</param>
        /// <param name="date">Data de criação do pedido.</param>
        /// <param name="statusFilter">Filtro opcional de status.</param>
        /// <returns>Retorna os dados do pedido do pedido.</returns>
        public LjvPedidoResult GetLjvPedidoByNumber(string requestNumber, int storeId, byte? requestType = null, DateTime? date = null, string statusFilter = null)
        {
            // requestType and date are appended only when they have a value. When present, date is
            // formatted with the same fixed pattern as the enum calls. The "?? DateTime.MinValue"
            // fallback is never reached because of the null test before it. statusFilter is always
            // appended, as an empty value when null.
            return GetAsync<LjvPedidoResult>("api/LjvPedidoWebAPI/GetLjvPedidoByNumber?" +
                "requestNumber=" + requestNumber +
                "&storeId=" + storeId.ToString(CultureInfo.InvariantCulture) +
                (requestType == null ? "" : "&requestType=" + requestType.ToString()) +
                (date == null ? "" : "&date=" + (date ?? DateTime.MinValue).ToString("yyyy-MM-ddTHH:mm:ss")) +
                "&statusFilter=" + statusFilter);
        }
        /// <summary>Verifica se o Request está registrado</summary>
        /// <param name="requestId">Código da requisição.</param>
        /// <param name="requestNumber">Numero da requisição.</param>
        public bool VerifyDuplicate(Guid requestId, string requestNumber, DateTime requestDate)
        {
            // requestNumber is inserted into the query without escaping. requestDate uses the same
            // second-precision pattern, so any fraction of a second is not sent.
            return GetAsync<bool>("api/LjvPedidoWebAPI/VerifyDuplicate?" + "requestId=" + requestId.ToString()
            + "&requestNumber=" + requestNumber + "&requestDate=" + requestDate.ToString("yyyy-MM-ddTHH:mm:ss"));
        }

        /// <param name="storeId">Código da loja para a qual o pedido é ou foi dirigido.</param>
        /// <param name="startDate">Data inicial da busca.</param>
        /// <param name="finishDate">Data final da busca.</param>
        /// <param name="customerId">Código do cliente.</param>
        /// <returns>Retorna a lista com todos os pedidos de Pre-Venda do cliente.</returns>
        public LjvPedidoResult EnumAllPreSales(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null, string terminalsIdUnchecked = null, bool getOms = false)
        {
            // Interpolation formats storeId and customerId with the current culture's int
            // formatting. getOms becomes "True" or "False". A null statusFilter or
            // terminalsIdUnchecked becomes an empty value.
            return GetAsync<LjvPedidoResult>($"api/LjvPedidoWebAPI/EnumAllPreSales?storeId={storeId}&startDate={startDate.ToString("yyyy-MM-ddTHH:mm:ss")}&finishDate={finishDate.ToString("yyyy-MM-ddTHH:mm:ss")}&customerId={customerId}&statusFilter={statusFilter}&terminalsIdUnchecked={terminalsIdUnchecked}&getOms={getOms}");
        }

        /// <param name="requestId">Código da pré-venda.</param>
        /// <returns>Retorna o resultado da operação.</returns>
        public CountResult ReleasePreSale(Guid requestId)
        {
            // String concatenation formats the Guid in its default hyphenated "D" form, the same
            // as requestId.ToString() in the other calls.
            return GetAsync<CountResult>("api/LjvPedidoWebAPI/ReleasePreSale?requestId=" + requestId);
        }

        /// <summary>
        /// Checks if the service is up and responding in less than 5 seconds.
        /// </summary>
        /// <returns>Returns the local server date and time when the query received a response.</returns>
        public DateTime Ping()
        {
            // This call skips the base-class helpers and opens its own HttpClient with a 5-second
            // timeout. A slower reply makes .Result throw an AggregateException wrapping the
            // cancellation. An HTTP error status does not throw here, and its body is parsed
            // below.
            var response = new HttpClient { Timeout = new TimeSpan(0, 0, 5) }.GetAsync($"{_ServiceBusAddress}/api/LjvPedidoWebAPI/Ping").Result;
            // The body is parsed as JSON into a DateTime with default(DateTime) as the target
            // type. A body that is not a JSON date fails in FromJson or in the cast.
            return (DateTime)default(DateTime).FromJson(response.Content.ReadAsStringAsync().Result);
        }
    }
}
