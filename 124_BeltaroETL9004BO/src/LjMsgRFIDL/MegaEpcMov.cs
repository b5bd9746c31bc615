/*
 * Defines a serializable entity for the MEGA_EPC_MOV table, keyed by IdOrigem, with two child
 * collections, MegaEpcMovWsList and MegaEpcMovItemList, tied to it through the same IdOrigem
 * value. Loading goes through FillDetails, which asks the domain service for each child set and
 * keeps the rows whose IdOrigem matches. Saving goes through AdjustHierarchyForSaving, which links
 * unlinked child entries of a change set to this parent by their positions in that change set. The
 * scalar setters share one order of steps: validate, notify changing, assign, notify changed.
 * CreateMetaDataMaps pairs property names with table columns. OnSearching narrows a query to rows
 * queued in LJ_ETL_REPOSITORIO when an incremental export is requested, and the nested rule
 * classes hold VisualStateRule slots for the two child collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    /// <summary>
    /// A class representing the RFID Mega EPC
    /// </summary>
    [Serializable]
    [DataContract(Name="MegaEpcMov", IsReference=false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjMsgRFIDLDomainService:LxStatusRegistro];CompositionHierarchy[MegaEpcMov,MegaEpcMov.MegaEpcMovWs,MegaEpcMov.MegaEpcMovItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MEGA_EPC_MOV];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "MEGA_EPC_MOV.ID_ORIGEM", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [Beltaro.Tools.InjectClientsideCode(@"GetIdentity", @"
            if (_idOrigem == null) _idOrigem =  String.Empty;")]
    public class MegaEpcMov : Beltaro.Data.Entity
    {
        
        #region FillDetails
        
        /// <summary>
        /// Replaces both child collections with fresh results. Each domain service call receives
        /// the same serializedEntitySearch, which is null when the caller omits it, and only rows
        /// whose IdOrigem equals this entity's key are kept. ToArray materializes each result, so
        /// the collections hold fixed snapshots rather than deferred queries that would run again
        /// on every enumeration.
        /// </summary>
        public virtual void FillDetails(LjMsgRFIDLDomainService context, string serializedEntitySearch = null)
        {
            // The IdOrigem getter turns a null key into string.Empty. An entity without a key
            // therefore matches only children whose IdOrigem compares equal to the empty string,
            // never children whose key is null.
            this.MegaEpcMovWsList = (from r in context.GetMegaEpcMovWsByEntitySearchNoAssociations(serializedEntitySearch)
                                     where 
                                     r.IdOrigem == this.IdOrigem                  
                                     select r).ToArray();     
            // Loaded independently of the Ws list, so one collection can come back filled while
            // the other is empty.
            this.MegaEpcMovItemList = (from r in context.GetMegaEpcMovItemByEntitySearchNoAssociations(serializedEntitySearch)
                                      where 
                                      r.IdOrigem == this.IdOrigem                  
                                      select r).ToArray();
        }
        #endregion
        
        #region AdjustHierarchyForSaving        
        
        /// <summary>
        /// Links children that arrived in a change set without any association data to this parent,
        /// so the save sees them as part of its composition. For each child type it acts only when
        /// matching unlinked entries exist and this parent's collection is still empty. Links are
        /// written as indexes into changeSet.ChangeSetEntries: each child points to the parent's
        /// index under MegaEpcMov, and the parent lists its children's indexes under the collection
        /// name. Returns true if either child type was linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless at least one of the two blocks below runs.
            var result = false;
                        
            // An entry qualifies only when it is a MegaEpcMovWs with no parent reference, no
            // Associations and no OriginalAssociations, and its IdOrigem equals this parent's key.
            // The loop below sets both the parent reference and Associations, so an entry linked
            // once no longer qualifies on a later call.
            var associationEntities1 = changeSet.ChangeSetEntries.Where(e => e.Entity is MegaEpcMovWs &&
                                  ((MegaEpcMovWs)e.Entity).MegaEpcMov == null &&
                                  e.Associations == null &&
                                  e.OriginalAssociations == null &&
                                  ((MegaEpcMovWs)e.Entity).IdOrigem == this.IdOrigem)                                   
                                  .ToList();                                  
            // The empty-collection test keeps children that are already loaded or attached from
            // being replaced. When children are present, matching unlinked entries are left
            // untouched and no association is added for them.
            if (associationEntities1.Count > 0 && this.MegaEpcMovWsList.Count() == 0)
            {
                // The parent adopts exactly the matched entities, in their change set order.
                this.MegaEpcMovWsList = associationEntities1.Select(e => (MegaEpcMovWs)e.Entity).ToList();

                var wsIndexList = new List<Int32>();
                // The parent's position in ChangeSetEntries. entity must be one of those entries
                // for this to be a real position, because IndexOf yields -1 for an entry it does
                // not find.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach(var item in associationEntities1)
                {
                    // Example: with entries [parent, Ws A, Item X, Ws B] at positions 0 to 3, this
                    // loop collects 1 and 3. Ws A and Ws B each get MegaEpcMov -> [0], and the
                    // parent gets MegaEpcMovWsList -> [1, 3].
                    wsIndexList.Add(changeSet.ChangeSetEntries.IndexOf(item));

                    ((MegaEpcMovWs)item.Entity).MegaEpcMov = this;
                    // A new dictionary can be created here without losing data, because the filter
                    // admitted only entries whose Associations was null.
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("MegaEpcMov", new int[] { parentIndex });
                }
                
                result = true;

                // Created only when absent, so associations already present on the parent entry
                // are kept alongside the new key.
                if(entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }                
                // Keyed by the collection property name. The value is the array of child positions
                // gathered in the loop, in the same order as the adopted list.
                entity.Associations.Add("MegaEpcMovWsList", wsIndexList.ToArray());                
            }

            // Same selection rules as for the Ws children, applied to MegaEpcMovItem entries of
            // the same change set.
            var associationEntities2 = changeSet.ChangeSetEntries.Where(e => e.Entity is MegaEpcMovItem &&
                                  ((MegaEpcMovItem)e.Entity).MegaEpcMov == null &&
                                  e.Associations == null &&
                                  e.OriginalAssociations == null &&
                                  ((MegaEpcMovItem)e.Entity).IdOrigem == this.IdOrigem)                                   
                                  .ToList();                                  
            // As with the Ws block, an item collection that already holds entries is never
            // replaced, and the matched entries stay unlinked.
            if (associationEntities2.Count > 0 && this.MegaEpcMovItemList.Count() == 0)
            {
                this.MegaEpcMovItemList = associationEntities2.Select(e => (MegaEpcMovItem)e.Entity).ToList();

                var wsIndexList = new List<Int32>();
                // Computed again because the variable from the Ws block is scoped to that block.
                // The value is the same position.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach(var item in associationEntities2)
                {
                    // Example: with entries [parent, Ws A, Item X, Ws B], this loop collects 2.
                    // Item X gets MegaEpcMov -> [0], and the parent gets MegaEpcMovItemList ->
                    // [2].
                    wsIndexList.Add(changeSet.ChangeSetEntries.IndexOf(item));

                    ((MegaEpcMovItem)item.Entity).MegaEpcMov = this;
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("MegaEpcMov", new int[] { parentIndex });
                }
                
                result = true;

                // When the Ws block has already run, the dictionary exists and gains a second key,
                // MegaEpcMovItemList, next to MegaEpcMovWsList.
                if(entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }                
                entity.Associations.Add("MegaEpcMovItemList", wsIndexList.ToArray());                
            }
            // True when at least one child type was linked during this call. False when neither
            // block ran, including when both collections were already filled.
            return result;                    
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Backing field for Chave. Per its FunctionalPoint attribute the column is nullable with
        /// precision 250, so the field stays null until a value is assigned.
        /// </summary>
        private String _Chave;
        
        [DataMember(Name="Chave", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [Editable(true)]
        [Display(Name="Chave", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.CHAVE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.CHAVE")]
        public string Chave
        {
            get
            {
				return _Chave;
            }
            set
            {
                // The inequality test skips validation and both notifications when the same value
                // is assigned again. Strings compare by value here, so an equal string counts as
                // no change.
                if ((_Chave != value))
                {
					// Validation runs before the changing notification and before the assignment.
					// If ValidateProperty throws, the field keeps its old value and no
					// notification is raised.
					ValidateProperty("Chave", value);
					// Changing is raised before the write and Changed after it, so handlers of the
					// first notification still see the old value.
					RaiseDataMemberChanging("Chave");
                    _Chave = value;
                    RaiseDataMemberChanged("Chave");
                }
            }
        }
        
        private String _CodFilial;
        
        [DataMember(Name="CodFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [Editable(true)]
        [Display(Name="Cod Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.COD_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.COD_FILIAL")]
        public String CodFilial
        {
            get
            {
				return _CodFilial;
            }
            set
            {
                // Same validate, notify and assign order as Chave. The FunctionalPoint attribute
                // gives this column precision 6.
                if ((_CodFilial != value))
                {
					ValidateProperty("CodFilial", value);
					RaiseDataMemberChanging("CodFilial");
                    _CodFilial = value;
                    RaiseDataMemberChanged("CodFilial");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable DateTime, so a new entity holds DateTime.MinValue until DataMov is set.
        /// Its DataMember is IsRequired, so a serialized form that lacks DataMov fails to
        /// deserialize.
        /// </summary>
        private DateTime _DataMov;
        
        [DataMember(IsRequired=true, Name="DataMov", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired()]
        [Editable(true)]
        [Display(Name="Data Mov", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.DATA_MOV]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.DATA_MOV")]
        public DateTime DataMov
        {
            get
            {
				return _DataMov;
            }
            set
            {
                // DateTime equality compares ticks only. Two values with equal ticks but a
                // different Kind count as equal, so assigning one of them raises nothing.
                if ((this._DataMov != value))
                {
					ValidateProperty("DataMov", value);
					RaiseDataMemberChanging("DataMov");
                    _DataMov = value;
                    RaiseDataMemberChanged("DataMov");
                }
            }
        }
        
        /// <summary>
        /// Nullable date. Unlike DataMov it is not marked required and may stay null.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
				return _DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>: null to null is no change, while null
                // to a date or a date to null is a change.
                if ((_DataParaTransferencia != value))
                {
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the primary key. IdOrigem carries the Key attribute and is required,
        /// and the same value ties this entity to both child collections through their IdOrigem.
        /// </summary>
        private String _IdOrigem;
        
        [DataMember(IsRequired=true, Name="IdOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired()]
        [BeltaroStringLength(36)]
        [Editable(true)]
        [Display(Name="Id Origem", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.ID_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.ID_ORIGEM")]
        public string IdOrigem
        {
            get
            {
                // When IsNullOrEmpty reports the field as null or empty, the field is rewritten to
                // string.Empty. Readers, including the key comparisons in FillDetails and
                // AdjustHierarchyForSaving, therefore get an empty string instead of null.
                if ((this._IdOrigem.IsNullOrEmpty()))
                {
                    _IdOrigem = string.Empty;
                }
                return this._IdOrigem;
            }
            set
            {
                // The setter does not normalize: assigning null stores null, and the next read
                // turns it into string.Empty.
                if ((_IdOrigem != value))
                {
					// Changing the key does not reload or relink the child collections. Rows
					// loaded by FillDetails were matched against the old key and stay in place.
					ValidateProperty("IdOrigem", value);
					RaiseDataMemberChanging("IdOrigem");
                    _IdOrigem = value;
                    RaiseDataMemberChanged("IdOrigem");
                }
            }
        }
        
        /// <summary>
        /// Nullable flag. Null, false and true are three distinct states for the setter below.
        /// </summary>
        private System.Nullable<bool> _NaoAtualizaTipo;
        
        [DataMember(Name="NaoAtualizaTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name="Nao Atualiza Tipo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.NAO_ATUALIZA_TIPO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.NAO_ATUALIZA_TIPO")]
        public System.Nullable<Boolean> NaoAtualizaTipo
        {
            get
            {
				return _NaoAtualizaTipo;
            }
            set
            {
                // Compares both the value and whether a value is present. Null to false counts as
                // a change even though both read false through GetValueOrDefault, while false to
                // false and null to null do not.
                if ((this._NaoAtualizaTipo.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._NaoAtualizaTipo.HasValue != value.HasValue))
                {
					ValidateProperty("NaoAtualizaTipo", value);
					RaiseDataMemberChanging("NaoAtualizaTipo");
                    _NaoAtualizaTipo = value;
                    RaiseDataMemberChanged("NaoAtualizaTipo");
                }
            }
        }
        
        private String _TabelaPai;
        
        [DataMember(Name="TabelaPai", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroStringLength(50)]
        [Editable(true)]
        [Display(Name="Tabela Pai", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.TABELA_PAI]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.TABELA_PAI")]
        public string TabelaPai
        {
            get
            {
				return _TabelaPai;
            }
            set
            {
                if ((_TabelaPai != value))
                {
					ValidateProperty("TabelaPai", value);
					RaiseDataMemberChanging("TabelaPai");
                    _TabelaPai = value;
                    RaiseDataMemberChanged("TabelaPai");
                }
            }
        }
        
        private String _Tipo;
        
        [DataMember(Name="Tipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroStringLength(1)]
        [Editable(true)]
        [Display(Name="Tipo", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.TIPO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.TIPO")]
        public string Tipo
        {
            get
            {
				return _Tipo;
            }
            set
            {
                // Per its attributes this column holds a single character. The setter itself
                // neither trims nor checks length and leaves any such check to ValidateProperty.
                if ((_Tipo != value))
                {
					ValidateProperty("Tipo", value);
					RaiseDataMemberChanging("Tipo");
                    _Tipo = value;
                    RaiseDataMemberChanged("Tipo");
                }
            }
        }
        
        private String _Transacao;
        
        [DataMember(Name="Transacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name="Transacao", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV.TRANSACAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV.TRANSACAO")]
        public string Transacao
        {
            get
            {
				return _Transacao;
            }
            set
            {
                if ((_Transacao != value))
                {
					ValidateProperty("Transacao", value);
					RaiseDataMemberChanging("Transacao");
                    _Transacao = value;
                    RaiseDataMemberChanged("Transacao");
                }
            }
        }
        
        /// <summary>
        /// CreateMetaDataMaps adds no column map for FiltroRep. Its publication attribute defines
        /// it as the text ID_ORIGEM= followed by the row's ID_ORIGEM, and it is marked as excluded
        /// from filters. OnSearching joins on this value against the FILTRO of queued repository
        /// entries.
        /// </summary>
        private String _FiltroRep;
        
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_ORIGEM=' + MEGA_EPC_MOV.ID_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_ORIGEM=\" + MEGA_EPC_MOV.ID_ORIGEM")]
        public string FiltroRep
        {
            get
            {
				return _FiltroRep;
            }
            set
            {
                if ((_FiltroRep != value))
                {
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Also left out of CreateMetaDataMaps. Its publication attribute defines it as the
        /// constant MEGA_EPC_MOV, which OnSearching matches against the TABELA of queued repository
        /// entries.
        /// </summary>
        private String _TabelaRep;
        
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroRequired()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MEGA_EPC_MOV']")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"MEGA_EPC_MOV\"")]
        public string TabelaRep
        {
            get
            {
				return _TabelaRep;
            }
            set
            {
                if ((_TabelaRep != value))
                {
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
        
        #region Navigation
        
        /// <summary>
        /// Holds whatever sequence was last assigned: an array from FillDetails, a list from
        /// AdjustHierarchyForSaving, or the empty list the getter creates.
        /// </summary>
        private IEnumerable<MegaEpcMovItem> _MegaEpcMovItemList;
        
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name="MegaEpcMovItemList", EmitDefaultValue=true)]
        [Composition()]
        [Association("FK_MegaEpcMov_MegaEpcMovItem", "IdOrigem", "IdOrigem", IsForeignKey = false)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
        public IEnumerable<MegaEpcMovItem> MegaEpcMovItemList
        {
            get
            {
                // Created lazily, so the getter never returns null. The Count() call in
                // AdjustHierarchyForSaving relies on this.
                if ((this._MegaEpcMovItemList == null))
                {
                    this._MegaEpcMovItemList = new List<MegaEpcMovItem>();
                }
                return this._MegaEpcMovItemList;
            }
            set
            {					
                // Compares references only. A different sequence with the same contents still
                // raises a change, and unlike the scalar setters there is no validation and no
                // data-member notification.
                if ((this._MegaEpcMovItemList != value))
                {
                    this._MegaEpcMovItemList = value;
                    this.RaisePropertyChanged("MegaEpcMovItemList");
                }
            }
        }
        
        /// <summary>
        /// Backing field for the Ws child collection. It follows the same rules as the item
        /// collection above.
        /// </summary>
        private IEnumerable<MegaEpcMovWs> _MegaEpcMovWsList;
        
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name="MegaEpcMovWsList", EmitDefaultValue=true)]
        [Composition()]
        [Association("FK_MegaEpcMov_MegaEpcMovWs", "IdOrigem", "IdOrigem", IsForeignKey = false)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlAttribute()]
        public IEnumerable<MegaEpcMovWs> MegaEpcMovWsList
        {
            get
            {
                // Same lazy empty list as the item collection, so readers never see null.
                if ((this._MegaEpcMovWsList == null))
                {
                    this._MegaEpcMovWsList = new List<MegaEpcMovWs>();
                }
                return this._MegaEpcMovWsList;
            }
            set
            {					
                // Reference comparison only, and only RaisePropertyChanged is called, as with
                // MegaEpcMovItemList.
                if ((this._MegaEpcMovWsList != value))
                {
                    this._MegaEpcMovWsList = value;
                    this.RaisePropertyChanged("MegaEpcMovWsList");
                }
            }
        }
        #endregion
        
        #region Extensibility Method
        
        /// <summary>
        /// Extends the base maps with an entry for the MEGA_EPC_MOV entity set, which is created
        /// with CheckExistence false when the base list has none. It then adds one
        /// property-to-column map for each of nine stored properties. Only IdOrigem is flagged
        /// IsKey, none is flagged IsFK, and FiltroRep, TabelaRep and the two child collections get
        /// no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();

            // FirstOrDefault picks the first entry with this set name, so an entry already
            // supplied by the base is extended rather than added a second time.
            EdmEntityMetaData entityMetaData0 = result.Where(e => e.QualifiedEntitySetName == "POS9508.MEGA_EPC_MOV").FirstOrDefault();
            if (entityMetaData0 == null)
            {
                entityMetaData0 = new EdmEntityMetaData(){CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV), QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV"};
                result.Add(entityMetaData0);
            }
            // Each map pairs a property name as Source with its column as Target. This one pairs
            // property Tipo with column TIPO.
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Tipo", Target = "TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Chave", Target = "CHAVE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataMov", Target = "DATA_MOV", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            // The only map with IsKey true, matching the Key attribute on the IdOrigem property.
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdOrigem", Target = "ID_ORIGEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Transacao", Target = "TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "TabelaPai", Target = "TABELA_PAI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "NaoAtualizaTipo", Target = "NAO_ATUALIZA_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});
            entityMetaData0.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV", RelationPropertyName = "MEGA_EPC_MOV"});

            return result;
        }
        
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            
            
        }
        #endregion
        
        #region Extensibility Method
        
        /// <summary>
        /// Rewrites the caller's query through the ref parameter. Without an EntitySearch named
        /// Exporting, or when its CARGA value is true, the query is left as given. Otherwise it is
        /// replaced by a join that keeps only entities queued in LJ_ETL_REPOSITORIO, limited by
        /// PAGINACAO_TAKE.
        /// </summary>
        public static void OnSearching(ref IQueryable<MegaEpcMov> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
        {
            // The as cast yields null when the Context value is not of the expected context type.
            // Only the incremental branch below reads context.
            var context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;
            // A null searchList is treated as an empty list, so the lookup then finds nothing.
            // When several searches are named Exporting, the first one is used.
            var exportingEntitySearch = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            // Both defaults stay in effect only when no Exporting search exists, and in that case
            // neither value is used.
            int registrosPorPagina = 0;
            if (!exportingEntitySearch.IsNullOrEmpty())
            {
                // Both values are unboxed by a direct cast, so the stored expression values must
                // be a bool and an int. Any other boxed type throws InvalidCastException.
                carga = (bool)exportingEntitySearch.GetExpressionValue("CARGA", 1); 
                // Example: PAGINACAO_TAKE 100 with 180 distinct queued filters for this table lets
                // at most 100 filter values reach the join. Each FiltroRep is built from one key,
                // so at most 100 distinct entities come back per call.
                registrosPorPagina = (int)exportingEntitySearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // When CARGA is true, the query stays as given, without the repository restriction and
            // without the PAGINACAO_TAKE limit.
            if (!exportingEntitySearch.IsNullOrEmpty() && !carga)
            {
                // Reads the cut-off time and the version once, so the query below compares against
                // fixed values. DATA_HORA_CRIACAO must hold a boxed DateTime for its cast, while
                // VERSAO may be a string or null.
                var fk = new { dtHrLeituraRepositorio = (DateTime)exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1), versao = (string)exportingEntitySearch.GetExpressionValue("VERSAO", 1) };

                // When exporting incrementally, restrict the query to rows that have pending
                // entries in LJ_ETL_REPOSITORIO for table MEGA_EPC_MOV. Only entries created at or
                // before DATA_HORA_CRIACAO and carrying the same VERSAO count. Entries are grouped
                // by filter and table, so one row queued several times yields one group.
                // Only the first registrosPorPagina groups are taken. The join then matches each
                // group to entities whose FiltroRep and TabelaRep equal the entry's FILTRO and
                // TABELA.
                searchDefinition = (from entity1 in 
                                        ( from entityA0 in context.LJ_ETL_REPOSITORIO
                                        where entityA0.TABELA == "MEGA_EPC_MOV" &&
                                               entityA0.DATA_HORA_CRIACAO <= fk.dtHrLeituraRepositorio &&
                                               entityA0.VERSAO == fk.versao
                                        orderby entityA0.ID
                                        select new {FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).GroupBy(rg0 => new { FiltroRep = rg0.FiltroRep, TabelaRep = rg0.TabelaRep }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(registrosPorPagina)
                                        join entity0 in searchDefinition on  new{FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA } equals  new{FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                                        where entity1.TABELA == entity0.TabelaRep
                                        select entity0);
            }  
            
        }
        
        public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
            
        }
        #endregion

        
        #region BusinessControl
        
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
        
        #region Rules
        
        /// <summary>
        /// One VisualStateRule slot for each of the eleven scalar properties. None is serialized to
        /// XML or as a data member, and each setter raises PropertyChanged only when the new rule
        /// compares unequal to the current one.
        /// </summary>
        VisualStateRule _ChaveStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveStateRule
        {
            get
            {
                return _ChaveStateRule;
            }
            set
            {
                if (_ChaveStateRule != value)
                {
                    _ChaveStateRule = value;
                    // This RaisePropertyChanged belongs to the base entity. The nested rule
                    // classes below define their own.
                    RaisePropertyChanged("ChaveStateRule");
                }
            }
        }
        
        VisualStateRule _CodFilialStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return _CodFilialStateRule;
            }
            set
            {
                if (_CodFilialStateRule != value)
                {
                    _CodFilialStateRule = value;
                    RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }
        
        VisualStateRule _DataMovStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataMovStateRule
        {
            get
            {
                return _DataMovStateRule;
            }
            set
            {
                if (_DataMovStateRule != value)
                {
                    _DataMovStateRule = value;
                    RaisePropertyChanged("DataMovStateRule");
                }
            }
        }
        
        VisualStateRule _DataParaTransferenciaStateRule;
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
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        VisualStateRule _IdOrigemStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdOrigemStateRule
        {
            get
            {
                return _IdOrigemStateRule;
            }
            set
            {
                if (_IdOrigemStateRule != value)
                {
                    _IdOrigemStateRule = value;
                    RaisePropertyChanged("IdOrigemStateRule");
                }
            }
        }
        
        VisualStateRule _NaoAtualizaTipoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NaoAtualizaTipoStateRule
        {
            get
            {
                return _NaoAtualizaTipoStateRule;
            }
            set
            {
                if (_NaoAtualizaTipoStateRule != value)
                {
                    _NaoAtualizaTipoStateRule = value;
                    RaisePropertyChanged("NaoAtualizaTipoStateRule");
                }
            }
        }
        
        VisualStateRule _TabelaPaiStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaPaiStateRule
        {
            get
            {
                return _TabelaPaiStateRule;
            }
            set
            {
                if (_TabelaPaiStateRule != value)
                {
                    _TabelaPaiStateRule = value;
                    RaisePropertyChanged("TabelaPaiStateRule");
                }
            }
        }
        
        VisualStateRule _TipoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoStateRule
        {
            get
            {
                return _TipoStateRule;
            }
            set
            {
                if (_TipoStateRule != value)
                {
                    _TipoStateRule = value;
                    RaisePropertyChanged("TipoStateRule");
                }
            }
        }
        
        VisualStateRule _TransacaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TransacaoStateRule
        {
            get
            {
                return _TransacaoStateRule;
            }
            set
            {
                if (_TransacaoStateRule != value)
                {
                    _TransacaoStateRule = value;
                    RaisePropertyChanged("TransacaoStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule slots also exist for FiltroRep and TabelaRep, even though these two properties get
        /// no column map.
        /// </summary>
        VisualStateRule _FiltroRepStateRule;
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
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        VisualStateRule _TabelaRepStateRule;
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
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        
        #region Association StateRules
        /// <summary>
        /// Holds VisualStateRule slots for the Ws child collection: All, Data,
        /// DataParaTransferencia, DataProcesso, IdOrigem, IndicaEstorno, LogProcesso and Status. It
        /// does not derive from the entity, so it implements INotifyPropertyChanged itself.
        /// </summary>
        public class MegaEpcMovWsVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing delegate for PropertyChanged, null while no handler is attached.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler propertyChanged = null;
            
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            /// <remarks>This event is provided by the interface, INotifyPropertyChanged.</remarks>
            public event PropertyChangedEventHandler PropertyChanged
            {
                // Subscribes without a lock. The combined delegate is stored only if the field
                // still holds the delegate read at the start of the attempt. Otherwise the loop
                // retries with the newer value, so two concurrent subscribers cannot overwrite
                // each other's handlers.
                add
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler oldHandler;
                    do
                    {
                        oldHandler = handler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
                        // CompareExchange returns the field's prior value. Equality with
                        // oldHandler means the swap took place, which ends the loop.
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                    }
                    while ((handler != oldHandler));
                }
                // Mirror of add using Delegate.Remove. Removing a handler that was never added
                // leaves the delegate as it was, and the loop ends after one uncontested pass.
                remove
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler oldHandler;
                    do
                    {
                        oldHandler = handler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                    }
                   while ((handler != oldHandler));
                }
            }
            
            /// <summary>
            /// Override this to change the PropertyChanged event. Make sure to call back into
            /// this base class method.
            /// </summary>
            /// <param name="e">Event argument for the PropertyChanged event.</param>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Handlers are invoked only when at least one is attached, with this rule object
                // as the sender.
                if ((this.propertyChanged.IsNull() == false))
                {
                    this.propertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Convenience method to call OnPropertyChanged.
            /// </summary>
            /// <param name="propertyName">Property name to update. Pass String.Empty or Null to 
            /// update all properties.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            VisualStateRule _All;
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
                    // Assigning the current rule again raises nothing, the same as for every other
                    // slot in this class.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            
            VisualStateRule _Data;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Data
            {
                get
                {
                    return _Data;
                }
                set
                {
                    if (_Data != value)
                    {
                        _Data = value;
                        RaisePropertyChanged("Data");
                    }
                }
            }
            
            VisualStateRule _DataParaTransferencia;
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
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            VisualStateRule _DataProcesso;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataProcesso
            {
                get
                {
                    return _DataProcesso;
                }
                set
                {
                    if (_DataProcesso != value)
                    {
                        _DataProcesso = value;
                        RaisePropertyChanged("DataProcesso");
                    }
                }
            }
            
            VisualStateRule _IdOrigem;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdOrigem
            {
                get
                {
                    return _IdOrigem;
                }
                set
                {
                    if (_IdOrigem != value)
                    {
                        _IdOrigem = value;
                        RaisePropertyChanged("IdOrigem");
                    }
                }
            }
            
            VisualStateRule _IndicaEstorno;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IndicaEstorno
            {
                get
                {
                    return _IndicaEstorno;
                }
                set
                {
                    if (_IndicaEstorno != value)
                    {
                        _IndicaEstorno = value;
                        RaisePropertyChanged("IndicaEstorno");
                    }
                }
            }
            
            VisualStateRule _LogProcesso;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule LogProcesso
            {
                get
                {
                    return _LogProcesso;
                }
                set
                {
                    if (_LogProcesso != value)
                    {
                        _LogProcesso = value;
                        RaisePropertyChanged("LogProcesso");
                    }
                }
            }
            
            VisualStateRule _Status;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Status
            {
                get
                {
                    return _Status;
                }
                set
                {
                    if (_Status != value)
                    {
                        _Status = value;
                        RaisePropertyChanged("Status");
                    }
                }
            }
        }
        
        /// <summary>
        /// Backing field for the Ws rule object. It is filled on first read.
        /// </summary>
        private MegaEpcMovWsVisualStateRule _MegaEpcMovWsListStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public MegaEpcMovWsVisualStateRule MegaEpcMovWsListStateRule
        {
            get
            {
                // Created lazily and never replaced, because the property has no setter. Handlers
                // attached to this object stay attached for the entity's lifetime.
                if ((this._MegaEpcMovWsListStateRule == null))
                {
                    this._MegaEpcMovWsListStateRule = new MegaEpcMovWsVisualStateRule();
                }
                return this._MegaEpcMovWsListStateRule;
            }
        }
        /// <summary>
        /// Same design as the Ws rule class, with rule slots All, Epc and IdOrigem for the item
        /// child collection.
        /// </summary>
        public class MegaEpcMovItemVisualStateRule : INotifyPropertyChanged
        {
            private System.ComponentModel.PropertyChangedEventHandler propertyChanged = null;
            
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            /// <remarks>This event is provided by the interface, INotifyPropertyChanged.</remarks>
            public event PropertyChangedEventHandler PropertyChanged
            {
                // Same compare-and-swap retry as in the Ws rule class, so concurrent subscriptions
                // are not lost.
                add
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler oldHandler;
                    do
                    {
                        oldHandler = handler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                    }
                    while ((handler != oldHandler));
                }
                // Same lock-free removal as the Ws rule class, retrying only when another thread
                // changed the delegate in between.
                remove
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler oldHandler;
                    do
                    {
                        oldHandler = handler;
                        PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newHandler, oldHandler);
                    }
                   while ((handler != oldHandler));
                }
            }
            
            /// <summary>
            /// Override this to change the PropertyChanged event. Make sure to call back into
            /// this base class method.
            /// </summary>
            /// <param name="e">Event argument for the PropertyChanged event.</param>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Raised only when a handler is attached, with this rule object as the sender.
                if ((this.propertyChanged.IsNull() == false))
                {
                    this.propertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Convenience method to call OnPropertyChanged.
            /// </summary>
            /// <param name="propertyName">Property name to update. Pass String.Empty or Null to 
            /// update all properties.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            VisualStateRule _All;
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
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            
            VisualStateRule _Epc;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Epc
            {
                get
                {
                    return _Epc;
                }
                set
                {
                    if (_Epc != value)
                    {
                        _Epc = value;
                        RaisePropertyChanged("Epc");
                    }
                }
            }
            
            VisualStateRule _IdOrigem;
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdOrigem
            {
                get
                {
                    return _IdOrigem;
                }
                set
                {
                    if (_IdOrigem != value)
                    {
                        _IdOrigem = value;
                        RaisePropertyChanged("IdOrigem");
                    }
                }
            }
        }
        
        /// <summary>
        /// Backing field for the item rule object. It is filled on first read, like the Ws
        /// counterpart.
        /// </summary>
        private MegaEpcMovItemVisualStateRule _MegaEpcMovItemListStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public MegaEpcMovItemVisualStateRule MegaEpcMovItemListStateRule
        {
            get
            {
                // One instance per entity, created on first read and never replaced, since the
                // property has no setter.
                if ((this._MegaEpcMovItemListStateRule == null))
                {
                    this._MegaEpcMovItemListStateRule = new MegaEpcMovItemVisualStateRule();
                }
                return this._MegaEpcMovItemListStateRule;
            }
        }
        #endregion
    }
}
