/*
 * Holds a CNPJ and a CPF as text elements for XmlSerializer; a null one is omitted, so setting
 * only one of them yields a single identifier element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("autXML")]
    public class autXML
    {
        private string m_CNPJ;
        [XmlElement("CNPJ")]
        public string CNPJ
        {
            get { return m_CNPJ; }
            set { m_CNPJ = value; }
        }
        private string m_CPF;
        [XmlElement("CPF")]
        public string CPF
        {
            get { return m_CPF; }
            set { m_CPF = value; }
        }
    }
}
