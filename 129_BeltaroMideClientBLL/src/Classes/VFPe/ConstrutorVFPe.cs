/*
 * XML element Construtor wrapping a single Parametros list.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("Construtor")]
    public class ConstrutorVFPe
    {
        public ConstrutorVFPe()
        {
            // Parametros starts non-null so parameters can be appended right after construction.
            Parametros = new ParametrosVFPe();
        }

        [XmlElement("Parametros")]
        public ParametrosVFPe Parametros { get; set; }
    }
}
