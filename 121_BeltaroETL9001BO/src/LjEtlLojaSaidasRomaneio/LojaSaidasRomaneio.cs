/*
 * Represents one LOJA_SAIDAS_ROMANEIO row, keyed by the pair Filial and RomaneioProduto, together
 * with a composed list of LojaSaidasRomaneioProduto children, each of which loads its own next
 * level through its FillDetails. For loading, FillDetails or FillDetailsExtended query the
 * children through the domain service and keep those whose two key values equal this entity's. For
 * saving, AdjustHierarchyForSaving links new children found in a change set back to this parent by
 * their change-set indices. CreateMetaDataMaps maps the fifteen table properties to their columns,
 * and the static OnSearching narrows an incremental export query to rows logged in
 * LJ_ETL_REPOSITORIO, matched through FiltroRep and TabelaRep. Each scalar property validates and
 * raises changing and changed notices only when its value differs, while the VisualStateRule
 * properties hold non-serialized display rules for the parent's fields and, through a nested
 * notifier class, for the child columns.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.ETL9001.BO;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System.Data.Objects;



    
    /// <summary>
    /// An instance stands for one row identified by Filial plus RomaneioProduto, the two properties
    /// marked Key and the two primary keys named by the publication view attribute. The composition
    /// hierarchy string lists three levels, this class, LojaSaidasRomaneioProduto and
    /// LojaSaidasRomaneioFiscal, which is the chain FillDetails walks by recursion. The injected
    /// client-side GetIdentity code turns null key fields into empty strings, the same rule the
    /// Filial and RomaneioProduto getters below apply on this side.
    /// </summary>
    [Serializable()]
    [DataContract(Name=@"LojaSaidasRomaneio", IsReference=false)]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaSaidasRomaneioDomainService:LxStatusRegistro];CompositionHierarchy[LojaSaidasRomaneio,LojaSaidasRomaneio.LojaSaidasRomaneioProduto,LojaSaidasRomaneioProduto.LojaSaidasRomaneioFiscal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_SAIDAS_ROMANEIO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCodeAttribute(@"GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = @"LOJA_SAIDAS_ROMANEIO.FILIAL,LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = @"Beltaro.POS9502.EDM.POS9502")]
    public class LojaSaidasRomaneio : Beltaro.Data.Entity
    {
        #region Metodos Parciais

        /// <summary>
        /// Loads this entity's children into LojaSaidasRomaneioProdutoList from the domain service,
        /// keeping only those whose RomaneioProduto and Filial equal this entity's. Unlike
        /// FillDetails it stops after one level: it does not call FillDetails on the loaded
        /// children, and it takes its rows from GetLojaSaidasRomaneioProdutoByEntitySearch rather
        /// than the NoAssociations query.
        /// </summary>
        public virtual void FillDetailsExtended(LjEtlLojaSaidasRomaneioDomainService context, String serializedEntitySearch = null)
        {
            // The serialized search string is forwarded unchanged, so the same search restrictions
            // shape the child query; when the caller omits it, null is what gets passed along.
            var query_LojaSaidasRomaneioProdutoList = context.GetLojaSaidasRomaneioProdutoByEntitySearch(serializedEntitySearch);
            
            // One parameter object has to be shared by both comparisons and the lambda signature,
            // because Expression.Lambda binds its body to this exact instance; a second parameter
            // that is also named r would be a different, unbound parameter.
            var param_LojaSaidasRomaneioProdutoList = Expression.Parameter(typeof(LojaSaidasRomaneioProduto), "r");
            
            // Builds r => r.RomaneioProduto == this.RomaneioProduto && r.Filial == this.Filial by
            // hand. This entity is embedded as a constant and its getters are read when the query
            // runs, and since those getters turn null into an empty string, this side is never
            // null. The getters are found by name through GetMethod, so renaming either key
            // property still compiles but makes GetMethod return null and Expression.Property
            // throw at run time. ToArray runs the query at once and replaces any earlier list.
            // Example: Filial F1 and RomaneioProduto R9 keep only children carrying both values.
            LojaSaidasRomaneioProdutoList = query_LojaSaidasRomaneioProdutoList.Where(Expression.Lambda<Func<LojaSaidasRomaneioProduto, bool>>(Expression.AndAlso(Expression.Equal(Expression.Property(param_LojaSaidasRomaneioProdutoList, typeof(LojaSaidasRomaneioProduto).GetMethod("get_RomaneioProduto")), Expression.Property(Expression.Constant(this, typeof(LojaSaidasRomaneio)), typeof(LojaSaidasRomaneio).GetMethod("get_RomaneioProduto"))), Expression.Equal(Expression.Property(param_LojaSaidasRomaneioProdutoList, typeof(LojaSaidasRomaneioProduto).GetMethod("get_Filial")), Expression.Property(Expression.Constant(this, typeof(LojaSaidasRomaneio)), typeof(LojaSaidasRomaneio).GetMethod("get_Filial")))), param_LojaSaidasRomaneioProdutoList)).ToArray();
        }

        /// <summary>
        /// Loads the children through the NoAssociations service query, filtered on the same
        /// RomaneioProduto and Filial pair, and then calls FillDetails on each child with the same
        /// context and search string, so every level of the composition below gets filled in turn.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaSaidasRomaneioDomainService context, String serializedEntitySearch = null)
        {
            // Takes the NoAssociations variant of the child query, forwarding the search string
            // unchanged.
            var query_LojaSaidasRomaneioProdutoList = context.GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(serializedEntitySearch);
            
            // Shared parameter for the hand-built predicate; the same object must appear both in
            // the body and in the lambda signature.
            var param_LojaSaidasRomaneioProdutoList = Expression.Parameter(typeof(LojaSaidasRomaneioProduto), "r");
            
            // Same key predicate as in FillDetailsExtended, so a null key on this side is compared
            // as an empty string. ToArray executes the query immediately, and the assignment has
            // to come before the loop because the loop iterates the stored list, not the query.
            LojaSaidasRomaneioProdutoList = query_LojaSaidasRomaneioProdutoList.Where(Expression.Lambda<Func<LojaSaidasRomaneioProduto, bool>>(Expression.AndAlso(Expression.Equal(Expression.Property(param_LojaSaidasRomaneioProdutoList, typeof(LojaSaidasRomaneioProduto).GetMethod("get_RomaneioProduto")), Expression.Property(Expression.Constant(this, typeof(LojaSaidasRomaneio)), typeof(LojaSaidasRomaneio).GetMethod("get_RomaneioProduto"))), Expression.Equal(Expression.Property(param_LojaSaidasRomaneioProdutoList, typeof(LojaSaidasRomaneioProduto).GetMethod("get_Filial")), Expression.Property(Expression.Constant(this, typeof(LojaSaidasRomaneio)), typeof(LojaSaidasRomaneio).GetMethod("get_Filial")))), param_LojaSaidasRomaneioProdutoList)).ToArray();
            // Enumerates the stored array, so the service query is not executed a second time by
            // the loop.
            foreach (LojaSaidasRomaneioProduto item in LojaSaidasRomaneioProdutoList)
            {
                // Recurses one level down with the same context and search string, so the whole
                // hierarchy is loaded through one service context.
                item.FillDetails(context, serializedEntitySearch);
            }
        }

        /// <summary>
        /// Links the new children of this entity that arrive in a change set without any
        /// association data. A child qualifies when it is a LojaSaidasRomaneioProduto with no
        /// parent reference and with neither Associations nor OriginalAssociations, and when it
        /// carries the same RomaneioProduto and Filial as this entity. Each qualifying child gets
        /// this entity as parent and an association pointing at this entry's index, this entry gets
        /// the list of the child indices, and the method then recurses into each child. Returns
        /// true only when it linked at least one child.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false when no orphan child matches or when this entity already has children.
            Boolean retValue = false;
            // Selects orphan child entries by key match. Entries that already carry Associations
            // are skipped, so children linked in an earlier call or sent already linked by the
            // client are never linked twice. Keys are compared with ordinary string equality, so
            // case and trailing spaces must match exactly. ToList fixes the set before the loop
            // starts changing the entries.
            var LojaSaidasRomaneioProdutoChangeSetEntryNewForCurrent = changeSet.ChangeSetEntries.Where(e=> e.Entity is LojaSaidasRomaneioProduto && ((LojaSaidasRomaneioProduto)e.Entity).LojaSaidasRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((LojaSaidasRomaneioProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaSaidasRomaneioProduto)e.Entity).Filial == this.Filial).ToList();
            // Both conditions are needed: with no matches there is nothing to link, and a
            // non-empty list is taken as an already built hierarchy, so a second call after a
            // successful one finds the list filled and returns false.
            if (LojaSaidasRomaneioProdutoChangeSetEntryNewForCurrent.Count > 0 && LojaSaidasRomaneioProdutoList.Count() == 0)
            {
                 // The list now holds the matched child entities in change-set order, replacing
                 // the empty list.
                 this.LojaSaidasRomaneioProdutoList = LojaSaidasRomaneioProdutoChangeSetEntryNewForCurrent.Select(e => ((LojaSaidasRomaneioProduto)e.Entity)).ToList();
                 // Collects the change-set index of every linked child; these indices become the
                 // parent's association entry once the loop ends.
                 var listCompositionIds = new List<int>();
                 // Position of this entity's own entry, written into each child's association so
                 // the child refers back to its parent by position. Example: parent at index 0 and
                 // children at 3 and 5 give each child LojaSaidasRomaneio mapped to [0], and give
                 // the parent LojaSaidasRomaneioProdutoList mapped to [3, 5].
                 var indexOfCurrent = changeSet.ChangeSetEntries.IndexOf(entity);
                 foreach (var changeSetEntry in LojaSaidasRomaneioProdutoChangeSetEntryNewForCurrent)
                 {
                     // Records the child's position in the change set before its entry is
                     // modified.
                     listCompositionIds.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                     ((LojaSaidasRomaneioProduto)changeSetEntry.Entity).LojaSaidasRomaneio = this;
                     // The parent reference is set first, then a fresh association dictionary
                     // replaces the null one the filter required, holding only the link back to
                     // this entity's index. The recursive call then lets the child link its own
                     // orphan entries to itself, so the whole composition is linked in one pass
                     // starting from the top entity.
                     changeSetEntry.Associations = new Dictionary<string, int[]>();
                     
                     ((Dictionary<string, int[]>)changeSetEntry.Associations).Add("LojaSaidasRomaneio", new int[] { indexOfCurrent });
                     ((LojaSaidasRomaneioProduto)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet);
                 }
                 // Set once at least one child has been linked; the values returned by the
                 // children's recursive calls do not affect it.
                 retValue = true;
                 // The parent entry may already carry other associations, so a dictionary is
                 // created only when one is missing. The cast below expects a Dictionary of string
                 // to int array, and Add throws if the key LojaSaidasRomaneioProdutoList is
                 // already present, which the empty-list guard above prevents on a second call for
                 // the same entity.
                 if (entity.Associations == null) 
                 {
                     // Created only when no association data came with this entry.
                     entity.Associations = new Dictionary<string, int[]>();
                 }
                 ((Dictionary<string, int[]>)entity.Associations).Add("LojaSaidasRomaneioProdutoList", listCompositionIds.ToArray());
            }
            // True only when this call linked children to this entity.
            return retValue;
        }


        #endregion


        /// <summary>
        /// Backing field of the required Int16 AgrupamentoNf; as a value type it starts at 0 and is
        /// never null.
        /// </summary>
        private Int16 _AgrupamentoNf;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.AGRUPAMENTO_NF")]
        [DataMember(IsRequired = true, Name=@"AgrupamentoNf", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Agrupamento Nf", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.AGRUPAMENTO_NF]")]
        public Int16 AgrupamentoNf
        {
            // Plain read of the field with no default substitution, unlike the two key getters.
            get
            {
                return this._AgrupamentoNf;
            }
            set
            {
                // Each scalar setter in this class follows the same order: do nothing when the new
                // value equals the current one, otherwise validate, raise the changing notice,
                // assign, and raise the changed notice. Because equal values are skipped,
                // assigning the same number again raises no events and runs no validation.
                if (this._AgrupamentoNf != value)
                {
                    // Validation runs on the incoming value before anything is raised or stored,
                    // so the field still holds the old value at this point.
                    this.ValidateProperty("AgrupamentoNf", value);
                    // The changing notice comes before the assignment, so its handlers still read
                    // the previous value through the getter.
                    this.RaiseDataMemberChanging("AgrupamentoNf");
                    this._AgrupamentoNf = value;
                    // The changed notice follows the assignment, so its handlers read the new
                    // value.
                    this.RaiseDataMemberChanged("AgrupamentoNf");
                }
            }
        }
        
        /// <summary>
        /// Backing field of CodigoTabPreco, a string limited to 2 characters by its length
        /// attribute and not marked required.
        /// </summary>
        private String _CodigoTabPreco;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.CODIGO_TAB_PRECO")]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.CODIGO_TAB_PRECO]")]
        [RoundtripOriginal]
        [DataMember(Name=@"CodigoTabPreco", EmitDefaultValue=true)]
        [BeltaroStringLength(2)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Codigo Tab Preco", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public String CodigoTabPreco
        {
            get
            {
                // Returns null when the field was never assigned; only the key getters replace
                // null.
                return this._CodigoTabPreco;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance raises nothing, while null and empty count as different.
                if (this._CodigoTabPreco != value)
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the required DataParaTransferencia; as a DateTime it is never null and
        /// holds DateTime.MinValue until a value is assigned.
        /// </summary>
        private DateTime _DataParaTransferencia;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Data Para Transferencia", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name=@"DataParaTransferencia", EmitDefaultValue=true)]
        public DateTime DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // DateTime equality compares ticks only, so two values that differ only in Kind
                // count as equal and raise no notification.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the required Emissao date; like DataParaTransferencia it is never null
        /// and defaults to DateTime.MinValue.
        /// </summary>
        private DateTime _Emissao;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.EMISSAO")]
        [Display(Name = @"Emissao", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.EMISSAO]")]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name=@"Emissao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if (this._Emissao != value)
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Backing field of Filial, the first half of the composite key and one of the two values
        /// that tie this entity to its children. The getter replaces null with an empty string, so
        /// code should read the key through the property rather than the field.
        /// </summary>
        private String _Filial;
        [DataMember(IsRequired = true, Name=@"Filial", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.FILIAL]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Filial", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(25)]
        [XmlAttribute]
        [Editable(true)]
        [Key()]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.FILIAL")]
        public String Filial
        {
            get
            {
                // When the extension check reports null or empty, the field is set to string.Empty
                // without raising any notice, so this getter does not return null.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Filial))
				{
                    this._Filial = string.Empty;
                }
                return this._Filial;
            }
            set
            {
                // Compares against the raw field rather than the getter, so assigning an empty
                // string while the field is still null counts as a change and raises both notices.
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the required Int16 IdRomaneioStatus; defaults to 0.
        /// </summary>
        private Int16 _IdRomaneioStatus;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS")]
        [Display(Name = @"Id Romaneio Status", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name=@"IdRomaneioStatus", EmitDefaultValue=true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS]")]
        [Editable(true)]
        public Int16 IdRomaneioStatus
        {
            get
            {
                return this._IdRomaneioStatus;
            }
            set
            {
                if (this._IdRomaneioStatus != value)
                {
                    this.ValidateProperty("IdRomaneioStatus", value);
                    this.RaiseDataMemberChanging("IdRomaneioStatus");
                    this._IdRomaneioStatus = value;
                    this.RaiseDataMemberChanged("IdRomaneioStatus");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the optional IdRomaneioStatusLast; null is a valid stored value.
        /// </summary>
        private Nullable<Int16> _IdRomaneioStatusLast;
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS_LAST]")]
        [Editable(true)]
        [Display(Name = @"Id Romaneio Status Last", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name=@"IdRomaneioStatusLast", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS_LAST")]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<Int16> IdRomaneioStatusLast
        {
            get
            {
                return this._IdRomaneioStatusLast;
            }
            set
            {
                // Lifted comparison on Nullable: null to null is no change, while null to 0 or 0
                // to null is a change and raises both notices.
                if (this._IdRomaneioStatusLast != value)
                {
                    this.ValidateProperty("IdRomaneioStatusLast", value);
                    this.RaiseDataMemberChanging("IdRomaneioStatusLast");
                    this._IdRomaneioStatusLast = value;
                    this.RaiseDataMemberChanged("IdRomaneioStatusLast");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the optional JustificativaRejeicao, limited to 100 characters by its
        /// length attribute.
        /// </summary>
        private String _JustificativaRejeicao;
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.JUSTIFICATIVA_REJEICAO")]
        [DataMember(Name=@"JustificativaRejeicao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Justificativa Rejeicao", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.JUSTIFICATIVA_REJEICAO]")]
        public String JustificativaRejeicao
        {
            get
            {
                return this._JustificativaRejeicao;
            }
            set
            {
                if (this._JustificativaRejeicao != value)
                {
                    this.ValidateProperty("JustificativaRejeicao", value);
                    this.RaiseDataMemberChanging("JustificativaRejeicao");
                    this._JustificativaRejeicao = value;
                    this.RaiseDataMemberChanged("JustificativaRejeicao");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the required NomeClifor, limited to 25 characters by its length
        /// attribute.
        /// </summary>
        private String _NomeClifor;
        [Display(Name = @"Nome Clifor", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [DataMember(IsRequired = true, Name=@"NomeClifor", EmitDefaultValue=true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.NOME_CLIFOR]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.NOME_CLIFOR")]
        [XmlAttribute]
        public String NomeClifor
        {
            get
            {
                return this._NomeClifor;
            }
            set
            {
                if (this._NomeClifor != value)
                {
                    this.ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the optional Responsavel, limited to 25 characters.
        /// </summary>
        private String _Responsavel;
        [Display(Name = @"Responsavel", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(Name=@"Responsavel", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.RESPONSAVEL]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.RESPONSAVEL")]
        public String Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                if (this._Responsavel != value)
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the optional ResponsavelMatriz, limited to 25 characters.
        /// </summary>
        private String _ResponsavelMatriz;
        [BeltaroStringLength(25)]
        [DataMember(Name=@"ResponsavelMatriz", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = @"Responsavel Matriz", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.RESPONSAVEL_MATRIZ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.RESPONSAVEL_MATRIZ")]
        [XmlAttribute]
        public String ResponsavelMatriz
        {
            get
            {
                return this._ResponsavelMatriz;
            }
            set
            {
                if (this._ResponsavelMatriz != value)
                {
                    this.ValidateProperty("ResponsavelMatriz", value);
                    this.RaiseDataMemberChanging("ResponsavelMatriz");
                    this._ResponsavelMatriz = value;
                    this.RaiseDataMemberChanged("ResponsavelMatriz");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the optional RetornoLoja date; unlike Emissao it can hold null.
        /// </summary>
        private Nullable<DateTime> _RetornoLoja;
        [Editable(true)]
        [Display(Name = @"Retorno Loja", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.RETORNO_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.RETORNO_LOJA")]
        [XmlAttribute]
        [RoundtripOriginal]
        [DataMember(Name=@"RetornoLoja", EmitDefaultValue=true)]
        public Nullable<DateTime> RetornoLoja
        {
            get
            {
                return this._RetornoLoja;
            }
            set
            {
                // Lifted comparison: null to null raises nothing, and two dates with equal ticks
                // count as equal.
                if (this._RetornoLoja != value)
                {
                    this.ValidateProperty("RetornoLoja", value);
                    this.RaiseDataMemberChanging("RetornoLoja");
                    this._RetornoLoja = value;
                    this.RaiseDataMemberChanged("RetornoLoja");
                }
            }
        }
        
        /// <summary>
        /// Backing field of RomaneioProduto, the second half of the composite key, limited to 15
        /// characters; together with Filial it selects the children in FillDetails and matches them
        /// in AdjustHierarchyForSaving.
        /// </summary>
        private String _RomaneioProduto;
        [DataMember(IsRequired = true, Name=@"RomaneioProduto", EmitDefaultValue=true)]
        [Key()]
        [Display(Name = @"Romaneio Produto", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [Editable(true)]
        public String RomaneioProduto
        {
            get
            {
                // Same null-to-empty replacement as Filial, done without a notice, so the key
                // comparisons in this class never see null on this side.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._RomaneioProduto))
				{
                    this._RomaneioProduto = string.Empty;
                }
                return this._RomaneioProduto;
            }
            set
            {
                // Raw-field comparison: a null field set to an empty string counts as a change.
                if (this._RomaneioProduto != value)
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        
        /// <summary>
        /// Backing field of the required Boolean SolicitaAprovacao; defaults to false and cannot be
        /// null.
        /// </summary>
        private Boolean _SolicitaAprovacao;
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.SOLICITA_APROVACAO]")]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Solicita Aprovacao", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.SOLICITA_APROVACAO")]
        [DataMember(IsRequired = true, Name=@"SolicitaAprovacao", EmitDefaultValue=true)]
        public Boolean SolicitaAprovacao
        {
            get
            {
                return this._SolicitaAprovacao;
            }
            set
            {
                if (this._SolicitaAprovacao != value)
                {
                    this.ValidateProperty("SolicitaAprovacao", value);
                    this.RaiseDataMemberChanging("SolicitaAprovacao");
                    this._SolicitaAprovacao = value;
                    this.RaiseDataMemberChanged("SolicitaAprovacao");
                }
            }
        }

        /// <summary>
        /// Backing field of the optional TipoEntradaSaida, limited to 2 characters.
        /// </summary>
        private String _TipoEntradaSaida;
        [DataMember(Name=@"TipoEntradaSaida", EmitDefaultValue=true)]
        [Display(Name = @"Tipo Entrada Saida", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [XmlAttribute]
        [RoundtripOriginal]
        [Editable(true)]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.TIPO_ENTRADA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_SAIDAS_ROMANEIO.TIPO_ENTRADA_SAIDA")]
        public String TipoEntradaSaida
        {
            get
            {
                return this._TipoEntradaSaida;
            }
            set
            {
                if (this._TipoEntradaSaida != value)
                {
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    this._TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }
        
        /// <summary>
        /// Backing field of FiltroRep, which gets no map in CreateMetaDataMaps. Its publication key
        /// expression concatenates ROMANEIO_PRODUTO= and the RomaneioProduto value, the separator
        /// {#}, FILIAL= and Filial padded with spaces and cut to 25 characters. Example:
        /// RomaneioProduto R9 and Filial F1 give ROMANEIO_PRODUTO=R9{#}FILIAL=F1 followed by 23
        /// spaces. OnSearching matches this value against FILTRO in the repository, so the padding
        /// has to agree with how FILTRO entries were written.
        /// </summary>
        private String _FiltroRep;
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ROMANEIO_PRODUTO=' + LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO + '{#}FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_SAIDAS_ROMANEIO.FILIAL + '                         ',25) ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""ROMANEIO_PRODUTO="" + LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO + ""{#}FILIAL="" + System.Data.Objects.EntityFunctions.Left(LOJA_SAIDAS_ROMANEIO.FILIAL + ""                         "",25) ")]
        [DataMember(IsRequired = true, Name=@"FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute]
        public String FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Backing field of TabelaRep, also left out of CreateMetaDataMaps; its publication key is
        /// the constant LOJA_SAIDAS_ROMANEIO, the same table name OnSearching filters the
        /// repository on, so the TABELA side of the join is equal for every row of this entity.
        /// </summary>
        private String _TabelaRep;
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_SAIDAS_ROMANEIO']")]
        [DataMember(IsRequired = true, Name=@"TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""LOJA_SAIDAS_ROMANEIO""")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        public String TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Backing field of the composed child list, tied by the association on the pair
        /// RomaneioProduto and Filial on both sides, the same pair FillDetails filters on and
        /// AdjustHierarchyForSaving matches; it gets no map in CreateMetaDataMaps.
        /// </summary>
        private IEnumerable<LojaSaidasRomaneioProduto> _LojaSaidasRomaneioProdutoList;
        [Display(AutoGenerateField = false)]
        [DataMember(Name=@"LojaSaidasRomaneioProdutoList", EmitDefaultValue=true)]
        [Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Association(@"FK_LojaSaidasRomaneio_LojaSaidasRomaneioProduto", @"RomaneioProduto,Filial", @"RomaneioProduto,Filial", IsForeignKey=false)]
        [SoapIgnore()]
        public IEnumerable<LojaSaidasRomaneioProduto> LojaSaidasRomaneioProdutoList
        {
           get 
           { 
              // Replaced on first read by an empty List, so callers, including the Count() call in
              // AdjustHierarchyForSaving, never receive null.
              if (_LojaSaidasRomaneioProdutoList == null)
              {
                  _LojaSaidasRomaneioProdutoList = new List<LojaSaidasRomaneioProduto>();
              }
              return _LojaSaidasRomaneioProdutoList;
           }
           set 
           {
              // Compares references, so assigning the same collection again raises nothing, and
              // adding to or removing from the current collection raises no notice at all.
              if ((_LojaSaidasRomaneioProdutoList != value))
              {
                  _LojaSaidasRomaneioProdutoList = value;
                  // Raises only the plain property-changed notice; unlike the scalar setters there
                  // is no validation and no changing notice.
                  this.RaisePropertyChanged("LojaSaidasRomaneioProdutoList");
              }
           }
        }
        
        /// <summary>
        /// Adiciona informações sobre a entidade para que a replicação possa administrar o versionamento.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Extends the base list: reuses the entry for this entity set when the base already
            // supplies one, otherwise creates and appends one, then appends one property map per
            // table column.
            EdmEntityMetaData res;
            // Entries the base supplies for other entity sets are returned untouched.
            var list = base.CreateMetaDataMaps();
            // Finds the entity set by its qualified name; FirstOrDefault yields null when the base
            // has none.
            res = list.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_SAIDAS_ROMANEIO").FirstOrDefault();
            // Only when the base supplied no entry is one created and appended, so the maps below
            // always land in a single entry for this set.
            if (res == null)
            {
                res = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LOJA_SAIDAS_ROMANEIO), QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO" };
                list.Add(res);
            }
            // Filial and RomaneioProduto are the only maps flagged IsKey, matching the two Key
            // properties, and only those two set TargetKeyName explicitly; none of the maps is
            // flagged IsFK.
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false,  QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            // The thirteen non-key columns follow; FiltroRep, TabelaRep and the child list get no
            // map. Maps are appended with Add and without any duplicate check, so an entry from
            // the base that already held these maps would end up holding them twice.
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeClifor", Target = "NOME_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RetornoLoja", Target = "RETORNO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgrupamentoNf", Target = "AGRUPAMENTO_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            // Second key map, which with Filial above forms the composite key in the metadata.
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false,  QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdRomaneioStatus", Target = "ID_ROMANEIO_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ResponsavelMatriz", Target = "RESPONSAVEL_MATRIZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SolicitaAprovacao", Target = "SOLICITA_APROVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "JustificativaRejeicao", Target = "JUSTIFICATIVA_REJEICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            res.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdRomaneioStatusLast", Target = "ID_ROMANEIO_STATUS_LAST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO" });
            // Returns the list obtained from the base, now holding this entity's maps.
            return list;
        }

        /// <summary>
        /// Passes the notice to the base unchanged and adds no behavior of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// Rewrites the query in place for incremental export: when the search list holds an entry
        /// named Exporting whose CARGA value is false, the query is narrowed to rows whose
        /// FiltroRep and TabelaRep appear among the repository entries for this table. With no
        /// Exporting entry, or with CARGA true, the query is left as it was. The ref parameter is
        /// what lets the caller receive the replaced query.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaSaidasRomaneio> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property and converts it with as, so a context of another
            // type gives null; the incremental branch below dereferences it, so that branch needs
            // a query built on an ExtendedPOS9502 context.
            ExtendedPOS9502 context = (searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502);
            // First search entry named Exporting, or null when there is none; no other entry
            // changes the export behavior.
            EntitySearch exportacaoDefinition = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults for when there is no Exporting entry, though neither is read in that case,
            // because the branch below also requires the entry.
            Boolean carga = false;
            Int32 take = 0;
            // Both values are read with a direct cast, so a CARGA that is not a Boolean or a
            // PAGINACAO_TAKE that is not an Int32 throws InvalidCastException, and a null value
            // for either throws NullReferenceException when it is unboxed.
            if (!exportacaoDefinition.IsNullOrEmpty())
            {
                carga = (Boolean)(exportacaoDefinition.GetExpressionValue("CARGA", 1));
                take = (Int32)(exportacaoDefinition.GetExpressionValue("PAGINACAO_TAKE", 1));
            }
            // A full load, CARGA true, skips the filter and exports the query as given. take caps
            // the number of distinct filter and table groups joined, so a take of 0 returns no
            // rows, and a take of 50 returns at most 50 rows, since each filter string carries the
            // full key of one row.
            if (!exportacaoDefinition.IsNullOrEmpty() && !carga)
            {
                // Upper bound on the creation time of the repository entries, read with a direct
                // cast to DateTime.
                DateTime dtHrLeituraRepositorio = (DateTime)(exportacaoDefinition.GetExpressionValue("DATA_HORA_CRIACAO", 1));
                // Version string that a repository entry must carry exactly to be included.
                String versao = (String)(exportacaoDefinition.GetExpressionValue("VERSAO", 1));

                #region LJ_ETL_README

	            // Restricts the manifests to those logged in the replication repository for this
	            // table. Only entries created at or before the read timestamp and stamped with the
	            // same version count, so rows queued after the export began wait for the next run.
	            // Grouping by filter and table collapses repeated log entries for one
	            // manifest into a single row before paging.
	            searchDefinition = searchDefinition
	               .Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LOJA_SAIDAS_ROMANEIO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
	               .OrderBy(entityA0 => entityA0.ID)
	               .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
	               .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
	               .Take(take),
	                entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
	                entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
	                (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 })
	                .Where(h__TransparentIdentifier15 => (h__TransparentIdentifier15.entity1.TABELA == h__TransparentIdentifier15.entity0.TabelaRep))
	                .Select(h__TransparentIdentifier15 => h__TransparentIdentifier15.entity0);
          
                #endregion
            }
        }

        /// <summary>
        /// Empty hook; adding an entity runs nothing extra here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty hook; deleting an entity runs nothing extra here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Kept out of both data contract and XML serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always null, so callers have to handle the absence of a business control.
                return null;
            }
        }

        #region ViewState

           /// <summary>
           /// Display rule for AgrupamentoNf. Like each settable rule below, it is kept out of
           /// serialization, starts as null and raises only the plain property-changed notice, and
           /// its reference comparison means that reassigning the same rule object raises nothing.
           /// </summary>
           private VisualStateRule _AgrupamentoNfStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule AgrupamentoNfStateRule
           {
              get
              {
                  return _AgrupamentoNfStateRule;
              }
              set
              {
                  if ((_AgrupamentoNfStateRule != value))
                  {
                      _AgrupamentoNfStateRule = value;
                      this.RaisePropertyChanged("AgrupamentoNfStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for CodigoTabPreco; null until assigned.
           /// </summary>
           private VisualStateRule _CodigoTabPrecoStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule CodigoTabPrecoStateRule
           {
              get
              {
                  return _CodigoTabPrecoStateRule;
              }
              set
              {
                  if ((_CodigoTabPrecoStateRule != value))
                  {
                      _CodigoTabPrecoStateRule = value;
                      this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for DataParaTransferencia; null until assigned.
           /// </summary>
           private VisualStateRule _DataParaTransferenciaStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule DataParaTransferenciaStateRule
           {
              get
              {
                  return _DataParaTransferenciaStateRule;
              }
              set
              {
                  if ((_DataParaTransferenciaStateRule != value))
                  {
                      _DataParaTransferenciaStateRule = value;
                      this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for Emissao; null until assigned.
           /// </summary>
           private VisualStateRule _EmissaoStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule EmissaoStateRule
           {
              get
              {
                  return _EmissaoStateRule;
              }
              set
              {
                  if ((_EmissaoStateRule != value))
                  {
                      _EmissaoStateRule = value;
                      this.RaisePropertyChanged("EmissaoStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for the key field Filial, stored and announced like the others.
           /// </summary>
           private VisualStateRule _FilialStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule FilialStateRule
           {
              get
              {
                  return _FilialStateRule;
              }
              set
              {
                  if ((_FilialStateRule != value))
                  {
                      _FilialStateRule = value;
                      this.RaisePropertyChanged("FilialStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for IdRomaneioStatus; null until assigned.
           /// </summary>
           private VisualStateRule _IdRomaneioStatusStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule IdRomaneioStatusStateRule
           {
              get
              {
                  return _IdRomaneioStatusStateRule;
              }
              set
              {
                  if ((_IdRomaneioStatusStateRule != value))
                  {
                      _IdRomaneioStatusStateRule = value;
                      this.RaisePropertyChanged("IdRomaneioStatusStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for IdRomaneioStatusLast; null until assigned.
           /// </summary>
           private VisualStateRule _IdRomaneioStatusLastStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule IdRomaneioStatusLastStateRule
           {
              get
              {
                  return _IdRomaneioStatusLastStateRule;
              }
              set
              {
                  if ((_IdRomaneioStatusLastStateRule != value))
                  {
                      _IdRomaneioStatusLastStateRule = value;
                      this.RaisePropertyChanged("IdRomaneioStatusLastStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for JustificativaRejeicao; null until assigned.
           /// </summary>
           private VisualStateRule _JustificativaRejeicaoStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule JustificativaRejeicaoStateRule
           {
              get
              {
                  return _JustificativaRejeicaoStateRule;
              }
              set
              {
                  if ((_JustificativaRejeicaoStateRule != value))
                  {
                      _JustificativaRejeicaoStateRule = value;
                      this.RaisePropertyChanged("JustificativaRejeicaoStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for NomeClifor; null until assigned.
           /// </summary>
           private VisualStateRule _NomeCliforStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule NomeCliforStateRule
           {
              get
              {
                  return _NomeCliforStateRule;
              }
              set
              {
                  if ((_NomeCliforStateRule != value))
                  {
                      _NomeCliforStateRule = value;
                      this.RaisePropertyChanged("NomeCliforStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for Responsavel; null until assigned.
           /// </summary>
           private VisualStateRule _ResponsavelStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule ResponsavelStateRule
           {
              get
              {
                  return _ResponsavelStateRule;
              }
              set
              {
                  if ((_ResponsavelStateRule != value))
                  {
                      _ResponsavelStateRule = value;
                      this.RaisePropertyChanged("ResponsavelStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for ResponsavelMatriz; null until assigned.
           /// </summary>
           private VisualStateRule _ResponsavelMatrizStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule ResponsavelMatrizStateRule
           {
              get
              {
                  return _ResponsavelMatrizStateRule;
              }
              set
              {
                  if ((_ResponsavelMatrizStateRule != value))
                  {
                      _ResponsavelMatrizStateRule = value;
                      this.RaisePropertyChanged("ResponsavelMatrizStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for RetornoLoja; null until assigned.
           /// </summary>
           private VisualStateRule _RetornoLojaStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule RetornoLojaStateRule
           {
              get
              {
                  return _RetornoLojaStateRule;
              }
              set
              {
                  if ((_RetornoLojaStateRule != value))
                  {
                      _RetornoLojaStateRule = value;
                      this.RaisePropertyChanged("RetornoLojaStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for the key field RomaneioProduto, stored and announced like the others.
           /// </summary>
           private VisualStateRule _RomaneioProdutoStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule RomaneioProdutoStateRule
           {
              get
              {
                  return _RomaneioProdutoStateRule;
              }
              set
              {
                  if ((_RomaneioProdutoStateRule != value))
                  {
                      _RomaneioProdutoStateRule = value;
                      this.RaisePropertyChanged("RomaneioProdutoStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for SolicitaAprovacao; null until assigned.
           /// </summary>
           private VisualStateRule _SolicitaAprovacaoStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule SolicitaAprovacaoStateRule
           {
              get
              {
                  return _SolicitaAprovacaoStateRule;
              }
              set
              {
                  if ((_SolicitaAprovacaoStateRule != value))
                  {
                      _SolicitaAprovacaoStateRule = value;
                      this.RaisePropertyChanged("SolicitaAprovacaoStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for TipoEntradaSaida; null until assigned.
           /// </summary>
           private VisualStateRule _TipoEntradaSaidaStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule TipoEntradaSaidaStateRule
           {
              get
              {
                  return _TipoEntradaSaidaStateRule;
              }
              set
              {
                  if ((_TipoEntradaSaidaStateRule != value))
                  {
                      _TipoEntradaSaidaStateRule = value;
                      this.RaisePropertyChanged("TipoEntradaSaidaStateRule");
                  }
              }
           }
           /// <summary>
           /// Display rule for FiltroRep, not serialized like the field rules above.
           /// </summary>
           private VisualStateRule _FiltroRepStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule FiltroRepStateRule
           {
              get
              {
                  return _FiltroRepStateRule;
              }
              set
              {
                  if ((_FiltroRepStateRule != value))
                  {
                      _FiltroRepStateRule = value;
                      this.RaisePropertyChanged("FiltroRepStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Display rule for TabelaRep, not serialized like the field rules above.
           /// </summary>
           private VisualStateRule _TabelaRepStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public VisualStateRule TabelaRepStateRule
           {
              get
              {
                  return _TabelaRepStateRule;
              }
              set
              {
                  if ((_TabelaRepStateRule != value))
                  {
                      _TabelaRepStateRule = value;
                      this.RaisePropertyChanged("TabelaRepStateRule");
                  }
              }
           }
           
           /// <summary>
           /// Holder of the display rules for the child columns. It is created on first read and
           /// has no setter, so bindings to its members always find an object, and changes to
           /// single columns travel through the holder's own notices instead of this entity's.
           /// </summary>
           private LojaSaidasRomaneioProdutoVisualStateRule _LojaSaidasRomaneioProdutoListStateRule;
           [XmlIgnore()]
           [IgnoreDataMember()]
           public LojaSaidasRomaneioProdutoVisualStateRule LojaSaidasRomaneioProdutoListStateRule
           {
              get
              {
                  // Creates the holder once, the first time it is read; later reads return the
                  // same instance.
                  if (_LojaSaidasRomaneioProdutoListStateRule == null)
                  {
                      _LojaSaidasRomaneioProdutoListStateRule = new LojaSaidasRomaneioProdutoVisualStateRule();
                  }
                  return _LojaSaidasRomaneioProdutoListStateRule;
              }
           }
           
        /// <summary>
        /// Per-column display rules for the LojaSaidasRomaneioProduto rows under this entity, plus
        /// a rule named All; it implements INotifyPropertyChanged itself because it does not derive
        /// from the entity base.
        /// </summary>
        public class LojaSaidasRomaneioProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {

            /// <summary>
            /// Handlers attached here receive a notice each time a rule in this holder is replaced
            /// by a different reference.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Invokes the handlers only when at least one is attached, checked with the IsNull
            /// extension, so raising with no subscribers does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the property name in event arguments and routes it through the overridable
            /// OnPropertyChanged, so a subclass can intercept every notice.
            /// </summary>
            protected void RaisePropertyChanged(String propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Rule named All; like the column rules below, it is stored as given and raises a
            /// notice only when the reference changes.
            /// </summary>
            private VisualStateRule _All;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if ((_All != value))
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column CorProduto; null until assigned.
            /// </summary>
            private VisualStateRule _CorProduto;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return _CorProduto;
                }
                set
                {
                    if ((_CorProduto != value))
                    {
                        _CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column DataParaTransferencia, separate from the parent's rule of
            /// the same name.
            /// </summary>
            private VisualStateRule _DataParaTransferencia;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if ((_DataParaTransferencia != value))
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column DescTamanho; null until assigned.
            /// </summary>
            private VisualStateRule _DescTamanho;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DescTamanho
            {
                get
                {
                    return _DescTamanho;
                }
                set
                {
                    if ((_DescTamanho != value))
                    {
                        _DescTamanho = value;
                        this.RaisePropertyChanged("DescTamanho");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child's Filial column, separate from the parent's FilialStateRule.
            /// </summary>
            private VisualStateRule _Filial;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Filial
            {
                get
                {
                    return _Filial;
                }
                set
                {
                    if ((_Filial != value))
                    {
                        _Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column JustificativaRejeicao, separate from the parent's rule for
            /// its own field.
            /// </summary>
            private VisualStateRule _JustificativaRejeicao;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule JustificativaRejeicao
            {
                get
                {
                    return _JustificativaRejeicao;
                }
                set
                {
                    if ((_JustificativaRejeicao != value))
                    {
                        _JustificativaRejeicao = value;
                        this.RaisePropertyChanged("JustificativaRejeicao");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column PrecoLiquido; null until assigned.
            /// </summary>
            private VisualStateRule _PrecoLiquido;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PrecoLiquido
            {
                get
                {
                    return _PrecoLiquido;
                }
                set
                {
                    if ((_PrecoLiquido != value))
                    {
                        _PrecoLiquido = value;
                        this.RaisePropertyChanged("PrecoLiquido");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column Produto; null until assigned.
            /// </summary>
            private VisualStateRule _Produto;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if ((_Produto != value))
                    {
                        _Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column Qtde; null until assigned.
            /// </summary>
            private VisualStateRule _Qtde;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Qtde
            {
                get
                {
                    return _Qtde;
                }
                set
                {
                    if ((_Qtde != value))
                    {
                        _Qtde = value;
                        this.RaisePropertyChanged("Qtde");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column Rejeitado; null until assigned.
            /// </summary>
            private VisualStateRule _Rejeitado;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Rejeitado
            {
                get
                {
                    return _Rejeitado;
                }
                set
                {
                    if ((_Rejeitado != value))
                    {
                        _Rejeitado = value;
                        this.RaisePropertyChanged("Rejeitado");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child's RomaneioProduto column, separate from the parent's
            /// RomaneioProdutoStateRule.
            /// </summary>
            private VisualStateRule _RomaneioProduto;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule RomaneioProduto
            {
                get
                {
                    return _RomaneioProduto;
                }
                set
                {
                    if ((_RomaneioProduto != value))
                    {
                        _RomaneioProduto = value;
                        this.RaisePropertyChanged("RomaneioProduto");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column Tamanho; null until assigned.
            /// </summary>
            private VisualStateRule _Tamanho;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Tamanho
            {
                get
                {
                    return _Tamanho;
                }
                set
                {
                    if ((_Tamanho != value))
                    {
                        _Tamanho = value;
                        this.RaisePropertyChanged("Tamanho");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column ValorLiquido; like every rule in this holder, reassigning
            /// the same reference raises no notice.
            /// </summary>
            private VisualStateRule _ValorLiquido;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ValorLiquido
            {
                get
                {
                    return _ValorLiquido;
                }
                set
                {
                    if ((_ValorLiquido != value))
                    {
                        _ValorLiquido = value;
                        this.RaisePropertyChanged("ValorLiquido");
                    }
                }
            }
        }
        
        #endregion
    }
}
