/*
 * Defines two flat records for payment-link activity with no shared code or state. BeltaroPayLog
 * maps one row per pre-sale payment, with Column attributes fixing each property's column order
 * and SQL type; no Name is set, so the uppercase property names serve as column names.
 * BeltaroPayLogUX holds order identifiers and totals alongside raw checkout, consult and cancel
 * responses kept as strings.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MobService.Model
{
    public class BeltaroPayLog
    {
        /// <summary>
        /// Order values run 1 through 34 without gaps; a new column takes the next number, and
        /// changing an Order or TypeName changes the mapped schema.
        /// </summary>
        [Column(Order = 1, TypeName = "CHAR")]
        public string CODIGO_FILIAL_ORIGEM { get; set; }

        [Column(Order = 2, TypeName = "CHAR")]
        public string SEQUENCIAL_PRE_VENDA { get; set; }

        [Column(Order = 3, TypeName = "VARCHAR")]
        public string IDPAGAMENTO { get; set; }

        [Column(Order = 4, TypeName = "VARCHAR")]
        public string LINK_PAGAMENTO { get; set; }

        /// <summary>
        /// Every DATETIME column in this class is a nullable DateTime, so a row lacking that moment
        /// reads back as null rather than DateTime.MinValue.
        /// </summary>
        [Column(Order = 5, TypeName = "DATETIME")]
        public DateTime? EXPIRA_LINK { get; set; }

        [Column(Order = 6, TypeName = "VARCHAR")]
        public string EMAIL { get; set; }

        /// <summary>
        /// EMAIL_ENVIADO, PEDIDO, AMOUNT and MODE are non-nullable value types, so an unset
        /// instance carries false, 0 and 0m rather than null.
        /// </summary>
        [Column(Order = 7, TypeName = "BIT")]
        public bool EMAIL_ENVIADO { get; set; }
        
        [Column(Order = 8, TypeName = "INT")]
        public int PEDIDO { get; set; }

        [Column(Order = 9, TypeName = "VARCHAR")]
        public string ENVIO { get; set; }

        [Column(Order = 10, TypeName = "VARCHAR")]
        public string MERCHANTORDERID { get; set; }

        [Column(Order = 11, TypeName = "VARCHAR")]
        public string PAN { get; set; }

        /// <summary>
        /// NUMERIC is given without precision or scale here, so those come from the column or the
        /// mapping defaults.
        /// </summary>
        [Column(Order = 12, TypeName = "NUMERIC")]
        public decimal AMOUNT { get; set; }

        /// <summary>
        /// INSTALLMENTS is stored as text, unlike PEDIDO and MODE, which are ints.
        /// </summary>
        [Column(Order = 13, TypeName = "VARCHAR")]
        public string INSTALLMENTS { get; set; }

        [Column(Order = 14, TypeName = "VARCHAR")]
        public string CURRENCYB { get; set; }

        [Column(Order = 15, TypeName = "VARCHAR")]
        public string BIN { get; set; }

        [Column(Order = 16, TypeName = "VARCHAR")]
        public string BRAND { get; set; }

        [Column(Order = 17, TypeName = "VARCHAR")]
        public string COUNTRY { get; set; }

        [Column(Order = 18, TypeName = "VARCHAR")]
        public string STATUSP { get; set; }

        [Column(Order = 19, TypeName = "DATETIME")]
        public DateTime? CREATEDAT { get; set; }

        [Column(Order = 20, TypeName = "VARCHAR")]
        public string SUPPLIERNAME { get; set; }

        [Column(Order = 21, TypeName = "VARCHAR")]
        public string PAYERTRANSACTIONSTATUS { get; set; }

        [Column(Order = 22, TypeName = "VARCHAR")]
        public string NSU { get; set; }

        [Column(Order = 23, TypeName = "VARCHAR")]
        public string AUTHORIZATIONCODE { get; set; }

        [Column(Order = 24, TypeName = "VARCHAR")]
        public string CURRENCYT { get; set; }

        [Column(Order = 25, TypeName = "VARCHAR")]
        public string RETORNO { get; set; }

        [Column(Order = 26, TypeName = "VARCHAR")]
        public string REQUESTID { get; set; }

        [Column(Order = 27, TypeName = "INT")]
        public int MODE { get; set; }

        [Column(Order = 28, TypeName = "CHAR")]
        public string TICKET { get; set; }

        [Column(Order = 29, TypeName = "VARCHAR")]
        public string TERMINAL { get; set; }

        [Column(Order = 30, TypeName = "DATETIME")]
        public DateTime? DATA_VENDA { get; set; }

        [Column(Order = 31, TypeName = "VARCHAR")]
        public string SIGNATURE { get; set; }

        [Column(Order = 32, TypeName = "VARCHAR")]
        public string LASTTRANSACTIONSTATUS { get; set; }

        [Column(Order = 33, TypeName = "DATETIME")]
        public DateTime? DATA_PARA_TRANSFERENCIA { get; set; }

        [Column(Order = 34, TypeName = "VARCHAR")]
        public string MOTIVO_CANCELAMENTO { get; set; }
    }

    /// <summary>
    /// Carries no Column attributes, unlike BeltaroPayLog, and its two monetary fields are
    /// non-nullable decimals that default to 0.
    /// </summary>
    public class BeltaroPayLogUX 
    {
        public string ID_PEDIDO { get; set; }
        public string NUMERO_PEDIDO { get; set; }
        /// <summary>
        /// Checkout, consult and cancel responses are held as unparsed strings; nothing here reads
        /// their content.
        /// </summary>
        public string RESPONSE_CHECKOUT { get; set; }
        public string MERCHANT_ORDER_ID { get; set; }
        public string RESPONSE_CONSULT { get; set; }
        public string RESPONSE_CANCEL { get; set; }
        public string STATUS_LINK_PGTO { get; set; }
        public string LAST_TRANSACTION_STATUS { get; set; }
        public decimal SHIPPING_AMOUNT_LINK_PGTO { get; set; }
        public string EMAIL_CLIENTE_VAREJO { get; set; }
        public decimal VALOR_TOTAL_LIQUIDO { get; set; }
    }
}
