/*
 * Declares a mutable data carrier whose public auto-properties hold one record's values, with no
 * constructor logic, methods or validation, so callers set and read each property directly and
 * keep fields consistent themselves. Strings start as null and value types at their defaults until
 * assigned.
 */
namespace Beltaro.MobService.Service.ServiceModel
{
    public class BeltaroPayLogServiceModel
    {
        public string CODIGO_FILIAL_ORIGEM { get; set; }
        public string SEQUENCIAL_PRE_VENDA { get; set; }
        public string IDPAGAMENTO { get; set; }
        public string LINK_PAGAMENTO { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null rather than DateTime.MinValue; CREATEDAT,
        /// DATA_VENDA and DATA_PARA_TRANSFERENCIA behave the same.
        /// </summary>
        public System.DateTime? EXPIRA_LINK { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// Starts as false on a new instance.
        /// </summary>
        public bool EMAIL_ENVIADO { get; set; }
        public int PEDIDO { get; set; }
        public string ENVIO { get; set; }
        public string MERCHANTORDERID { get; set; }
        public string PAN { get; set; }
        /// <summary>
        /// Starts at 0 when unset, which looks the same as an explicit zero.
        /// </summary>
        public decimal AMOUNT { get; set; }
        public string INSTALLMENTS { get; set; }
        public string CURRENCYB { get; set; }
        public string BIN { get; set; }
        public string BRAND { get; set; }
        public string COUNTRY { get; set; }
        public string STATUSP { get; set; }
        public System.DateTime? CREATEDAT { get; set; }
        public string SUPPLIERNAME { get; set; }
        public string PAYERTRANSACTIONSTATUS { get; set; }
        public string NSU { get; set; }
        public string AUTHORIZATIONCODE { get; set; }
        public string CURRENCYT { get; set; }
        public string RETORNO { get; set; }
        public string REQUESTID { get; set; }
        public int MODE { get; set; }
        public string TICKET { get; set; }
        public string TERMINAL { get; set; }
        public System.DateTime? DATA_VENDA { get; set; }
        public string SIGNATURE { get; set; }
        public string LASTTRANSACTIONSTATUS { get; set; }
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        public string MOTIVO_CANCELAMENTO { get; set; }
        public string ID_PEDIDO { get; set; }
        public string NUMERO_PEDIDO { get; set; }
        public string RESPONSE_CHECKOUT { get; set; }
        /// <summary>
        /// Separate from MERCHANTORDERID; nothing here copies one into the other.
        /// </summary>
        public string MERCHANT_ORDER_ID { get; set; }
        public string RESPONSE_CONSULT { get; set; }
        public string RESPONSE_CANCEL { get; set; }
        public string STATUS_LINK_PGTO { get; set; }
        /// <summary>
        /// Independent of LASTTRANSACTIONSTATUS; each must be set on its own.
        /// </summary>
        public string LAST_TRANSACTION_STATUS { get; set; }
        public decimal SHIPPING_AMOUNT_LINK_PGTO { get; set; }
        public string EMAIL_CLIENTE_VAREJO { get; set; }
    }
}
