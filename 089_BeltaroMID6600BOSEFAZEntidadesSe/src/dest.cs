/*
 * Defines two recipient shapes for XmlSerializer under the same XML type name, dest. The dest
 * class carries identifiers, name, address, registration fields and email, while destSAT carries
 * only CNPJ, CPF and xNome. Which shape is written depends on which class the enclosing object
 * holds. Scalar values are strings passed through as set, and null members are omitted.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("dest")]
    public class dest
    {        
        /// <summary>
        /// CNPJ, CPF and idEstrangeiro are alternative identifiers. The class does not enforce a
        /// choice, so the caller leaves the unused ones null to keep them out of the XML.
        /// </summary>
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
        private string m_idEstrangeiro;
        [XmlElement("idEstrangeiro")]
        public string idEstrangeiro
        {
            get { return m_idEstrangeiro; }
            set { m_idEstrangeiro = value; }
        }
        private string m_xNome;
        [XmlElement("xNome")]
        public string xNome
        {
            get { return m_xNome; }
            set { m_xNome = value; }
        }
        /// <summary>
        /// Nested address group, placed after xNome and omitted when null.
        /// </summary>
        private enderDest m_enderDest;
        [XmlElement("enderDest")]
        public enderDest enderDest
        {
            get { return m_enderDest; }
            set { m_enderDest = value; }
        }
        private string m_IE;
        [XmlElement("IE")]
        public string IE
        {
            get { return m_IE; }
            set { m_IE = value; }
        }
        private string m_ISUF;
        [XmlElement("ISUF")]
        public string ISUF
        {
            get { return m_ISUF; }
            set { m_ISUF = value; }
        }
        /// <summary>
        /// indIEDest follows IE and ISUF in member order, which sets its position in the output; a
        /// new field must be inserted where its element belongs.
        /// </summary>
        private string m_indIEDest;
        [XmlElement("indIEDest")]
        public string indIEDest
        {
            get { return m_indIEDest; }
            set { m_indIEDest = value; }
        }
        private string m_IM;
        [XmlElement("IM")]
        public string IM
        {
            get { return m_IM; }
            set { m_IM = value; }
        }
        /// <summary>
        /// email is the last element of dest.
        /// </summary>
        private string m_email;
        [XmlElement("email")]
        public string email
        {
            get { return m_email; }
            set { m_email = value; }
        }
    }

    /// <summary>
    /// Reduced recipient with three text elements only; it shares the type name dest with the class
    /// above.
    /// </summary>
    [Serializable()]
    [XmlType("dest")]
    public class destSAT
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
        private string m_xNome;
        [XmlElement("xNome")]
        public string xNome
        {
            get { return m_xNome; }
            set { m_xNome = value; }
        }

    }
}
