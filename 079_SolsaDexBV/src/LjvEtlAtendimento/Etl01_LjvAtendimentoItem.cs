/*
 * Models one row of LJV_ATENDIMENTO_ITEM as a change-tracked entity linked to an LjvAtendimento
 * parent and to a list of LjvAtendimentoImposto children. Each scalar setter ignores an equal
 * value; otherwise it calls ValidateProperty, then RaiseDataMemberChanging, stores the value and
 * calls RaiseDataMemberChanged, in that order. CreateMetaDataMaps ties every persisted property
 * name to its column. LoadParent and FillDetails build EntitySearch filters on the linking Guid
 * keys, serialize them with SerializationManager and ask LjvEtlAtendimentoDomainService for the
 * related rows. ResetDetails and GetFlatEntities walk the same child list, one to clear it and one
 * to flatten the tree. AdjustHierarchyForSaving rebuilds child-to-parent links inside a ChangeSet
 * by entry index before the save runs again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    #region Entity

    /// <summary>
    /// The publication view names LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM as the primary key and
    /// sets IsUpdatable to false. The FunctionalPoint string lists LJV_ATENDIMENTO as the parent
    /// entity, IdAtendimentoItem as the temporary key name read by TemporaryIdAtendimentoItem, and
    /// both IdAtendimentoItem and IdAtendimentoItemRef as entity links; these match the two key
    /// maps at the end of CreateMetaDataMaps. DataContract and every DataMember spell out their
    /// names, so renaming a C# member leaves the serialized name unchanged. The strings passed to
    /// ValidateProperty and to the change events inside each setter also do not change on their
    /// own.
    /// </summary>
    [DataContract(Name = "Etl01_LjvAtendimentoItem", IsReference = false)]
    [BeltaroPublicationView(EdmName = "SolsaDex.BM.SolsaDex", PrimaryKeys = "LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoItem];ReadOnly[false];Entities[LJV_ATENDIMENTO_ITEM:IdAtendimentoItem|LJV_ATENDIMENTO_ITEM:IdAtendimentoItemRef];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ITEM_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ITEM];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [Serializable]
    public class Etl01_LjvAtendimentoItem : Beltaro.Data.Entity
    {
        #region Fields

        /// <summary>
        /// Backing store for ChannelId. Each scalar backing field here is assigned only inside its
        /// own property, so validation and the changing and changed notifications run for every
        /// change made through the class's members.
        /// </summary>
        private string _ChannelId;
        private string _CodBeneficioFiscal;
        private string _CodCest;
        private string _CodCfop;
        private string _CodClassifFiscal;
        private string _CodFiscalOrigem;
        private string _CodigoBarra;
        private string _CodigoEpc;
        private string _CodLojaDestino;
        /// <summary>
        /// Nullable date. Its property declares DataFormatString "d" and a DateTimeTextBox, so a
        /// stored time of day is kept but not shown by that format.
        /// </summary>
        private Nullable<System.DateTime> _DataEnvioEpc;
        /// <summary>
        /// Money-like amount declared as Precision[14:2] with N2 formatting. It is nullable, so an
        /// absent discount stays null rather than 0.
        /// </summary>
        private Nullable<System.Decimal> _DescontoItem;
        private string _DescSkuExterno;
        private string _DocumentoOrigem;
        private string _EcommerceOrderGroup;
        private string _EcommerceOrderId;
        private Nullable<bool> _EnvioEpc;
        /// <summary>
        /// Guid of the parent attendance. It is non-nullable, so it holds default(Guid) until
        /// assigned. LoadParent filters LjvAtendimento by this value, and CreateMetaDataMaps maps
        /// it as the foreign key to SolsaDex.LJV_ATENDIMENTO.
        /// </summary>
        private System.Guid _IdAtendimento;
        /// <summary>
        /// Key of this item. FillDetails and AdjustHierarchyForSaving match child tax rows against
        /// it, and TemporaryIdAtendimentoItem copies it while its own value is still empty.
        /// </summary>
        private System.Guid _IdAtendimentoItem;
        /// <summary>
        /// Optional Guid of another row in the same table. CreateMetaDataMaps maps it through the
        /// LJV_ATENDIMENTO_ITEM1 relation onto the ID_ATENDIMENTO_ITEM column.
        /// </summary>
        private Nullable<System.Guid> _IdAtendimentoItemRef;
        /// <summary>
        /// Nullable Guid, despite the suffix in its name. It is stored in the ID_CAIXA_RECEBIMENTO
        /// column.
        /// </summary>
        private Nullable<System.Guid> _IdCaixaRecebimentoStr;
        private Nullable<short> _IdMotivoCancelamento;
        private Nullable<System.Guid> _IdPedido;
        private Nullable<System.Guid> _IdPedidoItem;
        /// <summary>
        /// Nullable int that the publication key and the metadata map both bind to the ID_SKU_PRECO
        /// column, not to a column named after the property.
        /// </summary>
        private Nullable<int> _IdRemarcacao;
        private Nullable<int> _IdSku;
        private Nullable<int> _IdSkuExterno;
        private string _IdSkuOms;
        private Nullable<int> _IdSkuSolicitado;
        private Nullable<int> _IdStkDeposito;
        private bool _IndicaBrinde;
        private bool _IndicaItemFiscal;
        private bool _IndicaItemPedido;
        private bool _IndicaItemVenda;
        private bool _IndicaPresente;
        private bool _ItemCancelado;
        private bool _ItemCanceladoEcf;
        /// <summary>
        /// Single unsigned byte, so the stored type accepts only 0 to 255. This fits the three
        /// digits declared by Precision[3:0].
        /// </summary>
        private byte _LxTipoItem;
        private string _NumeroSerie;
        private string _ObservacaoEpc;
        private string _ObsFiscalItem;
        /// <summary>
        /// Declared as Precision[13:10] with N10 formatting, which leaves three integer digits and
        /// ten decimal places; 0.1234567891 fits exactly.
        /// </summary>
        private Nullable<System.Decimal> _PorcentagemItemRateio;
        private Nullable<System.Decimal> _PrecoBrutoItem;
        /// <summary>
        /// Non-nullable decimal declared as Precision[10:3]. A fractional quantity such as 2.5 is
        /// accepted and shown as 2.500 under N3.
        /// </summary>
        private decimal _QtdeItem;
        /// <summary>
        /// Sequence number stored as a 16-bit short, which limits it to -32768 through 32767.
        /// </summary>
        private short _SeqItem;
        private short _SeqItemEcf;
        private Nullable<System.Decimal> _TaxaManuseio;
        private string _TransactionNumber;
        private string _Unidade;
        private Nullable<System.Decimal> _ValorAcrescimoSubtotalRateio;
        private Nullable<System.Decimal> _ValorDescontoSubtotalRateio;
        private Nullable<System.Decimal> _ValorFrete;
        private Nullable<System.Decimal> _ValorItem;
        private Nullable<System.Decimal> _ValorLiquidoPago;
        private Nullable<int> _Volume;
        /// <summary>
        /// Separate copy of the item key. Its property fills it lazily from _IdAtendimentoItem and
        /// never raises change notifications.
        /// </summary>
        private System.Guid _TemporaryIdAtendimentoItem;
        /// <summary>
        /// Parent attendance reference. Only LoadParent and the LjvAtendimento setter assign it,
        /// and setting it does not change _IdAtendimento.
        /// </summary>
        private LjvAtendimento _LjvAtendimento;
        /// <summary>
        /// Child tax rows. The property getter replaces null with an empty List, so the only way
        /// this field is null after construction is through ResetDetails or an explicit null
        /// assignment.
        /// </summary>
        private IEnumerable<SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto> _LjvAtendimentoImpostoList;

        #endregion Fields

        #region Free Queries & Handles

        #region LoadParent -EntityObjectActions-



/// <summary>
/// Fetches the parent attendance whose IdAtendimento equals this item's IdAtendimento and stores it
/// in LjvAtendimento. IdAtendimento must be set before the call, because the filter captures its
/// value at this point. If the service returns no row, FirstOrDefault yields null and
/// LjvAtendimento becomes null; the setter raises PropertyChanged only when that differs from the
/// current reference.
/// </summary>
public void LoadParent(SolsaDex.BV.LjvEtlAtendimento.LjvEtlAtendimentoDomainService context)
{
    // The service takes a serialized list of searches, so even this single condition is wrapped in
    // a List.
    List<EntitySearch> entitySearchParent = new List<EntitySearch>();
    // The search targets the entity set named "LjvAtendimento". The Field, Operator and Value
    // expressions are added in that order to form IdAtendimento == value.
    EntitySearch entitySearchObjectParent = new EntitySearch("LjvAtendimento");
    entitySearchObjectParent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
    entitySearchObjectParent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
    // The Guid value is boxed into the expression, so the search is fixed to the key as it stands
    // now; changing IdAtendimento later does not alter this request.
    entitySearchObjectParent.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimento));
    entitySearchParent.Add(entitySearchObjectParent);
    // The domain service method accepts a string, not the object graph, so the list is turned into
    // text with SerializationManager before the call.
    string serializedEntitySearchParent = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParent);

    // An empty string is passed as the second search argument, so only the serialized key filter
    // narrows the result. The "NoAssociations" query is used, and Select(r => r) passes each row
    // through unchanged before the first one is taken.
    this.LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearchParent, "").Select(r => r).FirstOrDefault();

}

#endregion LoadParent

#region Other Methods

        /// <summary>
        /// Returns this item followed by the flattened output of each child, in list order, so the
        /// result is a depth-first list of the whole tree under this item. For an item with two tax
        /// rows whose own GetFlatEntities each return only themselves, the result is [item, tax1,
        /// tax2]. The method is virtual, so a subclass can extend the walk.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Seeding the list with this ensures the parent comes before all of its descendants in
            // the output.
            List<object> entities = new List<object>() { this };

            // The property getter never returns null, so when no children are loaded the condition
            // fails on Count() and the list holds only this item.
            if (this.LjvAtendimentoImpostoList != null && this.LjvAtendimentoImpostoList.Count() > 0)
            {
                foreach (LjvAtendimentoImposto item in this.LjvAtendimentoImpostoList)
                {
                    // Each child's own GetFlatEntities is called, so deeper levels are added
                    // recursively rather than only the direct children.
                    entities.AddRange(item.GetFlatEntities());
                }
            }

            // A new list is built on every call, so callers can change it without affecting the
            // entity.
            return entities;
        }

        /// <summary>
        /// Clears the loaded child tree so that a later FillDetails queries again, since
        /// FillDetails only loads when the list is empty. Children are reset first, so their own
        /// details are released before the list that holds them is dropped.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Reading the property here creates an empty list when none was loaded, so this block
            // runs even for an item whose children were never fetched.
            if (this.LjvAtendimentoImpostoList != null)
            {
                foreach (LjvAtendimentoImposto item in this.LjvAtendimentoImpostoList)
                {
                    // Recurses into each child before the reference to it is lost.
                    item.ResetDetails();
                }

                // Setting null through the setter raises PropertyChanged when a list was present.
                // The field then stays null until the next read of LjvAtendimentoImpostoList,
                // which supplies a fresh empty List.
                this.LjvAtendimentoImpostoList = null;
            }

        }

        /// <summary>
        /// Loads this item's tax rows into LjvAtendimentoImpostoList, but only when that view is
        /// requested and the list is still empty. serializedEntitySearch may carry extra search
        /// conditions from the caller; jEntitySearch is passed straight to the service; take &gt; 0
        /// requests a first page of that size. An already filled list is never replaced, so call
        /// ResetDetails first to force a reload.
        /// </summary>
        public virtual void FillDetails(LjvEtlAtendimentoDomainService context,
             string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means load every detail view. Otherwise the LINQ Contains check
            // compares names with the default, case-sensitive string equality:
            // ["LjvAtendimentoImposto"] loads the rows, while ["ljvatendimentoimposto"] or
            // ["Other"] skip them.
            if (viewNames == null || viewNames.Contains("LjvAtendimentoImposto"))
            {
                // Any caller-supplied searches are deserialized and kept, and the key filter below
                // is appended to that same list. A null or empty string starts from an empty list
                // instead.
                List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The child search is named "LjvAtendimentoImposto" and filters on
                // IdAtendimentoItem == this item's key, using the same Field, Operator, Value
                // sequence as LoadParent.
                EntitySearch internalEntitySearch = new EntitySearch("LjvAtendimentoImposto");
                internalEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoItem"));
                internalEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                internalEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimentoItem));
                // The key filter goes last, so the list sent to the service holds the caller's
                // searches followed by this one.
                entitySearch.Add(internalEntitySearch);
                // The search is serialized even when the list turns out to be filled already and
                // no query is made.
                string serializedInternalEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

                // Existing children are kept as they are. This check is what makes repeated
                // FillDetails calls cheap, and it is also why new rows added on the server after
                // the first load are not seen until the list is emptied.
                if (this.LjvAtendimentoImpostoList == null || this.LjvAtendimentoImpostoList.Count() == 0)
                {
                    // With take = 20 the paged query is called with start 0 and size 20, so only
                    // the first 20 rows are loaded. Zero or a negative take uses the unpaged
                    // "NoAssociations" query. Both results are materialized with ToArray, so the
                    // list no longer depends on the query once this returns.
                    if (take > 0)
                        this.LjvAtendimentoImpostoList = context.GetPagedLjvAtendimentoImposto(serializedInternalEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.LjvAtendimentoImpostoList = context.GetLjvAtendimentoImpostoByEntitySearchNoAssociations(serializedInternalEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
            }


        }

        /// <summary>
        /// Runs while a ChangeSet is being saved, with entity as this item's own entry in the
        /// change set. It gathers the tax entries that belong to this item by key but have no
        /// parent reference and no association data, and links them both ways. It returns true only
        /// when it made such links, telling the caller the set needs to be saved again. When this
        /// item already has children in its list, or no orphan entries match, nothing changes and
        /// the result is false.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless the linking branch below runs.
            bool needResave = false;

            // An entry qualifies only if all four tests hold: it is an LjvAtendimentoImposto, its
            // Etl01_LjvAtendimentoItem is null, both Associations and OriginalAssociations are
            // null, and its IdAtendimentoItem equals this key. A tax row that already points to a
            // parent, or that carries association data, is left alone.
            List<ChangeSetEntry> changeSetEntities = changeSet.ChangeSetEntries.Where(
                e => e.Entity is SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto && ((SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto)e.Entity).Etl01_LjvAtendimentoItem == null
                && e.Associations == null && e.OriginalAssociations == null
                && ((SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto)e.Entity).IdAtendimentoItem == this.IdAtendimentoItem
                ).ToList();

            // Requires both orphan children and an empty list on this item. The getter never
            // returns null, so Count() here does not fail on an unloaded list.
            if (changeSetEntities.Count > 0 && this.LjvAtendimentoImpostoList.Count() == 0)
            {
                // The matching entities become this item's children in change-set order; ToList
                // produces a List that is independent of the change set's own collection.
                this.LjvAtendimentoImpostoList = changeSetEntities.Select(e => (SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto)e.Entity).ToList();
                // Collects the change-set position of each child, to be attached to the parent
                // entry.
                List<int> associations = new List<int>();

                // Finds this item's own position, which each child records as its parent link. For
                // entries [item, tax, tax] the value is 0.
                int _idxAssociation = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry subEntity in changeSetEntities)
                {
                    // Continuing the example, the two tax rows add 1 and 2, so the parent ends up
                    // with [1, 2].
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(subEntity));
                    ((SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto)subEntity.Entity).Etl01_LjvAtendimentoItem = this;
                    // A new dictionary is created for every child; this is possible because the
                    // filter only accepted children whose Associations was null.
                    subEntity.Associations = new Dictionary<string, int[]>();
                    // Each child gets key "Etl01_LjvAtendimentoItem" pointing to the parent index,
                    // for example { "Etl01_LjvAtendimentoItem": [0] }. The child's object
                    // reference to the parent is also set on the previous line, so both the graph
                    // and the index data agree.
                    subEntity.Associations.Add("Etl01_LjvAtendimentoItem", new int[] { _idxAssociation });
                }

                // Signals that associations were rewritten, so the caller can process the change
                // set again.
                needResave = true;

                // Creates the parent's association dictionary only when missing, so entries
                // already there for other relations are kept.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // Dictionary.Add throws ArgumentException if the parent entry already has a
                // "LjvAtendimentoImpostoList" key, so this branch relies on that key being absent.
                // In the example the stored value is [1, 2].
                entity.Associations.Add("LjvAtendimentoImpostoList", associations.ToArray());
            }


            // False means nothing was relinked, either because no orphan tax entry matched or
            // because this item's list already held children.
            return needResave;
        }

        #endregion Other Methods

        #endregion Free Queries & Handles

        #region Primitive Properties

        /// <summary>
        /// Gets or sets a value for the '_ChannelId' field.
        /// </summary>
        [DataMember(Name = "ChannelId", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.CHANNEL_ID];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.CHANNEL_ID")]
        [Editable(true)]
        [Display(Name="Channel Id",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string ChannelId
        {
            // Returns the stored text unchanged. An unset channel reads as null, because string
            // fields start as null.
            get
            {
                return this._ChannelId;
            }
            // Every scalar setter in this class follows the same guarded sequence: an equal value
            // is ignored, and otherwise validation runs, the changing event is raised, the field
            // is stored and the changed event is raised.
            set
            {
                // String inequality compares by value with ordinal rules, so assigning "A" over
                // "A" does nothing, while "a" over "A" counts as a change and runs the full
                // sequence.
                if (this._ChannelId != value)
                {
                    // Validation sees the candidate value before anything is stored. If
                    // ValidateProperty throws, the field keeps its old value and neither
                    // notification is raised.
                    this.ValidateProperty("ChannelId", value);
                    // RaiseDataMemberChanging is called before the assignment, so a listener that
                    // reads ChannelId at that moment gets the old value.
                    this.RaiseDataMemberChanging("ChannelId");
                    this._ChannelId = value;
                    // RaiseDataMemberChanged is called after the store, so listeners of this event
                    // read the new value.
                    this.RaiseDataMemberChanged("ChannelId");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodBeneficioFiscal' field.
        /// </summary>
        [DataMember(Name = "CodBeneficioFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL")]
        [Editable(true)]
        [Display(Name="Cod Beneficio Fiscal",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodBeneficioFiscal
        {
            get
            {
                return this._CodBeneficioFiscal;
            }
            // The declared length is 10 in both Precision[10:0] and BeltaroStringLength(10), so an
            // 11-character code exceeds what the metadata describes for this column.
            set
            {
                if (this._CodBeneficioFiscal != value)
                {
                    this.ValidateProperty("CodBeneficioFiscal", value);
                    this.RaiseDataMemberChanging("CodBeneficioFiscal");
                    this._CodBeneficioFiscal = value;
                    this.RaiseDataMemberChanged("CodBeneficioFiscal");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodCest' field.
        /// </summary>
        [DataMember(Name = "CodCest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CEST];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.COD_CEST")]
        [Editable(true)]
        [Display(Name="Cod Cest",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodCest
        {
            get
            {
                return this._CodCest;
            }
            // Declared as up to 20 characters. Null is allowed, and null replacing a non-null
            // value counts as a change.
            set
            {
                if (this._CodCest != value)
                {
                    this.ValidateProperty("CodCest", value);
                    this.RaiseDataMemberChanging("CodCest");
                    this._CodCest = value;
                    this.RaiseDataMemberChanged("CodCest");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodCfop' field.
        /// </summary>
        [DataMember(Name = "CodCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CFOP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.COD_CFOP")]
        [Editable(true)]
        [Display(Name="Cod Cfop",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodCfop
        {
            get
            {
                return this._CodCfop;
            }
            // Up to 10 characters. Because the guard compares text by value, writing the same code
            // again raises no events and makes no validation call.
            set
            {
                if (this._CodCfop != value)
                {
                    this.ValidateProperty("CodCfop", value);
                    this.RaiseDataMemberChanging("CodCfop");
                    this._CodCfop = value;
                    this.RaiseDataMemberChanged("CodCfop");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodClassifFiscal' field.
        /// </summary>
        [DataMember(Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(15)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL")]
        [Editable(true)]
        [Display(Name="Cod Classif Fiscal",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            // Up to 15 characters under both length declarations on the property.
            set
            {
                if (this._CodClassifFiscal != value)
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodFiscalOrigem' field.
        /// </summary>
        [DataMember(Name = "CodFiscalOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM")]
        [Editable(true)]
        [Display(Name="Cod Fiscal Origem",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodFiscalOrigem
        {
            get
            {
                return this._CodFiscalOrigem;
            }
            // The shortest text field here, at 5 characters. A 6-character value is one more than
            // the declared limit.
            set
            {
                if (this._CodFiscalOrigem != value)
                {
                    this.ValidateProperty("CodFiscalOrigem", value);
                    this.RaiseDataMemberChanging("CodFiscalOrigem");
                    this._CodFiscalOrigem = value;
                    this.RaiseDataMemberChanged("CodFiscalOrigem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodigoBarra' field.
        /// </summary>
        [DataMember(Name = "CodigoBarra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.CODIGO_BARRA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.CODIGO_BARRA")]
        [Editable(true)]
        [Display(Name="Codigo Barra",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodigoBarra
        {
            get
            {
                return this._CodigoBarra;
            }
            // Up to 25 characters. Its map entry in CreateMetaDataMaps uses the source name
            // "CodigoBarra", which must match this property's name exactly.
            set
            {
                if (this._CodigoBarra != value)
                {
                    this.ValidateProperty("CodigoBarra", value);
                    this.RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodigoEpc' field.
        /// </summary>
        [DataMember(Name = "CodigoEpc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.CODIGO_EPC];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(30)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.CODIGO_EPC")]
        [Editable(true)]
        [Display(Name="Codigo Epc",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodigoEpc
        {
            get
            {
                return this._CodigoEpc;
            }
            // Up to 30 characters. It is shown at display order 8, and that order has no effect on
            // persistence.
            set
            {
                if (this._CodigoEpc != value)
                {
                    this.ValidateProperty("CodigoEpc", value);
                    this.RaiseDataMemberChanging("CodigoEpc");
                    this._CodigoEpc = value;
                    this.RaiseDataMemberChanged("CodigoEpc");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_CodLojaDestino' field.
        /// </summary>
        [DataMember(Name = "CodLojaDestino", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO")]
        [Editable(true)]
        [Display(Name="Cod Loja Destino",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string CodLojaDestino
        {
            get
            {
                return this._CodLojaDestino;
            }
            // Up to 20 characters, stored in COD_LOJA_DESTINO through its metadata map.
            set
            {
                if (this._CodLojaDestino != value)
                {
                    this.ValidateProperty("CodLojaDestino", value);
                    this.RaiseDataMemberChanging("CodLojaDestino");
                    this._CodLojaDestino = value;
                    this.RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_DataEnvioEpc' field.
        /// </summary>
        [DataMember(Name = "DataEnvioEpc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC")]
        [Editable(true)]
        [Display(Name="Data Envio Epc",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.DateTime> DataEnvioEpc
        {
            get
            {
                return this._DataEnvioEpc;
            }
            // Nullable DateTime equality is lifted. Null against a date is a change, and null
            // against null is not. DateTime equality compares ticks only, so assigning a value
            // with the same ticks but a different Kind is ignored and the old Kind stays stored.
            set
            {
                if (this._DataEnvioEpc != value)
                {
                    this.ValidateProperty("DataEnvioEpc", value);
                    this.RaiseDataMemberChanging("DataEnvioEpc");
                    this._DataEnvioEpc = value;
                    this.RaiseDataMemberChanged("DataEnvioEpc");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_DescontoItem' field.
        /// </summary>
        [DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM")]
        [Editable(true)]
        [Display(Name="Desconto Item",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> DescontoItem
        {
            get
            {
                return this._DescontoItem;
            }
            // Decimal equality ignores trailing zeros, so assigning 5.00m when 5.0m is stored does
            // nothing, and the stored value keeps its old scale. Null against 0 is a change.
            set
            {
                if (this._DescontoItem != value)
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_DescSkuExterno' field.
        /// </summary>
        [DataMember(Name = "DescSkuExterno", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO")]
        [Editable(true)]
        [Display(Name="Desc Sku Externo",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string DescSkuExterno
        {
            get
            {
                return this._DescSkuExterno;
            }
            // The longest identifier-style text on the item, at 120 characters.
            set
            {
                if (this._DescSkuExterno != value)
                {
                    this.ValidateProperty("DescSkuExterno", value);
                    this.RaiseDataMemberChanging("DescSkuExterno");
                    this._DescSkuExterno = value;
                    this.RaiseDataMemberChanged("DescSkuExterno");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_DocumentoOrigem' field.
        /// </summary>
        [DataMember(Name = "DocumentoOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM")]
        [Editable(true)]
        [Display(Name="Documento Origem",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string DocumentoOrigem
        {
            get
            {
                return this._DocumentoOrigem;
            }
            // Up to 100 characters, stored in DOCUMENTO_ORIGEM.
            set
            {
                if (this._DocumentoOrigem != value)
                {
                    this.ValidateProperty("DocumentoOrigem", value);
                    this.RaiseDataMemberChanging("DocumentoOrigem");
                    this._DocumentoOrigem = value;
                    this.RaiseDataMemberChanged("DocumentoOrigem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_EcommerceOrderGroup' field.
        /// </summary>
        [DataMember(Name = "EcommerceOrderGroup", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP")]
        [Editable(true)]
        [Display(Name="Ecommerce Order Group",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string EcommerceOrderGroup
        {
            get
            {
                return this._EcommerceOrderGroup;
            }
            // Up to 50 characters; it is kept separate from EcommerceOrderId and mapped to its own
            // column.
            set
            {
                if (this._EcommerceOrderGroup != value)
                {
                    this.ValidateProperty("EcommerceOrderGroup", value);
                    this.RaiseDataMemberChanging("EcommerceOrderGroup");
                    this._EcommerceOrderGroup = value;
                    this.RaiseDataMemberChanged("EcommerceOrderGroup");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_EcommerceOrderId' field.
        /// </summary>
        [DataMember(Name = "EcommerceOrderId", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_ID];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_ID")]
        [Editable(true)]
        [Display(Name="Ecommerce Order Id",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string EcommerceOrderId
        {
            get
            {
                return this._EcommerceOrderId;
            }
            // Up to 50 characters. Null and an empty string differ under the guard, so switching
            // between them raises events.
            set
            {
                if (this._EcommerceOrderId != value)
                {
                    this.ValidateProperty("EcommerceOrderId", value);
                    this.RaiseDataMemberChanging("EcommerceOrderId");
                    this._EcommerceOrderId = value;
                    this.RaiseDataMemberChanged("EcommerceOrderId");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_EnvioEpc' field.
        /// </summary>
        [DataMember(Name = "EnvioEpc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ENVIO_EPC];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ENVIO_EPC")]
        [Editable(true)]
        [Display(Name="Envio Epc",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<bool> EnvioEpc
        {
            get
            {
                return this._EnvioEpc;
            }
            // A three-state flag: null, false and true are all distinct under the lifted
            // comparison, so null to false is a change while false to false is not.
            set
            {
                if (this._EnvioEpc != value)
                {
                    this.ValidateProperty("EnvioEpc", value);
                    this.RaiseDataMemberChanging("EnvioEpc");
                    this._EnvioEpc = value;
                    this.RaiseDataMemberChanged("EnvioEpc");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdAtendimento' field.
        /// </summary>
        [DataMember(Name = "IdAtendimento", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        [Editable(true)]
        [Display(Name="Id Atendimento",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public System.Guid IdAtendimento
        {
            get
            {
                return this._IdAtendimento;
            }
            // Changing the parent key does not update the LjvAtendimento reference. Call
            // LoadParent afterwards if the reference must follow the new key. DataMember
            // IsRequired means data-contract deserialization rejects input that lacks this member.
            set
            {
                if (this._IdAtendimento != value)
                {
                    this.ValidateProperty("IdAtendimento", value);
                    this.RaiseDataMemberChanging("IdAtendimento");
                    this._IdAtendimento = value;
                    this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdAtendimentoItem' field.
        /// </summary>
        [DataMember(Name = "IdAtendimentoItem", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM")]
        [Editable(true)]
        [Display(Name="Id Atendimento Item",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public System.Guid IdAtendimentoItem
        {
            get
            {
                return this._IdAtendimentoItem;
            }
            // The [Key] for this entity. Changing it after children were loaded leaves those
            // children with the old IdAtendimentoItem, and it also changes what
            // TemporaryIdAtendimentoItem copies on its next read while the temporary copy is still
            // empty.
            set
            {
                if (this._IdAtendimentoItem != value)
                {
                    this.ValidateProperty("IdAtendimentoItem", value);
                    this.RaiseDataMemberChanging("IdAtendimentoItem");
                    this._IdAtendimentoItem = value;
                    this.RaiseDataMemberChanged("IdAtendimentoItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdAtendimentoItemRef' field.
        /// </summary>
        [DataMember(Name = "IdAtendimentoItemRef", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO_ITEM1.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO_ITEM1.ID_ATENDIMENTO_ITEM")]
        [Editable(true)]
        [Display(Name="Id Atendimento Item",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Guid> IdAtendimentoItemRef
        {
            get
            {
                return this._IdAtendimentoItemRef;
            }
            // Nullable link to another item in the same table. It is mapped as a foreign key via
            // the LJV_ATENDIMENTO_ITEM1 relation, and null leaves the link unset.
            set
            {
                if (this._IdAtendimentoItemRef != value)
                {
                    this.ValidateProperty("IdAtendimentoItemRef", value);
                    this.RaiseDataMemberChanging("IdAtendimentoItemRef");
                    this._IdAtendimentoItemRef = value;
                    this.RaiseDataMemberChanged("IdAtendimentoItemRef");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdCaixaRecebimentoStr' field.
        /// </summary>
        [DataMember(Name = "IdCaixaRecebimentoStr", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO")]
        [Editable(true)]
        [Display(Name="Id Caixa Recebimento",Description="",Order=9,AutoGenerateField=false,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Guid> IdCaixaRecebimentoStr
        {
            get
            {
                return this._IdCaixaRecebimentoStr;
            }
            // Holds a Guid, not text. Its Display attribute sets AutoGenerateField to false, so
            // generated forms leave it out.
            set
            {
                if (this._IdCaixaRecebimentoStr != value)
                {
                    this.ValidateProperty("IdCaixaRecebimentoStr", value);
                    this.RaiseDataMemberChanging("IdCaixaRecebimentoStr");
                    this._IdCaixaRecebimentoStr = value;
                    this.RaiseDataMemberChanged("IdCaixaRecebimentoStr");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdMotivoCancelamento' field.
        /// </summary>
        [DataMember(Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO")]
        [Editable(true)]
        [Display(Name="Id Motivo Cancelamento",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<short> IdMotivoCancelamento
        {
            get
            {
                return this._IdMotivoCancelamento;
            }
            // A nullable short, so even though Precision[6:0] allows six digits, the values it can
            // hold stay within -32768 through 32767.
            set
            {
                if (this._IdMotivoCancelamento != value)
                {
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdPedido' field.
        /// </summary>
        [DataMember(Name = "IdPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_PEDIDO")]
        [Editable(true)]
        [Display(Name="Id Pedido",Description="",Order=13,AutoGenerateField=false,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Guid> IdPedido
        {
            get
            {
                return this._IdPedido;
            }
            // Nullable Guid hidden from generated fields (AutoGenerateField=false). It maps to
            // ID_PEDIDO with no foreign-key flag.
            set
            {
                if (this._IdPedido != value)
                {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdPedidoItem' field.
        /// </summary>
        [DataMember(Name = "IdPedidoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_PEDIDO_ITEM")]
        [Editable(true)]
        [Display(Name="Id Pedido Item",Description="",Order=21,AutoGenerateField=false,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Guid> IdPedidoItem
        {
            get
            {
                return this._IdPedidoItem;
            }
            // Nullable Guid, also hidden from generated fields. It maps to ID_PEDIDO_ITEM as a
            // plain column.
            set
            {
                if (this._IdPedidoItem != value)
                {
                    this.ValidateProperty("IdPedidoItem", value);
                    this.RaiseDataMemberChanging("IdPedidoItem");
                    this._IdPedidoItem = value;
                    this.RaiseDataMemberChanged("IdPedidoItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdRemarcacao' field.
        /// </summary>
        [DataMember(Name = "IdRemarcacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO")]
        [Editable(true)]
        [Display(Name="Id Remarcacao",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<int> IdRemarcacao
        {
            get
            {
                return this._IdRemarcacao;
            }
            // Changes raise events under the name "IdRemarcacao", while the value is persisted to
            // ID_SKU_PRECO. A search or filter uses the FilterDataKey
            // LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO.
            set
            {
                if (this._IdRemarcacao != value)
                {
                    this.ValidateProperty("IdRemarcacao", value);
                    this.RaiseDataMemberChanging("IdRemarcacao");
                    this._IdRemarcacao = value;
                    this.RaiseDataMemberChanged("IdRemarcacao");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdSku' field.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU")]
        [Editable(true)]
        [Display(Name="Id Sku",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<int> IdSku
        {
            get
            {
                return this._IdSku;
            }
            // Nullable int. Null and 0 are distinct, so replacing null with 0 counts as a change.
            set
            {
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdSkuExterno' field.
        /// </summary>
        [DataMember(Name = "IdSkuExterno", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU_EXTERNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU_EXTERNO")]
        [Editable(true)]
        [Display(Name="Id Sku Externo",Description="",Order=18,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<int> IdSkuExterno
        {
            get
            {
                return this._IdSkuExterno;
            }
            // Nullable int stored in ID_SKU_EXTERNO, independent of IdSku and IdSkuSolicitado.
            set
            {
                if (this._IdSkuExterno != value)
                {
                    this.ValidateProperty("IdSkuExterno", value);
                    this.RaiseDataMemberChanging("IdSkuExterno");
                    this._IdSkuExterno = value;
                    this.RaiseDataMemberChanged("IdSkuExterno");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdSkuOms' field.
        /// </summary>
        [DataMember(Name = "IdSkuOms", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU_OMS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU_OMS")]
        [Editable(true)]
        [Display(Name="Id Sku Oms",Description="",Order=19,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string IdSkuOms
        {
            get
            {
                return this._IdSkuOms;
            }
            // Text of up to 100 characters, unlike the numeric IdSku fields next to it.
            set
            {
                if (this._IdSkuOms != value)
                {
                    this.ValidateProperty("IdSkuOms", value);
                    this.RaiseDataMemberChanging("IdSkuOms");
                    this._IdSkuOms = value;
                    this.RaiseDataMemberChanged("IdSkuOms");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdSkuSolicitado' field.
        /// </summary>
        [DataMember(Name = "IdSkuSolicitado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO")]
        [Editable(true)]
        [Display(Name="Id Sku",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<int> IdSkuSolicitado
        {
            get
            {
                return this._IdSkuSolicitado;
            }
            // Its Display attribute reuses the name "Id Sku" and order 15 from IdSku, so generated
            // labels for the two read the same; the data stays apart in ID_SKU_SOLICITADO.
            set
            {
                if (this._IdSkuSolicitado != value)
                {
                    this.ValidateProperty("IdSkuSolicitado", value);
                    this.RaiseDataMemberChanging("IdSkuSolicitado");
                    this._IdSkuSolicitado = value;
                    this.RaiseDataMemberChanged("IdSkuSolicitado");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IdStkDeposito' field.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO")]
        [Editable(true)]
        [Display(Name="Id Stk Deposito",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<int> IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            // Nullable int stored in ID_STK_DEPOSITO.
            set
            {
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IndicaBrinde' field.
        /// </summary>
        [DataMember(Name = "IndicaBrinde", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_BRINDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_BRINDE")]
        [Editable(true)]
        [Display(Name="Indica Brinde",Description="",Order=25,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public bool IndicaBrinde
        {
            get
            {
                return this._IndicaBrinde;
            }
            // A non-nullable bool that starts false. Because the DataMember is IsRequired, a
            // payload that omits it fails data-contract deserialization instead of silently
            // keeping false.
            set
            {
                if (this._IndicaBrinde != value)
                {
                    this.ValidateProperty("IndicaBrinde", value);
                    this.RaiseDataMemberChanging("IndicaBrinde");
                    this._IndicaBrinde = value;
                    this.RaiseDataMemberChanged("IndicaBrinde");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IndicaItemFiscal' field.
        /// </summary>
        [DataMember(Name = "IndicaItemFiscal", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL")]
        [Editable(true)]
        [Display(Name="Indica Item Fiscal",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public bool IndicaItemFiscal
        {
            get
            {
                return this._IndicaItemFiscal;
            }
            // Required bool. Assigning the value it already holds does nothing.
            set
            {
                if (this._IndicaItemFiscal != value)
                {
                    this.ValidateProperty("IndicaItemFiscal", value);
                    this.RaiseDataMemberChanging("IndicaItemFiscal");
                    this._IndicaItemFiscal = value;
                    this.RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IndicaItemPedido' field.
        /// </summary>
        [DataMember(Name = "IndicaItemPedido", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO")]
        [Editable(true)]
        [Display(Name="Indica Item Pedido",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public bool IndicaItemPedido
        {
            get
            {
                return this._IndicaItemPedido;
            }
            // Required bool stored in INDICA_ITEM_PEDIDO. No code here ties it to IdPedido or
            // IdPedidoItem.
            set
            {
                if (this._IndicaItemPedido != value)
                {
                    this.ValidateProperty("IndicaItemPedido", value);
                    this.RaiseDataMemberChanging("IndicaItemPedido");
                    this._IndicaItemPedido = value;
                    this.RaiseDataMemberChanged("IndicaItemPedido");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IndicaItemVenda' field.
        /// </summary>
        [DataMember(Name = "IndicaItemVenda", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA")]
        [Editable(true)]
        [Display(Name="Indica Item Venda",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public bool IndicaItemVenda
        {
            get
            {
                return this._IndicaItemVenda;
            }
            // Required bool stored in INDICA_ITEM_VENDA.
            set
            {
                if (this._IndicaItemVenda != value)
                {
                    this.ValidateProperty("IndicaItemVenda", value);
                    this.RaiseDataMemberChanging("IndicaItemVenda");
                    this._IndicaItemVenda = value;
                    this.RaiseDataMemberChanged("IndicaItemVenda");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_IndicaPresente' field.
        /// </summary>
        [DataMember(Name = "IndicaPresente", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE")]
        [Editable(true)]
        [Display(Name="Indica Presente",Description="",Order=26,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public bool IndicaPresente
        {
            get
            {
                return this._IndicaPresente;
            }
            // Required bool stored in INDICA_PRESENTE. It is independent of IndicaBrinde.
            set
            {
                if (this._IndicaPresente != value)
                {
                    this.ValidateProperty("IndicaPresente", value);
                    this.RaiseDataMemberChanging("IndicaPresente");
                    this._IndicaPresente = value;
                    this.RaiseDataMemberChanged("IndicaPresente");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ItemCancelado' field.
        /// </summary>
        [DataMember(Name = "ItemCancelado", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO")]
        [Editable(true)]
        [Display(Name="Item Cancelado",Description="",Order=12,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public bool ItemCancelado
        {
            get
            {
                return this._ItemCancelado;
            }
            // Required bool. No code in this class links it to IdMotivoCancelamento; the two are
            // set separately.
            set
            {
                if (this._ItemCancelado != value)
                {
                    this.ValidateProperty("ItemCancelado", value);
                    this.RaiseDataMemberChanging("ItemCancelado");
                    this._ItemCancelado = value;
                    this.RaiseDataMemberChanged("ItemCancelado");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ItemCanceladoEcf' field.
        /// </summary>
        [DataMember(Name = "ItemCanceladoEcf", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF")]
        [Editable(true)]
        [Display(Name="Item Cancelado Ecf",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public bool ItemCanceladoEcf
        {
            get
            {
                return this._ItemCanceladoEcf;
            }
            // Required bool kept separate from ItemCancelado, each with its own column.
            set
            {
                if (this._ItemCanceladoEcf != value)
                {
                    this.ValidateProperty("ItemCanceladoEcf", value);
                    this.RaiseDataMemberChanging("ItemCanceladoEcf");
                    this._ItemCanceladoEcf = value;
                    this.RaiseDataMemberChanged("ItemCanceladoEcf");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_LxTipoItem' field.
        /// </summary>
        [DataMember(Name = "LxTipoItem", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM")]
        [Editable(true)]
        [Display(Name="Lx Tipo Item",Description="",Order=14,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public byte LxTipoItem
        {
            get
            {
                return this._LxTipoItem;
            }
            // Assigning a value above 255 from an int needs a cast in C#, and the byte type bounds
            // what can be stored.
            set
            {
                if (this._LxTipoItem != value)
                {
                    this.ValidateProperty("LxTipoItem", value);
                    this.RaiseDataMemberChanging("LxTipoItem");
                    this._LxTipoItem = value;
                    this.RaiseDataMemberChanged("LxTipoItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_NumeroSerie' field.
        /// </summary>
        [DataMember(Name = "NumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.NUMERO_SERIE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.NUMERO_SERIE")]
        [Editable(true)]
        [Display(Name="Numero Serie",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string NumeroSerie
        {
            get
            {
                return this._NumeroSerie;
            }
            // Up to 20 characters, stored in NUMERO_SERIE.
            set
            {
                if (this._NumeroSerie != value)
                {
                    this.ValidateProperty("NumeroSerie", value);
                    this.RaiseDataMemberChanging("NumeroSerie");
                    this._NumeroSerie = value;
                    this.RaiseDataMemberChanged("NumeroSerie");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ObservacaoEpc' field.
        /// </summary>
        [DataMember(Name = "ObservacaoEpc", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.OBSERVACAO_EPC];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.OBSERVACAO_EPC")]
        [Editable(true)]
        [Display(Name="Observacao Epc",Description="",Order=40,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string ObservacaoEpc
        {
            get
            {
                return this._ObservacaoEpc;
            }
            // Up to 250 characters, declared with a single-line TextBox object class.
            set
            {
                if (this._ObservacaoEpc != value)
                {
                    this.ValidateProperty("ObservacaoEpc", value);
                    this.RaiseDataMemberChanging("ObservacaoEpc");
                    this._ObservacaoEpc = value;
                    this.RaiseDataMemberChanged("ObservacaoEpc");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ObsFiscalItem' field.
        /// </summary>
        [DataMember(Name = "ObsFiscalItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.OBS_FISCAL_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(500)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.OBS_FISCAL_ITEM")]
        [Editable(true)]
        [Display(Name="Obs Fiscal Item",Description="",Order=39,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string ObsFiscalItem
        {
            get
            {
                return this._ObsFiscalItem;
            }
            // The largest text field at 500 characters; it is declared with the EditBox object
            // class instead of TextBox.
            set
            {
                if (this._ObsFiscalItem != value)
                {
                    this.ValidateProperty("ObsFiscalItem", value);
                    this.RaiseDataMemberChanging("ObsFiscalItem");
                    this._ObsFiscalItem = value;
                    this.RaiseDataMemberChanged("ObsFiscalItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_PorcentagemItemRateio' field.
        /// </summary>
        [DataMember(Name = "PorcentagemItemRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO")]
        [Editable(true)]
        [Display(Name="Porcentagem Item Rateio",Description="",Order=16,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> PorcentagemItemRateio
        {
            get
            {
                return this._PorcentagemItemRateio;
            }
            // For a value of 0.3333333333 (ten decimals), assigning 0.33333333330 is ignored
            // because decimal equality disregards the trailing zero.
            set
            {
                if (this._PorcentagemItemRateio != value)
                {
                    this.ValidateProperty("PorcentagemItemRateio", value);
                    this.RaiseDataMemberChanging("PorcentagemItemRateio");
                    this._PorcentagemItemRateio = value;
                    this.RaiseDataMemberChanged("PorcentagemItemRateio");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_PrecoBrutoItem' field.
        /// </summary>
        [DataMember(Name = "PrecoBrutoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM")]
        [Editable(true)]
        [Display(Name="Preco Bruto Item",Description="",Order=17,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> PrecoBrutoItem
        {
            get
            {
                return this._PrecoBrutoItem;
            }
            // Nullable amount, Precision[14:2], stored in PRECO_BRUTO_ITEM.
            set
            {
                if (this._PrecoBrutoItem != value)
                {
                    this.ValidateProperty("PrecoBrutoItem", value);
                    this.RaiseDataMemberChanging("PrecoBrutoItem");
                    this._PrecoBrutoItem = value;
                    this.RaiseDataMemberChanged("PrecoBrutoItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_QtdeItem' field.
        /// </summary>
        [DataMember(Name = "QtdeItem", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.QTDE_ITEM")]
        [Editable(true)]
        [Display(Name="Qtde Item",Description="",Order=18,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public decimal QtdeItem
        {
            get
            {
                return this._QtdeItem;
            }
            // Non-nullable, so the lowest value it can revert to is 0, not null. Assigning 1.500m
            // when 1.5m is stored is ignored by the equality guard.
            set
            {
                if (this._QtdeItem != value)
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_SeqItem' field.
        /// </summary>
        [DataMember(Name = "SeqItem", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.SEQ_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.SEQ_ITEM")]
        [Editable(true)]
        [Display(Name="Seq Item",Description="",Order=19,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public short SeqItem
        {
            get
            {
                return this._SeqItem;
            }
            // Non-nullable short that starts at 0 and is required in the data contract.
            set
            {
                if (this._SeqItem != value)
                {
                    this.ValidateProperty("SeqItem", value);
                    this.RaiseDataMemberChanging("SeqItem");
                    this._SeqItem = value;
                    this.RaiseDataMemberChanged("SeqItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_SeqItemEcf' field.
        /// </summary>
        [DataMember(Name = "SeqItemEcf", EmitDefaultValue = true, IsRequired=true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF")]
        [Editable(true)]
        [Display(Name="Seq Item Ecf",Description="",Order=20,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public short SeqItemEcf
        {
            get
            {
                return this._SeqItemEcf;
            }
            // A second sequence number, kept apart from SeqItem and stored in SEQ_ITEM_ECF.
            set
            {
                if (this._SeqItemEcf != value)
                {
                    this.ValidateProperty("SeqItemEcf", value);
                    this.RaiseDataMemberChanging("SeqItemEcf");
                    this._SeqItemEcf = value;
                    this.RaiseDataMemberChanged("SeqItemEcf");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_TaxaManuseio' field.
        /// </summary>
        [DataMember(Name = "TaxaManuseio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO")]
        [Editable(true)]
        [Display(Name="Taxa Manuseio",Description="",Order=35,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> TaxaManuseio
        {
            get
            {
                return this._TaxaManuseio;
            }
            // Nullable amount, Precision[14:2], stored in TAXA_MANUSEIO.
            set
            {
                if (this._TaxaManuseio != value)
                {
                    this.ValidateProperty("TaxaManuseio", value);
                    this.RaiseDataMemberChanging("TaxaManuseio");
                    this._TaxaManuseio = value;
                    this.RaiseDataMemberChanged("TaxaManuseio");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_TransactionNumber' field.
        /// </summary>
        [DataMember(Name = "TransactionNumber", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER")]
        [Editable(true)]
        [Display(Name="Transaction Number",Description="",Order=31,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string TransactionNumber
        {
            get
            {
                return this._TransactionNumber;
            }
            // Up to 50 characters, stored in TRANSACTION_NUMBER.
            set
            {
                if (this._TransactionNumber != value)
                {
                    this.ValidateProperty("TransactionNumber", value);
                    this.RaiseDataMemberChanging("TransactionNumber");
                    this._TransactionNumber = value;
                    this.RaiseDataMemberChanged("TransactionNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_Unidade' field.
        /// </summary>
        [DataMember(Name = "Unidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.UNIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.UNIDADE")]
        [Editable(true)]
        [Display(Name="Unidade",Description="",Order=38,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public string Unidade
        {
            get
            {
                return this._Unidade;
            }
            // Up to 10 characters, stored in UNIDADE.
            set
            {
                if (this._Unidade != value)
                {
                    this.ValidateProperty("Unidade", value);
                    this.RaiseDataMemberChanging("Unidade");
                    this._Unidade = value;
                    this.RaiseDataMemberChanged("Unidade");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ValorAcrescimoSubtotalRateio' field.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoSubtotalRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO")]
        [Editable(true)]
        [Display(Name="Valor Acrescimo Subtotal Rateio",Description="",Order=30,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> ValorAcrescimoSubtotalRateio
        {
            get
            {
                return this._ValorAcrescimoSubtotalRateio;
            }
            // Nullable amount, Precision[14:2]. No code here derives it from other fields; it
            // holds whatever value is assigned.
            set
            {
                if (this._ValorAcrescimoSubtotalRateio != value)
                {
                    this.ValidateProperty("ValorAcrescimoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoSubtotalRateio");
                    this._ValorAcrescimoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoSubtotalRateio");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ValorDescontoSubtotalRateio' field.
        /// </summary>
        [DataMember(Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        [Editable(true)]
        [Display(Name="Valor Desconto Subtotal Rateio",Description="",Order=31,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> ValorDescontoSubtotalRateio
        {
            get
            {
                return this._ValorDescontoSubtotalRateio;
            }
            // Nullable amount with the same precision as the increase counterpart above, kept in
            // its own column.
            set
            {
                if (this._ValorDescontoSubtotalRateio != value)
                {
                    this.ValidateProperty("ValorDescontoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    this._ValorDescontoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ValorFrete' field.
        /// </summary>
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_FRETE")]
        [Editable(true)]
        [Display(Name="Valor Frete",Description="",Order=39,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            // Nullable amount, Precision[14:2], stored in VALOR_FRETE.
            set
            {
                if (this._ValorFrete != value)
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ValorItem' field.
        /// </summary>
        [DataMember(Name = "ValorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_ITEM")]
        [Editable(true)]
        [Display(Name="Valor Item",Description="",Order=21,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> ValorItem
        {
            get
            {
                return this._ValorItem;
            }
            // Nullable amount. No code here computes it from QtdeItem or PrecoBrutoItem, so each
            // value is set independently.
            set
            {
                if (this._ValorItem != value)
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_ValorLiquidoPago' field.
        /// </summary>
        [DataMember(Name = "ValorLiquidoPago", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO")]
        [Editable(true)]
        [Display(Name="Valor Liquido Pago",Description="",Order=22,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<System.Decimal> ValorLiquidoPago
        {
            get
            {
                return this._ValorLiquidoPago;
            }
            // Nullable amount, Precision[14:2], stored in VALOR_LIQUIDO_PAGO.
            set
            {
                if (this._ValorLiquidoPago != value)
                {
                    this.ValidateProperty("ValorLiquidoPago", value);
                    this.RaiseDataMemberChanging("ValorLiquidoPago");
                    this._ValorLiquidoPago = value;
                    this.RaiseDataMemberChanged("ValorLiquidoPago");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_Volume' field.
        /// </summary>
        [DataMember(Name = "Volume", EmitDefaultValue = true)]
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo = "",EdmKey="LJV_ATENDIMENTO_ITEM.VOLUME")]
        [Editable(true)]
        [Display(Name="Volume",Description="",Order=44,AutoGenerateField=true,GroupName="",ResourceType=null)]
        [RoundtripOriginalAttribute]
        public Nullable<int> Volume
        {
            get
            {
                return this._Volume;
            }
            // Nullable int stored in VOLUME, and the last scalar property with a metadata map.
            set
            {
                if (this._Volume != value)
                {
                    this.ValidateProperty("Volume", value);
                    this.RaiseDataMemberChanging("Volume");
                    this._Volume = value;
                    this.RaiseDataMemberChanged("Volume");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_TemporaryIdAtendimentoItem' field.
        /// </summary>
        [DataMember(Name = "TemporaryIdAtendimentoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Atendimento Item (Tmp)",Description="Temporary Key",Order=6,AutoGenerateField=false,GroupName="",ResourceType=null)]
        public System.Guid TemporaryIdAtendimentoItem
        {
            // Lazily seeds the temporary key from the real key. The copy happens on any read while
            // the stored value counts as empty under IsNullOrEmpty. Once a non-empty key has been
            // copied, later changes to IdAtendimentoItem no longer reach it.
            get
            {
                // Reads _IdAtendimentoItem directly, so this copy raises no events and does not
                // validate.
                if (this._TemporaryIdAtendimentoItem.IsNullOrEmpty())
                    this._TemporaryIdAtendimentoItem = this._IdAtendimentoItem;
                return this._TemporaryIdAtendimentoItem;
            }
            // Unlike the mapped properties, this setter neither validates nor raises change
            // notifications, and CreateMetaDataMaps gives it no column.
            set
            {
                // Assigning the current value again does nothing; any other value replaces the
                // copy, including one that differs from IdAtendimentoItem.
                if (this._TemporaryIdAtendimentoItem != value)
                    this._TemporaryIdAtendimentoItem = value;
            }
        }

        #endregion Primitive Properties

        #region Navigation Properties

        /// <summary>
        /// Gets or sets a value for the '_LjvAtendimento' field.
        /// </summary>
        [DataMember(Name = "LjvAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        [Display(AutoGenerateField=false)]
        [Association("FK_LjvAtendimento_Etl01_LjvAtendimentoItem", "IdAtendimento", "IdAtendimento", IsForeignKey = true)]
        public LjvAtendimento LjvAtendimento
        {
            // Returns the reference last stored by LoadParent or the setter; nothing here loads it
            // on demand.
            get
            {
                return this._LjvAtendimento;
            }
            // The reference is compared by object identity, not by key, so assigning a different
            // instance of the same parent still raises PropertyChanged.
            set
            {
                if (this._LjvAtendimento != value)
                {
                    this._LjvAtendimento = value;
                    // Navigation changes use RaisePropertyChanged, not the DataMember changing and
                    // changed pair used by the scalar properties, and they do not call
                    // ValidateProperty.
                    this.RaisePropertyChanged("LjvAtendimento");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value for the '_LjvAtendimentoImpostoList' field.
        /// </summary>
        [DataMember(Name = "LjvAtendimentoImpostoList", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [XmlIgnore]
        [Composition]
        [SoapIgnore]
        [Display(AutoGenerateField=false)]
        [Association("FK_Etl01_LjvAtendimentoItem_LjvAtendimentoImposto", "IdAtendimentoItem", "IdAtendimentoItem", IsForeignKey = false)]
        public IEnumerable<SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto> LjvAtendimentoImpostoList
        {
            // Never returns null. An unset list becomes an empty List that is stored in the field,
            // so later reads return the same instance.
            get
            {
                // Because a List is created here, code that only reads the property, such as
                // ResetDetails, GetFlatEntities or AdjustHierarchyForSaving, leaves a non-null
                // field behind.
                if (this._LjvAtendimentoImpostoList == null)
                    this._LjvAtendimentoImpostoList = new List<SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoImposto>();
                return this._LjvAtendimentoImpostoList;
            }
            // Accepts any IEnumerable; FillDetails stores arrays and AdjustHierarchyForSaving
            // stores a List, so callers should not assume a particular collection type.
            set
            {
                // Reference comparison means assigning the same collection again raises nothing,
                // even if its contents were changed in place.
                if (this._LjvAtendimentoImpostoList != value)
                {
                    this._LjvAtendimentoImpostoList = value;
                    // Only the property change is announced. The children's own
                    // Etl01_LjvAtendimentoItem links are not set here; AdjustHierarchyForSaving
                    // sets them during save.
                    this.RaisePropertyChanged("LjvAtendimentoImpostoList");
                }
            }
        }

        #endregion Navigation Properties

        #region ReadOnly Properties

        #endregion ReadOnly Properties

        /// <summary>
        /// Creates the meta data map for this entity type
        /// </summary>
       public override List<EdmEntityMetaData> CreateMetaDataMaps()
       {
            // Builds on whatever maps the base Entity returns, then adds the column maps for this
            // type to the entry for SolsaDex.LJV_ATENDIMENTO_ITEM. Each persisted scalar property
            // gets one EdmEntityPropertydMap whose Source is the property name and whose Target is
            // the column. TemporaryIdAtendimentoItem and the two navigation properties get none.
            // The Source strings must match property names exactly, so renaming a property without
            // changing its string leaves a map that points at no property.
            List<EdmEntityMetaData> metaMaps = base.CreateMetaDataMaps();


            // The lookup compares the qualified set name as an exact string and takes the first
            // match. If the base already supplied an entry for this set, the maps below are
            // appended to it, not to a new one.
            EdmEntityMetaData currentMetaData =
                metaMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ITEM").FirstOrDefault();
            // Runs only when the base produced no entry for this set, so the type binding below is
            // applied only to a freshly created entry.
            if (currentMetaData == null)
            {
                // The new entry is bound to the model type SolsaDex.BM.LJV_ATENDIMENTO_ITEM with
                // CheckExistence set to false.
                currentMetaData = new EdmEntityMetaData() { QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM",EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ITEM),CheckExistence = false };
                // The entry is added before its maps are filled. The later Add calls work on this
                // same object, so the returned list sees all of them. Most maps have IsKey and
                // IsFK false. IdAtendimentoItem is the only key map. IdAtendimento is a foreign
                // key into SolsaDex.LJV_ATENDIMENTO through relation LJV_ATENDIMENTO.
                // IdAtendimentoItemRef also targets the ID_ATENDIMENTO_ITEM column, but through
                // relation LJV_ATENDIMENTO_ITEM1 with its own EdmKey.
                metaMaps.Add(currentMetaData);
            }

            //
            // ID_SKU Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU", Source="IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // VOLUME Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.VOLUME", Source="Volume", Target = "VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // UNIDADE Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.UNIDADE", Source="Unidade", Target = "UNIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // COD_CEST Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.COD_CEST", Source="CodCest", Target = "COD_CEST", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // COD_CFOP Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.COD_CFOP", Source="CodCfop", Target = "COD_CFOP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // SEQ_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.SEQ_ITEM", Source="SeqItem", Target = "SEQ_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ENVIO_EPC Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ENVIO_EPC", Source="EnvioEpc", Target = "ENVIO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_PEDIDO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_PEDIDO", Source="IdPedido", Target = "ID_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // QTDE_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.QTDE_ITEM", Source="QtdeItem", Target = "QTDE_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // CHANNEL_ID Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.CHANNEL_ID", Source="ChannelId", Target = "CHANNEL_ID", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // CODIGO_EPC Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.CODIGO_EPC", Source="CodigoEpc", Target = "CODIGO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_SKU_OMS Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_OMS", Source="IdSkuOms", Target = "ID_SKU_OMS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // VALOR_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_ITEM", Source="ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // VALOR_FRETE Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_FRETE", Source="ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // CODIGO_BARRA Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.CODIGO_BARRA", Source="CodigoBarra", Target = "CODIGO_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_SKU_PRECO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO", Source="IdRemarcacao", Target = "ID_SKU_PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // LX_TIPO_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM", Source="LxTipoItem", Target = "LX_TIPO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // NUMERO_SERIE Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.NUMERO_SERIE", Source="NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // SEQ_ITEM_ECF Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF", Source="SeqItemEcf", Target = "SEQ_ITEM_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // DESCONTO_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM", Source="DescontoItem", Target = "DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // INDICA_BRINDE Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_BRINDE", Source="IndicaBrinde", Target = "INDICA_BRINDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // TAXA_MANUSEIO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO", Source="TaxaManuseio", Target = "TAXA_MANUSEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // DATA_ENVIO_EPC Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC", Source="DataEnvioEpc", Target = "DATA_ENVIO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_PEDIDO_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_PEDIDO_ITEM", Source="IdPedidoItem", Target = "ID_PEDIDO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_SKU_EXTERNO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_EXTERNO", Source="IdSkuExterno", Target = "ID_SKU_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ITEM_CANCELADO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO", Source="ItemCancelado", Target = "ITEM_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // OBSERVACAO_EPC Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.OBSERVACAO_EPC", Source="ObservacaoEpc", Target = "OBSERVACAO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_STK_DEPOSITO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO", Source="IdStkDeposito", Target = "ID_STK_DEPOSITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // INDICA_PRESENTE Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE", Source="IndicaPresente", Target = "INDICA_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // OBS_FISCAL_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.OBS_FISCAL_ITEM", Source="ObsFiscalItem", Target = "OBS_FISCAL_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // COD_LOJA_DESTINO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO", Source="CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // DESC_SKU_EXTERNO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO", Source="DescSkuExterno", Target = "DESC_SKU_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // DOCUMENTO_ORIGEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM", Source="DocumentoOrigem", Target = "DOCUMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // PRECO_BRUTO_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM", Source="PrecoBrutoItem", Target = "PRECO_BRUTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // COD_FISCAL_ORIGEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM", Source="CodFiscalOrigem", Target = "COD_FISCAL_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_SKU_SOLICITADO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO", Source="IdSkuSolicitado", Target = "ID_SKU_SOLICITADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // INDICA_ITEM_VENDA Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA", Source="IndicaItemVenda", Target = "INDICA_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // COD_CLASSIF_FISCAL Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL", Source="CodClassifFiscal", Target = "COD_CLASSIF_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ECOMMERCE_ORDER_ID Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_ID", Source="EcommerceOrderId", Target = "ECOMMERCE_ORDER_ID", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // INDICA_ITEM_FISCAL Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL", Source="IndicaItemFiscal", Target = "INDICA_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // INDICA_ITEM_PEDIDO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO", Source="IndicaItemPedido", Target = "INDICA_ITEM_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ITEM_CANCELADO_ECF Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF", Source="ItemCanceladoEcf", Target = "ITEM_CANCELADO_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // TRANSACTION_NUMBER Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER", Source="TransactionNumber", Target = "TRANSACTION_NUMBER", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // VALOR_LIQUIDO_PAGO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", Source="ValorLiquidoPago", Target = "VALOR_LIQUIDO_PAGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_ATENDIMENTO_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", Source="IdAtendimentoItem", Target = "ID_ATENDIMENTO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // COD_BENEFICIO_FISCAL Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL", Source="CodBeneficioFiscal", Target = "COD_BENEFICIO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_CAIXA_RECEBIMENTO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO", Source="IdCaixaRecebimentoStr", Target = "ID_CAIXA_RECEBIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ECOMMERCE_ORDER_GROUP Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP", Source="EcommerceOrderGroup", Target = "ECOMMERCE_ORDER_GROUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_MOTIVO_CANCELAMENTO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO", Source="IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // PORCENTAGEM_ITEM_RATEIO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO", Source="PorcentagemItemRateio", Target = "PORCENTAGEM_ITEM_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_ATENDIMENTO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source="IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });

            //
            // VALOR_DESCONTO_SUBTOTAL_RATEIO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source="ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // VALOR_ACRESCIMO_SUBTOTAL_RATEIO Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", Source="ValorAcrescimoSubtotalRateio", Target = "VALOR_ACRESCIMO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });

            //
            // ID_ATENDIMENTO_ITEM Map
            //
            currentMetaData.PropertiesMap
                    .Add(new EdmEntityPropertydMap() 
                    { EdmKey = "LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO_ITEM1.ID_ATENDIMENTO_ITEM", Source="IdAtendimentoItemRef", Target = "ID_ATENDIMENTO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM1" });

            // Each call appends maps without checking for ones already present, so a second call
            // on an entry that already holds them would add duplicates.
            return metaMaps;
       }
    }

    #endregion Entity
}
