namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// <para>Conteúdo da TAG: &lt;gCred&gt;</para>
    /// </summary>
    [Serializable]
    [XmlType("gCred")]
    public class GCred
    {
        /// <summary>
        /// <para>Propriedade: "cCredPresumido", com máximo de 8 posições(s)-, sendo do tipo "C" (C2) </para>
        /// <para>Titulo : cCredPresumido</para>
        /// <para>Descrição: Código de Benefício Fiscal na UF,constante em tabela publicada pela SEFAZ.</para>        
        /// </summary>
        [XmlElement("cCredPresumido")]
        public string cCredPresumido { get; set; }

        /// <summary>
        /// <para>Propriedade: "pCredPresumido", com -, sendo do tipo "DEC2" </para>
        /// <para>Titulo : Percentual de crédito presumido</para>
        /// <para>Descrição: Percentual de crédito presumido</para>        
        /// </summary>
        [XmlElement("pCredPresumido")]
        public string pCredPresumido { get; set; }

        /// <summary>
        /// <para>Propriedade: "vCredPresumido", com -, sendo do tipo "DEC2" </para>
        /// <para>Titulo : Valor do crédito presumido</para>
        /// <para>Descrição: Valor do crédito presumido</para>        
        /// </summary>
        [XmlElement("vCredPresumido")]
        public string vCredPresumido { get; set; }
    }
}
