/*
 * Carries one bool option, PendentesIntegracao, as a serializable object with no other members or
 * logic.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion Directives

    [DataContract(Name = "ParametrosDashBoard", IsReference = false)]
    [Serializable()]
    public class ParametrosDashBoard
    {

        #region Fields

        private bool _PendentesIntegracao;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Defaults to false, so a newly created instance already carries a definite value. With
        /// EmitDefaultValue = true, that false is written out rather than omitted.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "PendentesIntegracao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Description = "", Name = "", Order = 0, ResourceType = null, GroupName = "")]
        [Editable(true)]
        public bool PendentesIntegracao
        {
            get { return _PendentesIntegracao; }
            set { _PendentesIntegracao = value; }
        }

        #endregion Properties
    }
}
