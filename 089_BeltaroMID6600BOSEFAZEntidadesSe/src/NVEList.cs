/*
 * This type has no members, so it serializes to an empty element.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable]
    [XmlType("NVEXML")]
    public class NVEList
    {
    }
}
