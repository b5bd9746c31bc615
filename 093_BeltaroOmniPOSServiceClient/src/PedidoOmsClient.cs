/*
 * Wraps PedidoOmsWebAPI calls that look up sales orders, check whether an order was billed, and
 * change order status and flags, using the ClientBase connection settings. Each method first
 * builds a PedidoOmsResult with empty lists and Resultado true. It then checks the
 * PedidoOmsParameters fields its call needs and returns early with Resultado false and a single
 * message when one is missing. Otherwise it creates a fresh PedidoOmsWebAPI and replaces the
 * result with what the service returns. Exceptions are caught, logged with selected parameters,
 * and folded into the prepared result with Resultado false and the exception messages, so callers
 * receive a result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PedidoOmsClient : ClientBase
    {
        public PedidoOmsClient() : base() { }

        public PedidoOmsClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        { }

        /// <summary>
        /// Retorna pedido para complemento de venda
        /// </summary>
        /// <param name="pedidoOmsParameters"></param>
        public ServiceClient.PedidoOms.PedidoOmsResult GetLjvPedidoByNumber(PedidoOmsParameters pedidoOmsParameters)
        {
            // Prepared so that any early exit can return a valid object. pedidoOmsParameters is
            // read before any try block, so a null argument throws to the caller.
            ServiceClient.PedidoOms.PedidoOmsResult result = new ServiceClient.PedidoOms.PedidoOmsResult()
            {
                LjvPedidoList = new List<Request.LjvPedido>(),
                MensagemErro = new List<string>(),
                Resultado = true
            };

            // Rejects only when both values are empty: an order number with no CpfCnpj passes, and
            // so does a CpfCnpj with no order number.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.NumeroPedido) && ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.CpfCnpj))
            {
                // The new list replaces the prepared empty one rather than adding to it, so
                // MensagemErro holds exactly this one message.
                var listError = new List<string>();
                listError.Add("Número do Pedido ou Cpf não informado.");
                result.Resultado = false;
                result.MensagemErro = listError;
                return result;
            }

            // The store is checked after the order/CPF check, so when both checks fail only the
            // first message is returned.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdLoja))
            {
                var listError = new List<string>();
                listError.Add("Loja não informada.");
                result.Resultado = false;
                result.MensagemErro = listError;
                return result;
            }

            #region Service to Consult GetLjvPedido

            // ThrowTimeout is an inherited setting that only this method switches on. Nothing in
            // this class resets it, so it stays set on this instance for later calls.
            ThrowTimeout = true;

            try
            {
                var pedidoOmsWebApi = new PedidoOms.PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Calls the same service operation as GetLjvPedido; this method differs only in
                // its extra order-number/CPF check and the ThrowTimeout setting.
                result = pedidoOmsWebApi.GetLjvPedido(pedidoOmsParameters);
            }
            catch (Exception ex)
            {
                // If the service call throws, result still holds the object built above, so its
                // empty LjvPedidoList is kept and only Resultado and MensagemErro change.
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                // The logger receives the prepared result along with the order number and store id
                // of the failing request.
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => result,
                        () => pedidoOmsParameters.NumeroPedido,
                        () => pedidoOmsParameters.IdLoja));

                return result;
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Retorna pedido para complemento de venda
        /// </summary>
        /// <param name="pedidoOmsParameters"></param>
        public ServiceClient.PedidoOms.PedidoOmsResult GetLjvPedido(PedidoOmsParameters pedidoOmsParameters)
        {
            ServiceClient.PedidoOms.PedidoOmsResult result = new ServiceClient.PedidoOms.PedidoOmsResult()
            {
                LjvPedidoList = new List<Request.LjvPedido>(),
                MensagemErro = new List<string>(),
                Resultado = true
            };

            // Requires only IdLoja. NumeroPedido and CpfCnpj are forwarded as given, so an empty
            // pair is left for the service to handle.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdLoja))
            {
                var listError = new List<string>();
                listError.Add("Loja não informada.");
                result.Resultado = false;
                result.MensagemErro = listError;
                return result;
            }

            #region Service to Consult GetLjvPedido
            try
            {
                var pedidoOmsWebApi = new PedidoOms.PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = pedidoOmsWebApi.GetLjvPedido(pedidoOmsParameters);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => result,
                        () => pedidoOmsParameters.IdLoja));

                return result;
            }

            return result;

            #endregion
        }

        public ServiceClient.PedidoOms.PedidoOmsResult VerifyOrderHasBilled(PedidoOmsParameters pedidoOmsParameters)
        {
            ServiceClient.PedidoOms.PedidoOmsResult result = new ServiceClient.PedidoOms.PedidoOmsResult()
            {
                LjvPedidoList = new List<Request.LjvPedido>(),
                MensagemErro = new List<string>(),
                Resultado = true
            };

            // Whether a Guid counts as empty here is decided by ObjectExtension.IsNullOrEmpty.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdPedido))
            {
                var listError = new List<string>();
                listError.Add("Pedido não informado.");
                result.Resultado = false;
                result.MensagemErro = listError;
                return result;
            }

            #region Service to Consult GetLjvPedido
            try
            {
                var pedidoOmsWebApi = new PedidoOms.PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // The billed answer comes back inside the service's PedidoOmsResult; this method
                // adds nothing to it.
                result = pedidoOmsWebApi.VerifyOrderHasBilled(pedidoOmsParameters);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => result,
                        () => pedidoOmsParameters.IdLoja));

                return result;
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Altera o status do pedido(LxStatusPedido).
        /// </summary>
        /// <param name="pedidoOmsParameters"></param>
        /// <returns></returns>
        public ServiceClient.PedidoOms.PedidoOmsResult SetLjvPedidoStatus(PedidoOmsParameters pedidoOmsParameters)
        {
            ServiceClient.PedidoOms.PedidoOmsResult result = new ServiceClient.PedidoOms.PedidoOmsResult()
            {
                LjvPedidoList = new List<Request.LjvPedido>(),
                MensagemErro = new List<string>(),
                Resultado = true
            };

            #region Validações

            // Only IdPedido is checked; the new status in LxStatusPedido is forwarded without
            // validation.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdPedido))
            {
                var listError = new List<string>();
                listError.Add("Pedido não informado.");
                result.Resultado = false;
                result.MensagemErro = listError;
                return result;
            }

            #endregion

            #region Consulta

            try
            {
                var pedidoOmsWebApi = new PedidoOms.PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                result = pedidoOmsWebApi.SetLjvPedidoStatus(pedidoOmsParameters);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                // Logs both the order id and the store id so a failed status change can be traced.
                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => result,
                        () => pedidoOmsParameters.IdPedido,
                        () => pedidoOmsParameters.IdLoja));

                return result;
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Altera a flag dos pedidos.
        /// </summary>
        /// <param name="pedidoOmsParameters"></param>
        /// <returns></returns>
        public ServiceClient.PedidoOms.PedidoOmsResult SetLjvPedidoFlag(PedidoOmsParameters pedidoOmsParameters)
        {
            ServiceClient.PedidoOms.PedidoOmsResult result = new ServiceClient.PedidoOms.PedidoOmsResult()
            {
                LjvPedidoList = new List<Request.LjvPedido>(),
                MensagemErro = new List<string>(),
                Resultado = true
            };

            #region Validações

            // Checks the PedidoOmsRequestFlag wrapper that carries the order Guids; the message
            // asks for at least one IdPedido.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.PedidoOmsRequestFlag))
            {
                var listError = new List<string>();
                listError.Add("Pelo menos um \"IdPedido\" deve ser informando.");
                result.Resultado = false;
                result.MensagemErro = listError;
                return result;
            }

            #endregion

            #region Consulta

            try
            {
                var pedidoOmsWebApi = new PedidoOms.PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Unlike the other methods, this call carries a list of order Guids in
                // PedidoOmsRequestFlag.Pedidos, so a single request can change several orders.
                result = pedidoOmsWebApi.SetLjvPedidoFlag(pedidoOmsParameters);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();

                Logging.Write(Logging.Event.ServiceWorkerError, ex,
                    new ParameterHashLog(null,
                        () => result,
                        () => pedidoOmsParameters.PedidoOmsRequestFlag,
                        () => pedidoOmsParameters.IdLoja));

                // The catch and the normal path both return the same variable; on failure it is
                // the prepared object with the error fields filled in.
                return result;
            }

            return result;

            #endregion
        }
    }
}
