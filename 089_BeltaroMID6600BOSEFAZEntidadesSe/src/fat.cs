/*
 * Maps four text values, nFat, vOrig, vDesc and vLiq, to XML elements of the same names under the
 * type name fat; the accessors store and return fields only.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlTypeAttribute("fat")]
    public class fat
    {
        private string _nFat;
        private string _vOrig;
        private string _vDesc;
        /// <summary>
        /// vLiq is not computed from vOrig and vDesc, so the caller must keep the three consistent;
        /// a null one is left out of the XML.
        /// </summary>
        private string _vLiq;

        [XmlElement("nFat")]
        public string nFat
        {
            get { return _nFat; }
            set { _nFat = value; }
        }

        [XmlElement("vOrig")]
        public string vOrig
        {
            get { return _vOrig; }
            set { _vOrig = value; }
        }

        [XmlElement("vDesc")]
        public string vDesc
        {
            get { return _vDesc; }
            set { _vDesc = value; }
        }

        [XmlElement("vLiq")]
        public string vLiq
        {
            get { return _vLiq; }
            set { _vLiq = value; }
        }
    }
}
