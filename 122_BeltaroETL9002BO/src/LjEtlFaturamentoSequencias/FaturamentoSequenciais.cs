/*
 * Represents rows of the FATURAMENTO_SEQUENCIAIS entity set, keyed by Filial plus SerieNf, as a
 * change-notifying entity. Each data property setter runs the same sequence: validate the incoming
 * value, raise the changing notification, assign the field, then raise the changed notification.
 * CreateMetaDataMaps ties six of those properties to their EDM columns. OnSearching narrows a
 * query to the keys listed in the LJ_ETL_REPOSITORIO table when an "Exporting" search entry is
 * supplied. It matches on FiltroRep and TabelaRep, whose publication keys are expressions rather
 * than columns. The VisualStateRule properties hold display rules and are kept out of both
 * serializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias
{
#region Classe LjEtlFaturamentoSequenciasDomainService

/// <summary>
/// The view is published as not updatable, with FILIAL and SERIE_NF as primary keys. The injected
/// GetIdentity snippet replaces null key fields with empty strings on the client side, matching
/// what the Filial and SerieNf getters do here.
/// </summary>
[Serializable()]
[BeltaroPublicationViewAttribute(EdmName="Beltaro.POS9503.EDM.POS9503", PrimaryKeys="FATURAMENTO_SEQUENCIAIS.FILIAL,FATURAMENTO_SEQUENCIAIS.SERIE_NF", IsUpdatable=false)]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlFaturamentoSequenciasDomainService:LxStatusSequencial];CompositionHierarchy[FaturamentoSequenciais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FATURAMENTO_SEQUENCIAIS];EdmParentEntityName[];IsIQueryable[true]")]
[DataContract(IsReference=false, Name="FaturamentoSequenciais")]
[InjectClientsideCode("GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_serieNf == null) _serieNf =  String.Empty;")]
public class FaturamentoSequenciais: Entity
{
	#region Variaveis_Locais
	
	
	/// <summary>
	/// Backing fields for the published properties. The nullable ones use null to mean the column
	/// holds no value, and the string fields start as null until set or normalized by a getter.
	/// </summary>
	private System.Nullable<System.DateTime> _DataParaTransferencia;
	private string _Filial;
	private System.Nullable<bool> _Inativa;
	private string _Sequencial;
	private string _SerieNf;
	private System.Nullable<short> _TipoSerie;
	private string _FiltroRep;
	private string _TabelaRep;
	/// <summary>
	/// Backing fields for per-property display rules. They are not mapped to columns, and their
	/// properties are marked to be ignored by data contract and XML serialization.
	/// </summary>
	private VisualStateRule _DataParaTransferenciaStateRule;
	private VisualStateRule _FilialStateRule;
	private VisualStateRule _InativaStateRule;
	private VisualStateRule _SequencialStateRule;
	private VisualStateRule _SerieNfStateRule;
	private VisualStateRule _TipoSerieStateRule;
	private VisualStateRule _FiltroRepStateRule;
	private VisualStateRule _TabelaRepStateRule;
	
	#endregion
	
	#region Propriedades_Publicas
	
	/// <summary>
	/// Optional date (IsNull[true]) mapped to DATA_PARA_TRANSFERENCIA and shown as a date text box
	/// with the short date format "d".
	/// </summary>
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.DATA_PARA_TRANSFERENCIA]")]
	[BeltaroPublicationField(EdmKey="FATURAMENTO_SEQUENCIAIS.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[RoundtripOriginal()]
	[Display(Name="Data Para Transferencia", Order=1, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
	[Editable(true)]
	public System.Nullable<System.DateTime> DataParaTransferencia
	{
		get
		{
			return _DataParaTransferencia;
		}
		set
		{
			System.Nullable<System.DateTime> variable = _DataParaTransferencia;
			// Nullable comparison is lifted, so null against null counts as equal and raises
			// nothing, while null against any date counts as a change.
			if (variable != value)
			{
				// Validation runs on the new value before anything is notified or assigned, so
				// listeners on the changing event still see the old value and listeners on the
				// changed event see the new one.
				ValidateProperty("DataParaTransferencia", value);
				RaiseDataMemberChanging("DataParaTransferencia");
				_DataParaTransferencia = value;
				RaiseDataMemberChanged("DataParaTransferencia");
			}
		}
	}

	/// <summary>
	/// First half of the composite key, required and capped at 25 characters.
	/// </summary>
	[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.FILIAL]")]
	[BeltaroStringLength(25)]
	[BeltaroPublicationField(EdmKey="FATURAMENTO_SEQUENCIAIS.FILIAL", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[Display(Name="Filial", Order=2, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
	[Key()]
	[RoundtripOriginal()]
	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Filial")]
	[Editable(true)]
	public string Filial
	{
		get
		{
			// Reading a null key turns it into an empty string and stores that, so after the first
			// read the field is no longer null. The setter compares against the raw field, so
			// setting "" on a fresh entity still raises both events, because null != "".
			if (_Filial.IsNullOrEmpty())
			{
				_Filial = String.Empty;
			}
			return _Filial;
		}
		set
		{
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
	/// Three-state flag: null, true or false all map to INATIVA, and a change from null to false
	/// counts as a change.
	/// </summary>
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.INATIVA]")]
	[BeltaroPublicationField(EdmKey="FATURAMENTO_SEQUENCIAIS.INATIVA", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[RoundtripOriginal()]
	[Display(Name="Inativa", Order=3, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataMember(EmitDefaultValue=true, Name="Inativa")]
	[Editable(true)]
	public System.Nullable<bool> Inativa
	{
		get
		{
			return _Inativa;
		}
		set
		{
			System.Nullable<bool> variable = _Inativa;
			if (variable != value)
			{
				ValidateProperty("Inativa", value);
				RaiseDataMemberChanging("Inativa");
				_Inativa = value;
				RaiseDataMemberChanged("Inativa");
			}
		}
	}

	/// <summary>
	/// Required and limited to 15 characters, but unlike the key properties the getter does not
	/// normalize, so an unset value reads as null.
	/// </summary>
	[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.SEQUENCIAL]")]
	[BeltaroStringLength(15)]
	[BeltaroPublicationField(EdmKey="FATURAMENTO_SEQUENCIAIS.SEQUENCIAL", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[RoundtripOriginal()]
	[Display(Name="Sequencial", Order=5, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="Sequencial")]
	[Editable(true)]
	public string Sequencial
	{
		get
		{
			return _Sequencial;
		}
		set
		{
			// Plain string equality, so assigning the same text again skips validation and
			// notifications entirely.
			if (_Sequencial != value)
			{
				ValidateProperty("Sequencial", value);
				RaiseDataMemberChanging("Sequencial");
				_Sequencial = value;
				RaiseDataMemberChanged("Sequencial");
			}
		}
	}

	/// <summary>
	/// Second half of the composite key, limited to 3 characters and required.
	/// </summary>
	[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.SERIE_NF]")]
	[BeltaroStringLength(3)]
	[BeltaroPublicationField(EdmKey="FATURAMENTO_SEQUENCIAIS.SERIE_NF", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[Display(Name="Serie Nf", Order=6, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
	[Key()]
	[RoundtripOriginal()]
	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="SerieNf")]
	[Editable(true)]
	public string SerieNf
	{
		get
		{
			// Same null-to-empty normalization as Filial, so both key parts read as strings even
			// on a new entity.
			if (_SerieNf.IsNullOrEmpty())
			{
				_SerieNf = String.Empty;
			}
			return _SerieNf;
		}
		set
		{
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
	/// Optional short mapped to TIPO_SERIE and shown in a numeric text box.
	/// </summary>
	[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.TIPO_SERIE]")]
	[BeltaroPublicationField(EdmKey="FATURAMENTO_SEQUENCIAIS.TIPO_SERIE", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[RoundtripOriginal()]
	[Display(Name="Tipo Serie", Order=7, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataMember(EmitDefaultValue=true, Name="TipoSerie")]
	[Editable(true)]
	public System.Nullable<short> TipoSerie
	{
		get
		{
			return _TipoSerie;
		}
		set
		{
			System.Nullable<short> variable = _TipoSerie;
			if (variable != value)
			{
				ValidateProperty("TipoSerie", value);
				RaiseDataMemberChanging("TipoSerie");
				_TipoSerie = value;
				RaiseDataMemberChanged("TipoSerie");
			}
		}
	}

	/// <summary>
	/// Not editable in the UI and excluded as a filter. Its publication key is an expression that
	/// builds text such as "FILIAL=01{#}SERIE_NF=1" from the two key columns, and OnSearching joins
	/// on this value against the repository FILTRO column.
	/// </summary>
	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'FILIAL=\' + FATURAMENTO_SEQUENCIAIS.FILIAL + \'{#}SERIE_NF=\' + FATURAMENTO_SEQUENCIAIS.SERIE_NF]")]
	[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
	[BeltaroPublicationField(EdmKey="\"FILIAL=\" + FATURAMENTO_SEQUENCIAIS.FILIAL + \"{#}SERIE_NF=\" + FATURAMENTO_SEQUENCIAIS.SERIE_NF", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[RoundtripOriginal()]
	[Display(Name="", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="FiltroRep")]
	[Editable(true)]
	public string FiltroRep
	{
		get
		{
			return _FiltroRep;
		}
		set
		{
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
	/// Publication key is the constant text FATURAMENTO_SEQUENCIAIS, which OnSearching pairs with
	/// FiltroRep to match the repository TABELA column.
	/// </summary>
	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'FATURAMENTO_SEQUENCIAIS\']")]
	[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
	[BeltaroPublicationField(EdmKey="\"FATURAMENTO_SEQUENCIAIS\"", IsSuggestion=false, LookUpInfo="")]
	[XmlAttribute()]
	[RoundtripOriginal()]
	[Display(Name="", Order=0, Description="", AutoGenerateField=true, GroupName="", ResourceType=null)]
	[DataMember(EmitDefaultValue=true, IsRequired=true, Name="TabelaRep")]
	[Editable(true)]
	public string TabelaRep
	{
		get
		{
			return _TabelaRep;
		}
		set
		{
			if (_TabelaRep != value)
			{
				ValidateProperty("TabelaRep", value);
				RaiseDataMemberChanging("TabelaRep");
				_TabelaRep = value;
				RaiseDataMemberChanged("TabelaRep");
			}
		}
	}
	#endregion

	#region Mapeamento_entidades

	/// <summary>
	/// Starts from the base class list, finds or creates the entry for
	/// POS9503.FATURAMENTO_SEQUENCIAIS, and then appends one property map per mapped property.
	/// FiltroRep, TabelaRep and the state rules get no column entry.
	/// </summary>
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
	    var e = base.CreateMetaDataMaps();
	    // The lookup is by qualified set name, and if the base list holds several matches only the
	    // first one receives the property maps.
	    var map = e.Where(x => x.QualifiedEntitySetName == "POS9503.FATURAMENTO_SEQUENCIAIS").FirstOrDefault();
	    if (map == null)
	    {
	        // A new entry is created only when the base list has none for this set, and it is
	        // added to the same list that is returned.
	        map = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(global::Beltaro.POS9503.EDM.FATURAMENTO_SEQUENCIAIS), QualifiedEntitySetName = "POS9503.FATURAMENTO_SEQUENCIAIS" };
	        e.Add(map);
	    }
	    // Filial and SerieNf are the only maps with IsKey set, which matches the two Key
	    // attributes on the properties.
	    map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
	    map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativa", Target = "INATIVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
	    map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
	    map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Sequencial", Target = "SEQUENCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
	    map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoSerie", Target = "TIPO_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
	    map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.FATURAMENTO_SEQUENCIAIS", RelationPropertyName = "FATURAMENTO_SEQUENCIAIS" });
    return e;
	  
	}
	#endregion

	#region Metodo_Search

	/// <summary>
	/// The query is passed by ref so the method can replace it with a narrowed one. When nothing in
	/// searchList triggers the narrowing, the caller keeps the query it passed in.
	/// </summary>
	public static void OnSearching(ref IQueryable<FaturamentoSequenciais> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
	{
		// The EDM context is read from the query's Context property. The as cast yields null if
		// that object is not an ExtendedPOS9503.
		var contextoPOS9503 = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9503.EDM.ExtendedPOS9503;
        // Only the first search entry named "Exporting" is used, and it is null when there is
        // none.
        var filterExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
        var carga = false;
        // These defaults matter only when no Exporting entry exists, and in that case the join
        // below is skipped anyway.
        int paginacao = 0;
        if (!filterExporting.IsNullOrEmpty())
        {
            // Direct casts unbox the values, so the entry must carry a bool under CARGA and an int
            // under PAGINACAO_TAKE. A PAGINACAO_TAKE of 0 makes the later Take(0) yield no
            // repository rows, and the joined query then returns nothing.
            carga = (bool)filterExporting.GetExpressionValue("CARGA");
            paginacao = (int)filterExporting.GetExpressionValue("PAGINACAO_TAKE");
        }
        // With CARGA true the query is left untouched, so every row is returned. With CARGA false
        // only rows listed in the repository are returned.
        if (!filterExporting.IsNullOrEmpty() && !carga)
        {
            // Both the read timestamp and the version come from the same Exporting entry, and the
            // version must match the repository VERSAO exactly.
            DateTime dtHrLeituraRepositorio = (DateTime)filterExporting.GetExpressionValue("DATA_HORA_CRIACAO");
            string versao = (string)filterExporting.GetExpressionValue("VERSAO");
            // Limits the rows to sequences with pending changes. Only repository rows for this
            // table are used, created no later than the read timestamp and belonging to the
            // requested version. Grouping by FILTRO and TABELA collapses repeated
            // change records for the same key into one row. Take(paginacao) then caps how
            // many of those grouped rows feed the join, which sets the page size.
            searchDefinition = searchDefinition.Join(
                                contextoPOS9503.LJ_ETL_REPOSITORIO.Where(entityR => entityR.TABELA == "FATURAMENTO_SEQUENCIAIS" && entityR.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityR.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
                                    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                    .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacao),
                                entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 })
                                .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep).Select(joined => joined.entity0);
        }
	}

	#endregion
	#region BusinessControl
	/// <summary>
	/// Always returns null and is excluded from both serializers, so nothing about it travels with
	/// the entity.
	/// </summary>
	[IgnoreDataMember()]
	[XmlIgnore()]
	public IBusinessContextControl BusinessControl
	{
		get
        {
			return null;
		}
	}

	#endregion

	/// <summary>
	/// Only forwards to the base implementation, so property change handling here is exactly the
	/// base behavior.
	/// </summary>
	protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
	{
		base.OnPropertyChanged(e);
	}

	public void OnAfterAdd()
	{
	}

	public void OnBeforeDelete()
	{
	}

	/// <summary>
	/// Display rule setters skip ValidateProperty and the data member events. They raise only a
	/// plain property change, so rule changes stay outside the validation and change-tracking path.
	/// </summary>
	[IgnoreDataMember()]
	[XmlIgnore()]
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

	[XmlIgnore()]
	[IgnoreDataMember()]
	public VisualStateRule FilialStateRule
	{
		// Holds the display rule for the Filial key field. Assigning a different rule object
		// raises FilialStateRule.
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

	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule InativaStateRule
	{
		// Holds the display rule for the Inativa flag.
		get
		{
			return _InativaStateRule;
		}
		set
		{
			if (_InativaStateRule != value)
			{
				_InativaStateRule = value;
				RaisePropertyChanged("InativaStateRule");
			}
		}
	}

	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule SequencialStateRule
	{
		// Holds the display rule for Sequencial. Reassigning the same instance raises nothing.
		get
		{
			return _SequencialStateRule;
		}
		set
		{
			if (_SequencialStateRule != value)
			{
				_SequencialStateRule = value;
				RaisePropertyChanged("SequencialStateRule");
			}
		}
	}

	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule SerieNfStateRule
	{
		// Holds the display rule for the SerieNf key field.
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

	[XmlIgnore()]
	[IgnoreDataMember()]
	public VisualStateRule TipoSerieStateRule
	{
		// Holds the display rule for TipoSerie.
		get
		{
			return _TipoSerieStateRule;
		}
		set
		{
			if (_TipoSerieStateRule != value)
			{
				_TipoSerieStateRule = value;
				RaisePropertyChanged("TipoSerieStateRule");
			}
		}
	}

	[XmlIgnore()]
	[IgnoreDataMember()]
	public VisualStateRule FiltroRepStateRule
	{
		// Holds the display rule for FiltroRep. That property is not editable, so the rule has no
		// edits to gate.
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

	[IgnoreDataMember()]
	[XmlIgnore()]
	public VisualStateRule TabelaRepStateRule
	{
		// Holds the display rule for TabelaRep and follows the same compare-then-notify pattern as
		// the other rule properties.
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

}
#endregion

}
