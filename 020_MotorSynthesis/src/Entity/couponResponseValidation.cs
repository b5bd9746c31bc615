/*
 * The coupon children repeat directly under coupons, with no extra wrapper element, and each fills
 * one list entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("coupons")]
    public class couponResponseValidation
    {
        [XmlElement("coupon")]
        public List<couponResponseValidationItem> coupon { get; set;}
    }
}
