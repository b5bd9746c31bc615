/*
 * Groups three string values, indImport, cUFOrig and pOrig, each mapped by XmlSerializer to a
 * child element of the same name under the XML type origComb.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("origComb")]
    public class origComb
    {
        [XmlElement("indImport")]
        public virtual string indImport
        {
            get; set;
        }

        [XmlElement("cUFOrig")]
        public virtual string cUFOrig
        {
            get; set;
        }

        [XmlElement("pOrig")]
        public virtual string pOrig
        {
            get; set;
        }

    }
}
