/*
 * Wraps the note service calls on top of ClientApiController. One method creates a note from a
 * PedidoNFe. The others query, authorize, re-query or cancel a note by id, or look one up by an
 * idAtendimento Guid. Each method builds a relative route with query parameters, hands it to the
 * base PostAsync or GetAsync, and returns the typed result directly.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient.NFe
{
    public class NFeWebAPI : ClientApiController
    {
        public NFeWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId, null)
        { }

        public PedidoNFeResult CriaNota(PedidoNFe Pedido)
        {
            return PostAsync<PedidoNFeResult>("administrativowebapi/crianotadopedido", Pedido);
        }

        public SituacaoNotaResult SolicitaSituacao(long idNota, bool indicaSaida, bool retornaItensEImpostos)
        {
            // The POST sends an empty string body, and every input goes in the query. Bools render
            // as True or False, so SolicitaSituacao(123, true, false) requests
            // ConsultaSituacaoNota?idNota=123&IndicaSaida=True&preencheItensEImpostos=False.
            return PostAsync<SituacaoNotaResult>($"BeltaroAdmNfNotaFiscalSaida/ConsultaSituacaoNota?idNota={idNota}&IndicaSaida={indicaSaida}&preencheItensEImpostos={retornaItensEImpostos}", "");
        }

        public SituacaoNotaResult ConsultaNotaAtendimento(Guid idAtendimento, bool indicaSaida)
        {
            return GetAsync<SituacaoNotaResult>($"BeltaroAdmNfNotaFiscalSaida/ConsultaNotaByIdAtendimento?idAtendimento={idAtendimento}&IndicaSaida={indicaSaida}");
        }

        public AprovacaoResult AprovacaoNota(long idNota, bool indicaSaida, bool retornaItensEImpostos)
        {
            return PostAsync<AprovacaoResult>($"BeltaroAdmNfNotaFiscalSaida/EnviaAutorizacaoNota?idNota={idNota}&indicaSaida={indicaSaida}&preencheItensEImpostos={retornaItensEImpostos}", "");
        }

        public AprovacaoResult EnviaConsultaNota(long idNota, bool indicaSaida, bool retornaItensEImpostos)
        {
            return PostAsync<AprovacaoResult>($"BeltaroAdmNfNotaFiscalSaida/EnviaConsultaNota?idNota={idNota}&indicaSaida={indicaSaida}&preencheItensEImpostos={retornaItensEImpostos}", "");
        }

        public AprovacaoResult CancelaNota(long idNota, bool indicaSaida, string justificativa, bool retornaItensEImpostos)
        {
            // Only justificativa is escaped, because it is free text and a space or & in it would
            // otherwise break the query string. Uri.EscapeDataString throws ArgumentNullException
            // when it is null. origemPDV is always sent as true.
            return PostAsync<AprovacaoResult>($"BeltaroAdmNfNotaFiscalSaida/CancelaNota?idNota={idNota}&indicaSaida={indicaSaida}&justificativa={Uri.EscapeDataString(justificativa)}&origemPDV=true&preencheItensEImpostos={retornaItensEImpostos}", "");
        }
    }
}
