/*
 * Carries the data of a card transaction: amounts, dates and times, card and network codes,
 * installment count, receipts and status flags. Every member is a string, so none of these values
 * is parsed or checked here, and converting them is left to the reader.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests
{
    public class CartaoRequest
    {
        public string CodigoBandeiraSefaz { get; set; }
        public string CodigoRede { get; set; }
        public string ValidadeCartao { get; set; }
        public string IndiceCodigoRede { get; set; }
        /// <summary>
        /// ValorDesconto and ValorTransacao are text, and their numeric format is not checked here.
        /// </summary>
        public string ValorDesconto { get; set; }
        public string NomeOperadora { get; set; }
        public string ComprovanteCliente { get; set; }
        public string DataFiscal { get; set; }
        public string NumeroCartao { get; set; }
        public string NomeAplicacao { get; set; }
        public string ValorTransacao { get; set; }
        public string CodigoOperadora { get; set; }
        public string CodigoTransacao { get; set; }
        public string ComprovanteEstabelecimento { get; set; }
        public string CodigoBandeira { get; set; }
        public string CodigoAutorizacao { get; set; }
        public string NSURede { get; set; }
        /// <summary>
        /// PinPadAtivo and TransacaoEmAndamento are flags kept as strings, so any text or null is
        /// accepted.
        /// </summary>
        public string PinPadAtivo { get; set; }
        public string TipoFinanciamento { get; set; }
        /// <summary>
        /// Comprovante, ComprovanteCliente, ComprovanteEstabelecimento and ComprovanteReduzido are
        /// four separate receipt texts, and none of them is derived from another.
        /// </summary>
        public string Comprovante { get; set; }
        public string NomeBandeira { get; set; }
        public string ComprovanteReduzido { get; set; }
        public string DELAY_MENSAGEM_ERRO { get; set; }
        public string CNPJRede { get; set; }
        public string CodigoResposta { get; set; }
        public string NumeroParcelas { get; set; }
        public string TransacaoEmAndamento { get; set; }
        public string CPFCliente { get; set; }
        public string NSU { get; set; }
        public string CodigoProdutoCielo { get; set; }
        public string HoraFiscal { get; set; }
        public string NomePortadorCartao { get; set; }
        public string IndiceCodigoBandeira { get; set; }
        public string TipoOperacao { get; set; }
        public string TransacaoReshop { get; set; }
    }
}
