/*
 * Returns a set of settings: a serieContingenciaPermitida string, two nullable bools and an erro
 * string, with no logic of its own. The nullable bools have three states, so null marks a value
 * that was never set, separate from true and false. They are XML elements, while the two strings
 * stay XML attributes.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

    [DataContract(Name = "RetornoParametrosContingencia", IsReference = false)]
    [Serializable()]
    public class RetornoParametrosContingencia
    {
        #region Fields

        private string _serieContingenciaPermitida;
        private bool? _exigeIndentificacaoDestinatario;
        private bool? _ufUtilizaSerieContingencia;
        private string _erro;

        #endregion Fields

        #region Properties

        [XmlAttribute]
        [DataMember(Name = "serieContingenciaPermitida", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string serieContingenciaPermitida
        {
            get { return _serieContingenciaPermitida; }
            set { _serieContingenciaPermitida = value; }
        }

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;bool&gt; as an attribute, so this is an element
        /// with IsNullable = true. A null is then written as an empty element marked xsi:nil="true"
        /// rather than left out.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [DataMember(Name = "exigeIndentificacaoDestinatario", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public bool? exigeIndentificacaoDestinatario
        {
            get { return _exigeIndentificacaoDestinatario; }
            set { _exigeIndentificacaoDestinatario = value; }
        }

        /// <summary>
        /// The same three-state rule applies here. Callers should test HasValue before reading
        /// Value, because Value on a null throws InvalidOperationException.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [DataMember(Name = "ufUtilizaSerieContingencia", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public bool? ufUtilizaSerieContingencia
        {
            get { return _ufUtilizaSerieContingencia; }
            set { _ufUtilizaSerieContingencia = value; }
        }

        /// <summary>
        /// A plain string set alongside the other members. Setting it does not clear or change
        /// them.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "erro", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string erro
        {
            get { return _erro; }
            set { _erro = value; }
        }

        #endregion Properties
    }
}
