using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Essa tag foi incluida para suportar corretamente no dataset de NFe (RptDS4 - Schema XSD).  
    /// Ela reflete diretamente em PICMS_ICMSUFDest_T  
    /// Caso for alterar o nome da tag, por parametro, reflita nos XSD.
    /// </summary>
    [Serializable]
    [XmlType("ICMSUFDest")]
    public class ICMSUFDest
    {
        /// <summary>
        /// Valor da BC do ICMS na UF do destinatário
        /// </summary>
        /// <remarks>
        /// vBCUFDest
        /// </remarks>
        [XmlElement("vBCUFDest")]
        public string vBCUFDest { get; set; }

        /// <summary>
        /// Valor da BC FCP na UF do destinatário
        /// </summary>
        /// <remarks>
        /// vBCFCPUFDest
        /// </remarks>
        [XmlElement("vBCFCPUFDest")]
        public string vBCFCPUFDest { get; set; }

        /// <summary>
        /// Percentual do ICMS relativo ao Fundo de Combate à Pobreza (FCP) na UF de destino
        /// </summary>
        /// <remarks>
        /// pFCPUFDest
        /// </remarks>
        [XmlElement("pFCPUFDest")]
        public string pFCPUFDest { get; set; }

        /// <summary>
        /// Alíquota interna da UF do destinatário
        /// </summary>
        /// <remarks>
        /// pICMSUFDest
        /// </remarks>
        [XmlElement("pICMSUFDest")]
        public string pICMSUFDest { get; set; }

        /// <summary>
        /// Alíquota interestadual das UF envolvidas
        /// </summary>
        /// <remarks>
        /// pICMSInter
        /// </remarks>
        [XmlElement("pICMSInter")]
        public string pICMSInter { get; set; }

        /// <summary>
        /// Percentual provisório de partilha do ICMS Interestadual
        /// </summary>
        /// <remarks>
        /// pICMSInterPart
        /// </remarks>
        [XmlElement("pICMSInterPart")]
        public string pICMSInterPart { get; set; }

        /// <summary>
        /// Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino
        /// </summary>
        /// <remarks>
        /// vFCPUFDest
        /// </remarks>
        [XmlElement("vFCPUFDest")]
        public string vFCPUFDest { get; set; }

        /// <summary>
        /// Valor do ICMS da partilha para a UF do destinatário
        /// </summary>
        /// <remarks>
        /// vICMSUFDest
        /// </remarks>
        [XmlElement("vICMSUFDest")]
        public string vICMSUFDest { get; set; }

        /// <summary>
        /// Valor do ICMS da partilha para a UF do remetente
        /// </summary>
        /// <remarks>
        /// vICMSUFRemet
        /// </remarks>
        [XmlElement("vICMSUFRemet")]
        public string vICMSUFRemet { get; set; }

    }
}
