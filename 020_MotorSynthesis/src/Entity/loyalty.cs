using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Loyalty section of a reply: validated coupons plus any errors.
    /// </summary>
    [XmlRoot("loyalty", IsNullable=true)]
    public class loyalty
    {
        [XmlElement("coupons")]
        public couponResponseValidation coupons { get; set;}

        /// <summary>
        /// The customers of the session as the engine validated them.
        /// </summary>
        [XmlElement("customers")]
        public customerResponseValidation customers { get; set; }

        /// <summary>
        /// A null errors value is written as an element marked xsi:nil, not left out.
        /// </summary>
        [XmlElement("errors", IsNullable=true)]
        public errorResponseValidation errors { get; set;}
    }
}
