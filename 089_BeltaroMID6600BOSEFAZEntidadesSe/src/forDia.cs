/*
 * Maps dia and qtde to XML under the type name forDia for XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlTypeAttribute("forDia")]
    public class forDia
    {
        private string _dia;
        private string _qtde;

        /// <summary>
        /// dia is an XmlAttribute, so it is written on the forDia element itself, with qtde as its
        /// child element.
        /// </summary>
        [XmlAttribute("dia")]
        public string dia
        {
            get { return _dia; }
            set { _dia = value; }
        }

        [XmlElement("qtde")]
        public string qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }
    }
}
