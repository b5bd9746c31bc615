using Beltaro.MID6600.BO.DadosPdvDS;
using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    /// <summary>
    /// Deserialized from an "Integrador" element that wraps the identifier, the integrator response
    /// and the payment response.
    /// </summary>
    [Serializable]
    [XmlType("Integrador")]
    public class RetornoVFPe
    {
        /// <summary>
        /// Identificador is created up front so callers can fill it without a null check;
        /// IntegradorResposta and Resposta stay null unless the XML holds them.
        /// </summary>
        public RetornoVFPe()
        {
            Identificador = new IdentificadorVFPe();
        }

        [XmlElement("Identificador")]
        public IdentificadorVFPe Identificador { get; set; }

        [XmlElement("IntegradorResposta")]
        public IntegradorRespostaVFPe IntegradorResposta { get; set; }

        [XmlElement("Resposta")]
        public RespostaVFPe Resposta { get; set; }

        /// <summary>
        /// Código de status do NFCem consulta ao validador
        /// </summary>
        public string cStat { get; set; }

        /// <summary>
        /// Motivo da resposta do NFCem consulta ao validador
        /// </summary>
        public string xMotivo { get; set; }

        /// <summary>
        /// These members have no XmlElement attribute and are mapped by property name.
        /// </summary>
        public RetornoPadrao RetornoPadrao { get; set; }

        public int IdReferenciaClient { get; set; }
    }
}
