/*
 * Forwards pre-sale, wish list and e-commerce order calls to LjvPedidoWebAPI behind a
 * COM-registered client whose endpoint and credentials come from ClientBase. Most methods create a
 * new LjvPedidoWebAPI for each call from ServiceBusAddress, UserName, Password and AppId, so calls
 * keep no state between them beyond those base properties. Optional int lists are flattened to
 * comma-separated text before forwarding. On an exception, result-returning methods log the call's
 * arguments and return a result with Resultado false and the exception messages in MensagemErro.
 * The Ex types below give COM callers string ids and 1-based, count-plus-getter access to error
 * messages, orders, items and payments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient.Request;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// AutoDual exposes the public, non-ComVisible(false) members to COM callers, who create the
    /// class through this ProgId using the parameterless constructor.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.RequestClient")]
    public class RequestClient : ClientBase
    {
        #region Constructors

        public RequestClient()
            : base()
        {
            // empty constructor for COM interface
        }

        /// <summary>
        /// Passes null as the fifth ClientBase argument, so only the four given values are set
        /// here.
        /// </summary>
        public RequestClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId, null)
        {
        }

        /// <summary>
        /// Client of another terminal's local bus (http://ip:port), with this terminal's user.
        /// </summary>
        public RequestClient(string ipEndpoint)
            : base()
        {
            // Only the address is replaced after base(); user name, password and app id stay as
            // the parameterless base constructor leaves them, and every later call in this class
            // uses them with this endpoint.
            this.ServiceBusAddress = ipEndpoint;
        }

        #endregion

        /// <summary>
        /// Hidden from COM because it takes and returns generic .NET types; COM callers use the
        /// string-based Ex methods instead.
        /// </summary>
        [ComVisible(false)]
        public EnumRequestNumbersResult EnumRequestNumbers(List<Guid> requestIdList)
        {
            // Created before the try so that a result object exists even if creating the client or
            // the call itself throws.
            var requestNumbersResult = new EnumRequestNumbersResult();

            try
            {
                // A new service client is built for each call, so changes to ServiceBusAddress or
                // the credentials take effect on the next call.
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                requestNumbersResult = client.EnumRequestNumbers(requestIdList);
            }
            catch (Exception ex)
            {
                // This only runs when the call did not return, so these fields are set on the
                // empty object created above, not on a service reply.
                requestNumbersResult.Resultado = false;
                requestNumbersResult.MensagemErro = ex.GetExceptionMessages();

                // The lambda lets ParameterHashLog record the argument under its own name, here
                // requestIdList, beside the exception.
                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null, () => requestIdList));
            }

            // Callers must check Resultado and MensagemErro; failures surface only through these
            // fields, never as exceptions.
            return requestNumbersResult;
        }

        /// <summary>
        /// Lista Pre-venda
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public LjvPedidoResult EnumPreSale(int storeId, DateTime startDate, DateTime finishDate,
            int customerId, List<int> statusList = null, bool getOms = false)
        {
            // Same pattern as EnumRequestNumbers: a fresh result that is returned unchanged, apart
            // from error fields, if anything in the try throws.
            var preSaleResult = new LjvPedidoResult();

            try
            {
                // Left null when statusList is null or empty, so both cases send the service the
                // same null filter.
                string statusListStr = null;
                
                // The list is passed to the service as text, not as a List<int>.
                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        // String concatenation treats null as empty, so for statusList {1, 3, 5}
                        // the text goes null, "1", "1,3", "1,3,5": the comma is added only once
                        // the text is no longer null.
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",")
                                        + status.ToString();
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                // getOms is forwarded as given; it is not used anywhere else in this method.
                preSaleResult = client.EnumPreSale(storeId, startDate, finishDate, customerId, statusListStr
                    , getOms);
            }
            catch (Exception ex)
            {
                preSaleResult.Resultado = false;
                preSaleResult.MensagemErro = ex.GetExceptionMessages();

                // The original statusList, not the joined text, is logged, together with every
                // other argument of the call.
                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return preSaleResult;
        }

        /// <summary>
        /// Lista Pre-venda
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <returns></returns>
        public LjvPedidoResultEx EnumPreSaleEx(int storeId, DateTime startDate, DateTime finishDate,
            int customerId)
        {
            LjvPedidoResultEx ret = new LjvPedidoResultEx();
            
            return ret;
        }

        /// <summary>
        /// Lista Wish List
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public LjvPedidoResult EnumWishList(int storeId, DateTime startDate, DateTime finishDate,
            int customerId, List<int> statusList = null)
        {
            // Same structure as EnumPreSale but without getOms, and it calls EnumWishList on the
            // service.
            var preSaleResult = new LjvPedidoResult();

            try
            {
                string statusListStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        // Same join as EnumPreSale: {2, 4} becomes "2,4", and an empty list leaves
                        // the text null.
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",")
                                        + status.ToString();
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                // The service result replaces the local object wholesale, so any fields it leaves
                // unset are as the service returned them.
                preSaleResult = client.EnumWishList(storeId, startDate, finishDate, customerId, statusListStr);
            }
            catch (Exception ex)
            {
                preSaleResult.Resultado = false;
                preSaleResult.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return preSaleResult;
        }

        /// <summary>
        /// Lista Ecommerce
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public LjvPedidoResult EnumEcommerce(int storeId, DateTime startDate, DateTime finishDate,
            int customerId, List<int> statusList = null)
        {
            // Mirrors EnumWishList, calling EnumEcommerce on the service.
            var preSaleResult = new LjvPedidoResult();

            try
            {
                string statusListStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        // Uses += and the implicit int-to-string conversion of concatenation; the
                        // text produced matches the other methods, for example {7, 8} becomes
                        // "7,8".
                        statusListStr += (statusListStr == null ? "" : ",") + status;
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                preSaleResult = client.EnumEcommerce(storeId, startDate, finishDate, customerId, statusListStr);
            }
            catch (Exception ex)
            {
                preSaleResult.Resultado = false;
                preSaleResult.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return preSaleResult;
        }
        
        /// <summary>
        /// Obtém a contagem de registros LJV Pedido baseado nos dados de entrada.
        /// </summary>
        /// <param name="requestType">Tipo do pedido (0 = venda, 1 = troca)</param>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public CountResult GetLjvPedidoCount(byte requestType, int storeId, DateTime startDate,
            DateTime finishDate, int customerId, List<int> statusList = null)
        {
            // The count methods return CountResult and use the same null-filter, single-call and
            // error-field rules as the listing methods.
            var result = new CountResult();

            try
            {
                string statusListStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",")
                                        + status.ToString();
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                // requestType is forwarded as a byte; this method is the only count method that
                // takes a request type.
                result = client.GetLjvPedidoCount(requestType, storeId, startDate, finishDate, customerId, statusListStr);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => requestType, () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return result;
        }

        /// <summary>
        /// Obtém a contagem de registros de pré-venda baseado nos dados de entrada.
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public CountResult GetPreSaleCount(int storeId, DateTime startDate, DateTime finishDate,
            int customerId, List<int> statusList = null)
        {
            // Counts pre-sales with the same date range, customer and status filters that
            // EnumPreSale uses.
            var result = new CountResult();

            try
            {
                string statusListStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",")
                                        + status.ToString();
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.GetPreSaleCount(storeId, startDate, finishDate, customerId, statusListStr);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return result;
        }

        /// <summary>
        /// Obtém a contagem de registros de wish list baseado nos dados de entrada.
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public CountResult GetWishListCount(int storeId, DateTime startDate, DateTime finishDate,
            int customerId, List<int> statusList = null)
        {
            var result = new CountResult();

            try
            {
                string statusListStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        // Concatenating the int directly gives the same text as status.ToString():
                        // {1, 2} becomes "1,2".
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",") + status;
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                // Only the joined text reaches the service; statusList itself is kept solely for
                // the log in the catch block.
                result = client.GetWishListCount(storeId, startDate, finishDate, customerId
                    , statusListStr);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return result;
        }

        /// <summary>
        /// Obtém a contagem de registros de ecommerce baseados nos dados de entrada.
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public CountResult GetEcommerceCount(int storeId, DateTime startDate, DateTime finishDate,
            int customerId, List<int> statusList = null)
        {
            // Counts e-commerce orders using the same filters as EnumEcommerce.
            var result = new CountResult();

            try
            {
                string statusListStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",")
                                        + status.ToString();
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.GetEcommerceCount(storeId, startDate, finishDate, customerId, statusListStr);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return result;
        }

        /// <summary>
        /// Consulta um pedido. Obtém o cabeçalho com o identificador reqID do parâmetro.
        /// </summary>
        /// <param name="requestId">ID do pedido a ser obtido</param>
        /// <returns>Retorna um objeto do mesmo tipo do definido no contrato do serviço.
        /// </returns>
        [ComVisible(false)]
        public LjvPedidoResult GetLjvPedido(Guid requestId)
        {
            // Looks up a single order by its Guid; failures come back in the result fields, not as
            // exceptions.
            var result = new LjvPedidoResult();

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.GetLjvPedido(requestId);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => requestId));
            }

            return result;
        }

        /// <summary>
        /// Consulta um pedido. Obtém o cabeçalho com o identificador reqID do parâmetro.
        /// </summary>
        /// <param name="requestId">ID do pedido a ser obtido</param>
        /// <returns>Retorna um objeto do mesmo tipo do definido no contrato do serviço.
        /// </returns>
        public LjvPedidoResultEx GetLjvPedidoEx(string requestId)
        {
            // The Ex result starts with an empty LjvPedidoList, so its count is 0 until the copy
            // below fills it.
            LjvPedidoResultEx ret = new LjvPedidoResultEx();

            // GuidHelper.GuidFromString runs outside any try block, so an exception it raises
            // reaches the COM caller; exceptions inside GetLjvPedido are still turned into result
            // fields. ret is the target of CopyPropertiesFrom and the .NET result is the source.
            ObjectExtension.CopyPropertiesFrom(ret, GetLjvPedido(GuidHelper.GuidFromString(requestId)));

            return ret;
        }

        /// <summary>
        /// Submete uma Pré-venda.
        /// </summary>
        /// <param name="preSale">Objeto contendo a Pré-venda</param>
        /// <returns>Retorna um objeto LjvPedidoResult contendo informações dessa operação.
        /// </returns>
        [ComVisible(false)]
        public LjvPedidoResult SubmitPreSale(LjvPedido preSale)
        {
            // Sends the whole preSale object to the service; on an exception the object is logged
            // as the only parameter.
            var result = new LjvPedidoResult();

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.SubmitPreSale(preSale);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => preSale));
            }

            return result;
        }

        /// <summary>
        /// Submete um pedido de e-commerce.
        /// </summary>
        /// <param name="request">Objeto contendo o pedido</param>
        /// <returns>Retorna um objeto LjvPedidoResult contendo informações dessa operação.
        /// </returns>
        [ComVisible(false)]
        public LjvPedidoResult SubmitEcommerce(LjvPedido request)
        {
            // Same pattern as SubmitPreSale, calling SubmitEcommerce.
            var result = new LjvPedidoResult();

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.SubmitEcommerce(request);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => request));
            }

            return result;
        }

        /// <summary>
        /// Submete uma Pré-venda wish list.
        /// </summary>
        /// <param name="wishList">Objeto contendo a Pré-venda</param>
        /// <returns>Retorna um objeto LjvPedidoResult contendo informações dessa operação.
        /// </returns>
        [ComVisible(false)]
        public LjvPedidoResult SubmitWishList(LjvPedido wishList)
        {
            // Same pattern as SubmitPreSale, calling SubmitWishList.
            var result = new LjvPedidoResult();

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.SubmitWishList(wishList);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => wishList));
            }

            return result;
        }

        /// <summary>
        /// Changes an order's status through the service and adds a message of its own when the
        /// service reports failure.
        /// </summary>
        [ComVisible(false)]
        public LjvPedidoResult SetLjvPedidoStatus(Guid requestId, byte status)
        {
            var result = new LjvPedidoResult();

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.SetLjvPedidoStatus(requestId, status);

                // Only a result that the service actually returned reaches this check; failures by
                // exception go to the catch block instead.
                if (!result.Resultado)
                {
                    // The message is added to the list the service returned. If that list is null,
                    // Add throws, and the catch block sets Resultado false and replaces the
                    // messages with the exception's.
                    result.MensagemErro.Add("Erro trocando o status.");
                }
            }
            catch (Exception ex)
            {
                // This also runs when the Add above throws; in that case result is the service's
                // object, not the empty one created before the try.
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => requestId, () => status));
            }

            return result;
        }

        /// <summary>
        /// COM-facing form of SetLjvPedidoStatus that accepts the id as a string and returns an
        /// LjvPedidoResultEx.
        /// </summary>
        public LjvPedidoResultEx SetLjvPedidoStatusEx(string requestId, byte status)
        {
            LjvPedidoResultEx ret = new LjvPedidoResultEx();

            // As in GetLjvPedidoEx, the string-to-Guid step is not inside a try, while errors in
            // SetLjvPedidoStatus come back in the result fields.
            ObjectExtension.CopyPropertiesFrom(ret, SetLjvPedidoStatus(GuidHelper.GuidFromString(requestId), status));

            return ret;
        }

        /// <summary>
        /// Obtém um pedido dado o número do pedido e o status.
        /// </summary>
        /// <param name="requestNumber">Número do pedido</param>
        /// <param name="storeId">Store que emitiu o pedido</param>
        /// <param name="requestType">Tipo do pedido</param>
        /// <param name="date">Data da pré-venda</param>
        /// <param name="statusList">Lista de status</param>
        /// <returns>Objeto LjvPedidoResult, caso exista uma pré-venda.</returns>
        [ComVisible(false)]
        public LjvPedidoResult GetLjvPedidoByNumber(string requestNumber, int storeId,
            byte? requestType = null, DateTime? date = null, List<int> statusList = null)
        {
            // requestType and date are nullable and are forwarded as given, so a null value is
            // passed through to the service.
            var result = new LjvPedidoResult();

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Built after the client here; the order does not matter, because both steps
                // happen before the service call and inside the same try.
                string statusListStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",")
                                        + status.ToString();
                    }
                }

                // The same comma-joined status text as the listing methods is passed as the last
                // argument.
                result = client.GetLjvPedidoByNumber(requestNumber, storeId, requestType, date, statusListStr);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => requestNumber, () => storeId, () => requestType, () => date, () => statusList));
            }

            return result;
        }

        /// <summary>
        /// This method is not marked ComVisible(false), so COM callers see it through the class
        /// interface.
        /// </summary>
        public bool VerifyDuplicate(Guid requestId, string requestNumber, DateTime requestDate)
        {
            bool isDuplicated = false;

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                // Returns whatever the service reports; nothing else is checked locally.
                isDuplicated = client.VerifyDuplicate(requestId, requestNumber, requestDate);
            }
            catch (Exception ex)
            {
                // Only the log records the failure; the caller gets no error text.
                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => requestId, () => requestNumber, () => requestDate));

                // On an exception this returns false, the same value as "not a duplicate", so a
                // caller cannot tell the two apart from the return value alone.
                return false;
            }

            return isDuplicated;
        }

        /// <summary>
        /// Lista Pre-venda
        /// </summary>
        /// <param name="storeId">Código da unidade</param>
        /// <param name="startDate">Data Periodo Inicio</param>
        /// <param name="finishDate">Data Periodo Final</param>
        /// <param name="customerId">Código do cliente</param>
        /// <param name="statusList">Status de pre-venda</param>
        /// <returns></returns>
        [ComVisible(false)]
        public LjvPedidoResult EnumAllPreSales(int storeId, DateTime startDate, DateTime finishDate,
            int customerId, List<int> statusList = null, int[] terminalsIdUnchecked = null, bool getOms = false)
        {
            // Like EnumPreSale, but it also takes terminal ids, which are joined into a second
            // comma-separated string.
            var preSaleResult = new LjvPedidoResult();

            try
            {
                string statusListStr = null;
                // Stays null when terminalsIdUnchecked is null or empty, like the status text.
                string terminalsIdUncheckedStr = null;

                if (statusList != null)
                {
                    foreach (int status in statusList)
                    {
                        statusListStr = statusListStr + (statusListStr == null ? "" : ",") + status.ToString();
                    }
                }

                if (terminalsIdUnchecked != null)
                {
                    foreach (int terminalId in terminalsIdUnchecked)
                    {
                        // Same join rule applied to the array: {10, 12} becomes "10,12".
                        terminalsIdUncheckedStr = terminalsIdUncheckedStr + (terminalsIdUncheckedStr == null ? "" : ",")
                            + terminalId.ToString();
                    }
                }

                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                // The status text and the terminal text are passed as separate arguments, in that
                // order, followed by getOms.
                preSaleResult = client.EnumAllPreSales(storeId, startDate, finishDate, customerId,
                    statusListStr, terminalsIdUncheckedStr, getOms);
            }
            catch (Exception ex)
            {
                preSaleResult.Resultado = false;
                preSaleResult.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex,
                    new ParameterHashLog(null,
                        () => storeId, () => startDate, () => finishDate
                        , () => customerId, () => statusList));
            }

            return preSaleResult;
        }

        /// <summary>
        /// Returns a CountResult rather than an order result; the error handling follows the same
        /// pattern as the other calls.
        /// </summary>
        [ComVisible(false)]
        public CountResult ReleasePreSale(Guid requestId)
        {
            // The result is created before the try, so the catch block always has an object to
            // fill.
            var result = new CountResult();

            try
            {
                var client = new LjvPedidoWebAPI(ServiceBusAddress, UserName, Password, AppId);

                result = client.ReleasePreSale(requestId);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.Exception, ex, 
                    new ParameterHashLog(null,
                        () => requestId));
            }

            return result;
        }

        /// <summary>
        /// Verificar comunicação com os serviços de automação.
        /// </summary>
        /// <returns>Data e hora atual do servidor</returns>
        [ComVisible(false)]
        public DateTime CheckService(string ipTerminal)
        {
            try
            {
                // The client is built from the given address alone; empty strings replace this
                // instance's user name, password and app id, and ServiceBusAddress is not used.
                var client = new LjvPedidoWebAPI(ipTerminal, "", "", "");

                return client.Ping();
            }
            catch (Exception ex)
            {
                // No parameters are logged, so the address that failed is not recorded.
                Logging.Write(Logging.Event.Exception, ex, new ParameterHashLog(null, null));

                // DateTime.MinValue serves as the failure value, so callers compare against it
                // rather than catching an exception.
                return DateTime.MinValue;
            }
        }

    }

    /// <summary>
    /// A COM-creatable subclass of LjvPedidoResult whose members use int counts and 1-based getters
    /// in place of generic collections.
    /// </summary>
    [ProgId("PriviNia.ServiceClient.LjvPedidoResultEx")]
    public class LjvPedidoResultEx : LjvPedidoResult
    {
        public LjvPedidoResultEx()
            : base()
        {
            // Replaces the base list with a new List<LjvPedido>, so LjvPedidoResultCount and
            // AddPedido work on a new object before anything is copied in.
            LjvPedidoList = new List<LjvPedido>();
        }

        /// <summary>
        /// Lets COM callers size a loop over GetMensagemErro; a null message list counts as 0.
        /// </summary>
        public int MensagemErroCount
        {
            get
            {
                // With MensagemErro {"a", "b"} this returns 2; with null it returns 0.
                return MensagemErro != null ? MensagemErro.Count : 0;
            }
        }

        /// <summary>
        /// index is 1-based: GetMensagemErro(1) returns the first message.
        /// </summary>
        public string GetMensagemErro(int index)
        {
            // An index of 0 or above the count makes the List indexer throw, and a null
            // MensagemErro throws as well.
            return MensagemErro[index - 1];
        }

        /// <summary>
        /// Unlike MensagemErroCount this does not check for null, so it relies on LjvPedidoList
        /// being set, as the constructor does.
        /// </summary>
        public int LjvPedidoResultCount
        {
            get
            {
                return LjvPedidoList.Count;
            }
        }

        /// <summary>
        /// Accepts the COM subtype, which the List&lt;LjvPedido&gt; can store because LjvPedidoEx
        /// derives from LjvPedido; it always returns true.
        /// </summary>
        public bool AddPedido(LjvPedidoEx pedido)
        {
            LjvPedidoList.Add(pedido);

            return true;
        }

        /// <summary>
        /// index is 1-based like GetMensagemErro: with two stored orders, GetPedido(2) reads
        /// LjvPedidoList[1].
        /// </summary>
        public LjvPedidoEx GetPedido(int index)
        {
            // Each call returns a new LjvPedidoEx filled from the stored order, rather than the
            // stored element itself.
            LjvPedidoEx ret = new LjvPedidoEx();

            ObjectExtension.CopyPropertiesFrom(ret, LjvPedidoList[index - 1]);

            // Sets the string form of IdPedido so COM callers can read the id as text.
            ret.IdPedidoStr = LjvPedidoList[index - 1].IdPedido.ToString();

            return ret;
        }
    }

    /// <summary>
    /// COM-creatable subclass of LjvPedido that adds a string id, item and payment counts, and
    /// 1-based getters for items and payments.
    /// </summary>
    [ProgId("PriviNia.ServiceClient.LjvPedidoEx")]
    public class LjvPedidoEx : LjvPedido
    {
        public LjvPedidoEx()
            : base()
        {
            // Both lists are created as List<T> here, and the Add methods below depend on that,
            // because they cast the properties back to List<T>.
            LjvPedidoItemList = new List<LjvPedidoItem>();
            LjvPedidoPgtoList = new List<LjvPedidoPgto>();
        }

        /// <summary>
        /// Filled by LjvResultEx.GetPedido from IdPedido; it is not kept in step with IdPedido
        /// afterwards.
        /// </summary>
        public string IdPedidoStr { get; set; }

        public int LjvPedidoItemCount
        {
            get
            {
                // Uses LINQ Count() on the property, so it works whatever collection type is
                // stored, but it throws if the property is null.
                return this.LjvPedidoItemList.Count();
            }
        }

        /// <summary>
        /// The cast succeeds only while LjvPedidoItemList still holds a List&lt;LjvPedidoItem&gt;;
        /// another collection type makes it throw InvalidCastException. It always returns true.
        /// </summary>
        public bool AddLjvPedidoItem(LjvPedidoItem pedidoItem)
        {
            ((List<LjvPedidoItem>)this.LjvPedidoItemList).Add(pedidoItem);

            return true;
        }

        /// <summary>
        /// index is 1-based: GetPedidoItem(1) returns the first item.
        /// </summary>
        public LjvPedidoItem GetPedidoItem(int index)
        {
            // ToList() copies the sequence on every call, so reading all n items one by one costs
            // O(n²) copying; an index outside 1..count throws.
            return this.LjvPedidoItemList.ToList()[index - 1];
        }

        public int LjvPedidoPgtoCount
        {
            get
            {
                return this.LjvPedidoPgtoList.Count();
            }
        }

        /// <summary>
        /// Same List&lt;T&gt; cast rule as AddLjvPedidoItem, applied to the payment list.
        /// </summary>
        public bool AddLjvPedidoPgto(LjvPedidoPgto pedidoPgto)
        {
            ((List<LjvPedidoPgto>)this.LjvPedidoPgtoList).Add(pedidoPgto);

            return true;
        }

        /// <summary>
        /// index is 1-based and the payment sequence is copied on every call, as in GetPedidoItem.
        /// </summary>
        public LjvPedidoPgto GetPedidoPgto(int index)
        {
            return this.LjvPedidoPgtoList.ToList()[index - 1];
        }
    }
}
