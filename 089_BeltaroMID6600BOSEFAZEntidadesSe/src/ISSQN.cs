/*
 * Defines the ISSQN item blocks and the ISSQNtot total blocks for XmlSerializer. There are two
 * item shapes and two total shapes: ISSQN and ISSQNTot, and SAT variants with different sets of
 * fields. Amounts are strings, so the caller's formatting is written as is.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Every property is virtual, so a subclass can override how a field is read or filled, and
    /// XmlSerializer still uses the same element names.
    /// </summary>
    [Serializable]
    [XmlType("ISSQN")]
    public class ISSQN
    {
        [XmlElement("vBC")]
        public virtual string vBC { get; set; }

        [XmlElement("vAliq")]
        public virtual string vAliq { get; set; }

        [XmlElement("vISSQN")]
        public virtual string vISSQN { get; set; }

        /// <summary>
        /// cMunFG is an int, so it is always written, as 0 when unset, while null string fields are
        /// left out.
        /// </summary>
        [XmlElement("cMunFG")]
        public virtual int cMunFG { get; set; }

        [XmlElement("cListServ")]
        public virtual string cListServ { get; set; }

        [XmlElement("vDeducao")]
        public virtual string vDeducao { get; set; }

        [XmlElement("vOutro")]
        public virtual string vOutro { get; set; }

        [XmlElement("vDescIncond")]
        public virtual string vDescIncond { get; set; }

        [XmlElement("vDescCond")]
        public virtual string vDescCond { get; set; }

        [XmlElement("vISSRet")]
        public virtual string vISSRet { get; set; }

        [XmlElement("indISS")]
        public virtual string indISS { get; set; }

        [XmlElement("cServico")]
        public virtual string cServico { get; set; }

        [XmlElement("cMun")]
        public virtual string cMun { get; set; }

        [XmlElement("cPais")]
        public virtual string cPais { get; set; }

        [XmlElement("nProcesso")]
        public virtual string nProcesso { get; set; }

        [XmlElement("indIncentivo")]
        public virtual string indIncentivo { get; set; }
    }

    /// <summary>
    /// This class keeps only the fields that belong to the SAT layout. It has the same XmlType name
    /// as ISSQN, so both classes are declared as the same XML type name in this namespace. Which
    /// set of elements appears depends on the class used.
    /// </summary>
    [Serializable]
    [XmlType("ISSQN")]
    public class ISSQNSAT
    {
        [XmlElement("vDeducISSQN")]
        public virtual string vDeducISSQN { get; set; }

        [XmlElement("vAliq")]
        public virtual string vAliq { get; set; }

        /// <summary>
        /// As in ISSQN, this int element is always present in the output.
        /// </summary>
        [XmlElement("cMunFG")]
        public virtual int cMunFG { get; set; }

        [XmlElement("cListServ")]
        public virtual string cListServ { get; set; }

        [XmlElement("cServTribMun")]
        public virtual string cServTribMun { get; set; }

        [XmlElement("cNatOp")]
        public virtual string cNatOp { get; set; }

        [XmlElement("indIncFisc")]
        public virtual string indIncFisc { get; set; }
    }

    /// <summary>
    /// This total block has no [Serializable], unlike the item classes. That affects only binary
    /// serialization; XmlSerializer handles it the same way.
    /// </summary>
    [XmlType("ISSQNtot")]
    public class ISSQNTot
    {
        [XmlElement("vServ")]
        public string vServ { get; set; }

        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("vISS")]
        public string vISS { get; set; }

        [XmlElement("vPIS")]
        public string vPIS { get; set; }

        [XmlElement("vCOFINS")]
        public string vCOFINS { get; set; }

        /// <summary>
        /// dCompet is a plain string, so any date format is the caller's choice and is written
        /// unchanged.
        /// </summary>
        [XmlElement("dCompet")]
        public string dCompet { get; set; }

        [XmlElement("vDeducao")]
        public string vDeducao { get; set; }

        [XmlElement("vOutro")]
        public string vOutro { get; set; }

        [XmlElement("vDescIncond")]
        public string vDescIncond { get; set; }

        [XmlElement("vDescCond")]
        public string vDescCond { get; set; }

        [XmlElement("vISSRet")]
        public string vISSRet { get; set; }

        [XmlElement("cRegTrib")]
        public string cRegTrib { get; set; }
    }

    /// <summary>
    /// This is the SAT total shape. It adds vPISST and vCOFINSST, leaves out the service and
    /// discount totals, and uses the same ISSQNtot type name as ISSQNTot.
    /// </summary>
    [XmlType("ISSQNtot")]
    public class ISSQNtotSAT
    {
        [XmlElement("vBC")]
        public string vBC { get; set; }

        [XmlElement("vISS")]
        public string vISS { get; set; }

        [XmlElement("vPIS")]
        public string vPIS { get; set; }

        [XmlElement("vCOFINS")]
        public string vCOFINS { get; set; }

        [XmlElement("vPISST")]
        public string vPISST { get; set; }

        [XmlElement("vCOFINSST")]
        public string vCOFINSST { get; set; }
    }
}
