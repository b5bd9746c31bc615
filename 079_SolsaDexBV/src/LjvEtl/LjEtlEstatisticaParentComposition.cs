/*
 * Holds one statistics row keyed by CodigoFilial, DataEstatistica and IdEtlTipo, flattened
 * together with columns whose EdmKey points at the parent LJ_LX_ETL_TIPO row, as a data-bound
 * entity. Every setter does nothing when the value is unchanged; otherwise it calls
 * ValidateProperty, raises RaiseDataMemberChanging, stores the value and raises
 * RaiseDataMemberChanged, in that order. The class attribute describes the row as a subquery on
 * LJ_ETL_ESTATISTICA_LISTA under a parent alias, with LJ_LX_ETL_TIPO as parent entity.
 * CreateMetaDataMaps extends the base metadata with mappings for the statistics table's own
 * columns only, so the parent-type properties are carried but get no mapping from this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace SolsaDex.BV.LjvEtl
{
	/// <summary>
	/// Classe correspondente ao grid de LjEtlEstatistica
	/// </summary>
	[Serializable, DataContract(IsReference=false, Name="LjEtlEstatistica"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJ_ETL_ESTATISTICA_LISTA as #Alias#];EdmEntityName[LJ_ETL_ESTATISTICA];EntityRelations[LJ_LX_ETL_TIPO(LJ_LX_ETL_TIPO)];EdmParentEntityName[LJ_LX_ETL_TIPO];IsIQueryable[true]")]
	public class LjEtlEstatisticaParentComposition : Entity
	{
		/// <summary>
		/// Backing field for the first of the three key columns, with _DataEstatistica and
		/// _IdEtlTipo; CreateMetaDataMaps maps CODIGO_FILIAL with IsKey true, and the attribute
		/// limits it to 20 characters.
		/// </summary>
		private String _CodigoFilial;

		/// <summary>
		/// CodigoFilial
		/// </summary>
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), Key, BeltaroStringLength(20), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ESTATISTICA.CODIGO_FILIAL"), FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.CODIGO_FILIAL];IsMeasure[false]")]
		public String CodigoFilial
		{
			get
			{
				// Whenever ObjectExtension.IsNullOrEmpty returns true, the getter writes
				// String.Empty straight into the field, bypassing the setter, so this
				// normalisation runs no validation and raises no change notifications.
				if (ObjectExtension.IsNullOrEmpty<String>(_CodigoFilial))
					_CodigoFilial = String.Empty;
				return _CodigoFilial;
			}
			set
			{
				// String != compares contents, so assigning "01" over an existing "01" leaves the
				// field alone and fires nothing; assigning null over String.Empty does go through,
				// because the two are different values here, and the next read turns it back into
				// String.Empty.
				if (_CodigoFilial != value)
				{
					// Validation runs before any notification and before the store; if it throws,
					// the field keeps its old value and neither event is raised.
					ValidateProperty("CodigoFilial", value);
					
					// Changing is raised while the field still holds the old value and Changed
					// only after the store, so listeners can read the before and after values;
					// moving the assignment outside this pair would show them the wrong one.
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Second key column; as a non-nullable DateTime it holds DateTime.MinValue until assigned,
		/// and CreateMetaDataMaps maps DATA_ESTATISTICA with IsKey true.
		/// </summary>
		private DateTime _DataEstatistica;

		/// <summary>
		/// DataEstatistica
		/// </summary>
		[DataMember(IsRequired=true, Name="DataEstatistica", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Data Estatistica", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Key, BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ESTATISTICA.DATA_ESTATISTICA"), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_ESTATISTICA];IsMeasure[false]")]
		public DateTime DataEstatistica
		{
			get
			{
				return _DataEstatistica;
			}
			set
			{
				// DateTime comparison includes the time of day, so 10:00 and 10:01 on the same
				// date count as a change and go through validation and both notifications.
				if (_DataEstatistica != value)
				{
					ValidateProperty("DataEstatistica", value);
					
					RaiseDataMemberChanging("DataEstatistica");
					_DataEstatistica = value;
					RaiseDataMemberChanged("DataEstatistica");
				}
			}
		}

		/// <summary>
		/// Optional timestamp of the statistics row; unlike the key columns its DataMember sets no
		/// IsRequired, and IsNull[true] in the attribute matches the nullable type.
		/// </summary>
		private DateTime? _DataHoraUltimoProcesso;

		/// <summary>
		/// DataHoraUltimoProcesso
		/// </summary>
		[DataMember(Name="DataHoraUltimoProcesso", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Data Hora Ultimo Processo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO"), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO];IsMeasure[false]")]
		public DateTime? DataHoraUltimoProcesso
		{
			get
			{
				return _DataHoraUltimoProcesso;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any date as different,
				// so clearing a set value or filling an empty one always validates and notifies,
				// while assigning null to an already null field does nothing.
				if (_DataHoraUltimoProcesso != value)
				{
					ValidateProperty("DataHoraUltimoProcesso", value);
					
					RaiseDataMemberChanging("DataHoraUltimoProcesso");
					_DataHoraUltimoProcesso = value;
					RaiseDataMemberChanged("DataHoraUltimoProcesso");
				}
			}
		}

		/// <summary>
		/// Third key column and the link to the parent type row: its EdmKey path runs through
		/// LJ_LX_ETL_TIPO, and CreateMetaDataMaps maps it with IsKey and IsFK both true. As Int16
		/// it can only hold -32768 to 32767.
		/// </summary>
		private Int16 _IdEtlTipo;

		/// <summary>
		/// IdEtlTipo
		/// </summary>
		[DataMember(IsRequired=true, Name="IdEtlTipo", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Id Etl Tipo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), Key, BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.ID_ETL_TIPO"), FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.ID_ETL_TIPO];IsMeasure[false]")]
		public Int16 IdEtlTipo
		{
			get
			{
				return _IdEtlTipo;
			}
			set
			{
				// Value comparison on Int16, so setting 3 over 3 is a no-op; only a different
				// number reaches ValidateProperty and the notifications.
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
		/// Counter mapped to QTDE_ERRO; as a plain Int32 it starts at 0, and this setter applies no
		/// range check of its own beyond whatever ValidateProperty enforces, so negative values are
		/// not rejected here.
		/// </summary>
		private Int32 _QtdeErro;

		/// <summary>
		/// QtdeErro
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeErro", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Qtde Erro", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ESTATISTICA.QTDE_ERRO"), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_ERRO];IsMeasure[false]")]
		public Int32 QtdeErro
		{
			get
			{
				return _QtdeErro;
			}
			set
			{
				// Assigning 0 to a fresh entity is a no-op, because the field already holds the
				// default 0.
				if (_QtdeErro != value)
				{
					ValidateProperty("QtdeErro", value);
					
					RaiseDataMemberChanging("QtdeErro");
					_QtdeErro = value;
					RaiseDataMemberChanged("QtdeErro");
				}
			}
		}

		/// <summary>
		/// Second counter, mapped to QTDE_PROCESSADA, with the same Int32 default of 0 and no range
		/// check in the setter itself.
		/// </summary>
		private Int32 _QtdeProcessada;

		/// <summary>
		/// QtdeProcessada
		/// </summary>
		[DataMember(IsRequired=true, Name="QtdeProcessada", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Qtde Processada", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ESTATISTICA.QTDE_PROCESSADA"), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_PROCESSADA];IsMeasure[false]")]
		public Int32 QtdeProcessada
		{
			get
			{
				return _QtdeProcessada;
			}
			set
			{
				if (_QtdeProcessada != value)
				{
					ValidateProperty("QtdeProcessada", value);
					
					RaiseDataMemberChanging("QtdeProcessada");
					_QtdeProcessada = value;
					RaiseDataMemberChanged("QtdeProcessada");
				}
			}
		}

		/// <summary>
		/// First of the properties whose EdmKey points at LJ_LX_ETL_TIPO instead of
		/// LJ_ETL_ESTATISTICA; every one of these parent-type properties is marked
		/// ExcludedAsFilter[true], and CreateMetaDataMaps adds no mapping for any of them.
		/// </summary>
		private DateTime? _DataHoraUltimoLote;

		/// <summary>
		/// DataHoraUltimoLote
		/// </summary>
		[DataMember(Name="DataHoraUltimoLote", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Data Hora Ultimo Lote", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE"), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE];IsMeasure[false]")]
		public DateTime? DataHoraUltimoLote
		{
			get
			{
				return _DataHoraUltimoLote;
			}
			set
			{
				// Same lifted comparison as DataHoraUltimoProcesso: null against null is
				// unchanged, null against a date is a change.
				if (_DataHoraUltimoLote != value)
				{
					ValidateProperty("DataHoraUltimoLote", value);
					
					RaiseDataMemberChanging("DataHoraUltimoLote");
					_DataHoraUltimoLote = value;
					RaiseDataMemberChanged("DataHoraUltimoLote");
				}
			}
		}

		/// <summary>
		/// Parent-type text limited to 150 characters by its attribute; unlike CodigoFilial the
		/// getter has no empty-string fallback, so it returns null until a value is assigned.
		/// </summary>
		private String _DescEad;

		/// <summary>
		/// DescEad
		/// </summary>
		[DataMember(Name="DescEad", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Desc Ead", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(150), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.DESC_EAD"), FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.DESC_EAD];IsMeasure[false]")]
		public String DescEad
		{
			get
			{
				return _DescEad;
			}
			set
			{
				// Null and String.Empty count as different, so replacing one with the other raises
				// both notifications.
				if (_DescEad != value)
				{
					ValidateProperty("DescEad", value);
					
					RaiseDataMemberChanging("DescEad");
					_DescEad = value;
					RaiseDataMemberChanged("DescEad");
				}
			}
		}

		/// <summary>
		/// Same 150-character limit and null-returning getter as DescEad.
		/// </summary>
		private String _DescEadDestino;

		/// <summary>
		/// DescEadDestino
		/// </summary>
		[DataMember(Name="DescEadDestino", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Desc Ead Destino", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(150), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.DESC_EAD_DESTINO"), FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO];IsMeasure[false]")]
		public String DescEadDestino
		{
			get
			{
				return _DescEadDestino;
			}
			set
			{
				if (_DescEadDestino != value)
				{
					ValidateProperty("DescEadDestino", value);
					
					RaiseDataMemberChanging("DescEadDestino");
					_DescEadDestino = value;
					RaiseDataMemberChanged("DescEadDestino");
				}
			}
		}

		/// <summary>
		/// Marked required by its DataMember and IsNull[false], yet the getter still returns null
		/// until assigned, since no fallback is applied; the attribute limits it to 40 characters.
		/// </summary>
		private String _DescEtlTipo;

		/// <summary>
		/// DescEtlTipo
		/// </summary>
		[DataMember(IsRequired=true, Name="DescEtlTipo", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Desc Etl Tipo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroStringLength(40), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.DESC_ETL_TIPO"), FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.DESC_ETL_TIPO];IsMeasure[false]")]
		public String DescEtlTipo
		{
			get
			{
				return _DescEtlTipo;
			}
			set
			{
				if (_DescEtlTipo != value)
				{
					ValidateProperty("DescEtlTipo", value);
					
					RaiseDataMemberChanging("DescEtlTipo");
					_DescEtlTipo = value;
					RaiseDataMemberChanged("DescEtlTipo");
				}
			}
		}

		/// <summary>
		/// Boolean starts as false, so setting false on a fresh entity raises nothing; only a flip
		/// to true goes through validation and notification.
		/// </summary>
		private Boolean _ExcluiProcessoConcluido;

		/// <summary>
		/// ExcluiProcessoConcluido
		/// </summary>
		[DataMember(IsRequired=true, Name="ExcluiProcessoConcluido", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Exclui Processo Concluido", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO"), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO];IsMeasure[false]")]
		public Boolean ExcluiProcessoConcluido
		{
			get
			{
				return _ExcluiProcessoConcluido;
			}
			set
			{
				if (_ExcluiProcessoConcluido != value)
				{
					ValidateProperty("ExcluiProcessoConcluido", value);
					
					RaiseDataMemberChanging("ExcluiProcessoConcluido");
					_ExcluiProcessoConcluido = value;
					RaiseDataMemberChanged("ExcluiProcessoConcluido");
				}
			}
		}

		/// <summary>
		/// Parent-type flag with the same false default and change rule as ExcluiProcessoConcluido.
		/// </summary>
		private Boolean _Inativo;

		/// <summary>
		/// Inativo
		/// </summary>
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Inativo", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.INATIVO"), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.INATIVO];IsMeasure[false]")]
		public Boolean Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Three-state flag: null, true and false are all distinct under the lifted comparison, so
		/// moving from null to false counts as a change even though false is the default of a plain
		/// Boolean.
		/// </summary>
		private Nullable<Boolean> _IndicaSomenteMaster;

		/// <summary>
		/// IndicaSomenteMaster
		/// </summary>
		[DataMember(Name="IndicaSomenteMaster", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Indica Somente Master", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER"), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER];IsMeasure[false]")]
		public Nullable<Boolean> IndicaSomenteMaster
		{
			get
			{
				return _IndicaSomenteMaster;
			}
			set
			{
				// Nullable != compares HasValue first, then the value, which is why null to false
				// passes this check.
				if (_IndicaSomenteMaster != value)
				{
					ValidateProperty("IndicaSomenteMaster", value);
					
					RaiseDataMemberChanging("IndicaSomenteMaster");
					_IndicaSomenteMaster = value;
					RaiseDataMemberChanged("IndicaSomenteMaster");
				}
			}
		}

		/// <summary>
		/// Same three-state behaviour as IndicaSomenteMaster; its display order 8 places it before
		/// that property's 9 even though it is declared after it.
		/// </summary>
		private Nullable<Boolean> _IndSomenteEntidadePrincipal;

		/// <summary>
		/// IndSomenteEntidadePrincipal
		/// </summary>
		[DataMember(Name="IndSomenteEntidadePrincipal", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Ind Somente Entidade Principal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL"), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL];IsMeasure[false]")]
		public Nullable<Boolean> IndSomenteEntidadePrincipal
		{
			get
			{
				return _IndSomenteEntidadePrincipal;
			}
			set
			{
				if (_IndSomenteEntidadePrincipal != value)
				{
					ValidateProperty("IndSomenteEntidadePrincipal", value);
					
					RaiseDataMemberChanging("IndSomenteEntidadePrincipal");
					_IndSomenteEntidadePrincipal = value;
					RaiseDataMemberChanged("IndSomenteEntidadePrincipal");
				}
			}
		}

		/// <summary>
		/// Byte, so only 0 to 255 fit; Ordem and Origem both carry display order 10, so that number
		/// alone does not set their relative position.
		/// </summary>
		private Byte _Ordem;

		/// <summary>
		/// Ordem
		/// </summary>
		[DataMember(IsRequired=true, Name="Ordem", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Ordem", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.ORDEM"), FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.ORDEM];IsMeasure[false]")]
		public Byte Ordem
		{
			get
			{
				return _Ordem;
			}
			set
			{
				// Byte comparison by value; storing 0 on a fresh entity is a no-op.
				if (_Ordem != value)
				{
					ValidateProperty("Ordem", value);
					
					RaiseDataMemberChanging("Ordem");
					_Ordem = value;
					RaiseDataMemberChanged("Ordem");
				}
			}
		}

		/// <summary>
		/// Byte parent-type value with the same 0 to 255 range and default 0 as Ordem.
		/// </summary>
		private Byte _Origem;

		/// <summary>
		/// Origem
		/// </summary>
		[DataMember(IsRequired=true, Name="Origem", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Origem", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.ORIGEM"), FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.ORIGEM];IsMeasure[false]")]
		public Byte Origem
		{
			get
			{
				return _Origem;
			}
			set
			{
				if (_Origem != value)
				{
					ValidateProperty("Origem", value);
					
					RaiseDataMemberChanging("Origem");
					_Origem = value;
					RaiseDataMemberChanged("Origem");
				}
			}
		}

		/// <summary>
		/// Nullable Int32 parent-type value; null stays distinct from 0, so setting 0 on a fresh
		/// entity is a real change and raises both notifications.
		/// </summary>
		private Nullable<Int32> _PeriodoFechamentoLote;

		/// <summary>
		/// PeriodoFechamentoLote
		/// </summary>
		[DataMember(Name="PeriodoFechamentoLote", EmitDefaultValue=true), RoundtripOriginal, XmlAttribute, Editable(true), Display(Name="Periodo Fechamento Lote", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE"), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE];IsMeasure[false]")]
		public Nullable<Int32> PeriodoFechamentoLote
		{
			get
			{
				return _PeriodoFechamentoLote;
			}
			set
			{
				// Lifted comparison: null to 0 passes, 0 to 0 and null to null do not.
				if (_PeriodoFechamentoLote != value)
				{
					ValidateProperty("PeriodoFechamentoLote", value);
					
					RaiseDataMemberChanging("PeriodoFechamentoLote");
					_PeriodoFechamentoLote = value;
					RaiseDataMemberChanged("PeriodoFechamentoLote");
				}
			}
		}

		/// <summary>
		/// Cria lista com metadados necessários para adição/atualização/remoção
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's list so any mappings it supplies are kept; this
			// override only adds to that list and returns it.
			var result = base.CreateMetaDataMaps();
			// The one entity set name used both to look up an existing entry and to label a new
			// one, so both paths agree.
			var qualifiedEntitySetName = "SolsaDex.LJ_ETL_ESTATISTICA";
			// If the base list already holds an entry for this set, the first such entry is reused
			// and the mappings below are merged into it instead of a second entry being created.
			var resultItem = result.Where(e=>e.QualifiedEntitySetName==qualifiedEntitySetName).FirstOrDefault();
			
			if (resultItem == null)
			{
				// Built only when no entry exists: CheckExistence is false and the entry is typed
				// to LJ_ETL_ESTATISTICA.
				resultItem = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(LJ_ETL_ESTATISTICA),
					QualifiedEntitySetName = qualifiedEntitySetName
				};
				// Adding the new entry to the list is what makes the mappings added below
				// reachable through the returned result.
				result.Add(resultItem);
			}
			
			// Six maps follow, one for each of QtdeErro, CodigoFilial, QtdeProcessada,
			// DataEstatistica, DataHoraUltimoProcesso and IdEtlTipo; Source is the property name
			// and Target the column, so QtdeErro feeds QTDE_ERRO. No parent-type property gets a
			// map here.
			resultItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_ESTATISTICA.QTDE_ERRO", Source = "QtdeErro", Target = "QTDE_ERRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
			// Key maps set IsKey true and carry an explicit empty TargetKeyName, while the non-key
			// maps such as QtdeErro leave TargetKeyName unset.
			resultItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL", Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
			resultItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_ESTATISTICA.QTDE_PROCESSADA", Source = "QtdeProcessada", Target = "QTDE_PROCESSADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
			resultItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_ESTATISTICA.DATA_ESTATISTICA", Source = "DataEstatistica", Target = "DATA_ESTATISTICA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
			resultItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO", Source = "DataHoraUltimoProcesso", Target = "DATA_HORA_ULTIMO_PROCESSO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_ESTATISTICA", RelationPropertyName = "LJ_ETL_ESTATISTICA" });
			// The only map with IsFK true: it names TargetKeyName ID_ETL_TIPO and uses the
			// LJ_LX_ETL_TIPO set and relation names, even though it sits in the statistics entry's
			// list, which ties the third key to the parent type row.
			resultItem.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJ_ETL_ESTATISTICA.LJ_LX_ETL_TIPO.ID_ETL_TIPO", Source = "IdEtlTipo", Target = "ID_ETL_TIPO", TargetKeyName = "ID_ETL_TIPO", NoUpdatable = false, IsKey = true, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
			
			// The caller receives the base list extended with this entry, so the mappings from all
			// levels come back in one list.
			return result;
		}
	}
}
