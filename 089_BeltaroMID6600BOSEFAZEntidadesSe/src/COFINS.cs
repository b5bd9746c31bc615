/*
 * Models the COFINS group of an item for XmlSerializer. The COFINS class holds one property for
 * each possible subgroup, and each subgroup class carries its own set of text fields. A subgroup
 * is written as a child element only when its property is non-null, and null fields inside it are
 * left out as well, so the caller chooses the output layout by what it fills. No value is computed
 * or checked here; every string goes out exactly as set.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Plain container with no logic: if all five properties are null, it serializes as an empty
    /// COFINS element.
    /// </summary>
    [Serializable()]
    [XmlType("COFINS")]
    public class COFINS
    {
        /// <summary>
        /// Rate-based subgroup, carrying a base, a percentage and an amount.
        /// </summary>
        private COFINSAliq m_COFINSAliq;
        [XmlElement("COFINSAliq")]
        public COFINSAliq COFINSAliq
        {
            get { return m_COFINSAliq; }
            set { m_COFINSAliq = value; }
        }
        /// <summary>
        /// Quantity-based subgroup, carrying a quantity and a per-unit value in place of a base and
        /// a percentage.
        /// </summary>
        private COFINSQtde m_COFINSQtde;
        [XmlElement("COFINSQtde")]
        public COFINSQtde COFINSQtde
        {
            get { return m_COFINSQtde; }
            set { m_COFINSQtde = value; }
        }
        /// <summary>
        /// This subgroup and COFINSSN below carry only a CST code.
        /// </summary>
        private COFINSNT m_COFINSNT;
        [XmlElement("COFINSNT")]
        public COFINSNT COFINSNT
        {
            get { return m_COFINSNT; }
            set { m_COFINSNT = value; }
        }
        private COFINSSN m_COFINSSN;
        [XmlElement("COFINSSN")]
        public COFINSSN COFINSSN
        {
            get { return m_COFINSSN; }
            set { m_COFINSSN = value; }
        }
        /// <summary>
        /// Catch-all subgroup that has both the rate fields and the quantity fields; the caller
        /// fills the pair that applies, and the pair left null is omitted.
        /// </summary>
        private COFINSOutr m_COFINSOutr;
        [XmlElement("COFINSOutr")]
        public COFINSOutr COFINSOutr
        {
            get { return m_COFINSOutr; }
            set { m_COFINSOutr = value; }
        }
    }

    /// <summary>
    /// Written as CST, vBC, pCOFINS and vCOFINS. vCOFINS is not derived from vBC and pCOFINS
    /// anywhere in this class, so the caller must supply all four consistently.
    /// </summary>
    [Serializable()]
    [XmlType("PisAliq")]
    public class COFINSAliq
    {
        private string m_CST;
        [XmlElement("CST")]
        public string CST
        {
            get { return m_CST; }
            set { m_CST = value; }
        }
        private string m_vBC;
        [XmlElement("vBC")]
        public string vBC
        {
            get { return m_vBC; }
            set { m_vBC = value; }
        }
        private string m_pCOFINS;
        [XmlElement("pCOFINS")]
        public string pCOFINS
        {
            get { return m_pCOFINS; }
            set { m_pCOFINS = value; }
        }
        private string m_vCOFINS;
        [XmlElement("vCOFINS")]
        public string vCOFINS
        {
            get { return m_vCOFINS; }
            set { m_vCOFINS = value; }
        }
    }

    /// <summary>
    /// Carries only CST; this type has no base or amount elements.
    /// </summary>
    [Serializable()]
    [XmlType("COFINSNT")]
    public class COFINSNT
    {
        private string m_CST;
        [XmlElement("CST")]
        public string CST
        {
            get { return m_CST; }
            set { m_CST = value; }
        }
    }

    /// <summary>
    /// Combines the Aliq fields and the Qtde fields in one type. Without an Order value on the
    /// attributes, the serializer follows member order, so pCOFINS, qBCProd and vAliqProd come out
    /// between vBC and vCOFINS.
    /// </summary>
    [Serializable()]
    [XmlType("COFINSOutr")]
    public class COFINSOutr
    {
        private string m_CST;
        [XmlElement("CST")]
        public string CST
        {
            get { return m_CST; }
            set { m_CST = value; }
        }
        private string m_vBC;
        [XmlElement("vBC")]
        public string vBC
        {
            get { return m_vBC; }
            set { m_vBC = value; }
        }
        private string m_pCOFINS;
        [XmlElement("pCOFINS")]
        public string pCOFINS
        {
            get { return m_pCOFINS; }
            set { m_pCOFINS = value; }
        }
        private string m_qBCProd;
        [XmlElement("qBCProd")]
        public string qBCProd
        {
            get { return m_qBCProd; }
            set { m_qBCProd = value; }
        }
        private string m_vAliqProd;
        [XmlElement("vAliqProd")]
        public string vAliqProd
        {
            get { return m_vAliqProd; }
            set { m_vAliqProd = value; }
        }
        private string m_vCOFINS;
        [XmlElement("vCOFINS")]
        public string vCOFINS
        {
            get { return m_vCOFINS; }
            set { m_vCOFINS = value; }
        }
    }

    /// <summary>
    /// Same shape as the quantity part of COFINSOutr, with CST first and vCOFINS last.
    /// </summary>
    [Serializable()]
    [XmlType("COFINSQtde")]
    public class COFINSQtde
    {
        private string m_CST;
        [XmlElement("CST")]
        public string CST
        {
            get { return m_CST; }
            set { m_CST = value; }
        }
        private string m_qBCProd;
        [XmlElement("qBCProd")]
        public string qBCProd
        {
            get { return m_qBCProd; }
            set { m_qBCProd = value; }
        }
        private string m_vAliqProd;
        [XmlElement("vAliqProd")]
        public string vAliqProd
        {
            get { return m_vAliqProd; }
            set { m_vAliqProd = value; }
        }
        private string m_vCOFINS;
        [XmlElement("vCOFINS")]
        public string vCOFINS
        {
            get { return m_vCOFINS; }
            set { m_vCOFINS = value; }
        }
    }

    /// <summary>
    /// Carries only CST, like COFINSNT.
    /// </summary>
    [Serializable()]
    [XmlType("COFINSSN")]
    public class COFINSSN
    {
        private string m_CST;
        [XmlElement("CST")]
        public string CST
        {
            get { return m_CST; }
            set { m_CST = value; }
        }
    }

    /// <summary>
    /// COFINS by tax substitution: base and rate, or quantity and value per unit, then the amount.
    /// Nothing in COFINS refers to it.
    /// </summary>
    [Serializable()]
    [XmlType("COFINSST")]
    public class COFINSST
    {
        /// <summary>
        /// These auto-properties behave like the backing-field properties above: text in, text out,
        /// and a null value is omitted.
        /// </summary>
        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("pCOFINS")]
        public string pCOFINS { get; set; }

        [XmlElement("qBCProd")]
        public string qBCProd { get; set; }

        [XmlElement("vAliqProd")]
        public string vAliqProd { get; set; }

        [XmlElement("vCOFINS")]
        public string vCOFINS { get; set; }

        /// <summary>
        /// indSomaCOFINSST is the last element in member order and is kept as text like the other
        /// fields.
        /// </summary>
        [XmlElement("indSomaCOFINSST")]
        public string indSomaCOFINSST { get; set; }
    }
}
