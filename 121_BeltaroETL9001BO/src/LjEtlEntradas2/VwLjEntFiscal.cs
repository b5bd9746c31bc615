/*
 * Models one row of the VW_LJ_ENT_FISCAL view as a serializable entity keyed by five columns. It
 * also holds two child collections, item rows and tax rows, that share its NomeClifor, NfEntrada
 * and SerieNfEntrada values. FillDetails loads those children through the domain service, and
 * AdjustHierarchyForSaving links child entries of an incoming change set to this header by setting
 * back-references and index-based Associations on both sides. CreateMetaDataMaps maps properties
 * to view columns, and the static OnSearching narrows a query to rows whose computed FiltroRep and
 * TabelaRep match LJ_ETL_REPOSITORIO records when an Exporting search entry has CARGA false. Two
 * nested classes hold per-column VisualStateRule values for the child grids and report changes
 * through INotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml;
using Beltaro.POS9502.EDM;
using System.Data.SqlClient;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    #region Metadata

#pragma warning disable 1591

    /// <summary>
    /// The class metadata lists five primary-key columns, matching the five [Key] properties below,
    /// and IsUpdatable is false for the publication view. The CompositionHierarchy names the item
    /// and tax children that FillDetails and AdjustHierarchyForSaving handle. The
    /// InjectClientsideCode string carries a GetIdentity snippet that replaces null identity
    /// strings with empty ones, the same normalization the server-side getters of Filial,
    /// NfEntrada, NomeClifor and SerieNfEntrada apply.
    /// </summary>
    [DataContract(IsReference = false, Name = "VwLjEntFiscal")]
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlEntradas2DomainService:LxStatusRegistro];CompositionHierarchy[VwLjEntFiscal,VwLjEntFiscal.VwLjEntFiscalItem,VwLjEntFiscal.VwLjEntFiscalImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[VW_LJ_ENT_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "VW_LJ_ENT_FISCAL.FILIAL,VW_LJ_ENT_FISCAL.NF_ENTRADA,VW_LJ_ENT_FISCAL.NOME_CLIFOR,VW_LJ_ENT_FISCAL.RECEBIMENTO,VW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA", EdmName = "Beltaro.POS9502.EDM.POS9502", IsUpdatable = false)]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    public class VwLjEntFiscal: Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the mapped columns. The four string keys are normalized in their
        /// getters, while _Recebimento stays DateTime.MinValue until set because DateTime is a
        /// value type.
        /// </summary>
        private System.Nullable<short> _AgrupamentoItens;
        private string _Filial;
        private string _NfEntrada;
        private string _NomeClifor;
        private System.DateTime _Recebimento;
        private string _SerieNfEntrada;
        /// <summary>
        /// FiltroRep and TabelaRep have no entry in CreateMetaDataMaps. Their values come from the
        /// EdmKey expressions on their properties, and they are the join keys OnSearching uses.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Child collections. Their getters create them lazily as empty lists, and FillDetails and
        /// AdjustHierarchyForSaving replace them wholesale.
        /// </summary>
        private IEnumerable<VwLjEntFiscalImposto> _VwLjEntFiscalImpostoList;
        private IEnumerable<VwLjEntFiscalItem> _VwLjEntFiscalItemList;
        /// <summary>
        /// Per-column visual state rules, exposed through properties marked IgnoreDataMember and
        /// XmlIgnore, so they take no part in data-contract or XML output.
        /// </summary>
        private VisualStateRule _AgrupamentoItensStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _NfEntradaStateRule;
        private VisualStateRule _NomeCliforStateRule;
        private VisualStateRule _RecebimentoStateRule;
        private VisualStateRule _SerieNfEntradaStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Rule holders for the child grids. Their getters create them on first read, and with no
        /// setter the same holder object stays attached to this entity.
        /// </summary>
        private VwLjEntFiscalItemVisualStateRule _VwLjEntFiscalItemListStateRule;
        private VwLjEntFiscalImpostoVisualStateRule _VwLjEntFiscalImpostoListStateRule;

        #region Acesso ao FillDetails()
        /// <summary>
        /// Loads both child collections for this header. Each domain-service query receives the
        /// same serializedEntitySearch, is filtered to rows whose NomeClifor, NfEntrada and
        /// SerieNfEntrada equal this entity's, and is materialized with ToArray, so each list holds
        /// a fixed array rather than a deferred query. Filial and Recebimento are not compared, so
        /// rows of headers that differ only in those two keys all land in this header's lists. The
        /// key getters are read inside the lambdas, so their empty-string normalization applies to
        /// the header side of each comparison.
        /// </summary>
        public virtual void FillDetails(LjEtlEntradas2DomainService context, string serializedEntitySearch = null)
        {
            // Fill para VwLjEntFiscalItemList
            this.VwLjEntFiscalItemList = context.GetVwLjEntFiscalItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.NomeClifor == this.NomeClifor && r.NfEntrada == this.NfEntrada && r.SerieNfEntrada == this.SerieNfEntrada).ToArray();
            
            // Fill para VwLjEntFiscalImpostoList
            this.VwLjEntFiscalImpostoList = context.GetVwLjEntFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.NomeClifor == this.NomeClifor && r.NfEntrada == this.NfEntrada && r.SerieNfEntrada == this.SerieNfEntrada).ToArray();
            
        }
        #endregion

        /// <summary>
        /// Faz o ajuste da hierarquia a ser persistida no servidor.
        /// </summary>
        /// <param name="entity">Instância da entidade carregada que esta sendo manipulada.</param>
        /// <param name="changeSet">Coleção de Alterações que esta sendo gravada.</param>
        /// <returns>Valor booleano indicando se é necessário atualizar as associações da entidade carregada no ALL. True, se necessário atualizar, false caso contrário.</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false when neither block below finds unlinked children to attach.
            bool hierarchyChanged = false;
            
            #region Associação VwLjEntFiscal_VwLjEntFiscalItem
            // Selects change-set entries that hold an item whose VwLjEntFiscal reference is null,
            // carry neither Associations nor OriginalAssociations, and have the same NomeClifor,
            // NfEntrada and SerieNfEntrada as this header. ToList fixes the selection. The loop
            // below then sets the very properties this filter tests, and the later Select and
            // foreach still see every matched entry.
            var VwLjEntFiscalItemAssociatedEntries = changeSet.ChangeSetEntries
.Where(e => e.Entity is VwLjEntFiscalItem && ((VwLjEntFiscalItem)e.Entity).VwLjEntFiscal == null && e.Associations == null && e.OriginalAssociations == null
 &&((VwLjEntFiscalItem)e.Entity).NomeClifor == this.NomeClifor &&((VwLjEntFiscalItem)e.Entity).NfEntrada == this.NfEntrada &&((VwLjEntFiscalItem)e.Entity).SerieNfEntrada == this.SerieNfEntrada                                 )
.ToList();
            
            // Runs only when matching entries exist and the header has no items yet; a header that
            // already carries items keeps them, and the entries stay unlinked. A second call does
            // nothing, because the first one sets each child's VwLjEntFiscal and Associations and
            // so excludes the child from the filter above. Count() enumerates the current list,
            // whether an array from FillDetails or a List set here.
            if (VwLjEntFiscalItemAssociatedEntries.Count > 0 && this.VwLjEntFiscalItemList.Count() == 0)
            {
                //Define as colecções iniciais a partir das colecções que estao nas entries, caso nao for informado nada tambem nao sera atualizado
                this.VwLjEntFiscalItemList = VwLjEntFiscalItemAssociatedEntries.Select(e => (VwLjEntFiscalItem)e.Entity).ToList();
                
                // Collects each child's position in ChangeSetEntries, in the order the filter
                // found them, to build the header-side association.
                List<int> associatedVwLjEntFiscalItemIndexes = new List<int>();
                // The header's own position, written into every child's association. The entity
                // passed in must be an entry of this changeSet for that index to point at it,
                // since IndexOf yields -1 for an entry not in the list.
                int currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                
                // Links both ways for each child: the object reference to this header, and an
                // Associations map whose "VwLjEntFiscal" entry holds the header's index. Example:
                // with entries [header, item, item, tax] at indexes 0 to 3, each item gets
                // {"VwLjEntFiscal": [0]} and the item index list becomes [1, 2].
                foreach (ChangeSetEntry associatedEntry in VwLjEntFiscalItemAssociatedEntries)
                {
                    //Recupera o indices das aggregations associadas ao pai para a nova associacao na collection
                    associatedVwLjEntFiscalItemIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedEntry));
                    //Adiciona o Assotiation aos filhos
                    ((VwLjEntFiscalItem)associatedEntry.Entity).VwLjEntFiscal = this;
                    // The new dictionary overwrites nothing, because the filter only admitted
                    // entries whose Associations was null.
                    associatedEntry.Associations = new Dictionary<String, int[]>();
                    //Adiciona o Assotiation aos filhos
                    ((Dictionary<String, int[]>)associatedEntry.Associations).Add("VwLjEntFiscal", new int[] { currentIndex });
                    
                }
                // Set as soon as any item is linked, so the method reports a change even when only
                // this block ran.
                hierarchyChanged = true;

                // The header may already hold a dictionary from the client. It is reused, and
                // Dictionary.Add throws an ArgumentException if the "VwLjEntFiscalItemList" key is
                // already present.
                if (entity.Associations == null)
                {
                    // Created only when absent, so keys that already exist in the header's map
                    // remain alongside the one added next.
                    entity.Associations = new Dictionary<String, int[]>();
                }
                ((Dictionary<String, int[]>)entity.Associations).Add("VwLjEntFiscalItemList", associatedVwLjEntFiscalItemIndexes.ToArray());
            }
            #endregion
            
            #region Associação VwLjEntFiscal_VwLjEntFiscalImposto
            // Same selection as for items, applied to tax rows: entries with no back-reference and
            // no association maps whose NomeClifor, NfEntrada and SerieNfEntrada equal this
            // header's, fixed with ToList before the loop alters them.
            var VwLjEntFiscalImpostoAssociatedEntries = changeSet.ChangeSetEntries
.Where(e => e.Entity is VwLjEntFiscalImposto && ((VwLjEntFiscalImposto)e.Entity).VwLjEntFiscal == null && e.Associations == null && e.OriginalAssociations == null
 &&((VwLjEntFiscalImposto)e.Entity).NomeClifor == this.NomeClifor &&((VwLjEntFiscalImposto)e.Entity).NfEntrada == this.NfEntrada &&((VwLjEntFiscalImposto)e.Entity).SerieNfEntrada == this.SerieNfEntrada                                 )
.ToList();
            
            // Runs independently of the item block, so a change set that carries only tax rows for
            // this header still links them. The empty-list guard again keeps existing tax rows and
            // turns repeat calls into no-ops.
            if (VwLjEntFiscalImpostoAssociatedEntries.Count > 0 && this.VwLjEntFiscalImpostoList.Count() == 0)
            {
                //Define as colecções iniciais a partir das colecções que estao nas entries, caso nao for informado nada tambem nao sera atualizado
                this.VwLjEntFiscalImpostoList = VwLjEntFiscalImpostoAssociatedEntries.Select(e => (VwLjEntFiscalImposto)e.Entity).ToList();
                
                // Indexes of the tax entries in the change set; in the earlier example the tax row
                // at index 3 yields [3].
                List<int> associatedVwLjEntFiscalImpostoIndexes = new List<int>();
                // Recomputed inside this block, so the block does not depend on the item block
                // having run. It gives the same value when both run.
                int currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                
                // Each tax row gets the back-reference to this header and {"VwLjEntFiscal":
                // [header index]}, for example {"VwLjEntFiscal": [0]} when the header is entry 0.
                foreach (ChangeSetEntry associatedEntry in VwLjEntFiscalImpostoAssociatedEntries)
                {
                    //Recupera o indices das aggregations associadas ao pai para a nova associacao na collection
                    associatedVwLjEntFiscalImpostoIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associatedEntry));
                    //Adiciona o Assotiation aos filhos
                    ((VwLjEntFiscalImposto)associatedEntry.Entity).VwLjEntFiscal = this;
                    // The filter admitted only entries with null Associations, so this assignment
                    // replaces no existing map.
                    associatedEntry.Associations = new Dictionary<String, int[]>();
                    //Adiciona o Assotiation aos filhos
                    ((Dictionary<String, int[]>)associatedEntry.Associations).Add("VwLjEntFiscal", new int[] { currentIndex });
                    
                }
                // Set here even if the item block found nothing, so linking tax rows alone still
                // returns true.
                hierarchyChanged = true;

                // If the item block already created the header's dictionary, it is kept here. Both
                // keys then end up in one map, for example {"VwLjEntFiscalItemList": [1, 2],
                // "VwLjEntFiscalImpostoList": [3]}.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<String, int[]>();
                }
                ((Dictionary<String, int[]>)entity.Associations).Add("VwLjEntFiscalImpostoList", associatedVwLjEntFiscalImpostoIndexes.ToArray());
            }
            #endregion
            
            // True when at least one block linked children; false when the change set had nothing
            // to link or the header's lists were already filled.
            return hierarchyChanged;
        }
        /// <summary>
        /// Nullable column outside the key and absent from the class's PrimaryKeys list. The
        /// setter's != is the lifted Nullable comparison: null to null raises nothing, while null
        /// to 0 counts as a change.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(true), Display(Name = @"Agrupamento Itens", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [DataMember(Name = @"AgrupamentoItens", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL.AGRUPAMENTO_ITENS]")]
        [BeltaroPublicationField(EdmKey = @"VW_LJ_ENT_FISCAL.AGRUPAMENTO_ITENS", LookUpInfo = @"", IsSuggestion = false)]
        public System.Nullable<short> AgrupamentoItens
        {
            get
            {
                return this._AgrupamentoItens;
            }
            set
            {
                // Skips validation and both notifications when the new value equals the stored
                // one.
                if (this._AgrupamentoItens != value)
                {
					// Validation runs before the change notifications and the assignment. If it
					// throws, the field keeps its old value and neither RaiseDataMemberChanging
					// nor RaiseDataMemberChanged is reached.
					this.ValidateProperty("AgrupamentoItens", value);
                    this.RaiseDataMemberChanging("AgrupamentoItens");
                    this._AgrupamentoItens = value;
                    this.RaiseDataMemberChanged("AgrupamentoItens");
                }
            }
        }
        
        /// <summary>
        /// Key column of up to 25 characters. It belongs to the view's primary key but not to the
        /// child association, so FillDetails and AdjustHierarchyForSaving ignore it.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true), Display(Name = @"Filial", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [DataMember(Name = @"Filial", EmitDefaultValue = true, IsRequired = true)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[4];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL.FILIAL]")]
        [BeltaroPublicationField(EdmKey = @"VW_LJ_ENT_FISCAL.FILIAL", LookUpInfo = @"", IsSuggestion = false)]
        public string Filial
        {
            get
            {
                // When the IsNullOrEmpty check holds, the getter stores and returns string.Empty
                // instead of the original value. Reading the property can therefore change the
                // backing field.
                if (_Filial.IsNullOrEmpty()) 
                    _Filial = string.Empty;
                return this._Filial;
            }
            set
            {
                // C# string != is an ordinal comparison, so a case-only change such as "a" to "A"
                // still validates and notifies.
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
        /// Key column of up to 15 characters and one of the three fields that tie this header to
        /// its item and tax rows.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true), Display(Name = @"Nf Entrada", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(15)]
        [DataMember(Name = @"NfEntrada", EmitDefaultValue = true, IsRequired = true)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL.NF_ENTRADA]")]
        [BeltaroPublicationField(EdmKey = @"VW_LJ_ENT_FISCAL.NF_ENTRADA", LookUpInfo = @"", IsSuggestion = false)]
        public string NfEntrada
        {
            get
            {
                // Same read-time normalization as Filial. The value compared in FillDetails and
                // AdjustHierarchyForSaving is string.Empty whenever the IsNullOrEmpty check holds.
                if (_NfEntrada.IsNullOrEmpty()) 
                    _NfEntrada = string.Empty;
                return this._NfEntrada;
            }
            set
            {
                if (this._NfEntrada != value)
                {
                    this.ValidateProperty("NfEntrada", value);
                    this.RaiseDataMemberChanging("NfEntrada");
                    this._NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                }
            }
        }
        
        /// <summary>
        /// Key column of up to 25 characters. The FiltroRep expression pads this column with spaces
        /// and cuts it to 25 characters when building the repository filter text.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(true), Display(Name = @"Nome Clifor", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [DataMember(Name = @"NomeClifor", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL.NOME_CLIFOR]")]
        [BeltaroPublicationField(EdmKey = @"VW_LJ_ENT_FISCAL.NOME_CLIFOR", LookUpInfo = @"", IsSuggestion = false)]
        public string NomeClifor
        {
            get
            {
                // Normalized to string.Empty like the other string keys before it reaches the
                // child-matching comparisons.
                if (_NomeClifor.IsNullOrEmpty()) 
                    _NomeClifor = string.Empty;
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
        /// Key date column with DataFormatString d. It is part of the primary key and of the EDM
        /// map, but it is not compared when children are matched to this header.
        /// </summary>
        [RoundtripOriginal()]
        [Editable(true), Display(Name = @"Recebimento", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [DataMember(Name = @"Recebimento", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[3];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL.RECEBIMENTO]")]
        [BeltaroPublicationField(EdmKey = @"VW_LJ_ENT_FISCAL.RECEBIMENTO", LookUpInfo = @"", IsSuggestion = false)]
        public System.DateTime Recebimento
        {
            get
            {
                // Returns DateTime.MinValue until a value is set, since the field is a
                // non-nullable struct.
                return this._Recebimento;
            }
            set
            {
                // DateTime != compares ticks only. Two values that differ just in DateTimeKind
                // count as equal and raise nothing.
                if (this._Recebimento != value)
                {
                    this.ValidateProperty("Recebimento", value);
                    this.RaiseDataMemberChanging("Recebimento");
                    this._Recebimento = value;
                    this.RaiseDataMemberChanged("Recebimento");
                }
            }
        }
        
        /// <summary>
        /// Key column of up to 6 characters and the third key shared between this header and its
        /// children.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true), Display(Name = @"Serie Nf Entrada", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(6)]
        [DataMember(Name = @"SerieNfEntrada", EmitDefaultValue = true, IsRequired = true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(EdmKey = @"VW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA", LookUpInfo = @"", IsSuggestion = false)]
        public string SerieNfEntrada
        {
            get
            {
                // Same read-time normalization as the other string keys.
                if (_SerieNfEntrada.IsNullOrEmpty()) 
                    _SerieNfEntrada = string.Empty;
                return this._SerieNfEntrada;
            }
            set
            {
                if (this._SerieNfEntrada != value)
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
        
        /// <summary>
        /// Computed, non-editable filter text. The EdmKey expression builds it as
        /// NF_ENTRADA=&lt;nf&gt;{#}NOME_CLIFOR=&lt;name padded with spaces and cut to 25
        /// characters&gt;{#}SERIE_NF_ENTRADA=&lt;serie&gt;. Example: NF_ENTRADA "123", NOME_CLIFOR
        /// "ABC" and series "1" give NF_ENTRADA=123{#}NOME_CLIFOR=ABC, then 22 spaces, then
        /// {#}SERIE_NF_ENTRADA=1. OnSearching joins on this text, so a view row survives only if it
        /// equals a repository FILTRO value character for character.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = @"FiltroRep", EmitDefaultValue = true, IsRequired = true)]
        [RoundtripOriginal()]
        [Editable(true), Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = @"""NF_ENTRADA="" + VW_LJ_ENT_FISCAL.NF_ENTRADA + ""{#}NOME_CLIFOR="" + System.Data.Objects.EntityFunctions.Left(VW_LJ_ENT_FISCAL.NOME_CLIFOR + ""                         "",25) + ""{#}SERIE_NF_ENTRADA="" + VW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA", LookUpInfo = @"", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['NF_ENTRADA=' + VW_LJ_ENT_FISCAL.NF_ENTRADA + '{#}NOME_CLIFOR=' + System.Data.Objects.EntityFunctions.Left(VW_LJ_ENT_FISCAL.NOME_CLIFOR + '                         ',25) + '{#}SERIE_NF_ENTRADA=' + VW_LJ_ENT_FISCAL.SERIE_NF_ENTRADA]")]
        public string FiltroRep
        {
            get
            {
                // Returns the raw field without the empty-string normalization of the key
                // properties, so it is null until a value is assigned.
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
        /// Constant "ENTRADAS" per its EdmKey, and excluded from filters. OnSearching pairs it with
        /// FiltroRep in the join key, and the repository side is also restricted to TABELA ==
        /// "ENTRADAS".
        /// </summary>
        [RoundtripOriginal()]
        [DataMember(Name = @"TabelaRep", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = @"""ENTRADAS""", LookUpInfo = @"", IsSuggestion = false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ENTRADAS']")]
        public string TabelaRep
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
        /// Composition of tax rows joined on NomeClifor, NfEntrada and SerieNfEntrada, with
        /// IsForeignKey false on this side. The list is excluded from SOAP and XML serialization
        /// but carried in the data contract.
        /// </summary>
        [Include()]
        [Composition()]
        [Association("FK_VwLjEntFiscal_VwLjEntFiscalImposto", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name = @"VwLjEntFiscalImpostoList", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        public IEnumerable<VwLjEntFiscalImposto> VwLjEntFiscalImpostoList
        {
            get
            {
                // Lazily creates an empty list, so AdjustHierarchyForSaving can call Count()
                // without a null check. Assigning null later makes the next read create a new
                // empty list.
                if (this._VwLjEntFiscalImpostoList == null) {
                    this._VwLjEntFiscalImpostoList = new List<VwLjEntFiscalImposto>();
                }
                
                return this._VwLjEntFiscalImpostoList; 
            }
            set
            {
                // Compares by reference only, so assigning a different collection with the same
                // rows still raises the notification. Unlike the scalar properties, this setter
                // calls neither ValidateProperty nor the data-member events.
                if (this._VwLjEntFiscalImpostoList != value)
                {
                    this._VwLjEntFiscalImpostoList = value;                   
                    this.RaisePropertyChanged("VwLjEntFiscalImpostoList");
                }
            }
        }
        
        /// <summary>
        /// Composition of item rows joined on the same three keys as the tax rows, with the same
        /// serialization attributes.
        /// </summary>
        [Include()]
        [Composition()]
        [Association("FK_VwLjEntFiscal_VwLjEntFiscalItem", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name = @"VwLjEntFiscalItemList", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        public IEnumerable<VwLjEntFiscalItem> VwLjEntFiscalItemList
        {
            get
            {
                // Same lazy empty-list creation as the tax collection, so FillDetails results and
                // change-set lists replace a List and never a null.
                if (this._VwLjEntFiscalItemList == null) {
                    this._VwLjEntFiscalItemList = new List<VwLjEntFiscalItem>();
                }
                
                return this._VwLjEntFiscalItemList; 
            }
            set
            {
                // A FillDetails array or an AdjustHierarchyForSaving List both pass through here
                // and raise PropertyChanged for "VwLjEntFiscalItemList".
                if (this._VwLjEntFiscalItemList != value)
                {
                    this._VwLjEntFiscalItemList = value;                   
                    this.RaisePropertyChanged("VwLjEntFiscalItemList");
                }
            }
        }
        #region EDM Map
        /// <summary>
        /// Extends the base maps with the column mapping for POS9502.VW_LJ_ENT_FISCAL. It reuses
        /// the base entry for that entity set if one exists, otherwise creates one with
        /// CheckExistence false, then appends one property map per mapped column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Chama implementação base
            var metaDataMaps = base.CreateMetaDataMaps();
            
            EdmEntityMetaData metaDataMap;
            // Cria metaData para VW_LJ_ENT_FISCAL
            metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == @"POS9502.VW_LJ_ENT_FISCAL").FirstOrDefault();
            // FirstOrDefault yields null when the base list has no entry for this entity set; only
            // then is a new entry built and added.
            if (metaDataMap == null)
            {
                // A new map points at the EDM type VW_LJ_ENT_FISCAL and, unlike a reused base
                // entry, has CheckExistence set to false here.
                metaDataMap = new EdmEntityMetaData
                                  {
                                      EdmEntityType = typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL),
                                      QualifiedEntitySetName = @"POS9502.VW_LJ_ENT_FISCAL",
                                      CheckExistence = false
                                  };
                metaDataMaps.Add(metaDataMap);
            }
            // The five key properties are flagged IsKey, matching the PrimaryKeys list on the
            // class attribute. Source is the property name and Target the view column, so renaming
            // either side requires changing the string here.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = @"Filial", Target = @"FILIAL", TargetKeyName=@"", IsKey = true, IsFK = false,  RelationPropertyName = @"VW_LJ_ENT_FISCAL", QualifiedEntitySetName= @"POS9502.VW_LJ_ENT_FISCAL"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = @"NfEntrada", Target = @"NF_ENTRADA", TargetKeyName=@"", IsKey = true, IsFK = false,  RelationPropertyName = @"VW_LJ_ENT_FISCAL", QualifiedEntitySetName= @"POS9502.VW_LJ_ENT_FISCAL"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = @"NomeClifor", Target = @"NOME_CLIFOR", TargetKeyName=@"", IsKey = true, IsFK = false,  RelationPropertyName = @"VW_LJ_ENT_FISCAL", QualifiedEntitySetName= @"POS9502.VW_LJ_ENT_FISCAL"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = @"Recebimento", Target = @"RECEBIMENTO", TargetKeyName=@"", IsKey = true, IsFK = false,  RelationPropertyName = @"VW_LJ_ENT_FISCAL", QualifiedEntitySetName= @"POS9502.VW_LJ_ENT_FISCAL"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = @"SerieNfEntrada", Target = @"SERIE_NF_ENTRADA", TargetKeyName=@"", IsKey = true, IsFK = false,  RelationPropertyName = @"VW_LJ_ENT_FISCAL", QualifiedEntitySetName= @"POS9502.VW_LJ_ENT_FISCAL"});
            // AgrupamentoItens is the only non-key column mapped and sets no TargetKeyName.
            // FiltroRep, TabelaRep and the child lists get no map here.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = @"AgrupamentoItens", Target = @"AGRUPAMENTO_ITENS", IsKey = false, IsFK = false,  RelationPropertyName = @"VW_LJ_ENT_FISCAL", QualifiedEntitySetName= @"POS9502.VW_LJ_ENT_FISCAL"});
            
            // Returns the base list with the entries appended, so entries the base created for
            // other entity sets are kept.
            return metaDataMaps;
        }
        #endregion EDM Map
        #region Notifiers
        /// <summary>
        /// Método gerado automaticamente para notificar a alteração de uma propriedade específica. Esse método pode ser estendido para notificar propriedades relacionadas <br/>
        /// Permite a você executar uma lógica personalizada quando o valor de uma propriedade específica é alterado. <br />
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
            // Adds no behavior of its own; every notification reaches the base handler unchanged.
            base.OnPropertyChanged(e);
		}
        /// <summary>
        /// Método chamado do LxCollectionItemAdded<br/>
        /// Código gerado automaticamente para chamar Método consolidado na Collection<br/>
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Método chamado do LxCollectionItemRemoved<br/>
        /// Código gerado automaticamente para chamar Método consolidado na Collection<br/>
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region BusinessControl Methods and Properties
        /// <summary>
        /// Exposes the <see cref="IBusinessContextControl "/> instance responsible for defining access rights to this instance.
        /// </summary>
        /// <value>
        /// The <see cref="IBusinessContextControl "/>
        /// </value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                // Returns null, so no IBusinessContextControl is attached to instances of this
                // class.
                return null;
            }
        }
        #endregion
        #region VisualStateRule Properties
        /// <summary>
        /// Like every rule property that follows, it raises PropertyChanged only when a different
        /// rule object is assigned, and it is kept out of data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AgrupamentoItensStateRule
        {
            get
            {
                return this._AgrupamentoItensStateRule;
            }
            set
            {
                if (this._AgrupamentoItensStateRule != value)
                {
                    this._AgrupamentoItensStateRule = value;
                    this.RaisePropertyChanged("AgrupamentoItensStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NfEntradaStateRule
        {
            get
            {
                return this._NfEntradaStateRule;
            }
            set
            {
                if (this._NfEntradaStateRule != value)
                {
                    this._NfEntradaStateRule = value;
                    this.RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NomeCliforStateRule
        {
            get
            {
                return this._NomeCliforStateRule;
            }
            set
            {
                if (this._NomeCliforStateRule != value)
                {
                    this._NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule RecebimentoStateRule
        {
            get
            {
                return this._RecebimentoStateRule;
            }
            set
            {
                if (this._RecebimentoStateRule != value)
                {
                    this._RecebimentoStateRule = value;
                    this.RaisePropertyChanged("RecebimentoStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return this._SerieNfEntradaStateRule;
            }
            set
            {
                if (this._SerieNfEntradaStateRule != value)
                {
                    this._SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VwLjEntFiscalItemVisualStateRule VwLjEntFiscalItemListStateRule
        {
            get
            {
                // Created on first read, so code that reads nested rules such as CodigoItem
                // through this property never meets a null holder.
                if (_VwLjEntFiscalItemListStateRule == null)
                    _VwLjEntFiscalItemListStateRule = new VwLjEntFiscalItemVisualStateRule();
                return this._VwLjEntFiscalItemListStateRule;
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VwLjEntFiscalImpostoVisualStateRule VwLjEntFiscalImpostoListStateRule
        {
            get
            {
                // Same lazy creation for the tax-grid holder.
                if (_VwLjEntFiscalImpostoListStateRule == null)
                    _VwLjEntFiscalImpostoListStateRule = new VwLjEntFiscalImpostoVisualStateRule();
                return this._VwLjEntFiscalImpostoListStateRule;
            }
        }
        #endregion
        #region OnSearching
        /// <summary>
        /// Rewrites the query in place through ref. With no Exporting entry in searchList, or with
        /// CARGA true, the query is left as it came. Otherwise it is joined to LJ_ETL_REPOSITORIO,
        /// de-duplicated with Distinct and capped at PAGINACAO_TAKE rows.
        /// </summary>
        public static void OnSearching(ref IQueryable<VwLjEntFiscal> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The as cast leaves context null when the value obtained is not an ExtendedPOS9502.
            // Context is only dereferenced inside the join branch below.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // ?. yields null when searchList is null, and FirstOrDefault yields null when no entry
            // is named Exporting. In both cases culture is null, and the guards below test it with
            // IsNullOrEmpty before any expression value is read.
            EntitySearch culture = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults for when no Exporting entry exists. Take only reads PAGINACAO_TAKE in the
            // branch where it has first been overwritten from culture.
            bool realCarga = false;
            var PAGINACAO_TAKE = 0;
            if (!culture.IsNullOrEmpty())
            {
                // The explicit casts require CARGA to come back as a bool and PAGINACAO_TAKE as an
                // int.
                realCarga = (bool)culture.GetExpressionValue("CARGA", 1);
                PAGINACAO_TAKE = (int)culture.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // When CARGA is true, the query is returned unchanged; the repository join is applied
            // only when an Exporting entry exists and CARGA is false.
            if (!culture.IsNullOrEmpty() && !realCarga)
            {
                // Cutoff timestamp and version that select the repository rows taking part: a row
                // must have TABELA "ENTRADAS", a DATA_HORA_CRIACAO at or before this value, and a
                // VERSAO equal to versao.
                DateTime dtHrLeituraRepositorio = (DateTime)culture.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)culture.GetExpressionValue("VERSAO", 1);
                // Keeps only view rows whose FiltroRep and TabelaRep equal a repository row's
                // FILTRO and TABELA. Several repository rows with the same filter would repeat a
                // view row, and Distinct collapses those repeats before Take caps the count.
                // Example: two repository rows for one filter with PAGINACAO_TAKE 100 yield that
                // view row once, within at most 100 rows. A PAGINACAO_TAKE of 0 gives an empty
                // result.
                searchDefinition = (from i in searchDefinition
                     join repository in context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "ENTRADAS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID) 
                         on new { FiltroRep = i.FiltroRep, TabelaRep = i.TabelaRep }
                     equals new { FiltroRep = repository.FILTRO, TabelaRep = repository.TABELA }
                     
                     select i).Distinct()
                  .Take(PAGINACAO_TAKE);
            }
        }
        #endregion
        #region VwLjEntFiscalItem VisualStateRule Class

        /// <summary>
        /// Holds one VisualStateRule per item-grid column plus an All slot. Each slot raises
        /// PropertyChanged with its own name when a different rule object is assigned.
        /// </summary>
        public class VwLjEntFiscalItemVisualStateRule : INotifyPropertyChanged
        {
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

            /// <summary>
            /// The add and remove accessors update the handler chain without a lock. Each pass
            /// builds the combined delegate from the chain it read and stores it only if the field
            /// still holds that chain, retrying otherwise. Example: if another thread subscribes
            /// between the read and the swap, CompareExchange returns the newer chain, which
            /// differs from previous. The loop then rebuilds from that chain, so neither
            /// subscription is lost.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler previous;
                    do
                    {
                        previous = handler;
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEvent, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                    } while (handler != previous);
                }
                // Removal uses the same compare-and-retry loop. Delegate.Remove returns the chain
                // unchanged when the handler was never added, so the loop stores the same value
                // and ends after one pass.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler previous;
                    do
                    {
                        previous = handler;
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEvent, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                    } while (handler != previous);
                }
            }

            /// <summary>
            /// Invokes the handler chain only when at least one handler is subscribed. Being
            /// virtual, it can be overridden to add work around every notification of this holder.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if ((PropertyChangedEvent != null))
                {
                    PropertyChangedEvent(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs. Each setter below passes its name as a
            /// literal, so renaming a property needs its string changed too.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Backing fields, one per rule property below; each stays null until assigned.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _CodigoItem;
            private VisualStateRule _CorProduto;
            private VisualStateRule _Custo1;
            private VisualStateRule _Custo2;
            private VisualStateRule _Custo3;
            private VisualStateRule _Custo4;
            private VisualStateRule _IdExcecaoImposto;
            private VisualStateRule _ItemImpressao;
            private VisualStateRule _NfEntrada;
            private VisualStateRule _NomeClifor;
            private VisualStateRule _QtdeItem;
            private VisualStateRule _SerieNfEntrada;
            private VisualStateRule _SubItemTamanho;
            /// <summary>
            /// All follows the same pattern as the per-column slots: a reference comparison, then a
            /// PropertyChanged named "All".
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Per-column slot. Assigning the same rule object again raises nothing, because the
            /// comparison is by reference.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoItem
            {
                get
                {
                    return this._CodigoItem;
                }
                set
                {
                    if (this._CodigoItem != value)
                    {
                        this._CodigoItem = value;
                        this.RaisePropertyChanged("CodigoItem");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if (this._CorProduto != value)
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Custo1
            {
                get
                {
                    return this._Custo1;
                }
                set
                {
                    if (this._Custo1 != value)
                    {
                        this._Custo1 = value;
                        this.RaisePropertyChanged("Custo1");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Custo2
            {
                get
                {
                    return this._Custo2;
                }
                set
                {
                    if (this._Custo2 != value)
                    {
                        this._Custo2 = value;
                        this.RaisePropertyChanged("Custo2");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Custo3
            {
                get
                {
                    return this._Custo3;
                }
                set
                {
                    if (this._Custo3 != value)
                    {
                        this._Custo3 = value;
                        this.RaisePropertyChanged("Custo3");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Custo4
            {
                get
                {
                    return this._Custo4;
                }
                set
                {
                    if (this._Custo4 != value)
                    {
                        this._Custo4 = value;
                        this.RaisePropertyChanged("Custo4");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdExcecaoImposto
            {
                get
                {
                    return this._IdExcecaoImposto;
                }
                set
                {
                    if (this._IdExcecaoImposto != value)
                    {
                        this._IdExcecaoImposto = value;
                        this.RaisePropertyChanged("IdExcecaoImposto");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule ItemImpressao
            {
                get
                {
                    return this._ItemImpressao;
                }
                set
                {
                    if (this._ItemImpressao != value)
                    {
                        this._ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }
            /// <summary>
            /// NfEntrada, NomeClifor and SerieNfEntrada appear here as rule slots, the same three
            /// columns that link item rows to the header.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule NfEntrada
            {
                get
                {
                    return this._NfEntrada;
                }
                set
                {
                    if (this._NfEntrada != value)
                    {
                        this._NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule NomeClifor
            {
                get
                {
                    return this._NomeClifor;
                }
                set
                {
                    if (this._NomeClifor != value)
                    {
                        this._NomeClifor = value;
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule QtdeItem
            {
                get
                {
                    return this._QtdeItem;
                }
                set
                {
                    if (this._QtdeItem != value)
                    {
                        this._QtdeItem = value;
                        this.RaisePropertyChanged("QtdeItem");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule SerieNfEntrada
            {
                get
                {
                    return this._SerieNfEntrada;
                }
                set
                {
                    if (this._SerieNfEntrada != value)
                    {
                        this._SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule SubItemTamanho
            {
                get
                {
                    return this._SubItemTamanho;
                }
                set
                {
                    if (this._SubItemTamanho != value)
                    {
                        this._SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }
        }

        #endregion
        #region VwLjEntFiscalImposto VisualStateRule Class

        /// <summary>
        /// Same structure as the item holder, with slots for the tax-grid columns. Its event
        /// plumbing is a separate copy, so a change to one holder's notification logic does not
        /// carry over to the other.
        /// </summary>
        public class VwLjEntFiscalImpostoVisualStateRule : INotifyPropertyChanged
        {
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                // Same lock-free subscription loop as the item holder: CompareExchange stores the
                // combined chain only if no other thread changed it in between.
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler previous;
                    do
                    {
                        previous = handler;
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEvent, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                    } while (handler != previous);
                }
                // Removal retries the same way and leaves the chain as it was when the handler is
                // not present.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler previous;
                    do
                    {
                        previous = handler;
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEvent, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                    } while (handler != previous);
                }
            }

            /// <summary>
            /// Raises the event only when the chain is non-null, so a holder with no subscribers
            /// ignores property changes silently.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if ((PropertyChangedEvent != null))
                {
                    PropertyChangedEvent(this, e);
                }
            }

            /// <summary>
            /// Each tax-slot setter passes its own literal name here, and that name becomes the
            /// PropertyName subscribers receive.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Backing fields for the tax-grid slots, all null until assigned.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _AgregaAposDesconto;
            private VisualStateRule _AgregaAposEncargo;
            private VisualStateRule _BaseImpostoEspelho;
            private VisualStateRule _IdImposto;
            private VisualStateRule _Incidencia;
            private VisualStateRule _ItemImpressao;
            private VisualStateRule _NfEntrada;
            private VisualStateRule _NomeClifor;
            private VisualStateRule _SerieNfEntrada;
            private VisualStateRule _SubItemTamanho;
            private VisualStateRule _TaxaImpostoEspelho;
            private VisualStateRule _ValorImpostoEspelho;
            /// <summary>
            /// All for the tax grid, notified under the name "All" like its counterpart in the item
            /// holder.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AgregaAposDesconto
            {
                get
                {
                    return this._AgregaAposDesconto;
                }
                set
                {
                    if (this._AgregaAposDesconto != value)
                    {
                        this._AgregaAposDesconto = value;
                        this.RaisePropertyChanged("AgregaAposDesconto");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AgregaAposEncargo
            {
                get
                {
                    return this._AgregaAposEncargo;
                }
                set
                {
                    if (this._AgregaAposEncargo != value)
                    {
                        this._AgregaAposEncargo = value;
                        this.RaisePropertyChanged("AgregaAposEncargo");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule BaseImpostoEspelho
            {
                get
                {
                    return this._BaseImpostoEspelho;
                }
                set
                {
                    if (this._BaseImpostoEspelho != value)
                    {
                        this._BaseImpostoEspelho = value;
                        this.RaisePropertyChanged("BaseImpostoEspelho");
                    }
                }
            }
            /// <summary>
            /// IdImposto slot, changed only by assigning a different rule object.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdImposto
            {
                get
                {
                    return this._IdImposto;
                }
                set
                {
                    if (this._IdImposto != value)
                    {
                        this._IdImposto = value;
                        this.RaisePropertyChanged("IdImposto");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Incidencia
            {
                get
                {
                    return this._Incidencia;
                }
                set
                {
                    if (this._Incidencia != value)
                    {
                        this._Incidencia = value;
                        this.RaisePropertyChanged("Incidencia");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule ItemImpressao
            {
                get
                {
                    return this._ItemImpressao;
                }
                set
                {
                    if (this._ItemImpressao != value)
                    {
                        this._ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule NfEntrada
            {
                get
                {
                    return this._NfEntrada;
                }
                set
                {
                    if (this._NfEntrada != value)
                    {
                        this._NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule NomeClifor
            {
                get
                {
                    return this._NomeClifor;
                }
                set
                {
                    if (this._NomeClifor != value)
                    {
                        this._NomeClifor = value;
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule SerieNfEntrada
            {
                get
                {
                    return this._SerieNfEntrada;
                }
                set
                {
                    if (this._SerieNfEntrada != value)
                    {
                        this._SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule SubItemTamanho
            {
                get
                {
                    return this._SubItemTamanho;
                }
                set
                {
                    if (this._SubItemTamanho != value)
                    {
                        this._SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule TaxaImpostoEspelho
            {
                get
                {
                    return this._TaxaImpostoEspelho;
                }
                set
                {
                    if (this._TaxaImpostoEspelho != value)
                    {
                        this._TaxaImpostoEspelho = value;
                        this.RaisePropertyChanged("TaxaImpostoEspelho");
                    }
                }
            }
            /// <summary>
            /// Last tax-grid slot. Like the others, it is excluded from serialization, so it is
            /// never sent with the entity.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule ValorImpostoEspelho
            {
                get
                {
                    return this._ValorImpostoEspelho;
                }
                set
                {
                    if (this._ValorImpostoEspelho != value)
                    {
                        this._ValorImpostoEspelho = value;
                        this.RaisePropertyChanged("ValorImpostoEspelho");
                    }
                }
            }
        }
        #endregion
    }
#pragma warning restore 1591
    #endregion
}
