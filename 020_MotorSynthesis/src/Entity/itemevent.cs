using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    /// <summary>
    /// Event entry serialized as an event element within event-add or event-void. Empty string
    /// attributes are omitted.
    /// </summary>
    [XmlRoot("event")]
    public class itemevent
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
        
        [XmlAttribute]
        public string value { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize value property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializevalue()
        {
            return !string.IsNullOrEmpty(value);
        }
        
        /// <summary>
        /// seqItem is a string, not an int like seq, so an empty value suppresses the attribute
        /// instead of writing "0".
        /// </summary>
        [XmlAttribute]
        public string seqItem { get; set;}
        
        /// <summary>
        /// Used to check whether to serialize seqItem property or not
        /// </summary>
        /// <returns>True if property has some value assigned</returns>
        public bool ShouldSerializeseqItem()
        {
            return !string.IsNullOrEmpty(seqItem);
        }
    }
}
