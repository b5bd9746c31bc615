/*
 * Holds one block of tax values for XmlSerializer, which maps each public property to a child
 * element of the same name under the XML type name ICMSPart. Every value but orig is a string, so
 * the text written out is exactly what the caller set, with no rounding, formatting or range check
 * here.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("ICMSPart")]
    public class ICMSPart
    {
        /// <summary>
        /// As a byte, orig is always written, as 0 if never set, and reading a value that is not a
        /// whole number from 0 to 255 makes deserialization fail.
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig
        {
            get; set;
        }

        /// <summary>
        /// XmlSerializer leaves out any string property that is null, so an unset CST or later
        /// field yields no element rather than an empty one.
        /// </summary>
        [XmlElement("CST")]
        public virtual string CST
        {
            get; set;
        }

        [XmlElement("modBC")]
        public virtual string modBC
        {
            get; set;
        }

        [XmlElement("vBC")]
        public virtual string vBC
        {
            get; set;
        }

        [XmlElement("pRedBC")]
        public virtual string pRedBC
        {
            get; set;
        }

        [XmlElement("pICMS")]
        public virtual string pICMS
        {
            get; set;
        }

        [XmlElement("vICMS")]
        public virtual string vICMS
        {
            get; set;
        }

        [XmlElement("modBCST")]
        public virtual string modBCST
        {
            get; set;
        }

        [XmlElement("pMVAST")]
        public virtual string pMVAST
        {
            get; set;
        }

        [XmlElement("pRedBCST")]
        public virtual string pRedBCST
        {
            get; set;
        }

        [XmlElement("vBCST")]
        public virtual string vBCST
        {
            get; set;
        }

        [XmlElement("pICMSST")]
        public virtual string pICMSST
        {
            get; set;
        }

        [XmlElement("vICMSST")]
        public virtual string vICMSST
        {
            get; set;
        }

        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST
        {
            get; set;
        }

        [XmlElement("pFCPST")]
        public virtual string pFCPST
        {
            get; set;
        }

        [XmlElement("vFCPST")]
        public virtual string vFCPST
        {
            get; set;
        }

        [XmlElement("pBCOp")]
        public virtual string pBCOp
        {
            get; set;
        }

        [XmlElement("UFST")]
        public virtual string UFST
        {
            get; set;
        }
    }
}
