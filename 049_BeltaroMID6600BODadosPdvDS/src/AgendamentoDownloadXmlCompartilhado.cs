/*
 * Holds a list of Cnpj strings and a DataInicial/DataFinal pair as text, ready for data-contract,
 * XML and binary serialization. Every accessor is a plain field read or write, with no checks or
 * change notification.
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

    /// <summary>
    /// Request to schedule a bulk download of shared XML files. Unlike the close-request types, it
    /// carries no BeltaroPublicationView.
    /// </summary>
    [DataContract(Name = @"AgendamentoDownloadXmlCompartilhado", IsReference = false)]
    [Serializable]
    public class AgendamentoDownloadXmlCompartilhado
    {
        #region Primitive Properties
    
        /// <summary>
        /// The setter stores the caller's list reference, not a copy, so later edits to that list
        /// show up here. Null is accepted, and with EmitDefaultValue true a null list is still
        /// written by the data-contract serializer.
        /// </summary>
        private System.Collections.Generic.List<string> _Cnpj;

        /// <summary>
        /// The explicit contract name fixes the wire name. Renaming the C# property leaves what
        /// clients exchange unchanged, but editing this string changes it.
        /// </summary>
        [DataMember(Name = @"Cnpj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public System.Collections.Generic.List<string> Cnpj
        {
            get
            {
                return _Cnpj;
            }
            set
            {
                _Cnpj = value;
            }
        }
    
        /// <summary>
        /// DataInicial and DataFinal are plain strings. No date format is parsed or enforced, and
        /// nothing checks that the start comes before the end.
        /// </summary>
        private string _DataInicial;

        [DataMember(Name = @"DataInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string DataInicial
        {
            get
            {
                return _DataInicial;
            }
            set
            {
                _DataInicial = value;
            }
        }
    
        private string _DataFinal;

        [DataMember(Name = @"DataFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string DataFinal
        {
            get
            {
                return _DataFinal;
            }
            set
            {
                _DataFinal = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
