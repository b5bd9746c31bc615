/*
 * Defines the LojaConsertoItem entity, whose composite key is CodigoFilial, ItemConserto and
 * Protocolo and whose scalar setters send every change through validation and changing/changed
 * notifications. It owns a child list of LojaConsertoItemMotivo rows. FillDetails fills that list
 * from a domain-service query filtered on the same three key values. AdjustHierarchyForSaving does
 * the same linking on the save side: it adopts unattached child entries of a change set and writes
 * position-based associations in both directions. CreateMetaDataMaps pairs each scalar property
 * with its LOJA_CONSERTO_ITEM column. OnAfterAdd draws a random ItemConserto, and unserialized
 * VisualStateRule holders carry per-field display state, including a nested holder for the child
 * rows' fields.
 */
using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaConsertoItem")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LOJA_CONSERTO_ITEM.CODIGO_FILIAL,LOJA_CONSERTO_ITEM.ITEM_CONSERTO,LOJA_CONSERTO_ITEM.PROTOCOLO", EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CONSERTO_ITEM as #Alias#  where #Alias#.PROTOCOLO == #ParentAlias#.PROTOCOLO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LOJA_CONSERTO_ITEM];EdmParentEntityName[LOJA_CONSERTO];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]

    public partial class LojaConsertoItem : Beltaro.Data.Entity
    {
        #region .ctors
        /// <summary>
        /// The constructor assigns nothing, so a new instance starts with null strings, zero
        /// Protocolo, ItemConserto and StatusConsertoFk, null nullables and no child list. Reads
        /// still give an empty CodigoFilial and an empty LojaConsertoItemMotivoList, because both
        /// getters put those defaults in place on first access.
        /// </summary>
        public LojaConsertoItem()
        {
        }
        #endregion

        #region Fill Aggregation Collections

        /// <summary>
        /// Replaces LojaConsertoItemMotivoList with the child rows that share this item's three key
        /// values. The context query gets the caller's serialized search, or null when none is
        /// given. Its result is narrowed by a predicate built by hand as an expression tree,
        /// equivalent to r =&gt; r.CodigoFilial == this.CodigoFilial &amp;&amp; (int)r.ItemConserto
        /// == (int)this.ItemConserto &amp;&amp; r.Protocolo == this.Protocolo. ToArray runs the
        /// query at once, so the list holds a fixed snapshot that later query results do not
        /// change.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaConsertoDomainService context, string serializedEntitySearch = null)
        {
            // Candidate rows come from the context with the same serialized search; only those
            // whose three key values equal this item's survive the filter on the next lines.
            var loadCol1 = context.GetLojaConsertoItemMotivoByEntitySearchNoAssociations(serializedEntitySearch);
            // The single lambda parameter named r stands for each candidate LojaConsertoItemMotivo
            // inside the predicate; the name has no effect on matching.
            var p = Expression.Parameter(typeof(LojaConsertoItemMotivo), "r");
            // Every property is reached through its getter, looked up by a string such as
            // get_CodigoFilial. If CodigoFilial, ItemConserto or Protocolo is renamed on either
            // class, GetMethod returns null and building the expression throws at run time instead
            // of failing to compile. Expression.Constant(this) embeds this instance, so its key
            // values are read when the predicate is evaluated, not when it is built. Both
            // ItemConserto sides are wrapped in Convert to int because Expression.Equal requires
            // operands of a single type.
            LojaConsertoItemMotivoList = loadCol1.Where(Expression.Lambda<Func<LojaConsertoItemMotivo, bool>>(Expression.AndAlso(Expression.AndAlso(Expression.Equal(Expression.Property(p, typeof(LojaConsertoItemMotivo).GetMethod("get_CodigoFilial")), Expression.Property(Expression.Constant(this, typeof(LojaConsertoItem)), typeof(LojaConsertoItem).GetMethod("get_CodigoFilial"))),Expression.Equal(Expression.Convert(Expression.Property(p, typeof(LojaConsertoItemMotivo).GetMethod("get_ItemConserto")), typeof(int)), Expression.Convert(Expression.Property(Expression.Constant(this, typeof(LojaConsertoItem)), typeof(LojaConsertoItem).GetMethod("get_ItemConserto")), typeof(int)))),Expression.Equal(Expression.Property(p, typeof(LojaConsertoItemMotivo).GetMethod("get_Protocolo")), Expression.Property(Expression.Constant(this, typeof(LojaConsertoItem)), typeof(LojaConsertoItem).GetMethod("get_Protocolo")))), new ParameterExpression[] { p })).ToArray();
        }

        #endregion

        #region AdjustHierarchyForSaving

        /// <summary>
        /// Attaches unattached LojaConsertoItemMotivo entries of a change set to this item when the
        /// item has no children yet, writes associations both ways, and returns whether it did so.
        /// entity must be this item's own entry in changeSet, because its position is what every
        /// adopted child records as its parent. Example: entries [this item, motivo A, motivo B]
        /// with matching keys give index 0 and ids [1, 2]. Each child gets LojaConsertoItem -&gt;
        /// [0], and the item's entry gets LojaConsertoItemMotivoList -&gt; [1, 2].
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false on every path that adopts no children.
            bool result = false;

            // An entry qualifies only if it is a LojaConsertoItemMotivo with no parent reference
            // and no current or original associations, and it equals this item on CodigoFilial,
            // ItemConserto and Protocolo. Entries already wired elsewhere are skipped. ToList
            // fixes the set before the loop below sets parent references and associations, which
            // would otherwise change which entries pass this filter.
            List<ChangeSetEntry> entities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaConsertoItemMotivo &&
                ((LojaConsertoItemMotivo)e.Entity).LojaConsertoItem == null &&
                e.Associations == null && e.OriginalAssociations == null &&
((LojaConsertoItemMotivo)e.Entity).CodigoFilial == CodigoFilial &&
((LojaConsertoItemMotivo)e.Entity).ItemConserto == ItemConserto &&
((LojaConsertoItemMotivo)e.Entity).Protocolo == Protocolo
                                        ).ToList();

            // Nothing happens when no entry qualifies or when this item already holds children, so
            // a list loaded by FillDetails or assigned earlier is never merged or replaced here.
            // The getter returns an empty list rather than null, so Count() on a fresh item gives
            // 0.
            if (entities.Count > 0 && LojaConsertoItemMotivoList.Count() == 0)
            {
                // The adopted children become the list in change-set order, stored as a List
                // rather than the array FillDetails assigns.
                LojaConsertoItemMotivoList = entities.Select(e => (LojaConsertoItemMotivo)e.Entity).ToList();
                // Collects each adopted child's position in ChangeSetEntries for the parent
                // entry's association.
                List<int> ids = new List<int>();
                // Position of this item's own entry. IndexOf gives -1 if entity is not among the
                // entries, and that value would then be written into each child's association.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                // Wires each child in turn; ids follows the order of entities, so the parent's
                // array lists the children in change-set order.
                foreach (ChangeSetEntry changeSetEntry in entities)
                {
                    // IndexOf is taken on the full entry list, so each id is the child's position
                    // in the whole change set, not in the filtered list.
                    ids.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                    ((LojaConsertoItemMotivo)changeSetEntry.Entity).LojaConsertoItem = this;
                    // Creating a fresh dictionary discards nothing, because the filter admitted
                    // only entries whose Associations was null.
                    changeSetEntry.Associations = new Dictionary<string, int[]>();
                    // The child points back to its parent under the LojaConsertoItem member name,
                    // as a single-element array holding the parent entry's position.
                    changeSetEntry.Associations.Add("LojaConsertoItem", new int[] { index });
                }

                // Set once every child has been wired, before the parent's own association is
                // written.
                result = true;

                // The parent entry may already carry associations for other members, so its
                // dictionary is created only when absent and is otherwise extended.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Records all adopted children under LojaConsertoItemMotivoList. Dictionary.Add
                // throws ArgumentException if that key is already present in the parent entry's
                // associations.
                entity.Associations.Add("LojaConsertoItemMotivoList", ids.ToArray());

            }

            // True means the list, the children's parent references and the associations on both
            // sides were rewritten; false means neither the change set nor this item was modified.
            return result;
        }
        #endregion

        #region ChecksumOrigem

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ChecksumOrigem")]
        [Editable(true), Display(Name = @"Checksum Origem", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.CHECKSUM_ORIGEM")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.CHECKSUM_ORIGEM]")]
        [XmlAttribute()]
        public System.Nullable<System.Int32> ChecksumOrigem
        {
            get
            {
                return this._ChecksumOrigem;
            }
            // Assigning the current value, including null onto null through lifted nullable
            // comparison, is a no-op: no validation and no notifications run. Otherwise the order
            // is validate, announce changing, store, announce changed. If ValidateProperty rejects
            // the value by throwing, the field keeps its old value and no changing notice has been
            // sent.
            set
            {
                if (_ChecksumOrigem != value)
                {
                    ValidateProperty("ChecksumOrigem", value);
                    RaiseDataMemberChanging("ChecksumOrigem");
                    this._ChecksumOrigem = value;
                    RaiseDataMemberChanged("ChecksumOrigem");
                }
            }
        }
        /// <summary>
        /// Backing field for CHECKSUM_ORIGEM, which CreateMetaDataMaps maps as a non-key, non-FK
        /// column.
        /// </summary>
        private System.Nullable<System.Int32> _ChecksumOrigem;

        #endregion

        #region CodigoFilial

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
        [Editable(true), Display(Name = @"Codigo Filial", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.CODIGO_FILIAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.CODIGO_FILIAL]")]
        [Key()]
        [XmlAttribute()]
        public System.String CodigoFilial
        {
            // A field that the extension check reports as null or empty is replaced by an empty
            // string on read, so callers and the key comparisons in FillDetails and
            // AdjustHierarchyForSaving see empty rather than null. This write bypasses the setter,
            // so it raises no notification and skips validation. The GetIdentity snippet injected
            // through the class attribute applies the same null-to-empty rule.
            get
            { if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = string.Empty; 
                return this._CodigoFilial; 
            }
            // Part of the three-column key with ItemConserto and Protocolo, matching the
            // PrimaryKeys list on the class and the IsKey entries in CreateMetaDataMaps. Its
            // attributes mark it required with a declared 6-character limit. It follows the same
            // validate-then-notify sequence as ChecksumOrigem, and string != compares contents, so
            // assigning an equal string is a no-op.
            set
            {
                // Once the getter has turned null into empty, assigning null afterwards counts as
                // a change, passes null to validation and stores null again.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Can hold null until the getter first runs, so code that needs the non-null form should
        /// go through CodigoFilial rather than this field.
        /// </summary>
        private System.String _CodigoFilial;

        #endregion

        #region CorProdutoFk

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CorProdutoFk")]
        [Editable(true), Display(Name = @"Cor Produto Fk", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.COR_PRODUTO_FK")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.COR_PRODUTO_FK]")]
        [XmlAttribute()]
        public System.String CorProdutoFk
        {
            get
            {
                return this._CorProdutoFk;
            }
            // Declared required, but unlike CodigoFilial its getter returns null untouched, so a
            // new instance reads null here. CreateMetaDataMaps maps it with IsFK false.
            set
            {
                if (_CorProdutoFk != value)
                {
                    ValidateProperty("CorProdutoFk", value);
                    RaiseDataMemberChanging("CorProdutoFk");
                    this._CorProdutoFk = value;
                    RaiseDataMemberChanged("CorProdutoFk");
                }
            }
        }
        /// <summary>
        /// Backing field for COR_PRODUTO_FK; no length limit is declared for it.
        /// </summary>
        private System.String _CorProdutoFk;

        #endregion

        #region DataParaTransferencia

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [Editable(true), Display(Name = @"Data Para Transferencia", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DATA_PARA_TRANSFERENCIA]")]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            // Nullable date whose FunctionalPoint gives the short date format d. Lifted comparison
            // makes two nulls, or two DateTime values with equal ticks, skip the update; DateTime
            // equality ignores Kind, so values that differ only in Kind count as equal.
            set
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;

        #endregion

        #region DataRetornoReal

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataRetornoReal")]
        [Editable(true), Display(Name = @"Data Retorno Real", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.DATA_RETORNO_REAL")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DATA_RETORNO_REAL]")]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DataRetornoReal
        {
            get
            {
                return this._DataRetornoReal;
            }
            // Same nullable-date handling and d format as DataParaTransferencia; no other property
            // in this class reacts when it changes.
            set
            {
                if (_DataRetornoReal != value)
                {
                    ValidateProperty("DataRetornoReal", value);
                    RaiseDataMemberChanging("DataRetornoReal");
                    this._DataRetornoReal = value;
                    RaiseDataMemberChanged("DataRetornoReal");
                }
            }
        }
        /// <summary>
        /// Backing field for DATA_RETORNO_REAL.
        /// </summary>
        private System.Nullable<System.DateTime> _DataRetornoReal;

        #endregion

        #region DescItemConserto

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescItemConserto")]
        [Editable(true), Display(Name = @"Desc Item Conserto", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.DESC_ITEM_CONSERTO")]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.DESC_ITEM_CONSERTO]")]
        [XmlAttribute()]
        public System.String DescItemConserto
        {
            get
            {
                return this._DescItemConserto;
            }
            // Optional text with a declared 40-character limit. Null and empty are distinct here,
            // so switching between them counts as a change and runs validation.
            set
            {
                if (_DescItemConserto != value)
                {
                    ValidateProperty("DescItemConserto", value);
                    RaiseDataMemberChanging("DescItemConserto");
                    this._DescItemConserto = value;
                    RaiseDataMemberChanged("DescItemConserto");
                }
            }
        }
        /// <summary>
        /// Backing field for DESC_ITEM_CONSERTO.
        /// </summary>
        private System.String _DescItemConserto;

        #endregion

        #region ItemConserto

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ItemConserto")]
        [Editable(true), Display(Name = @"Item Conserto", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.ITEM_CONSERTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.ITEM_CONSERTO]")]
        [Key()]
        [XmlAttribute()]
        public System.Int16 ItemConserto
        {
            get
            {
                return this._ItemConserto;
            }
            // Int16 key part, required, and flagged IsAutomaticSequency in its FunctionalPoint.
            // OnAfterAdd fills it through this setter, so validation and notifications fire then
            // too. FillDetails widens it to int on both sides before comparing.
            set
            {
                if (_ItemConserto != value)
                {
                    ValidateProperty("ItemConserto", value);
                    RaiseDataMemberChanging("ItemConserto");
                    this._ItemConserto = value;
                    RaiseDataMemberChanged("ItemConserto");
                }
            }
        }
        /// <summary>
        /// Zero until OnAfterAdd or a caller assigns it; AdjustHierarchyForSaving compares children
        /// against whatever value it holds at save time.
        /// </summary>
        private System.Int16 _ItemConserto;

        #endregion

        #region NfNumeroDevolucao

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NfNumeroDevolucao")]
        [Editable(true), Display(Name = @"Nf Numero Devolucao", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.NF_NUMERO_DEVOLUCAO")]
        [BeltaroStringLength(7)]
        [FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.NF_NUMERO_DEVOLUCAO]")]
        [XmlAttribute()]
        public System.String NfNumeroDevolucao
        {
            get
            {
                return this._NfNumeroDevolucao;
            }
            // Optional string with a declared 7-character limit, the same limit as
            // NfNumeroRemessa; it is stored independently of SerieNfDevolucao.
            set
            {
                if (_NfNumeroDevolucao != value)
                {
                    ValidateProperty("NfNumeroDevolucao", value);
                    RaiseDataMemberChanging("NfNumeroDevolucao");
                    this._NfNumeroDevolucao = value;
                    RaiseDataMemberChanged("NfNumeroDevolucao");
                }
            }
        }
        /// <summary>
        /// Backing field for NF_NUMERO_DEVOLUCAO.
        /// </summary>
        private System.String _NfNumeroDevolucao;

        #endregion

        #region NfNumeroRemessa

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NfNumeroRemessa")]
        [Editable(true), Display(Name = @"Nf Numero Remessa", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.NF_NUMERO_REMESSA")]
        [BeltaroStringLength(7)]
        [FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.NF_NUMERO_REMESSA]")]
        [XmlAttribute()]
        public System.String NfNumeroRemessa
        {
            get
            {
                return this._NfNumeroRemessa;
            }
            // Optional string with a declared 7-character limit, mapped to NF_NUMERO_REMESSA; the
            // no-op, validate and notify steps match the other string setters.
            set
            {
                if (_NfNumeroRemessa != value)
                {
                    ValidateProperty("NfNumeroRemessa", value);
                    RaiseDataMemberChanging("NfNumeroRemessa");
                    this._NfNumeroRemessa = value;
                    RaiseDataMemberChanged("NfNumeroRemessa");
                }
            }
        }
        /// <summary>
        /// Backing field; null on a new instance because the getter supplies no default.
        /// </summary>
        private System.String _NfNumeroRemessa;

        #endregion

        #region Obs

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [Editable(true), Display(Name = @"Obs", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.OBS")]
        [BeltaroStringLength(250)]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.OBS]")]
        [XmlAttribute()]
        public System.String Obs
        {
            get
            {
                return this._Obs;
            }
            // Longest text field in the class, optional, with a declared 250-character limit.
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }
        /// <summary>
        /// Backing field for OBS.
        /// </summary>
        private System.String _Obs;

        #endregion

        #region PrecoLiquido

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "PrecoLiquido")]
        [Editable(true), Display(Name = @"Preco Liquido", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.PRECO_LIQUIDO")]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PRECO_LIQUIDO]")]
        [XmlAttribute()]
        public System.Nullable<System.Decimal> PrecoLiquido
        {
            get
            {
                return this._PrecoLiquido;
            }
            // Nullable decimal with Precision 14:2 and display format N2 in its FunctionalPoint.
            // Decimal equality ignores scale, so 10.0m and 10.00m count as equal, and assigning
            // one over the other stores nothing and raises nothing.
            set
            {
                if (_PrecoLiquido != value)
                {
                    ValidateProperty("PrecoLiquido", value);
                    RaiseDataMemberChanging("PrecoLiquido");
                    this._PrecoLiquido = value;
                    RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }
        /// <summary>
        /// Backing field for PRECO_LIQUIDO; a value set through the setter keeps whatever scale it
        /// was given.
        /// </summary>
        private System.Nullable<System.Decimal> _PrecoLiquido;

        #endregion

        #region PrevisaoRetorno

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "PrevisaoRetorno")]
        [Editable(true), Display(Name = @"Previsao Retorno", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.PREVISAO_RETORNO")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PREVISAO_RETORNO]")]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> PrevisaoRetorno
        {
            get
            {
                return this._PrevisaoRetorno;
            }
            // Nullable date with the same d format and lifted-equality no-op as the other date
            // properties.
            set
            {
                if (_PrevisaoRetorno != value)
                {
                    ValidateProperty("PrevisaoRetorno", value);
                    RaiseDataMemberChanging("PrevisaoRetorno");
                    this._PrevisaoRetorno = value;
                    RaiseDataMemberChanged("PrevisaoRetorno");
                }
            }
        }
        /// <summary>
        /// Backing field for PREVISAO_RETORNO.
        /// </summary>
        private System.Nullable<System.DateTime> _PrevisaoRetorno;

        #endregion

        #region ProdutoFk

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ProdutoFk")]
        [Editable(true), Display(Name = @"Produto Fk", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.PRODUTO_FK")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PRODUTO_FK]")]
        [XmlAttribute()]
        public System.String ProdutoFk
        {
            get
            {
                return this._ProdutoFk;
            }
            // Declared required but without a length limit, and its getter supplies no default, so
            // a new instance reads null here. CreateMetaDataMaps maps it with IsFK false.
            set
            {
                if (_ProdutoFk != value)
                {
                    ValidateProperty("ProdutoFk", value);
                    RaiseDataMemberChanging("ProdutoFk");
                    this._ProdutoFk = value;
                    RaiseDataMemberChanged("ProdutoFk");
                }
            }
        }
        /// <summary>
        /// Backing field for PRODUTO_FK.
        /// </summary>
        private System.String _ProdutoFk;

        #endregion

        #region Protocolo

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Protocolo")]
        [Editable(true), Display(Name = @"Protocolo", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.PROTOCOLO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.PROTOCOLO]")]
        [Key()]
        [XmlAttribute()]
        public System.Int32 Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            // Int32 key part shared with the parent. The LojaConserto association joins on
            // Protocolo and CodigoFilial, and the child list joins on those two plus ItemConserto.
            // A changed value therefore no longer matches the parent or the children those joins
            // found before.
            set
            {
                if (_Protocolo != value)
                {
                    ValidateProperty("Protocolo", value);
                    RaiseDataMemberChanging("Protocolo");
                    this._Protocolo = value;
                    RaiseDataMemberChanged("Protocolo");
                }
            }
        }
        /// <summary>
        /// Zero on a new instance; the setter runs validation only when a different value arrives,
        /// so assigning 0 to a new item does nothing.
        /// </summary>
        private System.Int32 _Protocolo;

        #endregion

        #region Qtde

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Qtde")]
        [Editable(true), Display(Name = @"Qtde", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.QTDE")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.QTDE]")]
        [XmlAttribute()]
        public System.Nullable<System.Int32> Qtde
        {
            get
            {
                return this._Qtde;
            }
            // Nullable Int32 with no range check in this class; zero and negative values go to
            // ValidateProperty unchanged.
            set
            {
                if (_Qtde != value)
                {
                    ValidateProperty("Qtde", value);
                    RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    RaiseDataMemberChanged("Qtde");
                }
            }
        }
        /// <summary>
        /// Backing field for QTDE.
        /// </summary>
        private System.Nullable<System.Int32> _Qtde;

        #endregion

        #region SerieNfDevolucao

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SerieNfDevolucao")]
        [Editable(true), Display(Name = @"Serie Nf Devolucao", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.SERIE_NF_DEVOLUCAO")]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.SERIE_NF_DEVOLUCAO]")]
        [XmlAttribute()]
        public System.String SerieNfDevolucao
        {
            get
            {
                return this._SerieNfDevolucao;
            }
            // Optional string with a declared 2-character limit.
            set
            {
                if (_SerieNfDevolucao != value)
                {
                    ValidateProperty("SerieNfDevolucao", value);
                    RaiseDataMemberChanging("SerieNfDevolucao");
                    this._SerieNfDevolucao = value;
                    RaiseDataMemberChanged("SerieNfDevolucao");
                }
            }
        }
        /// <summary>
        /// Backing field for SERIE_NF_DEVOLUCAO.
        /// </summary>
        private System.String _SerieNfDevolucao;

        #endregion

        #region SerieNfRemessa

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "SerieNfRemessa")]
        [Editable(true), Display(Name = @"Serie Nf Remessa", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.SERIE_NF_REMESSA")]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.SERIE_NF_REMESSA]")]
        [XmlAttribute()]
        public System.String SerieNfRemessa
        {
            get
            {
                return this._SerieNfRemessa;
            }
            // Optional string with a declared 2-character limit, mapped to SERIE_NF_REMESSA.
            set
            {
                if (_SerieNfRemessa != value)
                {
                    ValidateProperty("SerieNfRemessa", value);
                    RaiseDataMemberChanging("SerieNfRemessa");
                    this._SerieNfRemessa = value;
                    RaiseDataMemberChanged("SerieNfRemessa");
                }
            }
        }
        /// <summary>
        /// Backing field; null until set.
        /// </summary>
        private System.String _SerieNfRemessa;

        #endregion

        #region StatusConsertoFk

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "StatusConsertoFk")]
        [Editable(true), Display(Name = @"Status Conserto Fk", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.STATUS_CONSERTO_FK")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.STATUS_CONSERTO_FK]")]
        [XmlAttribute()]
        public System.Int32 StatusConsertoFk
        {
            get
            {
                return this._StatusConsertoFk;
            }
            // Required non-nullable Int32, so it defaults to 0 on a new instance and can never be
            // null. CreateMetaDataMaps maps it as a plain column with IsFK false.
            set
            {
                if (_StatusConsertoFk != value)
                {
                    ValidateProperty("StatusConsertoFk", value);
                    RaiseDataMemberChanging("StatusConsertoFk");
                    this._StatusConsertoFk = value;
                    RaiseDataMemberChanged("StatusConsertoFk");
                }
            }
        }
        /// <summary>
        /// Backing field for STATUS_CONSERTO_FK.
        /// </summary>
        private System.Int32 _StatusConsertoFk;

        #endregion

        #region Tamanho

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Tamanho")]
        [Editable(true), Display(Name = @"Tamanho", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO_ITEM.TAMANHO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM.TAMANHO]")]
        [XmlAttribute()]
        public System.Nullable<System.Int16> Tamanho
        {
            get
            {
                return this._Tamanho;
            }
            // Nullable Int16 with Precision 6 in its FunctionalPoint; lifted comparison makes a
            // null-to-null assignment a no-op.
            set
            {
                if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    this._Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }
        /// <summary>
        /// Backing field for TAMANHO.
        /// </summary>
        private System.Nullable<System.Int16> _Tamanho;

        #endregion

        #region LojaConserto

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LojaConserto")]
        [Include()]
        [Association("FK_LojaConserto_LojaConsertoItem", "Protocolo,CodigoFilial", "Protocolo,CodigoFilial", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [XmlAttribute()]
        public LojaConserto LojaConserto
        {
            get
            {
                return this._LojaConserto;
            }
            // Navigation to the parent, joined on Protocolo and CodigoFilial. The setter only
            // swaps the reference and raises a plain PropertyChanged, with no validation and no
            // changing/changed pair. It does not copy the parent's Protocolo or CodigoFilial into
            // this item. AdjustHierarchyForSaving does not set it either; it sets only the
            // children's reference to this item.
            set
            {
                if ((this._LojaConserto != value))
                {
                    this._LojaConserto = value;
                    this.RaisePropertyChanged("LojaConserto");
                }
            }
        }
        /// <summary>
        /// Backing field; stays null unless assigned, since nothing in this class loads the parent.
        /// </summary>
        private LojaConserto _LojaConserto;

        #endregion

        #region LojaConsertoItemMotivoList

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LojaConsertoItemMotivoList")]
        [Include()]
        [Association("FK_LojaConsertoItem_LojaConsertoItemMotivo", "CodigoFilial,ItemConserto,Protocolo", "CodigoFilial,ItemConserto,Protocolo", IsForeignKey = false)]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [XmlAttribute()]
        public IEnumerable<LojaConsertoItemMotivo> LojaConsertoItemMotivoList
        {
            // An empty list is created on first read and kept, so the property never yields null;
            // AdjustHierarchyForSaving depends on that when it calls Count().
            get
            {
                if (_LojaConsertoItemMotivoList == null)
                {
                    _LojaConsertoItemMotivoList = new List<LojaConsertoItemMotivo>();
                }
                return this._LojaConsertoItemMotivoList;
            }
            // Stores whatever sequence is assigned: an array from FillDetails, a List from
            // AdjustHierarchyForSaving. Interface-typed != compares references, so an equal but
            // distinct sequence still counts as a change. Assigning null is stored, and the next
            // read replaces it with a new empty list.
            set
            {
                if ((this._LojaConsertoItemMotivoList != value))
                {
                    this._LojaConsertoItemMotivoList = value;
                    this.RaisePropertyChanged("LojaConsertoItemMotivoList");
                }
            }
        }
        /// <summary>
        /// Typed as IEnumerable, so code that needs to add children must assign a new sequence
        /// rather than rely on the stored one being a mutable list.
        /// </summary>
        private IEnumerable<LojaConsertoItemMotivo> _LojaConsertoItemMotivoList;

        #endregion

        #region CreateMetaDataMaps

        /// <summary>
        /// Creates an EntityMetadata map for the Entity Model custom data mapping.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps, so entries for other entity sets are kept and
            // this class adds or extends its own.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Finds the map for POS9531.LOJA_CONSERTO_ITEM if the base already supplied one;
            // FirstOrDefault takes the first when several share that name.
            EdmEntityMetaData classMap =
                maps.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_CONSERTO_ITEM")
                        .FirstOrDefault();
            // When no map exists, a new one for the LOJA_CONSERTO_ITEM type is created with
            // CheckExistence false and appended, so the entries below always have a map to go
            // into.
            if (classMap == null)
            {
                classMap = new EdmEntityMetaData { EdmEntityType = typeof(POS9531.EDM.LOJA_CONSERTO_ITEM), QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", CheckExistence = false};
                maps.Add(classMap);
            }

            // One entry for each scalar property, 19 in all, pairing the property name in Source
            // with its column in Target, for example PrecoLiquido with PRECO_LIQUIDO. Source
            // strings are not checked against the properties, so a renamed property must be
            // renamed here too. Neither navigation property is mapped, and no entry sets IsFK
            // true.
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            // Protocolo, CodigoFilial and ItemConserto are the only entries with IsKey true and an
            // empty TargetKeyName. They are the same three columns named as PrimaryKeys on the
            // class and marked with [Key].
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Protocolo", Target = "PROTOCOLO",TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProdutoFk", Target = "PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL",TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ItemConserto", Target = "ITEM_CONSERTO",TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProdutoFk", Target = "COR_PRODUTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChecksumOrigem", Target = "CHECKSUM_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrevisaoRetorno", Target = "PREVISAO_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfRemessa", Target = "SERIE_NF_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataRetornoReal", Target = "DATA_RETORNO_REAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroRemessa", Target = "NF_NUMERO_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescItemConserto", Target = "DESC_ITEM_CONSERTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfDevolucao", Target = "SERIE_NF_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusConsertoFk", Target = "STATUS_CONSERTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroDevolucao", Target = "NF_NUMERO_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            classMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM", RelationPropertyName = "LOJA_CONSERTO_ITEM" });
            // Returns the base list with this entity's map added or extended in place.
            return maps;
        }
        #endregion

        #region OnAfterAdd
        /// <summary>
        /// Assigns unconditionally, so any ItemConserto already on the item is replaced; the masked
        /// result always lies between 0 and 32767.
        /// </summary>
        public void OnAfterAdd()
        {
            // Gives a new item a line number: the first two bytes of a fresh GUID read as a signed
            // Int16, then made non-negative by masking off the sign bit. For example, on a
            // little-endian machine the bytes 0x34, 0x12 give 0x1234 = 4660, and bytes that read
            // as -5 give 32763. Values
            // are random, so two items under the same protocol and branch can receive the same
            // number. The setter runs, so validation and change notifications take place.
            ItemConserto = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        #endregion

        #region OnBeforeDelete
        /// <summary>
        /// Has no body, so deleting an item runs nothing extra here and leaves
        /// LojaConsertoItemMotivoList untouched.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region IPublicationDomainServiceEntity members

        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null; this entity supplies no business-context control.
            get
            {
                return null;
            }
        }
        #endregion

        #region ChecksumOrigemStateRule
        /// <summary>
        /// Display-state holder for ChecksumOrigem, one of 19 such holders, one for each scalar
        /// property. It is excluded from both data-contract and XML serialization, so a rule exists
        /// only on the instance where it was set.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChecksumOrigemStateRule
        {
            get
            {
                return _ChecksumOrigemStateRule;
            }
            // Raises an ordinary PropertyChanged rather than the changing/changed pair used by
            // data properties, and calls no ValidateProperty; assigning the current rule again
            // raises nothing.
            set
            {
                if (_ChecksumOrigemStateRule != value)
                {
                    _ChecksumOrigemStateRule = value;
                    RaisePropertyChanged("ChecksumOrigemStateRule");
                }
            }
        }
        private VisualStateRule _ChecksumOrigemStateRule;
        #endregion

        #region CodigoFilialStateRule
        /// <summary>
        /// Display state for the key property CodigoFilial; setting it leaves CodigoFilial and its
        /// empty-string default untouched.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private VisualStateRule _CodigoFilialStateRule;
        #endregion

        #region CorProdutoFkStateRule
        /// <summary>
        /// Display state for CorProdutoFk, independent of whether that required value is present.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CorProdutoFkStateRule
        {
            get
            {
                return _CorProdutoFkStateRule;
            }
            set
            {
                if (_CorProdutoFkStateRule != value)
                {
                    _CorProdutoFkStateRule = value;
                    RaisePropertyChanged("CorProdutoFkStateRule");
                }
            }
        }
        private VisualStateRule _CorProdutoFkStateRule;
        #endregion

        #region DataParaTransferenciaStateRule
        /// <summary>
        /// Display state for DataParaTransferencia; like every rule here, it is not sent with the
        /// entity when it is serialized.
        /// </summary>
        [IgnoreDataMember]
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
        private VisualStateRule _DataParaTransferenciaStateRule;
        #endregion

        #region DataRetornoRealStateRule
        /// <summary>
        /// Display state for DataRetornoReal; starts null and stays null until assigned.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataRetornoRealStateRule
        {
            get
            {
                return _DataRetornoRealStateRule;
            }
            set
            {
                if (_DataRetornoRealStateRule != value)
                {
                    _DataRetornoRealStateRule = value;
                    RaisePropertyChanged("DataRetornoRealStateRule");
                }
            }
        }
        private VisualStateRule _DataRetornoRealStateRule;
        #endregion

        #region DescItemConsertoStateRule
        /// <summary>
        /// Display state for DescItemConserto.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescItemConsertoStateRule
        {
            get
            {
                return _DescItemConsertoStateRule;
            }
            set
            {
                if (_DescItemConsertoStateRule != value)
                {
                    _DescItemConsertoStateRule = value;
                    RaisePropertyChanged("DescItemConsertoStateRule");
                }
            }
        }
        private VisualStateRule _DescItemConsertoStateRule;
        #endregion

        #region ItemConsertoStateRule
        /// <summary>
        /// Display state for ItemConserto; OnAfterAdd sets the value but never this rule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ItemConsertoStateRule
        {
            get
            {
                return _ItemConsertoStateRule;
            }
            set
            {
                if (_ItemConsertoStateRule != value)
                {
                    _ItemConsertoStateRule = value;
                    RaisePropertyChanged("ItemConsertoStateRule");
                }
            }
        }
        private VisualStateRule _ItemConsertoStateRule;
        #endregion

        #region NfNumeroDevolucaoStateRule
        /// <summary>
        /// Display state for NfNumeroDevolucao.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfNumeroDevolucaoStateRule
        {
            get
            {
                return _NfNumeroDevolucaoStateRule;
            }
            set
            {
                if (_NfNumeroDevolucaoStateRule != value)
                {
                    _NfNumeroDevolucaoStateRule = value;
                    RaisePropertyChanged("NfNumeroDevolucaoStateRule");
                }
            }
        }
        private VisualStateRule _NfNumeroDevolucaoStateRule;
        #endregion

        #region NfNumeroRemessaStateRule
        /// <summary>
        /// Display state for NfNumeroRemessa.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfNumeroRemessaStateRule
        {
            get
            {
                return _NfNumeroRemessaStateRule;
            }
            set
            {
                if (_NfNumeroRemessaStateRule != value)
                {
                    _NfNumeroRemessaStateRule = value;
                    RaisePropertyChanged("NfNumeroRemessaStateRule");
                }
            }
        }
        private VisualStateRule _NfNumeroRemessaStateRule;
        #endregion

        #region ObsStateRule
        /// <summary>
        /// Display state for Obs.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
        private VisualStateRule _ObsStateRule;
        #endregion

        #region PrecoLiquidoStateRule
        /// <summary>
        /// Display state for PrecoLiquido; it does not change the N2 display format declared on the
        /// property.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrecoLiquidoStateRule
        {
            get
            {
                return _PrecoLiquidoStateRule;
            }
            set
            {
                if (_PrecoLiquidoStateRule != value)
                {
                    _PrecoLiquidoStateRule = value;
                    RaisePropertyChanged("PrecoLiquidoStateRule");
                }
            }
        }
        private VisualStateRule _PrecoLiquidoStateRule;
        #endregion

        #region PrevisaoRetornoStateRule
        /// <summary>
        /// Display state for PrevisaoRetorno.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrevisaoRetornoStateRule
        {
            get
            {
                return _PrevisaoRetornoStateRule;
            }
            set
            {
                if (_PrevisaoRetornoStateRule != value)
                {
                    _PrevisaoRetornoStateRule = value;
                    RaisePropertyChanged("PrevisaoRetornoStateRule");
                }
            }
        }
        private VisualStateRule _PrevisaoRetornoStateRule;
        #endregion

        #region ProdutoFkStateRule
        /// <summary>
        /// Display state for ProdutoFk.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProdutoFkStateRule
        {
            get
            {
                return _ProdutoFkStateRule;
            }
            set
            {
                if (_ProdutoFkStateRule != value)
                {
                    _ProdutoFkStateRule = value;
                    RaisePropertyChanged("ProdutoFkStateRule");
                }
            }
        }
        private VisualStateRule _ProdutoFkStateRule;
        #endregion

        #region ProtocoloStateRule
        /// <summary>
        /// Display state for the key property Protocolo.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProtocoloStateRule
        {
            get
            {
                return _ProtocoloStateRule;
            }
            set
            {
                if (_ProtocoloStateRule != value)
                {
                    _ProtocoloStateRule = value;
                    RaisePropertyChanged("ProtocoloStateRule");
                }
            }
        }
        private VisualStateRule _ProtocoloStateRule;
        #endregion

        #region QtdeStateRule
        /// <summary>
        /// Display state for Qtde.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeStateRule
        {
            get
            {
                return _QtdeStateRule;
            }
            set
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value;
                    RaisePropertyChanged("QtdeStateRule");
                }
            }
        }
        private VisualStateRule _QtdeStateRule;
        #endregion

        #region SerieNfDevolucaoStateRule
        /// <summary>
        /// Display state for SerieNfDevolucao.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SerieNfDevolucaoStateRule
        {
            get
            {
                return _SerieNfDevolucaoStateRule;
            }
            set
            {
                if (_SerieNfDevolucaoStateRule != value)
                {
                    _SerieNfDevolucaoStateRule = value;
                    RaisePropertyChanged("SerieNfDevolucaoStateRule");
                }
            }
        }
        private VisualStateRule _SerieNfDevolucaoStateRule;
        #endregion

        #region SerieNfRemessaStateRule
        /// <summary>
        /// Display state for SerieNfRemessa.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SerieNfRemessaStateRule
        {
            get
            {
                return _SerieNfRemessaStateRule;
            }
            set
            {
                if (_SerieNfRemessaStateRule != value)
                {
                    _SerieNfRemessaStateRule = value;
                    RaisePropertyChanged("SerieNfRemessaStateRule");
                }
            }
        }
        private VisualStateRule _SerieNfRemessaStateRule;
        #endregion

        #region StatusConsertoFkStateRule
        /// <summary>
        /// Display state for StatusConsertoFk.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule StatusConsertoFkStateRule
        {
            get
            {
                return _StatusConsertoFkStateRule;
            }
            set
            {
                if (_StatusConsertoFkStateRule != value)
                {
                    _StatusConsertoFkStateRule = value;
                    RaisePropertyChanged("StatusConsertoFkStateRule");
                }
            }
        }
        private VisualStateRule _StatusConsertoFkStateRule;
        #endregion

        #region TamanhoStateRule
        /// <summary>
        /// Display state for Tamanho, the last of the per-property rules on the item itself.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }
        private VisualStateRule _TamanhoStateRule;
        #endregion

        #region LojaConsertoItemMotivoListStateRule
        /// <summary>
        /// Read-only holder for the child rows' field rules. There is one per item, kept on the
        /// parent rather than on each child.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaConsertoItemMotivoVisualStateRule LojaConsertoItemMotivoListStateRule
        {
            get
            {
                // A null field is replaced by a new holder, and that same instance is returned on
                // every later read, so subscribers to its PropertyChanged stay attached.
                return _LojaConsertoItemMotivoListStateRule ?? (_LojaConsertoItemMotivoListStateRule = new LojaConsertoItemMotivoVisualStateRule());
            }
        }
        private LojaConsertoItemMotivoVisualStateRule _LojaConsertoItemMotivoListStateRule;

        /// <summary>
        /// Holds display-state rules for the child list's fields: All plus one for each listed
        /// field name, each raising PropertyChanged when it changes. Its member and field names
        /// repeat some of the outer class's, but they are separate VisualStateRule members of this
        /// nested type, not the entity's data.
        /// </summary>
        public class LojaConsertoItemMotivoVisualStateRule : INotifyPropertyChanged
        {
            #region PropertyChanged handling
            /// <summary>
            /// Raised by every setter below when its rule changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Invokes the handlers only when ObjectExtension.IsNull reports the event as having
            /// subscribers; with none, the call does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!ObjectExtension.IsNull(PropertyChanged))
                {
                    PropertyChanged(this, e);
                }
            }
            /// <summary>
            /// Wraps the member name in PropertyChangedEventArgs; the names passed are string
            /// literals that must match the property names exactly.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            #endregion
            #region All
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                // Stored independently of the field rules below; setting All does not change
                // ChecksumOrigem, CodigoFilial or any other member of this class.
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _All;
            #endregion
            #region ChecksumOrigem
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ChecksumOrigem
            {
                get
                {
                    return _ChecksumOrigem;
                }
                // Replaces the child-level ChecksumOrigem rule; unrelated to the outer item's
                // ChecksumOrigemStateRule.
                set
                {
                    if (_ChecksumOrigem != value)
                    {
                        _ChecksumOrigem = value;
                        RaisePropertyChanged("ChecksumOrigem");
                    }
                }
            }
            private VisualStateRule _ChecksumOrigem;
            #endregion
            #region CodigoFilial
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                // Child-level rule for CodigoFilial, one of the three values FillDetails and
                // AdjustHierarchyForSaving match children on.
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            private VisualStateRule _CodigoFilial;
            #endregion
            #region CodMotivoConserto
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodMotivoConserto
            {
                get
                {
                    return _CodMotivoConserto;
                }
                // CodMotivoConserto is the only member here with no same-named property on the
                // outer entity.
                set
                {
                    if (_CodMotivoConserto != value)
                    {
                        _CodMotivoConserto = value;
                        RaisePropertyChanged("CodMotivoConserto");
                    }
                }
            }
            private VisualStateRule _CodMotivoConserto;
            #endregion
            #region DataParaTransferencia
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                // Child-level rule for DataParaTransferencia, kept apart from the outer item's
                // DataParaTransferenciaStateRule.
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            private VisualStateRule _DataParaTransferencia;
            #endregion
            #region ItemConserto
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ItemConserto
            {
                get
                {
                    return _ItemConserto;
                }
                // Child-level rule for ItemConserto, another of the three matching values.
                set
                {
                    if (_ItemConserto != value)
                    {
                        _ItemConserto = value;
                        RaisePropertyChanged("ItemConserto");
                    }
                }
            }
            private VisualStateRule _ItemConserto;
            #endregion
            #region Protocolo
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Protocolo
            {
                get
                {
                    return _Protocolo;
                }
                // Child-level rule for Protocolo, the last of the three matching values; like the
                // others, it raises PropertyChanged only when a different rule is assigned.
                set
                {
                    if (_Protocolo != value)
                    {
                        _Protocolo = value;
                        RaisePropertyChanged("Protocolo");
                    }
                }
            }
            /// <summary>
            /// Backing field; null until assigned, like every rule in this holder.
            /// </summary>
            private VisualStateRule _Protocolo;
            #endregion
        }
        #endregion
    }

}
