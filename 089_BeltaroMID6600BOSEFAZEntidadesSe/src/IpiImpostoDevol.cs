/*
 * Wraps a single string, vIPIDevol, written as one child element under the XML type IPI.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("IPI")]
    public class IpiImpostoDevol
    {
        [XmlElement("vIPIDevol")]
        public string vIPIDevol
        {
            get; set;
        }
    }
}
