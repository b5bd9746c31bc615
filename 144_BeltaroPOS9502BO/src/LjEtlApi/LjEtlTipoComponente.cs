/*
 * Describes one component type through six independent properties: two description strings, a
 * short IdEtlTipo, a short IdEtlTipoComponente that is the class's only [Key], an Inativo flag and
 * a version string. Every accessor reads or writes its backing field directly, with no checks or
 * defaults. Strings therefore stay null when set to null, and the numbers default to 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjEtlTipoComponente")]
    public class LjEtlTipoComponente 
    {
        
		/// <summary>
		/// DescEad and DescEadDestino each accept any string, null included. Nothing here ties the
		/// DescEadDestino value to the DescEad value.
		/// </summary>
		private string _DescEad;
		/// <summary>
        /// Desc Ead
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "DescEad", EmitDefaultValue = true)]		
        [Display(Name = "Desc Ead", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO_COMPONENTE.DESC_EAD")]
        public string DescEad
        {
			get
            {
				return _DescEad;
			}
            set
            {
				_DescEad = value;
			}
		}		
		
		private string _DescEadDestino;
		/// <summary>
        /// Desc Ead Destino
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "DescEadDestino", EmitDefaultValue = true)]		
        [Display(Name = "Desc Ead Destino", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO_COMPONENTE.DESC_EAD_DESTINO")]
        public string DescEadDestino
        {
			get
            {
				return _DescEadDestino;
			}
            set
            {
				_DescEadDestino = value;
			}
		}		
		
		/// <summary>
		/// IdEtlTipo is a short, so its values run from -32768 to 32767. It is not marked [Key], so
		/// two instances may carry the same IdEtlTipo and differ only in IdEtlTipoComponente.
		/// </summary>
		private short _IdEtlTipo;
		/// <summary>
        /// Id Etl Tipo
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]		
        [Display(Name = "Id Etl Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO")]
        public short IdEtlTipo
        {
			get
            {
				return _IdEtlTipo;
			}
            set
            {
				_IdEtlTipo = value;
			}
		}		
		
		/// <summary>
		/// IdEtlTipoComponente alone carries [Key]. An unset value reads as 0 and is still
		/// serialized, because EmitDefaultValue is true.
		/// </summary>
		private short _IdEtlTipoComponente;
		/// <summary>
        /// Id Etl Tipo Componente
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "IdEtlTipoComponente", EmitDefaultValue = true)]
        [Key]		
        [Display(Name = "Id Etl Tipo Componente", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO_COMPONENTE")]
        public short IdEtlTipoComponente
        {
			get
            {
				return _IdEtlTipoComponente;
			}
            set
            {
				_IdEtlTipoComponente = value;
			}
		}		
		
		/// <summary>
		/// Inativo reads false until it is set. With EmitDefaultValue true, that false is still
		/// emitted by the data-contract serializer.
		/// </summary>
		private bool _Inativo;
		/// <summary>
        /// Inativo
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "Inativo", EmitDefaultValue = true)]		
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO_COMPONENTE.INATIVO")]
        public bool Inativo
        {
			get
            {
				return _Inativo;
			}
            set
            {
				_Inativo = value;
			}
		}		
		
		/// <summary>
		/// This Versao is a plain string with no empty-string default, unlike the key Versao of
		/// LjEtlUrlConfigVersao, so it reads back as null when it was set to null.
		/// </summary>
		private string _Versao;
		/// <summary>
        /// Versao
        /// </summary>
        [Editable(true)]
		[DataMember(Name = "Versao", EmitDefaultValue = true)]		
        [Display(Name = "Versao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_TIPO_COMPONENTE.VERSAO")]
        public string Versao
        {
			get
            {
				return _Versao;
			}
            set
            {
				_Versao = value;
			}
		}		
    }
}
