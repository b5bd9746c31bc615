/*
 * Carries a discount and a surcharge on the subtotal as two text elements for XmlSerializer;
 * either one is left out of the output when it is null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("DescAcrEntr")]
    public class DescAcrEntr
    {
        private string m_vDescSubtot;
        [XmlElement("vDescSubtot")]
        public string vDescSubtot
        {
            get { return m_vDescSubtot; }
            set { m_vDescSubtot = value; }
        }
        private string m_vAcresSubtot;
        [XmlElement("vAcresSubtot")]
        public string vAcresSubtot
        {
            get { return m_vAcresSubtot; }
            set { m_vAcresSubtot = value; }
        }
    }
}
