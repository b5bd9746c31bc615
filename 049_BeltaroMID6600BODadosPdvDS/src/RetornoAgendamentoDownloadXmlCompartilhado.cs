/*
 * Carries a result made of a text message, an optional int id and a list of CnpjInvalido entries.
 * Each value is held in a plain field with no logic linking them.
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

    [DataContract(Name = @"RetornoAgendamentoDownloadXmlCompartilhado", IsReference = false)]
    [Serializable]
    public class RetornoAgendamentoDownloadXmlCompartilhado
    {
        #region Primitive Properties
    
        /// <summary>
        /// Mensagem is free text; nothing in this class ties it to whether IdDownload is set.
        /// </summary>
        private string _Mensagem;

        [DataMember(Name = @"Mensagem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                _Mensagem = value;
            }
        }
    
        /// <summary>
        /// IdDownload is nullable, so null is distinct from 0. Callers must check HasValue before
        /// reading Value, which throws InvalidOperationException when no id is present.
        /// </summary>
        private System.Nullable<int> _IdDownload;

        [DataMember(Name = @"IdDownload", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public System.Nullable<int> IdDownload
        {
            get
            {
                return _IdDownload;
            }
            set
            {
                _IdDownload = value;
            }
        }
    
        /// <summary>
        /// ListaCnpjInvalido can be null or empty, and the two serialize differently, so readers
        /// should handle both. The setter stores the given list reference without copying it.
        /// </summary>
        private List<CnpjInvalido> _ListaCnpjInvalido;

        [DataMember(Name = @"ListaCnpjInvalido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public List<CnpjInvalido> ListaCnpjInvalido
        {
            get
            {
                return _ListaCnpjInvalido;
            }
            set
            {
                _ListaCnpjInvalido = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
