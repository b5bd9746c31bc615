/*
 * Wraps the order-management web API for point-of-sale callers, including COM clients, and reports
 * every outcome through a PedidoOmsResult instead of throwing. Each public method follows the same
 * path: build a default result, check the fields that operation needs, create a new
 * PedidoOmsWebAPI from the connection settings held in ClientBase, and return whatever that API
 * returns. If a check fails, the method returns early with Resultado false and a single message.
 * If the API call throws, the exception messages are copied into the result and the failure is
 * logged. PedidoOmsParameters is the one input bag shared by all operations, and each method reads
 * only part of it.
 */
using System;
using System.Collections.Generic;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Commons;
using Beltaro.OmniPOS.ServiceLog;
using Beltaro.OmniPOS.Services.Common;
using Beltaro.OmniPOS.ServiceClient.PedidoOms;
using Beltaro.OmniPOS.ServiceClient.Request;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// AutoDual exposes the public members to COM clients through a dual interface, and ProgId
    /// gives them a registered name to create the object by.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgId("PriviNia.ServiceClient.PedidoOmsClient")]
    public class PedidoOmsClient : ClientBase
    {
        /// <summary>
        /// COM can only create the object through a public parameterless constructor, so the
        /// connection settings then come from the base class's own defaults.
        /// </summary>
        public PedidoOmsClient() : base() { }

        /// <summary>
        /// Keeps the bus address, credentials and app id in ClientBase, and every method passes
        /// them to a fresh PedidoOmsWebAPI.
        /// </summary>
        public PedidoOmsClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId) { }

        /// <summary>
        /// Calls the same API method as GetLjvPedido, but checks more first and sets ThrowTimeout
        /// before the call.
        /// </summary>
        public PedidoOmsResult GetLjvPedidoByNumber(PedidoOmsParameters pedidoOmsParameters)
        {
            // This default object is what callers get back on a validation failure, or when the
            // API throws before it returns. On success it is replaced entirely by the API's
            // result.
            var pedidoOmsResult = new PedidoOmsResult { LjvPedidoList = new List<LjvPedido>(), MensagemErro = new List<string>(), Resultado = true };

            // Fails only when both keys are empty, so either one is enough. For example,
            // NumeroPedido "123" with a null CpfCnpj passes this check.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.NumeroPedido) && ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.CpfCnpj))
            {
                var listErro = new List<string>();
                listErro.Add("Número do Pedido ou Cpf não informado.");

                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = listErro;
                return pedidoOmsResult;
            }

            // The store is checked only after the order-or-document check, so a request missing
            // all three gets only the first message.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdLoja))
            {
                var listErro = new List<string>();
                listErro.Add("Loja não informada.");

                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = listErro;
                return pedidoOmsResult;
            }

            // This flag is set on the instance and nothing in this class clears it, so it stays
            // set for any later call on the same client.
            ThrowTimeout = true;
            try
            {
                // If the constructor or the call throws, the assignment never happens, and the
                // catch block fills in the default result built above.
                var pedidoOms = new PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                pedidoOmsResult = pedidoOms.GetLjvPedido(pedidoOmsParameters);
            }
            catch (Exception exception)
            {
                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = exception.GetExceptionMessages();
                // The lambdas capture the variables themselves, so the logger gets the result as
                // it stands after the two assignments above.
                Logging.Write(Logging.Event.ErrorCrashException, exception, new ParameterHashLog(parameters: new System.Linq.Expressions.Expression<Func<object>>[] { () => pedidoOmsResult, () => pedidoOmsParameters.NumeroPedido, () => pedidoOmsParameters.IdLoja }), 0);
                return pedidoOmsResult;
            }
            return pedidoOmsResult;
        }

        /// <summary>
        /// Busca pedidos de forma ampla.
        /// </summary>
        public PedidoOmsResult GetLjvPedido(PedidoOmsParameters pedidoOmsParameters)
        {
            var pedidoOmsResult = new PedidoOmsResult { LjvPedidoList = new List<LjvPedido>(), MensagemErro = new List<string>(), Resultado = true };

            // This is the only check here; searching without an order number or document is
            // allowed.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdLoja))
            {
                var listErro = new List<string>();
                listErro.Add("Loja não informada.");

                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = listErro;
                return pedidoOmsResult;
            }
            
            try
            {
                var pedidoOms = new PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                pedidoOmsResult = pedidoOms.GetLjvPedido(pedidoOmsParameters);
            }
            catch (Exception exception)
            {
                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = exception.GetExceptionMessages();
                Logging.Write(Logging.Event.ErrorCrashException, exception, new ParameterHashLog(parameters: new System.Linq.Expressions.Expression<Func<object>>[] { () => pedidoOmsResult, () => pedidoOmsParameters.IdLoja }), 0);
                return pedidoOmsResult;
            }
            return pedidoOmsResult;
        }

        /// <summary>
        /// Busca se o pedido já foi faturado, caso positivo, obtem o documento da nota e status da venda para validações dos processos do POS.
        /// </summary>
        public PedidoOmsResult VerifyOrderHasBilled(PedidoOmsParameters pedidoOmsParameters)
        {
            var pedidoOmsResult = new PedidoOmsResult { LjvPedidoList = new List<LjvPedido>(), MensagemErro = new List<string>(), Resultado = true };

            // The order id is the only required field; the store id is not checked before billing
            // is queried.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdPedido))
            {
                var listErro = new List<string>();
                listErro.Add("Pedido não informado.");

                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = listErro;
                return pedidoOmsResult;
            }

            try
            {
                var pedidoOms = new PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // Any invoice document and sale status come back inside the returned result; this
                // method does not inspect them.
                pedidoOmsResult = pedidoOms.VerifyOrderHasBilled(pedidoOmsParameters);
            }
            catch (Exception exception)
            {
                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = exception.GetExceptionMessages();
                Logging.Write(Logging.Event.ErrorCrashException, exception, new ParameterHashLog(parameters: new System.Linq.Expressions.Expression<Func<object>>[] { () => pedidoOmsResult, () => pedidoOmsParameters.IdLoja }), 0);
                return pedidoOmsResult;
            }
            return pedidoOmsResult;
        }

        /// <summary>
        /// Atualiza o status de um pedido.
        /// </summary>
        public PedidoOmsResult SetLjvPedidoStatus(PedidoOmsParameters pedidoOmsParameters)
        {
            var pedidoOmsResult = new PedidoOmsResult { LjvPedidoList = new List<LjvPedido>(), MensagemErro = new List<string>(), Resultado = true };

            // Same precondition as VerifyOrderHasBilled. The new status travels in the parameters
            // object, which is passed through unchanged and not validated here.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.IdPedido))
            {
                var listErro = new List<string>();
                listErro.Add("Pedido não informado.");

                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = listErro;
                return pedidoOmsResult;
            }

            try
            {
                var pedidoOms = new PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                pedidoOmsResult = pedidoOms.SetLjvPedidoStatus(pedidoOmsParameters);
            }
            catch (Exception exception)
            {
                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = exception.GetExceptionMessages();
                Logging.Write(Logging.Event.ErrorCrashException, exception, new ParameterHashLog(parameters: new System.Linq.Expressions.Expression<Func<object>>[] { () => pedidoOmsResult, () => pedidoOmsParameters.IdPedido, () => pedidoOmsParameters.IdLoja }), 0);
                return pedidoOmsResult;
            }
            return pedidoOmsResult;
        }

        /// <summary>
        /// Atualiza as flags de um pedido, para que a gestão de pedidos consiga orquestrar o envio do mesmo para outros sistemas, trabalhar melhor problemas no processamento do mesmo, etc.
        /// </summary>
        public PedidoOmsResult SetLjvPedidoFlag(PedidoOmsParameters pedidoOmsParameters)
        {
            var pedidoOmsResult = new PedidoOmsResult { LjvPedidoList = new List<LjvPedido>(), MensagemErro = new List<string>(), Resultado = true };

            // Only the wrapper object is tested; the Pedidos list inside it is not examined here,
            // even though the message asks for at least one order id.
            if (ObjectExtension.IsNullOrEmpty(pedidoOmsParameters.PedidoOmsRequestFlag))
            {
                var listErro = new List<string>();
                listErro.Add("Pelo menos um \"IdPedido\" deve ser informando.");

                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = listErro;
                return pedidoOmsResult;
            }

            try
            {
                var pedidoOms = new PedidoOmsWebAPI(ServiceBusAddress, UserName, Password, AppId);
                // The whole parameters object is forwarded, so every order id in
                // PedidoOmsRequestFlag.Pedidos is sent in a single call.
                pedidoOmsResult = pedidoOms.SetLjvPedidoFlag(pedidoOmsParameters);
            }
            catch (Exception exception)
            {
                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = exception.GetExceptionMessages();
                Logging.Write(Logging.Event.ErrorCrashException, exception, new ParameterHashLog(parameters: new System.Linq.Expressions.Expression<Func<object>>[] { () => pedidoOmsResult, () => pedidoOmsParameters.PedidoOmsRequestFlag, () => pedidoOmsParameters.IdLoja }), 0);
                return pedidoOmsResult;
            }
            return pedidoOmsResult;
        }
    }

    /// <summary>
    /// A single shared input type for every operation. Of its fields, this class checks only
    /// NumeroPedido, CpfCnpj, IdLoja, IdPedido and PedidoOmsRequestFlag, and the web API gets the
    /// whole object.
    /// </summary>
    public class PedidoOmsParameters
    {
        public int IdGpecon { get; set; }
        public int IdLoja { get; set; }
        public string CodLoja { get; set; }
        public int IdTerminal { get; set; }
        public string CodTerminal { get; set; }
        public Guid IdPedido { get; set; }
        /// <summary>
        /// Read only by SetLjvPedidoFlag, which needs it to be non-empty.
        /// </summary>
        public PedidoOmsRequestFlag PedidoOmsRequestFlag { get; set; }
        public string NumeroPedido { get; set; }
        public byte LxStatusPedido { get; set; }
        public string CpfCnpj { get; set; }
        public bool IsMaster { get; set; }
        public bool IsOnDemand { get; set; }
    }

    /// <summary>
    /// Holds the batch of order ids that SetLjvPedidoFlag sends in one request.
    /// </summary>
    public class PedidoOmsRequestFlag
    {
        public List<Guid> Pedidos { get; set; }
    }
}
