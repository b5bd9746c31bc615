/*
 * XML element Parametros holding a list of Parametro entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    [Serializable()]
    [XmlTypeAttribute("Parametros")]
    public class ParametrosVFPe
    {
        public ParametrosVFPe()
        {
            Parametros = new List<ParametroVFPe>();
        }

        /// <summary>
        /// XmlElement on a list writes each entry as a repeated Parametro element directly inside
        /// Parametros, with no extra wrapper.
        /// </summary>
        [XmlElement("Parametro")]
        public List<ParametroVFPe> Parametros { get; set; }
    }
}
