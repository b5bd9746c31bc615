/*
 * Maps a reply whose root element is also named Integrador, like the request class. It holds an
 * Identificador, an IntegradorResposta and a Resposta, plus a few fields that the program fills in
 * itself.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [XmlType("Integrador")]
    [System.Serializable]
    public class RetornoVFPe
    {
        public RetornoVFPe()
        {
            // Only Identificador is created here. IntegradorResposta and Resposta stay null when
            // the reply has no such element.
            this.Identificador = new IdentificadorIntegrador();
        }

        [XmlElement("Identificador")]
        public IdentificadorIntegrador Identificador { get; set; }

        [XmlElement("IntegradorResposta")]
        public IntegradorRespostaVFPe IntegradorResposta { get; set; }

        [XmlElement("Resposta")]
        public RespostaVFPe Resposta { get; set; }

        //Campos Internos
        public string cStat { get; set; }

        /// <summary>
        /// Like cStat, the members below have no XML attribute. XmlSerializer treats public
        /// read/write properties like these as elements named after the property.
        /// </summary>
        public string xMotivo { get; set; }
        public RetornoPadrao RetornoPadrao { get; set; }
        public int IdReferenciaClient { get; set; }
    }
}
