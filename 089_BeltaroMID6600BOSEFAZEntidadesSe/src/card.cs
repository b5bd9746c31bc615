using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Card group of a payment (layout 4.00). Strings left null are omitted.
    /// </summary>
    [Serializable]
    [XmlType("card")]
    public class card
    {
        private string _tpIntegra;
        private string _CNPJ;
        private string _tBand;
        private string _cAut;

        [XmlElement("tpIntegra")]
        public string tpIntegra
        {
            get { return _tpIntegra; }
            set { _tpIntegra = value; }
        }

        [XmlElement("CNPJ")]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        [XmlElement("tBand")]
        public string tBand
        {
            get { return _tBand; }
            set { _tBand = value; }
        }

        [XmlElement("cAut")]
        public string cAut
        {
            get { return _cAut; }
            set { _cAut = value; }
        }
    }
}
