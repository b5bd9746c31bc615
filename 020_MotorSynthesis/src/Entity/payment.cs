using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Payment in payment-add or payment-void lists. seq is always written; other attributes are
    /// omitted when zero, empty or false.
    /// </summary>
    [XmlRoot]
    public class payment
    {
        [XmlAttribute]
        public int seq { get; set; }

        [XmlAttribute]
        public string type { get; set; }

        /// <summary>
        /// Used to check whether to serialize type property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializetype()
        {
            return !string.IsNullOrEmpty(type);
        }

        [XmlAttribute]
        public string id { get; set; }

        /// <summary>
        /// Used to check whether to serialize id property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeid()
        {
            return !string.IsNullOrEmpty(id);
        }

        [XmlAttribute]
        public string plan { get; set; }

        /// <summary>
        /// Used to check whether to serialize plan property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeplan()
        {
            return !string.IsNullOrEmpty(plan);
        }

        /// <summary>
        /// amount and itemamount are separate attributes, each omitted when 0.
        /// </summary>
        [XmlAttribute]
        public decimal amount { get; set; }

        /// <summary>
        /// Used to check whether to serialize amount property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeamount()
        {
            return amount != 0;
        }

        [XmlAttribute]
        public string bank { get; set; }

        /// <summary>
        /// Used to check whether to serialize bank property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializebank()
        {
            return !string.IsNullOrEmpty(bank);
        }

        [XmlAttribute]
        public decimal itemamount { get; set; }

        /// <summary>
        /// Used to check whether to serialize itemamount property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeitemamount()
        {
            return itemamount != 0;
        }

        /// <summary>
        /// balance is only written when true, never as "false".
        /// </summary>
        [XmlAttribute]
        public bool balance { get; set; }

        /// <summary>
        /// Used to check whether to serialize balance property or not
        /// </summary>
        /// <returns>True if property is set</returns>
        public bool ShouldSerializebalance()
        {
            return balance;
        }

        /// <summary>
        /// Zero installments are omitted, so a single payment with no installment count sends no
        /// attribute.
        /// </summary>
        [XmlAttribute]
        public int installments { get; set; }

        /// <summary>
        /// Used to check whether to serialize installments property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeinstallments()
        {
            return installments != 0;
        }
    }
}
