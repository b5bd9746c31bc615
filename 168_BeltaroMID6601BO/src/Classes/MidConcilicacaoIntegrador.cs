using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Classe de Concilicacão de Integrador
    /// </summary>
    [Serializable]
    public class MidConcilicacaoIntegrador
    {
        /// <summary>
        /// Chave primária da integração
        /// </summary>
        public int IdConcilicaoIntegrador { get; set; }
        
        /// <summary>
        /// Id da Nota vinda do integrador. 
        /// </summary>
        public int IdNota { get; set; }

        /// <summary>
        /// Id da Referência vinda do integrador. 
        /// </summary>
        public int IdReferencia { get; set; }

        /// <summary>
        /// Id do Pagamento vinda do integrador. 
        /// </summary>
        public int IdPagamento { get; set; }

        /// <summary>
        /// Retorno da Fila vindo da integração, será diferente de Null quando gerar NFC-e
        /// </summary>
        public int? IdFila { get; set; }

        /// <summary>
        /// Resposta do ERP referente a chamada do integrador.
        /// </summary>
        public int RetornoRespostaFiscal { get; set; }
    }
}
