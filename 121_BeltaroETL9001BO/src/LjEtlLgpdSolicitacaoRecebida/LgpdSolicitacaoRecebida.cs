/*
 * Defines an entity that holds one received request row with ten data values, a temporary key and
 * ten visual state rules. Every data property setter follows the same order: skip if the value is
 * unchanged, validate the new value, raise the changing notification, store the value, then raise
 * the changed notification. CreateMetaDataMaps ties each data property to a column of the
 * POS9502.LGPD_SOLICITACAO_RECEBIDA entity set, and marks only IdLgpdSolicitacaoLoja as the key.
 * OnAfterAdd fills that key with a random non-negative number through the same setter. The
 * temporary key lazily copies the real key, and the state-rule properties only raise a plain
 * property-changed notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida
{
	/// <summary>
	/// This class represents an entity of type 'LgpdSolicitacaoRecebida'.
	/// </summary>
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[DataContract(IsReference = false, Name = "LgpdSolicitacaoRecebida")]
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LgpdSolicitacaoRecebida];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLgpdSolicitacaoLoja];ReadOnly[false];Entities[LGPD_SOLICITACAO_RECEBIDA:IdLgpdSolicitacaoLoja];SubQueryInfo[];EdmEntityName[LGPD_SOLICITACAO_RECEBIDA];EdmParentEntityName[];IsIQueryable[true]")]
	public class LgpdSolicitacaoRecebida : Entity
	{
		#region Attributes

		/// <summary>
		/// Backing fields for the ten data properties; within this class only the property setters
		/// write them, so validation and notifications always wrap a change made through the
		/// property.
		/// </summary>
		private string _CodigoFilial;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private System.Nullable<System.DateTime> _DataProcessamento;
		/// <summary>
		/// Non-nullable, so it holds DateTime.MinValue until set, unlike the two nullable date
		/// fields that start as null.
		/// </summary>
		private System.DateTime _DataSolicitacao;
		private string _Documento;
		/// <summary>
		/// Starts at 0 and is normally replaced by OnAfterAdd or by a value loaded from storage.
		/// </summary>
		private int _IdLgpdSolicitacaoLoja;
		private System.Nullable<int> _IdLgpdStatusProcessamento;
		private int _IdLgpdTipoDocumento;
		private string _MsgResultadoLoja;
		private string _TipoSolicitacao;
		/// <summary>
		/// Local copy of the key used as the temporary key; the getter fills it from
		/// _IdLgpdSolicitacaoLoja when the helper reports it as empty.
		/// </summary>
		private int _TemporaryIdLgpdSolicitacaoLoja;
		/// <summary>
		/// Per-field visual state rules, exposed through properties that are kept out of XML and
		/// data-contract serialization.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DataProcessamentoStateRule;
		private VisualStateRule _DataSolicitacaoStateRule;
		private VisualStateRule _DocumentoStateRule;
		private VisualStateRule _IdLgpdSolicitacaoLojaStateRule;
		private VisualStateRule _IdLgpdStatusProcessamentoStateRule;
		private VisualStateRule _IdLgpdTipoDocumentoStateRule;
		private VisualStateRule _MsgResultadoLojaStateRule;
		private VisualStateRule _TipoSolicitacaoStateRule;

		#endregion
		#region Public Properties  


		/// <summary>
		/// Gets or sets the value of the CodigoFilial property.
		/// </summary>
		/// <value>The value of the CodigoFilial property.</value>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// String != compares content, so assigning an equal string from another instance
				// causes no validation and no notifications; null to null is also treated as
				// unchanged.
				if (this._CodigoFilial != value)
				{
					// Validation runs against the incoming value before anything changes, so if
					// ValidateProperty throws, the field keeps its old value and neither
					// notification is raised.
					this.ValidateProperty("CodigoFilial", value);
					// Changing is raised while the field still holds the old value and Changed
					// after the store, so listeners can read the value before and after the
					// change.
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the DataParaTransferencia property.
		/// </summary>
		/// <value>The value of the DataParaTransferencia property.</value>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.DATA_PARA_TRANSFERENCIA")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats null and a date as different and two
				// nulls as equal, so setting null on an already null value raises nothing.
				if (this._DataParaTransferencia != value)
				{
					// A null value is passed to validation as well; no Required attribute is
					// declared for this property, unlike DataSolicitacao.
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the DataProcessamento property.
		/// </summary>
		/// <value>The value of the DataProcessamento property.</value>
		[DataMember(Name = "DataProcessamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Data Processamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DATA_PROCESSAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.DATA_PROCESSAMENTO")]
		public System.Nullable<System.DateTime> DataProcessamento
		{
			get
			{
				return this._DataProcessamento;
			}
			set
			{
				// Same nullable comparison as DataParaTransferencia: clearing an already empty
				// date does nothing, while clearing a set date runs the full validate-and-notify
				// sequence.
				if (this._DataProcessamento != value)
				{
					this.ValidateProperty("DataProcessamento", value);
					this.RaiseDataMemberChanging("DataProcessamento");
					this._DataProcessamento = value;
					this.RaiseDataMemberChanged("DataProcessamento");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the DataSolicitacao property.
		/// </summary>
		/// <value>The value of the DataSolicitacao property.</value>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "DataSolicitacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Data Solicitacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DATA_SOLICITACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.DATA_SOLICITACAO")]
		public System.DateTime DataSolicitacao
		{
			get
			{
				return this._DataSolicitacao;
			}
			set
			{
				// DateTime equality compares ticks only, not Kind, so assigning the same instant
				// marked Local instead of Unspecified counts as unchanged and is not stored.
				if (this._DataSolicitacao != value)
				{
					// The property is declared required, but a default DateTime.MinValue passes
					// the non-null check of a value type; any stricter rule lives in
					// ValidateProperty.
					this.ValidateProperty("DataSolicitacao", value);
					this.RaiseDataMemberChanging("DataSolicitacao");
					this._DataSolicitacao = value;
					this.RaiseDataMemberChanged("DataSolicitacao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the Documento property.
		/// </summary>
		/// <value>The value of the Documento property.</value>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Documento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Documento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(200)]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.DOCUMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.DOCUMENTO")]
		public string Documento
		{
			get
			{
				return this._Documento;
			}
			set
			{
				// Declared required with a maximum of 200 characters; both limits are enforced
				// only through the ValidateProperty call below, not by this comparison.
				if (this._Documento != value)
				{
					this.ValidateProperty("Documento", value);
					this.RaiseDataMemberChanging("Documento");
					this._Documento = value;
					this.RaiseDataMemberChanged("Documento");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the IdLgpdSolicitacaoLoja property.
		/// </summary>
		/// <value>The value of the IdLgpdSolicitacaoLoja property.</value>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "IdLgpdSolicitacaoLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Id Lgpd Solicitacao Loja", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA")]
		public int IdLgpdSolicitacaoLoja
		{
			get
			{
				return this._IdLgpdSolicitacaoLoja;
			}
			set
			{
				// This is the entity key; OnAfterAdd also sets it through this setter, so a
				// generated key passes through validation and raises both notifications like a
				// manual change.
				if (this._IdLgpdSolicitacaoLoja != value)
				{
					this.ValidateProperty("IdLgpdSolicitacaoLoja", value);
					this.RaiseDataMemberChanging("IdLgpdSolicitacaoLoja");
					// Changing the key here does not update _TemporaryIdLgpdSolicitacaoLoja once
					// that field already holds a non-empty value.
					this._IdLgpdSolicitacaoLoja = value;
					this.RaiseDataMemberChanged("IdLgpdSolicitacaoLoja");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the IdLgpdStatusProcessamento property.
		/// </summary>
		/// <value>The value of the IdLgpdStatusProcessamento property.</value>
		[DataMember(Name = "IdLgpdStatusProcessamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Id Lgpd Status Processamento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_STATUS_PROCESSAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_STATUS_PROCESSAMENTO")]
		public System.Nullable<int> IdLgpdStatusProcessamento
		{
			get
			{
				return this._IdLgpdStatusProcessamento;
			}
			set
			{
				// Nullable int comparison: null against 0 is unequal, so moving between null and 0
				// is a real change that raises notifications.
				if (this._IdLgpdStatusProcessamento != value)
				{
					this.ValidateProperty("IdLgpdStatusProcessamento", value);
					this.RaiseDataMemberChanging("IdLgpdStatusProcessamento");
					this._IdLgpdStatusProcessamento = value;
					this.RaiseDataMemberChanged("IdLgpdStatusProcessamento");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the IdLgpdTipoDocumento property.
		/// </summary>
		/// <value>The value of the IdLgpdTipoDocumento property.</value>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "IdLgpdTipoDocumento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Id Lgpd Tipo Documento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_TIPO_DOCUMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_TIPO_DOCUMENTO")]
		public int IdLgpdTipoDocumento
		{
			get
			{
				return this._IdLgpdTipoDocumento;
			}
			set
			{
				// A plain int, so it reads 0 until set and a new 0 assignment is ignored as
				// unchanged.
				if (this._IdLgpdTipoDocumento != value)
				{
					this.ValidateProperty("IdLgpdTipoDocumento", value);
					this.RaiseDataMemberChanging("IdLgpdTipoDocumento");
					this._IdLgpdTipoDocumento = value;
					this.RaiseDataMemberChanged("IdLgpdTipoDocumento");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the MsgResultadoLoja property.
		/// </summary>
		/// <value>The value of the MsgResultadoLoja property.</value>
		[DataMember(Name = "MsgResultadoLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Msg Resultado Loja", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.MSG_RESULTADO_LOJA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.MSG_RESULTADO_LOJA")]
		public string MsgResultadoLoja
		{
			get
			{
				return this._MsgResultadoLoja;
			}
			set
			{
				// No length attribute is declared here, so only ValidateProperty can reject a long
				// message.
				if (this._MsgResultadoLoja != value)
				{
					this.ValidateProperty("MsgResultadoLoja", value);
					this.RaiseDataMemberChanging("MsgResultadoLoja");
					this._MsgResultadoLoja = value;
					this.RaiseDataMemberChanged("MsgResultadoLoja");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the TipoSolicitacao property.
		/// </summary>
		/// <value>The value of the TipoSolicitacao property.</value>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "TipoSolicitacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Tipo Solicitacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(1)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_SOLICITACAO_RECEBIDA.TIPO_SOLICITACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LGPD_SOLICITACAO_RECEBIDA.TIPO_SOLICITACAO")]
		public string TipoSolicitacao
		{
			get
			{
				return this._TipoSolicitacao;
			}
			set
			{
				// The value is required and limited to one character by BeltaroStringLength(1).
				if (this._TipoSolicitacao != value)
				{
					this.ValidateProperty("TipoSolicitacao", value);
					this.RaiseDataMemberChanging("TipoSolicitacao");
					this._TipoSolicitacao = value;
					this.RaiseDataMemberChanged("TipoSolicitacao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the TemporaryIdLgpdSolicitacaoLoja property.
		/// </summary>
		/// <value>The value of the TemporaryIdLgpdSolicitacaoLoja property.</value>
		[EditableAttribute(true)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute]
		[Display(Name = "Id Lgpd Solicitacao Loja (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdLgpdSolicitacaoLoja
		{
			get
			{
				// The copy happens on read, not when the key changes: a temporary key left empty
				// always mirrors the current key, but once it holds a non-empty value, later key
				// changes are not picked up.
				if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdLgpdSolicitacaoLoja) == true))
				{
					this._TemporaryIdLgpdSolicitacaoLoja = this._IdLgpdSolicitacaoLoja;
				}
				return this._TemporaryIdLgpdSolicitacaoLoja;
			}
			set
			{
				// Unlike the data properties, this setter does no validation and raises no
				// notifications; it is serialized under the data-member name
				// EntityKeyLocalRelation.
				if (this._TemporaryIdLgpdSolicitacaoLoja != value)
				{
					this._TemporaryIdLgpdSolicitacaoLoja = value;
				}
			}
		}



		#endregion

		#region AddtionalCode

		/// <summary>
		/// Builds on the list from the base class: it finds or creates the entry for this entity
		/// set, appends one property-to-column map for each of the ten data properties, and returns
		/// the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
	       var maps = base.CreateMetaDataMaps();
	       // FirstOrDefault takes the first entry whose set name matches exactly, and yields null
	       // when the base list has none, which the branch below handles.
	       var currentEntityMap = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LGPD_SOLICITACAO_RECEBIDA").FirstOrDefault();
	       if(currentEntityMap == null)
            {
                // The new entry sets CheckExistence to false and binds the EDM type
                // LGPD_SOLICITACAO_RECEBIDA; it is added to the list so the caller receives it
                // with the rest.
                currentEntityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,                
	                EdmEntityType = typeof(Beltaro.POS9502.EDM.LGPD_SOLICITACAO_RECEBIDA),
	                QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA"	                
	            };
                maps.Add(currentEntityMap);
            }	       
	       // Each map pairs a property name (Source) with its column name (Target); all ten
	       // entries share the set name and relation property name.
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Documento", Target = "DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataSolicitacao", Target = "DATA_SOLICITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "TipoSolicitacao", Target = "TIPO_SOLICITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataProcessamento", Target = "DATA_PROCESSAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "MsgResultadoLoja", Target = "MSG_RESULTADO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "IdLgpdTipoDocumento", Target = "ID_LGPD_TIPO_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       // The only entry with IsKey true, matching the Key attribute on the property and the
	       // PrimaryKeys of the class attribute.
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "IdLgpdSolicitacaoLoja", Target = "ID_LGPD_SOLICITACAO_LOJA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});
	       currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "IdLgpdStatusProcessamento", Target = "ID_LGPD_STATUS_PROCESSAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_SOLICITACAO_RECEBIDA", RelationPropertyName = "LGPD_SOLICITACAO_RECEBIDA"});

	       // Returns the base list itself, now holding this entity's entry and the ten added
	       // property maps.
	       return maps;
	    }
	
		/// <summary>
		/// Replaces whatever key the entity had with a newly generated one, so any key set before
		/// this call is lost.
		/// </summary>
		public void OnAfterAdd()
        {
            // The key comes from the first four bytes of a fresh Guid read as an Int32, then made
            // non-negative by masking off the sign bit. The result is therefore between 0 and
            // int.MaxValue and in random order, not a running sequence. For example, bytes 0x10
            // 0x00 0x00 0x80 read little-endian as -2147483632, which becomes 16.
            this.IdLgpdSolicitacaoLoja = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

		/// <summary>
		/// Always returns null; excluded from XML and data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
			    return null;
			}
		}	       

		
        /// <summary>
        /// Has an empty body, so calling it has no effect on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

	/// <summary>
	/// The state-rule properties below skip validation and use RaisePropertyChanged instead of the
	/// RaiseDataMemberChanging and RaiseDataMemberChanged pair used by the data properties.
	/// </summary>
	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
	{
		get
		{
			return this._CodigoFilialStateRule;
		}
		set
		{
			// Setting the same rule again raises no notification; only a different value triggers
			// RaisePropertyChanged.
			if (this._CodigoFilialStateRule != value)
			{
				this._CodigoFilialStateRule = value;
				this.RaisePropertyChanged("CodigoFilialStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
	{
		get
		{
			return this._DataParaTransferenciaStateRule;
		}
		set
		{
			// Same pattern as CodigoFilialStateRule: store and notify only when the value differs.
			if (this._DataParaTransferenciaStateRule != value)
			{
				this._DataParaTransferenciaStateRule = value;
				this.RaisePropertyChanged("DataParaTransferenciaStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule DataProcessamentoStateRule
	{
		get
		{
			return this._DataProcessamentoStateRule;
		}
		set
		{
			if (this._DataProcessamentoStateRule != value)
			{
				this._DataProcessamentoStateRule = value;
				this.RaisePropertyChanged("DataProcessamentoStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule DataSolicitacaoStateRule
	{
		get
		{
			return this._DataSolicitacaoStateRule;
		}
		set
		{
			// The notification name adds the suffix StateRule to the field name, so it never
			// collides with the DataSolicitacao data-member notification.
			if (this._DataSolicitacaoStateRule != value)
			{
				this._DataSolicitacaoStateRule = value;
				this.RaisePropertyChanged("DataSolicitacaoStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule DocumentoStateRule
	{
		get
		{
			return this._DocumentoStateRule;
		}
		set
		{
			if (this._DocumentoStateRule != value)
			{
				this._DocumentoStateRule = value;
				this.RaisePropertyChanged("DocumentoStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule IdLgpdSolicitacaoLojaStateRule
	{
		get
		{
			return this._IdLgpdSolicitacaoLojaStateRule;
		}
		set
		{
			// This rule is for the key property; setting it has no effect on the key value or the
			// temporary key.
			if (this._IdLgpdSolicitacaoLojaStateRule != value)
			{
				this._IdLgpdSolicitacaoLojaStateRule = value;
				this.RaisePropertyChanged("IdLgpdSolicitacaoLojaStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule IdLgpdStatusProcessamentoStateRule
	{
		get
		{
			return this._IdLgpdStatusProcessamentoStateRule;
		}
		set
		{
			if (this._IdLgpdStatusProcessamentoStateRule != value)
			{
				this._IdLgpdStatusProcessamentoStateRule = value;
				this.RaisePropertyChanged("IdLgpdStatusProcessamentoStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule IdLgpdTipoDocumentoStateRule
	{
		get
		{
			return this._IdLgpdTipoDocumentoStateRule;
		}
		set
		{
			// As with the other rules, no validation runs, so any VisualStateRule, including null,
			// is accepted.
			if (this._IdLgpdTipoDocumentoStateRule != value)
			{
				this._IdLgpdTipoDocumentoStateRule = value;
				this.RaisePropertyChanged("IdLgpdTipoDocumentoStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule MsgResultadoLojaStateRule
	{
		get
		{
			return this._MsgResultadoLojaStateRule;
		}
		set
		{
			// A null assignment also counts as a change when the current rule is not null, and
			// raises the notification.
			if (this._MsgResultadoLojaStateRule != value)
			{
				this._MsgResultadoLojaStateRule = value;
				this.RaisePropertyChanged("MsgResultadoLojaStateRule");
			}
		}
	}

	[XmlIgnore]
	[IgnoreDataMember]
	public Beltaro.Tools.VisualStateRule TipoSolicitacaoStateRule
	{
		get
		{
			return this._TipoSolicitacaoStateRule;
		}
		set
		{
			// The last of the ten rules; each matches one data property by name, and the temporary
			// key has none.
			if (this._TipoSolicitacaoStateRule != value)
			{
				this._TipoSolicitacaoStateRule = value;
				this.RaisePropertyChanged("TipoSolicitacaoStateRule");
			}
		}
	}

        #endregion
	}
}
