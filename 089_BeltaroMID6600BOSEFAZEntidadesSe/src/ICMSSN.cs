/*
 * Models an item's ICMS group under the XML type name ICMSSN: origin, CSOSN, base and rate fields,
 * the ST, FCP and retained groups, credit fields and the effective-rate group. XmlSerializer reads
 * and writes each public property under the element name in its attribute. No member computes or
 * checks anything, so which fields are filled for a given CSOSN, and how each amount is formatted,
 * rests with the caller.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlTypeAttribute("ICMSSN")]
    public class ICMSSN
    {
        /// <summary>
        /// orig is a byte, unlike the rest: it is always written, as 0 when never set, and reading
        /// fails on text that is not a whole number from 0 to 255.
        /// </summary>
        private byte _orig;
        /// <summary>
        /// Every other value is a string, so an unset (null) field produces no element at all in
        /// the XML, while an empty string still produces an empty element.
        /// </summary>
        private string _csosn;
        private string _modBC;
        private string _vBC;
        private string _pRedBC;
        private string _pICMS;
        private string _vICMS;
        private string _modBCST;
        private string _pMVAST;
        private string _pRedBCST;
        private string _vBCST;
        private string _pICMSST;
        private string _vICMSST;
        private string _pCredSN;
        private string _vCredICMSSN;
        private string _vBCSTRet;
        private string _vICMSSTRet;
        private string _vBCFCPST;
        private string _pFCPST;
        private string _vFCPST;
        private string _vBCFCPSTRet;
        private string _pFCPSTRet;
        private string _vFCPSTRet;
        private string _pST;

        [XmlElement("orig")]
        public virtual byte orig
        {
            get { return _orig; }
            set { _orig = value; }
        }

        [XmlElement("CSOSN")]
        public virtual string CSOSN
        {
            get { return _csosn; }
            set { _csosn = value; }
        }

        [XmlElement("modBC")]
        public virtual string modBC
        {
			get { return _modBC; }
			set { _modBC = value; }
        }

        [XmlElement("vBC")]
        public virtual string vBC
        {
            get { return _vBC; }
            set { _vBC = value; }
        }

        [XmlElement("pRedBC")]
        public virtual string pRedBC
        {
            get { return _pRedBC; }
            set { _pRedBC = value; }
        }

        /// <summary>
        /// pICMS and vICMS here are separate from pICMSST and vICMSST; the serializer tells them
        /// apart only by element name.
        /// </summary>
        [XmlElement("pICMS")]
        public virtual string pICMS
        {
            get { return _pICMS; }
            set { _pICMS = value; }
        }

        [XmlElement("vICMS")]
        public virtual string vICMS
        {
            get { return _vICMS; }
            set { _vICMS = value; }
        }

        /// <summary>
        /// From here on each ST value is a separate string; vBCST and vICMSST are not derived from
        /// pMVAST, pRedBCST or pICMSST here, so the caller must set matching values.
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST
        {
            get { return _modBCST; }
            set { _modBCST = value; }
        }

        [XmlElement("pMVAST")]
        public virtual string pMVAST
        {
            get { return _pMVAST; }
            set { _pMVAST = value; }
        }

        [XmlElement("pRedBCST")]
        public virtual string pRedBCST
        {
            get { return _pRedBCST; }
            set { _pRedBCST = value; }
        }


        [XmlElement("vBCST")]
        public virtual string vBCST
        {
            get { return _vBCST; }
            set { _vBCST = value; }
        }

        [XmlElement("pICMSST")]
        public virtual string pICMSST
        {
            get { return _pICMSST; }
            set { _pICMSST = value; }
        }

        [XmlElement("vICMSST")]
        public virtual string vICMSST
        {
            get { return _vICMSST; }
            set { _vICMSST = value; }
        }

        /// <summary>
        /// Credit rate and amount are likewise stored as given; vCredICMSSN is not worked out from
        /// pCredSN.
        /// </summary>
        [XmlElement("pCredSN")]
        public virtual string pCredSN
        {
            get { return _pCredSN; }
            set { _pCredSN = value; }
        }

        [XmlElement("vCredICMSSN")]
        public virtual string vCredICMSSN
        {
            get { return _vCredICMSSN; }
            set { _vCredICMSSN = value; }
        }

        [XmlElement("vBCSTRet")]
        public virtual string vBCSTRet
        {
            get { return _vBCSTRet; }
            set { _vBCSTRet = value; }
        }
        [XmlElement("vICMSSTRet")]
        public virtual string vICMSSTRet
        {
            get { return _vICMSSTRet; }
            set { _vICMSSTRet = value; }
        }
        /// <summary>
        /// The FCP values and their retained counterparts follow; as with the other groups, each
        /// amount is stored as written, not calculated from its base and rate.
        /// </summary>
        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST
        {
            get { return _vBCFCPST; }
            set { _vBCFCPST = value; }
        }

        [XmlElement("pFCPST")]
        public virtual string pFCPST
        {
            get { return _pFCPST; }
            set { _pFCPST = value; }
        }
        [XmlElement("vFCPST")]
        public virtual string vFCPST
        {
            get { return _vFCPST; }
            set { _vFCPST = value; }
        }
        [XmlElement("vBCFCPSTRet")]
        public virtual string vBCFCPSTRet
        {
            get { return _vBCFCPSTRet; }
            set { _vBCFCPSTRet = value; }
        }
        [XmlElement("pFCPSTRet")]
        public virtual string pFCPSTRet
        {
            get { return _pFCPSTRet; }
            set { _pFCPSTRet = value; }
        }
        [XmlElement("vFCPSTRet")]
        public virtual string vFCPSTRet
        {
            get { return _vFCPSTRet; }
            set { _vFCPSTRet = value; }
        }

        [XmlElement("pST")]
        public virtual string pST
        {
            get { return _pST; }
            set { _pST = value; }
        }

        /// <summary>
        /// CSOSN 500: ICMS paid by the substitute and the effective rate group (NT 2016.002).
        /// </summary>
        [XmlElement("vICMSSubstituto")]
        public virtual string vICMSSubstituto { get; set; }

        /// <summary>
        /// These effective-rate members are auto-properties with compiler-made backing fields; they
        /// serialize the same way as the explicit ones, and stay null, hence absent from the XML,
        /// unless set.
        /// </summary>
        [XmlElement("pRedBCEfet")]
        public virtual string pRedBCEfet { get; set; }

        [XmlElement("vBCEfet")]
        public virtual string vBCEfet { get; set; }

        [XmlElement("pICMSEfet")]
        public virtual string pICMSEfet { get; set; }

        [XmlElement("vICMSEfet")]
        public virtual string vICMSEfet { get; set; }
    }
}
