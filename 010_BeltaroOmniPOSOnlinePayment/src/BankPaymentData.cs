using System;

namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// Represents data for a bank payment including barcode, payment value, dates, and transaction details.
    /// </summary>
    public class BankPaymentData
    {
        /// <summary>
        /// Gets or sets the payment date and time.
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Gets or sets the payment value with all changes made.
        /// </summary>
        public decimal PayValue { get; set; }

        /// <summary>
        /// Gets or sets the original payment value on the document.
        /// </summary>
        public decimal OriginalValule { get; set; }

        /// <summary>
        /// Gets or sets the amount added to the original value.
        /// </summary>
        public decimal IncreaseValue { get; set; }

        /// <summary>
        /// Gets or sets the amount subtracted from the original value.
        /// </summary>
        public decimal DiscountValue { get; set; }

        /// <summary>
        /// Gets or sets the accounting date for the payment.
        /// </summary>
        public DateTime? DateAccounting { get; set; }

        /// <summary>
        /// Gets or sets the name associated with the payment.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the index of the payment operation.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the bank payment unique sequential number.
        /// </summary>
        public string NSUBankPayment { get; set; }

        /// <summary>
        /// Gets or sets the document type.
        /// </summary>
        public int DoumentType { get; set; }

        /// <summary>
        /// Gets or sets the check data of the payment.
        /// </summary>
        public string CheckData { get; set; }

        /// <summary>
        /// Gets or sets the payment unique sequential number.
        /// </summary>
        public string NSUPayment { get; set; }

        /// <summary>
        /// Gets or sets the original payment unique sequential number.
        /// </summary>
        public string NSUOriginal { get; set; }

        /// <summary>
        /// Gets or sets the original bank payment unique sequential number.
        /// </summary>
        public string NSUBankPaymentOriginal { get; set; }

        /// <summary>
        /// Gets or sets the benefit amount of this payment.
        /// </summary>
        public decimal BenefitValue { get; set; }

        /// <summary>
        /// Gets or sets the footer code of the barcode used for this payment.
        /// </summary>
        public string FooterCode { get; set; }

        /// <summary>
        /// Gets or sets the barcode used for this payment.
        /// </summary>
        public string Barcode { get; set; }
    }
}
