/*
 * Describes one result entry: a status code and a description, both strings, plus a long numeroNF
 * and a serieNF string. It has no logic, and each property reads and writes its own field. All
 * four are XML attributes, so each entry is one element with no children.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

    [DataContract(Name = "RetornoNotasCanceladasInutilizadasRange", IsReference = false)]
    [Serializable()]
    public class RetornoNotasCanceladasInutilizadasRange
    {
        #region Fields

        /// <summary>
        /// cod_status is a string, not a number, so comparisons on it are textual: "01" and "1" are
        /// different values.
        /// </summary>
        private string _cod_status;
        private string _descr_status;
        private long _numeroNF;
        private string _serieNF;

        #endregion Fields

        #region Properties

        [XmlAttribute]
        [DataMember(Name = "cod_status", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string cod_status
        {
            get { return _cod_status; }
            set { _cod_status = value; }
        }

        [XmlAttribute]
        [DataMember(Name = "descr_status", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string descr_status
        {
            get { return _descr_status; }
            set { _descr_status = value; }
        }

        /// <summary>
        /// A long holds values above int's limit of 2,147,483,647. It defaults to 0, which looks
        /// the same on the wire as a real zero.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "numeroNF", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public long numeroNF
        {
            get { return _numeroNF; }
            set { _numeroNF = value; }
        }

        /// <summary>
        /// Same name and type as DadosConsultaSerieNF.serieNF, but the two classes share no base
        /// type, so values move between them only by copying.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "serieNF", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public string serieNF
        {
            get { return _serieNF; }
            set { _serieNF = value; }
        }

        #endregion Properties
    }
}
