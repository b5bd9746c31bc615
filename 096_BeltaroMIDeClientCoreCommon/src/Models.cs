/*
 * Declares plain data classes that map property by property onto XML elements. There are several
 * ICMS variants that differ only in which fields they carry and in what order, plus an II group.
 * Every value except the origin field is a String, so the text is written and read exactly as
 * given, with no numeric parsing, rounding or culture formatting. The classes share no base type
 * or state and call nothing, so a caller fills one variant and hands it to XmlSerializer. ICMS,
 * ICMS70 and ICMSSAT all declare the XML type name ICMS, while the other classes use their own
 * names.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.Common
{
    [Serializable()]
    [XmlType("ICMS")]
    public partial class ICMS
    {
        /// <summary>
        /// A byte is a value type, so orig is always written, as 0 when never set. On read, text
        /// that is not an integer from 0 to 255 makes XmlSerializer throw instead of leaving the
        /// default.
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }
        /// <summary>
        /// A String left null is omitted from the output, while an empty string still produces an
        /// empty element. An element that must be absent therefore has to stay null, not blank.
        /// </summary>
        [XmlElement("CST")]
        public virtual String CST { get; set; }
        [XmlElement("modBC")]
        public virtual String modBC { get; set; }
        [XmlElement("pRedBC")]
        public virtual String pRedBC { get; set; }
        /// <summary>
        /// Of the ICMS-family classes here, only this one carries cBenefRBC.
        /// </summary>
        [XmlElement("cBenefRBC")]
        public virtual String cBenefRBC { get; set; }
        /// <summary>
        /// XmlSerializer writes elements in the order it reflects the properties, normally
        /// declaration order. Here vBC follows pRedBC, while ICMS90 declares vBC before pRedBC, so
        /// each class emits its own sequence.
        /// </summary>
        [XmlElement("vBC")]
        public virtual String vBC { get; set; }
        [XmlElement("pICMS")]
        public virtual String pICMS { get; set; }
        /// <summary>
        /// vICMSOp and vICMSDif appear only in this class, and pDif only here and in ICMS53. No
        /// value is derived from another, so keeping vICMSOp, pDif and vICMSDif consistent is the
        /// caller's job.
        /// </summary>
        [XmlElement("vICMSOp")]
        public virtual String vICMSOp { get; set; }
        [XmlElement("pDif")]
        public virtual String pDif { get; set; }
        [XmlElement("vICMSDif")]
        public virtual String vICMSDif { get; set; }
        [XmlElement("vICMS")]
        public virtual String vICMS { get; set; }
        [XmlElement("modBCST")]
        public virtual String modBCST { get; set; }
        [XmlElement("pMVAST")]
        public virtual String pMVAST { get; set; }
        [XmlElement("pRedBCST")]
        public virtual String pRedBCST { get; set; }
        [XmlElement("vBCST")]
        public virtual String vBCST { get; set; }
        [XmlElement("pICMSST")]
        public virtual String pICMSST { get; set; }
        [XmlElement("vICMSST")]
        public virtual String vICMSST { get; set; }
        [XmlElement("vBCSTRet")]
        public virtual String vBCSTRet { get; set; }
        [XmlElement("pST")]
        public virtual String pST { get; set; }
        [XmlElement("vICMSSubstituto")]
        public virtual String vICMSSubstituto { get; set; }
        [XmlElement("vICMSSTRet")]
        public virtual String vICMSSTRet { get; set; }
        /// <summary>
        /// In this class the FCP base, rate and value come after the retained ST fields. ICMS70 and
        /// ICMS90 place them right after vICMS, so output order differs between the variants.
        /// </summary>
        [XmlElement("vBCFCP")]
        public virtual String vBCFCP { get; set; }
        [XmlElement("pFCP")]
        public virtual String pFCP { get; set; }
        [XmlElement("vFCP")]
        public virtual String vFCP { get; set; }
        [XmlElement("vBCFCPST")]
        public virtual String vBCFCPST { get; set; }
        [XmlElement("pFCPST")]
        public virtual String pFCPST { get; set; }
        [XmlElement("vFCPST")]
        public virtual String vFCPST { get; set; }
        [XmlElement("vBCFCPSTRet")]
        public virtual String vBCFCPSTRet { get; set; }
        [XmlElement("pFCPSTRet")]
        public virtual String pFCPSTRet { get; set; }
        [XmlElement("vFCPSTRet")]
        public virtual String vFCPSTRet { get; set; }
        [XmlElement("pRedBCEfet")]
        public virtual String pRedBCEfet { get; set; }
        [XmlElement("vBCEfet")]
        public virtual String vBCEfet { get; set; }
        [XmlElement("pICMSEfet")]
        public virtual String pICMSEfet { get; set; }
        [XmlElement("vICMSEfet")]
        public virtual String vICMSEfet { get; set; }
        [XmlElement("vICMSDeson")]
        public virtual String vICMSDeson { get; set; }
        [XmlElement("motDesICMS")]
        public virtual String motDesICMS { get; set; }
        /// <summary>
        /// pFCPDif, vFCPDif and vFCPEfet exist only in this class.
        /// </summary>
        [XmlElement("pFCPDif")]
        public virtual String pFCPDif { get; set; }
        [XmlElement("vFCPDif")]
        public virtual String vFCPDif { get; set; }
        [XmlElement("vFCPEfet")]
        public virtual String vFCPEfet { get; set; }
        /// <summary>
        /// indDeduzDeson is the last element in ICMS, ICMS70 and ICMS90, and none of the other
        /// classes declares it.
        /// </summary>
        [XmlElement("indDeduzDeson")]
        public virtual String indDeduzDeson { get; set; }        
    }

    [Serializable()]
    [XmlType("ICMS")]
    public partial class ICMS70
    {
        /// <summary>
        /// Compared with ICMS, this class drops cBenefRBC, vICMSOp, pDif, vICMSDif, pFCPDif,
        /// vFCPDif and vFCPEfet, and adds vICMSSTDeson and motDesICMSST. Its XML type name is still
        /// ICMS.
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }
        [XmlElement("CST")]
        public virtual String CST { get; set; }
        [XmlElement("modBC")]
        public virtual String modBC { get; set; }
        [XmlElement("pRedBC")]
        public virtual String pRedBC { get; set; }
        [XmlElement("vBC")]
        public virtual String vBC { get; set; }
        [XmlElement("pICMS")]
        public virtual String pICMS { get; set; }
        [XmlElement("vICMS")]
        public virtual String vICMS { get; set; }
        [XmlElement("vBCFCP")]
        public virtual String vBCFCP { get; set; }
        [XmlElement("pFCP")]
        public virtual String pFCP { get; set; }
        [XmlElement("vFCP")]
        public virtual String vFCP { get; set; }
        [XmlElement("modBCST")]
        public virtual String modBCST { get; set; }
        [XmlElement("pMVAST")]
        public virtual String pMVAST { get; set; }
        [XmlElement("pRedBCST")]
        public virtual String pRedBCST { get; set; }
        [XmlElement("vBCST")]
        public virtual String vBCST { get; set; }
        [XmlElement("pICMSST")]
        public virtual String pICMSST { get; set; }
        [XmlElement("vICMSST")]
        public virtual String vICMSST { get; set; }
        [XmlElement("vBCSTRet")]
        public virtual String vBCSTRet { get; set; }
        [XmlElement("pST")]
        public virtual String pST { get; set; }
        [XmlElement("vICMSSubstituto")]
        public virtual String vICMSSubstituto { get; set; }
        [XmlElement("vICMSSTRet")]
        public virtual String vICMSSTRet { get; set; }
        [XmlElement("vBCFCPST")]
        public virtual String vBCFCPST { get; set; }
        [XmlElement("pFCPST")]
        public virtual String pFCPST { get; set; }
        [XmlElement("vFCPST")]
        public virtual String vFCPST { get; set; }
        [XmlElement("vBCFCPSTRet")]
        public virtual String vBCFCPSTRet { get; set; }
        [XmlElement("pFCPSTRet")]
        public virtual String pFCPSTRet { get; set; }
        [XmlElement("vFCPSTRet")]
        public virtual String vFCPSTRet { get; set; }
        [XmlElement("pRedBCEfet")]
        public virtual String pRedBCEfet { get; set; }
        [XmlElement("vBCEfet")]
        public virtual String vBCEfet { get; set; }
        [XmlElement("pICMSEfet")]
        public virtual String pICMSEfet { get; set; }
        [XmlElement("vICMSEfet")]
        public virtual String vICMSEfet { get; set; }
        [XmlElement("vICMSDeson")]
        public virtual String vICMSDeson { get; set; }
        [XmlElement("motDesICMS")]
        public virtual String motDesICMS { get; set; }
        /// <summary>
        /// vICMSSTDeson and motDesICMSST are declared only here and in ICMS90.
        /// </summary>
        [XmlElement("vICMSSTDeson")]
        public virtual String vICMSSTDeson { get; set; }
        [XmlElement("motDesICMSST")]
        public virtual String motDesICMSST { get; set; }
        [XmlElement("indDeduzDeson")]
        public virtual String indDeduzDeson { get; set; }      
    }

    [Serializable()]
    [XmlType("ICMS90")]
    public partial class ICMS90
    {
        /// <summary>
        /// ICMS90 keeps the base, ST and FCP fields but has none of the retained fields (vBCSTRet,
        /// pST, vICMSSubstituto, vICMSSTRet, the FCPSTRet trio) and none of the Efet fields.
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }
        [XmlElement("CST")]
        public virtual String CST { get; set; }
        [XmlElement("modBC")]
        public virtual String modBC { get; set; }
        /// <summary>
        /// Declared before pRedBC, the reverse of ICMS and ICMS70, so vBC is written earlier in
        /// this class's output.
        /// </summary>
        [XmlElement("vBC")]
        public virtual String vBC { get; set; }
        [XmlElement("pRedBC")]
        public virtual String pRedBC { get; set; }
        [XmlElement("pICMS")]
        public virtual String pICMS { get; set; }
        [XmlElement("vICMS")]
        public virtual String vICMS { get; set; }
        [XmlElement("vBCFCP")]
        public virtual String vBCFCP { get; set; }
        [XmlElement("pFCP")]
        public virtual String pFCP { get; set; }
        [XmlElement("vFCP")]
        public virtual String vFCP { get; set; }
        [XmlElement("modBCST")]
        public virtual String modBCST { get; set; }
        [XmlElement("pMVAST")]
        public virtual String pMVAST { get; set; }
        [XmlElement("pRedBCST")]
        public virtual String pRedBCST { get; set; }
        [XmlElement("vBCST")]
        public virtual String vBCST { get; set; }
        [XmlElement("pICMSST")]
        public virtual String pICMSST { get; set; }
        [XmlElement("vICMSST")]
        public virtual String vICMSST { get; set; }
        [XmlElement("vBCFCPST")]
        public virtual String vBCFCPST { get; set; }
        [XmlElement("pFCPST")]
        public virtual String pFCPST { get; set; }
        [XmlElement("vFCPST")]
        public virtual String vFCPST { get; set; }
        [XmlElement("vICMSDeson")]
        public virtual String vICMSDeson { get; set; }
        [XmlElement("motDesICMS")]
        public virtual String motDesICMS { get; set; }
        [XmlElement("vICMSSTDeson")]
        public virtual String vICMSSTDeson { get; set; }
        [XmlElement("motDesICMSST")]
        public virtual String motDesICMSST { get; set; }
        [XmlElement("indDeduzDeson")]
        public virtual String indDeduzDeson { get; set; }        
    }

    [Serializable()]
    [XmlType("ICMS")]
    public partial class ICMSSAT
    {
        /// <summary>
        /// The element name here is Orig with a capital O, unlike the lowercase orig used by every
        /// other class in this file. XML names are case-sensitive, so an orig element does not
        /// bind, and the property stays 0.
        /// </summary>
        [XmlElement("Orig")]
        public virtual byte Orig { get; set; }
        /// <summary>
        /// ICMSSAT carries only four fields: origin, CST, rate and value.
        /// </summary>
        [XmlElement("CST")]
        public virtual String CST { get; set; }
        [XmlElement("pICMS")]
        public virtual String pICMS { get; set; }
        [XmlElement("vICMS")]
        public virtual String vICMS { get; set; }
    }

    [Serializable()]
    [XmlType("ICMS02")]
    public partial class ICMS02
    {
        [XmlElement("orig")]
        public virtual byte orig { get; set; }
        [XmlElement("CST")]
        public virtual String CST { get; set; }
        /// <summary>
        /// ICMS02 and ICMS15 begin with the same five fields, orig, CST, qBCMono, adRemICMS and
        /// vICMSMono, in the same order.
        /// </summary>
        [XmlElement("qBCMono")]
        public virtual String qBCMono { get; set; }
        [XmlElement("adRemICMS")]
        public virtual String adRemICMS { get; set; }
        [XmlElement("vICMSMono")]
        public virtual String vICMSMono { get; set; }
    }

    [Serializable()]
    [XmlType("ICMS15")]
    public partial class ICMS15
    {
        [XmlElement("orig")]
        public virtual byte orig { get; set; }
        [XmlElement("CST")]
        public virtual String CST { get; set; }
        [XmlElement("qBCMono")]
        public virtual String qBCMono { get; set; }
        [XmlElement("adRemICMS")]
        public virtual String adRemICMS { get; set; }
        [XmlElement("vICMSMono")]
        public virtual String vICMSMono { get; set; }
        /// <summary>
        /// These Reten fields, plus pRedAdRem and motRedAdRem, are what set ICMS15 apart from
        /// ICMS02.
        /// </summary>
        [XmlElement("qBCMonoReten")]
        public virtual String qBCMonoReten { get; set; }
        [XmlElement("adRemICMSReten")]
        public virtual String adRemICMSReten { get; set; }
        [XmlElement("vICMSMonoReten")]
        public virtual String vICMSMonoReten { get; set; }
        [XmlElement("pRedAdRem")]
        public virtual String pRedAdRem { get; set; }
        [XmlElement("motRedAdRem")]
        public virtual String motRedAdRem { get; set; }
    }

    [Serializable()]
    [XmlType("ICMS53")]
    public partial class ICMS53
    {
        [XmlElement("orig")]
        public virtual byte orig { get; set; }
        /// <summary>
        /// The lowercase string keyword is the same System.String used elsewhere in this file, so
        /// serialization behaves identically.
        /// </summary>
        [XmlElement("CST")]
        public virtual string CST { get; set; }
        [XmlElement("qBCMono")]
        public virtual string qBCMono { get; set; }
        [XmlElement("adRemICMS")]
        public virtual string adRemICMS { get; set; }
        /// <summary>
        /// vICMSMonoOp, vICMSMonoDif and vICMSMono are stored separately, and nothing here computes
        /// one from another.
        /// </summary>
        [XmlElement("vICMSMonoOp")]
        public virtual string vICMSMonoOp { get; set; }
        [XmlElement("pDif")]
        public virtual string pDif { get; set; }
        [XmlElement("vICMSMonoDif")]
        public virtual string vICMSMonoDif { get; set; }
        [XmlElement("vICMSMono")]
        public virtual string vICMSMono { get; set; }
    }

    [Serializable()]
    [XmlType("ICMS61")]
    public partial class ICMS61
    {
        [XmlElement("orig")]
        public virtual byte orig { get; set; }
        [XmlElement("CST")]
        public virtual string CST { get; set; }
        /// <summary>
        /// ICMS61 uses the suffix Ret where ICMS15 uses Reten. Element names must match exactly, so
        /// these are distinct elements, not the same ones.
        /// </summary>
        [XmlElement("qBCMonoRet")]
        public virtual string qBCMonoRet { get; set; }
        [XmlElement("adRemICMSRet")]
        public virtual string adRemICMSRet { get; set; }
        [XmlElement("vICMSMonoRet")]
        public virtual string vICMSMonoRet { get; set; }
    }

    [Serializable()]
    [XmlType("II")]
    public partial class II
    {
        /// <summary>
        /// Unlike every other class in this file, II's properties are not virtual, so a subclass
        /// cannot override them. II also has no orig or CST field.
        /// </summary>
        [XmlElement("vBC")]
        public String vBC { get; set; }
        [XmlElement("vDespAdu")]
        public String vDespAdu { get; set; }
        [XmlElement("vII")]
        public String vII { get; set; }
        /// <summary>
        /// vIOF is the last element, and a null value leaves it out of the output.
        /// </summary>
        [XmlElement("vIOF")]
        public String vIOF { get; set; }
    }
}
