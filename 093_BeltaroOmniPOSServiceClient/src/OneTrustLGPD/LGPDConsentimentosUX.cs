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
        /// <summary>The request of the external system (the POS) this item belongs to.</summary>
        public int IdSolicitacaoSistemaExterno { get; set; }

        /// <summary>The store, branch and terminal the request is for.</summary>
        public int IdLoja { get; set; }

        public int IdFilial { get; set; }

        public int IdTerminal { get; set; }

        /// <summary>The customer's identifier to anonymize (CPF/CNPJ) and its kind.</summary>
        public string ValorRecebido { get; set; }

        public int TipoDadoRecebido { get; set; }
    }

    public class SolicitaAnonimizacaoUXResult
    {
        public List<AnonimizaItem> AnonimizaItems { get; set; }
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
    }
}
