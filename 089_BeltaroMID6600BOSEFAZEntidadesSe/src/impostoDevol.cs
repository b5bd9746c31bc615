/*
 * Pairs the string pDevol with a nested IpiImpostoDevol, which is written as an IPI element;
 * leaving IPI null omits that element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("impostoDevol")]
    public class impostoDevol
    {
        [XmlElement("pDevol")]
        public string pDevol
        {
            get;
            set;
        }

        [XmlElement("IPI")]
        public IpiImpostoDevol IPI
        {
            get; set;
        }
    }
}
