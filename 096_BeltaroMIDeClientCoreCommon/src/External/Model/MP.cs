/*
 * Maps four string values to same-named XML child elements of an MP element for XmlSerializer; it
 * holds no logic or validation.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.Common.External.Model
{
    [Serializable]
    [XmlType("MP")]
    public class MP
    {
        [XmlElement("cMP")]
        public string cMP { get; set; }

        [XmlElement("vMP")]
        public string vMP { get; set; }

        [XmlElement("cAdmC")]
        public string cAdmC { get; set; }

        [XmlElement("cAut")]
        public string cAut { get; set; }
    }
}
