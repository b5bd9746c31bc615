namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// <para>Conteúdo da TAG: &lt;II&gt;</para>
    /// </summary>
    [DataContract(IsReference = false, Name = "Grupo_II")]
    [Serializable]
    public class Grupo_II
    {        
        /// <summary>
        /// Backing doubles start at 0, so an unset value is written as 0 and never left out.
        /// </summary>
        private double _vBC;

        private double _vDespAdu;

        private double _vII;

        private double _vIOF;

        /// <summary>
        /// <para>Propriedade: "vBC", com -, sendo do tipo "N" (TD) e valor fixo "0" ou "00" ou "000" ou "0000" ou "00000" ou "000000" ou "0000000" ou "00000000" ou "000000000" ou "0000000000" ou "00000000000" ou "000000000000" ou "0000000000000" ou "00000000000000"</para>
        /// <para>Titulo : II / Base de Cálculo</para>
        /// <para>Descrição: Valor Base de cálculo do imposto de importação</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "vBC" , EmitDefaultValue = true)]
        [XmlAttribute]
        public double vBC
        {
            get { return _vBC; }
            set { _vBC = value; }
        }

        /// <summary>
        /// <para>Propriedade: "vDespAdu", com -, sendo do tipo "N" (TD) e valor fixo "0" ou "00" ou "000" ou "0000" ou "00000" ou "000000" ou "0000000" ou "00000000" ou "000000000" ou "0000000000" ou "00000000000" ou "000000000000" ou "0000000000000" ou "00000000000000"</para>
        /// <para>Titulo : II / Despesas Aduaneiras</para>
        /// <para>Descrição: Despesas Aduaneiras</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "vDespAdu" , EmitDefaultValue = true)]
        [XmlAttribute]
        public double vDespAdu
        {
            get { return _vDespAdu; }
            set { _vDespAdu = value; }
        }

        /// <summary>
        /// <para>Propriedade: "vII", com -, sendo do tipo "N" (TD) e valor fixo "0" ou "00" ou "000" ou "0000" ou "00000" ou "000000" ou "0000000" ou "00000000" ou "000000000" ou "0000000000" ou "00000000000" ou "000000000000" ou "0000000000000" ou "00000000000000"</para>
        /// <para>Titulo : II / Valor do Imposto de Importação</para>
        /// <para>Descrição: Valor do Imposto de Importação</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "vII" , EmitDefaultValue = true)]
        [XmlAttribute]
        public double vII
        {
            get { return _vII; }
            set { _vII = value; }
        }

        /// <summary>
        /// <para>Propriedade: "vIOF", com -, sendo do tipo "N" (TD) e valor fixo "0" ou "00" ou "000" ou "0000" ou "00000" ou "000000" ou "0000000" ou "00000000" ou "000000000" ou "0000000000" ou "00000000000" ou "000000000000" ou "0000000000000" ou "00000000000000"</para>
        /// <para>Titulo : II / Valor do Imposto sobre Operações Financeiras</para>
        /// <para>Descrição: Valor do Imposto sobre Operações Financeiras</para>        
        /// </summary>
        [Editable(true)]
        [Display(Name = "" , Description = "" , Order = 0 , AutoGenerateField = true , GroupName = "" , ResourceType = null)]
        [DataMember(Name = "vIOF" , EmitDefaultValue = true)]
        [XmlAttribute]
        public double vIOF
        {
            get { return _vIOF; }
            set { _vIOF = value; }
        }
    }
}
