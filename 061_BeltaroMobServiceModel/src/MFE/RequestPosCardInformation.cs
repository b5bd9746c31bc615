/*
 * Carries the card data for a POS payment or a cancellation: payment type, installments,
 * cardholder id, BIN, last four digits, expiry, holder name, modality text, amount, NSU and
 * authorization code. AllCards and Cancel are plain booleans and default to false when unset.
 */
namespace Beltaro.MobService.Model.MFE
{
    public class RequestPosCardInformation
    {
        public bool AllCards { get; set; }
        public byte PaymentType { get; set; }
        public short Installments { get; set; }
        public short CardholderId { get; set; }
        public string Bin { get; set; }
        public string UltimosQuatroDigitos { get; set; }
        public string ValidadeCartao { get; set; }
        public string CreditDebitDescSelected { get; set; }
        public string NomeClienteCartao { get; set; }
        public string DescModalidadeCartao { get; set; }
        public decimal Valor { get; set; }
        public string Nsu { get; set; }
        public string CodigoAutorizacao { get; set; }
        /// <summary>
        /// Identifica se a requisição é de Payment ou Cancelamento
        /// </summary>
        public bool Cancel { get; set; }
    }
}
