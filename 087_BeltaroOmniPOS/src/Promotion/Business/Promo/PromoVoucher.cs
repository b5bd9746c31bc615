using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;

namespace Beltaro.OmniPOS.Promotion.Business.Promo
{
    /// <summary>
    /// One printable voucher from the engine's finish reply. FinishSession copies every field here
    /// from the returned coupon without changes.
    /// </summary>
    public class PromoVoucher
    {
        public int ack { get; set; }
        public decimal amount { get; set; }
        /// <summary>
        /// System voucher image in Base64
        /// </summary>
        public string voucherPrint { get; set; }

        /// <summary>
        /// Barcode number represented by voucherPrint
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// Barcode representation number
        /// </summary>
        public string encoding { get; set; }

        public string promotionName { get; set; }

        public string promotionNro { get; set; }
    }
}
