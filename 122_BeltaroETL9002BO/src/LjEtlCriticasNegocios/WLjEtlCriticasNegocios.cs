/*
 * Represents one row of the POS9502 view W_LJ_ETL_CRITICAS_NEGOCIOS as a serializable
 * data-contract entity. The class attribute marks the entity as not updatable and keys it on
 * GUID_ETL_CRITICA. Each column sits in a private field behind a property, and the setter acts
 * only on a real change: it validates the new value, then raises a changing and a changed
 * notification around the assignment. A parallel set of VisualStateRule properties holds per-field
 * display rules that never travel with the serialized entity. CreateMetaDataMaps adds this view's
 * property-to-column entries to the base list, OnAfterAdd gives a new row its key, and the static
 * OnSearching hook narrows a non-export query to rows listed in the LJ_ETL_REPOSITORIO log.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios {
    /// <summary>
    ///     LJ_ETL_CRITICAS_NEGOCIOS
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "WLjEtlCriticasNegocios")]
    [BeltaroPublicationView(PrimaryKeys="W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")] //FPAUTOGERADA
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCriticasNegociosDomainService:LxStatusRegistro];CompositionHierarchy[WLjEtlCriticasNegocios];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[GuidEtlCritica];ReadOnly[false];Entities[W_LJ_ETL_CRITICAS_NEGOCIOS:GuidEtlCritica];SubQueryInfo[];EdmEntityName[W_LJ_ETL_CRITICAS_NEGOCIOS];EdmParentEntityName[];IsIQueryable[true]")]

    public class WLjEtlCriticasNegocios : Entity {

		/// <summary>
		/// Backing field for a nullable decimal with Precision[9:0] and the N0 display format, so
		/// only whole numbers with group separators are shown. For example, 1234567 displays as
		/// 1,234,567 under an en-US culture. Null is allowed, matching IsNull[true], and the
		/// property has no Required attribute.
		/// </summary>
		private decimal? _CfNumero;
		/// <summary>
		///		Property CfNumero 
		/// </summary>
		/// <value>
		///		The type is "decimal?"
		/// </value>
        [DataMember(Name="CfNumero", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.CF_NUMERO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Cf Numero", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.CF_NUMERO]")]
		public decimal? CfNumero
		{
			get
			{
				 return _CfNumero;
			}
			set
			{
                // Every column setter follows this pattern. The lifted != on decimal? treats two
                // nulls as equal and treats null versus any number as a change. Reassigning the
                // current value therefore skips validation and both notifications entirely.
                if (_CfNumero != value)
                {
                    // Validation runs before anything changes. If ValidateProperty throws, neither
                    // notification is raised and _CfNumero keeps its old value.
                    ValidateProperty("CfNumero", value);
                    // The changing notification is raised while the field still holds the old
                    // value, and the changed notification after the new one is stored. A handler
                    // of the first reads the old value through the getter; a handler of the second
                    // reads the new one.
                    RaiseDataMemberChanging("CfNumero");
                    _CfNumero = value;
                    RaiseDataMemberChanged("CfNumero");
                }
			}
		}

		/// <summary>
		/// Backing field for required text of at most 6 characters, marked IsNull[false]. Its
		/// DataMember is IsRequired, so the data contract serializer rejects a payload that lacks
		/// this element when deserializing. On a new instance the field is null until a value is
		/// loaded or assigned.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		///		Property CodigoFilial 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 6. The type is "String".
		/// </value>
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.CODIGO_FILIAL")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				 return _CodigoFilial;
			}
			set
			{
                // String != compares content ordinally, so an equal string from another instance
                // counts as no change. Null and the empty string are different values, and
                // switching between them runs validation and both notifications.
                if (_CodigoFilial != value)
                {
                    // The four name literals in this setter must be kept equal to the property
                    // name by hand, since nothing ties a string to the member it names.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
			}
		}

		/// <summary>
		/// Backing field for a non-nullable bool, so it always holds true or false and starts as
		/// false on a new instance, whatever the Required attribute adds. FunctionalPoint gives
		/// CheckBox as its UI object class.
		/// </summary>
		private bool _CorrigidoErp;
		/// <summary>
		///		Property CorrigidoErp 
		/// </summary>
		/// <value>
		///		The type is "bool".
		/// </value>
        [DataMember(IsRequired=true, Name="CorrigidoErp", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_ERP")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Corrigido Erp", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_ERP]")]
		public bool CorrigidoErp
		{
			get
			{
				 return _CorrigidoErp;
			}
			set
			{
                // Plain bool inequality: toggling false to true and back again runs two full
                // validate-and-notify rounds.
                if (_CorrigidoErp != value)
                {
                    ValidateProperty("CorrigidoErp", value);
                    RaiseDataMemberChanging("CorrigidoErp");
                    _CorrigidoErp = value;
                    RaiseDataMemberChanged("CorrigidoErp");
                }
			}
		}

		/// <summary>
		/// Second bool flag, laid out like CorrigidoErp: required, shown as a CheckBox, and false
		/// until a value is loaded or set.
		/// </summary>
		private bool _CorrigidoLoja;
		/// <summary>
		///		Property CorrigidoLoja 
		/// </summary>
		/// <value>
		///		The type is "bool".
		/// </value>
        [DataMember(IsRequired=true, Name="CorrigidoLoja", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_LOJA")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Corrigido Loja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_LOJA]")]
		public bool CorrigidoLoja
		{
			get
			{
				 return _CorrigidoLoja;
			}
			set
			{
                // Only a real flip of the flag reaches ValidateProperty and the two notifications.
                if (_CorrigidoLoja != value)
                {
                    ValidateProperty("CorrigidoLoja", value);
                    RaiseDataMemberChanging("CorrigidoLoja");
                    _CorrigidoLoja = value;
                    RaiseDataMemberChanged("CorrigidoLoja");
                }
			}
		}

		/// <summary>
		/// Backing field for a nullable date. The d format shows only the short date, so any time
		/// of day stored here is hidden on screen but still kept and still compared by the setter.
		/// </summary>
		private DateTime? _Data;
		/// <summary>
		///		Property Data 
		/// </summary>
		/// <value>
		///		The type is "DateTime?"
		/// </value>
        [DataMember(Name="Data", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.DATA")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.DATA]")]
		public DateTime? Data
		{
			get
			{
				 return _Data;
			}
			set
			{
                // DateTime? equality compares ticks only and ignores DateTimeKind. Assigning the
                // same instant tagged Utc instead of Local is therefore treated as unchanged and
                // raises nothing.
                if (_Data != value)
                {
                    ValidateProperty("Data", value);
                    RaiseDataMemberChanging("Data");
                    _Data = value;
                    RaiseDataMemberChanged("Data");
                }
			}
		}

		/// <summary>
		/// Backing field for a nullable timestamp. It uses the same d short-date format as Data, so
		/// its time part is stored but not displayed.
		/// </summary>
		private DateTime? _DataHoraCritica;
		/// <summary>
		///		Property DataHoraCritica 
		/// </summary>
		/// <value>
		///		The type is "DateTime?"
		/// </value>
        [DataMember(Name="DataHoraCritica", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.DATA_HORA_CRITICA")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Hora Critica", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.DATA_HORA_CRITICA]")]
		public DateTime? DataHoraCritica
		{
			get
			{
				 return _DataHoraCritica;
			}
			set
			{
                // Same lifted comparison as Data: null to null is no change, while null to a
                // value, or a value to null, is a change.
                if (_DataHoraCritica != value)
                {
                    ValidateProperty("DataHoraCritica", value);
                    RaiseDataMemberChanging("DataHoraCritica");
                    _DataHoraCritica = value;
                    RaiseDataMemberChanged("DataHoraCritica");
                }
			}
		}

		/// <summary>
		/// Backing field for a nullable date with the d format and no Required attribute; null is a
		/// normal value here.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		/// <summary>
		///		Property DataParaTransferencia 
		/// </summary>
		/// <value>
		///		The type is "DateTime?"
		/// </value>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			get
			{
				 return _DataParaTransferencia;
			}
			set
			{
                // Same DateTime? guard as the other date properties, so only a different tick
                // count or a switch to or from null passes.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
			}
		}

		/// <summary>
		/// Backing field for optional text of at most 25 characters. Unlike CodigoFilial, it has no
		/// Required attribute and its DataMember is not IsRequired, so it may be absent or null.
		/// </summary>
		private string _Filial;
		/// <summary>
		///		Property Filial 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 25. The type is "String".
		/// </value>
        [DataMember(Name="Filial", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.FILIAL")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.FILIAL]")]
		public string Filial
		{
			get
			{
				 return _Filial;
			}
			set
			{
                // The setter neither trims nor truncates; ValidateProperty is the only step
                // between the caller's value and the stored field.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
			}
		}

		/// <summary>
		/// Backing field for the primary key: [Key], IsKey in CreateMetaDataMaps and the
		/// PrimaryKeys entry of the class attribute all name GUID_ETL_CRITICA. As a non-nullable
		/// Guid it holds Guid.Empty on a new instance until OnAfterAdd assigns one.
		/// AutoGenerateField false keeps it out of generated fields, and IsAutomaticSequency[true]
		/// marks it as produced rather than typed.
		/// </summary>
		private Guid _GuidEtlCritica;
		/// <summary>
		///		Property GuidEtlCritica 
		/// </summary>
		/// <value>
		///		The type is "Guid".
		/// </value>
        [DataMember(IsRequired=true, Name="GuidEtlCritica", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Key]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Guid Etl Critica", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA]")]
		public Guid GuidEtlCritica
		{
			get
			{
				 return _GuidEtlCritica;
			}
			set
			{
                // Assigning the key takes the same validate-and-notify path as any column, so
                // OnAfterAdd's new Guid raises both notifications.
                if (_GuidEtlCritica != value)
                {
                    ValidateProperty("GuidEtlCritica", value);
                    RaiseDataMemberChanging("GuidEtlCritica");
                    _GuidEtlCritica = value;
                    RaiseDataMemberChanged("GuidEtlCritica");
                }
			}
		}

		/// <summary>
		/// Backing field for an optional Guid. AutoGenerateField false hides it from generated
		/// fields like the key, but it may be null and is not part of the key.
		/// </summary>
		private Guid? _GuidVendaSat;
		/// <summary>
		///		Property GuidVendaSat 
		/// </summary>
		/// <value>
		///		The type is "Guid?"
		/// </value>
        [DataMember(Name="GuidVendaSat", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_VENDA_SAT")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Guid Venda Sat", Description = "", Order = 11, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_VENDA_SAT]")]
		public Guid? GuidVendaSat
		{
			get
			{
				 return _GuidVendaSat;
			}
			set
			{
                // Lifted Guid? comparison: Guid.Empty and null are different values here, so
                // switching between them counts as a change.
                if (_GuidVendaSat != value)
                {
                    ValidateProperty("GuidVendaSat", value);
                    RaiseDataMemberChanging("GuidVendaSat");
                    _GuidVendaSat = value;
                    RaiseDataMemberChanged("GuidVendaSat");
                }
			}
		}

		/// <summary>
		/// Backing field for an optional integer, edited in a NumericTextBox and carrying no
		/// Required attribute.
		/// </summary>
		private int? _IdDocumentoEcf;
		/// <summary>
		///		Property IdDocumentoEcf 
		/// </summary>
		/// <value>
		///		The type is "int?"
		/// </value>
        [DataMember(Name="IdDocumentoEcf", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Documento Ecf", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null )]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.ID_DOCUMENTO_ECF")]
        [XmlAttribute]
        [Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.ID_DOCUMENTO_ECF]")]
		public int? IdDocumentoEcf
		{
			get
			{
				 return _IdDocumentoEcf;
			}
			set
			{
                // Null and 0 are different int? values, so clearing a stored zero to null runs
                // validation and notifications.
                if (_IdDocumentoEcf != value)
                {
                    ValidateProperty("IdDocumentoEcf", value);
                    RaiseDataMemberChanging("IdDocumentoEcf");
                    _IdDocumentoEcf = value;
                    RaiseDataMemberChanged("IdDocumentoEcf");
                }
			}
		}

		/// <summary>
		/// Backing field for a required short. As a value type it can never be null and defaults to
		/// 0, so a new instance carries 0 until a value is assigned. The type bounds it to
		/// -32768..32767.
		/// </summary>
		private short _IdEtlTipo;
		/// <summary>
		///		Property IdEtlTipo 
		/// </summary>
		/// <value>
		///		The type is "short".
		/// </value>
        [DataMember(IsRequired=true, Name="IdEtlTipo", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.ID_ETL_TIPO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Etl Tipo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.ID_ETL_TIPO]")]
		public short IdEtlTipo
		{
			get
			{
				 return _IdEtlTipo;
			}
			set
			{
                // Plain short comparison; assigning the value already held does nothing.
                if (_IdEtlTipo != value)
                {
                    ValidateProperty("IdEtlTipo", value);
                    RaiseDataMemberChanging("IdEtlTipo");
                    _IdEtlTipo = value;
                    RaiseDataMemberChanged("IdEtlTipo");
                }
			}
		}

		/// <summary>
		/// Backing field for an optional int. It and Idsubprocesso are independent nullable ints;
		/// nothing in this class requires one when the other is set.
		/// </summary>
		private int? _Idprocesso;
		/// <summary>
		///		Property Idprocesso 
		/// </summary>
		/// <value>
		///		The type is "int?"
		/// </value>
        [DataMember(Name="Idprocesso", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.IDPROCESSO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Idprocesso", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.IDPROCESSO]")]
		public int? Idprocesso
		{
			get
			{
				 return _Idprocesso;
			}
			set
			{
                // Same int? guard as IdDocumentoEcf: null and 0 count as different.
                if (_Idprocesso != value)
                {
                    ValidateProperty("Idprocesso", value);
                    RaiseDataMemberChanging("Idprocesso");
                    _Idprocesso = value;
                    RaiseDataMemberChanged("Idprocesso");
                }
			}
		}

		/// <summary>
		/// Backing field for an optional int, read from the IDSUBPROCESSO column and edited in a
		/// NumericTextBox.
		/// </summary>
		private int? _Idsubprocesso;
		/// <summary>
		///		Property Idsubprocesso 
		/// </summary>
		/// <value>
		///		The type is "int?"
		/// </value>
        [DataMember(Name="Idsubprocesso", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.IDSUBPROCESSO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Idsubprocesso", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.IDSUBPROCESSO]")]
		public int? Idsubprocesso
		{
			get
			{
				 return _Idsubprocesso;
			}
			set
			{
                // Only a change between distinct int? values, including to or from null, passes
                // this guard.
                if (_Idsubprocesso != value)
                {
                    ValidateProperty("Idsubprocesso", value);
                    RaiseDataMemberChanging("Idsubprocesso");
                    _Idsubprocesso = value;
                    RaiseDataMemberChanged("Idsubprocesso");
                }
			}
		}

		/// <summary>
		/// Backing field for optional text limited to 7 characters by BeltaroStringLength(7).
		/// </summary>
		private string _LancamentoCaixa;
		/// <summary>
		///		Property LancamentoCaixa 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 7. The type is "String".
		/// </value>
        [DataMember(Name="LancamentoCaixa", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.LANCAMENTO_CAIXA")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Lancamento Caixa", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroStringLength(7)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.LANCAMENTO_CAIXA]")]
		public string LancamentoCaixa
		{
			get
			{
				 return _LancamentoCaixa;
			}
			set
			{
                // Ordinal string comparison, so values differing only in letter case count as
                // different and are validated and announced.
                if (_LancamentoCaixa != value)
                {
                    ValidateProperty("LancamentoCaixa", value);
                    RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    RaiseDataMemberChanged("LancamentoCaixa");
                }
			}
		}

		/// <summary>
		/// Backing field for free text shown in an EditBox rather than a single-line TextBox. Among
		/// the string properties listed in CreateMetaDataMaps, it is the only one without a length
		/// attribute.
		/// </summary>
		private string _MotivoCritica;
		/// <summary>
		///		Property MotivoCritica 
		/// </summary>
		/// <value>
		///		The type is "String".
		/// </value>
        [DataMember(Name="MotivoCritica", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.MOTIVO_CRITICA")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Motivo Critica", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.MOTIVO_CRITICA]")]
		public string MotivoCritica
		{
			get
			{
				 return _MotivoCritica;
			}
			set
			{
                // The whole text is compared, so a long value edited by a single character still
                // counts as a change.
                if (_MotivoCritica != value)
                {
                    ValidateProperty("MotivoCritica", value);
                    RaiseDataMemberChanging("MotivoCritica");
                    _MotivoCritica = value;
                    RaiseDataMemberChanged("MotivoCritica");
                }
			}
		}

		/// <summary>
		/// Backing field for text of up to 15 characters. Leading zeros in a number-like value
		/// survive, and the setter compares the values as strings, not as numbers.
		/// </summary>
		private string _NfNumero;
		/// <summary>
		///		Property NfNumero 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 15. The type is "String".
		/// </value>
        [DataMember(Name="NfNumero", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.NF_NUMERO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Nf Numero", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.NF_NUMERO]")]
		public string NfNumero
		{
			get
			{
				 return _NfNumero;
			}
			set
			{
                // Because the comparison is textual, "0012" and "12" are different values and
                // switching between them runs the full setter path.
                if (_NfNumero != value)
                {
                    ValidateProperty("NfNumero", value);
                    RaiseDataMemberChanging("NfNumero");
                    _NfNumero = value;
                    RaiseDataMemberChanged("NfNumero");
                }
			}
		}

		/// <summary>
		/// Backing field for an optional integer with no Required attribute, shown in a
		/// NumericTextBox.
		/// </summary>
		private int? _Pedido;
		/// <summary>
		///		Property Pedido 
		/// </summary>
		/// <value>
		///		The type is "int?"
		/// </value>
        [DataMember(Name="Pedido", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.PEDIDO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Pedido", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.PEDIDO]")]
		public int? Pedido
		{
			get
			{
				 return _Pedido;
			}
			set
			{
                // Lifted int? inequality decides whether validation and notifications run.
                if (_Pedido != value)
                {
                    ValidateProperty("Pedido", value);
                    RaiseDataMemberChanging("Pedido");
                    _Pedido = value;
                    RaiseDataMemberChanged("Pedido");
                }
			}
		}

		/// <summary>
		/// Backing field for optional text limited to 15 characters by BeltaroStringLength(15).
		/// </summary>
		private string _RomaneioProduto;
		/// <summary>
		///		Property RomaneioProduto 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 15. The type is "String".
		/// </value>
        [DataMember(Name="RomaneioProduto", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.ROMANEIO_PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Romaneio Produto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.ROMANEIO_PRODUTO]")]
		public string RomaneioProduto
		{
			get
			{
				 return _RomaneioProduto;
			}
			set
			{
                // Ordinal string guard, the same as the other text columns.
                if (_RomaneioProduto != value)
                {
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    RaiseDataMemberChanged("RomaneioProduto");
                }
			}
		}

		/// <summary>
		/// Backing field for optional text of up to 6 characters, the same limit as CodigoFilial
		/// but without its Required attribute.
		/// </summary>
		private string _SerieNf;
		/// <summary>
		///		Property SerieNf 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 6. The type is "String".
		/// </value>
        [DataMember(Name="SerieNf", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.SERIE_NF")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Serie Nf", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.SERIE_NF]")]
		public string SerieNf
		{
			get
			{
				 return _SerieNf;
			}
			set
			{
                // Null and empty are distinct here, so clearing to an empty string after null is a
                // change.
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
			}
		}

		/// <summary>
		/// Backing field for optional text of at most 3 characters.
		/// </summary>
		private string _Terminal;
		/// <summary>
		///		Property Terminal 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 3. The type is "String".
		/// </value>
        [DataMember(Name="Terminal", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.TERMINAL")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Terminal", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.TERMINAL]")]
		public string Terminal
		{
			get
			{
				 return _Terminal;
			}
			set
			{
                // Same ordinal string guard; only a different string reaches ValidateProperty.
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
			}
		}

		/// <summary>
		/// Backing field for optional text of at most 3 characters, shown in a TextBox.
		/// </summary>
		private string _TipoRomaneio;
		/// <summary>
		///		Property TipoRomaneio 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 3. The type is "String".
		/// </value>
        [DataMember(Name="TipoRomaneio", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJ_ETL_CRITICAS_NEGOCIOS.TIPO_ROMANEIO")]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo Romaneio", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJ_ETL_CRITICAS_NEGOCIOS.TIPO_ROMANEIO]")]
		public string TipoRomaneio
		{
			get
			{
				 return _TipoRomaneio;
			}
			set
			{
                // Unchanged values skip validation and both notifications.
                if (_TipoRomaneio != value)
                {
                    ValidateProperty("TipoRomaneio", value);
                    RaiseDataMemberChanging("TipoRomaneio");
                    _TipoRomaneio = value;
                    RaiseDataMemberChanged("TipoRomaneio");
                }
			}
		}

		/// <summary>
		/// Backing field for the computed key that OnSearching joins on. Its EdmKey is an
		/// expression that joins a literal prefix to another view column rather than naming one
		/// column. FunctionalPoint marks it IsEditable[false] and ExcludedAsFilter[true], and
		/// CreateMetaDataMaps gives it no entry.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		///		Property FiltroRep 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 0. The type is "String".
		/// </value>
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"GUID_ETL_CRITICA=\" + W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA_FILTRO")]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['GUID_ETL_CRITICA=' + W_LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA_FILTRO]")]
		public string FiltroRep
		{
			get
			{
				 return _FiltroRep;
			}
			set
			{
                // Although the value is computed from the view, assigning it in code still runs
                // the full validate-and-notify sequence.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
			}
		}

		/// <summary>
		/// Backing field for a constant column: its EdmKey is the quoted literal
		/// LJ_ETL_CRITICAS_NEGOCIOS, so every row reports the same table name. That is the value
		/// OnSearching filters TABELA on and joins against. Like FiltroRep, it has no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		///		Property TabelaRep 
		/// </summary>
		/// <value>
		///		The max length defined for this property is 0. The type is "String".
		/// </value>
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"LJ_ETL_CRITICAS_NEGOCIOS\"")]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ETL_CRITICAS_NEGOCIOS']")]
		public string TabelaRep
		{
			get
			{
				 return _TabelaRep;
			}
			set
			{
                // Assignments still go through validation and notification, even though the view
                // supplies the same text for every row.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
			}
		}

		/// <summary>
		/// Backing field for a client-side copy of the key. It is serialized under the data-member
		/// name EntityKeyLocalRelation rather than its own name and has no publication or
		/// RoundtripOriginal attribute, so nothing maps it to a view column. The class's
		/// FunctionalPoint names GuidEtlCritica as TemporaryKeyName.
		/// </summary>
		private Guid _TemporaryGuidEtlCritica;
		/// <summary>
		///		Property TemporaryGuidEtlCritica 
		/// </summary>
		/// <value>
		///		The type is "Guid".
		/// </value>
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Guid Etl Critica (Tmp)", Description = "Temporary Key", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null )]
        public Guid TemporaryGuidEtlCritica
        {
			get
			{
			    // Lazy fill: when the IsNullOrEmpty check holds for the stored value, the current
			    // _GuidEtlCritica is copied in and returned. Once the check stops holding for the
			    // copied value, later changes to GuidEtlCritica no longer reach this field, so the
			    // two can diverge after the first read.
			    if (_TemporaryGuidEtlCritica.IsNullOrEmpty())
			    { 
				    _TemporaryGuidEtlCritica = _GuidEtlCritica;
                }
				return _TemporaryGuidEtlCritica;
			}
			set
			{
                // The setter stores the value with no ValidateProperty call and no change
                // notification, unlike every column property.
                if (_TemporaryGuidEtlCritica != value)
				{
					_TemporaryGuidEtlCritica = value;
				}
			}
		}

        #region EdmEntityMetaData Creation

        /// <summary>
        /// Adds the property-to-column map for the POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS view to the
        /// maps built by the base class. Each Target here must name the same column as the EdmKey
        /// in that property's BeltaroPublicationField attribute.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list the base class builds, so this override only adds the view's
            // own entry to it.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            #region EdmEntity POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS

            // Reuses an entry with the same qualified set name if the base list already has one,
            // so this view's property maps land in one entry. FirstOrDefault yields null when
            // there is none.
            var entity0831 = (from e in maps where e.QualifiedEntitySetName == "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS" select e).FirstOrDefault();

            if (entity0831 == null)
            {
                // A new entry is typed with the EDM class for the view and has CheckExistence set
                // to false before it is appended.
                entity0831 = new EdmEntityMetaData() { EdmEntityType = typeof(W_LJ_ETL_CRITICAS_NEGOCIOS), QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", CheckExistence = false };
                maps.Add(entity0831);
            }
            // All entries share the same set and relation name. Source is a plain string that must
            // equal a property name of this class, so renaming a property means editing its
            // literal here. Twenty-two properties are mapped; FiltroRep, TabelaRep and
            // TemporaryGuidEtlCritica are not.
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "Data", Target = "DATA", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "Pedido", Target = "PEDIDO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "CfNumero", Target = "CF_NUMERO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "Idprocesso", Target = "IDPROCESSO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "CorrigidoErp", Target = "CORRIGIDO_ERP", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "Idsubprocesso", Target = "IDSUBPROCESSO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "TipoRomaneio", Target = "TIPO_ROMANEIO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "CorrigidoLoja", Target = "CORRIGIDO_LOJA", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "GuidVendaSat", Target = "GUID_VENDA_SAT", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "MotivoCritica", Target = "MOTIVO_CRITICA", IsKey = false, IsFK = false});
            // The only entry with IsKey true, matching the [Key] attribute, and the only one that
            // sets TargetKeyName, here to an empty string.
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "GuidEtlCritica", Target = "GUID_ETL_CRITICA", TargetKeyName = "", IsKey = true, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "IdDocumentoEcf", Target = "ID_DOCUMENTO_ECF", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "DataHoraCritica", Target = "DATA_HORA_CRITICA", IsKey = false, IsFK = false});
            entity0831.PropertiesMap.Add(new EdmEntityPropertydMap() { QualifiedEntitySetName = "POS9502.W_LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "W_LJ_ETL_CRITICAS_NEGOCIOS", Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false});

            #endregion


            // Returns the same list object that the base call produced, now holding this view's
            // entry and its property maps.
            return maps;
        }

        #endregion

        #region Auto generated code
        /// <summary>
        /// Forwards the event to the base implementation unchanged; it adds no behaviour of its
        /// own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #endregion

        #region IValidatableObject implementation

        /// <summary>
        /// Gives a newly added row its key by assigning a fresh random Guid through the
        /// GuidEtlCritica setter, so validation and both notifications run. Calling it a second
        /// time replaces the key with another new Guid.
        /// </summary>
        public void OnAfterAdd()
        {
        	GuidEtlCritica = System.Guid.NewGuid();

        }

        /// <summary>
        /// Has an empty body, so nothing in this class runs before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        /// <summary>
        /// Kept out of XML and data-contract serialization; it has no setter and its getter always
        /// returns null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Display rule for CfNumero, the first of twenty-four such properties, one for each column
        /// property including FiltroRep and TabelaRep. XmlIgnore and IgnoreDataMember keep it out
        /// of both serializers, so a rule set here is not carried when the entity is serialized.
        /// </summary>
        private VisualStateRule _CfNumeroStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CfNumeroStateRule
        {
            get
            {
                return _CfNumeroStateRule;
            }
            set
            {
                // Unlike the column setters, this one calls no ValidateProperty and raises only
                // RaisePropertyChanged, after storing. The != check avoids a notification when the
                // same rule is assigned again.
                if (_CfNumeroStateRule != value)
                {
                    _CfNumeroStateRule = value;
            		RaisePropertyChanged("CfNumeroStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for CodigoFilial, held only in memory and raised through
        /// RaisePropertyChanged when replaced.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
            		RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for the CorrigidoErp check box, excluded from both serializers like every
        /// rule property here.
        /// </summary>
        private VisualStateRule _CorrigidoErpStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorrigidoErpStateRule
        {
            get
            {
                return _CorrigidoErpStateRule;
            }
            set
            {
                if (_CorrigidoErpStateRule != value)
                {
                    _CorrigidoErpStateRule = value;
            		RaisePropertyChanged("CorrigidoErpStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for CorrigidoLoja; setting it never touches the flag itself or its
        /// validation.
        /// </summary>
        private VisualStateRule _CorrigidoLojaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorrigidoLojaStateRule
        {
            get
            {
                return _CorrigidoLojaStateRule;
            }
            set
            {
                if (_CorrigidoLojaStateRule != value)
                {
                    _CorrigidoLojaStateRule = value;
            		RaisePropertyChanged("CorrigidoLojaStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for Data; the rule and the date are independent fields with separate
        /// notifications.
        /// </summary>
        private VisualStateRule _DataStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataStateRule
        {
            get
            {
                return _DataStateRule;
            }
            set
            {
                if (_DataStateRule != value)
                {
                    _DataStateRule = value;
            		RaisePropertyChanged("DataStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for DataHoraCritica, not serialized and not validated.
        /// </summary>
        private VisualStateRule _DataHoraCriticaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataHoraCriticaStateRule
        {
            get
            {
                return _DataHoraCriticaStateRule;
            }
            set
            {
                if (_DataHoraCriticaStateRule != value)
                {
                    _DataHoraCriticaStateRule = value;
            		RaisePropertyChanged("DataHoraCriticaStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for DataParaTransferencia; the same rule instance assigned twice raises one
        /// notification only.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
            		RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for Filial, kept outside both serializers.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
            		RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for the key column; changing it leaves GuidEtlCritica and
        /// TemporaryGuidEtlCritica untouched.
        /// </summary>
        private VisualStateRule _GuidEtlCriticaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule GuidEtlCriticaStateRule
        {
            get
            {
                return _GuidEtlCriticaStateRule;
            }
            set
            {
                if (_GuidEtlCriticaStateRule != value)
                {
                    _GuidEtlCriticaStateRule = value;
            		RaisePropertyChanged("GuidEtlCriticaStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for GuidVendaSat, held in memory only.
        /// </summary>
        private VisualStateRule _GuidVendaSatStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule GuidVendaSatStateRule
        {
            get
            {
                return _GuidVendaSatStateRule;
            }
            set
            {
                if (_GuidVendaSatStateRule != value)
                {
                    _GuidVendaSatStateRule = value;
            		RaisePropertyChanged("GuidVendaSatStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for IdDocumentoEcf; its setter follows the same store-then-notify order as
        /// the other rules.
        /// </summary>
        private VisualStateRule _IdDocumentoEcfStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdDocumentoEcfStateRule
        {
            get
            {
                return _IdDocumentoEcfStateRule;
            }
            set
            {
                if (_IdDocumentoEcfStateRule != value)
                {
                    _IdDocumentoEcfStateRule = value;
            		RaisePropertyChanged("IdDocumentoEcfStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for IdEtlTipo, separate from the short value it describes.
        /// </summary>
        private VisualStateRule _IdEtlTipoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return _IdEtlTipoStateRule;
            }
            set
            {
                if (_IdEtlTipoStateRule != value)
                {
                    _IdEtlTipoStateRule = value;
            		RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for Idprocesso, excluded from XML and data-contract output.
        /// </summary>
        private VisualStateRule _IdprocessoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdprocessoStateRule
        {
            get
            {
                return _IdprocessoStateRule;
            }
            set
            {
                if (_IdprocessoStateRule != value)
                {
                    _IdprocessoStateRule = value;
            		RaisePropertyChanged("IdprocessoStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for Idsubprocesso; replacing it raises IdsubprocessoStateRule, not
        /// Idsubprocesso.
        /// </summary>
        private VisualStateRule _IdsubprocessoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdsubprocessoStateRule
        {
            get
            {
                return _IdsubprocessoStateRule;
            }
            set
            {
                if (_IdsubprocessoStateRule != value)
                {
                    _IdsubprocessoStateRule = value;
            		RaisePropertyChanged("IdsubprocessoStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for LancamentoCaixa, not carried in serialization.
        /// </summary>
        private VisualStateRule _LancamentoCaixaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return _LancamentoCaixaStateRule;
            }
            set
            {
                if (_LancamentoCaixaStateRule != value)
                {
                    _LancamentoCaixaStateRule = value;
            		RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for the MotivoCritica edit box.
        /// </summary>
        private VisualStateRule _MotivoCriticaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MotivoCriticaStateRule
        {
            get
            {
                return _MotivoCriticaStateRule;
            }
            set
            {
                if (_MotivoCriticaStateRule != value)
                {
                    _MotivoCriticaStateRule = value;
            		RaisePropertyChanged("MotivoCriticaStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for NfNumero, notified through RaisePropertyChanged only on a real change.
        /// </summary>
        private VisualStateRule _NfNumeroStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
                return _NfNumeroStateRule;
            }
            set
            {
                if (_NfNumeroStateRule != value)
                {
                    _NfNumeroStateRule = value;
            		RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for Pedido, held outside both serializers.
        /// </summary>
        private VisualStateRule _PedidoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PedidoStateRule
        {
            get
            {
                return _PedidoStateRule;
            }
            set
            {
                if (_PedidoStateRule != value)
                {
                    _PedidoStateRule = value;
            		RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for RomaneioProduto; no validation runs when it is assigned.
        /// </summary>
        private VisualStateRule _RomaneioProdutoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return _RomaneioProdutoStateRule;
            }
            set
            {
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
            		RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for SerieNf, kept in memory alongside the value.
        /// </summary>
        private VisualStateRule _SerieNfStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfStateRule
        {
            get
            {
                return _SerieNfStateRule;
            }
            set
            {
                if (_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
            		RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for Terminal, excluded from both serializers.
        /// </summary>
        private VisualStateRule _TerminalStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
            		RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for TipoRomaneio, raised by its own property name when replaced.
        /// </summary>
        private VisualStateRule _TipoRomaneioStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoRomaneioStateRule
        {
            get
            {
                return _TipoRomaneioStateRule;
            }
            set
            {
                if (_TipoRomaneioStateRule != value)
                {
                    _TipoRomaneioStateRule = value;
            		RaisePropertyChanged("TipoRomaneioStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for the computed FiltroRep column, which itself has no column map.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
            		RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for the constant TabelaRep column, the last of the rule properties.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
            		RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #region Search Handling
        /// <summary>
        /// Static hook that may replace the caller's query through the ref parameter, so callers
        /// must keep using the reassigned searchDefinition. The noAssociations argument is not read
        /// here.
        /// </summary>
        public static void OnSearching(ref IQueryable<WLjEtlCriticasNegocios> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the object context from the query via GetPropertyValue. The as cast gives null
            // when the value is not an ExtendedPOS9502, and Context is only dereferenced inside
            // the repository branch below.
            ExtendedPOS9502 Context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            // The search list's entry named Exporting supplies the parameters read below.
            // FirstOrDefault yields null when no entry has that name, and the checks on sEntity
            // then leave the query as it came in.
            var sEntity = (from e in searchList where e.EntityName == "Exporting" select e).FirstOrDefault();
            // Initial value used only when the Exporting entry is absent; otherwise the out
            // argument below overwrites it.
            bool export = false;
            // Page size for the repository groups. With take 0, Take passes no groups and the join
            // returns no rows. With take 50 and 120 distinct FILTRO/TABELA pairs, 50 pairs are
            // kept and only rows whose FiltroRep and TabelaRep equal one of those pairs come back.
            int take = 0;
            if (!sEntity.IsNullOrEmpty())
            {
                // The bool results of these two calls are ignored, so export and take hold
                // whatever the out arguments receive, replacing the initial values.
                sEntity.GetExpressionValue<bool>("CARGA", out export);
                sEntity.GetExpressionValue<int>("PAGINACAO_TAKE", out take);
            }
            #region Aplicação do filtro de leitura do repositório
            // An export (CARGA true) skips the repository filter and returns every row the
            // incoming query already selects. The join's two key selectors build anonymous types
            // with the same property names and types in the same order, which is what makes their
            // keys compare equal; renaming FILTRO and TABELA in the second selector is needed for
            // that.
            if (!sEntity.IsNullOrEmpty() && !export)
            {
                DateTime dtHrLeituraRepositorio;
                // A missing DATA_HORA_CRIACAO falls back to DateTime.MinValue. Because the filter
                // keeps repository rows created at or before this moment, only rows stamped at
                // MinValue itself could then match.
                if (!sEntity.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO", out dtHrLeituraRepositorio))
                    dtHrLeituraRepositorio = DateTime.MinValue;

                string versao;
                // A missing VERSAO defaults to R5. The filter compares VERSAO with exact string
                // equality, so repository rows written under any other version label are ignored.
                if (!sEntity.GetExpressionValue<string>("VERSAO", out versao))
                    versao = "R5";

                // Repository rows for this table are grouped by FILTRO and TABELA, so
                // repeated log lines collapse into one, and then at most take groups are kept. The
                // join compares FILTRO and TABELA, the same as the grouping, so a record comes back
                // once even when its filter text appears under two ID_ETL_TIPO values. A record's FiltroRep
                // is "GUID_ETL_CRITICA=" followed by its GUID_ETL_CRITICA_FILTRO column, so the
                // log's FILTRO must use exactly that text to match. The result selector returns
                // entity0 so that the query keeps the WLjEtlCriticasNegocios element type that the
                // ref parameter requires.
                searchDefinition = searchDefinition.Join((from entityA0 in Context.LJ_ETL_REPOSITORIO
                                                          where entityA0.TABELA.Equals("LJ_ETL_CRITICAS_NEGOCIOS") && 

                                                                entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                                                entityA0.VERSAO.Equals(versao)
                                                          orderby entityA0.ID
                                                          select entityA0).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take),
                                                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
            }
            #endregion
        }
        #endregion
    }
}
