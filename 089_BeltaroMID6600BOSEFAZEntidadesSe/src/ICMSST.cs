/*
 * Carries a second set of tax values under the XML type name ICMSST, laid out the same way: one
 * public property per child element, each with a matching name. Only orig is numeric; the rest are
 * strings that hold text already formatted by the caller.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
	[Serializable]
    [XmlType("ICMSST")]
    public class ICMSST
	{
		/// <summary>
		/// Being a byte, orig is written even when unset, as 0, while any string property left null
		/// is left out of the output.
		/// </summary>
		[XmlElement("orig")]
        public virtual byte orig
        {
            get; set;
        }

		[XmlElement("CST")]
        public virtual string CST
        {
            get; set;
        }

		/// <summary>
		/// Values are stored as given, and nothing here computes or checks one field against
		/// another.
		/// </summary>
		[XmlElement("vBCSTRet")]
        public virtual string vBCSTRet
        {
            get; set;
        }

		[XmlElement("pST")]
        public virtual string pST
        {
            get; set;
        }

		[XmlElement("vICMSSubstituto")]
        public virtual string vICMSSubstituto
        {
            get; set;
        }

		[XmlElement("vICMSSTRet")]
        public virtual string vICMSSTRet
        {
            get; set;
        }

		[XmlElement("vBCFCPSTRet")]
        public virtual string vBCFCPSTRet
        {
            get; set;
        }

		[XmlElement("pFCPSTRet")]
        public virtual string pFCPSTRet
        {
            get; set;
        }

		[XmlElement("vFCPSTRet")]
        public virtual string vFCPSTRet
        {
            get; set;
        }

		[XmlElement("vBCSTDest")]
        public virtual string vBCSTDest
        {
            get; set;
        }

		[XmlElement("vICMSSTDest")]
        public virtual string vICMSSTDest
        {
            get; set;
        }

		[XmlElement("pRedBCEfet")]
        public virtual string pRedBCEfet
        {
            get; set;
        }

		[XmlElement("vBCEfet")]
        public virtual string vBCEfet
        {
            get; set;
        }

		[XmlElement("pICMSEfet")]
        public virtual string pICMSEfet
        {
            get; set;
        }

		[XmlElement("vICMSEfet")]
        public virtual string vICMSEfet
        {
            get; set;
        }
	}
}
