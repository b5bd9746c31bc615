/*
 * Reply root, also named Integrador, carrying Identificador, IntegradorResposta and Resposta. The
 * constructor creates only Identificador, so the other two stay null when absent from the XML.
 */
using System.Xml.Serialization;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Integrador")]
    [System.Serializable]
    public class RetornoVFPe
    {
        public RetornoVFPe()
        {
            Identificador = new IdentificadorIntegrador();
        }

        /// <summary>
        /// cStat, IdReferenciaClient, RetornoPadrao and xMotivo carry no XML attribute, so
        /// XmlSerializer maps them by property name.
        /// </summary>
        public string cStat { get; set; }

        [XmlElement("Identificador")]
        public IdentificadorIntegrador Identificador { get; set; }

        public int IdReferenciaClient { get; set; }

        [XmlElement("IntegradorResposta")]
        public IntegradorRespostaVFPe IntegradorResposta { get; set; }

        [XmlElement("Resposta")]
        public RespostaVFPe Resposta { get; set; }

        public RetornoPadrao RetornoPadrao { get; set; }

        public string xMotivo { get; set; }
    }
}
