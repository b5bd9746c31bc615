using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Essa tag foi incluida para suportar corretamente no dataset de NFe (RptDS4 - Schema XSD).  
    /// Ela reflete diretamente em PICMSTot_ICMSTot_T  
    /// Caso for alterar o nome da tag, por parametro, reflita nos XSD.
    /// </summary>
    [Serializable]
    [XmlType("ICMSTot")]
    public class ICMSTotSAT
    {
        /// <summary>
        /// Valor Total do ICMS
        /// </summary>
        /// <remarks>
        /// vICMS
        /// </remarks>
        [XmlElement("vICMS")]
        public string vICMS { get; set; }

        /// <summary>
        /// Valor total dos produtos e/ou serviços
        /// </summary>
        /// <remarks>
        /// vProd
        /// </remarks>
        [XmlElement("vProd")]
        public string vProd { get; set; }

        /// <summary>
        /// Valor Total dos Descontos
        /// </summary>
        /// <remarks>
        /// vDesc
        /// </remarks>
        [XmlElement("vDesc")]
        public string vDesc { get; set; }

        /// <summary>
        /// Valor do PIS
        /// </summary>
        /// <remarks>
        /// vPIS
        /// </remarks>
        [XmlElement("vPIS")]
        public string vPIS { get; set; }

        /// <summary>
        /// Valor do Cofins
        /// </summary>
        /// <remarks>
        /// vCOFINS
        /// </remarks>
        [XmlElement("vCOFINS")]
        public string vCOFINS { get; set; }

        /// <summary>
        /// Valor do PIS - Substituição Tributária
        /// </summary>
        /// <remarks>
        /// vPISST
        /// </remarks>
        [XmlElement("vPISST")]
        public string vPISST { get; set; }

        /// <summary>
        /// Valor do Cofins - Substituição Tributária
        /// </summary>
        /// <remarks>
        /// vCOFINSST
        /// </remarks>
        [XmlElement("vCOFINSST")]
        public string vCOFINSST { get; set; }

        /// <summary>
        /// Outras despesas acessórias
        /// </summary>
        /// <remarks>
        /// vOutro
        /// </remarks>
        [XmlElement("vOutro")]
        public string vOutro { get; set; }

        /// <summary>
        /// Valor Total do CF-e
        /// </summary>
        /// <remarks>
        /// vCFe
        /// </remarks>
        [XmlElement("vCFe")]
        public string vCFe { get; set; }


    }
}
