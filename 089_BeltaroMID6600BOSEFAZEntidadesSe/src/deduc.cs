/*
 * Empty deduc group, which serializes as an element with no children.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("deduc")]
    public class deduc
    {
    }
}
