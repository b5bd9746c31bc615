/*
 * Holds the three strings written under the ide element of a SAT document: CNPJ, signAC and
 * numeroCaixa, each left out when null.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Identificação da SAT, G01
    /// </summary>
    [Serializable]
    [XmlType("ide")]
    public class ideSAT
    {
        [XmlElement("CNPJ")]
        public string CNPJ { get; set; }

        [XmlElement("signAC")]
        public string signAC { get; set; }

        [XmlElement("numeroCaixa")]
        public string numeroCaixa { get; set; }
    }
}
