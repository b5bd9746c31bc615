using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    /// <summary>
    /// Payment status report. The length limits noted on each property are not checked by this
    /// class.
    /// </summary>
    public class EnviarStatusPagamentoEntity
    {
        /// <summary>
        /// Chave do pagamento, sugerimos que seja um campo sequencial para cada tentativa de pagamento.
        /// </summary>
        public int IdReferenciaClient { get; set; }

        /// <summary>
        /// ID integrador a ser enviado pelo PDV, não deve ser enviada de SHAD
        /// </summary>
        public string Identificador { get; set; }

        /// <summary>
        /// Assinatura do Validador
        /// </summary>
        public string ChaveAcessoValidador { get; set; }

        /// <summary>
        /// Código de autorização do validador, caso okay informar o mesmo código (mínimo 1 máximo 20 caracteres)
        /// </summary>
        public string CodigoAutorizacao { get; set; }

        /// <summary>
        /// Número do Bin do cartão (mínimo 16 máximo 20 caracteres)
        /// </summary>
        public string Bin { get; set; }

        /// <summary>
        /// Descrição do Dono do cartão (mínimo 1 máximo 20 caracteres)
        /// </summary>
        public string DonoCartao { get; set; }

        /// <summary>
        /// Vencimento do Cartão "MM/AA"
        /// </summary>
        public string DataExpiracao { get; set; }

        /// <summary>
        /// Instituição do pagamento (mínimo 1 máximo 20 caracteres)
        /// </summary>
        public string InstituicaoFinanceira { get; set; }

        /// <summary>
        /// Parcelas do pagamento (mínimo 7 máximo 23 caracteres)
        /// </summary>
        public string Parcelas { get; set; }

        /// <summary>
        /// Código do pagamento (mínimo 1 máximo 100 caracteres)
        /// </summary>
        public string CodigoPagamento { get; set; }

        /// <summary>
        /// Valor atualizado do pagamento
        /// </summary>
        public double ValorPagamento { get; set; }

        /// <summary>
        /// ID Integrador
        /// </summary>
        public long IdFila { get; set; }

        /// <summary>
        /// Tipo do Cartão
        /// </summary>
        public string Tipo { get; set; }

        /// <summary>
        /// UltimosQuatroDigitos do Cartão
        /// </summary>
        public string UltimosQuatroDigitos { get; set; }
    }
}
