using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.LGPDConsentimentosUX
{
    public class IncluiConsentimentoUXRequest
    {
        public int IdFinalidade { get; set; }
        public int IdCrmPfj { get; set; }
        public int Consentido { get; set; }
    }

    public class ResponseListConsentimentosUX
    {
    }

    public class AnonimizaItem
    {
    }

    public class SolicitaAnonimizacaoUXResult
    {
        public List<AnonimizaItem> AnonimizaItems { get; set; }
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
    }
}
