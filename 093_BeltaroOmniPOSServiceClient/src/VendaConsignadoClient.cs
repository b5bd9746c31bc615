/*
 * Sends consignment stock queries and consignment sale confirmations through
 * VendaConsignadoWebAPI. Each request parameter and each response is logged as JSON under
 * HUB_ENVIO_INFORMACOES. No exception is caught, so a failed call propagates after its request has
 * been logged and before any response log is written.
 */
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.WebAPI;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class VendaConsignadoClient : ClientBase 
    {
        public VendaConsignadoClient()
        {

        }
        public VendaConsignadoClient(string serviceBusAddress, string userName, string password, string appId)
        {

        }

        public EstoqueConsignadoResult EstoqueConsignado(EstoqueConsignadoParam estoqueConsignadoParam)
        {
            var vendaConsignadoWebAPI = new VendaConsignadoWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
            // Logging the parameter before the call means a request that then fails still leaves
            // its input in the log.
            Logging.Write(Logging.Event.HUB_ENVIO_INFORMACOES, "Requisitando EstoqueConsignado com o seguinte parâmetro:" + "\r\n" + estoqueConsignadoParam.AsJson());

            var estoqueConsignadoResult = vendaConsignadoWebAPI.EstoqueConsignado(estoqueConsignadoParam);

            // This line runs only when the WebAPI call returns, so the entry marks a completed
            // request together with its response.
            Logging.Write(Logging.Event.HUB_ENVIO_INFORMACOES, "EstoqueConsignado requisitado com sucesso, retorno recebido:" + "\r\n" + estoqueConsignadoResult.AsJson());
            return estoqueConsignadoResult;
        }

        public ConfirmaVendaEstoqueConsignadoResult ConfirmaVendaEstoqueConsignado(ConfirmaVendaEstoqueConsignadoParam confirmaVendaEstoqueConsignadoParam)
        {
            var vendaConsignadoWebAPI = new VendaConsignadoWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

            // Same pattern as EstoqueConsignado: the parameter is logged first, then the call is
            // made, then the response is logged only if the call returns.
            Logging.Write(Logging.Event.HUB_ENVIO_INFORMACOES, "Requisitando ConfirmaVendaEstoqueConsignado com o seguinte parâmetro:" + "\r\n" + confirmaVendaEstoqueConsignadoParam.AsJson());

            var confirmaVendaEstoqueConsignadoResult = vendaConsignadoWebAPI.ConfirmaVendaEstoqueConsignado(confirmaVendaEstoqueConsignadoParam);

            Logging.Write(Logging.Event.HUB_ENVIO_INFORMACOES, "ConfirmaVendaEstoqueConsignado requisitado com sucesso, retorno recebido:" + "\r\n" + confirmaVendaEstoqueConsignadoResult.AsJson());
            return confirmaVendaEstoqueConsignadoResult;
        }
    }
    
}
