using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Sale item in item-add or item-void lists. seq, unitprice, xprice, qty and stock are always
    /// written, even when 0.
    /// </summary>
    [XmlRoot(IsNullable=true)]
    public class item
    {
        [XmlAttribute]
        public int seq { get; set;}
        
        [XmlAttribute]
        public decimal unitprice { get; set;}
        
        [XmlAttribute]
        public decimal xprice { get; set;}
        
        /// <summary>
        /// qty is an integer, so fractional amounts must go in magnitude, which is omitted when 0.
        /// </summary>
        [XmlAttribute]
        public int qty { get; set;}
        
        [XmlAttribute]
        public decimal magnitude { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize magnitude property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializemagnitude()
        {
            return magnitude != 0;
        }
        
        [XmlAttribute]
        public string code { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize code property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializecode()
        {
            return !string.IsNullOrEmpty(code);
        }
        
        [XmlAttribute]
        public string brand { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize brand property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializebrand()
        {
            return !string.IsNullOrEmpty(brand);
        }
        
        [XmlAttribute]
        public string supplier { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize supplier property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializesupplier()
        {
            return !string.IsNullOrEmpty(supplier);
        }
        
        [XmlAttribute]
        public string discountable { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize discountable property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializediscountable()
        {
            return !string.IsNullOrEmpty(discountable);
        }
        
        [XmlAttribute]
        public string level1 { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize level1 property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializelevel1()
        {
            return !string.IsNullOrEmpty(level1);
        }
        
        [XmlAttribute]
        public string level2 { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize level2 property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializelevel2()
        {
            return !string.IsNullOrEmpty(level2);
        }
        
        [XmlAttribute]
        public string level3 { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize level3 property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializelevel3()
        {
            return !string.IsNullOrEmpty(level3);
        }
        
        [XmlAttribute]
        public string level4 { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize level4 property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializelevel4()
        {
            return !string.IsNullOrEmpty(level4);
        }
        
        /// <summary>
        /// There is no level5 property; the hierarchy attributes jump from level4 to level6.
        /// </summary>
        [XmlAttribute]
        public string level6 { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize level6 property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializelevel6()
        {
            return !string.IsNullOrEmpty(level6);
        }
        
        [XmlAttribute]
        public string level7 { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize level7 property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializelevel7()
        {
            return !string.IsNullOrEmpty(level7);
        }
        
        /// <summary>
        /// The method name below uses a lowercase "s" while the property is codeSmall.
        /// XmlSerializer matches ShouldSerialize by exact property name, so this method is not
        /// picked up and codeSmall is written whenever it is not null, empty string included.
        /// </summary>
        [XmlAttribute]
        public string codeSmall { get; set;}
        
        /// <summary>
        /// Used to check whether codeSmall has some value assigned
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializecodesmall()
        {
            return !string.IsNullOrEmpty(codeSmall);
        }
        
        [XmlAttribute]
        public int stock { get; set;}
    }
}
