/*
 * Groups the ideSAT, emitSAT, destSAT and totalSAT objects under infCFe; XmlElement writes them as
 * ide, emit, dest and total instead of their property names.
 */
using System;
using System.Xml.Serialization;
namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("infCFe")]
    public class infCFe
    {
        [XmlElement("ide")]
        public ideSAT ideSAT { get; set; }

        [XmlElement("emit")]
        public emitSAT emitSAT { get; set; }

        [XmlElement("dest")]
        public destSAT destSAT { get; set; }

        [XmlElement("total")]
        public totalSAT totalSAT { get; set; }
    }
}
