/*
 * Wraps a single serieNF string in a serializable object so it can travel as one item of the
 * serieNfs list in DadosConsultaCanceladaInutilizada.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

    [DataContract(Name = "DadosConsultaSerieNF", IsReference = false)]
    [Serializable()]
    public class DadosConsultaSerieNF
    {
        #region Fields

        private string _serieNF;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Null until set, and with EmitDefaultValue = true the member is written even then.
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
