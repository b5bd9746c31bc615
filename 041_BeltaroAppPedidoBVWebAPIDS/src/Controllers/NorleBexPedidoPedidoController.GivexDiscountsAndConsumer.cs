/*
 * Exposes HTTP endpoints for Givex discounts, sale confirmation, points reversal and customer
 * records, and for activating the QR Beltaro service. Each action builds a new service object per
 * request and passes it the request body, plus the pedido number for the order-bound Givex calls.
 * It then wraps the result with HttpResponseHelper.Valid. The Givex actions share no state with
 * each other beyond the store, CRM terminal and environment values read from ContextStartEvents at
 * call time. Exceptions are logged and turned into HttpResponseHelper.Exception with the exception
 * message, so the caller still gets a response.
 */
using Beltaro.MobHelper.Helpers;
using Beltaro.MobService.Model.Givex;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Givex;
using Beltaro.MobService.Service.QRBeltaro;
using Beltaro.POSConector.BM;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    public partial class NorleBexPedidoPedidoController : ApiController
    {
        #region [ GIVEX ]

        /// <summary>
        /// The complex ApplyDiscountRequest is bound from the request body. pedido is a simple int
        /// that is not named in the route template, so it is bound from the query string, e.g. POST
        /// ApplyDiscount?pedido=123.
        /// </summary>
        [Route("ApplyDiscount")]
        [HttpPost]
        public HttpResponseMessage ApplyDiscount(ApplyDiscountRequest inputParam, int pedido)
        {
            try
            {
                // A fresh GivexService is built on each call from the ContextStartEvents static
                // values, so whatever values are current at request time are used and nothing is
                // kept in the controller.
                IGivexService service = new GivexService(ContextStartEvents._Loja, ContextStartEvents._TerminalCrm, ContextStartEvents._Ambiente);
                var response = service.ApplyDiscount(inputParam, pedido);

                // The service result is returned with an empty message, the same wrapping every
                // action here uses.
                return HttpResponseHelper.Valid(response, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao aplicar descontos Givex.", e);
                // Only the exception message reaches the caller; the full exception, including its
                // stack trace, goes to the log entry above.
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        /// <summary>
        /// Método criado para estornar as transações da Givex.
        /// </summary>
        [Route("CancelDiscount")]
        [HttpPost]
        public HttpResponseMessage CancelDiscount(CancelDiscountRequest inputParam, int pedido)
        {
            try
            {
                IGivexService service = new GivexService(ContextStartEvents._Loja, ContextStartEvents._TerminalCrm, ContextStartEvents._Ambiente);
                // As in ApplyDiscount, the reversal request from the body and the pedido from the
                // query string are handed to the service unchanged.
                var response = service.CancelDiscount(inputParam, pedido);

                return HttpResponseHelper.Valid(response, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao cancelar descontos Givex.", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        /// <summary>
        /// Método criado para efetuar o POST da ConfirmSale com a Givex.
        /// </summary>
        [Route("ConfirmSale")]
        [HttpPost]
        public HttpResponseMessage ConfirmSale(ConfirmSaleRequest inputParam, int pedido)
        {
            try
            {
                IGivexService service = new GivexService(ContextStartEvents._Loja, ContextStartEvents._TerminalCrm, ContextStartEvents._Ambiente);
                var response = service.ConfirmSale(inputParam, pedido);

                return HttpResponseHelper.Valid(response, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao confirmar venda Givex.", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        /// <summary>
        /// Método criado para Cancelar Ixrano da Givex.
        /// </summary>
        [Route("CancelPoints")]
        [HttpPut]
        public HttpResponseMessage CancelPoints(CancelPointsRequest inputParam, int pedido)
        {
            try
            {
                // This action is bound to PUT rather than POST, so clients must use that verb to
                // cancel points.
                IGivexService service = new GivexService(ContextStartEvents._Loja, ContextStartEvents._TerminalCrm, ContextStartEvents._Ambiente);
                var response = service.CancelPoints(inputParam, pedido);

                return HttpResponseHelper.Valid(response, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao cancelar ixrano Givex.", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }
        /// <summary>
        /// Método para efetuar o POST de 'Enviar cliente'.
        /// </summary>
        [Route("CreateConsumer")]
        [HttpPost]
        public HttpResponseMessage CreateConsumer(dynamic inputParam)
        {
            try
            {
                IGivexService service = new GivexService(ContextStartEvents._Loja, ContextStartEvents._TerminalCrm, ContextStartEvents._Ambiente);
                // inputParam is dynamic, so this call is resolved at run time. A binding failure
                // is thrown as an exception and handled by the catch below like any other error.
                var response = service.CreateConsumer(inputParam);

                return HttpResponseHelper.Valid(response, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao enviar cliente Givex.", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        /// <summary>
        /// Método para efetuar o PUT de 'Atualizar cliente'.
        /// </summary>
        [Route("UpdateConsumer")]
        [HttpPut]
        public HttpResponseMessage UpdateConsumer(dynamic inputParam)
        {
            try
            {
                IGivexService service = new GivexService(ContextStartEvents._Loja, ContextStartEvents._TerminalCrm, ContextStartEvents._Ambiente);
                // Mirrors CreateConsumer but is bound to PUT.
                var response = service.UpdateConsumer(inputParam);

                return HttpResponseHelper.Valid(response, string.Empty);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao atualizar cliente Givex.", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }

        #endregion [ GIVEX ]

        #region [ QR BELTARO ]
        [Route("QRBeltaroAtivar")]
        [HttpPost]
        public HttpResponseMessage QRBeltaroAtivar(dynamic inputParam)
        {
            try
            {
                // QRBeltaroService takes no store, terminal or environment arguments, unlike the
                // Givex service above.
                IQRBeltaroService service = new QRBeltaroService();
                var response = service.Ativar(inputParam);

                return HttpResponseHelper.Valid(response, string.Empty);
            }
            catch (WebException e) when (e.Response != null)
            {
                // WebException is caught before the general Exception handler so error answers from
                // the QR service go to TrataRetornoExc instead of the generic error response;
                // reversing the two catch blocks would not compile, since the broader type would
                // hide this one.
                return TrataRetornoExc(e);
            }
            catch (Exception e)
            {
                // A WebException with no Response, such as a connection that never got a reply,
                // fails the when filter above and is logged and reported here instead.
                Log.Error("Ocorreu um erro ativar o QR Beltaro.", e);
                return HttpResponseHelper.Exception(e.Message);
            }
        }
        #endregion
    }
}
