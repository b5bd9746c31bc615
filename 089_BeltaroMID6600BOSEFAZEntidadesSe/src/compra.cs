using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Purchase information of an NF-e (commitment note, order, contract); null fields are left out.
    /// </summary>
    [Serializable()]
    [XmlType("compra")]
    public class compra
    {
        [XmlElement("xNEmp")]
        public string xNEmp { get; set; }

        [XmlElement("xPed")]
        public string xPed { get; set; }

        [XmlElement("xCont")]
        public string xCont { get; set; }
    }
}
