/*
 * Provides four event-detail shapes that all serialize under the XML type name detEvento. The
 * shapes are descEvento with xCorrecao and xCondUso; descEvento with nProt and xJust; descEvento
 * with xJust; and descEvento alone. The caller picks the class that matches the event, and the
 * element content follows that class's members. Every value is text copied as set, and null
 * members are omitted.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("detEvento")]
    public class detEventoCartaCorrecao
    {
        private string m_descEvento;
        [XmlElement("descEvento")]
        public string descEvento
        {
            get { return m_descEvento; }
            set { m_descEvento = value; }
        }
        /// <summary>
        /// xCorrecao and xCondUso follow descEvento in member order.
        /// </summary>
        private string m_xCorrecao;
        [XmlElement("xCorrecao")]
        public string xCorrecao
        {
            get { return m_xCorrecao; }
            set { m_xCorrecao = value; }
        }
        private string m_xCondUso;
        [XmlElement("xCondUso")]
        public string xCondUso
        {
            get { return m_xCondUso; }
            set { m_xCondUso = value; }
        }
    }

    [Serializable()]
    [XmlType("detEvento")]
    public class detEventoCancelamento
    {
        private string m_descEvento;
        [XmlElement("descEvento")]
        public string descEvento
        {
            get { return m_descEvento; }
            set { m_descEvento = value; }
        }
        /// <summary>
        /// nProt is declared before xJust, so the protocol element is written before the
        /// justification.
        /// </summary>
        private string m_nProt;
        [XmlElement("nProt")]
        public string nProt
        {
            get { return m_nProt; }
            set { m_nProt = value; }
        }
        private string m_xJust;
        [XmlElement("xJust")]
        public string xJust
        {
            get { return m_xJust; }
            set { m_xJust = value; }
        }
    }

    [Serializable()]
    [XmlType("detEvento")]
    public class detEventoManifestaNaoRelizada
    {
        private string m_descEvento;
        [XmlElement("descEvento")]
        public string descEvento
        {
            get { return m_descEvento; }
            set { m_descEvento = value; }
        }
        /// <summary>
        /// Same xJust element as in detEventoCancelamento, but without nProt.
        /// </summary>
        private string m_xJust;
        [XmlElement("xJust")]
        public string xJust
        {
            get { return m_xJust; }
            set { m_xJust = value; }
        }
    }

    /// <summary>
    /// Minimal shape carrying descEvento alone.
    /// </summary>
    [Serializable()]
    [XmlType("detEvento")]
    public class detEventoManifesta
    {
        private string m_descEvento;
        [XmlElement("descEvento")]
        public string descEvento
        {
            get { return m_descEvento; }
            set { m_descEvento = value; }
        }
    }
}
