using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// One payment of the pag group (layout 4.00).
    /// </summary>
    [Serializable]
    [XmlType("detPag")]
    public class detPag
    {
        private string _tPag;
        private string _vPag;
        private List<card> _card;

        [XmlElement("indPag")]
        public string indPag { get; set; }

        [XmlElement("tPag")]
        public string tPag
        {
            get { return _tPag; }
            set { _tPag = value; }
        }

        [XmlElement("xPag")]
        public string xPag { get; set; }

        [XmlElement("vPag")]
        public string vPag
        {
            get { return _vPag; }
            set { _vPag = value; }
        }

        /// <summary>
        /// One card element per item; null writes none.
        /// </summary>
        [XmlElement("card")]
        public List<card> card
        {
            get { return _card; }
            set { _card = value; }
        }
    }
}
