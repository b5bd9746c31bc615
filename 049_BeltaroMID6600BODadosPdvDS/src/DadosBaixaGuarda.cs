/*
 * Bundles a list of Cnpj strings, a start period as text, a free-text justification and a boolean
 * flag as one serializable input. All accessors pass values straight through with no validation.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    [DataContract(Name = @"DadosBaixaGuarda", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = @"DadosBaixaGuarda.EntityUniqueKey", IsUpdatable = false, EdmName = @"")]
    [Serializable]
    public class DadosBaixaGuarda
    {
        #region Primitive Properties
    
        /// <summary>
        /// ListaCnpj is the only member marked [Key], so the key of this object is a whole list.
        /// The setter keeps the caller's reference, so editing that list after assignment changes
        /// the key seen by every reader. A null or empty list is accepted.
        /// </summary>
        private List<string> _ListaCnpj;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"ListaCnpj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public List<string> ListaCnpj
        {
            get
            {
                return _ListaCnpj;
            }
            set
            {
                _ListaCnpj = value;
            }
        }
    
        /// <summary>
        /// AnoMesInicioGuarda is a string, so no year-month format is parsed or checked here.
        /// </summary>
        private string _AnoMesInicioGuarda;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"AnoMesInicioGuarda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string AnoMesInicioGuarda
        {
            get
            {
                return _AnoMesInicioGuarda;
            }
            set
            {
                _AnoMesInicioGuarda = value;
            }
        }
    
        /// <summary>
        /// Justificativa has no length limit or required check at this level. Empty or null text
        /// passes through unchanged.
        /// </summary>
        private string _Justificativa;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Justificativa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Justificativa
        {
            get
            {
                return _Justificativa;
            }
            set
            {
                _Justificativa = value;
            }
        }
    
        /// <summary>
        /// SomenteRelatorio defaults to false. Because EmitDefaultValue is true, a false value is
        /// still written on the wire rather than omitted.
        /// </summary>
        private bool _SomenteRelatorio;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"SomenteRelatorio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public bool SomenteRelatorio
        {
            get
            {
                return _SomenteRelatorio;
            }
            set
            {
                _SomenteRelatorio = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
