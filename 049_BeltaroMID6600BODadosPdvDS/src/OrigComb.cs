/*
 * Groups two strings and a nullable double as a plain serializable record, with pass-through
 * accessors and no checks.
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

    [DataContract(Name = @"OrigComb", IsReference = false)]
    [Serializable]
    public class OrigComb
    {
        #region Primitive Properties
    
        /// <summary>
        /// indImport and cUFOrig are stored as given, with no format or length check. Null, empty
        /// and any other text are all accepted.
        /// </summary>
        private string _indImport;

        [DataMember(Name = @"indImport", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string indImport
        {
            get
            {
                return _indImport;
            }
            set
            {
                _indImport = value;
            }
        }
    
        private string _cUFOrig;

        [DataMember(Name = @"cUFOrig", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string cUFOrig
        {
            get
            {
                return _cUFOrig;
            }
            set
            {
                _cUFOrig = value;
            }
        }
    
        /// <summary>
        /// pOrig is nullable, so an absent value stays null instead of turning into 0, and a null
        /// is still written because EmitDefaultValue is true. As a double it holds a binary
        /// approximation: 0.1, for example, is not stored exactly, so equality tests on computed
        /// values can fail.
        /// </summary>
        private System.Nullable<double> _pOrig;

        [DataMember(Name = @"pOrig", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public System.Nullable<double> pOrig
        {
            get
            {
                return _pOrig;
            }
            set
            {
                _pOrig = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
