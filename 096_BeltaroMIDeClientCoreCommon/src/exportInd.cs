namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// <para>Conteúdo da TAG: &lt;exportInd&gt;</para>
    /// </summary>
    [Serializable]
    [XmlType("exportInd")]
    public class exportInd
    {
        /// <summary>
        /// <para>Propriedade: "nDraw", com máximo de 20 posições(s)-, sendo do tipo "C" (C1) </para>
        /// <para>Titulo : Número do Ato Concessório de Drawback</para>
        /// <para>Descrição: Preencher com o número do Ato Concessório de Drawback</para>        
        /// </summary>
        [XmlElement("nDraw")]
        public string nDraw { get; set; }

        /// <summary>
        /// <para>Propriedade: "nRE", com máximo de 12 posições(s)-, sendo do tipo "N" (N1) </para>
        /// <para>Titulo : Registro de Exportação</para>
        /// <para>Descrição: Informação Obrigatória para grupo detExport.</para>        
        /// </summary>
        [XmlElement("nRE")]
        public string nRE { get; set; }

        /// <summary>
        /// <para>Propriedade: "chNFe", com máximo de 44 posições(s)-, sendo do tipo "N" (N1) </para>
        /// <para>Titulo : Informação Obrigatória para grupo:</para>
        /// <para>Descrição: Detalhamento de Exportação com Notas Fiscais referenciadas</para>        
        /// </summary>
        [XmlElement("chNFe")]
        public string chNFe { get; set; }

        /// <summary>
        /// <para>Propriedade: "qExport", com -, sendo do tipo "DEC4" </para>
        /// <para>Titulo : Quantidade do Item</para>
        /// <para>Descrição: Quantidade do item realmente exportado (conforme Registro de Exportação)</para>        
        /// </summary>
        [XmlElement("qExport")]
        public string qExport { get; set; }
    }
}
