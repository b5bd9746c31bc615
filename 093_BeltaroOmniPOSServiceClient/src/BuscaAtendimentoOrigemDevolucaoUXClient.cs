/*
 * Thin client for return and exchange operations. Each public method builds a new
 * BuscaAtendimentoOrigemDevolucaoUXWebAPI from the connection settings held by ClientBase
 * (ServiceBusAddress, UserName, Password, AppId). It passes its argument straight to one WebAPI
 * call and returns that call's result unchanged. No state is kept between calls beyond those
 * inherited settings, and no exception is caught here, so any failure from the WebAPI layer
 * reaches the caller.
 */
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.WebAPI;
using System.Collections.Generic;
namespace Beltaro.OmniPOS.ServiceClient
{
    public class BuscaAtendimentoOrigemDevolucaoUXClient : ClientBase
    {
        public BuscaAtendimentoOrigemDevolucaoUXClient()
        {

        }
        /// <summary>
        /// Hands the four connection settings to ClientBase; every later call reads them back
        /// through the inherited properties when it builds its WebAPI object.
        /// </summary>
        public BuscaAtendimentoOrigemDevolucaoUXClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }
        public BuscaAtendimentoOrigemDevolucaoUXResult BuscaAtendimentoOrigemDevolucaoUX(ItemTrocaUX itenTrocaUX)
        {
            // A new WebAPI instance per call means each request uses the current values of the
            // inherited connection properties, even if they were changed after construction.
            var webApi = new BuscaAtendimentoOrigemDevolucaoUXWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
           
            return webApi.BuscaAtendimentoOrigemDevolucaoUX(itenTrocaUX);
        }

        public BuscaAtendimentoOrigemDevolucaoUXResult BuscaAtendimentoOrigemDevolucaoUXLojas(ItemTrocaUX itenTrocaUX)
        {
            var webApi = new BuscaAtendimentoOrigemDevolucaoUXWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

            return webApi.BuscaAtendimentoOrigemDevolucaoUX(itenTrocaUX);
        }

        public CancelamentoTrocaDevolucaoUXResult CancelamentoTrocaDevolucaoUX(ItemTrocaUX itenTrocaUX)
        {
            var webApi = new BuscaAtendimentoOrigemDevolucaoUXWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

            return webApi.CancelamentoDevolucaoUX(itenTrocaUX);
        }

        /// <summary>
        /// The list from the WebAPI is returned as is; nothing here replaces a null or empty
        /// result.
        /// </summary>
        public List<AtendimentoItemTrocaConsultaLojaResult> ConsultaTrocaDevolucaoProdutoLojasUX(ItemTrocaUX itenTrocaUX)
        {
            var webApi = new BuscaAtendimentoOrigemDevolucaoUXWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

            return webApi.ConsultaTrocaDevolucaoProdutoLojasUX(itenTrocaUX);
        }

        public List<ProcessaTrocaUXResult> ProcessaTrocaDevolucaoUX(ItemTrocaUX itenTrocaUX)
        {
            var webApi = new BuscaAtendimentoOrigemDevolucaoUXWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

            return webApi.ProcessaTrocaDevolucaoUX(itenTrocaUX);
        }
        public CancelamentoTrocaDevolucaoUXResult CancelamentoDevolucaoUXLojas(ItemTrocaUX itenTrocaUX)
        {
            var webApi = new BuscaAtendimentoOrigemDevolucaoUXWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

            return webApi.CancelamentoDevolucaoUXLojas(itenTrocaUX);
        }

        /// <summary>
        /// Unlike the other methods this takes a RequestLojasTrocaUX instead of an ItemTrocaUX and
        /// delegates to the WebAPI method named BuscaLojasUXResult.
        /// </summary>
        public List<BuscaLojasUXResult> BuscaLojasUX(RequestLojasTrocaUX lojastrocas)
        {
            var webApi = new BuscaAtendimentoOrigemDevolucaoUXWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId); 
            return webApi.BuscaLojasUXResult(lojastrocas);
        }
    }
}
