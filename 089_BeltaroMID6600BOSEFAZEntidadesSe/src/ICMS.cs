using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// ICMS group of the normal regime (CST 00 to 70). One class serves every CST: the caller sets
    /// only that CST's fields, strings left null are omitted, and the element is renamed to ICMS + CST
    /// after serialization. Members follow the schema's order of the groups they belong to. CST 90 has
    /// vBC before pRedBC, so it has a class of its own (ICMS90).
    /// </summary>
    [Serializable]
    [XmlType("ICMS")]
    public class ICMS
    {
        private byte _orig;
        private string _CST;
        private string _modBC;
        private string _pRedBC;
        private string _vBC;
        private string _pICMS;
        private string _vICMS;
        private string _vBCFCP;
        private string _pFCP;
        private string _vFCP;
        private string _modBCST;
        private string _pMVAST;
        private string _pRedBCST;
        private string _vBCST;
        private string _pICMSST;
        private string _vICMSST;
        private string _vBCFCPST;
        private string _pFCPST;
        private string _vFCPST;
        private string _vICMSDeson;
        private string _motDesICMS;
        private string _vBCSTRet;
        private string _pST;
        private string _vICMSSTRet;
        private string _vBCFCPSTRet;
        private string _pFCPSTRet;
        private string _vFCPSTRet;

        /// <summary>
        /// A byte cannot be null, so this element always appears.
        /// </summary>
        [XmlElement("orig")]
        public byte orig
        {
            get { return _orig; }
            set { _orig = value; }
        }

        [XmlElement("CST")]
        public string CST
        {
            get { return _CST; }
            set { _CST = value; }
        }

        [XmlElement("modBC")]
        public string modBC
        {
            get { return _modBC; }
            set { _modBC = value; }
        }

        [XmlElement("pRedBC")]
        public string pRedBC
        {
            get { return _pRedBC; }
            set { _pRedBC = value; }
        }

        [XmlElement("vBC")]
        public string vBC
        {
            get { return _vBC; }
            set { _vBC = value; }
        }

        [XmlElement("pICMS")]
        public string pICMS
        {
            get { return _pICMS; }
            set { _pICMS = value; }
        }

        [XmlElement("vICMS")]
        public string vICMS
        {
            get { return _vICMS; }
            set { _vICMS = value; }
        }

        [XmlElement("vBCFCP")]
        public string vBCFCP
        {
            get { return _vBCFCP; }
            set { _vBCFCP = value; }
        }

        [XmlElement("pFCP")]
        public string pFCP
        {
            get { return _pFCP; }
            set { _pFCP = value; }
        }

        [XmlElement("vFCP")]
        public string vFCP
        {
            get { return _vFCP; }
            set { _vFCP = value; }
        }

        [XmlElement("modBCST")]
        public string modBCST
        {
            get { return _modBCST; }
            set { _modBCST = value; }
        }

        [XmlElement("pMVAST")]
        public string pMVAST
        {
            get { return _pMVAST; }
            set { _pMVAST = value; }
        }

        [XmlElement("pRedBCST")]
        public string pRedBCST
        {
            get { return _pRedBCST; }
            set { _pRedBCST = value; }
        }

        [XmlElement("vBCST")]
        public string vBCST
        {
            get { return _vBCST; }
            set { _vBCST = value; }
        }

        [XmlElement("pICMSST")]
        public string pICMSST
        {
            get { return _pICMSST; }
            set { _pICMSST = value; }
        }

        [XmlElement("vICMSST")]
        public string vICMSST
        {
            get { return _vICMSST; }
            set { _vICMSST = value; }
        }

        [XmlElement("vBCFCPST")]
        public string vBCFCPST
        {
            get { return _vBCFCPST; }
            set { _vBCFCPST = value; }
        }

        [XmlElement("pFCPST")]
        public string pFCPST
        {
            get { return _pFCPST; }
            set { _pFCPST = value; }
        }

        [XmlElement("vFCPST")]
        public string vFCPST
        {
            get { return _vFCPST; }
            set { _vFCPST = value; }
        }

        [XmlElement("vICMSDeson")]
        public string vICMSDeson
        {
            get { return _vICMSDeson; }
            set { _vICMSDeson = value; }
        }

        [XmlElement("motDesICMS")]
        public string motDesICMS
        {
            get { return _motDesICMS; }
            set { _motDesICMS = value; }
        }

        [XmlElement("vBCSTRet")]
        public string vBCSTRet
        {
            get { return _vBCSTRet; }
            set { _vBCSTRet = value; }
        }

        [XmlElement("pST")]
        public string pST
        {
            get { return _pST; }
            set { _pST = value; }
        }

        [XmlElement("vICMSSTRet")]
        public string vICMSSTRet
        {
            get { return _vICMSSTRet; }
            set { _vICMSSTRet = value; }
        }

        [XmlElement("vBCFCPSTRet")]
        public string vBCFCPSTRet
        {
            get { return _vBCFCPSTRet; }
            set { _vBCFCPSTRet = value; }
        }

        [XmlElement("pFCPSTRet")]
        public string pFCPSTRet
        {
            get { return _pFCPSTRet; }
            set { _pFCPSTRet = value; }
        }

        [XmlElement("vFCPSTRet")]
        public string vFCPSTRet
        {
            get { return _vFCPSTRet; }
            set { _vFCPSTRet = value; }
        }
    }
}
