/*
 * Maps rows of the LOJA_SAIDAS table, keyed by Filial plus RomaneioProduto, to a data-bound entity
 * that composes LojaSaidasProduto children and carries per-field visual state rules. Property
 * setters validate and raise change notifications, and CreateMetaDataMaps pairs the properties
 * with EDM columns. OnSearching narrows a query to rows named in LJ_ETL_REPOSITORIO through the
 * computed FiltroRep and TabelaRep columns, and FillDetails loads the children that share both key
 * values. OnReplicationExported reports through its out flag whether a row may be exported, after
 * checking repository and LOJA_NOTA_FISCAL rows, and calls SaveAuditLog when auditing is on.
 * AdjustHierarchyForSaving relinks child change-set entries that arrived without associations.
 */
using System;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using System.Collections.Generic;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaSaidas
{
	/// <summary>
	/// The class-level attributes name the same two-column key that the Key attributes on Filial
	/// and RomaneioProduto mark, point at the POS9508 EDM, and list LojaSaidasProduto under the
	/// composition hierarchy that LojaSaidasProdutoList implements. The injected client-side
	/// GetIdentity code turns null key fields into empty strings, which matches what the
	/// server-side getters do, so an entity whose keys were never set still yields an identity made
	/// of two empty strings.
	/// </summary>
	[System.Serializable()]
	[DataContract(IsReference = false, Name = "LojaSaidas")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_SAIDAS.FILIAL,LOJA_SAIDAS.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaSaidasDomainService:LxStatusSaida];CompositionHierarchy[LojaSaidas,LojaSaidas.LojaSaidasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_SAIDAS];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojaSaidas : Entity
	{
		/// <summary>
		/// Backing fields for the primitive properties. Setters write them only after validation
		/// and the changing notification, and CreateMetaDataMaps pairs the properties that read
		/// them with LOJA_SAIDAS columns.
		/// </summary>
		private System.String _CodigoCliente;
		private System.String _CodigoTabPreco;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private System.DateTime _Emissao;
		private System.Nullable<decimal> _FatorPreco;
		/// <summary>
		/// Half of the composite key. It can hold null until the Filial getter first runs and
		/// rewrites it, so code inside the class should read the property, not this field, when
		/// comparing keys.
		/// </summary>
		private System.String _Filial;
		private System.String _FilialDestino;
		private System.String _FornecedorDevolucao;
		private System.Boolean _IndicaDevolucao;
		private System.String _NumeroNfTransferencia;
		private System.String _Obs;
		private System.Nullable<decimal> _QtdeTotal;
		private System.String _Responsavel;
		/// <summary>
		/// Other half of the composite key, with the same null handling as _Filial through the
		/// RomaneioProduto getter.
		/// </summary>
		private System.String _RomaneioProduto;
		private System.Boolean _SaidaCancelada;
		private System.Boolean _SaidaEncerrada;
		private System.String _SerieNf;
		private System.String _StatusTransito;
		private System.String _SugestaoTransferencia;
		private System.String _TipoEntradaSaida;
		private System.Nullable<decimal> _ValorTotal;
		/// <summary>
		/// Filled from the EDM expressions declared on FiltroRep and TabelaRep rather than from a
		/// column map; OnSearching joins on both.
		/// </summary>
		private System.String _FiltroRep;
		private System.String _TabelaRep;
		/// <summary>
		/// Child rows of this entity. The field stays null until the LojaSaidasProdutoList getter
		/// first runs, which replaces it with an empty list.
		/// </summary>
		private IEnumerable<LojaSaidasProduto> _LojaSaidasProdutoList;
		/// <summary>
		/// Per-field visual rules for UI binding. None of them is serialized, because their
		/// properties carry XmlIgnore and IgnoreDataMember, so a rule set on one side does not
		/// travel with the entity.
		/// </summary>
		private VisualStateRule _CodigoClienteStateRule;
		private VisualStateRule _CodigoTabPrecoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _EmissaoStateRule;
		private VisualStateRule _FatorPrecoStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _FilialDestinoStateRule;
		private VisualStateRule _FornecedorDevolucaoStateRule;
		private VisualStateRule _IndicaDevolucaoStateRule;
		private VisualStateRule _NumeroNfTransferenciaStateRule;
		private VisualStateRule _ObsStateRule;
		private VisualStateRule _QtdeTotalStateRule;
		private VisualStateRule _ResponsavelStateRule;
		private VisualStateRule _RomaneioProdutoStateRule;
		private VisualStateRule _SaidaCanceladaStateRule;
		private VisualStateRule _SaidaEncerradaStateRule;
		private VisualStateRule _SerieNfStateRule;
		private VisualStateRule _StatusTransitoStateRule;
		private VisualStateRule _SugestaoTransferenciaStateRule;
		private VisualStateRule _TipoEntradaSaidaStateRule;
		private VisualStateRule _ValorTotalStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Rule holder for the child rows, created lazily by LojaSaidasProdutoListStateRule; that
		/// property has no setter, so one instance serves the entity once it has been read.
		/// </summary>
		private LojaSaidasProdutoVisualStateRule _LojaSaidasProdutoListStateRule;

		/// <summary>
		/// Método usado para carregar todas associações da classe com aninhamento, para ser usado via Service Reference como um FillDetailsWithAdapters.
		/// </summary>
		public virtual void FillDetails(LorveRexLojaSaidasDomainService context, string serializedEntitySearch = null)
		{
			// Pulls product rows through the domain service using the serialized search, then
			// keeps only those whose RomaneioProduto and Filial both equal this entity's. For
			// Filial "LJ01" and RomaneioProduto "000045", a row with romaneio "000045" under
			// Filial "LJ02" is dropped. ToArray materializes the result once, so later reads of
			// LojaSaidasProdutoList do not run the query again.
			LojaSaidasProdutoList = context.GetLojaSaidasProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.RomaneioProduto == this.RomaneioProduto && r.Filial == this.Filial).ToArray();
		}

		/// <summary>
		/// Método usado pelo DomainService para restruturar as associações para trafegar de forma segura na SAVE Operation
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Works on the change set of a save: it finds LojaSaidasProduto entries that match
			// this entity's key but carry neither a parent reference nor association maps, and
			// wires them to this entity in both directions. The parent gets a
			// LojaSaidasProdutoList index array, and each child gets a LojaSaidas index pointing
			// back. The returned flag tells whether any child was linked.
			bool adjustHierarchyForSaving = false;
			// A child qualifies only if its LojaSaidas, Associations and OriginalAssociations are
			// all null and both key values equal this entity's. Entries that are already wired,
			// whether by the client or by an earlier call, are skipped.
			List<ChangeSetEntry> compositionAssociationSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaSaidasProduto && ((LojaSaidasProduto)e.Entity).LojaSaidas == null && e.Associations == null && e.OriginalAssociations == null && ((LojaSaidasProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaSaidasProduto)e.Entity).Filial == this.Filial).ToList();
			// Nothing changes when no child qualifies or when this entity already holds children.
			// A second call after a successful one therefore finds a non-empty list, skips the
			// block and returns false.
			if (compositionAssociationSetEntries.Count > 0 && this.LojaSaidasProdutoList.Count() == 0)
			{
				// Worked case: entries [0] this entity, [1] product A and [2] product B, both bare
				// and with matching keys. The list becomes {A, B}, each child gets Associations
				// {"LojaSaidas": [0]}, the parent gets "LojaSaidasProdutoList": [1, 2], and the
				// method returns true.
				this.LojaSaidasProdutoList = compositionAssociationSetEntries.Select(e => (LojaSaidasProduto)e.Entity).ToList();
				List<int> compositionAssociationSetEntriesIndex = new List<int>();
				// entity must be this object's own entry in the change set, because its position
				// is the index that every child's LojaSaidas association will point at.
				int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry item in compositionAssociationSetEntries)
				{
					// Indices are collected in the order of the filtered list, which follows
					// change-set order, so the parent's index array lines up item by item with
					// LojaSaidasProdutoList.
					compositionAssociationSetEntriesIndex.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((LojaSaidasProduto)item.Entity).LojaSaidas = this;
					// The filter guaranteed that Associations was null, so giving the child a
					// fresh dictionary loses nothing it had.
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("LojaSaidas", new int[] { thisIndex });
					adjustHierarchyForSaving = true;
				}
				// The parent may already have association entries for other relations, so an
				// existing dictionary is kept and a new one is created only when none exists.
				// Dictionary.Add throws if a "LojaSaidasProdutoList" key is already present.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LojaSaidasProdutoList", compositionAssociationSetEntriesIndex.ToArray());
			}
			 
			// False means the change set was left exactly as it came in.
			return adjustHierarchyForSaving;
		}

		#region Primitive Properties

        /// <summary>
		/// PT: Codigo Cliente
		/// <para></para>
		/// EN: Codigo Cliente
		/// </summary>
		[BeltaroStringLength(14)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Codigo Cliente", Description = "", Order = 1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "CodigoCliente", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.CODIGO_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.CODIGO_CLIENTE")]
		public System.String CodigoCliente
		{
			get
			{
				return _CodigoCliente;
			}
			set
			{
				// An equal value returns without validation or notifications. Otherwise
				// ValidateProperty runs first, and RaiseDataMemberChanging runs while the old
				// value is still in the field, before the assignment and RaiseDataMemberChanged.
				// Every primitive property in this class repeats this order, so a change to the
				// pattern belongs in all of them.
				if (_CodigoCliente != value)
				{
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}
        /// <summary>
		/// PT: Codigo Tab Preco
		/// <para></para>
		/// EN: Codigo Tab Preco
		/// </summary>
		[BeltaroStringLength(2)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Codigo Tab Preco", Description = "", Order = 2, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "CodigoTabPreco", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.CODIGO_TAB_PRECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.CODIGO_TAB_PRECO")]
		public System.String CodigoTabPreco
		{
			get
			{
				return _CodigoTabPreco;
			}
			set
			{
				// String != compares contents, so null and an empty string count as different
				// values, and a switch between them raises the full validate-and-notify sequence.
				if (_CodigoTabPreco != value)
				{
					ValidateProperty("CodigoTabPreco", value);
					RaiseDataMemberChanging("CodigoTabPreco");
					_CodigoTabPreco = value;
					RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
        /// <summary>
		/// PT: Data Para Transferencia
		/// <para></para>
		/// EN: Data Para Transferencia
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 3, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "DataParaTransferencia", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.DATA_PARA_TRANSFERENCIA")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Lifted Nullable comparison: null against null is equal and skips everything,
				// while null against any date, or two different dates, counts as a change.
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
		/// PT: Emissao
		/// <para></para>
		/// EN: Emissao
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Emissao", Description = "", Order = 4, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "Emissao", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.EMISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.EMISSAO")]
		public System.DateTime Emissao
		{
			get
			{
				return _Emissao;
			}
			set
			{
				// Emissao holds default(DateTime) until it is assigned, since it is not nullable.
				// DateTime inequality compares ticks only, so a value that differs just in Kind,
				// such as Local against Utc at the same ticks, is treated as unchanged.
				if (_Emissao != value)
				{
					ValidateProperty("Emissao", value);
					RaiseDataMemberChanging("Emissao");
					_Emissao = value;
					RaiseDataMemberChanged("Emissao");
				}
			}
		}
        /// <summary>
		/// PT: Fator Preco
		/// <para></para>
		/// EN: Fator Preco
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Fator Preco", Description = "", Order = 5, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "FatorPreco", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FATOR_PRECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.FATOR_PRECO")]
		public System.Nullable<decimal> FatorPreco
		{
			get
			{
				return _FatorPreco;
			}
			set
			{
				// Decimal equality compares numeric value, not scale: 1.5m and 1.50m are equal, so
				// rewriting a value with extra trailing zeros raises no notification and the
				// stored value keeps its old scale.
				if (_FatorPreco != value)
				{
					ValidateProperty("FatorPreco", value);
					RaiseDataMemberChanging("FatorPreco");
					_FatorPreco = value;
					RaiseDataMemberChanged("FatorPreco");
				}
			}
		}
        /// <summary>
		/// PT: Filial
		/// <para></para>
		/// EN: Filial
		/// </summary>
		[BeltaroStringLength(25)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Filial", Description = "", Order = 6, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "Filial", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Key()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.FILIAL")]
		public System.String Filial
		{
			get
			{
				// Reading the key rewrites a field for which IsNullOrEmpty holds to string.Empty,
				// and this write raises no notification. FillDetails and AdjustHierarchyForSaving
				// both compare keys through this getter.
				if (_Filial.IsNullOrEmpty())
				{
					_Filial = string.Empty;
				}
				return _Filial;
			}
			set
			{
				// The setter compares the raw field, not the normalized getter. Assigning "" while
				// the field is still null counts as a change and raises notifications, but the
				// same assignment after any read of Filial does nothing.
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
		/// PT: Filial Destino
		/// <para></para>
		/// EN: Filial Destino
		/// </summary>
		[BeltaroStringLength(25)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Filial Destino", Description = "", Order = 7, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "FilialDestino", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FILIAL_DESTINO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.FILIAL_DESTINO")]
		public System.String FilialDestino
		{
			get
			{
				return _FilialDestino;
			}
			set
			{
				if (_FilialDestino != value)
				{
					ValidateProperty("FilialDestino", value);
					RaiseDataMemberChanging("FilialDestino");
					_FilialDestino = value;
					RaiseDataMemberChanged("FilialDestino");
				}
			}
		}
        /// <summary>
		/// PT: Fornecedor Devolucao
		/// <para></para>
		/// EN: Fornecedor Devolucao
		/// </summary>
		[BeltaroStringLength(40)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Fornecedor Devolucao", Description = "", Order = 8, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "FornecedorDevolucao", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.FORNECEDOR_DEVOLUCAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.FORNECEDOR_DEVOLUCAO")]
		public System.String FornecedorDevolucao
		{
			get
			{
				return _FornecedorDevolucao;
			}
			set
			{
				if (_FornecedorDevolucao != value)
				{
					ValidateProperty("FornecedorDevolucao", value);
					RaiseDataMemberChanging("FornecedorDevolucao");
					_FornecedorDevolucao = value;
					RaiseDataMemberChanged("FornecedorDevolucao");
				}
			}
		}
        /// <summary>
		/// PT: Indica Devolucao
		/// <para></para>
		/// EN: Indica Devolucao
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Indica Devolucao", Description = "", Order = 9, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "IndicaDevolucao", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.INDICA_DEVOLUCAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.INDICA_DEVOLUCAO")]
		public System.Boolean IndicaDevolucao
		{
			get
			{
				return _IndicaDevolucao;
			}
			set
			{
				// Booleans compare by value, and the field starts false, so assigning false to a
				// new entity raises nothing.
				if (_IndicaDevolucao != value)
				{
					ValidateProperty("IndicaDevolucao", value);
					RaiseDataMemberChanging("IndicaDevolucao");
					_IndicaDevolucao = value;
					RaiseDataMemberChanged("IndicaDevolucao");
				}
			}
		}
        /// <summary>
		/// PT: Numero Nf Transferencia
		/// <para></para>
		/// EN: Numero Nf Transferencia
		/// </summary>
		[BeltaroStringLength(15)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Numero Nf Transferencia", Description = "", Order = 15, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "NumeroNfTransferencia", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.NUMERO_NF_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.NUMERO_NF_TRANSFERENCIA")]
		public System.String NumeroNfTransferencia
		{
			get
			{
				return _NumeroNfTransferencia;
			}
			set
			{
				// OnReplicationExported reads this value through GetPropertyValue and skips every
				// note-fiscal check when it is null or empty.
				if (_NumeroNfTransferencia != value)
				{
					ValidateProperty("NumeroNfTransferencia", value);
					RaiseDataMemberChanging("NumeroNfTransferencia");
					_NumeroNfTransferencia = value;
					RaiseDataMemberChanged("NumeroNfTransferencia");
				}
			}
		}
        /// <summary>
		/// PT: Obs
		/// <para></para>
		/// EN: Obs
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Obs", Description = "", Order = 16, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "Obs", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.OBS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.OBS")]
		public System.String Obs
		{
			get
			{
				return _Obs;
			}
			set
			{
				if (_Obs != value)
				{
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}
        /// <summary>
		/// PT: Qtde Total
		/// <para></para>
		/// EN: Qtde Total
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Qtde Total", Description = "", Order = 17, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "QtdeTotal", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.QTDE_TOTAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.QTDE_TOTAL")]
		public System.Nullable<decimal> QtdeTotal
		{
			get
			{
				return _QtdeTotal;
			}
			set
			{
				if (_QtdeTotal != value)
				{
					ValidateProperty("QtdeTotal", value);
					RaiseDataMemberChanging("QtdeTotal");
					_QtdeTotal = value;
					RaiseDataMemberChanged("QtdeTotal");
				}
			}
		}
        /// <summary>
		/// PT: Responsavel
		/// <para></para>
		/// EN: Responsavel
		/// </summary>
		[BeltaroStringLength(25)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Responsavel", Description = "", Order = 18, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "Responsavel", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.RESPONSAVEL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.RESPONSAVEL")]
		public System.String Responsavel
		{
			get
			{
				return _Responsavel;
			}
			set
			{
				if (_Responsavel != value)
				{
					ValidateProperty("Responsavel", value);
					RaiseDataMemberChanging("Responsavel");
					_Responsavel = value;
					RaiseDataMemberChanged("Responsavel");
				}
			}
		}
        /// <summary>
		/// PT: Romaneio Produto
		/// <para></para>
		/// EN: Romaneio Produto
		/// </summary>
		[BeltaroStringLength(15)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Romaneio Produto", Description = "", Order = 20, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "RomaneioProduto", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Key()]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.ROMANEIO_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.ROMANEIO_PRODUTO")]
		public System.String RomaneioProduto
		{
			get
			{
				// Same normalization as Filial: a field for which IsNullOrEmpty holds is rewritten
				// to string.Empty on read, without notifications.
				if (_RomaneioProduto.IsNullOrEmpty())
				{
					_RomaneioProduto = string.Empty;
				}
				return _RomaneioProduto;
			}
			set
			{
				// As with Filial, the comparison uses the raw field, so a null-to-empty assignment
				// raises the change sequence only before the first read.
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
		/// PT: Saida Cancelada
		/// <para></para>
		/// EN: Saida Cancelada
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Saida Cancelada", Description = "", Order = 21, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "SaidaCancelada", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SAIDA_CANCELADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.SAIDA_CANCELADA")]
		public System.Boolean SaidaCancelada
		{
			get
			{
				return _SaidaCancelada;
			}
			set
			{
				if (_SaidaCancelada != value)
				{
					ValidateProperty("SaidaCancelada", value);
					RaiseDataMemberChanging("SaidaCancelada");
					_SaidaCancelada = value;
					RaiseDataMemberChanged("SaidaCancelada");
				}
			}
		}
        /// <summary>
		/// PT: Saida Encerrada
		/// <para></para>
		/// EN: Saida Encerrada
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Saida Encerrada", Description = "", Order = 22, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "SaidaEncerrada", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SAIDA_ENCERRADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.SAIDA_ENCERRADA")]
		public System.Boolean SaidaEncerrada
		{
			get
			{
				return _SaidaEncerrada;
			}
			set
			{
				// OnReplicationExported reads this flag to decide whether the LOJA_NOTA_FISCAL
				// status must be checked before export.
				if (_SaidaEncerrada != value)
				{
					ValidateProperty("SaidaEncerrada", value);
					RaiseDataMemberChanging("SaidaEncerrada");
					_SaidaEncerrada = value;
					RaiseDataMemberChanged("SaidaEncerrada");
				}
			}
		}
        /// <summary>
		/// PT: Serie Nf
		/// <para></para>
		/// EN: Serie Nf
		/// </summary>
		[BeltaroStringLength(6)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Serie Nf", Description = "", Order = 23, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "SerieNf", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SERIE_NF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.SERIE_NF")]
		public System.String SerieNf
		{
			get
			{
				return _SerieNf;
			}
			set
			{
				// SerieNf is copied into both the repository filter text and the LOJA_NOTA_FISCAL
				// lookup during export, so its exact characters take part in both matches.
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
		/// PT: Status Transito
		/// <para></para>
		/// EN: Status Transito
		/// </summary>
		[BeltaroStringLength(1)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Status Transito", Description = "", Order = 24, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "StatusTransito", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.STATUS_TRANSITO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.STATUS_TRANSITO")]
		public System.String StatusTransito
		{
			get
			{
				return _StatusTransito;
			}
			set
			{
				if (_StatusTransito != value)
				{
					ValidateProperty("StatusTransito", value);
					RaiseDataMemberChanging("StatusTransito");
					_StatusTransito = value;
					RaiseDataMemberChanged("StatusTransito");
				}
			}
		}
        /// <summary>
		/// PT: Sugestao Transferencia
		/// <para></para>
		/// EN: Sugestao Transferencia
		/// </summary>
		[BeltaroStringLength(5)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Sugestao Transferencia", Description = "", Order = 25, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "SugestaoTransferencia", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.SUGESTAO_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.SUGESTAO_TRANSFERENCIA")]
		public System.String SugestaoTransferencia
		{
			get
			{
				return _SugestaoTransferencia;
			}
			set
			{
				if (_SugestaoTransferencia != value)
				{
					ValidateProperty("SugestaoTransferencia", value);
					RaiseDataMemberChanging("SugestaoTransferencia");
					_SugestaoTransferencia = value;
					RaiseDataMemberChanged("SugestaoTransferencia");
				}
			}
		}
        /// <summary>
		/// PT: Tipo Entrada Saida
		/// <para></para>
		/// EN: Tipo Entrada Saida
		/// </summary>
		[BeltaroStringLength(2)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Tipo Entrada Saida", Description = "", Order = 27, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "TipoEntradaSaida", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.TIPO_ENTRADA_SAIDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.TIPO_ENTRADA_SAIDA")]
		public System.String TipoEntradaSaida
		{
			get
			{
				return _TipoEntradaSaida;
			}
			set
			{
				if (_TipoEntradaSaida != value)
				{
					ValidateProperty("TipoEntradaSaida", value);
					RaiseDataMemberChanging("TipoEntradaSaida");
					_TipoEntradaSaida = value;
					RaiseDataMemberChanged("TipoEntradaSaida");
				}
			}
		}
        /// <summary>
		/// PT: Valor Total
		/// <para></para>
		/// EN: Valor Total
		/// </summary>
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "Valor Total", Description = "", Order = 28, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "ValorTotal", IsRequired = false)]
		[XmlAttribute]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS.VALOR_TOTAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS.VALOR_TOTAL")]
		public System.Nullable<decimal> ValorTotal
		{
			get
			{
				return _ValorTotal;
			}
			set
			{
				if (_ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		/// <summary>
		/// FiltroRep has no column map entry in CreateMetaDataMaps. Its value comes from the EdmKey
		/// expression, which joins FILIAL and ROMANEIO_PRODUTO with the {#} separator. OnSearching
		/// compares it for equality with the repository FILTRO, so changing the expression changes
		/// which repository rows line up with which LOJA_SAIDAS rows.
		/// </summary>
		[BeltaroStringLength(0)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "FiltroRep", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + LOJA_SAIDAS.FILIAL + '{#}ROMANEIO_PRODUTO=' + LOJA_SAIDAS.ROMANEIO_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""FILIAL="" + LOJA_SAIDAS.FILIAL + ""{#}ROMANEIO_PRODUTO="" + LOJA_SAIDAS.ROMANEIO_PRODUTO")]
		public System.String FiltroRep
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
		/// TabelaRep is the constant "LOJA_SAIDAS" produced by its EdmKey expression and, like
		/// FiltroRep, has no entry in the column map. OnSearching uses it both as the second join
		/// key and in its where clause.
		/// </summary>
		[BeltaroStringLength(0)]
		[EditableAttribute(true, AllowInitialValue = true)]
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(Name = "TabelaRep", IsRequired = true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_SAIDAS']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""LOJA_SAIDAS""")]
		public System.String TabelaRep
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

		#region AssociationChildSide Properties

        /// <summary>
		/// PT: Lojas_Saidas_Produto do Lojas_Saidas
		/// <para></para>
		/// EN: Lojas_Saidas_Produto from Lojas_Saidas
		/// </summary>
		[DataMember(Name = "LojaSaidasProdutoList", IsRequired = false, EmitDefaultValue = true)]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[Association("FK_LojaSaidas_LojaSaidasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=false)]
		[XmlAttribute]
		[XmlIgnore]
		[SoapIgnore]
		[Include()]
		public IEnumerable<LojaSaidasProduto> LojaSaidasProdutoList
		{
			// Never returns null: a null list is replaced by an empty List on first read, which
			// lets AdjustHierarchyForSaving call Count() without a null check.
			get
			{
				if (_LojaSaidasProdutoList == null)
				{
					_LojaSaidasProdutoList = new List<LojaSaidasProduto>();
				}
				return _LojaSaidasProdutoList;
			}
			set
			{
				// Only a different reference counts as a change, so adding items to or removing
				// items from the current collection raises nothing. Unlike the primitive setters,
				// this one skips ValidateProperty and the data-member notifications and raises
				// plain PropertyChanged.
				if (!ReferenceEquals(_LojaSaidasProdutoList, value))
				{
					_LojaSaidasProdutoList = value;
					RaisePropertyChanged("LojaSaidasProdutoList");
				}
			}
		}

		#endregion

		/// <summary>
		/// Extends the base map list with the LOJA_SAIDAS entry. If the base already produced an
		/// entry named "POS9508.LOJA_SAIDAS", that entry is reused and the property maps are
		/// appended to it; otherwise a new entry is built and added. The list returned is the one
		/// the base call gave, modified in place.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() { 

			// Cria uma tabelas de para, para mapear o objeto de classe para EDM.
			List<Beltaro.Data.EdmEntityMetaData> loEntities = base.CreateMetaDataMaps();
			Beltaro.Data.EdmEntityMetaData lo;

			// FirstOrDefault yields null when the base list has no entry with this qualified set
			// name, which sends control to the creation branch below.
			lo = loEntities.Where<EdmEntityMetaData>(e => e.QualifiedEntitySetName == "POS9508.LOJA_SAIDAS").FirstOrDefault();
			if (lo == null)
			{
				// A new entry sets CheckExistence to false and binds the EDM type LOJA_SAIDAS; an
				// entry reused from the base keeps its own settings.
				lo = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_SAIDAS),
					QualifiedEntitySetName = "POS9508.LOJA_SAIDAS"
				};
				loEntities.Add(lo);
			}
			// One map per mapped property, with Source naming the class property and Target the
			// column, 21 maps in all. Only Filial and RomaneioProduto are flagged IsKey, which
			// matches the Key attributes, and FiltroRep and TabelaRep have no map.
			// PropertiesMap.Add appends, so maps already present on a reused entry stay beside
			// these.
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorPreco", Target = "FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialDestino", Target = "FILIAL_DESTINO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SaidaCancelada", Target = "SAIDA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SaidaEncerrada", Target = "SAIDA_ENCERRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusTransito", Target = "STATUS_TRANSITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaDevolucao", Target = "INDICA_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FornecedorDevolucao", Target = "FORNECEDOR_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SugestaoTransferencia", Target = "SUGESTAO_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			lo.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS", RelationPropertyName = "LOJA_SAIDAS" });
			return loEntities;
		}

		/// <summary>
		/// Forwards to the base implementation and adds nothing.
		/// </summary>
		protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
		{
		   base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Empty hook that does nothing for any context or change operation.
		/// </summary>
		public void OnSavedChanges(LorveRexLojaSaidasDomainService context, ChangeOperation changeOperation)
		{
		}

		/// <summary>
		/// Rewrites the caller's query through ref. When searchList has no "Exporting" entry, or
		/// that entry sets CARGA to true, the query is left untouched. Otherwise the only rows kept
		/// are those whose FiltroRep and TabelaRep match a grouped LJ_ETL_REPOSITORIO row for
		/// LOJA_SAIDAS with the given VERSAO and a DATA_HORA_CRIACAO no later than the read time.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaSaidas> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The repository table is read from the query's own Context property, so the join
			// draws on the same context as searchDefinition.
			ExtendedPOS9508 loContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;
			// A null searchList is treated as empty; metaData is the first entry whose EntityName
			// is "Exporting", or null when there is none.
			EntitySearch metaData = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// Defaults for the case with no Exporting entry, in which the join branch below is
			// skipped anyway.
			var isNotCopy = false;
			var take = 0;

			if (!metaData.IsNullOrEmpty())
			{
				// Both values are cast directly from the expression store, so the entry must carry
				// a Boolean CARGA and an int PAGINACAO_TAKE under ExpressionType.Include.
				isNotCopy = (Boolean)metaData.GetExpressionValue("CARGA", Data.ExpressionType.Include);
				take = (int)metaData.GetExpressionValue("PAGINACAO_TAKE", Data.ExpressionType.Include);
			}

			// The join runs only for a non-CARGA export. Take limits the grouped repository rows,
			// not LOJA_SAIDAS rows: with PAGINACAO_TAKE 500, at most 500 distinct FILTRO and
			// TABELA groups take part, and a take of 0 makes the search return nothing.
			if ((!metaData.IsNullOrEmpty()) && (!isNotCopy))
			{

				// Repository rows created after this instant, or written under another VERSAO, are
				// left out of this read.
				var dtHrLeituraRepositorio = (DateTime)metaData.GetExpressionValue("DATA_HORA_CRIACAO", Data.ExpressionType.Include);
				var versao = (string)metaData.GetExpressionValue("VERSAO", Data.ExpressionType.Include);

				// Repository rows are grouped by filter and table, so several entries
				// for the same record, of any ETL type, join once instead of once per row. The join
				// uses the computed FiltroRep and TabelaRep columns. For store "LJ01" and romaneio
				// "000045", FiltroRep is "FILIAL=LJ01{#}ROMANEIO_PRODUTO=000045", which must equal
				// the repository FILTRO text exactly.
				searchDefinition = from entity0 in searchDefinition
								   join entity1 in (from entityA0 in loContext.LJ_ETL_REPOSITORIO where entityA0.TABELA == "LOJA_SAIDAS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
													orderby entityA0.ID
													group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
													select new { FiltroRep = rg0.Key.FiltroRep, TabelaRep = rg0.Key.TabelaRep }).Take(take) on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FiltroRep, TabelaRep = entity1.TabelaRep }
								   where entity1.TabelaRep == "LOJA_SAIDAS"
								   select entity0;
			}

		}
		/// <summary>
		/// Records or updates one LJ_ETL_CRITICAS_NEGOCIOS row per CODIGO_FILIAL, ROMANEIO_PRODUTO
		/// and FILIAL, with TIPO_ROMANEIO "S" and ID_ETL_TIPO SAIDA. When no row exists, an error
		/// call inserts one and a non-error call writes nothing. When a row exists, a call whose
		/// message differs from the stored one updates it, and an equal message leaves it alone.
		/// </summary>
		private void SaveAuditLog(Entity entity, string strCritica, bool isTypeLogError, string strCodFilial = "")
		{
			POS9502.EDM.POS9502 poll;
			string sNumNFSaida, sSerieNF, strCodigoFilial, sFilial, sRomaneio, sTIPO_ROMANEIO = "S";
			DateTime dEmissao;

			// A new context is created for each call, so the insert or update is saved apart from
			// whatever context the caller holds.
			poll = new POS9502.EDM.POS9502();

			// Values are read by name from the generic entity. The casts require
			// NumeroNfTransferencia, SerieNf, Filial and RomaneioProduto to be strings and Emissao
			// to be a DateTime.
			sNumNFSaida = (string)(entity.GetPropertyValue("NumeroNfTransferencia"));
			strCodigoFilial = (string)(entity.GetPropertyValue("CodigoFilial"));
			sSerieNF = (string)(entity.GetPropertyValue("SerieNf"));
			sFilial = (string)entity.GetPropertyValue("Filial");
			sRomaneio = (string)(entity.GetPropertyValue("RomaneioProduto"));
			dEmissao = (DateTime)(entity.GetPropertyValue("Emissao"));

			// When the entity yields no CodigoFilial, the caller's strCodFilial is used. On its
			// refusal paths, OnReplicationExported passes the code it looked up in LOJAS_VAREJO.
			if (strCodigoFilial.IsNullOrEmpty())
			{
				strCodigoFilial = strCodFilial;
			}

			// The search uses the same five fields that the insert below writes, so a row inserted
			// here is the one found by a later call with the same values.
			var critica = poll.LJ_ETL_CRITICAS_NEGOCIOS.Where(it => it.CODIGO_FILIAL.Equals(strCodigoFilial) && it.ROMANEIO_PRODUTO.Equals(sRomaneio) && it.FILIAL.Equals(sFilial) && it.TIPO_ROMANEIO.Equals(sTIPO_ROMANEIO) && it.ID_ETL_TIPO.Equals((Int16)BeltaroIdEtl.SAIDA)).FirstOrDefault();

			if (critica.IsNullOrEmpty())
			{
				if (isTypeLogError)
				{
					// CreateObject, AddObject, SaveChanges and AcceptAllChanges are the Entity
					// Framework ObjectContext steps for inserting one row and clearing its tracked
					// state.
					LJ_ETL_CRITICAS_NEGOCIOS oInsertPOL = poll.LJ_ETL_CRITICAS_NEGOCIOS.CreateObject();


					oInsertPOL.CODIGO_FILIAL = strCodigoFilial;
					oInsertPOL.ID_ETL_TIPO = (Int16)BeltaroIdEtl.SAIDA;
					// The critique time and DATA_PARA_TRANSFERENCIA both take the current local
					// time. IDPROCESSO starts at 0 and both correction flags start false.
					oInsertPOL.DATA_HORA_CRITICA = DateTime.Now;
					oInsertPOL.CORRIGIDO_LOJA = false;
					oInsertPOL.CORRIGIDO_ERP = false;

					oInsertPOL.SERIE_NF = sSerieNF;
					oInsertPOL.NF_NUMERO = sNumNFSaida;
					oInsertPOL.MOTIVO_CRITICA = strCritica;
					oInsertPOL.DATA_PARA_TRANSFERENCIA = DateTime.Now;
					oInsertPOL.IDPROCESSO = 0;
					oInsertPOL.DATA = dEmissao;
					oInsertPOL.ROMANEIO_PRODUTO = sRomaneio;
					oInsertPOL.TIPO_ROMANEIO = sTIPO_ROMANEIO;
					oInsertPOL.GUID_ETL_CRITICA = Guid.NewGuid();
					oInsertPOL.FILIAL = sFilial;
					poll.LJ_ETL_CRITICAS_NEGOCIOS.AddObject(oInsertPOL);
					poll.SaveChanges();
					poll.AcceptAllChanges();

					return;
				}
			}
			else
			{
				// An update happens only when the message text changes; repeating the same message
				// touches neither the row nor its timestamps.
				if (strCritica != critica.MOTIVO_CRITICA)
				{
					// A non-error call sets the store-corrected flag, and an error call with a
					// new message clears it again.
					critica.CORRIGIDO_LOJA = !isTypeLogError;
					critica.MOTIVO_CRITICA = strCritica;
					critica.DATA_HORA_CRITICA = DateTime.Now;
					critica.DATA_PARA_TRANSFERENCIA = DateTime.Now;
					// ApplyCurrentValues copies the modified values onto the tracked row with the
					// same key before SaveChanges writes them.
					poll.LJ_ETL_CRITICAS_NEGOCIOS.ApplyCurrentValues(critica);
					poll.SaveChanges();
					poll.AcceptAllChanges();
				}
			}
		}

		/// <summary>
		/// Import hook that does nothing and returns null for every input.
		/// </summary>
		public Entity OnReplicationImported(POS9508.EDM.POS9508 context, Entity entity)
		{
			return null;
		}

		/// <summary>
		/// Decides whether a LOJA_SAIDAS row may be exported and reports the decision through
		/// valResult; every path returns the entity itself. When NumeroNfTransferencia is set, the
		/// row is held back if the repository already has a LOJA_NOTA_FISCAL entry for that note,
		/// or, for a SaidaEncerrada row, if the POS9503 note does not meet one of the accepted
		/// status combinations. With auditing on, each refusal writes an error critique and a pass
		/// makes a non-error call.
		/// </summary>
		public Beltaro.Data.Entity OnReplicationExported(Beltaro.POS9508.EDM.ExtendedPOS9508 context, Beltaro.Data.Entity entity, out Boolean valResult)
		{
			string strCritica = string.Empty;
			// Separate contexts read the ETL parameters and the POS9503 notes, while the
			// repository and LOJAS_VAREJO lookups use the caller's context.
			ETL.EDM.ETL tiposEtL = new ETL.EDM.ETL();
			POS9503.EDM.POS9503 poll9503 = new POS9503.EDM.POS9503();
			bool auditoriaAtivada, blExisteNota = false;
			List<PARAMETROS> ListaParametro;
			string serieNfSaidaTab, nomeFilial, filtro = string.Empty;

			List<LOJAS_VAREJO> listaFilial;

			var numeroNfTransferencia = (string)entity.GetPropertyValue("NumeroNfTransferencia");
			var isSaidaEncerrada = (Boolean)entity.GetPropertyValue("SaidaEncerrada");
			nomeFilial = (string)entity.GetPropertyValue("Filial");
			// Export is allowed unless a check below clears this flag.
			valResult = true;


			// Auditing is on only when the first ETL_GERA_AUDITORIA row's VALOR_ATUAL,
			// upper-cased, equals ".T.". A value of ".t." turns it on, while "T", or ".T. " with a
			// trailing space, leaves it off. With no such row, auditing stays off.
			ListaParametro = tiposEtL.PARAMETROS.Where(it => it.PARAMETRO == "ETL_GERA_AUDITORIA").ToList();
			auditoriaAtivada = false;
			if (ListaParametro.Any())
			{
				auditoriaAtivada = ListaParametro.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.";
			}

			// Rows without a note number skip every check and reach the final audit call with
			// valResult still true.
			if (!string.IsNullOrEmpty(numeroNfTransferencia))
			{
				// The Filial value is replaced by the trimmed CODIGO_FILIAL of the first
				// LOJAS_VAREJO row with that FILIAL. From here on, nomeFilial holds that code, or
				// "" when no such row exists.
				listaFilial = context.LOJAS_VAREJO.Where(it => it.FILIAL == nomeFilial).ToList();
				nomeFilial = "";
				if (listaFilial.Any())
				{
					nomeFilial = listaFilial.FirstOrDefault().CODIGO_FILIAL.Trim();
				}

				serieNfSaidaTab = (string)entity.GetPropertyValue("SerieNf");
				// Worked example: CODIGO_FILIAL "101", note "4587" and SerieNf "1" give
				// "CODIGO_FILIAL=101{#}NF_NUMERO=4587{#}SERIE_NF=1". A null SerieNf concatenates
				// as nothing, so the text ends at "SERIE_NF=".
				filtro = "CODIGO_FILIAL=" + nomeFilial + "{#}NF_NUMERO=" + numeroNfTransferencia + "{#}SERIE_NF=" + serieNfSaidaTab;

				// Contains is a substring test on FILTRO, so a stored filter that begins with this
				// text and goes on, such as one ending "SERIE_NF=10" when this text ends
				// "SERIE_NF=1", also counts as a match.
				var repositorio = context.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && it.FILTRO.Contains(filtro)).FirstOrDefault();
				// A matching LOJA_NOTA_FISCAL repository row refuses the export. With auditing on,
				// a critique naming the series and number is stored under the looked-up code
				// before valResult becomes false.
				if (!repositorio.IsNullOrEmpty())
				{
					if (auditoriaAtivada)
					{
						strCritica = string.Format("Existe nota fiscal de Saida para envio à retaguarda!\n SERIE: [{0}] - NF : [{1}] ", serieNfSaidaTab, numeroNfTransferencia);
						SaveAuditLog(entity, strCritica, true, nomeFilial);
					}
					valResult = false;
					return entity;
				}

				// Only a SaidaEncerrada row has its note checked; any other row passes once the
				// repository check finds nothing.
				if (isSaidaEncerrada)
				{
					blExisteNota = false;
					// The note is looked up in POS9503 by equality on the trimmed code, the series
					// and the number, unlike the Contains test used on the repository.
					POS9503.EDM.LOJA_NOTA_FISCAL nota = poll9503.LOJA_NOTA_FISCAL.Where(it => it.CODIGO_FILIAL == nomeFilial && it.SERIE_NF == serieNfSaidaTab && it.NF_NUMERO == numeroNfTransferencia).FirstOrDefault();

					// A note that is not found leaves blExisteNota false. Otherwise the tests run
					// in order, and the first that holds sets it true. TIPO_EMISSAO_NFE 4 with
					// LOG_STATUS_NFE 0 and STATUS_NFE 2 passes the second test, while STATUS_NFE 3
					// under type 4 fails every test. The last test ignores TIPO_EMISSAO_NFE, so
					// STATUS_NFE 49 with LOG_STATUS_NFE 0 and NOTA_IMPRESSA true passes under any
					// type.
					if (!nota.IsNullOrEmpty())
					{
						//sefaz normal ja impressa
						if (nota.TIPO_EMISSAO_NFE == 1 && nota.STATUS_NFE == 5 && nota.LOG_STATUS_NFE == 0)
						{
							blExisteNota = true;
						}
						else if (nota.TIPO_EMISSAO_NFE == 4 && nota.LOG_STATUS_NFE == 0 && nota.STATUS_NFE != 5 && nota.STATUS_NFE != 3)
						{
							//sefaz contigencia
							blExisteNota = true;
						}
						else if (nota.TIPO_EMISSAO_NFE == 5 && nota.NOTA_IMPRESSA == true)
						{
							blExisteNota = true;
						}

						//cupom nao gerado nota na tablela
						else if (nota.STATUS_NFE == 49 && nota.LOG_STATUS_NFE == 0 && nota.NOTA_IMPRESSA == true)
						{
							blExisteNota = true;
						}
						else
						{
							blExisteNota = false;
						}

					}

					// A note that is absent or in any other state refuses the export, with the
					// same audit-then-flag order as the repository case.
					if (!blExisteNota)
					{
						if (auditoriaAtivada)
						{
							strCritica = string.Format("A nota fiscal de saida continua com status pendente de aprovação na Sefaz!\n SERIE: [{0}] - NF : [{1}] ", serieNfSaidaTab, numeroNfTransferencia);
							SaveAuditLog(entity, strCritica, true, nomeFilial);
						}
						valResult = false;
						return entity;
					}

				}
				repositorio = null;
			}

			// Reached only when no refusal returned early, so strCritica still holds its initial
			// value and no strCodFilial is passed. SaveAuditLog then writes nothing if no critique
			// row exists; otherwise it replaces a differing stored message and sets CORRIGIDO_LOJA
			// to true.
			if (auditoriaAtivada)
			{
				SaveAuditLog(entity, strCritica, false);
			}

			// The same entity is returned on every path, so callers must read valResult to know
			// whether it was accepted.
			return entity;
		}

		/// <summary>
		/// Empty hook with no effect.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty hook with no effect.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#region Validate Property and All Errors

		/// <summary>
		/// Always returns null for every entity.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get { return (IBusinessContextControl)null; }
		}
		#endregion

		#region StateRules

		/// <summary>
		/// Each primitive property has a visual state rule. Each setter raises PropertyChanged
		/// under its own name only when != reports a different rule, and the rule is left out of
		/// XML and data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return _CodigoClienteStateRule;
			}
			set
			{
				if (_CodigoClienteStateRule != value)
				{
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return _CodigoTabPrecoStateRule;
			}
			set
			{
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value;
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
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

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmissaoStateRule
		{
			get
			{
				return _EmissaoStateRule;
			}
			set
			{
				if (_EmissaoStateRule != value)
				{
					_EmissaoStateRule = value;
					RaisePropertyChanged("EmissaoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FatorPrecoStateRule
		{
			get
			{
				return _FatorPrecoStateRule;
			}
			set
			{
				if (_FatorPrecoStateRule != value)
				{
					_FatorPrecoStateRule = value;
					RaisePropertyChanged("FatorPrecoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the Filial key field. It is stored and notified like the others and has no link
		/// to the key normalization in the Filial getter.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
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

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialDestinoStateRule
		{
			get
			{
				return _FilialDestinoStateRule;
			}
			set
			{
				if (_FilialDestinoStateRule != value)
				{
					_FilialDestinoStateRule = value;
					RaisePropertyChanged("FilialDestinoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FornecedorDevolucaoStateRule
		{
			get
			{
				return _FornecedorDevolucaoStateRule;
			}
			set
			{
				if (_FornecedorDevolucaoStateRule != value)
				{
					_FornecedorDevolucaoStateRule = value;
					RaisePropertyChanged("FornecedorDevolucaoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaDevolucaoStateRule
		{
			get
			{
				return _IndicaDevolucaoStateRule;
			}
			set
			{
				if (_IndicaDevolucaoStateRule != value)
				{
					_IndicaDevolucaoStateRule = value;
					RaisePropertyChanged("IndicaDevolucaoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NumeroNfTransferenciaStateRule
		{
			get
			{
				return _NumeroNfTransferenciaStateRule;
			}
			set
			{
				if (_NumeroNfTransferenciaStateRule != value)
				{
					_NumeroNfTransferenciaStateRule = value;
					RaisePropertyChanged("NumeroNfTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return _ObsStateRule;
			}
			set
			{
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value;
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeTotalStateRule
		{
			get
			{
				return _QtdeTotalStateRule;
			}
			set
			{
				if (_QtdeTotalStateRule != value)
				{
					_QtdeTotalStateRule = value;
					RaisePropertyChanged("QtdeTotalStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ResponsavelStateRule
		{
			get
			{
				return _ResponsavelStateRule;
			}
			set
			{
				if (_ResponsavelStateRule != value)
				{
					_ResponsavelStateRule = value;
					RaisePropertyChanged("ResponsavelStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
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

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SaidaCanceladaStateRule
		{
			get
			{
				return _SaidaCanceladaStateRule;
			}
			set
			{
				if (_SaidaCanceladaStateRule != value)
				{
					_SaidaCanceladaStateRule = value;
					RaisePropertyChanged("SaidaCanceladaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SaidaEncerradaStateRule
		{
			get
			{
				return _SaidaEncerradaStateRule;
			}
			set
			{
				if (_SaidaEncerradaStateRule != value)
				{
					_SaidaEncerradaStateRule = value;
					RaisePropertyChanged("SaidaEncerradaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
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

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule StatusTransitoStateRule
		{
			get
			{
				return _StatusTransitoStateRule;
			}
			set
			{
				if (_StatusTransitoStateRule != value)
				{
					_StatusTransitoStateRule = value;
					RaisePropertyChanged("StatusTransitoStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SugestaoTransferenciaStateRule
		{
			get
			{
				return _SugestaoTransferenciaStateRule;
			}
			set
			{
				if (_SugestaoTransferenciaStateRule != value)
				{
					_SugestaoTransferenciaStateRule = value;
					RaisePropertyChanged("SugestaoTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TipoEntradaSaidaStateRule
		{
			get
			{
				return _TipoEntradaSaidaStateRule;
			}
			set
			{
				if (_TipoEntradaSaidaStateRule != value)
				{
					_TipoEntradaSaidaStateRule = value;
					RaisePropertyChanged("TipoEntradaSaidaStateRule");
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorTotalStateRule
		{
			get
			{
				return _ValorTotalStateRule;
			}
			set
			{
				if (_ValorTotalStateRule != value)
				{
					_ValorTotalStateRule = value;
					RaisePropertyChanged("ValorTotalStateRule");
				}
			}
		}

		/// <summary>
		/// FiltroRep and TabelaRep have rules too, even though their values come from EDM
		/// expressions rather than column maps.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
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

		[XmlIgnore]
		[IgnoreDataMember]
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

		/// <summary>
		/// Created on first read and never replaced, since there is no setter. Bindings can attach
		/// to the nested rules without the holder changing under them, and the creation itself
		/// raises no notification.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public LojaSaidasProdutoVisualStateRule LojaSaidasProdutoListStateRule
		{
			get
			{
				if (_LojaSaidasProdutoListStateRule == null)
				{
					_LojaSaidasProdutoListStateRule = new LojaSaidasProdutoVisualStateRule();
				}
				return _LojaSaidasProdutoListStateRule;
			}
		}

		/// <summary>
		/// Groups the VisualStateRule values used for the LojaSaidasProdutoList children under one
		/// object. It implements its own INotifyPropertyChanged because it does not derive from
		/// Entity. Every member follows one pattern: a private field, a property left out of
		/// serialization, and a notification under the property name when a different rule is set.
		/// </summary>
		public class LojaSaidasProdutoVisualStateRule : INotifyPropertyChanged
		{

			#region INotifyPropertyChanged Members

			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Raises PropertyChanged only when a handler is attached, as checked by IsNull; with
			/// no subscribers, a rule change is silent.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if(!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Wraps the name in new event args. The names passed are string literals equal to the
			/// property names, so renaming a property means renaming its string as well.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			#endregion

			/// <summary>
			/// All is a rule of its own; setting it neither touches nor notifies the per-member
			/// rules below.
			/// </summary>
			private VisualStateRule _All;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _CorProduto;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule CorProduto
			{
				get
				{
					return _CorProduto;
				}
				set
				{
					if (_CorProduto != value)
					{
						_CorProduto = value;
						RaisePropertyChanged("CorProduto");
					}
				}
			}
			/// <summary>
			/// Shares its name with the parent's DataParaTransferencia property, but this rule
			/// belongs to the children and is separate from the parent's
			/// DataParaTransferenciaStateRule.
			/// </summary>
			private VisualStateRule _DataParaTransferencia;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			/// <summary>
			/// En1 through En48 follow the same field-and-notify pattern, and each raises a
			/// notification under its exact name.
			/// </summary>
			private VisualStateRule _En1;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En1
			{
				get
				{
					return _En1;
				}
				set
				{
					if (_En1 != value)
					{
						_En1 = value;
						RaisePropertyChanged("En1");
					}
				}
			}
			private VisualStateRule _En10;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En10
			{
				get
				{
					return _En10;
				}
				set
				{
					if (_En10 != value)
					{
						_En10 = value;
						RaisePropertyChanged("En10");
					}
				}
			}
			private VisualStateRule _En11;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En11
			{
				get
				{
					return _En11;
				}
				set
				{
					if (_En11 != value)
					{
						_En11 = value;
						RaisePropertyChanged("En11");
					}
				}
			}
			private VisualStateRule _En12;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En12
			{
				get
				{
					return _En12;
				}
				set
				{
					if (_En12 != value)
					{
						_En12 = value;
						RaisePropertyChanged("En12");
					}
				}
			}
			private VisualStateRule _En13;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En13
			{
				get
				{
					return _En13;
				}
				set
				{
					if (_En13 != value)
					{
						_En13 = value;
						RaisePropertyChanged("En13");
					}
				}
			}
			private VisualStateRule _En14;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En14
			{
				get
				{
					return _En14;
				}
				set
				{
					if (_En14 != value)
					{
						_En14 = value;
						RaisePropertyChanged("En14");
					}
				}
			}
			private VisualStateRule _En15;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En15
			{
				get
				{
					return _En15;
				}
				set
				{
					if (_En15 != value)
					{
						_En15 = value;
						RaisePropertyChanged("En15");
					}
				}
			}
			private VisualStateRule _En16;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En16
			{
				get
				{
					return _En16;
				}
				set
				{
					if (_En16 != value)
					{
						_En16 = value;
						RaisePropertyChanged("En16");
					}
				}
			}
			private VisualStateRule _En17;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En17
			{
				get
				{
					return _En17;
				}
				set
				{
					if (_En17 != value)
					{
						_En17 = value;
						RaisePropertyChanged("En17");
					}
				}
			}
			private VisualStateRule _En18;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En18
			{
				get
				{
					return _En18;
				}
				set
				{
					if (_En18 != value)
					{
						_En18 = value;
						RaisePropertyChanged("En18");
					}
				}
			}
			private VisualStateRule _En19;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En19
			{
				get
				{
					return _En19;
				}
				set
				{
					if (_En19 != value)
					{
						_En19 = value;
						RaisePropertyChanged("En19");
					}
				}
			}
			private VisualStateRule _En2;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En2
			{
				get
				{
					return _En2;
				}
				set
				{
					if (_En2 != value)
					{
						_En2 = value;
						RaisePropertyChanged("En2");
					}
				}
			}
			private VisualStateRule _En20;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En20
			{
				get
				{
					return _En20;
				}
				set
				{
					if (_En20 != value)
					{
						_En20 = value;
						RaisePropertyChanged("En20");
					}
				}
			}
			private VisualStateRule _En21;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En21
			{
				get
				{
					return _En21;
				}
				set
				{
					if (_En21 != value)
					{
						_En21 = value;
						RaisePropertyChanged("En21");
					}
				}
			}
			private VisualStateRule _En22;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En22
			{
				get
				{
					return _En22;
				}
				set
				{
					if (_En22 != value)
					{
						_En22 = value;
						RaisePropertyChanged("En22");
					}
				}
			}
			private VisualStateRule _En23;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En23
			{
				get
				{
					return _En23;
				}
				set
				{
					if (_En23 != value)
					{
						_En23 = value;
						RaisePropertyChanged("En23");
					}
				}
			}
			private VisualStateRule _En24;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En24
			{
				get
				{
					return _En24;
				}
				set
				{
					if (_En24 != value)
					{
						_En24 = value;
						RaisePropertyChanged("En24");
					}
				}
			}
			private VisualStateRule _En25;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En25
			{
				get
				{
					return _En25;
				}
				set
				{
					if (_En25 != value)
					{
						_En25 = value;
						RaisePropertyChanged("En25");
					}
				}
			}
			private VisualStateRule _En26;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En26
			{
				get
				{
					return _En26;
				}
				set
				{
					if (_En26 != value)
					{
						_En26 = value;
						RaisePropertyChanged("En26");
					}
				}
			}
			private VisualStateRule _En27;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En27
			{
				get
				{
					return _En27;
				}
				set
				{
					if (_En27 != value)
					{
						_En27 = value;
						RaisePropertyChanged("En27");
					}
				}
			}
			private VisualStateRule _En28;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En28
			{
				get
				{
					return _En28;
				}
				set
				{
					if (_En28 != value)
					{
						_En28 = value;
						RaisePropertyChanged("En28");
					}
				}
			}
			private VisualStateRule _En29;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En29
			{
				get
				{
					return _En29;
				}
				set
				{
					if (_En29 != value)
					{
						_En29 = value;
						RaisePropertyChanged("En29");
					}
				}
			}
			private VisualStateRule _En3;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En3
			{
				get
				{
					return _En3;
				}
				set
				{
					if (_En3 != value)
					{
						_En3 = value;
						RaisePropertyChanged("En3");
					}
				}
			}
			private VisualStateRule _En30;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En30
			{
				get
				{
					return _En30;
				}
				set
				{
					if (_En30 != value)
					{
						_En30 = value;
						RaisePropertyChanged("En30");
					}
				}
			}
			private VisualStateRule _En31;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En31
			{
				get
				{
					return _En31;
				}
				set
				{
					if (_En31 != value)
					{
						_En31 = value;
						RaisePropertyChanged("En31");
					}
				}
			}
			private VisualStateRule _En32;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En32
			{
				get
				{
					return _En32;
				}
				set
				{
					if (_En32 != value)
					{
						_En32 = value;
						RaisePropertyChanged("En32");
					}
				}
			}
			private VisualStateRule _En33;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En33
			{
				get
				{
					return _En33;
				}
				set
				{
					if (_En33 != value)
					{
						_En33 = value;
						RaisePropertyChanged("En33");
					}
				}
			}
			private VisualStateRule _En34;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En34
			{
				get
				{
					return _En34;
				}
				set
				{
					if (_En34 != value)
					{
						_En34 = value;
						RaisePropertyChanged("En34");
					}
				}
			}
			private VisualStateRule _En35;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En35
			{
				get
				{
					return _En35;
				}
				set
				{
					if (_En35 != value)
					{
						_En35 = value;
						RaisePropertyChanged("En35");
					}
				}
			}
			private VisualStateRule _En36;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En36
			{
				get
				{
					return _En36;
				}
				set
				{
					if (_En36 != value)
					{
						_En36 = value;
						RaisePropertyChanged("En36");
					}
				}
			}
			private VisualStateRule _En37;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En37
			{
				get
				{
					return _En37;
				}
				set
				{
					if (_En37 != value)
					{
						_En37 = value;
						RaisePropertyChanged("En37");
					}
				}
			}
			private VisualStateRule _En38;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En38
			{
				get
				{
					return _En38;
				}
				set
				{
					if (_En38 != value)
					{
						_En38 = value;
						RaisePropertyChanged("En38");
					}
				}
			}
			private VisualStateRule _En39;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En39
			{
				get
				{
					return _En39;
				}
				set
				{
					if (_En39 != value)
					{
						_En39 = value;
						RaisePropertyChanged("En39");
					}
				}
			}
			private VisualStateRule _En4;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En4
			{
				get
				{
					return _En4;
				}
				set
				{
					if (_En4 != value)
					{
						_En4 = value;
						RaisePropertyChanged("En4");
					}
				}
			}
			private VisualStateRule _En40;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En40
			{
				get
				{
					return _En40;
				}
				set
				{
					if (_En40 != value)
					{
						_En40 = value;
						RaisePropertyChanged("En40");
					}
				}
			}
			private VisualStateRule _En41;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En41
			{
				get
				{
					return _En41;
				}
				set
				{
					if (_En41 != value)
					{
						_En41 = value;
						RaisePropertyChanged("En41");
					}
				}
			}
			private VisualStateRule _En42;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En42
			{
				get
				{
					return _En42;
				}
				set
				{
					if (_En42 != value)
					{
						_En42 = value;
						RaisePropertyChanged("En42");
					}
				}
			}
			private VisualStateRule _En43;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En43
			{
				get
				{
					return _En43;
				}
				set
				{
					if (_En43 != value)
					{
						_En43 = value;
						RaisePropertyChanged("En43");
					}
				}
			}
			private VisualStateRule _En44;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En44
			{
				get
				{
					return _En44;
				}
				set
				{
					if (_En44 != value)
					{
						_En44 = value;
						RaisePropertyChanged("En44");
					}
				}
			}
			private VisualStateRule _En45;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En45
			{
				get
				{
					return _En45;
				}
				set
				{
					if (_En45 != value)
					{
						_En45 = value;
						RaisePropertyChanged("En45");
					}
				}
			}
			private VisualStateRule _En46;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En46
			{
				get
				{
					return _En46;
				}
				set
				{
					if (_En46 != value)
					{
						_En46 = value;
						RaisePropertyChanged("En46");
					}
				}
			}
			private VisualStateRule _En47;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En47
			{
				get
				{
					return _En47;
				}
				set
				{
					if (_En47 != value)
					{
						_En47 = value;
						RaisePropertyChanged("En47");
					}
				}
			}
			private VisualStateRule _En48;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En48
			{
				get
				{
					return _En48;
				}
				set
				{
					if (_En48 != value)
					{
						_En48 = value;
						RaisePropertyChanged("En48");
					}
				}
			}
			private VisualStateRule _En5;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En5
			{
				get
				{
					return _En5;
				}
				set
				{
					if (_En5 != value)
					{
						_En5 = value;
						RaisePropertyChanged("En5");
					}
				}
			}
			private VisualStateRule _En6;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En6
			{
				get
				{
					return _En6;
				}
				set
				{
					if (_En6 != value)
					{
						_En6 = value;
						RaisePropertyChanged("En6");
					}
				}
			}
			private VisualStateRule _En7;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En7
			{
				get
				{
					return _En7;
				}
				set
				{
					if (_En7 != value)
					{
						_En7 = value;
						RaisePropertyChanged("En7");
					}
				}
			}
			private VisualStateRule _En8;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En8
			{
				get
				{
					return _En8;
				}
				set
				{
					if (_En8 != value)
					{
						_En8 = value;
						RaisePropertyChanged("En8");
					}
				}
			}
			private VisualStateRule _En9;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule En9
			{
				get
				{
					return _En9;
				}
				set
				{
					if (_En9 != value)
					{
						_En9 = value;
						RaisePropertyChanged("En9");
					}
				}
			}
			/// <summary>
			/// Child-side rule for Filial, independent of the parent's FilialStateRule.
			/// </summary>
			private VisualStateRule _Filial;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Filial
			{
				get
				{
					return _Filial;
				}
				set
				{
					if (_Filial != value)
					{
						_Filial = value;
						RaisePropertyChanged("Filial");
					}
				}
			}
			/// <summary>
			/// Preco1 to Preco4 repeat the pattern, and each raises a change under its own name
			/// only.
			/// </summary>
			private VisualStateRule _Preco1;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco1
			{
				get
				{
					return _Preco1;
				}
				set
				{
					if (_Preco1 != value)
					{
						_Preco1 = value;
						RaisePropertyChanged("Preco1");
					}
				}
			}
			private VisualStateRule _Preco2;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco2
			{
				get
				{
					return _Preco2;
				}
				set
				{
					if (_Preco2 != value)
					{
						_Preco2 = value;
						RaisePropertyChanged("Preco2");
					}
				}
			}
			private VisualStateRule _Preco3;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco3
			{
				get
				{
					return _Preco3;
				}
				set
				{
					if (_Preco3 != value)
					{
						_Preco3 = value;
						RaisePropertyChanged("Preco3");
					}
				}
			}
			private VisualStateRule _Preco4;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Preco4
			{
				get
				{
					return _Preco4;
				}
				set
				{
					if (_Preco4 != value)
					{
						_Preco4 = value;
						RaisePropertyChanged("Preco4");
					}
				}
			}
			private VisualStateRule _Produto;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Produto
			{
				get
				{
					return _Produto;
				}
				set
				{
					if (_Produto != value)
					{
						_Produto = value;
						RaisePropertyChanged("Produto");
					}
				}
			}
			private VisualStateRule _QtdeSaida;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule QtdeSaida
			{
				get
				{
					return _QtdeSaida;
				}
				set
				{
					if (_QtdeSaida != value)
					{
						_QtdeSaida = value;
						RaisePropertyChanged("QtdeSaida");
					}
				}
			}
			/// <summary>
			/// Child-side rule for RomaneioProduto, distinct from the parent's
			/// RomaneioProdutoStateRule. Together with Filial, it covers both columns named in the
			/// child association.
			/// </summary>
			private VisualStateRule _RomaneioProduto;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule RomaneioProduto
			{
				get
				{
					return _RomaneioProduto;
				}
				set
				{
					if (_RomaneioProduto != value)
					{
						_RomaneioProduto = value;
						RaisePropertyChanged("RomaneioProduto");
					}
				}
			}
			/// <summary>
			/// Last rule in the holder. A rule added to this class needs its own field, its own
			/// property and a matching notification string.
			/// </summary>
			private VisualStateRule _Valor;

			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule Valor
			{
				get
				{
					return _Valor;
				}
				set
				{
					if (_Valor != value)
					{
						_Valor = value;
						RaisePropertyChanged("Valor");
					}
				}
			}
		}

		#endregion
	}

}
