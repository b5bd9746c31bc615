/*
 * Records one progress entry: an int status, two optional timestamps, and Cnpj and Produto as
 * text. All values sit in plain fields with no checks between them.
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

    [DataContract(Name = @"SituacaoProcessamento", IsReference = false)]
    [Serializable]
    public class SituacaoProcessamento
    {
        #region Primitive Properties
    
        /// <summary>
        /// LxStatusDownload is a bare int. This class attaches no meaning or range to its values,
        /// and an unset status reads as 0.
        /// </summary>
        private int _LxStatusDownload;

        [DataMember(Name = @"LxStatusDownload", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public int LxStatusDownload
        {
            get
            {
                return _LxStatusDownload;
            }
            set
            {
                _LxStatusDownload = value;
            }
        }
    
        /// <summary>
        /// Both DateTime members are nullable, so an unset time stays null rather than becoming
        /// DateTime.MinValue. Unlike the other members they are marked XmlElement, so the XML
        /// serializer writes them as child elements instead of attributes.
        /// </summary>
        private System.Nullable<System.DateTime> _DataProcessamento;

        [DataMember(Name = @"DataProcessamento", EmitDefaultValue = true)]
        [XmlElement()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataProcessamento
        {
            get
            {
                return _DataProcessamento;
            }
            set
            {
                _DataProcessamento = value;
            }
        }
    
        /// <summary>
        /// Nothing orders InicioProcessamento against DataProcessamento: either may be null, and a
        /// start later than the other date is stored as given. DateTime comparison ignores Kind, so
        /// mixing local and UTC values makes ordering between entries misleading.
        /// </summary>
        private System.Nullable<System.DateTime> _InicioProcessamento;

        [DataMember(Name = @"InicioProcessamento", EmitDefaultValue = true)]
        [XmlElement()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public System.Nullable<System.DateTime> InicioProcessamento
        {
            get
            {
                return _InicioProcessamento;
            }
            set
            {
                _InicioProcessamento = value;
            }
        }
    
        /// <summary>
        /// Cnpj and Produto are free text with no format check. An entry may have either, both or
        /// neither of them set.
        /// </summary>
        private string _Cnpj;

        [DataMember(Name = @"Cnpj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Cnpj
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
    
        private string _Produto;

        [DataMember(Name = @"Produto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        public string Produto
        {
            get
            {
                return _Produto;
            }
            set
            {
                _Produto = value;
            }
        }
    
        #endregion

        #region Metadata properties

        #endregion
    }
}

#pragma warning restore 1591
