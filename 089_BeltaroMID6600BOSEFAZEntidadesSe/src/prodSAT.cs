using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Product group of a CF-e SAT item, written as prod. Strings left null are omitted.
    /// </summary>
    [Serializable]
    [XmlType("prod")]
    public class prodSAT
    {
        private string _cProd;
        private string _cEAN;
        private string _xProd;
        private string _NCM;
        private string _CEST;
        private int _CFOP;
        private string _uCom;
        private string _qCom;
        private string _vUnCom;
        private string _indRegra;
        private string _vDesc;
        private string _vOutro;

        [XmlElement("cProd")]
        public string cProd
        {
            get { return _cProd; }
            set { _cProd = value; }
        }

        [XmlElement("cEAN")]
        public string cEAN
        {
            get { return _cEAN; }
            set { _cEAN = value; }
        }

        [XmlElement("xProd")]
        public string xProd
        {
            get { return _xProd; }
            set { _xProd = value; }
        }

        [XmlElement("NCM")]
        public string NCM
        {
            get { return _NCM; }
            set { _NCM = value; }
        }

        [XmlElement("CEST")]
        public string CEST
        {
            get { return _CEST; }
            set { _CEST = value; }
        }

        [XmlElement("CFOP")]
        public int CFOP
        {
            get { return _CFOP; }
            set { _CFOP = value; }
        }

        [XmlElement("uCom")]
        public string uCom
        {
            get { return _uCom; }
            set { _uCom = value; }
        }

        [XmlElement("qCom")]
        public string qCom
        {
            get { return _qCom; }
            set { _qCom = value; }
        }

        [XmlElement("vUnCom")]
        public string vUnCom
        {
            get { return _vUnCom; }
            set { _vUnCom = value; }
        }

        [XmlElement("indRegra")]
        public string indRegra
        {
            get { return _indRegra; }
            set { _indRegra = value; }
        }

        [XmlElement("vDesc")]
        public string vDesc
        {
            get { return _vDesc; }
            set { _vDesc = value; }
        }

        [XmlElement("vOutro")]
        public string vOutro
        {
            get { return _vOutro; }
            set { _vOutro = value; }
        }
    }
}
