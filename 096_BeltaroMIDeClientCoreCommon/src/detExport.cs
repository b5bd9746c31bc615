namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// <para>Conteúdo da TAG: &lt;detExport/&gt;</para>
    /// </summary>
    [DataContract(IsReference = false, Name = "detExport")]
    [Serializable]
    public class detExport
    {
        /// <summary>
        /// Backing fields exist only to serve the properties below; the getters and setters add no
        /// checks, so length and format limits in the summaries are not enforced here.
        /// </summary>
        private string _nDraw;

        private string _nRE;

        private string _chNFe;

        /// <summary>
        /// Nullable, so a missing quantity stays null instead of becoming 0; with EmitDefaultValue
        /// true the data contract still writes the null.
        /// </summary>
        private double? _qExport;

        /// <summary>
        /// <para>Propriedade: "nDraw", com máximo de 8 posições(s)-, sendo do tipo "N" (N1) </para>
        /// <para>Titulo : Drawback</para>
        /// <para>Descrição: Grupo a ser informado nas vendas para empresa situada em ZFM, Alc ou AP com fim específico de exportação.</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "nDraw" , EmitDefaultValue = true)]
        [XmlElement]
        public string nDraw
        {
            get { return _nDraw; }
            set { _nDraw = value; }
        }

        /// <summary>
        /// <para>Propriedade: "nRE", com máximo de 12 posições(s)-, sendo do tipo "N" (N1) </para>
        /// <para>Titulo : Registro de Exportação</para>
        /// <para>Descrição: Informação Obrigatória para grupo detExport.</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "nRE" , EmitDefaultValue = true)]
        [XmlElement]
        public string nRE
        {
            get { return _nRE; }
            set { _nRE = value; }
        }

        /// <summary>
        /// <para>Propriedade: "chNFe", com máximo de 44 posições(s)-, sendo do tipo "N" (N1) </para>
        /// <para>Titulo : Chave de Acesso da NF-e</para>
        /// <para>Descrição: Informação Obrigatória para grupo detExport e Importações.</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "chNFe" , EmitDefaultValue = true)]
        [XmlElement]
        public string chNFe
        {
            get { return _chNFe; }
            set { _chNFe = value; }
        }

        /// <summary>
        /// <para>Propriedade: "qExport", com máximo de -, sendo do tipo "N" (NVE), na faixa [0,0000 - 999999999999,9999] </para>
        /// <para>Titulo : Quantidade do Item</para>
        /// <para>Descrição: Quantidade do item realmente exportado (conforme Registro de Exportação).</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "qExport" , EmitDefaultValue = true)]
        [XmlElement]
        public double? qExport
        {
            // The range [0 - 999999999999.9999] in the summary is not checked; a double at this
            // size cannot keep all four decimals exactly.
            get { return _qExport; }
            set { _qExport = value; }
        }

        /// <summary>
        /// <para>Grupo: "exportInd", com a ocorrência mínima de 0-, sendo a ocorrência máxima de 1 (Minoccur=0, Maxoccur=1)</para>
        /// </summary>
        [XmlElement("exportInd")]
        public exportInd exportInd { get; set; }
    }
}
