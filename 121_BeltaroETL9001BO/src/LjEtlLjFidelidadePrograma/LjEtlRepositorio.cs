/*
 * Defines a serializable data entity for the POS9531 table LJ_ETL_REPOSITORIO, with eight
 * persisted properties mapped one-to-one onto its columns. Every data property setter follows the
 * same steps: it ignores equal values, calls ValidateProperty, raises the changing event, stores
 * the value and raises the changed event. CreateMetaDataMaps extends the base class's metadata
 * list with this entity's property-to-column pairs, creating the entity-set entry if the base did
 * not supply one. OnAfterAdd gives a new instance a random non-negative Id through the normal Id
 * setter. A separate set of VisualStateRule properties holds per-field UI state, kept out of
 * serialization and announced with plain property-changed notifications.
 */
using System;
using System.Collections.Generic; 
using System.ComponentModel.DataAnnotations;
using System.Linq; 
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma

{

	/// <summary>
	/// Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjEtlRepositorio
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlRepositorio];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_REPOSITORIO];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJ_ETL_REPOSITORIO.ID", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[DataContract(IsReference=false, Name = "LjEtlRepositorio")]
	public class LjEtlRepositorio: Entity
	{

		/// <summary>
		/// Nullable and limited to 6 characters by BeltaroStringLength. Unlike the other text
		/// columns, it is not marked required.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.CODIGO_FILIAL]
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.CODIGO_FILIAL]")]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.CODIGO_FILIAL")]
		[BeltaroStringLength(6)]
		[DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string CodigoFilial
		{
			get
			{
				// Returns the stored value without validation, so a value loaded or set earlier is
				// returned as is, null included.
				return _CodigoFilial;
			}
			set
			{
				// String != compares text by value, so assigning an equal string, or null over
				// null, skips validation and raises no events.
				if (_CodigoFilial!=value)
				{
					// Validation runs before any notification or assignment; if it throws, the
					// field keeps its old value and neither change event is raised.
					ValidateProperty("CodigoFilial", value);
					// Changing is raised while the field still holds the old value and Changed
					// only after the new one is stored, so listeners see both states in that
					// order.
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial=value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		/// <summary>
		/// A new instance holds default(DateTime), which is DateTime.MinValue, until a value is
		/// set; being a value type, this property can never be null despite its required marking.
		/// </summary>
		private DateTime _DataHoraCriacao;
		/// <summary>
		/// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO]
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO]")]
		[Editable(true)]
		[Display(Name="Data Hora Criacao", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="DataHoraCriacao", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public DateTime DataHoraCriacao
		{
			get
			{
				return _DataHoraCriacao;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind, so setting the same instant
				// with a different Kind raises no events and leaves the stored Kind unchanged.
				if (_DataHoraCriacao!=value)
				{
					// Validated with the boxed DateTime before the field changes, following the
					// same order as the other data properties.
					ValidateProperty("DataHoraCriacao", value);
					this.RaiseDataMemberChanging("DataHoraCriacao");
					_DataHoraCriacao=value;
					this.RaiseDataMemberChanged("DataHoraCriacao");
				}
			}
		}
		/// <summary>
		/// Required and capped at 500 characters by its attributes, yet a new instance still starts
		/// with null here until a value is assigned.
		/// </summary>
		private string _Filtro;
		/// <summary>
		/// Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.FILTRO]
		/// </summary>
		[FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.FILTRO]")]
		[Editable(true)]
		[Display(Name="Filtro", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.FILTRO")]
		[BeltaroStringLength(500)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="Filtro", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string Filtro
		{
			get
			{
				return _Filtro;
			}
			set
			{
				if (_Filtro!=value)
				{
					// The length limit and required rule are checked here through
					// ValidateProperty, not in this setter, so an over-long or null value is
					// handled by whatever that call does.
					ValidateProperty("Filtro", value);
					this.RaiseDataMemberChanging("Filtro");
					_Filtro=value;
					this.RaiseDataMemberChanged("Filtro");
				}
			}
		}
		/// <summary>
		/// Holds the entity key and starts at 0 on a new instance until OnAfterAdd or a caller
		/// assigns it.
		/// </summary>
		private long _Id;
		/// <summary>
		/// Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.ID]
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.ID]")]
		[Key]
		[Editable(true)]
		[Display(Name="Id", Description="", Order=4, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.ID")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="Id", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public long Id
		{
			get
			{
				return _Id;
			}
			set
			{
				if (_Id!=value)
				{
					// OnAfterAdd assigns through this setter too, so a generated key passes the
					// same validation and events as a manual one. Example: if the first eight Guid
					// bytes read as -1 (all bits set), masking with long.MaxValue gives
					// 9223372036854775807; bytes reading as long.MinValue give 0, the same as the
					// unset default.
					ValidateProperty("Id", value);
					this.RaiseDataMemberChanging("Id");
					_Id=value;
					this.RaiseDataMemberChanged("Id");
				}
			}
		}
		/// <summary>
		/// Stored as short, so values are limited to -32768 through 32767; a wider number must be
		/// narrowed by the caller before it reaches this setter.
		/// </summary>
		private short _IdEtlTipo;
		/// <summary>
		/// Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.ID_ETL_TIPO]
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.ID_ETL_TIPO]")]
		[Editable(true)]
		[Display(Name="Id Etl Tipo", Description="", Order=5, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.ID_ETL_TIPO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="IdEtlTipo", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public short IdEtlTipo
		{
			get
			{
				return _IdEtlTipo;
			}
			set
			{
				if (_IdEtlTipo!=value)
				{
					ValidateProperty("IdEtlTipo", value);
					this.RaiseDataMemberChanging("IdEtlTipo");
					_IdEtlTipo=value;
					this.RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}
		/// <summary>
		/// Starts as false on a new instance; as a bool it always has a value, so its required
		/// marking cannot fail on null.
		/// </summary>
		private bool _IndicaExclusao;
		/// <summary>
		/// Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO]
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO]")]
		[Editable(true)]
		[Display(Name="Indica Exclusao", Description="", Order=6, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="IndicaExclusao", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public bool IndicaExclusao
		{
			get
			{
				return _IndicaExclusao;
			}
			set
			{
				if (_IndicaExclusao!=value)
				{
					ValidateProperty("IndicaExclusao", value);
					this.RaiseDataMemberChanging("IndicaExclusao");
					_IndicaExclusao=value;
					this.RaiseDataMemberChanged("IndicaExclusao");
				}
			}
		}
		/// <summary>
		/// Required and capped at 50 characters by its attributes; like Filtro, it starts as null
		/// until assigned.
		/// </summary>
		private string _Tabela;
		/// <summary>
		/// Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.TABELA]
		/// </summary>
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.TABELA]")]
		[Editable(true)]
		[Display(Name="Tabela", Description="", Order=7, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.TABELA")]
		[BeltaroStringLength(50)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string Tabela
		{
			get
			{
				return _Tabela;
			}
			set
			{
				// Ordinal value comparison, so a change in letter case alone still counts as a new
				// value and raises both events.
				if (_Tabela!=value)
				{
					ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					_Tabela=value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}
		/// <summary>
		/// Nullable and not required: unlike the other strings, its DataMember attribute omits
		/// IsRequired, so serialized data may leave it out.
		/// </summary>
		private string _Versao;
		/// <summary>
		/// Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.VERSAO]
		/// </summary>
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.VERSAO]")]
		[Editable(true)]
		[Display(Name="Versao", Description="", Order=8, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.VERSAO")]
		[BeltaroStringLength(50)]
		[DataMember(Name="Versao", EmitDefaultValue=true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string Versao
		{
			get
			{
				return _Versao;
			}
			set
			{
				if (_Versao!=value)
				{
					// Null passes through here as an ordinary value; only the 50-character limit
					// applies through its attributes.
					ValidateProperty("Versao", value);
					this.RaiseDataMemberChanging("Versao");
					_Versao=value;
					this.RaiseDataMemberChanged("Versao");
				}
			}
		}

		/// <summary>
		/// Creates an object graph to be used by the extension methods of Beltaro.Data.ExpressionContext
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the maps the base class builds and adds this entity's own column
			// mappings to them, so base entries are kept.
			var ret=base.CreateMetaDataMaps();
			// Matches the entry by its exact qualified set name; FirstOrDefault yields null when
			// the base list has none.
			var parentMap=ret.Where(e => e.QualifiedEntitySetName == "POS9531.LJ_ETL_REPOSITORIO").FirstOrDefault();
			if (parentMap==null)
			{
				// Created only when missing, so an entry supplied by the base is reused and its
				// property list is extended, not replaced.
				parentMap= new EdmEntityMetaData()
				{
					CheckExistence=false,
					EdmEntityType=typeof(Beltaro.POS9531.EDM.LJ_ETL_REPOSITORIO),
					QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO"
				};
				// Added to the returned list before its property maps are filled, so the mappings
				// below reach callers through ret.
				ret.Add(parentMap);
			}
			// Id is the only mapping with IsKey set, which matches the [Key] attribute and the
			// PrimaryKeys in BeltaroPublicationView. If the key column changes, all three must
			// change together.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="Id",
				Target="ID",
				TargetKeyName="",
				IsKey=true,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			// Each mapping pairs a property name (Source) with its column name (Target) as plain
			// strings; renaming a property or a column requires changing the matching string here,
			// since nothing ties them together at compile time.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="Filtro",
				Target="FILTRO",
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="Tabela",
				Target="TABELA",
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="Versao",
				Target="VERSAO",
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			// The column is a short-typed number on this side; the mapping itself holds only
			// names, not types.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="IdEtlTipo",
				Target="ID_ETL_TIPO",
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			// The one nullable string column mapped as an ordinary non-key, non-foreign-key
			// column, like the others.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="CodigoFilial",
				Target="CODIGO_FILIAL",
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="IndicaExclusao",
				Target="INDICA_EXCLUSAO",
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			// The last of eight mappings, one for each data property of the class, with Id as the
			// only key.
			parentMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source="DataHoraCriacao",
				Target="DATA_HORA_CRIACAO",
				IsKey=false,
				IsFK=false,
				QualifiedEntitySetName="POS9531.LJ_ETL_REPOSITORIO",
				RelationPropertyName="LJ_ETL_REPOSITORIO"
			});
			// Returns the whole list, base entries included, with this entity's entry carrying the
			// eight mappings added above.
			return ret;

		}
		/// <summary>
		/// Method that fires immediately after the creation of a new entity
		/// </summary>
		public void OnAfterAdd()
		{
			// Builds a random key from the first eight bytes of a new Guid, made non-negative by
			// masking off the sign bit. Ids are therefore random and not sequential, so their order says nothing
			// about when records were added.
			Id=BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
		}
		/// <summary>
		/// Method that fires immediately before an entity is deleted
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Hacking that allows a generated class to access de ProcessDirtyEntity method
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl 
		{ 
			get
			{
				// Always null and there is no setter, so code that reads BusinessControl from this
				// entity must handle a null value.
				return null; 
			}	
		}



		/// <summary>
		/// Holds per-field UI state rather than column data; none of these rule fields is mapped in
		/// CreateMetaDataMaps.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		/// <summary>
		/// VisualStateRule of property CodigoFilial
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set
			{
				// Compared with !=, so assigning the same rule again raises nothing.
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					// Uses RaisePropertyChanged rather than the RaiseDataMemberChanging and
					// RaiseDataMemberChanged pair, and skips ValidateProperty, unlike the data
					// properties above.
					RaisePropertyChanged("CodigoFilialStateRule");	
				}
			}
		}


		/// <summary>
		/// Excluded from XML and data-contract serialization by its attributes, so a deserialized
		/// entity starts with this rule unset.
		/// </summary>
		private VisualStateRule _DataHoraCriacaoStateRule;
		/// <summary>
		/// VisualStateRule of property DataHoraCriacao
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataHoraCriacaoStateRule
		{
			get { return _DataHoraCriacaoStateRule; }
			set
			{
				if (_DataHoraCriacaoStateRule != value)
				{
					_DataHoraCriacaoStateRule = value;
					// Reports the rule property's own name, not DataHoraCriacao, so listeners on
					// the data property are not notified by this change.
					RaisePropertyChanged("DataHoraCriacaoStateRule");	
				}
			}
		}


		/// <summary>
		/// Like the other rules, it starts as null and stays so until a caller assigns one.
		/// </summary>
		private VisualStateRule _FiltroStateRule;
		/// <summary>
		/// VisualStateRule of property Filtro
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroStateRule
		{
			get { return _FiltroStateRule; }
			set
			{
				if (_FiltroStateRule != value)
				{
					_FiltroStateRule = value;
					// Same notification-only pattern as the other rule setters: no validation, no
					// data-member events.
					RaisePropertyChanged("FiltroStateRule");	
				}
			}
		}


		/// <summary>
		/// The key property has its own rule object even though its value normally comes from
		/// OnAfterAdd.
		/// </summary>
		private VisualStateRule _IdStateRule;
		/// <summary>
		/// VisualStateRule of property Id
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdStateRule
		{
			get { return _IdStateRule; }
			set
			{
				if (_IdStateRule != value)
				{
					_IdStateRule = value;
					// Reports IdStateRule, so a listener must watch this name separately from Id.
					RaisePropertyChanged("IdStateRule");	
				}
			}
		}


		/// <summary>
		/// Not serialized, so any rule set here must be set again after the entity is deserialized.
		/// </summary>
		private VisualStateRule _IdEtlTipoStateRule;
		/// <summary>
		/// VisualStateRule of property IdEtlTipo
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdEtlTipoStateRule
		{
			get { return _IdEtlTipoStateRule; }
			set
			{
				if (_IdEtlTipoStateRule != value)
				{
					_IdEtlTipoStateRule = value;
					// Fires only when a different rule is assigned; setting null over null raises
					// nothing.
					RaisePropertyChanged("IdEtlTipoStateRule");	
				}
			}
		}


		/// <summary>
		/// Rule for the boolean flag; it is kept separate from the flag's value and from its
		/// validation.
		/// </summary>
		private VisualStateRule _IndicaExclusaoStateRule;
		/// <summary>
		/// VisualStateRule of property IndicaExclusao
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaExclusaoStateRule
		{
			get { return _IndicaExclusaoStateRule; }
			set
			{
				if (_IndicaExclusaoStateRule != value)
				{
					_IndicaExclusaoStateRule = value;
					// Notification only: the IndicaExclusao value itself is untouched by this
					// setter.
					RaisePropertyChanged("IndicaExclusaoStateRule");	
				}
			}
		}


		/// <summary>
		/// Rule for the 50-character Tabela column; nothing here enforces or knows that limit.
		/// </summary>
		private VisualStateRule _TabelaStateRule;
		/// <summary>
		/// VisualStateRule of property Tabela
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaStateRule
		{
			get { return _TabelaStateRule; }
			set
			{
				if (_TabelaStateRule != value)
				{
					_TabelaStateRule = value;
					// Reports TabelaStateRule by name; a typo in this string would notify a
					// property that does not exist.
					RaisePropertyChanged("TabelaStateRule");	
				}
			}
		}


		/// <summary>
		/// Rule for the nullable Versao column, the last data property in this class.
		/// </summary>
		private VisualStateRule _VersaoStateRule;
		/// <summary>
		/// VisualStateRule of property Versao
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule VersaoStateRule
		{
			get { return _VersaoStateRule; }
			set
			{
				if (_VersaoStateRule != value)
				{
					_VersaoStateRule = value;
					// Like every rule setter here, it announces the change by the rule's own
					// property name and leaves the data fields unchanged.
					RaisePropertyChanged("VersaoStateRule");	
				}
			}
		}

	}


}
