/*
 * Reads and saves order metadata through a repository, and calls a local HTTP API for
 * point-of-sale fiscal work. DAVPreOrder checks whether an order already has a DAV number, picks
 * the create or alter endpoint, and sends the order total in the query string. GetTipoFiscal
 * fetches and deserializes the fiscal type. Both HTTP methods log failures and swallow them, while
 * the metadata methods have no exception handling at all.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;

    using log4net;
    using global::Beltaro.MobHelper;
    using global::Beltaro.MobHelper.Extensions;
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;
    using Newtonsoft.Json;

    public class OrderService : IOrderService
    {
        public static ILog Log = LogManager.GetLogger(typeof(OrderService));

        #region ## Properties ##

        public IOrderMetadataRepository OrderMetadataRepository { get; set; }

        public ISaleRepository SaleRepository { get; set; }

        #endregion ## Properties ##

        #region ## Constructors ##

        public OrderService()
        {
            this.OrderMetadataRepository = new OrderMetadataRepository();
            this.SaleRepository = new SaleRepository();
        }
        #endregion ## Constructors ##

        #region ## Methods - Order MetaData ##

        public OrderMetadataObject GetMetadataById(string storeId, string orderId)
        {
            // Store and order ids are trimmed before the lookup, so padded ids still match; a null
            // id throws.
            return this.OrderMetadataRepository.GetMetadataById(storeId.Trim(), orderId.Trim());
        }

        public void SaveMetadata(string storeId, string orderId, OrderMetadataObject metadata)
        {
            this.OrderMetadataRepository.SaveMetadata(storeId.Trim(), orderId.Trim(), metadata);
        }

        /// <summary>
        /// Cadastra DAV no ECF
        /// </summary>
        public void DAVPreOrder(string orderId, decimal totalOrder)
        {
            #region ## Log
            Log.Debug("DAVPreOrder execute");
            #endregion ## Log

            try
            {
                var ipServicoErp = @"http://localhost:1979/api/MREWebApi/MRECadastraPreVendaDav?idPedido={0}&origem=1&valor={1}";

                // A positive number means a DAV already exists for the order, which switches the
                // endpoint to the alter call.
                var numeroDAV = this.SaleRepository.DAVOrderNumberUX(orderId);

                if (numeroDAV > 0)
                {
                    ipServicoErp = @"http://localhost:1979/api/MREWebApi/MREAlteraPreVendaDav?idPedido={0}&valor={1}";
                }

                #region ## Log
                Log.Debug("DAVPreOrder DAV number {0}".FormatWith(numeroDAV));
                #endregion ## Log



                var url = string.Empty;

                // ToString follows the current culture, so a comma decimal separator is replaced
                // with a dot; for example 1234,50 becomes 1234.50.
                var valor = totalOrder.ToString().Replace(",", ".");

                if (numeroDAV == 0)
                {
                    Log.Info("Cadastro Pré-venda ECF - DAV OrderId:{0} | R${1}".FormatWith(orderId, valor));
                    url = ipServicoErp.FormatWith(orderId, valor);
                }
                else
                {
                    Log.Info("Atualização Pré-venda ECF - DAV OrderId:{0} | R${1}".FormatWith(orderId, valor));
                    url = ipServicoErp.FormatWith(orderId, valor);
                }

                var jsonRestApi = new JsonRestApi();
                var redeResponse = jsonRestApi.Get(url: url, timeout: 60000);

            }
            catch (Exception ex)
            {
                // There is no rethrow: a failed request is logged and the method returns normally,
                // so callers are not told it failed.
                Log.Error("Ocorreu um erro ao cadastrar pré-venda DAV!", ex);
            }
        }

        public short GetTipoFiscal()
        {
            var response = 0;
            try
            {
                var url = "http://localhost:1979/api/SaleRemoteControlWebApi/GetFiscalType";
                var jsonRestApi = new JsonRestApi();
                var returnJsonString = jsonRestApi.Get(url: url, timeout: 60000);
                // The response body is expected to be a bare JSON number, for example 2, which
                // Json.NET reads as a short.
                response = JsonConvert.DeserializeObject<short>(returnJsonString);
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu ao buscar o tipo documento fiscal", ex);
            }
            // Any failure leaves response at 0, so callers get 0 when the fiscal type could not be
            // read.
            return (short) response;
        }
        #endregion ## Methods - Order MetaData ##

    }
}
