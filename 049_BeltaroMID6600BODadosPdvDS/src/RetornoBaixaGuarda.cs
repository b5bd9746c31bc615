/*
 * Returns three strings from an operation, cStat, xMotivo and Relatorio, each behind a plain
 * pass-through accessor. Nothing keeps the three values consistent with one another.
 */
#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    [DataContract(Name = @"RetornoBaixaGuarda", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = @"RetornoBaixaGuarda.EntityUniqueKey", IsUpdatable = false, EdmName = @"")]
    [Serializable]
    public class RetornoBaixaGuarda
    {
        #region Primitive Properties
    
        /// <summary>
        /// cStat is a string rather than a number. Comparisons against it are text comparisons, and
        /// any leading zeros in a value are kept as sent.
        /// </summary>
        private string _cStat;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"cStat", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string cStat
        {
            get
            {
                return _cStat;
            }
            set
            {
                _cStat = value;
            }
        }
    
        /// <summary>
        /// xMotivo is stored independently of cStat. The code that builds this result has to set
        /// both so that they match.
        /// </summary>
        private string _xMotivo;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"xMotivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string xMotivo
        {
            get
            {
                return _xMotivo;
            }
            set
            {
                _xMotivo = value;
            }
        }
    
        /// <summary>
        /// Relatorio has no length limit at this level and may be null. With EmitDefaultValue true,
        /// a null is still written by the data-contract serializer.
        /// </summary>
        private string _Relatorio;

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"")]
        [DataMember(Name = @"Relatorio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Relatorio
        {
            get
            {
                return _Relatorio;
            }
            set
            {
                _Relatorio = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
