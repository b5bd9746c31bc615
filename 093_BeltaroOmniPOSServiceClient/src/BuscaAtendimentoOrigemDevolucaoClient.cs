using Beltaro.OmniPOS.ServiceClient.BuscaProdutoDevolucao;
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Asks another terminal of the store (its local bus, DevolucaoBuscaWebApi) for the sale a
    /// returned product came from, as the UX client asks the service bus: a new web API object per
    /// call, from the instance's address and credentials; failures reach the caller.
    /// </summary>
    public class BuscaAtendimentoOrigemDevolucaoClient : ClientBase
    {
        public BuscaAtendimentoOrigemDevolucaoClient()
        {
        }

        public BuscaAtendimentoOrigemDevolucaoClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public BuscaAtendimentoOrigemDevolucaoResult BuscaAtendimentoOrigemDevolucao(Guid? idAtendimentoAtual, int? idSku, Guid? idAtendimento = null, string chaveAcessoDocEletronico = null, bool ecf = false, int? numeroDocumentoOrigem = null, DateTime? dataAtendimento = null, string cpfCnpj = null, decimal? precoBrutoItem = null)
        {
            var webApi = new BuscaAtendimentoOrigemDevolucaoWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

            return webApi.BuscaAtendimentoOrigemDevolucao(idAtendimentoAtual, idSku, idAtendimento, chaveAcessoDocEletronico, ecf, numeroDocumentoOrigem, dataAtendimento, cpfCnpj, precoBrutoItem);
        }
    }
}
