/*
 * Carries one row of a change-history log table: a date-time, a detail text, a numeric key, a log
 * text, an operation and a user. Each data property's setter does nothing when the value is
 * unchanged; otherwise it validates, raises a changing notification, stores the value and raises a
 * changed notification. CreateMetaDataMaps ties every property to its column in the MID6601 EDM
 * entity set and marks only the identifier as key. OnAfterAdd gives a new entry its identifier,
 * and the temporary key copies that identifier the first time it is read while empty. Six
 * VisualStateRule properties, excluded from both serializers, hold per-field display state.
 */
namespace Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.MID6601.EDM;

	[BeltaroPublicationViewAttribute(PrimaryKeys="MID_LOG_HISTORICO_ALTERACAO.ID_LOG_HISTORICO_ALTERACAO", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
	[Serializable()]
	[DataContract(IsReference=false, Name="MidLogHistoricoAlteracao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidLogHistoricoAlteracao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdLogHistoricoAlteracao];ReadOnly[false];Entities[MID_LOG_HISTORICO_ALTERACAO:IdLogHistoricoAlteracao];SubQueryInfo[];EdmEntityName[MID_LOG_HISTORICO_ALTERACAO];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidLogHistoricoAlteracao : Entity
	{
		private System.DateTime _DataHora;

		private string _Detalhe;

		private int _IdLogHistoricoAlteracao;

		private string _Log;

		private string _Operacao;

		private string _Usuario;

		/// <summary>
		/// Backing store for TemporaryIdLogHistoricoAlteracao; its getter fills it from
		/// _IdLogHistoricoAlteracao when empty, so the two can differ once the identifier changes
		/// after that first read.
		/// </summary>
		private int _TemporaryIdLogHistoricoAlteracao;

		/// <summary>
		/// Backing stores for the StateRule properties near the end of the class; they are set only
		/// through those properties and never through the data-member notification path.
		/// </summary>
		private VisualStateRule _DataHoraStateRule;

		private VisualStateRule _DetalheStateRule;

		private VisualStateRule _IdLogHistoricoAlteracaoStateRule;

		private VisualStateRule _LogStateRule;

		private VisualStateRule _OperacaoStateRule;

		private VisualStateRule _UsuarioStateRule;

		/// <summary>
		/// Required date-time shown as dd/MM/yyyy HH:mm:ss; it is the only property whose
		/// FunctionalPoint gives OrderBySequence 0 with Descending orientation, while every other
		/// property uses -1 and Ascending.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Descending];OrderBySequence[0];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_HISTORICO_ALTERACAO.DATA_HORA]")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Data Hora", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG_HISTORICO_ALTERACAO.DATA_HORA")]
		[DataMember(IsRequired=true, Name="DataHora", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public System.DateTime DataHora
		{
			get
			{
				return this._DataHora;
			}
			set
			{
				// DateTime equality compares ticks, so assigning an identical instant raises
				// nothing. Validation and the changing notification run while the old value is
				// still stored, and the changed notification follows the store; the other data
				// setters keep this same order.
				if ((_DataHora != value))
				{
					ValidateProperty("DataHora", value);
					RaiseDataMemberChanging("DataHora");
					this._DataHora = value;
					RaiseDataMemberChanged("DataHora");
				}
			}
		}

		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_HISTORICO_ALTERACAO.DETALHE]")]
		[Display(Name="Detalhe", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG_HISTORICO_ALTERACAO.DETALHE")]
		[DataMember(Name="Detalhe", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public string Detalhe
		{
			get
			{
				return this._Detalhe;
			}
			set
			{
				// String != compares text, so assigning equal text, or null over null, skips
				// validation and both notifications; Detalhe carries no length attribute and is
				// marked nullable.
				if ((_Detalhe != value))
				{
					ValidateProperty("Detalhe", value);
					RaiseDataMemberChanging("Detalhe");
					this._Detalhe = value;
					RaiseDataMemberChanged("Detalhe");
				}
			}
		}

		/// <summary>
		/// Sole key of the entity, also required and flagged as automatically sequenced; new
		/// entries get their value from OnAfterAdd, and CreateMetaDataMaps maps it as the only key
		/// column.
		/// </summary>
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_HISTORICO_ALTERACAO.ID_LOG_HISTORICO_ALTERACAO]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG_HISTORICO_ALTERACAO.ID_LOG_HISTORICO_ALTERACAO")]
		[Display(Name="Id Log", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="IdLogHistoricoAlteracao", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public int IdLogHistoricoAlteracao
		{
			get
			{
				return this._IdLogHistoricoAlteracao;
			}
			set
			{
				if ((_IdLogHistoricoAlteracao != value))
				{
					ValidateProperty("IdLogHistoricoAlteracao", value);
					RaiseDataMemberChanging("IdLogHistoricoAlteracao");
					this._IdLogHistoricoAlteracao = value;
					RaiseDataMemberChanged("IdLogHistoricoAlteracao");
				}
			}
		}

		/// <summary>
		/// Limited to 50 characters by BeltaroStringLength, matching the 50 given as Precision.
		/// </summary>
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_HISTORICO_ALTERACAO.LOG]")]
		[Display(Name="Log", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG_HISTORICO_ALTERACAO.LOG")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name="Log", EmitDefaultValue=true)]
		[BeltaroStringLength(50)]
		[Editable(true)]
		public string Log
		{
			get
			{
				return this._Log;
			}
			set
			{
				if ((_Log != value))
				{
					ValidateProperty("Log", value);
					RaiseDataMemberChanging("Log");
					this._Log = value;
					RaiseDataMemberChanged("Log");
				}
			}
		}

		/// <summary>
		/// Optional text capped at 100 characters by BeltaroStringLength, matching its Precision of
		/// 100; the limit is checked through the ValidateProperty call in the setter.
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_HISTORICO_ALTERACAO.OPERACAO]")]
		[DataMember(Name="Operacao", EmitDefaultValue=true)]
		[Display(Name="Operação", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG_HISTORICO_ALTERACAO.OPERACAO")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(100)]
		[Editable(true)]
		public string Operacao
		{
			get
			{
				return this._Operacao;
			}
			set
			{
				if ((_Operacao != value))
				{
					ValidateProperty("Operacao", value);
					RaiseDataMemberChanging("Operacao");
					this._Operacao = value;
					RaiseDataMemberChanged("Operacao");
				}
			}
		}

		/// <summary>
		/// Optional text capped at 100 characters, matching its Precision of 100; like Operacao, it
		/// is not required.
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG_HISTORICO_ALTERACAO.USUARIO]")]
		[BeltaroStringLength(100)]
		[Display(Name="Usuário", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG_HISTORICO_ALTERACAO.USUARIO")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[DataMember(Name="Usuario", EmitDefaultValue=true)]
		[Editable(true)]
		public string Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{
				if ((_Usuario != value))
				{
					ValidateProperty("Usuario", value);
					RaiseDataMemberChanging("Usuario");
					this._Usuario = value;
					RaiseDataMemberChanged("Usuario");
				}
			}
		}

		[Display(Name="Id Log (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		public int TemporaryIdLogHistoricoAlteracao
		{
			get
			{
				// When the stored temporary key counts as empty under IsNullOrEmpty, it copies the
				// current identifier. Example: with an identifier of 42 and an empty temporary
				// key, the first read stores and returns 42.
				if (_TemporaryIdLogHistoricoAlteracao.IsNullOrEmpty())
				{
					this._TemporaryIdLogHistoricoAlteracao = _IdLogHistoricoAlteracao;
				}
				return this._TemporaryIdLogHistoricoAlteracao;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises any
				// notification.
				if ((_TemporaryIdLogHistoricoAlteracao != value))
				{
					this._TemporaryIdLogHistoricoAlteracao = value;
				}
			}
		}

		/// <summary>
		/// Builds the property-to-column mapping by extending the list from the base class. It
		/// reuses the entry for entity set MID6601.MID_LOG_HISTORICO_ALTERACAO, or appends a new
		/// one, then adds six maps whose Source is a property name and Target the column name.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData metaData;
			System.Collections.Generic.List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			// Only the first entry whose QualifiedEntitySetName matches is used; any later matches
			// are left as they are.
			metaData = System.Linq.Enumerable.FirstOrDefault(
									System.Linq.Enumerable.Where(maps, (EdmEntityMetaData e) => (e.QualifiedEntitySetName == "MID6601.MID_LOG_HISTORICO_ALTERACAO")));
			if ((metaData == null))
			{
				// The new entry points at the EDM type MID_LOG_HISTORICO_ALTERACAO with
				// CheckExistence turned off.
				metaData = new EdmEntityMetaData {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO),
					QualifiedEntitySetName = "MID6601.MID_LOG_HISTORICO_ALTERACAO"};
				maps.Add(metaData);
			}
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap{
				Source = "Log",
				Target = "LOG",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName= "MID6601.MID_LOG_HISTORICO_ALTERACAO",
				RelationPropertyName= "MID_LOG_HISTORICO_ALTERACAO"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap{
				Source = "Detalhe",
				Target = "DETALHE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName= "MID6601.MID_LOG_HISTORICO_ALTERACAO",
				RelationPropertyName= "MID_LOG_HISTORICO_ALTERACAO"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap{
				Source = "Usuario",
				Target = "USUARIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName= "MID6601.MID_LOG_HISTORICO_ALTERACAO",
				RelationPropertyName= "MID_LOG_HISTORICO_ALTERACAO"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap{
				Source = "Operacao",
				Target = "OPERACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName= "MID6601.MID_LOG_HISTORICO_ALTERACAO",
				RelationPropertyName= "MID_LOG_HISTORICO_ALTERACAO"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap{
				Source = "DataHora",
				Target = "DATA_HORA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName= "MID6601.MID_LOG_HISTORICO_ALTERACAO",
				RelationPropertyName= "MID_LOG_HISTORICO_ALTERACAO"});
			// The only map with IsKey true, pairing IdLogHistoricoAlteracao with
			// ID_LOG_HISTORICO_ALTERACAO; TargetKeyName is set only here.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap{
				Source = "IdLogHistoricoAlteracao",
				Target = "ID_LOG_HISTORICO_ALTERACAO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName= "MID6601.MID_LOG_HISTORICO_ALTERACAO",
				RelationPropertyName= "MID_LOG_HISTORICO_ALTERACAO"});
			return maps;
		}

		/// <summary>
		/// Gives a newly added entry its identifier client-side: 4 bytes of a new Guid read as an
		/// Int32, then made non-negative by masking off the sign bit. For example, bytes that read
		/// as -1 become int.MaxValue. The Key attribute and the key column map both point at this
		/// property.
		/// </summary>
		public void OnAfterAdd()
		{
			// Assigning through the property rather than the field runs validation and both change
			// notifications for the new identifier.
			IdLogHistoricoAlteracao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null; IgnoreDataMember and XmlIgnore keep it out of both
			// serializations.
			get
			{
				return null;
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataHoraStateRule
		{
			get
			{
				return _DataHoraStateRule;
			}
			set
			{
				// Reassigning the same rule raises nothing. A different rule raises
				// PropertyChanged, not the data-member notifications, and skips ValidateProperty;
				// the other five StateRule properties work the same way.
				if ((_DataHoraStateRule != value))
				{
					_DataHoraStateRule = value;
					RaisePropertyChanged("DataHoraStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DetalheStateRule
		{
			get
			{
				return _DetalheStateRule;
			}
			set
			{
				if ((_DetalheStateRule != value))
				{
					_DetalheStateRule = value;
					RaisePropertyChanged("DetalheStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdLogHistoricoAlteracaoStateRule
		{
			get
			{
				return _IdLogHistoricoAlteracaoStateRule;
			}
			set
			{
				if ((_IdLogHistoricoAlteracaoStateRule != value))
				{
					_IdLogHistoricoAlteracaoStateRule = value;
					RaisePropertyChanged("IdLogHistoricoAlteracaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LogStateRule
		{
			get
			{
				return _LogStateRule;
			}
			set
			{
				if ((_LogStateRule != value))
				{
					_LogStateRule = value;
					RaisePropertyChanged("LogStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule OperacaoStateRule
		{
			get
			{
				return _OperacaoStateRule;
			}
			set
			{
				if ((_OperacaoStateRule != value))
				{
					_OperacaoStateRule = value;
					RaisePropertyChanged("OperacaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UsuarioStateRule
		{
			get
			{
				return _UsuarioStateRule;
			}
			set
			{
				if ((_UsuarioStateRule != value))
				{
					_UsuarioStateRule = value;
					RaisePropertyChanged("UsuarioStateRule");
				}
			}
		}
	}
	
}
