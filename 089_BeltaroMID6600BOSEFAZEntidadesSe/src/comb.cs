/*
 * Describes a fuel item for XmlSerializer. It has a run of text fields, then the nested CIDE and
 * encerrante groups, then pBio and the repeated origComb entries. Null members are omitted, so one
 * object can serve items that use only part of the group. The properties hold no logic beyond
 * storing and returning their values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("comb")]
    public class comb
    {
        /// <summary>
        /// cProdANP and descANP are text and are written exactly as set.
        /// </summary>
        private string m_cProdANP;
        [XmlElement("cProdANP")]
        public virtual string cProdANP
        {
            get { return m_cProdANP; }
            set { m_cProdANP = value; }
        }
        /// <summary>
        /// pMixGN, pGLP, pGNn and pGNi are strings, so the decimal separator and precision come
        /// from the caller.
        /// </summary>
        private string m_pMixGN;
        [XmlElement("pMixGN")]
        public virtual string pMixGN
        {
            get { return m_pMixGN; }
            set { m_pMixGN = value; }
        }
        private string m_descANP;
        [XmlElement("descANP")]
        public virtual string descANP
        {
            get { return m_descANP; }
            set { m_descANP = value; }
        }
        private string m_pGLP;
        [XmlElement("pGLP")]
        public virtual string pGLP
        {
            get { return m_pGLP; }
            set { m_pGLP = value; }
        }
        private string m_pGNn;
        [XmlElement("pGNn")]
        public virtual string pGNn
        {
            get { return m_pGNn; }
            set { m_pGNn = value; }
        }
        private string m_pGNi;
        [XmlElement("pGNi")]
        public virtual string pGNi
        {
            get { return m_pGNi; }
            set { m_pGNi = value; }
        }
        /// <summary>
        /// vPart is text; nothing here derives it from the percentages above.
        /// </summary>
        private string m_vPart;
        [XmlElement("vPart")]
        public virtual string vPart
        {
            get { return m_vPart; }
            set { m_vPart = value; }
        }
        private string m_CODIF;
        [XmlElement("CODIF")]
        public virtual string CODIF
        {
            get { return m_CODIF; }
            set { m_CODIF = value; }
        }
        /// <summary>
        /// qTemp is a quantity held as text, with no unit conversion in this class.
        /// </summary>
        private string m_qTemp;
        [XmlElement("qTemp")]
        public virtual string qTemp
        {
            get { return m_qTemp; }
            set { m_qTemp = value; }
        }
        /// <summary>
        /// UFCons is the last scalar field before the nested groups in member order.
        /// </summary>
        private string m_UFCons;
        [XmlElement("UFCons")]
        public virtual string UFCons
        {
            get { return m_UFCons; }
            set { m_UFCons = value; }
        }
        /// <summary>
        /// Nested CIDE group; it is omitted entirely when null.
        /// </summary>
        private CIDE m_CIDE;
        [XmlElement("CIDE")]
        public virtual CIDE CIDE
        {
            get { return m_CIDE; }
            set { m_CIDE = value; }
        }
        /// <summary>
        /// Nested encerrante group, also omitted when null; pBio and origComb follow it in the
        /// output.
        /// </summary>
        private encerrante m_encerrante;
        [XmlElement("encerrante")]
        public virtual encerrante encerrante
        {
            get { return m_encerrante; }
            set { m_encerrante = value; }
        }

        /// <summary>
        /// Biodiesel percentage and origins of the fuel (NT 2023.001), after encerrante.
        /// </summary>
        [XmlElement("pBio")]
        public virtual string pBio { get; set; }

        /// <summary>
        /// Each list item is written as its own origComb element with no wrapper, after pBio; a
        /// null or empty list writes nothing.
        /// </summary>
        [XmlElement("origComb")]
        public virtual List<origComb> origComb { get; set; }
    }
}
