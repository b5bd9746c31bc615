/*
 * Holds one PRODUTO_CORES row as a change-tracked entity keyed by the pair CorProduto and Produto,
 * with a parent Produtos reference and a child list of ProdutosPrecoCor rows that share both key
 * values. FillDetails loads that child list through the domain service and then asks each child to
 * fill its own details. AdjustHierarchyForSaving runs before a save: it relinks child entries that
 * arrived in a ChangeSet with no parent link, writing both object references and index-based
 * Associations. Every scalar setter runs the same steps in the same order: it validates, raises a
 * changing notice, stores the value and raises a changed notice, and it does nothing when the
 * value is unchanged. CreateMetaDataMaps maps each scalar property to its PRODUTO_CORES column.
 * The VisualStateRule properties, including a nested holder for the child list's fields, carry
 * per-field UI state that is kept out of data-contract and XML serialization.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    // <summary>
    // Local type Etl02ProdutoCores
    // </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "Etl02ProdutoCores")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTO_CORES.COR_PRODUTO,PRODUTO_CORES.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTO_CORES as #Alias#  where #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTO_CORES];EdmParentEntityName[PRODUTOS];IsIQueryable[true]")]
    public class Etl02ProdutoCores : Entity
    {
        #region Attributes
        /// <summary>
        /// Backing fields for the 32 scalar columns. Each is written only through its property
        /// setter, except _CorProduto and _Produto: their getters also overwrite a null or empty
        /// field with String.Empty, and they do so without raising notices.
        /// </summary>
        private string _ClassifFiscal;
        private string _Cor;
        private string _CorFabricante;
        private string _CorMaterial;
        private string _CorProduto;
        /// <summary>
        /// Non-nullable bool, so a new entity holds false here until set; the metadata marks
        /// COR_SORTIDA as not nullable and shows it as a checkbox.
        /// </summary>
        private Boolean _CorSortida;
        /// <summary>
        /// The four numbered CustoReposicao slots are nullable decimals, so null means no value was
        /// given, which is distinct from 0 in the setter comparison.
        /// </summary>
        private decimal? _CustoReposicao1;
        private decimal? _CustoReposicao2;
        private decimal? _CustoReposicao3;
        private decimal? _CustoReposicao4;
        /// <summary>
        /// Nullable DateTime; the setter compares with DateTime equality, which looks at ticks only
        /// and ignores Kind.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private string _DescCorProduto;
        private string _Etiqueta;
        private DateTime? _FimVendas;
        private DateTime? _InicioVendas;
        private string _Material;
        private decimal? _PrecoAVistaReposicao1;
        private decimal? _PrecoAVistaReposicao2;
        private decimal? _PrecoAVistaReposicao3;
        private decimal? _PrecoAVistaReposicao4;
        private decimal? _PrecoReposicao1;
        private decimal? _PrecoReposicao2;
        private decimal? _PrecoReposicao3;
        private decimal? _PrecoReposicao4;
        /// <summary>
        /// Second half of the composite key with _CorProduto; it can hold null until the Produto
        /// getter first reads it.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Nullable int, unlike the nullable decimal money fields around it.
        /// </summary>
        private int? _Similar;
        private decimal? _SortimentoCor;
        private string _StatusVendaAtual;
        private Boolean _TinturariaLavagem;
        private string _TipoLavagemTinturaria;
        private string _TributOrigem;
        private string _VarianteTamanho;
        /// <summary>
        /// Parent reference. It is set only through the Produtos property, which raises a plain
        /// property-changed notice and no validation.
        /// </summary>
        private Produtos _Produtos;
        /// <summary>
        /// Child rows sharing both key values with this entity; null until first read, when the
        /// getter puts an empty list in its place.
        /// </summary>
        private IEnumerable<ProdutosPrecoCor> _ProdutosPrecoCorList;
        /// <summary>
        /// Per-property UI rules start here. None is serialized, and none is read by the load, save
        /// or metadata logic in this class.
        /// </summary>
        private VisualStateRule _ClassifFiscalStateRule;
        private VisualStateRule _CorStateRule;
        private VisualStateRule _CorFabricanteStateRule;
        private VisualStateRule _CorMaterialStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _CorSortidaStateRule;
        private VisualStateRule _CustoReposicao1StateRule;
        private VisualStateRule _CustoReposicao2StateRule;
        private VisualStateRule _CustoReposicao3StateRule;
        private VisualStateRule _CustoReposicao4StateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescCorProdutoStateRule;
        private VisualStateRule _EtiquetaStateRule;
        private VisualStateRule _FimVendasStateRule;
        private VisualStateRule _InicioVendasStateRule;
        private VisualStateRule _MaterialStateRule;
        private VisualStateRule _PrecoAVistaReposicao1StateRule;
        private VisualStateRule _PrecoAVistaReposicao2StateRule;
        private VisualStateRule _PrecoAVistaReposicao3StateRule;
        private VisualStateRule _PrecoAVistaReposicao4StateRule;
        private VisualStateRule _PrecoReposicao1StateRule;
        private VisualStateRule _PrecoReposicao2StateRule;
        private VisualStateRule _PrecoReposicao3StateRule;
        private VisualStateRule _PrecoReposicao4StateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _SimilarStateRule;
        private VisualStateRule _SortimentoCorStateRule;
        private VisualStateRule _StatusVendaAtualStateRule;
        private VisualStateRule _TinturariaLavagemStateRule;
        private VisualStateRule _TipoLavagemTinturariaStateRule;
        private VisualStateRule _TributOrigemStateRule;
        private VisualStateRule _VarianteTamanhoStateRule;
        /// <summary>
        /// Rule holder for the child list's fields. ProdutosPrecoCorListStateRule creates it on
        /// first read, and it is never replaced because that property has no setter.
        /// </summary>
        private ProdutosPrecoCorVisualStateRule _ProdutosPrecoCorListStateRule;
        #endregion

        /// <summary>
        /// Replaces ProdutosPrecoCorList with the child rows that match this entity's key pair,
        /// then calls FillDetails on each of those children. The same context and the same
        /// serializedEntitySearch, which may be null, are passed both to the query and to every
        /// child.
        /// </summary>
        public virtual void FillDetails(LjEtlProdutosDomainService context, String serializedEntitySearch = null)
        {
            // Keeps only rows whose CorProduto and Produto both equal this entity's. Both getters
            // turn null into String.Empty, so a row with empty keys matches an entity whose keys
            // were never set. ToArray fixes the result, and because each call makes a new array,
            // the setter always sees a new reference and raises its change notice.
            ProdutosPrecoCorList =
                context.GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch).Where(
                    r => r.CorProduto == this.CorProduto && r.Produto == this.Produto).ToArray();
            // Walks the array just stored. With no matching rows the array is empty and no child
            // call is made.
            foreach (var detail in ProdutosPrecoCorList)
            {
                // Each child gets the same context and search string and finishes its own
                // FillDetails before the next sibling is visited.
                detail.FillDetails(context, serializedEntitySearch);
            }
        }

        /// <summary>
        /// Links orphaned ProdutosPrecoCor entries in changeSet to this entity, both by object
        /// reference and by change-set index. It returns true only when it added such links. When
        /// nothing matches, or this entity already has children, nothing changes and it returns
        /// false. The entity argument has to be this entity's own entry in changeSet, because its
        /// position is the index every child records as its parent.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Result flag; it is set only inside the branch that rewrites associations.
            var hierarchyAlterado = false;
            // An entry qualifies only if it is a ProdutosPrecoCor with no parent reference, with
            // both Associations and OriginalAssociations null, and with CorProduto and Produto
            // equal to this entity's. Entries that are already linked or carry any association
            // data are left alone. ToList takes a snapshot, so the Count check, the Select and the
            // loop all see the same entries even though the loop changes the very fields the
            // filter tests.
            var entriesProdutosPrecoCor =
                changeSet.ChangeSetEntries.Where(
                    e => (e.Entity is ProdutosPrecoCor && ((ProdutosPrecoCor) e.Entity).Etl02ProdutoCores == null && e.Associations == null && e.OriginalAssociations == null && ((ProdutosPrecoCor) e.Entity).CorProduto == CorProduto && ((ProdutosPrecoCor) e.Entity).Produto == Produto))
                    .ToList();
            // Links are added only when there is at least one orphan match and this entity's child
            // list is still empty. The getter never returns null, so Count() is safe to call. If
            // the list already holds children, matching orphans are not merged in and the method
            // returns false.
            if (entriesProdutosPrecoCor.Count > 0 && ProdutosPrecoCorList.Count() == 0)
            {
                // The child list becomes exactly the matched orphans, in change-set order. It is
                // stored as a List here, whereas FillDetails stores an array.
                ProdutosPrecoCorList = entriesProdutosPrecoCor.Select(e => (ProdutosPrecoCor) e.Entity).ToList();
                // Collects each child's position in ChangeSetEntries, to be written as the
                // parent's association array once the loop ends.
                var indexes = new List<Int32>();
                // Position of this entity's entry; every child records it as its parent index.
                // IndexOf gives -1 when entity is not in ChangeSetEntries, and that -1 would then
                // be written into each child's association.
                var currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Example: entry 0 is this parent, entries 1 and 3 are matching orphans, and entry
                // 2 is unrelated. The loop produces indexes [1, 3] and gives each child
                // Associations {"Etl02ProdutoCores": [0]}; after the loop the parent receives
                // {"ProdutosPrecoCorList": [1, 3]}. Each child's own AdjustHierarchyForSaving is
                // then run, and its return value is ignored.
                foreach (var updatedEntry in entriesProdutosPrecoCor)
                {
                    // Records the child's current position. The back reference on the next line
                    // also takes the child out of any later filter pass, because such a pass
                    // requires a null parent.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(updatedEntry));
                    ((ProdutosPrecoCor) updatedEntry.Entity).Etl02ProdutoCores = this;
                    // The filter guaranteed Associations was null, so a fresh dictionary replaces
                    // it and the following cast and Add cannot collide with an existing key.
                    updatedEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>) updatedEntry.Associations).Add("Etl02ProdutoCores", new[] {currentIndex});
                    ((ProdutosPrecoCor) updatedEntry.Entity).AdjustHierarchyForSaving(updatedEntry, changeSet);
                }
                // Set after the loop, so true means at least one child was relinked.
                hierarchyAlterado = true;
                // The parent may already carry associations from elsewhere, and they are kept.
                // That existing object must be a Dictionary<string, int[]> with no
                // ProdutosPrecoCorList key: otherwise the cast throws, or Dictionary.Add throws on
                // the duplicate key.
                if (entity.Associations == null)
                {
                    // Created only when absent. The children's dictionaries, by contrast, are
                    // always created new.
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>) entity.Associations).Add("ProdutosPrecoCorList", indexes.ToArray());
            }
            // False whenever the branch was skipped, including when this entity already had a
            // filled child list.
            return hierarchyAlterado;
        }

        /// <summary>
        /// Atributo CLASSIF_FISCAL
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "ClassifFiscal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CLASSIF_FISCAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classif Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CLASSIF_FISCAL]")]
        public string ClassifFiscal
        {
            // Returns the raw field, which may be null; metadata marks CLASSIF_FISCAL as nullable
            // with a declared length of 10.
            get
            {
                return _ClassifFiscal;
            }
            // Does nothing when the value is unchanged by string equality, so setting the same
            // text again raises no notices and skips validation.
            set
            {
                if (_ClassifFiscal != value)
                {
                    // Validation runs before the field changes. If it throws, the old value stays
                    // and neither notice is raised.
                    ValidateProperty("ClassifFiscal", value);
                    // The changing notice fires while the field still holds the old value, so a
                    // handler that reads the property sees the previous state.
                    RaiseDataMemberChanging("ClassifFiscal");
                    _ClassifFiscal = value;
                    // Raised after the assignment, so handlers reading the property see the new
                    // value.
                    RaiseDataMemberChanged("ClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Atributo COR
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "Cor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR]")]
        public string Cor
        {
            // Nullable column COR with declared length 10. There is no normalization, so null
            // reads back as null, unlike the two key properties.
            get
            {
                return _Cor;
            }
            set
            {
                // C# string inequality is ordinal and case-sensitive: changing only letter case,
                // as from "ab" to "AB", counts as a change and runs the full sequence.
                if (_Cor != value)
                {
                    // The literal passed here must equal the property name, because validation and
                    // both notices are keyed by it; renaming the property means renaming all four
                    // literals.
                    ValidateProperty("Cor", value);
                    RaiseDataMemberChanging("Cor");
                    _Cor = value;
                    RaiseDataMemberChanged("Cor");
                }
            }
        }

        /// <summary>
        /// Atributo COR_FABRICANTE
        /// </summary>
        [BeltaroStringLength(8)]
        [DataMember(Name = "CorFabricante", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_FABRICANTE")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Fabricante", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_FABRICANTE]")]
        public string CorFabricante
        {
            // Declared length 8, the shortest of the color text fields; null is allowed.
            get
            {
                return _CorFabricante;
            }
            set
            {
                // Same guard as the other scalars: an unchanged value leaves the field, the
                // validation and the notices untouched.
                if (_CorFabricante != value)
                {
                    // Runs before RaiseDataMemberChanging, so a rejected value never produces a
                    // changing notice without a matching changed notice.
                    ValidateProperty("CorFabricante", value);
                    RaiseDataMemberChanging("CorFabricante");
                    _CorFabricante = value;
                    RaiseDataMemberChanged("CorFabricante");
                }
            }
        }

        /// <summary>
        /// Atributo COR_MATERIAL
        /// </summary>
        [BeltaroStringLength(10)]
        [DataMember(Name = "CorMaterial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_MATERIAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Material", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_MATERIAL]")]
        public string CorMaterial
        {
            // Nullable column COR_MATERIAL, declared length 10, returned without normalization.
            get
            {
                return _CorMaterial;
            }
            set
            {
                // The comparison uses the raw field, so going from null to an empty string counts
                // as a change here.
                if (_CorMaterial != value)
                {
                    ValidateProperty("CorMaterial", value);
                    RaiseDataMemberChanging("CorMaterial");
                    _CorMaterial = value;
                    RaiseDataMemberChanged("CorMaterial");
                }
            }
        }

        /// <summary>
        /// Atributo COR_PRODUTO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage"), BeltaroStringLength(10)]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Produto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_PRODUTO]")]
        public string CorProduto
        {
            // First half of the key. A null or empty field is turned into String.Empty on read,
            // the same as the client-side GetIdentity code in the class attribute does, so key
            // comparisons in FillDetails and AdjustHierarchyForSaving never meet null. This write
            // raises no change notices.
            get
            {
                // IsNullOrEmpty is called with instance syntax on a string, so it is an extension
                // method and can be called safely on a null field.
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = String.Empty;
                }
                return _CorProduto;
            }
            set
            {
                // Compares against the raw field, not the getter. With the field still null,
                // setting String.Empty counts as a change and raises both notices, even though
                // reads were already returning String.Empty.
                if (_CorProduto != value)
                {
                    // Metadata marks this key as required, with length 10 and the automatic
                    // sequence flag set; validation runs before the key changes.
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Atributo COR_SORTIDA
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "CorSortida", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.COR_SORTIDA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Sortida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.COR_SORTIDA]")]
        public Boolean CorSortida
        {
            // Non-nullable bool with default false. It is marked required, but a bool always holds
            // true or false, so there is no null case.
            get
            {
                return _CorSortida;
            }
            set
            {
                // Only a real toggle passes: setting false on a new entity raises nothing.
                if (_CorSortida != value)
                {
                    ValidateProperty("CorSortida", value);
                    RaiseDataMemberChanging("CorSortida");
                    _CorSortida = value;
                    RaiseDataMemberChanged("CorSortida");
                }
            }
        }

        /// <summary>
        /// Atributo CUSTO_REPOSICAO1
        /// </summary>
        [DataMember(Name = "CustoReposicao1", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO1")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo Reposicao1", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO1]")]
        public decimal? CustoReposicao1
        {
            // Nullable decimal declared with precision 14 and 2 decimal places, displayed with
            // format N2.
            get
            {
                return _CustoReposicao1;
            }
            set
            {
                // Lifted decimal comparison: null to 0 is a change, but 1.0 to 1.00 is not,
                // because decimal equality ignores trailing zeros, so the stored value keeps the
                // scale 1.0.
                if (_CustoReposicao1 != value)
                {
                    ValidateProperty("CustoReposicao1", value);
                    RaiseDataMemberChanging("CustoReposicao1");
                    _CustoReposicao1 = value;
                    RaiseDataMemberChanged("CustoReposicao1");
                }
            }
        }

        /// <summary>
        /// Atributo CUSTO_REPOSICAO2
        /// </summary>
        [DataMember(Name = "CustoReposicao2", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO2")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo Reposicao2", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO2]")]
        public decimal? CustoReposicao2
        {
            // Same declaration as slot 1: precision 14, 2 decimal places, format N2, nullable.
            get
            {
                return _CustoReposicao2;
            }
            set
            {
                // Assigning null when the field already holds null compares equal and raises
                // nothing.
                if (_CustoReposicao2 != value)
                {
                    ValidateProperty("CustoReposicao2", value);
                    RaiseDataMemberChanging("CustoReposicao2");
                    _CustoReposicao2 = value;
                    RaiseDataMemberChanged("CustoReposicao2");
                }
            }
        }

        /// <summary>
        /// Atributo CUSTO_REPOSICAO3
        /// </summary>
        [DataMember(Name = "CustoReposicao3", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO3")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo Reposicao3", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO3]")]
        public decimal? CustoReposicao3
        {
            // Third cost slot, declared like the others with precision 14, 2 decimal places and
            // format N2.
            get
            {
                return _CustoReposicao3;
            }
            set
            {
                // Example: with the field at 10.50, setting 10.5 is ignored, while setting 10.51
                // runs validation and both notices.
                if (_CustoReposicao3 != value)
                {
                    ValidateProperty("CustoReposicao3", value);
                    RaiseDataMemberChanging("CustoReposicao3");
                    _CustoReposicao3 = value;
                    RaiseDataMemberChanged("CustoReposicao3");
                }
            }
        }

        /// <summary>
        /// Atributo CUSTO_REPOSICAO4
        /// </summary>
        [DataMember(Name = "CustoReposicao4", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.CUSTO_REPOSICAO4")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo Reposicao4", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.CUSTO_REPOSICAO4]")]
        public decimal? CustoReposicao4
        {
            // Fourth cost slot, declared with precision 14 and 2 decimal places; null is allowed.
            get
            {
                return _CustoReposicao4;
            }
            set
            {
                // No rule here relates the four cost slots to each other; each one is validated
                // and stored on its own.
                if (_CustoReposicao4 != value)
                {
                    ValidateProperty("CustoReposicao4", value);
                    RaiseDataMemberChanging("CustoReposicao4");
                    _CustoReposicao4 = value;
                    RaiseDataMemberChanged("CustoReposicao4");
                }
            }
        }

        /// <summary>
        /// Atributo DATA_PARA_TRANSFERENCIA
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            // Nullable date displayed with the short date format d.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind, such as Local versus Utc at the same ticks, is treated as
                // unchanged and is not stored.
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
        /// Atributo DESC_COR_PRODUTO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage"), BeltaroStringLength(40)]
        [DataMember(IsRequired = true, Name = "DescCorProduto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.DESC_COR_PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Cor Produto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.DESC_COR_PRODUTO]")]
        public string DescCorProduto
        {
            // Required with declared length 40, but the getter does not normalize, so an unset
            // description reads as null.
            get
            {
                return _DescCorProduto;
            }
            set
            {
                // A required field can still be set to null or empty here; whether that is
                // rejected depends on ValidateProperty, which runs next.
                if (_DescCorProduto != value)
                {
                    ValidateProperty("DescCorProduto", value);
                    RaiseDataMemberChanging("DescCorProduto");
                    _DescCorProduto = value;
                    RaiseDataMemberChanged("DescCorProduto");
                }
            }
        }

        /// <summary>
        /// Atributo ETIQUETA
        /// </summary>
        [BeltaroStringLength(4)]
        [DataMember(Name = "Etiqueta", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.ETIQUETA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Etiqueta", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.ETIQUETA]")]
        public string Etiqueta
        {
            // Nullable text with declared length 4.
            get
            {
                return _Etiqueta;
            }
            set
            {
                // Equal text skips the update; text that differs in any character, including case,
                // goes through validation.
                if (_Etiqueta != value)
                {
                    ValidateProperty("Etiqueta", value);
                    RaiseDataMemberChanging("Etiqueta");
                    _Etiqueta = value;
                    RaiseDataMemberChanged("Etiqueta");
                }
            }
        }

        /// <summary>
        /// Atributo FIM_VENDAS
        /// </summary>
        [DataMember(Name = "FimVendas", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.FIM_VENDAS")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fim Vendas", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.FIM_VENDAS]")]
        public DateTime? FimVendas
        {
            // Nullable date with short date format d.
            get
            {
                return _FimVendas;
            }
            set
            {
                // Uses the same tick-only DateTime comparison as the other date fields.
                if (_FimVendas != value)
                {
                    ValidateProperty("FimVendas", value);
                    RaiseDataMemberChanging("FimVendas");
                    _FimVendas = value;
                    RaiseDataMemberChanged("FimVendas");
                }
            }
        }

        /// <summary>
        /// Atributo INICIO_VENDAS
        /// </summary>
        [DataMember(Name = "InicioVendas", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.INICIO_VENDAS")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inicio Vendas", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.INICIO_VENDAS]")]
        public DateTime? InicioVendas
        {
            // Nullable date. No code in this class checks it against FimVendas, so either one can
            // be set before or after the other.
            get
            {
                return _InicioVendas;
            }
            set
            {
                // An unchanged date, including one that differs only in Kind, leaves the field as
                // it was.
                if (_InicioVendas != value)
                {
                    ValidateProperty("InicioVendas", value);
                    RaiseDataMemberChanging("InicioVendas");
                    _InicioVendas = value;
                    RaiseDataMemberChanged("InicioVendas");
                }
            }
        }

        /// <summary>
        /// Atributo MATERIAL
        /// </summary>
        [BeltaroStringLength(11)]
        [DataMember(Name = "Material", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.MATERIAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Material", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[11:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.MATERIAL]")]
        public string Material
        {
            // Nullable text with declared length 11.
            get
            {
                return _Material;
            }
            set
            {
                // Ordinal comparison of the raw field, so null and empty string count as different
                // values.
                if (_Material != value)
                {
                    ValidateProperty("Material", value);
                    RaiseDataMemberChanging("Material");
                    _Material = value;
                    RaiseDataMemberChanged("Material");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_A_VISTA_REPOSICAO_1
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao1", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_1")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco A Vista Reposicao 1", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_1]")]
        public decimal? PrecoAVistaReposicao1
        {
            // Nullable decimal with precision 14, 2 decimal places and format N2. Its column name,
            // PRECO_A_VISTA_REPOSICAO_1, carries an underscore before the digit, unlike the cost
            // columns.
            get
            {
                return _PrecoAVistaReposicao1;
            }
            set
            {
                // A value equal in decimal terms, such as 5 versus 5.00, is ignored and the old
                // scale is kept.
                if (_PrecoAVistaReposicao1 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao1", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao1");
                    _PrecoAVistaReposicao1 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao1");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_A_VISTA_REPOSICAO_2
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao2", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_2")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco A Vista Reposicao 2", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_2]")]
        public decimal? PrecoAVistaReposicao2
        {
            // Second slot of the PrecoAVistaReposicao series, declared the same way as the first.
            get
            {
                return _PrecoAVistaReposicao2;
            }
            set
            {
                // Null to a value, or a value to null, always counts as a change under lifted
                // comparison.
                if (_PrecoAVistaReposicao2 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao2", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao2");
                    _PrecoAVistaReposicao2 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao2");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_A_VISTA_REPOSICAO_3
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao3", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_3")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco A Vista Reposicao 3", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_3]")]
        public decimal? PrecoAVistaReposicao3
        {
            // Third slot of the PrecoAVistaReposicao series; nullable, precision 14, 2 decimal
            // places.
            get
            {
                return _PrecoAVistaReposicao3;
            }
            set
            {
                // Same guarded sequence: validate, changing notice, store, changed notice.
                if (_PrecoAVistaReposicao3 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao3", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao3");
                    _PrecoAVistaReposicao3 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao3");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_A_VISTA_REPOSICAO_4
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao4", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_4")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco A Vista Reposicao 4", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_A_VISTA_REPOSICAO_4]")]
        public decimal? PrecoAVistaReposicao4
        {
            // Fourth slot of the PrecoAVistaReposicao series; nullable, precision 14, 2 decimal
            // places.
            get
            {
                return _PrecoAVistaReposicao4;
            }
            set
            {
                // Each slot is independent; nothing here copies or derives one slot from another.
                if (_PrecoAVistaReposicao4 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao4", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao4");
                    _PrecoAVistaReposicao4 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao4");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_REPOSICAO_1
        /// </summary>
        [DataMember(Name = "PrecoReposicao1", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_1")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Reposicao 1", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_1]")]
        public decimal? PrecoReposicao1
        {
            // Nullable decimal, precision 14 and 2 decimal places, mapped to the column
            // PRECO_REPOSICAO_1.
            get
            {
                return _PrecoReposicao1;
            }
            set
            {
                // Equal decimals, regardless of trailing zeros, skip validation and both notices.
                if (_PrecoReposicao1 != value)
                {
                    ValidateProperty("PrecoReposicao1", value);
                    RaiseDataMemberChanging("PrecoReposicao1");
                    _PrecoReposicao1 = value;
                    RaiseDataMemberChanged("PrecoReposicao1");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_REPOSICAO_2
        /// </summary>
        [DataMember(Name = "PrecoReposicao2", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_2")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Reposicao 2", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_2]")]
        public decimal? PrecoReposicao2
        {
            // Second PrecoReposicao slot, declared like the first.
            get
            {
                return _PrecoReposicao2;
            }
            set
            {
                // Setting null over a stored value counts as a change and is validated like any
                // other value.
                if (_PrecoReposicao2 != value)
                {
                    ValidateProperty("PrecoReposicao2", value);
                    RaiseDataMemberChanging("PrecoReposicao2");
                    _PrecoReposicao2 = value;
                    RaiseDataMemberChanged("PrecoReposicao2");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_REPOSICAO_3
        /// </summary>
        [DataMember(Name = "PrecoReposicao3", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_3")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Reposicao 3", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_3]")]
        public decimal? PrecoReposicao3
        {
            // Third PrecoReposicao slot; nullable with format N2.
            get
            {
                return _PrecoReposicao3;
            }
            set
            {
                // Example: stored 0 and new null compare as different, so the field becomes null
                // and both notices fire.
                if (_PrecoReposicao3 != value)
                {
                    ValidateProperty("PrecoReposicao3", value);
                    RaiseDataMemberChanging("PrecoReposicao3");
                    _PrecoReposicao3 = value;
                    RaiseDataMemberChanged("PrecoReposicao3");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_REPOSICAO_4
        /// </summary>
        [DataMember(Name = "PrecoReposicao4", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRECO_REPOSICAO_4")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Reposicao 4", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRECO_REPOSICAO_4]")]
        public decimal? PrecoReposicao4
        {
            // Fourth PrecoReposicao slot; nullable, precision 14, 2 decimal places.
            get
            {
                return _PrecoReposicao4;
            }
            set
            {
                // No cross-check against the matching PrecoAVistaReposicao or CustoReposicao slot
                // is made here.
                if (_PrecoReposicao4 != value)
                {
                    ValidateProperty("PrecoReposicao4", value);
                    RaiseDataMemberChanging("PrecoReposicao4");
                    _PrecoReposicao4 = value;
                    RaiseDataMemberChanged("PrecoReposicao4");
                }
            }
        }

        /// <summary>
        /// Atributo PRODUTO
        /// </summary>
        [Key, BeltaroRequired(ErrorMessage = "RequiredMessage"), BeltaroStringLength(12)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.PRODUTO]")]
        public string Produto
        {
            // Second half of the key and also the link to the parent Produtos through the
            // association. Like CorProduto, a null field reads as String.Empty.
            get
            {
                // Writes String.Empty into the field on first read with no notices, so later raw
                // comparisons in the setter see empty text instead of null.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = String.Empty;
                }
                return _Produto;
            }
            set
            {
                // Changing Produto does not touch the Produtos reference or ProdutosPrecoCorList;
                // both keep the old linkage until they are set, loaded or relinked again.
                if (_Produto != value)
                {
                    // Metadata marks this key as required with declared length 12; validation runs
                    // before the key changes.
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Atributo SIMILAR
        /// </summary>
        [DataMember(Name = "Similar", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.SIMILAR")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Similar", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.SIMILAR]")]
        public int? Similar
        {
            // Nullable int; metadata declares precision 12 with no decimals and a numeric textbox.
            get
            {
                return _Similar;
            }
            set
            {
                // Lifted int comparison: null to 0 is a change, and 0 to 0 is not.
                if (_Similar != value)
                {
                    ValidateProperty("Similar", value);
                    RaiseDataMemberChanging("Similar");
                    _Similar = value;
                    RaiseDataMemberChanged("Similar");
                }
            }
        }

        /// <summary>
        /// Atributo SORTIMENTO_COR
        /// </summary>
        [DataMember(Name = "SortimentoCor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.SORTIMENTO_COR")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sortimento Cor", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.SORTIMENTO_COR]")]
        public decimal? SortimentoCor
        {
            // Nullable decimal with precision 8 and 5 decimal places, displayed with format N5,
            // finer than the money columns.
            get
            {
                return _SortimentoCor;
            }
            set
            {
                // Example: with the field at 0.5, setting 0.50000 compares equal and is ignored,
                // so the stored scale stays at one decimal place.
                if (_SortimentoCor != value)
                {
                    ValidateProperty("SortimentoCor", value);
                    RaiseDataMemberChanging("SortimentoCor");
                    _SortimentoCor = value;
                    RaiseDataMemberChanged("SortimentoCor");
                }
            }
        }

        /// <summary>
        /// Atributo STATUS_VENDA_ATUAL
        /// </summary>
        [BeltaroStringLength(1)]
        [DataMember(Name = "StatusVendaAtual", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.STATUS_VENDA_ATUAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Venda Atual", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.STATUS_VENDA_ATUAL]")]
        public string StatusVendaAtual
        {
            // Nullable text with declared length 1.
            get
            {
                return _StatusVendaAtual;
            }
            set
            {
                // Ordinal comparison, so a single character differing only in case counts as a
                // change.
                if (_StatusVendaAtual != value)
                {
                    ValidateProperty("StatusVendaAtual", value);
                    RaiseDataMemberChanging("StatusVendaAtual");
                    _StatusVendaAtual = value;
                    RaiseDataMemberChanged("StatusVendaAtual");
                }
            }
        }

        /// <summary>
        /// Atributo TINTURARIA_LAVAGEM
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "TinturariaLavagem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.TINTURARIA_LAVAGEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tinturaria Lavagem", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.TINTURARIA_LAVAGEM]")]
        public Boolean TinturariaLavagem
        {
            // Non-nullable bool with default false, marked required and shown as a checkbox.
            get
            {
                return _TinturariaLavagem;
            }
            set
            {
                // Only an actual toggle runs validation and raises notices.
                if (_TinturariaLavagem != value)
                {
                    ValidateProperty("TinturariaLavagem", value);
                    RaiseDataMemberChanging("TinturariaLavagem");
                    _TinturariaLavagem = value;
                    RaiseDataMemberChanged("TinturariaLavagem");
                }
            }
        }

        /// <summary>
        /// Atributo TIPO_LAVAGEM_TINTURARIA
        /// </summary>
        [BeltaroStringLength(25)]
        [DataMember(Name = "TipoLavagemTinturaria", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.TIPO_LAVAGEM_TINTURARIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Lavagem Tinturaria", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.TIPO_LAVAGEM_TINTURARIA]")]
        public string TipoLavagemTinturaria
        {
            // Nullable text with declared length 25, returned as stored.
            get
            {
                return _TipoLavagemTinturaria;
            }
            set
            {
                // No link to TinturariaLavagem is enforced; this text can be set whatever that
                // flag holds.
                if (_TipoLavagemTinturaria != value)
                {
                    ValidateProperty("TipoLavagemTinturaria", value);
                    RaiseDataMemberChanging("TipoLavagemTinturaria");
                    _TipoLavagemTinturaria = value;
                    RaiseDataMemberChanged("TipoLavagemTinturaria");
                }
            }
        }

        /// <summary>
        /// Atributo TRIBUT_ORIGEM
        /// </summary>
        [BeltaroStringLength(3)]
        [DataMember(Name = "TributOrigem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.TRIBUT_ORIGEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tribut Origem", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.TRIBUT_ORIGEM]")]
        public string TributOrigem
        {
            // Nullable text with declared length 3.
            get
            {
                return _TributOrigem;
            }
            set
            {
                // Same guarded validate, notify, store, notify sequence as every scalar property.
                if (_TributOrigem != value)
                {
                    ValidateProperty("TributOrigem", value);
                    RaiseDataMemberChanging("TributOrigem");
                    _TributOrigem = value;
                    RaiseDataMemberChanged("TributOrigem");
                }
            }
        }

        /// <summary>
        /// Atributo VARIANTE_TAMANHO
        /// </summary>
        [BeltaroStringLength(2)]
        [DataMember(Name = "VarianteTamanho", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTO_CORES.VARIANTE_TAMANHO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Variante Tamanho", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTO_CORES.VARIANTE_TAMANHO]")]
        public string VarianteTamanho
        {
            // Nullable text with declared length 2.
            get
            {
                return _VarianteTamanho;
            }
            set
            {
                // The raw field is compared, so null and empty string are different values here.
                if (_VarianteTamanho != value)
                {
                    ValidateProperty("VarianteTamanho", value);
                    RaiseDataMemberChanging("VarianteTamanho");
                    _VarianteTamanho = value;
                    RaiseDataMemberChanged("VarianteTamanho");
                }
            }
        }

        /// <summary>
        /// <para>Pai Etl02ProdutoCores. Type Produtos</para>
        /// <para>Parent Etl02ProdutoCores. Type Produtos</para>
        /// </summary>
        [DataMember(Name = "Produtos", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false)]
        [Include]
        [Association("FK_Produtos_Etl02ProdutoCores", "Produto", "Produto", IsForeignKey = true)]
        [SoapIgnore]
        [XmlIgnore]
        public Produtos Produtos
        {
            // Parent row, associated through Produto. Neither FillDetails nor
            // AdjustHierarchyForSaving in this class sets it, so it stays null unless assigned
            // from outside.
            get
            {
                return _Produtos;
            }
            set
            {
                // Compares by reference, not by content: assigning a different instance with the
                // same data still replaces the parent and raises a notice.
                if (!ReferenceEquals(_Produtos, value))
                {
                    // Unlike the scalar setters, there is no validation and no changing/changed
                    // pair; only a plain property-changed notice follows.
                    _Produtos = value;
                    RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// <para>Filho ProdutosPrecoCorList Type ProdutosPrecoCor.</para>
        /// <para>Child ProdutosPrecoCorList Type ProdutosPrecoCor.</para>
        /// </summary>
        [DataMember(Name = "ProdutosPrecoCorList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition]
        [Include]
        [Association("FK_Etl02ProdutoCores_ProdutosPrecoCor", "CorProduto,Produto", "CorProduto,Produto", IsForeignKey = false)]
        [XmlAttribute]
        [SoapIgnore]
        [XmlIgnore]
        public IEnumerable<ProdutosPrecoCor> ProdutosPrecoCorList
        {
            // Creates an empty List on first read, so FillDetails's loop and
            // AdjustHierarchyForSaving's Count() never receive null. Assigning null later simply
            // makes the next read create another empty list.
            get
            {
                if (_ProdutosPrecoCorList == null)
                {
                    _ProdutosPrecoCorList = new List<ProdutosPrecoCor>();
                }
                return _ProdutosPrecoCorList;
            }
            set
            {
                // Reference check only: the same collection object assigned again raises nothing,
                // even if its contents changed in place.
                if (!ReferenceEquals(_ProdutosPrecoCorList, value))
                {
                    _ProdutosPrecoCorList = value;
                    // Plain property-changed notice; the children themselves are not validated
                    // here.
                    RaisePropertyChanged("ProdutosPrecoCorList");
                }
            }
        }

        /// <summary>
        /// Extends the base metadata with the PRODUTO_CORES entity set and one property map for
        /// each of the 32 scalar properties, giving the column each property reads and writes and
        /// which two columns form the key. The navigation properties Produtos and
        /// ProdutosPrecoCorList get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base result, so entries the base class supplies are kept and
            // returned with this one.
            var metadata = base.CreateMetaDataMaps();
            // Finds an existing entry by qualified set name; string equality is ordinal, so the
            // name must match exactly, including case.
            var edmMeta = metadata.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTO_CORES").FirstOrDefault();
            // When the base supplied no entry, one is built and added here, so the maps below
            // always have a target.
            if (edmMeta == null)
            {
                // Only an entry built here gets CheckExistence false and the POS9531 PRODUTO_CORES
                // type; an entry found in the base list keeps its own settings.
                edmMeta = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTO_CORES), QualifiedEntitySetName = "POS9531.PRODUTO_CORES", CheckExistence = false };
                metadata.Add(edmMeta);
            }
            // Source is the property name and Target the column name. Source must spell the
            // property exactly, so renaming a property means editing its map here as well.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cor", Target = "COR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // Produto is one of the two key maps, in line with its Key attribute and the
            // publication view's PrimaryKeys; only the key maps set TargetKeyName, and they set it
            // to an empty string.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES", TargetKeyName = "" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Similar", Target = "SIMILAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Etiqueta", Target = "ETIQUETA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Material", Target = "MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FimVendas", Target = "FIM_VENDAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // CorProduto is the other key map. No map in this list sets IsFK to true.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES", TargetKeyName = "" });
            // A bool column is mapped the same way as text and numbers; the map itself carries no
            // type information.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorSortida", Target = "COR_SORTIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorMaterial", Target = "COR_MATERIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InicioVendas", Target = "INICIO_VENDAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TributOrigem", Target = "TRIBUT_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClassifFiscal", Target = "CLASSIF_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorFabricante", Target = "COR_FABRICANTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // SortimentoCor maps to SORTIMENTO_COR; its precision of 8 with 5 decimal places is
            // declared on the property, not in the map.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SortimentoCor", Target = "SORTIMENTO_COR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // Cost columns end in a bare digit, as in CUSTO_REPOSICAO1, while price columns use an
            // underscore, as in PRECO_REPOSICAO_1; each Target must follow its column exactly.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao1", Target = "CUSTO_REPOSICAO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao2", Target = "CUSTO_REPOSICAO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao3", Target = "CUSTO_REPOSICAO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoReposicao4", Target = "CUSTO_REPOSICAO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // DescCorProduto maps to DESC_COR_PRODUTO as a non-key column, although the property
            // is required.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescCorProduto", Target = "DESC_COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "VarianteTamanho", Target = "VARIANTE_TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // PrecoReposicao slots 1 to 4 map to columns ending in _1 to _4.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao1", Target = "PRECO_REPOSICAO_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao2", Target = "PRECO_REPOSICAO_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao3", Target = "PRECO_REPOSICAO_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoReposicao4", Target = "PRECO_REPOSICAO_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusVendaAtual", Target = "STATUS_VENDA_ATUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TinturariaLavagem", Target = "TINTURARIA_LAVAGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // Date columns map like any other property; formatting lives only in the property
            // metadata.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoLavagemTinturaria", Target = "TIPO_LAVAGEM_TINTURARIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // PrecoAVistaReposicao slots 1 to 4 map to PRECO_A_VISTA_REPOSICAO_1 to _4, completing
            // the 32 maps.
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao1", Target = "PRECO_A_VISTA_REPOSICAO_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao2", Target = "PRECO_A_VISTA_REPOSICAO_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao3", Target = "PRECO_A_VISTA_REPOSICAO_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoAVistaReposicao4", Target = "PRECO_A_VISTA_REPOSICAO_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTO_CORES", RelationPropertyName = "PRODUTO_CORES" });
            // Returns the list obtained from the base call, now holding the PRODUTO_CORES entry
            // and its property maps.
            return metadata;
        }

        /// <summary>
        /// Hook with no body; calling it changes no state.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Hook with no body; calling it before a delete changes no state and blocks nothing.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Returns null on every read, so any caller of BusinessControl on this entity must handle
        /// a null control. It is excluded from serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #region Visual state rules
        /// <summary>
        /// UI rule for ClassifFiscal. It is excluded from data-contract and XML serialization, so
        /// it never travels with the entity data.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ClassifFiscalStateRule
        {
            get
            {
                return _ClassifFiscalStateRule;
            }
            set
            {
                // The inequality check skips the notice when the same rule is set again. Unlike
                // the data setters, there is no validation and no changing notice.
                if (_ClassifFiscalStateRule != value)
                {
                    _ClassifFiscalStateRule = value;
                    RaisePropertyChanged("ClassifFiscalStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for Cor; null until assigned, because nothing in this class creates it.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorStateRule
        {
            get
            {
                return _CorStateRule;
            }
            set
            {
                // Replacing the rule raises one property-changed notice carrying the rule
                // property's name, not the data property's name.
                if (_CorStateRule != value)
                {
                    _CorStateRule = value;
                    RaisePropertyChanged("CorStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for CorFabricante, stored and notified like every other field rule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorFabricanteStateRule
        {
            get
            {
                return _CorFabricanteStateRule;
            }
            set
            {
                if (_CorFabricanteStateRule != value)
                {
                    _CorFabricanteStateRule = value;
                    RaisePropertyChanged("CorFabricanteStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for CorMaterial; setting it has no effect on the CorMaterial value.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorMaterialStateRule
        {
            get
            {
                return _CorMaterialStateRule;
            }
            set
            {
                if (_CorMaterialStateRule != value)
                {
                    _CorMaterialStateRule = value;
                    RaisePropertyChanged("CorMaterialStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the key field CorProduto; the key's normalization to String.Empty does not
        /// apply to this rule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for CorSortida, independent of the bool value it describes.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorSortidaStateRule
        {
            get
            {
                return _CorSortidaStateRule;
            }
            set
            {
                if (_CorSortidaStateRule != value)
                {
                    _CorSortidaStateRule = value;
                    RaisePropertyChanged("CorSortidaStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the first cost slot; each cost slot has its own separate rule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao1StateRule
        {
            get
            {
                return _CustoReposicao1StateRule;
            }
            set
            {
                if (_CustoReposicao1StateRule != value)
                {
                    _CustoReposicao1StateRule = value;
                    RaisePropertyChanged("CustoReposicao1StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the second cost slot; null until assigned.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao2StateRule
        {
            get
            {
                return _CustoReposicao2StateRule;
            }
            set
            {
                if (_CustoReposicao2StateRule != value)
                {
                    _CustoReposicao2StateRule = value;
                    RaisePropertyChanged("CustoReposicao2StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the third cost slot; assigning the same rule again raises nothing.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao3StateRule
        {
            get
            {
                return _CustoReposicao3StateRule;
            }
            set
            {
                if (_CustoReposicao3StateRule != value)
                {
                    _CustoReposicao3StateRule = value;
                    RaisePropertyChanged("CustoReposicao3StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the fourth cost slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CustoReposicao4StateRule
        {
            get
            {
                return _CustoReposicao4StateRule;
            }
            set
            {
                if (_CustoReposicao4StateRule != value)
                {
                    _CustoReposicao4StateRule = value;
                    RaisePropertyChanged("CustoReposicao4StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for DataParaTransferencia; the child holder below has a rule with the same name,
        /// kept separately for the child list.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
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
        /// UI rule for DescCorProduto; it does not affect whether validation treats the field as
        /// required.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescCorProdutoStateRule
        {
            get
            {
                return _DescCorProdutoStateRule;
            }
            set
            {
                if (_DescCorProdutoStateRule != value)
                {
                    _DescCorProdutoStateRule = value;
                    RaisePropertyChanged("DescCorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for Etiqueta.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EtiquetaStateRule
        {
            get
            {
                return _EtiquetaStateRule;
            }
            set
            {
                if (_EtiquetaStateRule != value)
                {
                    _EtiquetaStateRule = value;
                    RaisePropertyChanged("EtiquetaStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for FimVendas, kept separate from the InicioVendas rule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FimVendasStateRule
        {
            get
            {
                return _FimVendasStateRule;
            }
            set
            {
                if (_FimVendasStateRule != value)
                {
                    _FimVendasStateRule = value;
                    RaisePropertyChanged("FimVendasStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for InicioVendas.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InicioVendasStateRule
        {
            get
            {
                return _InicioVendasStateRule;
            }
            set
            {
                if (_InicioVendasStateRule != value)
                {
                    _InicioVendasStateRule = value;
                    RaisePropertyChanged("InicioVendasStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for Material.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MaterialStateRule
        {
            get
            {
                return _MaterialStateRule;
            }
            set
            {
                if (_MaterialStateRule != value)
                {
                    _MaterialStateRule = value;
                    RaisePropertyChanged("MaterialStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the first PrecoAVistaReposicao slot; not serialized.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoAVistaReposicao1StateRule
        {
            get
            {
                return _PrecoAVistaReposicao1StateRule;
            }
            set
            {
                if (_PrecoAVistaReposicao1StateRule != value)
                {
                    _PrecoAVistaReposicao1StateRule = value;
                    RaisePropertyChanged("PrecoAVistaReposicao1StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the second PrecoAVistaReposicao slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoAVistaReposicao2StateRule
        {
            get
            {
                return _PrecoAVistaReposicao2StateRule;
            }
            set
            {
                if (_PrecoAVistaReposicao2StateRule != value)
                {
                    _PrecoAVistaReposicao2StateRule = value;
                    RaisePropertyChanged("PrecoAVistaReposicao2StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the third PrecoAVistaReposicao slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoAVistaReposicao3StateRule
        {
            get
            {
                return _PrecoAVistaReposicao3StateRule;
            }
            set
            {
                if (_PrecoAVistaReposicao3StateRule != value)
                {
                    _PrecoAVistaReposicao3StateRule = value;
                    RaisePropertyChanged("PrecoAVistaReposicao3StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the fourth PrecoAVistaReposicao slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoAVistaReposicao4StateRule
        {
            get
            {
                return _PrecoAVistaReposicao4StateRule;
            }
            set
            {
                if (_PrecoAVistaReposicao4StateRule != value)
                {
                    _PrecoAVistaReposicao4StateRule = value;
                    RaisePropertyChanged("PrecoAVistaReposicao4StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the first PrecoReposicao slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoReposicao1StateRule
        {
            get
            {
                return _PrecoReposicao1StateRule;
            }
            set
            {
                if (_PrecoReposicao1StateRule != value)
                {
                    _PrecoReposicao1StateRule = value;
                    RaisePropertyChanged("PrecoReposicao1StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the second PrecoReposicao slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoReposicao2StateRule
        {
            get
            {
                return _PrecoReposicao2StateRule;
            }
            set
            {
                if (_PrecoReposicao2StateRule != value)
                {
                    _PrecoReposicao2StateRule = value;
                    RaisePropertyChanged("PrecoReposicao2StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the third PrecoReposicao slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoReposicao3StateRule
        {
            get
            {
                return _PrecoReposicao3StateRule;
            }
            set
            {
                if (_PrecoReposicao3StateRule != value)
                {
                    _PrecoReposicao3StateRule = value;
                    RaisePropertyChanged("PrecoReposicao3StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the fourth PrecoReposicao slot.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoReposicao4StateRule
        {
            get
            {
                return _PrecoReposicao4StateRule;
            }
            set
            {
                if (_PrecoReposicao4StateRule != value)
                {
                    _PrecoReposicao4StateRule = value;
                    RaisePropertyChanged("PrecoReposicao4StateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for the key field Produto; setting it does not touch the key value or the parent
        /// link.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for Similar.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SimilarStateRule
        {
            get
            {
                return _SimilarStateRule;
            }
            set
            {
                if (_SimilarStateRule != value)
                {
                    _SimilarStateRule = value;
                    RaisePropertyChanged("SimilarStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for SortimentoCor.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SortimentoCorStateRule
        {
            get
            {
                return _SortimentoCorStateRule;
            }
            set
            {
                if (_SortimentoCorStateRule != value)
                {
                    _SortimentoCorStateRule = value;
                    RaisePropertyChanged("SortimentoCorStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for StatusVendaAtual.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule StatusVendaAtualStateRule
        {
            get
            {
                return _StatusVendaAtualStateRule;
            }
            set
            {
                if (_StatusVendaAtualStateRule != value)
                {
                    _StatusVendaAtualStateRule = value;
                    RaisePropertyChanged("StatusVendaAtualStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for TinturariaLavagem.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TinturariaLavagemStateRule
        {
            get
            {
                return _TinturariaLavagemStateRule;
            }
            set
            {
                if (_TinturariaLavagemStateRule != value)
                {
                    _TinturariaLavagemStateRule = value;
                    RaisePropertyChanged("TinturariaLavagemStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for TipoLavagemTinturaria.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoLavagemTinturariaStateRule
        {
            get
            {
                return _TipoLavagemTinturariaStateRule;
            }
            set
            {
                if (_TipoLavagemTinturariaStateRule != value)
                {
                    _TipoLavagemTinturariaStateRule = value;
                    RaisePropertyChanged("TipoLavagemTinturariaStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for TributOrigem.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TributOrigemStateRule
        {
            get
            {
                return _TributOrigemStateRule;
            }
            set
            {
                if (_TributOrigemStateRule != value)
                {
                    _TributOrigemStateRule = value;
                    RaisePropertyChanged("TributOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// UI rule for VarianteTamanho, the last of the 32 per-field rules.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VarianteTamanhoStateRule
        {
            get
            {
                return _VarianteTamanhoStateRule;
            }
            set
            {
                if (_VarianteTamanhoStateRule != value)
                {
                    _VarianteTamanhoStateRule = value;
                    RaisePropertyChanged("VarianteTamanhoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule holder for the child list, read-only from outside. It is created on first read, so
        /// callers always get an object, and all later reads return that same instance.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public ProdutosPrecoCorVisualStateRule ProdutosPrecoCorListStateRule
        {
            get
            {
                // Lazy creation: the first read builds the holder, and since no setter exists it
                // is never swapped, so subscriptions to its PropertyChanged stay valid.
                if (_ProdutosPrecoCorListStateRule == null)
                {
                    _ProdutosPrecoCorListStateRule = new ProdutosPrecoCorVisualStateRule();
                }
                return _ProdutosPrecoCorListStateRule;
            }
        }

        /// <summary>
        /// Holds sixteen VisualStateRule slots, fifteen named after fields plus one named All, and
        /// raises PropertyChanged whenever one is replaced. There is one instance per parent
        /// entity, not one per child row, so every row in ProdutosPrecoCorList shares these rules.
        /// None of its members is serialized.
        /// </summary>
        public class ProdutosPrecoCorVisualStateRule : INotifyPropertyChanged
        {
            #region INotifyPropertyChanged Members

            /// <summary>
            /// Null until a handler subscribes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Checks for subscribers before invoking, so raising with none attached does nothing
            /// instead of throwing NullReferenceException.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!this.PropertyChanged.IsNull()) this.PropertyChanged(this, e);
            }

            #endregion

            /// <summary>
            /// Wraps the name in event args; each setter below passes the name of its own property.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Rule named All. Nothing in this class relates it to the other fifteen rules, so
            /// setting it does not change them.
            /// </summary>
            private VisualStateRule _All;
            /// <summary>
            /// Per-field rule slots for the child list; each starts null and is set only through
            /// its property.
            /// </summary>
            private VisualStateRule _CodigoTabPreco;
            private VisualStateRule _CorProduto;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _FimPromocao;
            private VisualStateRule _InicioPromocao;
            private VisualStateRule _Preco1;
            private VisualStateRule _Preco2;
            private VisualStateRule _Preco3;
            private VisualStateRule _Preco4;
            private VisualStateRule _PrecoLiquido1;
            private VisualStateRule _PrecoLiquido2;
            private VisualStateRule _PrecoLiquido3;
            private VisualStateRule _PrecoLiquido4;
            private VisualStateRule _Produto;
            private VisualStateRule _PromocaoDesconto;

            /// <summary>
            /// Excluded from serialization like every rule in this holder.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // An unchanged rule raises nothing; any other value, including null, replaces
                    // it and notifies.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for CodigoTabPreco; null until assigned.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoTabPreco
            {
                get
                {
                    return _CodigoTabPreco;
                }
                set
                {
                    if (_CodigoTabPreco != value)
                    {
                        _CodigoTabPreco = value;
                        RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for CorProduto, separate from the parent's CorProdutoStateRule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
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
            /// Child-list rule for DataParaTransferencia, separate from the parent's rule of the
            /// same name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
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
            /// Child-list rule for FimPromocao.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule FimPromocao
            {
                get
                {
                    return _FimPromocao;
                }
                set
                {
                    if (_FimPromocao != value)
                    {
                        _FimPromocao = value;
                        RaisePropertyChanged("FimPromocao");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for InicioPromocao; nothing ties it to the FimPromocao rule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule InicioPromocao
            {
                get
                {
                    return _InicioPromocao;
                }
                set
                {
                    if (_InicioPromocao != value)
                    {
                        _InicioPromocao = value;
                        RaisePropertyChanged("InicioPromocao");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for Preco1.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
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

            /// <summary>
            /// Child-list rule for Preco2.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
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

            /// <summary>
            /// Child-list rule for Preco3.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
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

            /// <summary>
            /// Child-list rule for Preco4.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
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

            /// <summary>
            /// Child-list rule for PrecoLiquido1.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido1
            {
                get
                {
                    return _PrecoLiquido1;
                }
                set
                {
                    if (_PrecoLiquido1 != value)
                    {
                        _PrecoLiquido1 = value;
                        RaisePropertyChanged("PrecoLiquido1");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for PrecoLiquido2.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido2
            {
                get
                {
                    return _PrecoLiquido2;
                }
                set
                {
                    if (_PrecoLiquido2 != value)
                    {
                        _PrecoLiquido2 = value;
                        RaisePropertyChanged("PrecoLiquido2");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for PrecoLiquido3.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido3
            {
                get
                {
                    return _PrecoLiquido3;
                }
                set
                {
                    if (_PrecoLiquido3 != value)
                    {
                        _PrecoLiquido3 = value;
                        RaisePropertyChanged("PrecoLiquido3");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for PrecoLiquido4.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido4
            {
                get
                {
                    return _PrecoLiquido4;
                }
                set
                {
                    if (_PrecoLiquido4 != value)
                    {
                        _PrecoLiquido4 = value;
                        RaisePropertyChanged("PrecoLiquido4");
                    }
                }
            }

            /// <summary>
            /// Child-list rule for Produto, separate from the parent's ProdutoStateRule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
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

            /// <summary>
            /// Child-list rule for PromocaoDesconto, the last of the sixteen slots.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PromocaoDesconto
            {
                get
                {
                    return _PromocaoDesconto;
                }
                set
                {
                    // Same pattern as every slot: compare, store, then raise a notice named after
                    // this property.
                    if (_PromocaoDesconto != value)
                    {
                        _PromocaoDesconto = value;
                        RaisePropertyChanged("PromocaoDesconto");
                    }
                }
            }

        }

        #endregion
    }
}
