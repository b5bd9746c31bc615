/*
 * Builds a query string from optional return-lookup filters and sends it as a GET to
 * api/DevolucaoBuscaWebApi/DevolucaoBusca through the inherited GetAsync. It returns the
 * BuscaAtendimentoOrigemDevolucaoResult that call produces.
 */
using System;
using System.Globalization;
using Beltaro.OmniPOS.ServiceClient.BuscaProdutoDevolucao;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class BuscaAtendimentoOrigemDevolucaoWebAPI : ClientApiController
    {
        public BuscaAtendimentoOrigemDevolucaoWebAPI(string serviceBusAddress, string userName, string password, string appId) 
            : base (serviceBusAddress, userName, password, appId) 
        {
            
        }

        public BuscaAtendimentoOrigemDevolucaoResult BuscaAtendimentoOrigemDevolucao(Guid? idAtendimentoAtual, int? idSku, Guid? idAtendimento = null, string chaveAcessoDocEletronico = null, bool ecf = false, int? numeroDocumentoOrigem = null, DateTime? dataAtendimento = null, string cpfCnpj = null, decimal? precoBrutoItem = null)
        {
            ClearAuthenticationHeaders();

            // Each filter is appended only when it has a value, and an ampersand is added only
            // when the string is already non-empty; for example, idSku 5 and ecf false with
            // nothing else set gives idSku=5&ecf=False.
            string queryString = !idAtendimentoAtual.HasValue ? "" : $"idAtendimentoAtual={idAtendimentoAtual}";
            queryString += !idSku.HasValue ? "" : ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"idSku={idSku}"; 
            queryString += !idAtendimento.HasValue ? "" : ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"idAtendimento={idAtendimento}";
            queryString += chaveAcessoDocEletronico == null ? "" : ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"chaveAcessoDocEletronico={chaveAcessoDocEletronico}";
            // ecf is always appended, even when false, so the query string is never empty and the
            // URL always carries at least ecf=False after the question mark.
            queryString += ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"ecf={ecf}";
            queryString += !numeroDocumentoOrigem.HasValue ? "" : ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"numeroDocumentoOrigem={numeroDocumentoOrigem}"; 
            // The date is written as yyyy-MM-dd, so any time part of dataAtendimento is not sent.
            queryString += !dataAtendimento.HasValue ? "" : ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"dataAtendimento={dataAtendimento:yyyy-MM-dd}";
            queryString += cpfCnpj == null ? "" : ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"cpfCnpj={cpfCnpj}";
            // Two decimals with the invariant culture keep a dot as separator whatever the machine
            // culture is; for example, 12.5 is sent as 12.50.
            queryString += !precoBrutoItem.HasValue ? "" : ((string.IsNullOrWhiteSpace(queryString)) ? "" : "&") + $"precoBrutoItem={precoBrutoItem.Value.ToString("0.00", CultureInfo.InvariantCulture)}";

            return GetAsync<BuscaAtendimentoOrigemDevolucaoResult>(string.Format("api/DevolucaoBuscaWebApi/DevolucaoBusca?{0}", queryString));
        }
    }
}
