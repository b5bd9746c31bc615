/*
 * Maps one string to the InfAdProd element in XML; null leaves it out.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("InfAdicProd")]
    public class InfAdicProd
    {
        [XmlElement("InfAdProd")]
        public string InfAdProd { get; set; }
    }
}
