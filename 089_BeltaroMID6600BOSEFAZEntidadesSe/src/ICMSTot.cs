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
    public class ICMSTot
    {
        /// <summary>
        /// Base de Cálculo do ICMS
        /// </summary> 
        /// <remarks>
        /// vBC
        /// </remarks>
        [XmlElement("vBC")]
        public string vBC { get; set; }

        /// <summary>
        /// Valor Total do ICMS
        /// </summary>
        /// <remarks>
        /// vICMS
        /// </remarks>
        [XmlElement("vICMS")]
        public string vICMS { get; set; }

        /// <summary>
        /// Valor Total do ICMS desonerado
        /// </summary> 
        /// <remarks>
        /// vICMSDeson
        /// </remarks>
        [XmlElement("vICMSDeson")]
        public string vICMSDeson { get; set; }

        /// <summary>
        /// Valor Total do FCP
        /// </summary>
        /// <remarks>
        /// vFCP
        /// </remarks>
        [XmlElement("vFCP")]
        public string vFCP { get; set; }

        /// <summary>
        /// Valor Total do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino.
        /// </summary>
        /// <remarks>
        /// vFCPUFDest
        /// </remarks>
        [XmlElement("vFCPUFDest")]
        public string vFCPUFDest { get; set; }

        /// <summary>
        /// Valor Total do ICMS de partilha para a UF do destinatário.
        /// </summary>
        /// <remarks>
        /// vICMSUFDest
        /// </remarks>
        [XmlElement("vICMSUFDest")]
        public string vICMSUFDest { get; set; }

        /// <summary>
        /// Valor Total do ICMS de partilha para a UF do remetente.
        /// </summary>
        /// <remarks>
        /// vICMSUFRemet
        /// </remarks>
        [XmlElement("vICMSUFRemet")]
        public string vICMSUFRemet { get; set; }

        /// <summary>
        /// Base de Cálculo do ICMS Substituição Tributária
        /// </summary>
        /// <remarks>
        /// vBCST
        /// </remarks>
        [XmlElement("vBCST")]
        public string vBCST { get; set; }

        /// <summary>
        /// Valor Total do ICMS Substituição Tributária
        /// </summary>
        /// <remarks>
        /// vST
        /// </remarks>
        [XmlElement("vST")]
        public string vST { get; set; }

        /// <summary>
        /// Valor Total do FCP retido por Substituição Tributária
        /// </summary>
        /// <remarks>
        /// vFCPST
        /// </remarks>
        [XmlElement("vFCPST")]
        public string vFCPST { get; set; }

        /// <summary>
        /// Valor Total do FCP retido anteriormente por Substituição Tributária
        /// </summary>
        /// <remarks>
        /// vFCPSTRet
        /// </remarks> 
        [XmlElement("vFCPSTRet")]
        public string vFCPSTRet { get; set; }

        /// <summary>
        /// Totais do ICMS monofásico sobre combustíveis (NT 2023.001): próprio, sujeito a retenção e retido anteriormente;
        /// null leaves each out.
        /// </summary>
        [XmlElement("qBCMono")]
        public string qBCMono { get; set; }

        [XmlElement("vICMSMono")]
        public string vICMSMono { get; set; }

        [XmlElement("qBCMonoReten")]
        public string qBCMonoReten { get; set; }

        [XmlElement("vICMSMonoReten")]
        public string vICMSMonoReten { get; set; }

        [XmlElement("qBCMonoRet")]
        public string qBCMonoRet { get; set; }

        [XmlElement("vICMSMonoRet")]
        public string vICMSMonoRet { get; set; }

        /// <summary>
        /// Valor Total dos produtos e serviços
        /// </summary>
        /// <remarks>
        /// vProd
        /// </remarks>
        [XmlElement("vProd")]
        public string vProd { get; set; }

        /// <summary>
        /// Valor Total do Frete
        /// </summary>
        /// <remarks>
        /// vFrete
        /// </remarks>
        [XmlElement("vFrete")]
        public string vFrete { get; set; }

        /// <summary>
        /// Valor Total do Seguro
        /// </summary>
        /// <remarks>
        /// vSeg
        /// </remarks>
        [XmlElement("vSeg")]
        public string vSeg { get; set; }

        /// <summary>
        /// Valor Total do Desconto
        /// </summary>
        /// <remarks>
        /// vDesc
        /// </remarks>
        [XmlElement("vDesc")]
        public string vDesc { get; set; }

        /// <summary>
        /// Valor Total do II 
        /// </summary>
        /// <remarks>
        /// vII
        /// </remarks>
        [XmlElement("vII")]
        public string vII { get; set; }

        /// <summary>
        /// Valor Total do IPI 
        /// </summary>
        /// <remarks>
        /// vIPI
        /// </remarks>
        [XmlElement("vIPI")]
        public string vIPI { get; set; }

        /// <summary>
        /// Valor Total do IPI Devolvido
        /// </summary>
        /// <remarks>
        /// vIPIDevol
        /// </remarks>
        [XmlElement("vIPIDevol")]
        public string vIPIDevol { get; set; }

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
        /// Outras Despesas acessórias
        /// </summary>
        /// <remarks>
        /// vOutro
        /// </remarks>
        [XmlElement("vOutro")]
        public string vOutro { get; set; }

        /// <summary>
        /// Valor Total da NF-e
        /// </summary>
        /// <remarks>
        /// vNF
        /// </remarks>
        [XmlElement("vNF")]
        public string vNF { get; set; }

        /// <summary>
        /// Valor estimado total de impostos federais, estaduais e municipais.
        /// </summary>
        /// <remarks>
        /// vTotTrib
        /// </remarks>
        [XmlElement("vTotTrib")]
        public string vTotTrib { get; set; }
    }
}
