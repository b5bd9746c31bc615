/*
 * Holds the CIDE group that comb nests under its CIDE element: three text values that
 * XmlSerializer writes as child elements, each left out when null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("CIDE")]
    public class CIDE
    {
        /// <summary>
        /// All three values are strings, so the serializer copies them unchanged and any decimal
        /// formatting has to happen before assignment.
        /// </summary>
        private string m_qBCProd;
        [XmlElement("qBCProd")]
        public virtual string qBCProd
        {
            get { return m_qBCProd; }
            set { m_qBCProd = value; }
        }
        private string m_vAliqProd;
        [XmlElement("vAliqProd")]
        public virtual string vAliqProd
        {
            get { return m_vAliqProd; }
            set { m_vAliqProd = value; }
        }
        private string m_vCIDE;
        [XmlElement("vCIDE")]
        public virtual string vCIDE
        {
            get { return m_vCIDE; }
            set { m_vCIDE = value; }
        }
    }
}
