/*
 * Each item child of apply is read as one ItemApply entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("apply")]
    public class Apply
    {
        [XmlElement("item")]
        public List<ItemApply> item { get; set;}
    }
}
