/*
 * Holds the result of a fiscal-document call: identifiers such as chNFe and nProt, the status code
 * and reason text, the DANFE as a URL, text, HTML and raw bytes, the XML as a compressed string
 * and as bytes, flags for contingency and server queries, and the integrator replies gathered for
 * it.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.MFE
{
    public class RetornoMfeResponse
    {
        #region Propriedades

        public string ID { get; set; }

        public string chNFe { get; set; }

        public string nProt { get; set; }

        public string dhRetorno { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }

        public string xUrlDanfe { get; set; }

        public string Danfe { get; set; }

        public string XmlCompactado { get; set; }

        public string nCFe { get; set; }

        public string nSerieSAT { get; set; }

        public string DanfeHTML { get; set; }

        public string mensagemSEFAZ { get; set; }

        public string UltimoDocumento { get; set; }

        public string CCCC { get; set; }

        public string cod { get; set; }

        public string valorTotalCFe { get; set; }

        public string numeroSessao { get; set; }

        public string xURLDanfeAutorizacao { get; set; }

        /// <summary>
        /// The byte-array files sit apart from the string Danfe and XmlCompactado fields; nothing
        /// here keeps the two forms in step.
        /// </summary>
        public byte[] Arquivo_Danfe { get; set; }

        public byte[] Arquivo_XML { get; set; }

        public String DataAlteracao { get; set; }

        public string Central_Contingencia { get; set; }

        /// <summary>
        /// This flag and the next two are nullable, so an unreported value (null) is told apart
        /// from false.
        /// </summary>
        public bool? IndicaPDVAutorizacao { get; set; }

        public bool? IndicaPDVCancInut { get; set; }

        public bool? IndicaPDVConsulta { get; set; }

        public string URL_Consulta { get; set; }

        public bool? Consultou_Todos_Servidores { get; set; }

        /// <summary>
        /// No constructor creates this list, so it stays null until assigned.
        /// </summary>
        public List<RetornoIntegradorMFE> RetornoIntegradorList { get; set; }

        #endregion
    }
}
