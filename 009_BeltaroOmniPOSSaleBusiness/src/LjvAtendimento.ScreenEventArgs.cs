using System;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// The arguments of the requests the sale hands to its screen (098's SaleViewModel handlers):
    /// the values the screen reads and the answers it writes back, as the handlers use them; and
    /// the requests the sale raises: the reason of a cancellation (the sale's or an item's) and of
    /// its NF-e's, a discount on the sale, and the data of a card payment taken without a TEF.
    /// </summary>
    public partial class LjvAtendimento
    {
        public event EventHandler<RequestCancelReasonEventArgs> RequestCancelReason;
        public event EventHandler<RequestInvoiceCancelReasonEventArgs> RequestInvoiceCancelReason;
        public event EventHandler<SetDiscountEventArgs> SettingDiscount;
        public event EventHandler<RequestCardInfoEventArgs> RequestCardInfo;

        /// <summary>The loyalty program's customer query; Cancel when refused.</summary>
        public class LoyaltyCustomQueryEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
        }

        /// <summary>A supervisor's authorization; Cancel when none signs in.</summary>
        public class RequestAuthorizationEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
        }

        /// <summary>The reason of a cancellation.</summary>
        public class RequestCancelReasonEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
            /// <summary>The cancellation is an item's (not the whole sale's).</summary>
            public bool Item { get; set; }
            /// <summary>The reason chosen (0 when none is required).</summary>
            public short ReasonId { get; set; }
        }

        /// <summary>The reason of an invoice's cancellation and the dialog's answer.</summary>
        public class RequestInvoiceCancelReasonEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
            public bool DialogResult { get; set; }
            /// <summary>The reason typed, which the invoice's cancellation sends.</summary>
            public string ReasonText { get; set; }
        }

        /// <summary>A discount on the sale: whether a value is asked and a reason is required.</summary>
        public class SetDiscountEventArgs : EventArgs
        {
            public bool RequestValue { get; set; }
            public bool ForceDiscountReason { get; set; }
        }

        /// <summary>A sale loaded (resumed, returned) into the screen.</summary>
        public class SaleLoadedEventArgs : EventArgs
        {
            public LjvAtendimento Sale { get; set; }
        }

        /// <summary>The number of a manual invoice; InvoiceReturn false when none is given.</summary>
        public class PendingInvoiceEventArgs : EventArgs
        {
            public string InvoiceNumber { get; set; }
            public bool InvoiceReturn { get; set; }
        }

        /// <summary>A card payment's data typed by the operator.</summary>
        public class RequestCardInfoEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
            public int? CardholderId { get; set; }
            public int? Installments { get; set; }
            public string ApprovalNumber { get; set; }
            public string Number { get; set; }
            public string ExpirationDate { get; set; }
            public string SecurityCode { get; set; }
        }

        /// <summary>The POS terminal chosen for a payment.</summary>
        public class RequestPosSelectorEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
            public string SerialPos { get; set; }
            public string DescricaoEquipamento { get; set; }
        }

        /// <summary>A payment to be made on a POS terminal.</summary>
        public class RequestPosInformationEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
            public decimal ValorPagamento { get; set; }
            public string Equipamento { get; set; }
        }

        /// <summary>The card data of a payment made on a POS terminal.</summary>
        public class RequestPosCardInformationEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
            public decimal Valor { get; set; }
            public int? CardholderId { get; set; }
            public string Bin { get; set; }
            public string CodigoAutorizacao { get; set; }
            public string UltimosQuatroDigitos { get; set; }
            public string ValidadeCartao { get; set; }
            public string CreditDebitDescSelected { get; set; }
            public string NomeClienteCartao { get; set; }
            public string DescModalidadeCartao { get; set; }
            public string Nsu { get; set; }
        }
    }
}
