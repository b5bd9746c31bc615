/*
 * Holds one configuration entry: an int IdUrlConfigVersao, the strings PortaEtl and UrlEtl, a
 * Versao and a Versaobuild string. IdUrlConfigVersao and Versao together are marked [Key]. Only
 * Versao is normalized on read, turning a field that the IsNullOrEmpty extension flags into
 * string.Empty. The other strings come back exactly as set, null included.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjEtlUrlConfigVersao")]
    public class LjEtlUrlConfigVersao 
    {
        
		private int _IdUrlConfigVersao;
		/// <summary>
        /// Id Url Config Versao
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "IdUrlConfigVersao", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "Id Url Config Versao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_URL_CONFIG_VERSAO.ID_URL_CONFIG_VERSAO")]
        public int IdUrlConfigVersao
        {
			get
            {
				return _IdUrlConfigVersao;
			}
            set
            {
				_IdUrlConfigVersao = value;
			}
		}		
		
		/// <summary>
		/// PortaEtl is stored as a string rather than a number, so nothing here checks that it is
		/// numeric or within any range. A caller that needs a number has to parse it.
		/// </summary>
		private string _PortaEtl;
		/// <summary>
        /// Porta Etl
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "PortaEtl", EmitDefaultValue = true)]		
        [Display(Name = "Porta Etl", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_URL_CONFIG_VERSAO.PORTA_ETL")]
        public string PortaEtl
        {
			get
            {
				return _PortaEtl;
			}
            set
            {
				_PortaEtl = value;
			}
		}		
		
		/// <summary>
		/// UrlEtl is stored without validation; any string, including null or text that is not a
		/// well-formed address, is accepted and serialized.
		/// </summary>
		private string _UrlEtl;
		/// <summary>
        /// Url Etl
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "UrlEtl", EmitDefaultValue = true)]		
        [Display(Name = "Url Etl", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_URL_CONFIG_VERSAO.URL_ETL")]
        public string UrlEtl
        {
			get
            {
				return _UrlEtl;
			}
            set
            {
				_UrlEtl = value;
			}
		}		
		
		/// <summary>
		/// Versao is the second part of the key alongside IdUrlConfigVersao. Its getter writes
		/// string.Empty back into the field whenever IsNullOrEmpty flags the stored value, so a
		/// flagged key part reads as string.Empty.
		/// </summary>
		private string _Versao;
		/// <summary>
        /// Versao
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "Versao", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "Versao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_URL_CONFIG_VERSAO.VERSAO")]
        public string Versao
        {
			get
            {
				if(_Versao.IsNullOrEmpty())
				{
				    _Versao = (string.Empty);
				}
                return _Versao;
			}
            set
            {
				_Versao = value;
			}
		}		
		
		/// <summary>
		/// Versaobuild is not part of the key, so two instances that differ only in Versaobuild
		/// have the same key values.
		/// </summary>
		private string _Versaobuild;
		/// <summary>
        /// Versaobuild
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "Versaobuild", EmitDefaultValue = true)]		
        [Display(Name = "Versaobuild", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_URL_CONFIG_VERSAO.VERSAOBUILD")]
        public string Versaobuild
        {
			get
            {
				return _Versaobuild;
			}
            set
            {
				_Versaobuild = value;
			}
		}		
    }
}
