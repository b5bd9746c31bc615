/*
 * Defines the LOJA_TRANSITO entity, keyed by Filial and RomaneioProduto, with a composed list of
 * LojaTransitoProduto child rows that share both key values. Each scalar property setter runs in a
 * fixed order: it validates the value, raises the changing notification, stores the value, then
 * raises the changed notification. FillDetails loads the children on demand.
 * AdjustHierarchyForSaving links children that arrive unattached in a save change set.
 * CreateMetaDataMaps tells the data layer which column each property maps to. The static
 * OnSearching hook narrows export queries to records listed in the ETL repository log.
 * OnReplicationImporting flags incoming records that already exist as posted at the store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using Beltaro.ETL9001.BO.LjEtlLojaTransito;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransito				
{
	/// <summary>
	/// The class-level metadata declares LojaTransito as the root of a two-level composition with
	/// LojaTransitoProduto. LoadDetailsOnDemand[true] is why children come from FillDetails rather
	/// than with every query. The injected client-side GetIdentity code turns null key fields into
	/// empty strings, as the Filial and RomaneioProduto getters do on the server. The publication
	/// view lists FILIAL and ROMANEIO_PRODUTO as primary keys and marks the view as not updatable.
	/// </summary>
	[Serializable()]
	[FunctionalPoint(
		"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];" + 
		"ReplicationKey[LjEtlLojaTransitoDomainService:LxStatusTransito];" + 
		"CompositionHierarchy[LojaTransito,LojaTransito.LojaTransitoProduto];IsOlap[false];IsAggregationView[false];" + 
		"ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];" + 
		"TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];"+
	    "EdmEntityName[LOJA_TRANSITO];EdmParentEntityName[];" +
        "IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="LojaTransito")]	
	[InjectClientsideCode("GetIdentity",
            "\r\n            if (_filial == null) _filial =  String.Empty;" +
            "\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_TRANSITO.FILIAL,LOJA_TRANSITO.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    public class LojaTransito : Beltaro.Data.Entity
	{	
		/// <summary>
		/// Replaces LojaTransitoProdutoList with the child rows that belong to this header. The
		/// domain service returns rows without their associations, optionally filtered by the
		/// serialized search. The method then keeps only the rows whose RomaneioProduto and Filial
		/// both equal this entity's values. If a child's key differs only by null versus empty, the
		/// comparison treats them as different.
		/// </summary>
		public virtual void FillDetails(LjEtlLojaTransitoDomainService context, string serializedEntitySearch = null) {

            // ToArray materializes the filtered rows once, so later reads of the list do not run
            // the service query again. This entity's key getters turn a null key into "", so an
            // unset header compares as "" against each child's values. When no rows match, the
            // result is an empty array, not null.
            LojaTransitoProdutoList = context.GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.RomaneioProduto == this.RomaneioProduto && r.Filial == this.Filial).ToArray();			
		}
		
		/// <summary>
		/// Wires unattached child entries in a save change set to this parent. The links are
		/// written both as object references and as change-set index associations, so the save
		/// pipeline sees them as one composition. Returns true only when it made links. If there
		/// are no matching orphans, or the parent already holds children, it returns false and
		/// changes nothing.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            bool returnValue = false;

			// An orphan is a LojaTransitoProduto entry with no LojaTransito reference, no
			// Associations and no OriginalAssociations, whose RomaneioProduto and Filial equal
			// this header's. All four conditions must hold. For example, a child that already
			// carries an Associations dictionary is skipped even if its keys match.
			List<ChangeSetEntry> orphanEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTransitoProduto && ((LojaTransitoProduto)e.Entity).LojaTransito == null && e.Associations == null && e.OriginalAssociations == null && ((LojaTransitoProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaTransitoProduto)e.Entity).Filial == this.Filial).ToList();

            // Both conditions are required. A header whose list already has children keeps them
            // untouched, even when matching orphans also exist in the change set. Reading
            // LojaTransitoProdutoList here never yields null, because its getter creates an empty
            // list on first read.
            if (orphanEntities.Count > 0 && LojaTransitoProdutoList.Count() == 0) {

                // The header's list becomes exactly the orphan entities, in change-set order,
                // replacing the empty list created by the getter.
                this.LojaTransitoProdutoList = orphanEntities.Select(e => (LojaTransitoProduto) e.Entity).ToList();

                // Collects the change-set position of each orphan. The parent's association array
                // is built from these positions, so it must follow the same order as the loop
                // below.
                List<int> adjustedEntitiesIndex = new List<int>();

				// List.IndexOf returns -1 when the parent entry is not in ChangeSetEntries. That
				// -1 would then be written into every child's association. Callers should
				// therefore pass an entry taken from the same change set.
				var parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);			

                foreach (var orphanEntity in orphanEntities) {

					// Records the orphan's index before its entry is modified. IndexOf finds the
					// entry by reference equality unless ChangeSetEntry overrides Equals.
					adjustedEntitiesIndex.Add(changeSet.ChangeSetEntries.IndexOf(orphanEntity));

                    ((LojaTransitoProduto)orphanEntity.Entity).LojaTransito = this;
                    // A fresh dictionary is safe here because the orphan filter guaranteed
                    // Associations was null.
                    orphanEntity.Associations = new Dictionary<string, int[]>();
                    // Each child points back to the parent's change-set index under the
                    // "LojaTransito" association name. For example, with entries [0: header, 1:
                    // child A, 2: child B], both children get {"LojaTransito": [0]}.
                    orphanEntity.Associations.Add("LojaTransito", new int[] { parentEntityIndex });
				}
                // The flag is set inside the branch, so it is true only when at least one orphan
                // was linked.
                returnValue = true;

		        // The parent may already carry associations from other relations, so an existing
		        // dictionary is reused rather than replaced.
		        if (entity.Associations == null) {
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws ArgumentException if the key is already present. The
				// parent must not already have a "LojaTransitoProdutoList" association when
				// orphans are linked. In the example above, the header ends with
				// {"LojaTransitoProdutoList": [1, 2]}.
				entity.Associations.Add("LojaTransitoProdutoList", adjustedEntitiesIndex.ToArray());
            }

			// True tells the caller that this entry and its children were rewritten, false that
			// the change set was left as it was.
			return returnValue;
		} 
		
		// fields
		private string _CgcFornecedor;
		/// <summary>
		/// Backing fields for the data-member properties. The setters compare against these fields
		/// directly, not through the getters. Fields for nullable columns use Nullable types, so
		/// "no value" stays distinct from 0 or DateTime.MinValue.
		/// </summary>
		private string _ChaveNfe;
		private string _CodigoFilial;
		private string _CodigoTabPreco;
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// Emissao is a non-nullable DateTime, so an instance that was never assigned holds
		/// DateTime.MinValue rather than "missing".
		/// </summary>
		private System.DateTime _Emissao;
		private System.Nullable<int> _EntradaPor;
		private System.Nullable<decimal> _FatorPreco;
		/// <summary>
		/// First half of the composite key. The Filial getter turns a null or empty value into
		/// string.Empty and writes it back, so this field can change on a read.
		/// </summary>
		private string _Filial;
		private string _FilialOrigem;
		private string _Fornecedor;
		private bool _LancadoLoja;
		private string _NumeroNfTransferencia;
		private string _Obs;
		private System.Nullable<int> _QtdeTotal;
		private string _Responsavel;
		private string _RomaneioNfSaida;
		/// <summary>
		/// Second half of the composite key, normalized by its getter the same way as _Filial.
		/// </summary>
		private string _RomaneioProduto;
		private string _SerieNf;
		private string _SerieNfEntrada;
		private string _TipoEntradaSaida;
		private System.Nullable<decimal> _ValorTotal;
		/// <summary>
		/// Holds the repository filter string computed by the data layer for each row. OnSearching
		/// joins on this value together with _TabelaRep.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Null until the first read of LojaTransitoProdutoList, which replaces null with an empty
		/// List.
		/// </summary>
		private IEnumerable<LojaTransitoProduto> _LojaTransitoProdutoList;
		/// <summary>
		/// Per-field visual state rules. These are not serialized, and their properties raise only
		/// plain PropertyChanged, never the data-member events.
		/// </summary>
		private VisualStateRule _CgcFornecedorStateRule;
		private VisualStateRule _ChaveNfeStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _CodigoTabPrecoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _EmissaoStateRule;
		private VisualStateRule _EntradaPorStateRule;
		private VisualStateRule _FatorPrecoStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _FilialOrigemStateRule;
		private VisualStateRule _FornecedorStateRule;
		private VisualStateRule _LancadoLojaStateRule;
		private VisualStateRule _NumeroNfTransferenciaStateRule;
		private VisualStateRule _ObsStateRule;
		private VisualStateRule _QtdeTotalStateRule;
		private VisualStateRule _ResponsavelStateRule;
		private VisualStateRule _RomaneioNfSaidaStateRule;
		private VisualStateRule _RomaneioProdutoStateRule;
		private VisualStateRule _SerieNfStateRule;
		private VisualStateRule _SerieNfEntradaStateRule;
		private VisualStateRule _TipoEntradaSaidaStateRule;
		private VisualStateRule _ValorTotalStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Created lazily by LojaTransitoProdutoListStateRule. Its property has no setter, so the
		/// instance can never be replaced from outside.
		/// </summary>
		private LojaTransitoProdutoVisualStateRule _LojaTransitoProdutoListStateRule;
		
		/// <summary>
        /// Cgc Fornecedor
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CgcFornecedor")]		
		[Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(19)]
		[FunctionalPoint(
			"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.CGC_FORNECEDOR]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CGC_FORNECEDOR")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string CgcFornecedor
		{
			// Returns the stored value as is. Unlike the key properties, a null here stays null.
			get
			{
				return this._CgcFornecedor;
			}
			set
			{
				// Every scalar setter follows this pattern: if the new value equals the field, it
				// returns with no validation and no events. For strings, != is an ordinal value
				// comparison, so "ABC" to "ABC" is a no-op, while null to "" counts as a change.
				if((this._CgcFornecedor != value))
				{
					// Validation runs before any notification. If ValidateProperty throws, the
					// changing and changed events never fire and the field keeps its old value.
					this.ValidateProperty("CgcFornecedor", value);
					this.RaiseDataMemberChanging("CgcFornecedor");
					this._CgcFornecedor = value;
					this.RaiseDataMemberChanged("CgcFornecedor");
				}
			}
		}

		/// <summary>
        /// Chave Nfe
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ChaveNfe")]		
		[Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(44)]
		[FunctionalPoint(
			"Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.CHAVE_NFE]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CHAVE_NFE")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string ChaveNfe
		{
			get
			{
				return this._ChaveNfe;
			}
			set
			{
				// The 44-length limit comes from the string-length attribute. The setter does not
				// trim or pad the value, so any length check happens inside ValidateProperty or
				// the data layer.
				if((this._ChaveNfe != value))
				{
					this.ValidateProperty("ChaveNfe", value);
					this.RaiseDataMemberChanging("ChaveNfe");
					this._ChaveNfe = value;
					this.RaiseDataMemberChanged("ChaveNfe");
				}
			}
		}

		/// <summary>
        /// Cod Filial
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]		
		[Display(Name = "Cod Filial", Description = "", Order = 3, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.FILIAIS.COD_FILIAL]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAIS.COD_FILIAL")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string CodigoFilial
		{
			// Marked required and 6 long. Its filter key points at FILIAIS.COD_FILIAL through a
			// related table, and CreateMetaDataMaps adds no map for it.
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// Same change check as the other string setters, so reassigning the current code
				// raises no events.
				if((this._CodigoFilial != value))
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
        /// Codigo Tab Preco
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodigoTabPreco")]		
		[Display(Name = "Codigo Tab Preco", Description = "", Order = 2, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint(
			"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.CODIGO_TAB_PRECO]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CODIGO_TAB_PRECO")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string CodigoTabPreco
		{
			get
			{
				return this._CodigoTabPreco;
			}
			set
			{
				// Two-character column. An empty string and null are different values here, so
				// switching between them raises both events.
				if((this._CodigoTabPreco != value))
				{
					this.ValidateProperty("CodigoTabPreco", value);
					this.RaiseDataMemberChanging("CodigoTabPreco");
					this._CodigoTabPreco = value;
					this.RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}

		/// <summary>
        /// Data Para Transferencia
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]		
		[Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];" + 
			"AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal()]
		[Editable(true)]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Change is detected when exactly one side has a value, or when both have values
				// that differ. For example, null to 2024-01-01 fires (HasValue differs),
				// 2024-01-01 to the same date does not, and null to null does not.
				if((this._DataParaTransferencia.HasValue != value.HasValue || (this._DataParaTransferencia.HasValue && this._DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault())))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
        /// Emissao
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Emissao")]		
		[Display(Name = "Emissao", Description = "", Order = 4, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.EMISSAO]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.EMISSAO")]
		[RoundtripOriginal()]
		[Editable(true)]
		public System.DateTime Emissao
		{
			get
			{
				return this._Emissao;
			}
			set
			{
				// Plain DateTime comparison. Setting DateTime.MinValue on a never-assigned
				// instance is a no-op, because the field already holds that value.
				if((this._Emissao != value))
				{
					this.ValidateProperty("Emissao", value);
					this.RaiseDataMemberChanging("Emissao");
					this._Emissao = value;
					this.RaiseDataMemberChanged("Emissao");
				}
			}
		}

		/// <summary>
        /// Entrada Por
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EntradaPor")]		
		[Display(Name = "Entrada Por", Description = "", Order = 5, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.ENTRADA_POR]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ENTRADA_POR")]
		[RoundtripOriginal()]
		[Editable(true)]
		public System.Nullable<int> EntradaPor
		{
			get
			{
				return this._EntradaPor;
			}
			set
			{
				// Compares values with nulls read as 0, then compares HasValue. For example, null
				// to 0 has equal defaults (0 == 0) but HasValue differs, so it still counts as a
				// change and raises both events.
				if((this._EntradaPor.GetValueOrDefault() != value.GetValueOrDefault() || this._EntradaPor.HasValue != value.HasValue))
				{
					this.ValidateProperty("EntradaPor", value);
					this.RaiseDataMemberChanging("EntradaPor");
					this._EntradaPor = value;
					this.RaiseDataMemberChanged("EntradaPor");
				}
			}
		}

		/// <summary>
        /// Fator Preco
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "FatorPreco")]		
		[Display(Name = "Fator Preco", Description = "", Order = 6, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.FATOR_PRECO]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FATOR_PRECO")]
		[RoundtripOriginal()]
		[Editable(true)]
		public System.Nullable<decimal> FatorPreco
		{
			get
			{
				return this._FatorPreco;
			}
			set
			{
				// Decimal equality ignores scale, so changing 1.5 to 1.50 is not a change and
				// raises no events. The attribute's Precision[5:2] allows values up to 999.99 with
				// two decimals.
				if((this._FatorPreco.GetValueOrDefault() != value.GetValueOrDefault() || this._FatorPreco.HasValue != value.HasValue))
				{
					this.ValidateProperty("FatorPreco", value);
					this.RaiseDataMemberChanging("FatorPreco");
					this._FatorPreco = value;
					this.RaiseDataMemberChanged("FatorPreco");
				}
			}
		}

		/// <summary>
        /// Filial
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Filial")]		
		[Display(Name = "Filial", Description = "", Order = 7, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.FILIAL]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL")]
		[Key()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Filial
		{
			get
			{
				// A null or empty key is replaced by string.Empty and stored back. Reads therefore
				// never return null, and key comparisons in FillDetails and
				// AdjustHierarchyForSaving treat an unset Filial as "". This write raises no
				// events.
				if(this._Filial.IsNullOrEmpty()) {
					this._Filial = string.Empty;
				}
				return this._Filial;
			}
			set
			{
				// Compares the raw field, not the getter. If the field was already turned into ""
				// by a read, setting null counts as a change and fires events.
				if((this._Filial != value))
				{
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
				}
			}
		}

		/// <summary>
        /// Filial Origem
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "FilialOrigem")]		
		[Display(Name = "Filial Origem", Description = "", Order = 8, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint(
			"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL_ORIGEM")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string FilialOrigem
		{
			get
			{
				return this._FilialOrigem;
			}
			set
			{
				// FilialOrigem is one of the four values OnReplicationImporting uses to look for
				// an already-posted row.
				if((this._FilialOrigem != value))
				{
					this.ValidateProperty("FilialOrigem", value);
					this.RaiseDataMemberChanging("FilialOrigem");
					this._FilialOrigem = value;
					this.RaiseDataMemberChanged("FilialOrigem");
				}
			}
		}

		/// <summary>
        /// Fornecedor
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Fornecedor")]		
		[Display(Name = "Fornecedor", Description = "", Order = 9, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(40)]
		[FunctionalPoint(
			"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.FORNECEDOR]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FORNECEDOR")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Fornecedor
		{
			get
			{
				return this._Fornecedor;
			}
			set
			{
				// Optional 40-length text. A null value is stored and returned as null.
				if((this._Fornecedor != value))
				{
					this.ValidateProperty("Fornecedor", value);
					this.RaiseDataMemberChanging("Fornecedor");
					this._Fornecedor = value;
					this.RaiseDataMemberChanged("Fornecedor");
				}
			}
		}

		/// <summary>
        /// Lancado Loja
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LancadoLoja")]		
		[Display(Name = "Lancado Loja", Description = "", Order = 10, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.LANCADO_LOJA]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.LANCADO_LOJA")]
		[RoundtripOriginal()]
		[Editable(true)]
		public bool LancadoLoja
		{
			get
			{
				return this._LancadoLoja;
			}
			set
			{
				// Non-nullable bool that defaults to false. OnReplicationImporting only treats a
				// stored row as a duplicate when this column is true.
				if((this._LancadoLoja != value))
				{
					this.ValidateProperty("LancadoLoja", value);
					this.RaiseDataMemberChanging("LancadoLoja");
					this._LancadoLoja = value;
					this.RaiseDataMemberChanged("LancadoLoja");
				}
			}
		}

		/// <summary>
        /// Numero Nf Transferencia
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroNfTransferencia")]		
		[Display(Name = "Numero Nf Transferencia", Description = "", Order = 12, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string NumeroNfTransferencia
		{
			get
			{
				return this._NumeroNfTransferencia;
			}
			set
			{
				// Marked required and 15 long. The setter itself accepts null, and any rejection
				// depends on ValidateProperty.
				if((this._NumeroNfTransferencia != value))
				{
					this.ValidateProperty("NumeroNfTransferencia", value);
					this.RaiseDataMemberChanging("NumeroNfTransferencia");
					this._NumeroNfTransferencia = value;
					this.RaiseDataMemberChanged("NumeroNfTransferencia");
				}
			}
		}

		/// <summary>
        /// Obs
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Obs")]		
		[Display(Name = "Obs", Description = "", Order = 13, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.OBS]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.OBS")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Obs
		{
			get
			{
				return this._Obs;
			}
			set
			{
				// Free text edited in an EditBox. It carries no string-length attribute, so only
				// the column size or validation limits it.
				if((this._Obs != value))
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}

		/// <summary>
        /// Qtde Total
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "QtdeTotal")]		
		[Display(Name = "Qtde Total", Description = "", Order = 14, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.QTDE_TOTAL]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.QTDE_TOTAL")]
		[RoundtripOriginal()]
		[Editable(true)]
		public System.Nullable<int> QtdeTotal
		{
			get
			{
				return this._QtdeTotal;
			}
			set
			{
				// Same nullable-int change rule as EntradaPor: 5 to 5 is a no-op, while null to 0
				// or 0 to null fires events.
				if((this._QtdeTotal.GetValueOrDefault() != value.GetValueOrDefault() || this._QtdeTotal.HasValue != value.HasValue))
				{
					this.ValidateProperty("QtdeTotal", value);
					this.RaiseDataMemberChanging("QtdeTotal");
					this._QtdeTotal = value;
					this.RaiseDataMemberChanged("QtdeTotal");
				}
			}
		}

		/// <summary>
        /// Responsavel
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Responsavel")]		
		[Display(Name = "Responsavel", Description = "", Order = 15, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint(
			"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.RESPONSAVEL]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.RESPONSAVEL")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string Responsavel
		{
			get
			{
				return this._Responsavel;
			}
			set
			{
				// Optional 25-length text with the standard change-check pattern.
				if((this._Responsavel != value))
				{
					this.ValidateProperty("Responsavel", value);
					this.RaiseDataMemberChanging("Responsavel");
					this._Responsavel = value;
					this.RaiseDataMemberChanged("Responsavel");
				}
			}
		}

		/// <summary>
        /// Romaneio Nf Saida
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "RomaneioNfSaida")]		
		[Display(Name = "Romaneio Nf Saida", Description = "", Order = 16, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
		[FunctionalPoint(
			"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_NF_SAIDA")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string RomaneioNfSaida
		{
			get
			{
				return this._RomaneioNfSaida;
			}
			set
			{
				// RomaneioNfSaida is part of the four-column match that OnReplicationImporting
				// uses to detect an incoming row already posted at the store.
				if((this._RomaneioNfSaida != value))
				{
					this.ValidateProperty("RomaneioNfSaida", value);
					this.RaiseDataMemberChanging("RomaneioNfSaida");
					this._RomaneioNfSaida = value;
					this.RaiseDataMemberChanged("RomaneioNfSaida");
				}
			}
		}

		/// <summary>
        /// Romaneio Produto
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "RomaneioProduto")]		
		[Display(Name = "Romaneio Produto", Description = "", Order = 17, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(8)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_PRODUTO")]
		[Key()]
		[RoundtripOriginal()]
		[Editable(true)]
		public string RomaneioProduto
		{
			get
			{
				// Same normalization as Filial: a null or empty key becomes string.Empty on read
				// and is written back without events. This keeps the composite key non-null for
				// association matching.
				if(this._RomaneioProduto.IsNullOrEmpty()) {
					this._RomaneioProduto = string.Empty;
				}
				return this._RomaneioProduto;
			}
			set
			{
				// Compares the raw field, so assigning null after a read has normalized the field
				// to "" is treated as a change.
				if((this._RomaneioProduto != value))
				{
					this.ValidateProperty("RomaneioProduto", value);
					this.RaiseDataMemberChanging("RomaneioProduto");
					this._RomaneioProduto = value;
					this.RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}

		/// <summary>
        /// Serie Nf
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SerieNf")]		
		[Display(Name = "Serie Nf", Description = "", Order = 18, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint(
			"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.SERIE_NF]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string SerieNf
		{
			get
			{
				return this._SerieNf;
			}
			set
			{
				// Two-character optional value. Its setter behaves like the other optional
				// strings.
				if((this._SerieNf != value))
				{
					this.ValidateProperty("SerieNf", value);
					this.RaiseDataMemberChanging("SerieNf");
					this._SerieNf = value;
					this.RaiseDataMemberChanged("SerieNf");
				}
			}
		}

		/// <summary>
        /// Serie Nf Entrada
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SerieNfEntrada")]		
		[Display(Name = "Serie Nf Entrada", Description = "", Order = 19, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(
			"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.SERIE_NF_ENTRADA]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF_ENTRADA")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string SerieNfEntrada
		{
			get
			{
				return this._SerieNfEntrada;
			}
			set
			{
				// SerieNfEntrada completes the four-column duplicate check in
				// OnReplicationImporting.
				if((this._SerieNfEntrada != value))
				{
					this.ValidateProperty("SerieNfEntrada", value);
					this.RaiseDataMemberChanging("SerieNfEntrada");
					this._SerieNfEntrada = value;
					this.RaiseDataMemberChanged("SerieNfEntrada");
				}
			}
		}

		/// <summary>
        /// Tipo Entrada Saida
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TipoEntradaSaida")]		
		[Display(Name = "Tipo Entrada Saida", Description = "", Order = 20, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(2)]
		[FunctionalPoint(
			"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
			"FilterDataKey[LOJA_TRANSITO.TIPO_ENTRADA_SAIDA]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.TIPO_ENTRADA_SAIDA")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string TipoEntradaSaida
		{
			get
			{
				return this._TipoEntradaSaida;
			}
			set
			{
				// Two-character optional value with the standard validate, notify, store, notify
				// sequence.
				if((this._TipoEntradaSaida != value))
				{
					this.ValidateProperty("TipoEntradaSaida", value);
					this.RaiseDataMemberChanging("TipoEntradaSaida");
					this._TipoEntradaSaida = value;
					this.RaiseDataMemberChanged("TipoEntradaSaida");
				}
			}
		}

		/// <summary>
        /// Valor Total
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorTotal")]		
		[Display(Name = "Valor Total", Description = "", Order = 21, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" + 
			"FilterDataKey[LOJA_TRANSITO.VALOR_TOTAL]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.VALOR_TOTAL")]
		[RoundtripOriginal()]
		[Editable(true)]
		public System.Nullable<decimal> ValorTotal
		{
			get
			{
				return this._ValorTotal;
			}
			set
			{
				// Same nullable-decimal change rule as FatorPreco. Precision[14:2] allows twelve
				// integer digits and two decimals, and 10.0 to 10.00 raises no events.
				if((this._ValorTotal.GetValueOrDefault() != value.GetValueOrDefault() || this._ValorTotal.HasValue != value.HasValue))
				{
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
					this._ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

        /// <summary>
        /// FiltroRep is computed by the data layer, not entered. The value is "FILIAL=" + FILIAL
        /// padded with spaces and cut to 25 characters + "{#}ROMANEIO_PRODUTO=" + ROMANEIO_PRODUTO.
        /// For example, FILIAL "LJ01" plus ROMANEIO_PRODUTO "00001234" gives "FILIAL=LJ01" + 21
        /// spaces + "{#}ROMANEIO_PRODUTO=00001234". The padding makes the string the same for every
        /// row layout, so it matches the repository's FILTRO text exactly. ExcludedAsFilter[true]
        /// keeps it out of the user filter options.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]		
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" + 
			"FilterDataKey['FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_TRANSITO.FILIAL + '                         ',25) + '{#}ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAL=\" + System.Data.Objects.EntityFunctions.Left(LOJA_TRANSITO.FILIAL + \"                         \",25) + \"{#}ROMANEIO_PRODUTO=\" + LOJA_TRANSITO.ROMANEIO_PRODUTO")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// Normally filled from the data-layer expression. A manual assignment goes through
				// the same validation and events as the other fields.
				if((this._FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

        /// <summary>
        /// TabelaRep is the constant "LOJA_TRANSITO" supplied by the data-layer expression.
        /// OnSearching pairs it with FiltroRep so that only repository entries for this table can
        /// match.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]		
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField  = true, GroupName = "", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(
			"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];" + 
			"IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];" + 
			"DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];" + 
			"AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" + 
			"FilterDataKey['LOJA_TRANSITO']")]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_TRANSITO\"")]
		[RoundtripOriginal()]
		[Editable(true)]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				if((this._TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// The association pairs RomaneioProduto,Filial on this side with the same two properties
		/// on the child. Composition means children are saved as part of this entity. Include sends
		/// them with query results when loaded, and the XML and SOAP ignore attributes keep them
		/// out of those serializers.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "LojaTransitoProdutoList")]		
		[Include()]
		[XmlIgnore()]
		[Display(AutoGenerateField=false)]
		[Association("FK_LojaTransito_LojaTransitoProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=false)]
		[Composition()]
		[SoapIgnore()]
		[XmlAttribute()]
		public IEnumerable<LojaTransitoProduto> LojaTransitoProdutoList
		{
			get
			{
				// Lazy creation means callers can enumerate or Count the list without a null
				// check. The created list is stored, so later reads return the same instance.
				if((this._LojaTransitoProdutoList == null))
				{
					this._LojaTransitoProdutoList = new System.Collections.Generic.List<LojaTransitoProduto>();
				}
				return this._LojaTransitoProdutoList;
			}
			set
			{
				// Reference comparison: assigning a different collection with the same items still
				// counts as a change. This setter raises only RaisePropertyChanged and skips
				// ValidateProperty and the data-member events.
				if((this._LojaTransitoProdutoList != value))
				{
					this._LojaTransitoProdutoList = value;
					this.RaisePropertyChanged("LojaTransitoProdutoList");
				}
			}
		}

        /// <summary>
        /// Adds this entity's property-to-column maps to the metadata list returned by the base
        /// class. It then returns the same list, so any base-class entries stay in place.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {

            var entityMetaData = base.CreateMetaDataMaps();

			// Looks for an entry the base class may already have created for the LOJA_TRANSITO
			// entity set. If one exists, the maps below are appended to it rather than to a new
			// entry.
			var _metaData = entityMetaData.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_TRANSITO").FirstOrDefault();

			if (_metaData == null)
			{
				// A new entry is created only when the base list has none. CheckExistence is false
				// and the mapped EDM type is LOJA_TRANSITO.
				_metaData = new EdmEntityMetaData
				{
					CheckExistence = false
				   ,EdmEntityType = typeof(LOJA_TRANSITO)
                   ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				};

				// The new entry must be added before the maps are attached, because the returned
				// list is what the data layer reads.
				entityMetaData.Add(_metaData);
			}

            // Each map pairs a property name (Source) with a column name (Target). IsKey is true
            // only for Filial and RomaneioProduto, and IsFK is false for every map, since this
            // entity has no foreign-key columns of its own.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "Obs"
				,Target = "OBS"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            // One of the two key maps. An empty TargetKeyName is given only on the key entries.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "Filial"
				,Target = "FILIAL"
				,TargetKeyName = ""
				,IsKey = true
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            // Emissao maps to the non-nullable EMISSAO column, matching its required attribute.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "Emissao"
				,Target = "EMISSAO"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "SerieNf"
				,Target = "SERIE_NF"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "ChaveNfe"
				,Target = "CHAVE_NFE"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "Fornecedor"
				,Target = "FORNECEDOR"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            // The nullable properties such as QtdeTotal map like any other column. Their null
            // handling rests on the Nullable property types.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "QtdeTotal"
				,Target = "QTDE_TOTAL"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "EntradaPor"
				,Target = "ENTRADA_POR"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "FatorPreco"
				,Target = "FATOR_PRECO"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "Responsavel"
				,Target = "RESPONSAVEL"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "ValorTotal"
				,Target = "VALOR_TOTAL"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            // The LANCADO_LOJA column mapped here is also the flag that the replication duplicate
            // check filters on.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "LancadoLoja"
				,Target = "LANCADO_LOJA"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "FilialOrigem"
				,Target = "FILIAL_ORIGEM"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "CgcFornecedor"
				,Target = "CGC_FORNECEDOR"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "CodigoTabPreco"
				,Target = "CODIGO_TAB_PRECO"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            // Second key map. Together with the Filial map it gives the data layer the same
            // composite key the publication view declares.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "RomaneioProduto"
				,Target = "ROMANEIO_PRODUTO"
				,TargetKeyName = ""
				,IsKey = true
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "SerieNfEntrada"
				,Target = "SERIE_NF_ENTRADA"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "RomaneioNfSaida"
				,Target = "ROMANEIO_NF_SAIDA"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "TipoEntradaSaida"
				,Target = "TIPO_ENTRADA_SAIDA"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "DataParaTransferencia"
				,Target = "DATA_PARA_TRANSFERENCIA"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

            // This is the last of the 21 maps. CodigoFilial and the computed FiltroRep and
            // TabelaRep get no map in this method.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap 
			{		
				Source = "NumeroNfTransferencia"
				,Target = "NUMERO_NF_TRANSFERENCIA"
				,IsKey = false
				,IsFK = false
                ,QualifiedEntitySetName = "POS9503.LOJA_TRANSITO"
				    ,RelationPropertyName = "LOJA_TRANSITO"
            });

			// The caller gets back the base list, now holding the LOJA_TRANSITO entry and its
			// maps.
			return entityMetaData;            
        }
 
		/// <summary>
		/// Only forwards to the base class, so every property change notification follows the base
		/// behavior.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {			
			base.OnPropertyChanged(e);
		}

        /// <summary>
        /// Query hook for exports. It does nothing unless the search list contains an item named
        /// "Exporting" whose CARGA value is false. In that case the query, passed by ref so the
        /// caller sees the replacement, is narrowed to records logged in the ETL repository. When
        /// CARGA is true, or no Exporting item exists, the query is returned unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaTransito> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {


            // The object context is read from the query's Context property. The as cast yields
            // null if that property does not hold this context type.
            ExtendedPOS9503 _repositoryContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9503;

            // Only the first item named "Exporting" is used. Any further items with that name are
            // ignored.
            var exportingSearchItem = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // These defaults apply when no Exporting item is present, and the query is then left
            // as is.
            bool carga = false;
            int takePagination = 0;
            if (!exportingSearchItem.IsNullOrEmpty())
            {

                // Both values are read from the item's first expression and unboxed with a direct
                // cast. The item must supply CARGA as a bool and PAGINACAO_TAKE as an int.
                carga = (bool)exportingSearchItem.GetExpressionValue("CARGA", 1);
                takePagination = (int)exportingSearchItem.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // A full load (CARGA true) skips the join, so every row of the original query is
            // exported.
            if (!exportingSearchItem.IsNullOrEmpty() && !carga)
            {

                // The cutoff time and version limit the repository entries to those created up to
                // this moment for the current export version.
                var dtHrLeituraRepositorio = (DateTime)exportingSearchItem.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exportingSearchItem.GetExpressionValue("VERSAO", 1);

                // Repository rows are grouped so that repeated log entries for one record count
                // once per (FILTRO, TABELA). A record logged under two ID_ETL_TIPO
                // values still yields one group, so it appears once in the result.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (from entityA0 in _repositoryContext.LJ_ETL_REPOSITORIO
                                                    where entityA0.TABELA == "LOJA_TRANSITO"
                                                    && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
                                                    orderby entityA0.ID ascending
                                                    group entityA0 by new
                                                    {
                                                        // Grouping by FILTRO and TABELA collapses repeated
                                                        // log entries for the same record into one row.
                                                        FiltroRep = entityA0.FILTRO,
                                                        TabelaRep = entityA0.TABELA
                                                    } into rg0
                                                    select new
                                                    {
                                                        // Take limits the number of distinct repository
                                                        // records per call, not entity rows. Because
                                                        // FiltroRep is built from both key columns, each
                                                        // group matches at most one LojaTransito. For
                                                        // example, PAGINACAO_TAKE 500 returns at most 500
                                                        // headers, and 0 returns none.
                                                        FILTRO = rg0.Key.FiltroRep,
                                                        TABELA = rg0.Key.TabelaRep
                                                    }).Take(takePagination)
                                   on new { entity0.FiltroRep, entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   select entity0;
            }
        }

		#region ReplicationProcess
		/// <summary>
		/// Replication import check. It looks for an existing LOJA_TRANSITO row with the same
		/// Filial, FilialOrigem, RomaneioNfSaida and SerieNfEntrada that is already marked
		/// LancadoLoja. If one exists, valResult is set to false. The incoming entity is returned
		/// unchanged in every case, and review is always left empty.
		/// </summary>
		public Beltaro.Data.Entity OnReplicationImporting(ExtendedPOS9503 context, Beltaro.Data.Entity entity, out bool valResult, out string review)
		{
			LojaTransito _lojaTransito;
			valResult = true;
			review = string.Empty;
			// Values are read from the incoming entity by property name and cast to string. A
			// missing value arrives as null and is compared as null in the query.
			var _filial = (string)entity.GetPropertyValue("Filial");
			var _FilialOrigem = (string)entity.GetPropertyValue("FilialOrigem");
			var _romaneioNfSaida = (string)entity.GetPropertyValue("RomaneioNfSaida");
			var _serieNfEntrada = (string)entity.GetPropertyValue("SerieNfEntrada");
			// AsNonUnicode sends each parameter as a non-Unicode string in the generated SQL,
			// matching the column comparison. The projection fills only the fields needed to prove
			// a match exists.
			_lojaTransito = (from ljTransito in context.LOJA_TRANSITO
					 where ljTransito.FILIAL == EntityFunctions.AsNonUnicode(_filial) &&
						 ljTransito.FILIAL_ORIGEM == EntityFunctions.AsNonUnicode(_FilialOrigem) &&
						 ljTransito.ROMANEIO_NF_SAIDA == EntityFunctions.AsNonUnicode(_romaneioNfSaida) &&
					     ljTransito.SERIE_NF_ENTRADA == EntityFunctions.AsNonUnicode(_serieNfEntrada) &&
                         ljTransito.LANCADO_LOJA
					 select new LojaTransito
					 {
						 // Assigning through the property setters runs the change and validation
						 // sequence on this throwaway instance. Only whether a row was found is
						 // used afterwards.
						 Filial = ljTransito.FILIAL,
						 FilialOrigem = ljTransito.FILIAL_ORIGEM,
						 RomaneioProduto = ljTransito.ROMANEIO_PRODUTO,
						 RomaneioNfSaida = ljTransito.ROMANEIO_NF_SAIDA,
						 SerieNfEntrada = ljTransito.SERIE_NF_ENTRADA,
                         LancadoLoja = ljTransito.LANCADO_LOJA
                     }).FirstOrDefault();
			// Any match means the record was already posted at the store, so the import is marked
			// as not valid. No match leaves valResult true.
			if (!_lojaTransito.IsNullOrEmpty())
			{
				valResult = false;
			}
			_lojaTransito = null;
			// Returns the same entity that was passed in, whatever valResult is.
			return entity;
		}

		/// <summary>
		/// Empty hook that runs after an add. It has no effect on replication.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty hook that runs before a delete. Deletions proceed with no extra checks here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
		#region BusinessContextControl CorrelationEntity definition
		/// <summary>
		/// Always returns null, so this entity provides no business context control to callers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion
		#region VisualStateRules

		/// <summary>
		/// Each field-level state rule property stores the rule and raises only PropertyChanged
		/// when the reference changes. These properties are ignored by both XML and data-contract
		/// serialization, so rules exist only in memory.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CgcFornecedorStateRule
		{
			get
			{
				return this._CgcFornecedorStateRule;
			}
			set
			{
				// Reference comparison: assigning the same rule object again raises nothing, while
				// an equal but different instance raises the event.
				if ((this._CgcFornecedorStateRule != value))
				{
					this._CgcFornecedorStateRule = value;
					this.RaisePropertyChanged(@"CgcFornecedorStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ChaveNfeStateRule
		{
			get
			{
				return this._ChaveNfeStateRule;
			}
			set
			{
				if ((this._ChaveNfeStateRule != value))
				{
					this._ChaveNfeStateRule = value;
					this.RaisePropertyChanged(@"ChaveNfeStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if ((this._CodigoFilialStateRule != value))
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged(@"CodigoFilialStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return this._CodigoTabPrecoStateRule;
			}
			set
			{
				if ((this._CodigoTabPrecoStateRule != value))
				{
					this._CodigoTabPrecoStateRule = value;
					this.RaisePropertyChanged(@"CodigoTabPrecoStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged(@"DataParaTransferenciaStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmissaoStateRule
		{
			get
			{
				return this._EmissaoStateRule;
			}
			set
			{
				if ((this._EmissaoStateRule != value))
				{
					this._EmissaoStateRule = value;
					this.RaisePropertyChanged(@"EmissaoStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EntradaPorStateRule
		{
			get
			{
				return this._EntradaPorStateRule;
			}
			set
			{
				if ((this._EntradaPorStateRule != value))
				{
					this._EntradaPorStateRule = value;
					this.RaisePropertyChanged(@"EntradaPorStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FatorPrecoStateRule
		{
			get
			{
				return this._FatorPrecoStateRule;
			}
			set
			{
				if ((this._FatorPrecoStateRule != value))
				{
					this._FatorPrecoStateRule = value;
					this.RaisePropertyChanged(@"FatorPrecoStateRule");
				}
			}		
		}

		/// <summary>
		/// The rule for the Filial key field, stored separately from the Filial value and never
		/// sent over the wire.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				if ((this._FilialStateRule != value))
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged(@"FilialStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialOrigemStateRule
		{
			get
			{
				return this._FilialOrigemStateRule;
			}
			set
			{
				if ((this._FilialOrigemStateRule != value))
				{
					this._FilialOrigemStateRule = value;
					this.RaisePropertyChanged(@"FilialOrigemStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FornecedorStateRule
		{
			get
			{
				return this._FornecedorStateRule;
			}
			set
			{
				if ((this._FornecedorStateRule != value))
				{
					this._FornecedorStateRule = value;
					this.RaisePropertyChanged(@"FornecedorStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LancadoLojaStateRule
		{
			get
			{
				return this._LancadoLojaStateRule;
			}
			set
			{
				if ((this._LancadoLojaStateRule != value))
				{
					this._LancadoLojaStateRule = value;
					this.RaisePropertyChanged(@"LancadoLojaStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NumeroNfTransferenciaStateRule
		{
			get
			{
				return this._NumeroNfTransferenciaStateRule;
			}
			set
			{
				if ((this._NumeroNfTransferenciaStateRule != value))
				{
					this._NumeroNfTransferenciaStateRule = value;
					this.RaisePropertyChanged(@"NumeroNfTransferenciaStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return this._ObsStateRule;
			}
			set
			{
				if ((this._ObsStateRule != value))
				{
					this._ObsStateRule = value;
					this.RaisePropertyChanged(@"ObsStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule QtdeTotalStateRule
		{
			get
			{
				return this._QtdeTotalStateRule;
			}
			set
			{
				if ((this._QtdeTotalStateRule != value))
				{
					this._QtdeTotalStateRule = value;
					this.RaisePropertyChanged(@"QtdeTotalStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ResponsavelStateRule
		{
			get
			{
				return this._ResponsavelStateRule;
			}
			set
			{
				if ((this._ResponsavelStateRule != value))
				{
					this._ResponsavelStateRule = value;
					this.RaisePropertyChanged(@"ResponsavelStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule RomaneioNfSaidaStateRule
		{
			get
			{
				return this._RomaneioNfSaidaStateRule;
			}
			set
			{
				if ((this._RomaneioNfSaidaStateRule != value))
				{
					this._RomaneioNfSaidaStateRule = value;
					this.RaisePropertyChanged(@"RomaneioNfSaidaStateRule");
				}
			}		
		}

		/// <summary>
		/// The rule for the RomaneioProduto key field. Like the others, it is independent of the
		/// key's value.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule RomaneioProdutoStateRule
		{
			get
			{
				return this._RomaneioProdutoStateRule;
			}
			set
			{
				if ((this._RomaneioProdutoStateRule != value))
				{
					this._RomaneioProdutoStateRule = value;
					this.RaisePropertyChanged(@"RomaneioProdutoStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SerieNfStateRule
		{
			get
			{
				return this._SerieNfStateRule;
			}
			set
			{
				if ((this._SerieNfStateRule != value))
				{
					this._SerieNfStateRule = value;
					this.RaisePropertyChanged(@"SerieNfStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SerieNfEntradaStateRule
		{
			get
			{
				return this._SerieNfEntradaStateRule;
			}
			set
			{
				if ((this._SerieNfEntradaStateRule != value))
				{
					this._SerieNfEntradaStateRule = value;
					this.RaisePropertyChanged(@"SerieNfEntradaStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TipoEntradaSaidaStateRule
		{
			get
			{
				return this._TipoEntradaSaidaStateRule;
			}
			set
			{
				if ((this._TipoEntradaSaidaStateRule != value))
				{
					this._TipoEntradaSaidaStateRule = value;
					this.RaisePropertyChanged(@"TipoEntradaSaidaStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ValorTotalStateRule
		{
			get
			{
				return this._ValorTotalStateRule;
			}
			set
			{
				if ((this._ValorTotalStateRule != value))
				{
					this._ValorTotalStateRule = value;
					this.RaisePropertyChanged(@"ValorTotalStateRule");
				}
			}		
		}

		/// <summary>
		/// The computed FiltroRep and TabelaRep fields also have rule slots, even though they are
		/// not user-editable.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if ((this._FiltroRepStateRule != value))
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged(@"FiltroRepStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if ((this._TabelaRepStateRule != value))
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged(@"TabelaRepStateRule");
				}
			}		
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public LojaTransitoProdutoVisualStateRule LojaTransitoProdutoListStateRule
		{
			get
			{
				// Created on first access, so callers can set child-column rules without a null
				// check. The same instance is returned afterwards.
				if ((this._LojaTransitoProdutoListStateRule == null))
				{
					this._LojaTransitoProdutoListStateRule = new LojaTransitoProdutoVisualStateRule();
				}
				return this._LojaTransitoProdutoListStateRule;
			}
		}
		
		/// <summary>
		/// Holds one visual state rule per child column, plus an All slot. Each property raises its
		/// own PropertyChanged through this class's event, which is separate from the entity's
		/// notifications.
		/// </summary>
		public class LojaTransitoProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{		
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
					
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {				
				// Invokes handlers only when at least one is subscribed. Raising an event with no
				// subscribers is a silent no-op.
				if(!this.PropertyChanged.IsNull()) {
					this.PropertyChanged(this, e);
				}
			}
			
			/// <summary>
			/// Wraps the property name in PropertyChangedEventArgs so that each setter below needs
			/// only one call.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName) {
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}	

			/// <summary>
			/// Backing fields for the child-column rules. Each starts as null until a rule is
			/// assigned through its property.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
		    
			private Beltaro.Tools.VisualStateRule _CorProduto;
		    
			private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
		    
			private Beltaro.Tools.VisualStateRule _En1;
		    
			private Beltaro.Tools.VisualStateRule _En10;
		    
			private Beltaro.Tools.VisualStateRule _En11;
		    
			private Beltaro.Tools.VisualStateRule _En12;
		    
			private Beltaro.Tools.VisualStateRule _En13;
		    
			private Beltaro.Tools.VisualStateRule _En14;
		    
			private Beltaro.Tools.VisualStateRule _En15;
		    
			private Beltaro.Tools.VisualStateRule _En16;
		    
			private Beltaro.Tools.VisualStateRule _En17;
		    
			private Beltaro.Tools.VisualStateRule _En18;
		    
			private Beltaro.Tools.VisualStateRule _En19;
		    
			private Beltaro.Tools.VisualStateRule _En2;
		    
			private Beltaro.Tools.VisualStateRule _En20;
		    
			private Beltaro.Tools.VisualStateRule _En21;
		    
			private Beltaro.Tools.VisualStateRule _En22;
		    
			private Beltaro.Tools.VisualStateRule _En23;
		    
			private Beltaro.Tools.VisualStateRule _En24;
		    
			private Beltaro.Tools.VisualStateRule _En25;
		    
			private Beltaro.Tools.VisualStateRule _En26;
		    
			private Beltaro.Tools.VisualStateRule _En27;
		    
			private Beltaro.Tools.VisualStateRule _En28;
		    
			private Beltaro.Tools.VisualStateRule _En29;
		    
			private Beltaro.Tools.VisualStateRule _En3;
		    
			private Beltaro.Tools.VisualStateRule _En30;
		    
			private Beltaro.Tools.VisualStateRule _En31;
		    
			private Beltaro.Tools.VisualStateRule _En32;
		    
			private Beltaro.Tools.VisualStateRule _En33;
		    
			private Beltaro.Tools.VisualStateRule _En34;
		    
			private Beltaro.Tools.VisualStateRule _En35;
		    
			private Beltaro.Tools.VisualStateRule _En36;
		    
			private Beltaro.Tools.VisualStateRule _En37;
		    
			private Beltaro.Tools.VisualStateRule _En38;
		    
			private Beltaro.Tools.VisualStateRule _En39;
		    
			private Beltaro.Tools.VisualStateRule _En4;
		    
			private Beltaro.Tools.VisualStateRule _En40;
		    
			private Beltaro.Tools.VisualStateRule _En41;
		    
			private Beltaro.Tools.VisualStateRule _En42;
		    
			private Beltaro.Tools.VisualStateRule _En43;
		    
			private Beltaro.Tools.VisualStateRule _En44;
		    
			private Beltaro.Tools.VisualStateRule _En45;
		    
			private Beltaro.Tools.VisualStateRule _En46;
		    
			private Beltaro.Tools.VisualStateRule _En47;
		    
			private Beltaro.Tools.VisualStateRule _En48;
		    
			private Beltaro.Tools.VisualStateRule _En5;
		    
			private Beltaro.Tools.VisualStateRule _En6;
		    
			private Beltaro.Tools.VisualStateRule _En7;
		    
			private Beltaro.Tools.VisualStateRule _En8;
		    
			private Beltaro.Tools.VisualStateRule _En9;
		    
			private Beltaro.Tools.VisualStateRule _EntregaPedido;
		    
			private Beltaro.Tools.VisualStateRule _Filial;
		    
			private Beltaro.Tools.VisualStateRule _PedidoCompra;
		    
			private Beltaro.Tools.VisualStateRule _Preco1;
		    
			private Beltaro.Tools.VisualStateRule _Preco2;
		    
			private Beltaro.Tools.VisualStateRule _Preco3;
		    
			private Beltaro.Tools.VisualStateRule _Preco4;
		    
			private Beltaro.Tools.VisualStateRule _Produto;
		    
			private Beltaro.Tools.VisualStateRule _QtdeSaida;
		    
			private Beltaro.Tools.VisualStateRule _RomaneioProduto;
		    
			private Beltaro.Tools.VisualStateRule _Valor;
		
			/// <summary>
			/// The All slot is stored and notified like every other property here. It has no code
			/// that applies it to the other slots.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{					
					return this._All;					
				}
				set
				{
					// Same reference-change check as the entity-level rules: only a new rule
					// object raises PropertyChanged("All").
					if ((this._All != value))
					{
						this._All = value;
						this.RaisePropertyChanged(@"All");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule CorProduto
			{
				get
				{					
					return this._CorProduto;					
				}
				set
				{
					if ((this._CorProduto != value))
					{
						this._CorProduto = value;
						this.RaisePropertyChanged(@"CorProduto");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule DataParaTransferencia
			{
				get
				{					
					return this._DataParaTransferencia;					
				}
				set
				{
					if ((this._DataParaTransferencia != value))
					{
						this._DataParaTransferencia = value;
						this.RaisePropertyChanged(@"DataParaTransferencia");
					}
				}		
			}

			/// <summary>
			/// The numbered En properties all follow the identical get, compare, store and notify
			/// pattern. Each one raises an event named after itself.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En1
			{
				get
				{					
					return this._En1;					
				}
				set
				{
					if ((this._En1 != value))
					{
						this._En1 = value;
						this.RaisePropertyChanged(@"En1");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En10
			{
				get
				{					
					return this._En10;					
				}
				set
				{
					if ((this._En10 != value))
					{
						this._En10 = value;
						this.RaisePropertyChanged(@"En10");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En11
			{
				get
				{					
					return this._En11;					
				}
				set
				{
					if ((this._En11 != value))
					{
						this._En11 = value;
						this.RaisePropertyChanged(@"En11");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En12
			{
				get
				{					
					return this._En12;					
				}
				set
				{
					if ((this._En12 != value))
					{
						this._En12 = value;
						this.RaisePropertyChanged(@"En12");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En13
			{
				get
				{					
					return this._En13;					
				}
				set
				{
					if ((this._En13 != value))
					{
						this._En13 = value;
						this.RaisePropertyChanged(@"En13");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En14
			{
				get
				{					
					return this._En14;					
				}
				set
				{
					if ((this._En14 != value))
					{
						this._En14 = value;
						this.RaisePropertyChanged(@"En14");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En15
			{
				get
				{					
					return this._En15;					
				}
				set
				{
					if ((this._En15 != value))
					{
						this._En15 = value;
						this.RaisePropertyChanged(@"En15");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En16
			{
				get
				{					
					return this._En16;					
				}
				set
				{
					if ((this._En16 != value))
					{
						this._En16 = value;
						this.RaisePropertyChanged(@"En16");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En17
			{
				get
				{					
					return this._En17;					
				}
				set
				{
					if ((this._En17 != value))
					{
						this._En17 = value;
						this.RaisePropertyChanged(@"En17");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En18
			{
				get
				{					
					return this._En18;					
				}
				set
				{
					if ((this._En18 != value))
					{
						this._En18 = value;
						this.RaisePropertyChanged(@"En18");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En19
			{
				get
				{					
					return this._En19;					
				}
				set
				{
					if ((this._En19 != value))
					{
						this._En19 = value;
						this.RaisePropertyChanged(@"En19");
					}
				}		
			}

			/// <summary>
			/// The numbered slots are declared in string sort order (En1, En10...En19, En2), which
			/// has no effect on behavior.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En2
			{
				get
				{					
					return this._En2;					
				}
				set
				{
					if ((this._En2 != value))
					{
						this._En2 = value;
						this.RaisePropertyChanged(@"En2");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En20
			{
				get
				{					
					return this._En20;					
				}
				set
				{
					if ((this._En20 != value))
					{
						this._En20 = value;
						this.RaisePropertyChanged(@"En20");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En21
			{
				get
				{					
					return this._En21;					
				}
				set
				{
					if ((this._En21 != value))
					{
						this._En21 = value;
						this.RaisePropertyChanged(@"En21");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En22
			{
				get
				{					
					return this._En22;					
				}
				set
				{
					if ((this._En22 != value))
					{
						this._En22 = value;
						this.RaisePropertyChanged(@"En22");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En23
			{
				get
				{					
					return this._En23;					
				}
				set
				{
					if ((this._En23 != value))
					{
						this._En23 = value;
						this.RaisePropertyChanged(@"En23");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En24
			{
				get
				{					
					return this._En24;					
				}
				set
				{
					if ((this._En24 != value))
					{
						this._En24 = value;
						this.RaisePropertyChanged(@"En24");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En25
			{
				get
				{					
					return this._En25;					
				}
				set
				{
					if ((this._En25 != value))
					{
						this._En25 = value;
						this.RaisePropertyChanged(@"En25");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En26
			{
				get
				{					
					return this._En26;					
				}
				set
				{
					if ((this._En26 != value))
					{
						this._En26 = value;
						this.RaisePropertyChanged(@"En26");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En27
			{
				get
				{					
					return this._En27;					
				}
				set
				{
					if ((this._En27 != value))
					{
						this._En27 = value;
						this.RaisePropertyChanged(@"En27");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En28
			{
				get
				{					
					return this._En28;					
				}
				set
				{
					if ((this._En28 != value))
					{
						this._En28 = value;
						this.RaisePropertyChanged(@"En28");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En29
			{
				get
				{					
					return this._En29;					
				}
				set
				{
					if ((this._En29 != value))
					{
						this._En29 = value;
						this.RaisePropertyChanged(@"En29");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En3
			{
				get
				{					
					return this._En3;					
				}
				set
				{
					if ((this._En3 != value))
					{
						this._En3 = value;
						this.RaisePropertyChanged(@"En3");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En30
			{
				get
				{					
					return this._En30;					
				}
				set
				{
					if ((this._En30 != value))
					{
						this._En30 = value;
						this.RaisePropertyChanged(@"En30");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En31
			{
				get
				{					
					return this._En31;					
				}
				set
				{
					if ((this._En31 != value))
					{
						this._En31 = value;
						this.RaisePropertyChanged(@"En31");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En32
			{
				get
				{					
					return this._En32;					
				}
				set
				{
					if ((this._En32 != value))
					{
						this._En32 = value;
						this.RaisePropertyChanged(@"En32");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En33
			{
				get
				{					
					return this._En33;					
				}
				set
				{
					if ((this._En33 != value))
					{
						this._En33 = value;
						this.RaisePropertyChanged(@"En33");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En34
			{
				get
				{					
					return this._En34;					
				}
				set
				{
					if ((this._En34 != value))
					{
						this._En34 = value;
						this.RaisePropertyChanged(@"En34");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En35
			{
				get
				{					
					return this._En35;					
				}
				set
				{
					if ((this._En35 != value))
					{
						this._En35 = value;
						this.RaisePropertyChanged(@"En35");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En36
			{
				get
				{					
					return this._En36;					
				}
				set
				{
					if ((this._En36 != value))
					{
						this._En36 = value;
						this.RaisePropertyChanged(@"En36");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En37
			{
				get
				{					
					return this._En37;					
				}
				set
				{
					if ((this._En37 != value))
					{
						this._En37 = value;
						this.RaisePropertyChanged(@"En37");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En38
			{
				get
				{					
					return this._En38;					
				}
				set
				{
					if ((this._En38 != value))
					{
						this._En38 = value;
						this.RaisePropertyChanged(@"En38");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En39
			{
				get
				{					
					return this._En39;					
				}
				set
				{
					if ((this._En39 != value))
					{
						this._En39 = value;
						this.RaisePropertyChanged(@"En39");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En4
			{
				get
				{					
					return this._En4;					
				}
				set
				{
					if ((this._En4 != value))
					{
						this._En4 = value;
						this.RaisePropertyChanged(@"En4");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En40
			{
				get
				{					
					return this._En40;					
				}
				set
				{
					if ((this._En40 != value))
					{
						this._En40 = value;
						this.RaisePropertyChanged(@"En40");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En41
			{
				get
				{					
					return this._En41;					
				}
				set
				{
					if ((this._En41 != value))
					{
						this._En41 = value;
						this.RaisePropertyChanged(@"En41");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En42
			{
				get
				{					
					return this._En42;					
				}
				set
				{
					if ((this._En42 != value))
					{
						this._En42 = value;
						this.RaisePropertyChanged(@"En42");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En43
			{
				get
				{					
					return this._En43;					
				}
				set
				{
					if ((this._En43 != value))
					{
						this._En43 = value;
						this.RaisePropertyChanged(@"En43");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En44
			{
				get
				{					
					return this._En44;					
				}
				set
				{
					if ((this._En44 != value))
					{
						this._En44 = value;
						this.RaisePropertyChanged(@"En44");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En45
			{
				get
				{					
					return this._En45;					
				}
				set
				{
					if ((this._En45 != value))
					{
						this._En45 = value;
						this.RaisePropertyChanged(@"En45");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En46
			{
				get
				{					
					return this._En46;					
				}
				set
				{
					if ((this._En46 != value))
					{
						this._En46 = value;
						this.RaisePropertyChanged(@"En46");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En47
			{
				get
				{					
					return this._En47;					
				}
				set
				{
					if ((this._En47 != value))
					{
						this._En47 = value;
						this.RaisePropertyChanged(@"En47");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En48
			{
				get
				{					
					return this._En48;					
				}
				set
				{
					if ((this._En48 != value))
					{
						this._En48 = value;
						this.RaisePropertyChanged(@"En48");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En5
			{
				get
				{					
					return this._En5;					
				}
				set
				{
					if ((this._En5 != value))
					{
						this._En5 = value;
						this.RaisePropertyChanged(@"En5");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En6
			{
				get
				{					
					return this._En6;					
				}
				set
				{
					if ((this._En6 != value))
					{
						this._En6 = value;
						this.RaisePropertyChanged(@"En6");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En7
			{
				get
				{					
					return this._En7;					
				}
				set
				{
					if ((this._En7 != value))
					{
						this._En7 = value;
						this.RaisePropertyChanged(@"En7");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En8
			{
				get
				{					
					return this._En8;					
				}
				set
				{
					if ((this._En8 != value))
					{
						this._En8 = value;
						this.RaisePropertyChanged(@"En8");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule En9
			{
				get
				{					
					return this._En9;					
				}
				set
				{
					if ((this._En9 != value))
					{
						this._En9 = value;
						this.RaisePropertyChanged(@"En9");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule EntregaPedido
			{
				get
				{					
					return this._EntregaPedido;					
				}
				set
				{
					if ((this._EntregaPedido != value))
					{
						this._EntregaPedido = value;
						this.RaisePropertyChanged(@"EntregaPedido");
					}
				}		
			}

			/// <summary>
			/// This Filial rule belongs to the child list and is separate from the header's
			/// FilialStateRule.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Filial
			{
				get
				{					
					return this._Filial;					
				}
				set
				{
					if ((this._Filial != value))
					{
						this._Filial = value;
						this.RaisePropertyChanged(@"Filial");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule PedidoCompra
			{
				get
				{					
					return this._PedidoCompra;					
				}
				set
				{
					if ((this._PedidoCompra != value))
					{
						this._PedidoCompra = value;
						this.RaisePropertyChanged(@"PedidoCompra");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Preco1
			{
				get
				{					
					return this._Preco1;					
				}
				set
				{
					if ((this._Preco1 != value))
					{
						this._Preco1 = value;
						this.RaisePropertyChanged(@"Preco1");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Preco2
			{
				get
				{					
					return this._Preco2;					
				}
				set
				{
					if ((this._Preco2 != value))
					{
						this._Preco2 = value;
						this.RaisePropertyChanged(@"Preco2");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Preco3
			{
				get
				{					
					return this._Preco3;					
				}
				set
				{
					if ((this._Preco3 != value))
					{
						this._Preco3 = value;
						this.RaisePropertyChanged(@"Preco3");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Preco4
			{
				get
				{					
					return this._Preco4;					
				}
				set
				{
					if ((this._Preco4 != value))
					{
						this._Preco4 = value;
						this.RaisePropertyChanged(@"Preco4");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Produto
			{
				get
				{					
					return this._Produto;					
				}
				set
				{
					if ((this._Produto != value))
					{
						this._Produto = value;
						this.RaisePropertyChanged(@"Produto");
					}
				}		
			}

			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule QtdeSaida
			{
				get
				{					
					return this._QtdeSaida;					
				}
				set
				{
					if ((this._QtdeSaida != value))
					{
						this._QtdeSaida = value;
						this.RaisePropertyChanged(@"QtdeSaida");
					}
				}		
			}

			/// <summary>
			/// The child-level RomaneioProduto rule, independent of the header's
			/// RomaneioProductStateRule slot and its key value.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule RomaneioProduto
			{
				get
				{					
					return this._RomaneioProduto;					
				}
				set
				{
					if ((this._RomaneioProduto != value))
					{
						this._RomaneioProduto = value;
						this.RaisePropertyChanged(@"RomaneioProduto");
					}
				}		
			}

			/// <summary>
			/// The last child-column rule, with the same null default and reference-change
			/// notification as the rest.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public Beltaro.Tools.VisualStateRule Valor
			{
				get
				{					
					return this._Valor;					
				}
				set
				{
					if ((this._Valor != value))
					{
						this._Valor = value;
						this.RaisePropertyChanged(@"Valor");
					}
				}		
			}
			
		
		}
	
				
		#endregion
	}				
	
}
