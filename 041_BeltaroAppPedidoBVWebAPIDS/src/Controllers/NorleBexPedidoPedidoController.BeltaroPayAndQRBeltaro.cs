/*
 * Exposes payment-link and QR code endpoints on this partial controller. BeltaroPayGetOrderDetails
 * loads a store order and its items, refreshes the payment log from the BeltaroPay checkout query,
 * and returns order, customer, log and delivery data in one payload. BeltaroPayDeleteOrder first
 * runs DeleteBeltaroPayOrderProcess to disable or cancel the payment, then marks the order
 * canceled, and last cancels showrooming reservations through DeleteShowRoomingProcess. The other
 * endpoints proxy an image from a Base64-encoded URI or render QR codes, and ToSha256 produces the
 * hex signature the cancel request sends. Several lookups switch on whether
 * POSConector.BM.ContextStartEvents._Ambiente equals "UX", which decides whether the order is
 * keyed by NumeroPedido/IdPedido or by the numeric Pedido.
 */
using Beltaro.MobHelper;
using log4net;
using Newtonsoft.Json;
using Beltaro.AppPedido.BV.Pedido;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.BeltaroPay;
using System;
using Beltaro.MobService.Model.OMS;
using Beltaro.MobService.Model.Showrooming;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Service;
using Beltaro.MobService.Service.ServiceModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Beltaro.MobHelper.Helpers;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime;
using System.Security.Cryptography;
using System.Text;
using System.Web.Http;
using System.Linq;
using Beltaro.MobHelper.Extensions;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    public partial class NorleBexPedidoPedidoController : ApiController
    {
        #region BeltaroPayGetOrderDetails
        /// <summary>
        /// Returns the order, its items, the customer, the latest checkout result, the payment log
        /// and the delivery data in one anonymous object, refreshing and saving the log first when
        /// the checkout query reports no errors.
        /// </summary>
        [Route("BeltaroPayGetOrderDetails"), HttpGet]
        public HttpResponseMessage BeltaroPayGetOrderDetails(string orderId)
        {
            // A missing order raises InvalidOperationException, which the first catch turns into a
            // warning and an error response carrying that message; any other exception gets a
            // fixed message.
            try
            {
                PosPedido posOrder = null;
                IList<PosPedidoItem> posOrderItens = null;
                using (var service = new PedidoDomainService())
                {
                    // In "UX" the orderId is matched against NumeroPedido as text and items are
                    // joined by IdPedido; otherwise it must parse as an int, and both order and
                    // items are matched on Pedido.
                    if (POSConector.BM.ContextStartEvents._Ambiente.Equals("UX"))
                    {
                        posOrder = service.GetPosPedidoNoAssociations().Where(r => r.NumeroPedido == orderId).FirstOrDefault();
                        if (posOrder == null)
                            throw new InvalidOperationException("O Pedido na loja já foi cancelado!");
                        posOrderItens = service.GetPosPedidoItem().Where(x => x.IdPedido == posOrder.IdPedido).Distinct().ToList();
                    }
                    else
                    {
                        // int.Parse throws FormatException for a non-numeric orderId, which falls
                        // to the general catch.
                        var intPedido = int.Parse(orderId);
                        posOrder = service.GetPosPedidoNoAssociations().Where(r => r.Pedido == intPedido).FirstOrDefault();
                        if (posOrder == null)
                            throw new InvalidOperationException("O Pedido na loja já foi cancelado!");
                        posOrderItens = service.GetPosPedidoItem().Where(x => x.Pedido == intPedido).Distinct().ToList();
                    }
                }

                ICustomerService webService = new CustomerService(POSConector.BM.ContextStartEvents._Ambiente);

                IBeltaroPayLogService beltaroPayService = new BeltaroPayLogService(POSConector.BM.ContextStartEvents._Ambiente);

                // The customer is looked up by the order's CpfCnpj, and the request's absolute URI
                // is passed along with it.
                var customer = webService.GetByDocumentId(posOrder.CpfCnpj, Request.RequestUri.AbsoluteUri.ToString());

                // The log row is keyed by store code plus both order keys, so it is found
                // whichever environment created it.
                var beltaroPayLogEntity = beltaroPayService.GetById(POSConector.BM.ContextStartEvents._CodLoja, posOrder.Pedido, posOrder.IdPedido);
                var beltaroPayLogServiceModel = new BeltaroPayLogServiceModel();
                Helper.CopyProperties(beltaroPayLogEntity, beltaroPayLogServiceModel);

                if (beltaroPayLogServiceModel != null)
                {
                    // The wrapper is built from the configured URL, user and password with the
                    // "v3" argument; the same construction is repeated in
                    // DeleteBeltaroPayOrderProcess.
                    IBeltaroPayWrapperService beltaroPayApi = new BeltaroPayWrapperService(POSConector.BM.ContextStartEvents._BeltaroPayUrl, POSConector.BM.ContextStartEvents._BeltaroPayUsuario, POSConector.BM.ContextStartEvents._BeltaroPaySenha, "v3");
                    var checkout = beltaroPayApi.Checkout(beltaroPayLogServiceModel.MERCHANTORDERID);
                    // The log is only updated and saved when the checkout reply has a null or
                    // empty errors list; otherwise the stored values are returned as they were.
                    if (checkout.errors == null || checkout.errors.Count == 0)
                    {
                        beltaroPayLogEntity.PAN = checkout.pan;
                        beltaroPayLogEntity.INSTALLMENTS = checkout.installments;
                        beltaroPayLogEntity.CURRENCYB = checkout.currency;
                        beltaroPayLogEntity.STATUSP = checkout.status;
                        beltaroPayLogEntity.RETORNO = checkout.original;
                        beltaroPayLogEntity.REQUESTID = checkout.requestId;
                        // BIN and BRAND start empty and COUNTRY starts as "BRA", and all three are
                        // replaced below only when the checkout reply includes bin data.
                        beltaroPayLogEntity.BIN = string.Empty;
                        beltaroPayLogEntity.BRAND = string.Empty;
                        beltaroPayLogEntity.COUNTRY = "BRA";
                        beltaroPayLogEntity.DATA_PARA_TRANSFERENCIA = DateTime.Now;
                        beltaroPayLogEntity.SEQUENCIAL_PRE_VENDA = posOrder.ExSequencialPreVenda;
                        beltaroPayLogEntity.REQUESTID = checkout.requestId;

                        // Both status columns, and both response and status pairs, receive the
                        // same values so either set of fields can be read.
                        beltaroPayLogEntity.LASTTRANSACTIONSTATUS = checkout.lastTransactionStatus;
                        beltaroPayLogEntity.LAST_TRANSACTION_STATUS = checkout.lastTransactionStatus;
                        beltaroPayLogEntity.RESPONSE_CONSULT = checkout.original;
                        beltaroPayLogEntity.STATUS_LINK_PGTO = checkout.status;

                        if (checkout.bin != null)
                        {
                            beltaroPayLogEntity.BIN = checkout.bin.bin;
                            beltaroPayLogEntity.BRAND = checkout.bin.brand;
                            beltaroPayLogEntity.COUNTRY = checkout.bin.country;
                        }
                        // Only the first transaction of the checkout reply is copied into the log.
                        if (checkout.transactions.Count > 0)
                        {
                            var transaction = checkout.transactions.First();
                            beltaroPayLogEntity.SUPPLIERNAME = transaction.supplierName;
                            beltaroPayLogEntity.PAYERTRANSACTIONSTATUS = transaction.payerTransactionStatus;
                            beltaroPayLogEntity.NSU = transaction.nsu;
                            beltaroPayLogEntity.AUTHORIZATIONCODE = transaction.authorizationCode;
                            beltaroPayLogEntity.CURRENCYT = transaction.currency;
                            beltaroPayLogEntity.MODE = transaction.mode;
                        }

                        beltaroPayService.Save(beltaroPayLogEntity);

                    }

                    IList<AddressItem> customerAddresList = new List<AddressItem>();
                    IList<LojaPedidoEntrega> entregaPedidoList = new List<LojaPedidoEntrega>();

                    // Delivery data is gathered only when at least one item has
                    // IndicaEntregaFutura set; otherwise both lists go back empty, not null.
                    if (posOrderItens.Any(x => x.IndicaEntregaFutura))
                    {
                        // The address service is queried with IdPedido in "UX" and with Pedido as
                        // a string elsewhere, matching how the order was found above.
                        var identificadorPedido = POSConector.BM.ContextStartEvents._Ambiente.Equals("UX") ? posOrder.IdPedido : posOrder.Pedido.ToString();
                        ICustomerAddressService customerAddressService = new CustomerAddressService(POSConector.BM.ContextStartEvents._Ambiente);
                        customerAddresList = customerAddressService.GetItemEnderecos(identificadorPedido);

                        // In "UX" each delivery address item is completed from the customer's
                        // address whose IdEndereco equals its ItemEndereco; items with no match
                        // keep their own values.
                        if (POSConector.BM.ContextStartEvents._Ambiente.Equals("UX") && (customerAddresList != null && customerAddresList.Count > 0 && (customer.AddressList != null && customer.AddressList.Count > 0)))
                        {
                            foreach (var addressItem in customerAddresList)
                            {
                                var address = customer.AddressList.FirstOrDefault(x => x.IdEndereco == addressItem.ItemEndereco);
                                if (address != null)
                                {
                                    addressItem.Bairro = address.Bairro;
                                    addressItem.Cep = address.Cep;
                                    addressItem.Cidade = address.Cidade;
                                    addressItem.Complemento = address.Complemento;
                                    addressItem.Endereco = address.Logradouro;
                                    addressItem.UF = address.DescUf;
                                }
                            }
                        }

                        // Outside "UX" only the "POS" environment loads the store delivery list,
                        // by Pedido and store code.
                        if (POSConector.BM.ContextStartEvents._Ambiente.Equals("POS"))
                        {
                            IOmsBeltaroService lojaPedidoEntregaService = new OmsBeltaroService();
                            entregaPedidoList = lojaPedidoEntregaService.GetLojaPedidoEntrega(posOrder.Pedido, POSConector.BM.ContextStartEvents._CodLoja);
                        }
                    }

                    return HttpResponseHelper.Valid(new
                    {
                        posOrder = posOrder,
                        posOrderItens = posOrderItens,
                        customer = customer,
                        checkout = checkout,
                        beltaroPayLog = beltaroPayLogEntity,
                        customerAddresList = customerAddresList,
                        entregaPedidoList = entregaPedidoList,
                    });
                }

                return HttpResponseHelper.Exception("Erro não identificado no processo!");

            }
            catch (InvalidOperationException opex)
            {
                Log.Warn("Erro na validação do processo!", opex);
                return HttpResponseHelper.Exception(opex.Message);
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao retonar detalhe do pedido!", ex);
                return HttpResponseHelper.Exception("Ocorreu um erro ao retonar detalhe do pedido!");
            }
        }

        #endregion

        #region BeltaroPayDeleteOrder
        /// <summary>
        /// Cancels an order in three steps whose order matters: the payment link is disabled or
        /// cancelled first, then the order row is marked canceled, then showrooming reservations
        /// are released; an exception in an earlier step stops the later ones and its message is
        /// returned.
        /// </summary>
        [Route("BeltaroPayDeleteOrder"), HttpGet]
        public HttpResponseMessage BeltaroPayDeleteOrder(string orderId, string description, int id)
        {
            try
            {
                PosPedido posOrder = null;
                using (var service = new PedidoDomainService())
                {
                    if (POSConector.BM.ContextStartEvents._Ambiente.Equals("UX"))
                    {
                        // First throws InvalidOperationException when no order matches, and the
                        // catch below returns that exception's message.
                        posOrder = service.GetPosPedidoNoAssociations().Where(r => r.NumeroPedido == orderId).First();
                    }
                    else
                    {
                        var intPedido = int.Parse(orderId);
                        posOrder = service.GetPosPedidoNoAssociations().Where(r => r.Pedido == intPedido).First();
                    }
                }

                var identificadorPedido = POSConector.BM.ContextStartEvents._Ambiente.Equals("UX") ? posOrder.IdPedido : posOrder.Pedido.ToString();

                DeleteBeltaroPayOrderProcess(identificadorPedido, description, id);

                using (var service = new PedidoDomainService())
                {
                    // The cancel marks are written through a new service instance on the order
                    // loaded earlier, and SaveCustomChanges persists the update.
                    posOrder.LxStatusPedido = (byte)PosPedidoStatus.StatusPedidoCancelado;
                    posOrder.Cancelado = true;
                    posOrder.IdentificacaoPedidoCliente = "Cancelamento BeltaroPay";
                    if (POSConector.BM.ContextStartEvents._Ambiente.Equals("UX"))
                        posOrder.IdMotivoCancelamento = short.Parse(id.ToString());
                    service.UpdatePosPedido(posOrder);
                    service.SaveCustomChanges();

                    Log.Info("Pedido cancelado {0}".FormatWith(identificadorPedido));
                }

                DeleteShowRoomingProcess(identificadorPedido);

                return HttpResponseHelper.Valid(null, "Pedido e Link de Pagamento excluídos com sucesso!");
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao excluir pedido!", ex);
                return HttpResponseHelper.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Releases every reservation returned by GetFulFillments for the order, first through the
        /// showrooming service and then in the delivery list service, one pair of calls per
        /// reservation.
        /// </summary>
        private void DeleteShowRoomingProcess(string orderId)
        {
            var ordeIdInt = 0;
            // TryParse leaves ordeIdInt at 0 when the identifier is not numeric, so both the int
            // and the string forms are passed to the lookup.
            int.TryParse(orderId, out ordeIdInt);
            IListDeliveriesService listDeliveriesService = new ListDeliveriesService(POSConector.BM.ContextStartEvents._Ambiente);
            var cancelReservationRequests = listDeliveriesService.GetFulFillments(ordeIdInt, POSConector.BM.ContextStartEvents._CodLoja, orderId);
            if (cancelReservationRequests.Count > 0)
            {
                IShowroomingService showroomingService = new ShowroomingService();
                foreach (var c in cancelReservationRequests)
                {
                    showroomingService.CancelReservation(new CancelReservationRequest()
                    {
                        fulfillmentId = c.fulfillmentId,
                        orderId = c.orderId,
                    });
                    listDeliveriesService.CancelReservation(orderId, c.orderId);
                }
            }
        }
        /// <summary>
        /// Disables or cancels the payment for an order and records the outcome in the payment log;
        /// it returns without doing anything when no log row or no MERCHANTORDERID exists.
        /// </summary>
        private void DeleteBeltaroPayOrderProcess(string orderId, string cancelDescription, int idCancelDescription)
        {
            var ordeIdInt = 0;
            // As in DeleteShowRoomingProcess, a non-numeric identifier gives 0 here, and the log
            // lookup also receives the original string.
            int.TryParse(orderId, out ordeIdInt);

            IBeltaroPayLogService beltaroPayService = new BeltaroPayLogService(POSConector.BM.ContextStartEvents._Ambiente);
            BeltaroPayLogServiceModel beltaroPayLog = beltaroPayService.GetById(POSConector.BM.ContextStartEvents._CodLoja, ordeIdInt, orderId);
            if (beltaroPayLog == null || string.IsNullOrEmpty(beltaroPayLog.MERCHANTORDERID))
            {
                return;
            }

            IBeltaroPayWrapperService beltaroPayApi = new BeltaroPayWrapperService(POSConector.BM.ContextStartEvents._BeltaroPayUrl, POSConector.BM.ContextStartEvents._BeltaroPayUsuario, POSConector.BM.ContextStartEvents._BeltaroPaySenha, "v3");
            var responseCheckout = beltaroPayApi.Checkout(beltaroPayLog.MERCHANTORDERID);
            // A checkout reply with errors only logs a warning; the log row is then neither
            // changed nor saved.
            if (responseCheckout.errors == null || responseCheckout.errors.Count() == 0)
            {
                // When the last transaction is neither "AUTHORIZED" nor "CAPTURED" the payment URL
                // is disabled instead of a transaction being cancelled.
                if (responseCheckout.lastTransactionStatus != "AUTHORIZED" &&
                    responseCheckout.lastTransactionStatus != "CAPTURED")
                {
                    var responseDisable = beltaroPayApi.DisableUrl(beltaroPayLog.MERCHANTORDERID);
                    // STATUSP becomes "CANCELADO" only when returnCode is "00"; any other code
                    // clears it and logs a warning, and STATUS_LINK_PGTO copies the result.
                    beltaroPayLog.STATUSP = responseDisable.returnCode == "00" ? "CANCELADO" : string.Empty;
                    beltaroPayLog.STATUS_LINK_PGTO = beltaroPayLog.STATUSP;
                    if (responseDisable.returnCode != "00")
                        Log.Warn("Ocorreu um problema ao desativar Url do link de pagamento!");
                }
                else if (!string.IsNullOrEmpty(beltaroPayLog.PAN))
                {
                    // The signature is the SHA-256 hex of MERCHANTORDERID, the transaction type 6
                    // and _BeltaroPayChaveSecreta concatenated; for MERCHANTORDERID "A1" the
                    // hashed text is "A16" followed by that configured value.
                    var key = ToSha256("{0}{1}{2}".FormatWith(beltaroPayLog.MERCHANTORDERID, 6, POSConector.BM.ContextStartEvents._BeltaroPayChaveSecreta));

                    BeltaroPayCancelOrderRequest cancelOrder = new BeltaroPayCancelOrderRequest()
                    {
                        merchantOrderId = beltaroPayLog.MERCHANTORDERID,
                        transactionType = 6,
                        requestId = beltaroPayLog.REQUESTID,
                        signature = key
                    };

                    var responseCancel = beltaroPayApi.Cancel(cancelOrder);
                    // On success the signature, the returned status and the whole serialized reply
                    // are stored; on failure only the first error key is logged and the log keeps
                    // its earlier status.
                    if (responseCancel.errors == null || responseCancel.errors.Count < 1)
                    {
                        var status = responseCancel.data.lastTransactionStatus;

                        beltaroPayLog.SIGNATURE = key;
                        beltaroPayLog.LASTTRANSACTIONSTATUS = status;
                        beltaroPayLog.RESPONSE_CANCEL = JsonConvert.SerializeObject(responseCancel);
                        beltaroPayLog.LAST_TRANSACTION_STATUS = status;
                    }
                    else
                        Log.Warn("Tentatida de cancelar Pedido...{0}".FormatWith(responseCancel.errors.FirstOrDefault().key));
                }

                // The reason is cut to at most 30 characters: a 12-character description is kept
                // whole, a 45-character one keeps its first 30.
                beltaroPayLog.MOTIVO_CANCELAMENTO = cancelDescription.Substring(0, cancelDescription.Length >= 30 ? 30 : cancelDescription.Length);
                // The save runs for every error-free checkout reply, including an authorized or
                // captured one with an empty PAN where no cancel was sent.
                beltaroPayService.Save(beltaroPayLog);
            }
            else
                Log.Warn("Não se encontraram dados do Link de Pagamento '{0}'!".FormatWith(beltaroPayLog.MERCHANTORDERID));

        }
        #endregion

        #region QRBeltaroRender
        /// <summary>
        /// Serves an image fetched from a URI passed as Base64-encoded ASCII, but only when
        /// PictureService.EnderecoPermitido accepts it; the reply can be cached publicly for 24
        /// hours.
        /// </summary>
        [Route("QRBeltaroRender"), HttpGet]
        public HttpResponseMessage QRBeltaroRender(string url)
        {
            string uri;
            var dados = Convert.FromBase64String(url);
            uri = Encoding.ASCII.GetString(dados);
            MemoryStream stream = null;

            // The response is created as 200 OK before the try, so every failure inside it still
            // returns 200, just with no content.
            var result = new HttpResponseMessage(HttpStatusCode.OK);

            try
            {
                if (string.IsNullOrEmpty(uri))
                    throw new Exception("URI não especificado.");

                if (!PictureService.EnderecoPermitido(uri))
                    throw new Exception("URI não permitido.");

                IPictureService pictureService = new PictureService();
                var imageContent = pictureService.GetImageContent(uri);

                // The content type header is taken from the fetched image's DataType rather than
                // fixed.
                stream = new MemoryStream(imageContent.Data);
                result.Content = new StreamContent(stream);
                result.Content.Headers.ContentType = new MediaTypeHeaderValue(imageContent.DataType);
                result.Headers.CacheControl = new CacheControlHeaderValue { Public = true, MaxAge = TimeSpan.FromHours(24) };
                return result;
            }
            catch (Exception ex)
            {
                Log.Warn($"Ocorreu um erro ao recuperar informações do URI : {uri}", ex);
                return result;
            }
        }
        /// <summary>
        /// Returns the QR code produced by QRCodeHelper.QRCodeHttpResponse for the given data and
        /// size, with a fixed icon file path and the values 30 and 30 as further arguments.
        /// </summary>
        [Route("QRBeltaroRenderZxing"), HttpGet]
        public HttpResponseMessage QRBeltaroRenderZxing(string dados, int tamanho)
        {
            return QRCodeHelper.QRCodeHttpResponse(dados, tamanho, @"C:\Program Files (x86)\Linx Sistemas\BeltaroMobService\Application\static\BeltaroMobService\icon.png", 30, 30);
        }
        /// <summary>
        /// Returns a JSON array with one {name, image} entry per non-empty argument, image being a
        /// Base64 PNG; with both arguments empty the body is "[]".
        /// </summary>
        [Route("QRCodes"), HttpGet]
        public HttpResponseMessage QRCodes(string qrcode1, string qrcode2, int tamanho)
        {
            var qrCodeList = new List<dynamic>();

            if (!string.IsNullOrEmpty(qrcode1))
            {
                // Each bitmap is disposed by its using block once its Base64 text has been taken.
                using (Bitmap bmp = QRCodeHelper.GetQRCode(qrcode1, tamanho, "", 30, 30))
                {
                    string image = BitmapParaBase64(bmp);
                    qrCodeList.Add(new { name = "qrcode1", image });
                }
            }
            if (!string.IsNullOrEmpty(qrcode2))
            {
                using (Bitmap bmp = QRCodeHelper.GetQRCode(qrcode2, tamanho, "", 30, 30))
                {
                    string image = BitmapParaBase64(bmp);
                    qrCodeList.Add(new { name = "qrcode2", image });
                }
            }

            var body = JsonConvert.SerializeObject(qrCodeList);
            return new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(body, Encoding.UTF8, "application/json")
            };

        }
        /// <summary>
        /// Encodes the bitmap as PNG into memory and returns the bytes as a Base64 string.
        /// </summary>
        private string BitmapParaBase64(Bitmap bitmap)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                bitmap.Save(memoryStream, ImageFormat.Png);
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }
        /// <summary>
        /// Hashes the UTF-8 bytes of the value and writes each byte as two lowercase hex digits, so
        /// the result is always 64 characters long.
        /// </summary>
        private string ToSha256(string value)
        {
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(value));
                var sb = new StringBuilder();

                for (var i = 0; i < hash.Length; i++)
                    sb.Append(hash[i].ToString("x2"));

                return sb.ToString();
            }
        }
        #endregion
    }
}
