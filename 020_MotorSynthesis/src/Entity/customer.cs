using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Customer sent in customer-add or customer-void lists. seq is always written; empty strings
    /// and zero numbers are omitted.
    /// </summary>
    [XmlRoot]
    public class customer
    {
        [XmlAttribute]
        public int seq { get; set;}
        
        [XmlAttribute]
        public string type { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize type property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializetype()
        {
            return !string.IsNullOrEmpty(type);
        }
        
        [XmlAttribute]
        public string id { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize id property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeid()
        {
            return !string.IsNullOrEmpty(id);
        }
        
        /// <summary>
        /// A zero remaining amount is omitted, so a genuine zero balance cannot be told apart from
        /// an unset one.
        /// </summary>
        [XmlAttribute]
        public decimal remainingAmount { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize remainingAmount property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeremainingAmount()
        {
            return remainingAmount != 0;
        }

        /// <summary>
        /// Zero points are omitted too, by the same rule.
        /// </summary>
        [XmlAttribute]
        public int points { get; set; }

        /// <summary>
        /// Used to check whether to serialize points property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializepoints()
        {
            return points != 0;
        }

        [XmlAttribute]
        public string email { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize email property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeemail()
        {
            return !string.IsNullOrEmpty(email);
        }
        
        [XmlAttribute]
        public string name { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize name property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializename()
        {
            return !string.IsNullOrEmpty(name);
        }
        
        [XmlAttribute]
        public string lastName { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize lastName property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializelastName()
        {
            return !string.IsNullOrEmpty(lastName);
        }
        
        [XmlAttribute]
        public string identifier { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize identifier property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeidentifier()
        {
            return !string.IsNullOrEmpty(identifier);
        }
        
        [XmlAttribute]
        public string cardNumber { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize cardNumber property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializecardNumber()
        {
            return !string.IsNullOrEmpty(cardNumber);
        }
        
        /// <summary>
        /// The properties from here on are marked XmlIgnore, so they never appear in the message
        /// and are only carried in memory.
        /// </summary>
        [XmlIgnore]
        public string Birthday { get; set;}
        
        [XmlIgnore]
        public string Gender { get; set;}
        
        [XmlIgnore]
        public string MaritalStatus { get; set;}
        
        [XmlIgnore]
        public string LastDatePurchase { get; set;}

        [XmlIgnore]
        public string District { get; set; }

        [XmlIgnore]
        public string City { get; set; }

        [XmlIgnore]
        public string State { get; set; }

        [XmlIgnore]
        public string Phone { get; set; }

        [XmlIgnore]
        public string TypeBlock { get; set; }
    }
}
