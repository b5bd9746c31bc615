/*
 * Empty cana group, which serializes as an element with no children.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [XmlType("cana")]
    public class cana
    {
    }
}
