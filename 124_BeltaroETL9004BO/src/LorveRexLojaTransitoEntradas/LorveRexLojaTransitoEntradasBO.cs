/*
 * Holds one header row of the W_ETL_LOJA_TRANSITO_ENTRADAS view as a serializable entity. Its
 * detail rows, wLojaTransitoEntradasProdutos, are tied to it by RomaneioProduto and Filial. On
 * reads, OnSearching narrows export queries to headers with pending replication entries, and
 * FillDetails loads the matching details from the domain service. On save,
 * AdjustHierarchyForSaving links detail change-set entries that arrive without a parent to this
 * header. CreateMetaDataMaps maps properties to EDM columns, and the VisualStateRule properties,
 * including a nested detail-grid class, hold display rules kept out of serialization.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data; 
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    #region wLojaTransitoEntradas

    [Serializable]
    [DataContract(IsReference = false, Name = "wLojaTransitoEntradas")]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_LOJA_TRANSITO_ENTRADAS.CODIGO_FILIAL,W_ETL_LOJA_TRANSITO_ENTRADAS.EMISSAO,W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL,W_ETL_LOJA_TRANSITO_ENTRADAS.NUMERO_NF_TRANSFERENCIA,W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_numeroNfTransferencia == null) _numeroNfTransferencia =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaTransitoEntradasDomainService:LxStatusEntrada];CompositionHierarchy[wLojaTransitoEntradas,wLojaTransitoEntradas.wLojaTransitoEntradasProdutos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_LOJA_TRANSITO_ENTRADAS];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class wLojaTransitoEntradas : Entity
    {
        #region Initialization

        /// <summary>
        /// Method called for filling all dependencies info (not attributes nor associations, only dependencies) of the current entity for selected Functional point (General view). 
        /// </summary>
        /// <param name="context">Send in context if you want to trigger the call to the Fill dependencies list OnDemand. Normally it should be sent </param>
        /// <param name="serializedEntitySearch">This parameter is necessary only in case of aggregations. It is a XML with the search entity for the aggregations. It's only necessary for screens that contains MasterDetail with Aggregation and its on Demand</param>
        public virtual void FillDetails(ETL9004.BO.LorveRexLojaTransitoEntradas.LorveRexLojaTransitoEntradasDomainService context, string serializedEntitySearch = null)
        {
			// Asks the domain service for detail rows without association loading and passes
			// serializedEntitySearch through unchanged, null included. The query has not run yet,
			// so the Where on the next line is composed onto it before execution.
			IQueryable<wLojaTransitoEntradasProdutos> querywLojaTransitoEntradasProdutosList = context.GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(serializedEntitySearch);
			// Keeps only detail rows whose RomaneioProduto and Filial equal this header's, the
			// same pair the Association attribute on wLojaTransitoEntradasProdutosList names.
			// ToArray runs the query once, so the property holds a fixed array, not a live query.
			// The header's key getters turn null into string.Empty, so a missing key part is
			// compared as an empty string. A later call replaces the array with a fresh result.
			wLojaTransitoEntradasProdutosList = querywLojaTransitoEntradasProdutosList.Where(r => r.RomaneioProduto == this.RomaneioProduto && 
			                    r.Filial == this.Filial ).ToArray();
					
		}

        #endregion
        #region Adjust Hierarchy for Saving

        /// <summary>
        /// Adjust complex hierarchy data for a current modified entity. Used when we calling SetEntityChanged
        /// </summary>
        /// <param name="entity">The current modified entity we need to adjust related entities</param>
        /// <param name="changeSet">The total change set received on server side. This method automatically search this changeSet for entries related the current entity (usually a master entity passed for the method above)</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless the branch below links at least one detail entry, so the caller
            // learns whether the change set was rewritten.
            bool wasModified = false;
			
			// Selects orphaned detail entries. Each must hold a wLojaTransitoEntradasProdutos with
			// a null parent reference and carry neither current nor original associations. Its
			// RomaneioProduto and Filial must also equal this header's. A detail already pointing
			// at a header, or sent with association indexes, is left as it is, so entries the
			// client wired are not linked twice. ToList fixes the matches before the loop walks
			// them.
			List<ChangeSetEntry> wLojaTransitoEntradasProdutosChangeSets = changeSet.ChangeSetEntries.Where(e => e.Entity is wLojaTransitoEntradasProdutos 
			                                     && ((wLojaTransitoEntradasProdutos)(e.Entity)).wLojaTransitoEntradas == null 
			                                     && e.Associations == null 
			                                     && e.OriginalAssociations == null 
			                                     && ((wLojaTransitoEntradasProdutos)(e.Entity)).RomaneioProduto == this.RomaneioProduto 
			                                     && ((wLojaTransitoEntradasProdutos)(e.Entity)).Filial == this.Filial
			                 ).ToList();
			// Links only when orphans exist and this header holds no details yet. The list getter
			// turns null into an empty list, so Count() is zero for a fresh header. After one
			// successful run the list is non-empty, so a second call returns false without
			// touching the change set. A header whose details were already loaded, for example by
			// FillDetails, never receives orphan entries here.
			if (wLojaTransitoEntradasProdutosChangeSets.Count > 0 && wLojaTransitoEntradasProdutosList.Count()==0)
			{
				// The header's detail list becomes exactly the orphan entities, in change-set
				// order; the earlier empty list is replaced, not appended to.
				wLojaTransitoEntradasProdutosList = wLojaTransitoEntradasProdutosChangeSets.Select(e => (wLojaTransitoEntradasProdutos)(e.Entity)).ToList();
				// Gathers each orphan's position in changeSet.ChangeSetEntries; these positions
				// become the header's association value.
				var wLojaTransitoEntradasProdutosChangeSetsIndexes = new List<int>();
				// Associations name entries by their position in the change set, so each detail
				// must point back to the header's own index. If entity is not found in
				// ChangeSetEntries, IndexOf yields -1, and that -1 is what each detail receives as
				// its parent index.
				int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in wLojaTransitoEntradasProdutosChangeSets)
				{
					// Indexes are added in the same order as the entities in the list, so position
					// k of the association array names the k-th detail. Example: entries [header,
					// detailA, other, detailB] give thisEntityIndex 0 and indexes [1, 3].
					wLojaTransitoEntradasProdutosChangeSetsIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((wLojaTransitoEntradasProdutos)(e.Entity)).wLojaTransitoEntradas = this;
					// Each orphan gets a fresh dictionary; the filter above only admitted entries
					// with null Associations, so nothing existing is overwritten.
					e.Associations = new Dictionary<string, int[]>();
					// Records the header index under the key wLojaTransitoEntradas, matching the
					// back-reference just set on the entity; in the example both detailA and
					// detailB get [0].
					e.Associations.Add("wLojaTransitoEntradas", new int[] { thisEntityIndex });
				}
				// Set once the loop has rewired every orphan, whatever their number.
				wasModified = true;
				// The header entry may arrive with no associations; a dictionary is created only
				// then, so keys it already carries are kept.
				if (entity.Associations == null) {
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Stores the detail positions under the list property's name, [1, 3] in the
				// example. Dictionary.Add throws ArgumentException if this key already exists, so
				// the header entry must not already carry a wLojaTransitoEntradasProdutosList
				// association when orphans are linked.
				entity.Associations.Add("wLojaTransitoEntradasProdutosList", wLojaTransitoEntradasProdutosChangeSetsIndexes.ToArray());
			}

            // True only when orphans were linked; false means the header, its details and the
            // change set were left untouched.
            return wasModified;
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Backing fields for the data properties below. Only the setters write them, except the
        /// four string key fields, whose getters may reset them to string.Empty.
        /// </summary>
        private string _CgcFornecedor;
        private string _ChaveNfe;
        private string _CodigoFilial;
        private string _CodigoTabPreco;
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// A non-nullable DateTime, so an unset header holds default(DateTime), 0001-01-01 00:00,
        /// never null.
        /// </summary>
        private DateTime _Emissao;
        private int? _EntradaPor;
        private decimal? _FatorPreco;
        private string _Filial;
        private string _FilialOrigem;
        private string _Fornecedor;
        /// <summary>
        /// Defaults to false until a value is assigned or deserialized.
        /// </summary>
        private bool _LancadoLoja;
        private string _NumeroNfTransferencia;
        private string _Obs;
        private decimal? _QtdeTotal;
        private string _Responsavel;
        private string _RomaneioNfSaida;
        private string _RomaneioProduto;
        private string _SerieNf;
        private string _SerieNfEntrada;
        private string _TipoEntradaSaida;
        private decimal? _ValorTotal;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Stays null until the property getter first runs, which swaps in an empty list.
        /// </summary>
        private IEnumerable<wLojaTransitoEntradasProdutos> _wLojaTransitoEntradasProdutosList;

        /// <summary>
        /// Optional text of at most 19 characters (BeltaroStringLength). RoundtripOriginal keeps
        /// the original value alongside the new one when changes are sent back.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.CGC_FORNECEDOR")]
        [Editable(true)]
        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.CGC_FORNECEDOR]")]
        [Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(19)]
        public string CgcFornecedor
        {
            get { return _CgcFornecedor; }
            set
            {
                // Assigning an equal value does nothing: no validation and no events. Strings
                // compare by content, so a new string with the same text is also skipped.
                if (_CgcFornecedor != value)
                {
                    // Validation runs before anything changes; if ValidateProperty throws, the
                    // field keeps its old value and neither notification fires.
                    ValidateProperty("CgcFornecedor", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // after the new one is stored, so listeners see before and after states in
                    // that order. Every data property in this class follows the same sequence.
                    RaiseDataMemberChanging("CgcFornecedor");
                    _CgcFornecedor = value;
                    RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 44 characters. Unlike the key strings, its getter returns null
        /// when nothing was set.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.CHAVE_NFE")]
        [Editable(true)]
        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.CHAVE_NFE]")]
        [Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(44)]
        public string ChaveNfe
        {
            get { return _ChaveNfe; }
            set
            {
                if (_ChaveNfe != value)
                {
                    ValidateProperty("ChaveNfe", value);
                    RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        /// <summary>
        /// One of five [Key] parts that together identify a header, matching the PrimaryKeys list
        /// on the class. It is required, at most 6 characters long, and its getter never returns
        /// null.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.CODIGO_FILIAL")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.CODIGO_FILIAL]")]
        [Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
                // A null or empty field is replaced by string.Empty inside the getter, without
                // validation or change notification, so a read can silently alter the stored
                // field. The GetIdentity code injected on the class applies the same rule to four
                // key fields.
                if (ObjectExtension.IsNullOrEmpty(_CodigoFilial))
                {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // The comparison uses the raw field. Setting null while it holds string.Empty
                // therefore counts as a change and raises events, and the next read turns null
                // back into string.Empty.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 2 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.CODIGO_TAB_PRECO")]
        [Editable(true)]
        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.CODIGO_TAB_PRECO]")]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        public string CodigoTabPreco
        {
            get { return _CodigoTabPreco; }
            set
            {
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
        /// Optional date whose d format string shows only the date part; no length or range limit
        /// is declared.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // Lifted comparison on DateTime?: null against a date counts as a change, and null
                // against null does not.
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
        /// Key part and required. Being a plain DateTime, it always holds a value; its
        /// FunctionalPoint flags it as IsAutomaticSequency, like the other key parts.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.EMISSAO")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.EMISSAO]")]
        [Display(Name = "Emissao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime Emissao
        {
            get { return _Emissao; }
            set
            {
                // A change here alters a key part but leaves the detail list alone, because
                // details are matched on RomaneioProduto and Filial only.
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
        /// Optional integer shown in a NumericTextBox; FunctionalPoint declares precision 12.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.ENTRADA_POR")]
        [Editable(true)]
        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.ENTRADA_POR]")]
        [Display(Name = "Entrada Por", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? EntradaPor
        {
            get { return _EntradaPor; }
            set
            {
                if (_EntradaPor != value)
                {
                    ValidateProperty("EntradaPor", value);
                    RaiseDataMemberChanging("EntradaPor");
                    _EntradaPor = value;
                    RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        /// <summary>
        /// Optional decimal, FunctionalPoint precision 5:2 with N2 format. For example, 1.5 is
        /// displayed as 1.50 where the culture uses a decimal point.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.FATOR_PRECO")]
        [Editable(true)]
        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.FATOR_PRECO]")]
        [Display(Name = "Fator Preco", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal? FatorPreco
        {
            get { return _FatorPreco; }
            set
            {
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
        /// Key part, required, at most 25 characters. It is one of the two columns that link
        /// details to this header and is used by FillDetails, AdjustHierarchyForSaving and the
        /// FiltroRep expression.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL]")]
        [Display(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        public string Filial
        {
            get
            {
                // Same normalization as CodigoFilial, so detail matching compares against an empty
                // string when Filial was never set.
                if (ObjectExtension.IsNullOrEmpty(_Filial))
                {
                    _Filial = string.Empty;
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
        /// Optional text of at most 25 characters, the same limit as Filial.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL_ORIGEM")]
        [Editable(true)]
        [DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL_ORIGEM]")]
        [Display(Name = "Filial Origem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        public string FilialOrigem
        {
            get { return _FilialOrigem; }
            set
            {
                if (_FilialOrigem != value)
                {
                    ValidateProperty("FilialOrigem", value);
                    RaiseDataMemberChanging("FilialOrigem");
                    _FilialOrigem = value;
                    RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 40 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.FORNECEDOR")]
        [Editable(true)]
        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.FORNECEDOR]")]
        [Display(Name = "Fornecedor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(40)]
        public string Fornecedor
        {
            get { return _Fornecedor; }
            set
            {
                if (_Fornecedor != value)
                {
                    ValidateProperty("Fornecedor", value);
                    RaiseDataMemberChanging("Fornecedor");
                    _Fornecedor = value;
                    RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        /// <summary>
        /// Required bool whose EdmKey and FilterDataKey are the literal false; it is not editable,
        /// excluded as a filter, and gets no column map in CreateMetaDataMaps.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "LancadoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false]")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool LancadoLoja
        {
            get { return _LancadoLoja; }
            set
            {
                // bool comparison, so only a real flip between true and false raises events.
                if (_LancadoLoja != value)
                {
                    ValidateProperty("LancadoLoja", value);
                    RaiseDataMemberChanging("LancadoLoja");
                    _LancadoLoja = value;
                    RaiseDataMemberChanged("LancadoLoja");
                }
            }
        }

        /// <summary>
        /// Key part, required, at most 15 characters. CreateMetaDataMaps maps it to
        /// NUMERO_NF_TRANSFERENCIA with IsKey set to false.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.NUMERO_NF_TRANSFERENCIA")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.NUMERO_NF_TRANSFERENCIA]")]
        [Display(Name = "Numero Nf Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        public string NumeroNfTransferencia
        {
            get
            {
                // Same getter normalization as the other string key parts.
                if (ObjectExtension.IsNullOrEmpty(_NumeroNfTransferencia))
                {
                    _NumeroNfTransferencia = string.Empty;
                }
                return _NumeroNfTransferencia;
            }
            set
            {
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
        /// Free text with no BeltaroStringLength limit, shown in an EditBox; FunctionalPoint gives
        /// precision 0:0.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.OBS")]
        [Editable(true)]
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.OBS]")]
        [Display(Name = "Obs", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Obs
        {
            get { return _Obs; }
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
        /// Optional decimal, precision 10:3 with N3 format, so 12 is shown with three decimals
        /// (12.000 where the culture uses a point).
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.QTDE_TOTAL")]
        [Editable(true)]
        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.QTDE_TOTAL]")]
        [Display(Name = "Qtde Total", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal? QtdeTotal
        {
            get { return _QtdeTotal; }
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
        /// Optional text of at most 25 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.RESPONSAVEL")]
        [Editable(true)]
        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.RESPONSAVEL]")]
        [Display(Name = "Responsavel", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        public string Responsavel
        {
            get { return _Responsavel; }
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
        /// Optional text of at most 15 characters, the same limit as RomaneioProduto.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_NF_SAIDA")]
        [Editable(true)]
        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_NF_SAIDA]")]
        [Display(Name = "Romaneio Nf Saida", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        public string RomaneioNfSaida
        {
            get { return _RomaneioNfSaida; }
            set
            {
                if (_RomaneioNfSaida != value)
                {
                    ValidateProperty("RomaneioNfSaida", value);
                    RaiseDataMemberChanging("RomaneioNfSaida");
                    _RomaneioNfSaida = value;
                    RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }

        /// <summary>
        /// Key part, required, at most 15 characters, and the other linking column besides Filial.
        /// Changing either does not refresh wLojaTransitoEntradasProdutosList; the list keeps the
        /// rows loaded for the old values until FillDetails runs again.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO]")]
        [Display(Name = "Romaneio Produto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        public string RomaneioProduto
        {
            get
            {
                // Same getter normalization as the other string key parts; FillDetails and
                // AdjustHierarchyForSaving read this normalized value.
                if (ObjectExtension.IsNullOrEmpty(_RomaneioProduto))
                {
                    _RomaneioProduto = string.Empty;
                }
                return _RomaneioProduto;
            }
            set
            {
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
        /// Optional text of at most 6 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.SERIE_NF")]
        [Editable(true)]
        [DataMember(Name = "SerieNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.SERIE_NF]")]
        [Display(Name = "Serie Nf", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        public string SerieNf
        {
            get { return _SerieNf; }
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
        /// Optional text of at most 6 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.SERIE_NF_ENTRADA")]
        [Editable(true)]
        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.SERIE_NF_ENTRADA]")]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        public string SerieNfEntrada
        {
            get { return _SerieNfEntrada; }
            set
            {
                if (_SerieNfEntrada != value)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 2 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.TIPO_ENTRADA_SAIDA")]
        [Editable(true)]
        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.TIPO_ENTRADA_SAIDA]")]
        [Display(Name = "Tipo Entrada Saida", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(2)]
        public string TipoEntradaSaida
        {
            get { return _TipoEntradaSaida; }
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
        /// Optional decimal, precision 14:2 with N2 format.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_TRANSITO_ENTRADAS.VALOR_TOTAL")]
        [Editable(true)]
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_TRANSITO_ENTRADAS.VALOR_TOTAL]")]
        [Display(Name = "Valor Total", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal? ValorTotal
        {
            get { return _ValorTotal; }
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
        /// Required, not editable and excluded as a filter. Its EdmKey is an expression: "FILIAL=",
        /// then FILIAL padded with 25 spaces and cut to 25 characters, then "{#}ROMANEIO_PRODUTO="
        /// and ROMANEIO_PRODUTO. Example: FILIAL LOJA1 gets 20 trailing spaces, giving
        /// FILIAL=LOJA1, 20 spaces, {#}ROMANEIO_PRODUTO=000123. OnSearching joins this value to
        /// LJ_ETL_REPOSITORIO.FILTRO by plain equality, so repository filters must use exactly this
        /// padding and separator.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAL=\" + System.Data.Objects.EntityFunctions.Left(W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL+ \"                         \",25) + \"{#}ROMANEIO_PRODUTO=\" + W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + System.Data.Objects.EntityFunctions.Left(W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL+ '                         ',25) + '{#}ROMANEIO_PRODUTO=' + W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO]")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                // The setter accepts any text and does not rebuild it from Filial and
                // RomaneioProduto, so a value assigned in code can differ from the EdmKey
                // expression.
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
        /// EdmKey is a quoted constant, so every row carries the literal
        /// W_ETL_LOJA_TRANSITO_ENTRADAS. The field is required, not editable and excluded as a
        /// filter.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"W_ETL_LOJA_TRANSITO_ENTRADAS\"")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['W_ETL_LOJA_TRANSITO_ENTRADAS']")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string TabelaRep
        {
            get { return _TabelaRep; }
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

        /// <summary>
        /// Composition marks the details as part of this header, and Include asks for them to be
        /// sent with it. The Association pairs RomaneioProduto,Filial on this side with the same
        /// names on the detail, in that order. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// serialization; DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlAttribute]
        [Include]
        [Composition]
        [DataMember(Name = "wLojaTransitoEntradasProdutosList", EmitDefaultValue = true)]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_wLojaTransitoEntradas_wLojaTransitoEntradasProdutos", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = false)]
        public IEnumerable<wLojaTransitoEntradasProdutos> wLojaTransitoEntradasProdutosList
        {
            get
            {
                // Creates an empty list on first read, so the property never returns null;
                // AdjustHierarchyForSaving depends on this when it calls Count().
                if (_wLojaTransitoEntradasProdutosList == null)
                {
                    _wLojaTransitoEntradasProdutosList = new List<wLojaTransitoEntradasProdutos>();
                }
                return _wLojaTransitoEntradasProdutosList;
            }
            set
            {
                // Reference comparison: a different collection holding the same rows still counts
                // as a change. Unlike the data properties, no validation or
                // DataMemberChanging/Changed events run here, only RaisePropertyChanged.
                if (_wLojaTransitoEntradasProdutosList != value)
                {
                    _wLojaTransitoEntradasProdutosList = value;
                    RaisePropertyChanged("wLojaTransitoEntradasProdutosList");
                }
            }
        }

        #endregion


        #region User code

        /// <summary>
        /// Extends the base map list with the entity set POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS and
        /// one property-to-column entry per mapped property.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();
            // Looks for a map the base already built for this entity set; FirstOrDefault returns
            // null when there is none.
            EdmEntityMetaData entityMap = (from e in result where (e.QualifiedEntitySetName == "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS") select e).FirstOrDefault();
            if (entityMap == null)
            {
                // A new map for the EDM type W_ETL_LOJA_TRANSITO_ENTRADAS with CheckExistence
                // false. It is added to the result, so the property maps below end up in the
                // returned list.
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.W_ETL_LOJA_TRANSITO_ENTRADAS),
                    QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS",
                };
                result.Add(entityMap);
            }
            // Appends 21 property maps, one for each data property except LancadoLoja, FiltroRep
            // and TabelaRep; Source is the property name and Target the column. Only Filial and
            // RomaneioProduto carry IsKey true and an empty TargetKeyName. If the base already
            // held a map for this entity set, these entries are added after its existing ones.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
// Filial and RomaneioProduto (further down) are the only entries flagged as keys, the same pair
// the detail association uses.
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName="", IsKey =  true, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveNfe", Target = "CHAVE_NFE", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Fornecedor", Target = "FORNECEDOR", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntradaPor", Target = "ENTRADA_POR", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorPreco", Target = "FATOR_PRECO", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialOrigem", Target = "FILIAL_ORIGEM", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName="", IsKey =  true, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK= false, QualifiedEntitySetName = "POS9508.W_ETL_LOJA_TRANSITO_ENTRADAS", RelationPropertyName = "W_ETL_LOJA_TRANSITO_ENTRADAS"});
            // Returns the list the base produced, with this entity's map added or extended.
            return result;
        }

		/// <summary>
		/// Overrides only to call the base, so no property change starts extra work in this class.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
			base.OnPropertyChanged(e);
            
        }

        /// <summary>
		/// Method called after adding this VALUE OBJECT instance in the entity to signalize that you can make further referential adjusts.
		/// In this method you can use EntityChangeRegister.GetOriginalValue for getting original values for different properties.
		/// </summary>
		public void OnAfterAdd()
		{
			
		}

        /// <summary>
		/// Method called before deleting this VALUE OBJECT instance in the entity to signalize that you can make referential check before confirmation.
		/// complementing the check already made in DataAnnotation Association primitives.
		/// </summary>
		public void OnBeforeDelete()
		{
	
		}

		/// <summary>
		/// Excluded from XML and data-contract serialization, and its getter returns null every
		/// time, so callers must handle a null business control.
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

        #region ViewStates

#pragma warning disable 0169, 0649
        /// <summary>
        /// Per-field VisualStateRule slots follow, each excluded from serialization and null until
        /// set. A setter raises only RaisePropertyChanged, and only when a different rule object is
        /// assigned.
        /// </summary>
        private VisualStateRule _CgcFornecedorStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CgcFornecedorStateRule
        {
            get { return _CgcFornecedorStateRule; }
            set
            {
                // Changes made inside an existing rule object do not pass through this setter and
                // raise nothing here.
                if(_CgcFornecedorStateRule != value)
                {
                    _CgcFornecedorStateRule = value;
                    RaisePropertyChanged("CgcFornecedorStateRule");
                }
            }
        }
private VisualStateRule _ChaveNfeStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ChaveNfeStateRule
        {
            get { return _ChaveNfeStateRule; }
            set
            {
                if(_ChaveNfeStateRule != value)
                {
                    _ChaveNfeStateRule = value;
                    RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }
private VisualStateRule _CodigoFilialStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if(_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
private VisualStateRule _CodigoTabPrecoStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get { return _CodigoTabPrecoStateRule; }
            set
            {
                if(_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
private VisualStateRule _DataParaTransferenciaStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if(_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
/// <summary>
/// Rule slot for the Emissao key part; it follows the same reference-compare, store and notify
/// steps.
/// </summary>
private VisualStateRule _EmissaoStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmissaoStateRule
        {
            get { return _EmissaoStateRule; }
            set
            {
                if(_EmissaoStateRule != value)
                {
                    _EmissaoStateRule = value;
                    RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }
private VisualStateRule _EntradaPorStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EntradaPorStateRule
        {
            get { return _EntradaPorStateRule; }
            set
            {
                if(_EntradaPorStateRule != value)
                {
                    _EntradaPorStateRule = value;
                    RaisePropertyChanged("EntradaPorStateRule");
                }
            }
        }
private VisualStateRule _FatorPrecoStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FatorPrecoStateRule
        {
            get { return _FatorPrecoStateRule; }
            set
            {
                if(_FatorPrecoStateRule != value)
                {
                    _FatorPrecoStateRule = value;
                    RaisePropertyChanged("FatorPrecoStateRule");
                }
            }
        }
private VisualStateRule _FilialStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if(_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
private VisualStateRule _FilialOrigemStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialOrigemStateRule
        {
            get { return _FilialOrigemStateRule; }
            set
            {
                if(_FilialOrigemStateRule != value)
                {
                    _FilialOrigemStateRule = value;
                    RaisePropertyChanged("FilialOrigemStateRule");
                }
            }
        }
private VisualStateRule _FornecedorStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FornecedorStateRule
        {
            get { return _FornecedorStateRule; }
            set
            {
                if(_FornecedorStateRule != value)
                {
                    _FornecedorStateRule = value;
                    RaisePropertyChanged("FornecedorStateRule");
                }
            }
        }
private VisualStateRule _LancadoLojaStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LancadoLojaStateRule
        {
            get { return _LancadoLojaStateRule; }
            set
            {
                if(_LancadoLojaStateRule != value)
                {
                    _LancadoLojaStateRule = value;
                    RaisePropertyChanged("LancadoLojaStateRule");
                }
            }
        }
private VisualStateRule _NumeroNfTransferenciaStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NumeroNfTransferenciaStateRule
        {
            get { return _NumeroNfTransferenciaStateRule; }
            set
            {
                if(_NumeroNfTransferenciaStateRule != value)
                {
                    _NumeroNfTransferenciaStateRule = value;
                    RaisePropertyChanged("NumeroNfTransferenciaStateRule");
                }
            }
        }
private VisualStateRule _ObsStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ObsStateRule
        {
            get { return _ObsStateRule; }
            set
            {
                if(_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }
private VisualStateRule _QtdeTotalStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule QtdeTotalStateRule
        {
            get { return _QtdeTotalStateRule; }
            set
            {
                if(_QtdeTotalStateRule != value)
                {
                    _QtdeTotalStateRule = value;
                    RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }
private VisualStateRule _ResponsavelStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ResponsavelStateRule
        {
            get { return _ResponsavelStateRule; }
            set
            {
                if(_ResponsavelStateRule != value)
                {
                    _ResponsavelStateRule = value;
                    RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }
private VisualStateRule _RomaneioNfSaidaStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RomaneioNfSaidaStateRule
        {
            get { return _RomaneioNfSaidaStateRule; }
            set
            {
                if(_RomaneioNfSaidaStateRule != value)
                {
                    _RomaneioNfSaidaStateRule = value;
                    RaisePropertyChanged("RomaneioNfSaidaStateRule");
                }
            }
        }
/// <summary>
/// Rule slot for the RomaneioProduto key part, held separately from the rule of the same name
/// inside the nested detail-grid class.
/// </summary>
private VisualStateRule _RomaneioProdutoStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get { return _RomaneioProdutoStateRule; }
            set
            {
                if(_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
private VisualStateRule _SerieNfStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SerieNfStateRule
        {
            get { return _SerieNfStateRule; }
            set
            {
                if(_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
private VisualStateRule _SerieNfEntradaStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get { return _SerieNfEntradaStateRule; }
            set
            {
                if(_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
private VisualStateRule _TipoEntradaSaidaStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TipoEntradaSaidaStateRule
        {
            get { return _TipoEntradaSaidaStateRule; }
            set
            {
                if(_TipoEntradaSaidaStateRule != value)
                {
                    _TipoEntradaSaidaStateRule = value;
                    RaisePropertyChanged("TipoEntradaSaidaStateRule");
                }
            }
        }
private VisualStateRule _ValorTotalStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorTotalStateRule
        {
            get { return _ValorTotalStateRule; }
            set
            {
                if(_ValorTotalStateRule != value)
                {
                    _ValorTotalStateRule = value;
                    RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }
private VisualStateRule _FiltroRepStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if(_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
private VisualStateRule _TabelaRepStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if(_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
/// <summary>
/// Unlike the other slots, this one holds a grid-level object with one rule per detail column and
/// has no setter.
/// </summary>
private wLojaTransitoEntradasProdutosVisualStateRule _wLojaTransitoEntradasProdutosListStateRule;
[XmlIgnore]
        [IgnoreDataMember]
        public wLojaTransitoEntradasProdutosVisualStateRule wLojaTransitoEntradasProdutosListStateRule
        {
            get 
            {
                // Created on first read and kept afterwards, so the property never returns null,
                // and handlers attached to its PropertyChanged stay attached for the life of this
                // header.
                if (_wLojaTransitoEntradasProdutosListStateRule == null)
                {
                    _wLojaTransitoEntradasProdutosListStateRule = new wLojaTransitoEntradasProdutosVisualStateRule();
                }
                return _wLojaTransitoEntradasProdutosListStateRule; 
            }
         }
/// <summary>
/// Rule holder for the detail grid: one VisualStateRule per detail column plus All. It is not an
/// Entity, so it raises PropertyChanged itself through INotifyPropertyChanged.
/// </summary>
public class wLojaTransitoEntradasProdutosVisualStateRule : INotifyPropertyChanged
			{
				/// <summary>
				/// 62 backing fields in ordinal string order, which is why En10 to En19 come before
				/// En2; all start null.
				/// </summary>
				private VisualStateRule _All;
				private VisualStateRule _CorProduto;
				private VisualStateRule _DataParaTransferencia;
				private VisualStateRule _En1;
				private VisualStateRule _En10;
				private VisualStateRule _En11;
				private VisualStateRule _En12;
				private VisualStateRule _En13;
				private VisualStateRule _En14;
				private VisualStateRule _En15;
				private VisualStateRule _En16;
				private VisualStateRule _En17;
				private VisualStateRule _En18;
				private VisualStateRule _En19;
				private VisualStateRule _En2;
				private VisualStateRule _En20;
				private VisualStateRule _En21;
				private VisualStateRule _En22;
				private VisualStateRule _En23;
				private VisualStateRule _En24;
				private VisualStateRule _En25;
				private VisualStateRule _En26;
				private VisualStateRule _En27;
				private VisualStateRule _En28;
				private VisualStateRule _En29;
				private VisualStateRule _En3;
				private VisualStateRule _En30;
				private VisualStateRule _En31;
				private VisualStateRule _En32;
				private VisualStateRule _En33;
				private VisualStateRule _En34;
				private VisualStateRule _En35;
				private VisualStateRule _En36;
				private VisualStateRule _En37;
				private VisualStateRule _En38;
				private VisualStateRule _En39;
				private VisualStateRule _En4;
				private VisualStateRule _En40;
				private VisualStateRule _En41;
				private VisualStateRule _En42;
				private VisualStateRule _En43;
				private VisualStateRule _En44;
				private VisualStateRule _En45;
				private VisualStateRule _En46;
				private VisualStateRule _En47;
				private VisualStateRule _En48;
				private VisualStateRule _En5;
				private VisualStateRule _En6;
				private VisualStateRule _En7;
				private VisualStateRule _En8;
				private VisualStateRule _En9;
				private VisualStateRule _EntregaPedido;
				private VisualStateRule _Filial;
				private VisualStateRule _PedidoCompra;
				private VisualStateRule _Preco1;
				private VisualStateRule _Preco2;
				private VisualStateRule _Preco3;
				private VisualStateRule _Preco4;
				private VisualStateRule _Produto;
				private VisualStateRule _QtdeSaida;
				private VisualStateRule _RomaneioProduto;
				private VisualStateRule _Valor;

             	/// <summary>
             	/// Raised by every setter in this class with that property's own name.
             	/// </summary>
             	public event PropertyChangedEventHandler PropertyChanged;

				protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
				{
					// With no subscribers, nothing is raised; ObjectExtension.IsNull performs the
					// null test.
					if (!ObjectExtension.IsNull(PropertyChanged))
					{
						PropertyChanged(this, e);
					}
				}

				/// <summary>
				/// Wraps the name in PropertyChangedEventArgs; derived classes can step in through
				/// the virtual OnPropertyChanged.
				/// </summary>
				protected void RaisePropertyChanged(string propertyName)
				{
					OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
				}
/// <summary>
/// All is an independent rule like the others; nothing in this class copies it to or from the
/// column rules.
/// </summary>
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
						// Every rule below follows the same steps: reference comparison, store,
						// then notify with the property's own name. When a property is renamed,
						// the string passed to RaisePropertyChanged must change with it, or
						// bindings listening for the new name get no notification.
						if(_All != value)
						{
							_All = value;
							RaisePropertyChanged("All");
						}
					}
				}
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
						if(_CorProduto != value)
						{
							_CorProduto = value;
							RaisePropertyChanged("CorProduto");
						}
					}
				}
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
						if(_DataParaTransferencia != value)
						{
							_DataParaTransferencia = value;
							RaisePropertyChanged("DataParaTransferencia");
						}
					}
				}
				/// <summary>
				/// En1 through En48 follow in ordinal order; each is set only through its own
				/// setter and notifies under its own name.
				/// </summary>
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
						if(_En1 != value)
						{
							_En1 = value;
							RaisePropertyChanged("En1");
						}
					}
				}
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
						if(_En10 != value)
						{
							_En10 = value;
							RaisePropertyChanged("En10");
						}
					}
				}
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
						if(_En11 != value)
						{
							_En11 = value;
							RaisePropertyChanged("En11");
						}
					}
				}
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
						if(_En12 != value)
						{
							_En12 = value;
							RaisePropertyChanged("En12");
						}
					}
				}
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
						if(_En13 != value)
						{
							_En13 = value;
							RaisePropertyChanged("En13");
						}
					}
				}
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
						if(_En14 != value)
						{
							_En14 = value;
							RaisePropertyChanged("En14");
						}
					}
				}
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
						if(_En15 != value)
						{
							_En15 = value;
							RaisePropertyChanged("En15");
						}
					}
				}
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
						if(_En16 != value)
						{
							_En16 = value;
							RaisePropertyChanged("En16");
						}
					}
				}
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
						if(_En17 != value)
						{
							_En17 = value;
							RaisePropertyChanged("En17");
						}
					}
				}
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
						if(_En18 != value)
						{
							_En18 = value;
							RaisePropertyChanged("En18");
						}
					}
				}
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
						if(_En19 != value)
						{
							_En19 = value;
							RaisePropertyChanged("En19");
						}
					}
				}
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
						if(_En2 != value)
						{
							_En2 = value;
							RaisePropertyChanged("En2");
						}
					}
				}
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
						if(_En20 != value)
						{
							_En20 = value;
							RaisePropertyChanged("En20");
						}
					}
				}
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
						if(_En21 != value)
						{
							_En21 = value;
							RaisePropertyChanged("En21");
						}
					}
				}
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
						if(_En22 != value)
						{
							_En22 = value;
							RaisePropertyChanged("En22");
						}
					}
				}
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
						if(_En23 != value)
						{
							_En23 = value;
							RaisePropertyChanged("En23");
						}
					}
				}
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
						if(_En24 != value)
						{
							_En24 = value;
							RaisePropertyChanged("En24");
						}
					}
				}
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
						if(_En25 != value)
						{
							_En25 = value;
							RaisePropertyChanged("En25");
						}
					}
				}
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
						if(_En26 != value)
						{
							_En26 = value;
							RaisePropertyChanged("En26");
						}
					}
				}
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
						if(_En27 != value)
						{
							_En27 = value;
							RaisePropertyChanged("En27");
						}
					}
				}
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
						if(_En28 != value)
						{
							_En28 = value;
							RaisePropertyChanged("En28");
						}
					}
				}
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
						if(_En29 != value)
						{
							_En29 = value;
							RaisePropertyChanged("En29");
						}
					}
				}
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
						if(_En3 != value)
						{
							_En3 = value;
							RaisePropertyChanged("En3");
						}
					}
				}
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
						if(_En30 != value)
						{
							_En30 = value;
							RaisePropertyChanged("En30");
						}
					}
				}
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
						if(_En31 != value)
						{
							_En31 = value;
							RaisePropertyChanged("En31");
						}
					}
				}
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
						if(_En32 != value)
						{
							_En32 = value;
							RaisePropertyChanged("En32");
						}
					}
				}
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
						if(_En33 != value)
						{
							_En33 = value;
							RaisePropertyChanged("En33");
						}
					}
				}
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
						if(_En34 != value)
						{
							_En34 = value;
							RaisePropertyChanged("En34");
						}
					}
				}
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
						if(_En35 != value)
						{
							_En35 = value;
							RaisePropertyChanged("En35");
						}
					}
				}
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
						if(_En36 != value)
						{
							_En36 = value;
							RaisePropertyChanged("En36");
						}
					}
				}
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
						if(_En37 != value)
						{
							_En37 = value;
							RaisePropertyChanged("En37");
						}
					}
				}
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
						if(_En38 != value)
						{
							_En38 = value;
							RaisePropertyChanged("En38");
						}
					}
				}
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
						if(_En39 != value)
						{
							_En39 = value;
							RaisePropertyChanged("En39");
						}
					}
				}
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
						if(_En4 != value)
						{
							_En4 = value;
							RaisePropertyChanged("En4");
						}
					}
				}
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
						if(_En40 != value)
						{
							_En40 = value;
							RaisePropertyChanged("En40");
						}
					}
				}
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
						if(_En41 != value)
						{
							_En41 = value;
							RaisePropertyChanged("En41");
						}
					}
				}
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
						if(_En42 != value)
						{
							_En42 = value;
							RaisePropertyChanged("En42");
						}
					}
				}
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
						if(_En43 != value)
						{
							_En43 = value;
							RaisePropertyChanged("En43");
						}
					}
				}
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
						if(_En44 != value)
						{
							_En44 = value;
							RaisePropertyChanged("En44");
						}
					}
				}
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
						if(_En45 != value)
						{
							_En45 = value;
							RaisePropertyChanged("En45");
						}
					}
				}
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
						if(_En46 != value)
						{
							_En46 = value;
							RaisePropertyChanged("En46");
						}
					}
				}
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
						if(_En47 != value)
						{
							_En47 = value;
							RaisePropertyChanged("En47");
						}
					}
				}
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
						if(_En48 != value)
						{
							_En48 = value;
							RaisePropertyChanged("En48");
						}
					}
				}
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
						if(_En5 != value)
						{
							_En5 = value;
							RaisePropertyChanged("En5");
						}
					}
				}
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
						if(_En6 != value)
						{
							_En6 = value;
							RaisePropertyChanged("En6");
						}
					}
				}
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
						if(_En7 != value)
						{
							_En7 = value;
							RaisePropertyChanged("En7");
						}
					}
				}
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
						if(_En8 != value)
						{
							_En8 = value;
							RaisePropertyChanged("En8");
						}
					}
				}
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
						if(_En9 != value)
						{
							_En9 = value;
							RaisePropertyChanged("En9");
						}
					}
				}
				/// <summary>
				/// Rule for the EntregaPedido detail column.
				/// </summary>
				[XmlIgnore]
                [IgnoreDataMember]
				public VisualStateRule EntregaPedido
				{
					get
					{
						
						return _EntregaPedido;
					}
					set
					{
						if(_EntregaPedido != value)
						{
							_EntregaPedido = value;
							RaisePropertyChanged("EntregaPedido");
						}
					}
				}
				/// <summary>
				/// Shares its name with the header's Filial property but is a separate rule inside
				/// this nested class.
				/// </summary>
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
						if(_Filial != value)
						{
							_Filial = value;
							RaisePropertyChanged("Filial");
						}
					}
				}
				[XmlIgnore]
                [IgnoreDataMember]
				public VisualStateRule PedidoCompra
				{
					get
					{
						
						return _PedidoCompra;
					}
					set
					{
						if(_PedidoCompra != value)
						{
							_PedidoCompra = value;
							RaisePropertyChanged("PedidoCompra");
						}
					}
				}
				/// <summary>
				/// Preco1 to Preco4 are four independent rules, one per price column of the detail
				/// grid.
				/// </summary>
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
						if(_Preco1 != value)
						{
							_Preco1 = value;
							RaisePropertyChanged("Preco1");
						}
					}
				}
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
						if(_Preco2 != value)
						{
							_Preco2 = value;
							RaisePropertyChanged("Preco2");
						}
					}
				}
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
						if(_Preco3 != value)
						{
							_Preco3 = value;
							RaisePropertyChanged("Preco3");
						}
					}
				}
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
						if(_Preco4 != value)
						{
							_Preco4 = value;
							RaisePropertyChanged("Preco4");
						}
					}
				}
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
						if(_Produto != value)
						{
							_Produto = value;
							RaisePropertyChanged("Produto");
						}
					}
				}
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
						if(_QtdeSaida != value)
						{
							_QtdeSaida = value;
							RaisePropertyChanged("QtdeSaida");
						}
					}
				}
				/// <summary>
				/// Detail-grid rule for RomaneioProduto, separate from the header's
				/// RomaneioProductoStateRule.
				/// </summary>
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
						if(_RomaneioProduto != value)
						{
							_RomaneioProduto = value;
							RaisePropertyChanged("RomaneioProduto");
						}
					}
				}
				/// <summary>
				/// Last rule in the class; a new detail column needs its own field, property and
				/// notification name added in the same pattern.
				/// </summary>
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
						if(_Valor != value)
						{
							_Valor = value;
							RaisePropertyChanged("Valor");
						}
					}
				}
			}

#pragma warning restore 0169, 0649
        #endregion

        #region Searching

        /// <summary>
        /// When exporting (and not doing a full load), restricts the search to the entries pending in the replication repository.
        /// </summary>
        public static void OnSearching(ref IQueryable<wLojaTransitoEntradas> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The value GetPropertyValue returns for Context is cast with as, so anything other
            // than an ExtendedPOS9508 becomes null; the incremental-export path below queries
            // through it.
            Beltaro.POS9508.EDM.ExtendedPOS9508 context = ObjectExtension.GetPropertyValue(searchDefinition, "Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            // A null searchList is treated as empty, and only the first entry named Exporting
            // counts. Without such an entry the search is ordinary and the query is left
            // unchanged.
            EntitySearch exportingSearch = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults used when no Exporting entry exists; the restriction below applies only
            // when that entry is present.
            bool carga = false;
            int paginacaoTake = 0;
            if (!ObjectExtension.IsNullOrEmpty(exportingSearch))
            {
                // The casts need CARGA to hold a bool and PAGINACAO_TAKE an int; a null or
                // differently typed value makes the cast throw here.
                carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // Full loads (CARGA true) skip the restriction and return every header the query
            // already selects; incremental exports continue below. Example: CARGA false with
            // PAGINACAO_TAKE 50 limits the result to headers matching up to 50 pending filter
            // groups.
            if (!ObjectExtension.IsNullOrEmpty(exportingSearch) && !carga)
            {
                // Only repository entries created at or before this moment and tagged with this
                // version are considered, so entries written after the read time are left for a
                // later export.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

                // Entries are grouped by filter and table, so several pending changes to
                // one document become one row. Take(paginacaoTake) limits the page to that many
                // distinct groups. With PAGINACAO_TAKE = 0, the page is empty.
                var repositorio = context.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => entityA0.TABELA == "LOJA_ENTRADAS"
                                       && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                       && entityA0.VERSAO == versao)
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                    .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                    .Take(paginacaoTake);

                // This is an inner join on FiltroRep alone: the log names the table LOJA_ENTRADAS,
                // whose key FiltroRep carries, while a header's TabelaRep names the view. Headers
                // without a matching pending entry are dropped. A header matches one group
                // even when its entries have two ETL types, so it appears once.
                searchDefinition = searchDefinition.Join(repositorio,
                    entity0 => entity0.FiltroRep,
                    entity1 => entity1.FILTRO,
                    (entity0, entity1) => entity0);
            }
        }

        #endregion
 
        #endregion
    }

    #endregion
}
