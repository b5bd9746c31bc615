/*
 * Represents one row of the PRODUTOS_IMPOSTOS table, keyed by CodTabImposto plus Produto, with a
 * transfer date, a tax percentage and a tax value. Each data property setter runs
 * ValidateProperty, then RaiseDataMemberChanging, then assigns the field, then
 * RaiseDataMemberChanged. FiltroRep and TabelaRep take their values from expressions rather than
 * table columns, and OnSearching relies on them. When the search list holds an "Exporting" entry
 * that is not a full load, OnSearching joins them against LJ_ETL_REPOSITORIO log entries, so only
 * rows recorded there are returned. CreateMetaDataMaps tells the data layer which EDM column each
 * persisted property maps to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LjEtlProdutosImpostos
{
	#region Classe ProdutosImpostos
	/// <summary>
	/// The PrimaryKeys list names the two key columns in the same order as the Key properties
	/// below. The injected GetIdentity code turns null key parts into empty strings, as the getters
	/// here do.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "ProdutosImpostos")]
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_IMPOSTOS.COD_TAB_IMPOSTO,PRODUTOS_IMPOSTOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codTabImposto == null) _codTabImposto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")
    ]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosImpostosDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosImpostos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_IMPOSTOS];EdmParentEntityName[];IsIQueryable[true]")]
	public class ProdutosImpostos : Beltaro.Data.Entity
	{
		#region Atributos

		/// <summary>
		/// Backing fields for the five persisted columns. The two string fields are key parts; the
		/// date and decimals are nullable because their columns allow null.
		/// </summary>
		private string _CodTabImposto;
		private Nullable<DateTime> _DataParaTransferencia;
		private Nullable<decimal> _PorcImposto;
		private string _Produto;
		private Nullable<decimal> _ValorImposto;

		/// <summary>
		/// These two fields hold values computed from expressions in their properties' publication
		/// attributes, not values read from columns.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// One UI state rule per data property, holding presentation state only; the matching
		/// properties are excluded from both XML and data-contract serialization.
		/// </summary>
		private VisualStateRule _CodTabImpostoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _PorcImpostoStateRule;
		private VisualStateRule _ProdutoStateRule;
		private VisualStateRule _ValorImpostoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
	
		#endregion
		
		#region Propriedades

		/// <summary>
		/// First key part, required, at most 2 characters.
		/// </summary>
		[BeltaroStringLength(2)]
		[Editable(true)]
		[Display(Name="Cod Tab Imposto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_IMPOSTOS.COD_TAB_IMPOSTO")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_IMPOSTOS.COD_TAB_IMPOSTO]")]
		[DataMember(IsRequired=true, Name="CodTabImposto", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public string CodTabImposto
		{
			get 
			{
				// A null field is replaced with an empty string and the replacement is kept, so
				// the getter never returns null. An empty string is left as it is.
				if ((_CodTabImposto).IsNullOrEmpty())
				{
					_CodTabImposto = string.Empty;
				}
				return _CodTabImposto; 
			}
			set 
			{
				// The setter compares against the raw field, so assigning "" while the field is
				// still null counts as a change and raises both events. Assigning an equal value
				// skips validation and notification entirely.
				if(_CodTabImposto != value)
				{
					ValidateProperty("CodTabImposto", value);
					this.RaiseDataMemberChanging("CodTabImposto");
					_CodTabImposto = value;
					this.RaiseDataMemberChanged("CodTabImposto");
				}
			}
		}

		/// <summary>
		/// Optional date column, shown with the short date format "d".
		/// </summary>
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_IMPOSTOS.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_IMPOSTOS.DATA_PARA_TRANSFERENCIA")]
		public Nullable<DateTime> DataParaTransferencia
		{
			get 
			{
				return _DataParaTransferencia; 
			}
			set 
			{
				// Lifted comparison on Nullable: null against null counts as equal, so nothing is
				// raised; null against a date counts as a change.
				if(_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Optional percentage with precision 15:5, displayed as N5; for example, 12.5 shows as
		/// 12.50000.
		/// </summary>
		[Editable(true)]
		[Display(Name="Porc Imposto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_IMPOSTOS.PORC_IMPOSTO]")]
		[DataMember(Name="PorcImposto", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_IMPOSTOS.PORC_IMPOSTO")]
		public Nullable<decimal> PorcImposto
		{
			get 
			{
				return _PorcImposto; 
			}
			set 
			{
				if(_PorcImposto != value)
				{
					ValidateProperty("PorcImposto", value);
					this.RaiseDataMemberChanging("PorcImposto");
					_PorcImposto = value;
					this.RaiseDataMemberChanged("PorcImposto");
				}
			}
		}

		/// <summary>
		/// Second key part, required, at most 12 characters; together with CodTabImposto it
		/// identifies the row.
		/// </summary>
		[BeltaroStringLength(12)]
		[Editable(true)]
		[Display(Name="Produto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_IMPOSTOS.PRODUTO")]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_IMPOSTOS.PRODUTO]")]
		[DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public string Produto
		{
			get 
			{
				// Same null-to-empty normalization as CodTabImposto, so both key parts always read
				// as non-null strings.
				if ((_Produto).IsNullOrEmpty())
				{
					_Produto = string.Empty;
				}
				return _Produto; 
			}
			set 
			{
				if(_Produto != value)
				{
					ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					_Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}

		/// <summary>
		/// Optional monetary value with precision 14:2, displayed as N2.
		/// </summary>
		[Editable(true)]
		[Display(Name="Valor Imposto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_IMPOSTOS.VALOR_IMPOSTO]")]
		[DataMember(Name="ValorImposto", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_IMPOSTOS.VALOR_IMPOSTO")]
		public Nullable<decimal> ValorImposto
		{
			get 
			{
				return _ValorImposto; 
			}
			set 
			{
				if(_ValorImposto != value)
				{
					ValidateProperty("ValorImposto", value);
					this.RaiseDataMemberChanging("ValorImposto");
					_ValorImposto = value;
					this.RaiseDataMemberChanged("ValorImposto");
				}
			}
		}

		/// <summary>
		/// Built from both key columns as "COD_TAB_IMPOSTO=" + code + "{#}PRODUTO=" + product. For
		/// code "01" and product "ABC" this gives "COD_TAB_IMPOSTO=01{#}PRODUTO=ABC". OnSearching
		/// matches it exactly against the repository FILTRO column, so a change to this format
		/// stops rows from matching.
		/// </summary>
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_TAB_IMPOSTO=' + PRODUTOS_IMPOSTOS.COD_TAB_IMPOSTO + '{#}PRODUTO=' + PRODUTOS_IMPOSTOS.PRODUTO]")]
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COD_TAB_IMPOSTO=\" + PRODUTOS_IMPOSTOS.COD_TAB_IMPOSTO + \"{#}PRODUTO=\" + PRODUTOS_IMPOSTOS.PRODUTO")]
		public string FiltroRep
		{
			get 
			{
				return _FiltroRep; 
			}
			set 
			{
				if(_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Always the literal "PRODUTOS_IMPOSTOS", matching the TABELA value that OnSearching
		/// filters the repository on and joins to.
		/// </summary>
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_IMPOSTOS']")]
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_IMPOSTOS\"")]
		public string TabelaRep
		{
			get 
			{
				return _TabelaRep; 
			}
			set 
			{
				if(_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Only forwards to the base implementation.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Rewrites the caller's query in place through the ref parameter. It leaves the query
		/// unchanged when no "Exporting" search is present, or when that search marks a full load
		/// (CARGA true).
		/// </summary>
		public static void OnSearching(ref IQueryable<ProdutosImpostos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The context is read from the query's "Context" property. The as-cast yields null if
			// that context is not ExtendedPOS9531.
			var edmContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			// A null searchList is treated as empty, so the lookup returns null instead of
			// throwing.
			var exportingSearch = (searchList ?? new List<EntitySearch>()).FirstOrDefault(e => e.EntityName == "Exporting");
			// These defaults apply only when no exporting search exists, and in that case the join
			// below is never built.
			bool isCarga = false;
			int paginacaoTake = 0;

			if(!exportingSearch.IsNullOrEmpty())
			{
				// Direct casts unbox the expression values, so CARGA must be a bool and
				// PAGINACAO_TAKE an int whenever an exporting search is supplied.
				isCarga = (bool)exportingSearch.GetExpressionValue("CARGA");
				paginacaoTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE");
			}

			/* Sobrescreve a busca quando não é carga */
			if(!exportingSearch.IsNullOrEmpty() && !isCarga)
			{
				// Only repository entries created at or before this read time and tagged with this
				// exact version take part. Entries logged after the read time are left for a later
				// run.
				var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO");
				var versao = (String)exportingSearch.GetExpressionValue("VERSAO");

				// Grouping collapses repeated log rows for the same filter and table,
				// so a record edited many times, of any change type, is matched once. Take limits how
				// many distinct groups join, so the page size counts repository entries, not
				// product rows. The join keys on the anonymous pair (FiltroRep, TabelaRep)
				// on both sides, so member names and order must stay aligned.
				searchDefinition = searchDefinition.Join(
						edmContext.LJ_ETL_REPOSITORIO
							.Where(entityA0 => entityA0.TABELA == "PRODUTOS_IMPOSTOS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
							.OrderBy(entityA0 => entityA0.ID)
							.GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA })
							.Select(entityA0 => new { entityA0.Key.FILTRO, entityA0.Key.TABELA }).Take(paginacaoTake),
						entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0
					);
			}

		}
		#endregion
		#region Eventos
		/// <summary>
		/// Empty hook, invoked after an add if the framework calls it; nothing happens here.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty hook for the pre-delete step; deleting carries no extra checks here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion
		#region IBusinessContext

		/// <summary>
		/// Hides the base member with new and always returns null, so code holding a
		/// ProdutosImpostos reference gets no business control. Excluded from serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public new IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		#endregion
		#region Comportamento de Interface

		/// <summary>
		/// The state-rule setters call RaisePropertyChanged directly, with no ValidateProperty or
		/// data-member events, so changing a rule never marks the entity's data as changed.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodTabImpostoStateRule
		{
			get { return _CodTabImpostoStateRule; }
			set { if (_CodTabImpostoStateRule != value) { _CodTabImpostoStateRule = value; RaisePropertyChanged("CodTabImpostoStateRule"); } }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PorcImpostoStateRule
		{
			get { return _PorcImpostoStateRule; }
			set { if (_PorcImpostoStateRule != value) { _PorcImpostoStateRule = value; RaisePropertyChanged("PorcImpostoStateRule"); } }
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ProdutoStateRule
		{
            get { return _ProdutoStateRule; }
            set { if (_ProdutoStateRule != value) { _ProdutoStateRule = value; RaisePropertyChanged("ProdutoStateRule"); } }
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorImpostoStateRule
		{
			get { return _ValorImpostoStateRule; }
			set { if (_ValorImpostoStateRule != value) { _ValorImpostoStateRule = value; RaisePropertyChanged("ValorImpostoStateRule"); } }
		}
		/// <summary>
		/// Rules exist for the computed FiltroRep and TabelaRep properties too, although both are
		/// marked non-editable in their functional-point metadata.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set { if (_FiltroRepStateRule != value) { _FiltroRepStateRule = value; RaisePropertyChanged("FiltroRepStateRule"); } }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			set { if (_TabelaRepStateRule != value) { _TabelaRepStateRule = value; RaisePropertyChanged("TabelaRepStateRule"); } }
		}
		#endregion

		#region EdmMetadata
		/// <summary>
		/// Cria o mapa de metadados da entidade e o adiciona a lista de mapeamentos.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's mappings so that any entries it already defines are
			// kept.
			var mapsList = base.CreateMetaDataMaps();

			// Reuses an existing mapping for the entity set if one is present; otherwise it
			// creates one with CheckExistence false and appends it.
			var POS9531PRODUTOS_IMPOSTOSMapping = mapsList.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_IMPOSTOS").FirstOrDefault();
			if(POS9531PRODUTOS_IMPOSTOSMapping == null)
			{
				POS9531PRODUTOS_IMPOSTOSMapping = new EdmEntityMetaData() {EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_IMPOSTOS), CheckExistence = false, QualifiedEntitySetName = "POS9531.PRODUTOS_IMPOSTOS" };
				mapsList.Add(POS9531PRODUTOS_IMPOSTOSMapping);
			}

			// Five property maps are added, with Produto and CodTabImposto marked as keys to match
			// the composite primary key. FiltroRep and TabelaRep get no map because they are
			// computed, not stored.
			POS9531PRODUTOS_IMPOSTOSMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_IMPOSTOS" ,RelationPropertyName = "PRODUTOS_IMPOSTOS" });
			POS9531PRODUTOS_IMPOSTOSMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorcImposto", Target = "PORC_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_IMPOSTOS" ,RelationPropertyName = "PRODUTOS_IMPOSTOS" });
			POS9531PRODUTOS_IMPOSTOSMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorImposto", Target = "VALOR_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_IMPOSTOS" ,RelationPropertyName = "PRODUTOS_IMPOSTOS" });
			POS9531PRODUTOS_IMPOSTOSMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodTabImposto", Target = "COD_TAB_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_IMPOSTOS" ,RelationPropertyName = "PRODUTOS_IMPOSTOS" });
			POS9531PRODUTOS_IMPOSTOSMapping.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_IMPOSTOS" ,RelationPropertyName = "PRODUTOS_IMPOSTOS" });

			// Returns the same list instance received from the base, now including this entity's
			// mapping.
			return mapsList;
		}
		#endregion
	}
	#endregion
}
