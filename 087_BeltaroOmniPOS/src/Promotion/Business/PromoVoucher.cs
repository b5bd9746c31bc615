/*
 * Plain data holder for one promotion voucher: amount, barcode with its encoding and format,
 * coupon and promotion identifiers, sequence number and print text. It carries no behavior.
 */
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PromoVoucher
    {
        public int ack { get; set; }
        public decimal amount { get; set; }
        public string barcode { get; set; }
        public string couponId { get; set; }
        public int seq { get; set; }
        public string benefitNro { get; set; }
        public string encoding { get; set; }
        public string format { get; set; }
        public string promotionName { get; set; }
        public string promotionNro { get; set; }
        public string voucherPrint { get; set; }
    }
}
