/*
 * XML element Integrador holding an Identificador and one Componente, which forms the nesting
 * Integrador > Componente > Metodo > Parametros > Parametro.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("Integrador")]
    public class IntegradorVFPe
    {
        public IntegradorVFPe()
        {
            // Both children are built eagerly, so a fresh instance already serializes with its
            // Identificador and Componente elements.
            Identificador = new IdentificadorVFPe();
            Componente = new ComponenteVFPe();
        }

        [XmlElement("Identificador")]
        public IdentificadorVFPe Identificador { get; set; }
        [XmlElement("Componente")]
        public ComponenteVFPe Componente { get; set; }
    }
}
