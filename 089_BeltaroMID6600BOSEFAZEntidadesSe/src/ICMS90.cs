using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// ICMS group of CST 90 (others). Its schema has vBC before pRedBC, unlike ICMS20/51/70, so it
    /// does not share the ICMS class. Strings left null are omitted.
    /// </summary>
    [Serializable]
    [XmlType("ICMS90")]
    public class ICMS90
    {
        private byte _orig;
        private string _CST;
        private string _modBC;
        private string _vBC;
        private string _pRedBC;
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

        [XmlElement("vBC")]
        public string vBC
        {
            get { return _vBC; }
            set { _vBC = value; }
        }

        [XmlElement("pRedBC")]
        public string pRedBC
        {
            get { return _pRedBC; }
            set { _pRedBC = value; }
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
    }
}
