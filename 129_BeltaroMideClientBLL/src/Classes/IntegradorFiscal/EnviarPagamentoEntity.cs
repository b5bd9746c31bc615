using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    /// <summary>
    /// Request to start a payment on the validator. Nullable flags left null fall back to the
    /// defaults noted on each property.
    /// </summary>
    public class EnviarPagamentoEntity
    {
        /// <summary>
        /// IdVenda no PDV
        /// </summary>
        public string Identificador { get; set; }

        /// <summary>
        /// Assinatura do Validador
        /// </summary>
        public string ChaveAcessoValidador { get; set; }

        /// <summary>
        /// GUID de 32 caracteres único (uma para cada requisição)
        /// </summary>
        public System.Guid ChaveRequisicao { get; set; }

        /// <summary>
        /// Número do Estabelecimento
        /// </summary>
        public int Estabelecimento { get; set; }

        /// <summary>
        /// Deve conter o Serial da POS (Serial do POS Eletrônico)
        /// </summary>
        public string SerialPos { get; set; }

        /// <summary>
        /// CNPJ do Emivente da Nota, habitualmente e o da Loja
        /// </summary>
        public string Cnpj { get; set; }

        /// <summary>
        /// O “Valor Base” do ICMS total da venda
        /// </summary>
        public decimal IcmsBase { get; set; }

        /// <summary>
        /// O “Valor Total” da venda
        /// </summary>
        public decimal ValorTotalVenda { get; set; }

        /// <summary>
        /// Parâmetro opcional. Caso true, mesmo tendo transações com falhas, a aplicação receberá uma lista de pagamentos com sucesso.
        /// </summary>
        public bool? HabilitarMultiplosPagamentos { get; set; }

        /// <summary>
        /// Parâmetro opcional. Caso true, irá habilitar o controle de antifraude do Validador.
        /// </summary>
        public bool? HabilitarControleAntiFraude { get; set; }

        /// <summary>
        /// Parâmetro opcional para informar a moeda de operação do validador. Caso vazio o valor default será 986.
        /// </summary>
        public string CodigoMoeda { get; set; }

        /// <summary>
        /// Parâmetro opcional para informar que o pagamento foi realizado por outros protocolos como NFC, carteiras digitas, etc. Caso vazio o valor default será "PRIVINIA5"
        /// </summary>
        public string OrigemPagamento { get; set; }

        /// <summary>
        /// Parâmetro opcional para informar se a NFCE será emitida. Caso vazio o valor default será true.
        /// </summary>
        public bool? EmitirCupomNFCE { get; set; }
    }
}
