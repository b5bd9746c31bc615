using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Essa tag foi incluida para suportar corretamente no dataset de NFe (RptDS4 - Schema XSD).  
    /// Ela reflete diretamente em PICMSDet_imposto_T  
    /// Caso for alterar o nome da tag, por parametro, reflita nos XSD.
    /// </summary>
    [Serializable]
    [XmlType("imposto")]
    public class imposto
    {
        /// <summary>
        /// Valor estimado total de impostos federais, estaduais e municipais.
        /// </summary>
        /// <remarks>
        /// vTotTrib
        /// </remarks>
        [XmlElement("vTotTrib")]
        public string vTotTrib { get; set; }

        /// <summary>
        /// Mapeamento do grupo modelo de tributação Tributada integralmente.
        /// </summary> 
        [XmlElement("ICMS")]
        public ICMS ICMS { get; set; }

        /// <summary>
        /// Mapeamento do grupo modelo de tributação Simples Nacional.
        /// </summary> 
        [XmlElement("ICMSSN")]
        public ICMSSN ICMSSN { get; set; }

        /// <summary>
        /// Mapeamento do grupo modelo de tributação de ISSQN-Imposto Sobre Serviços de Qualquer Natureza.
        /// </summary>
        [XmlElement("ISSQN")]
        public ISSQN ISSQN { get; set; }

        /// <summary>
        /// Mapeamento do grupo modelo de tributação de IPI- Imposto sobre Produtos Industrializados.
        /// </summary>
        [XmlElement("IPI")]
        public IPI IPI { get; set; }

        /// <summary>
        /// Mapeamento do grupo modelo de tributação de PIS- Programa de Integração Social.
        /// </summary> 
        [XmlElement("PIS")]
        public PIS PIS { get; set; }

        /// <summary>
        /// Mapeamento do grupo modelo de tributação de COFINS- Contribuição para o Financiamento da Seguridade Social.
        /// </summary> 
        [XmlElement("COFINS")]
        public COFINS COFINS { get; set; }

        /// <summary>
        /// Mapeamento do grupo modelo de tributação de ICMSUFDest-ICMS/FECP para a UF de destino, nas operações não presenciais
        /// </summary> 
        [XmlElement("ICMSUFDest")]
        public ICMSUFDest ICMSUFDest { get; set; }

    }
}
