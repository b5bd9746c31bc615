/*
 * Defines LjEntFiscal, a data entity with a composite key of three strings (NfEntrada, NomeClifor,
 * SerieNfEntrada), two further columns, and two child collections, LjEntFiscalItemList and
 * LjEntFiscalImpostoList, that are matched to it on those same three keys. FillDetails loads the
 * children through the domain service and keeps only the rows whose keys equal the parent's.
 * AdjustHierarchyForSaving takes detached children found in a save change set and links them to
 * this parent: it sets their back reference and fills the index-based Associations of the parent
 * and child entries. CreateMetaDataMaps tells the data layer which physical column each property
 * maps to. Column setters validate and raise change notifications only when the value really
 * changes, and VisualStateRule properties, including two nested notifying holder classes for the
 * child collections, carry per-field state that is kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    /// <summary>
    /// The 'LjEntFiscal' entity class which is part of the 'LjEntFiscal' DomainService.
    /// </summary>
    [Serializable]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_nfEntrada == null) _nfEntrada =  String.Empty;\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;\r\n            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "LJ_ENT_FISCAL.NF_ENTRADA,LJ_ENT_FISCAL.NOME_CLIFOR,LJ_ENT_FISCAL.SERIE_NF_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference = false, Name = "LjEntFiscal")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlEntradasDomainService:LxStatusRegistro];CompositionHierarchy[LjEntFiscal,LjEntFiscal.LjEntFiscalItem,LjEntFiscal.LjEntFiscalImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ENT_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]    public class LjEntFiscal : Beltaro.Data.Entity
    {
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Returns all children entities for a given entity like:/// LjEntFiscalItem for LjEntFiscal/// For some entities the return entity will be an anonymous class/// with the same attributes but that includes some information
        /// specific for the view.
        /// </summary>
        public virtual void FillDetails(LjEtlEntradasDomainService context, string serializedEntitySearch = null)
        {
            // Replaces the item collection with the rows returned for serializedEntitySearch whose
            // three key values equal this entity's. The parent's key getters return string.Empty
            // for an unset key, so an unset key is compared as empty rather than null. ToArray
            // runs the query once here, so later reads of LjEntFiscalItemList work on the stored
            // array and do not query again. A null serializedEntitySearch is passed through to the
            // service method unchanged.
            LjEntFiscalItemList = context.GetLjEntFiscalItemByEntitySearchNoAssociations(serializedEntitySearch)
                                                    .Where(r => r.NomeClifor== this.NomeClifor &&
                                                        r.NfEntrada== this.NfEntrada &&
                                                        r.SerieNfEntrada== this.SerieNfEntrada).ToArray();

            // Same key filter for the LjEntFiscalImposto children. The two queries are
            // independent, and each one replaces its collection outright, dropping whatever was
            // assigned to it before the call.
            LjEntFiscalImpostoList = context.GetLjEntFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch)
                                                    .Where(r => r.NomeClifor== this.NomeClifor &&
                                                        r.NfEntrada== this.NfEntrada &&
                                                        r.SerieNfEntrada== this.SerieNfEntrada).ToArray();
        }
        /// <summary>
        /// This method is used to ensure that all associated data is included in the saved entity graph (not only
        /// LJ_ENT_FISCAL by itself), or, if the main entity is new and not the expected one, to check which 
        /// related information was sent and to what main entity it relates.
        /// This is crucial for building up relationships on entities that are detached from their object context, 
        /// because associations are defined by EntityKeys.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Becomes true when at least one of the two collections below is rebuilt from the
            // change set. False tells the caller that this call linked nothing.
            bool resultAdjust = false;

            #region Adjust property LjEntFiscalItemList

            // Selects change set entries holding an LjEntFiscalItem that is still detached: no
            // LjEntFiscal back reference, no current or original Associations, and all three key
            // values equal to this entity's. Linking below sets both the back reference and
            // Associations, so an entry that has been linked once is not selected again on a later
            // call.
            var associatedLjEntFiscalItemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEntFiscalItem &&
                                     ((LjEntFiscalItem)e.Entity).LjEntFiscal == null &&
                                     e.Associations == null && e.OriginalAssociations == null &&
                                     ((LjEntFiscalItem)e.Entity).NomeClifor == NomeClifor && ((LjEntFiscalItem)e.Entity).NfEntrada == NfEntrada && ((LjEntFiscalItem)e.Entity).SerieNfEntrada == SerieNfEntrada
                                     ).ToList();

            // Acts only when matching children exist and the collection is still empty, so items
            // that were already loaded or sent with the parent are kept as they are. Count() is
            // safe because the getter never returns null. Example: a parent with no items and two
            // matching entries takes both, while a parent already holding one item is left
            // unchanged even if more entries match.
            if (associatedLjEntFiscalItemEntries.Count > 0 && LjEntFiscalItemList.Count() == 0)
            {

                // The matching children become the collection, in the order in which they appear
                // in the change set.
                LjEntFiscalItemList = associatedLjEntFiscalItemEntries.Select(e => (LjEntFiscalItem)e.Entity).ToList();

                // Set the LjEntFiscal of each LjEntFiscalItem
                var aux = new List<int>();
                // Position of the parent's own entry, because Associations refer to change set
                // entries by index. If entity is not in ChangeSetEntries, IndexOf yields -1, and
                // that value is what gets written into each child's link.
                int entryPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry lastLjEntFiscalItemChange in associatedLjEntFiscalItemEntries)
                {
                    // Records each child's change set index for the parent's LjEntFiscalItemList
                    // association, in the same order as the collection built above.
                    aux.Add(changeSet.ChangeSetEntries.IndexOf(lastLjEntFiscalItemChange));
                    ((LjEntFiscalItem)lastLjEntFiscalItemChange.Entity).LjEntFiscal = this;
                // Creating a fresh dictionary overwrites nothing, because the filter only lets
                // through entries whose Associations was null. Each child gets a single link named
                // LjEntFiscal that points at the parent's index. Example: with the parent at index
                // 0 and items at indexes 2 and 5, each item gets {LjEntFiscal: [0]} and aux
                // becomes [2, 5].
                　　lastLjEntFiscalItemChange.Associations = new Dictionary<string, int[]>();
                    lastLjEntFiscalItemChange.Associations.Add("LjEntFiscal", new int[] { entryPosition });
                }
                // Reported to the caller even if the impostos block below finds nothing.
                resultAdjust = true;

                // Register the LjEntFiscalItem associations on the parent LjEntFiscal
                // Initialize the Associations only if other associations were not initialized
                if (entity.Associations == null)
                {
                    // Created only when missing, so an existing dictionary keeps its entries,
                    // whether it came with the entry or was made by the other collection's block.
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add requires the key to be absent, so the parent entry must not
                // already hold an LjEntFiscalItemList association when this runs. Continuing the
                // example, the parent entry ends with LjEntFiscalItemList = [2, 5].
                entity.Associations.Add("LjEntFiscalItemList", aux.ToArray());
            }

            #endregion
            
            #region Adjust property LjEntFiscalImpostoList

            // Same selection for LjEntFiscalImposto entries. This block runs after the item block,
            // on the same change set and against the same parent entry, whose Associations the
            // item block may already have created.
            var associatedLjEntFiscalImpostoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEntFiscalImposto &&
                                     ((LjEntFiscalImposto)e.Entity).LjEntFiscal == null &&
                                     e.Associations == null && e.OriginalAssociations == null &&
                                     ((LjEntFiscalImposto)e.Entity).NomeClifor == NomeClifor && ((LjEntFiscalImposto)e.Entity).NfEntrada == NfEntrada && ((LjEntFiscalImposto)e.Entity).SerieNfEntrada == SerieNfEntrada
                                     ).ToList();

            // As with items, a collection that is already filled is kept, and the change set
            // entries are left untouched.
            if (associatedLjEntFiscalImpostoEntries.Count > 0 && LjEntFiscalImpostoList.Count() == 0)
            {

                // Materialized as a List, so after saving the collection's runtime type can differ
                // from the array that FillDetails assigns.
                LjEntFiscalImpostoList = associatedLjEntFiscalImpostoEntries.Select(e => (LjEntFiscalImposto)e.Entity).ToList();

                // Set the LjEntFiscal of each LjEntFiscalImposto
                var aux = new List<int>();
                // Gives the same index as in the item block, since neither block inserts into or
                // removes from ChangeSetEntries.
                int entryPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry lastLjEntFiscalImpostoChange in associatedLjEntFiscalImpostoEntries)
                {
                    // Child indexes for the parent's LjEntFiscalImpostoList association, in
                    // collection order.
                    aux.Add(changeSet.ChangeSetEntries.IndexOf(lastLjEntFiscalImpostoChange));
                    ((LjEntFiscalImposto)lastLjEntFiscalImpostoChange.Entity).LjEntFiscal = this;
                // Safe to replace, because the filter required Associations to be null. Each
                // LjEntFiscalImposto entry points back only to the parent's index under the name
                // LjEntFiscal.
                　　lastLjEntFiscalImpostoChange.Associations = new Dictionary<string, int[]>();
                    lastLjEntFiscalImpostoChange.Associations.Add("LjEntFiscal", new int[] { entryPosition });
                }
                // Set whenever this block links anything, independently of the item block's
                // outcome.
                resultAdjust = true;

                // Register the LjEntFiscalImposto associations on the parent LjEntFiscal
                // Initialize the Associations only if other associations were not initialized
                if (entity.Associations == null)
                {
                    // If the item block already created the dictionary it is reused here, so the
                    // parent can end up with both association keys side by side.
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Example: with impostos at indexes 3 and 4 after the items above, the parent
                // entry holds LjEntFiscalItemList = [2, 5] and LjEntFiscalImpostoList = [3, 4]. As
                // above, Add requires that this key is not yet present.
                entity.Associations.Add("LjEntFiscalImpostoList", aux.ToArray());
            }

            #endregion

            // True when either collection was linked, and false when neither had matching detached
            // children or both collections were already filled.
            return resultAdjust;
        }
        
        #endregion

        #region Property datamember intern controlling fields

        #endregion

        #region Property datamembers
        
        #region Property datamember FunctionalPoint('AgrupamentoItens',1,true,false,false,'LJ_ENT_FISCAL.AGRUPAMENTO_ITENS',true,1,9,3,false,INT16,true,AGRUPAMENTO_ITENS,,Precision(6)[  ]PropertyName[AgrupamentoItens]ClassName[LjEntFiscal]IsDimensional[False]DataSourceColumn[AGRUPAMENTO_ITENS]DataSourceObject[LJ_ENT_FISCAL]IsPrimaryKey[False]IsNotValid[False]AllowNull[TRUE]IsReadOnly[False]IsSequencePart[False]ControlType[NumericTextBox]IdentationLevel[1]OrderPosition[1]IsAggregationKey[False]EditMask[]EditMaskType[Numeric])

        #region Attributes

        /// <summary>
        /// Gets or sets the 'AgrupamentoItens' value.
        /// </summary>
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Agrupamento Itens", Order = 1)]        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.AGRUPAMENTO_ITENS]")]        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL.AGRUPAMENTO_ITENS")]
        [DataMember(Name = "AgrupamentoItens", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal()]
        public System.Int16? AgrupamentoItens
        {
            get
            {				
                return this._AgrupamentoItens;
            }
            set
            {
                // Nullable comparison: null against null counts as equal, and null against 0
                // counts as different. So clearing a set value, or setting 0 on a field that was
                // never set, both go through the change path and its notifications.
                if (this._AgrupamentoItens != value)
                {
                    // Validation is handed the incoming value before any notification is raised
                    // and before the field is written.
                    this.ValidateProperty("AgrupamentoItens", value);
                    // When Changing is raised the field still holds the old value, and when
                    // Changed is raised it already holds the new one. Listeners therefore see the
                    // two sides of the change in that order.
                    this.RaiseDataMemberChanging("AgrupamentoItens");
                    this._AgrupamentoItens = value;
                    this.RaiseDataMemberChanged("AgrupamentoItens");
                }
            }
        }
        /// <summary>
        /// Starts as null, and the attributes mark this column as nullable.
        /// </summary>
        private System.Nullable<System.Int16> _AgrupamentoItens;

        #endregion
        #endregion
        
        #region Property datamember FunctionalPoint('NfEntrada',2,false,false,false,'LJ_ENT_FISCAL.NF_ENTRADA',true,15,6,1,false,STRING,true,NF_ENTRADA,,Precision(15)[  ]PropertyName[NfEntrada]ClassName[LjEntFiscal]IsDimensional[False]DataSourceColumn[NF_ENTRADA]DataSourceObject[LJ_ENT_FISCAL]IsPrimaryKey[False]IsNotValid[False]AllowNull[FALSE]IsReadOnly[False]IsSequencePart[False]ControlType[TextBox]IdentationLevel[1]OrderPosition[2]IsAggregationKey[True]EditMask[]EditMaskType[Alphabetic])

        #region Attributes

        /// <summary>
        /// Gets or sets the 'NfEntrada' value.
        /// </summary>
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nf Entrada", Order = 2)]        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.NF_ENTRADA]")]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL.NF_ENTRADA")]
        [DataMember(IsRequired = true, Name = "NfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key()]
        [RoundtripOriginal()]
        public string NfEntrada
        {
            get
            {
				// Whenever IsNullOrEmpty holds for the field, the field is overwritten with
				// string.Empty. Reading the key therefore also normalizes the stored value, and a
				// key that was never set reads as an empty string instead of null. The key
				// comparisons in FillDetails and AdjustHierarchyForSaving read through this
				// getter.
				if(_NfEntrada.IsNullOrEmpty())
				{
					_NfEntrada = string.Empty;
				}
				
                return this._NfEntrada;
            }
            set
            {
                // The setter compares the raw field, not the getter. Setting null while the field
                // holds an empty string, or the reverse, therefore counts as a change: it
                // validates, raises both notifications and stores the new value.
                if (this._NfEntrada != value)
                {
                    // The attributes mark this key as required with a 15-character limit.
                    // ValidateProperty receives the new value before anything else happens.
                    this.ValidateProperty("NfEntrada", value);
                    this.RaiseDataMemberChanging("NfEntrada");
                    this._NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part; it can hold null until the getter is read.
        /// </summary>
        private string _NfEntrada;

        #endregion
        #endregion
        
        #region Property datamember FunctionalPoint('NomeClifor',3,false,false,false,'LJ_ENT_FISCAL.NOME_CLIFOR',true,25,7,1,false,STRING,true,NOME_CLIFOR,,Precision(25)[  ]PropertyName[NomeClifor]ClassName[LjEntFiscal]IsDimensional[False]DataSourceColumn[NOME_CLIFOR]DataSourceObject[LJ_ENT_FISCAL]IsPrimaryKey[False]IsNotValid[False]AllowNull[FALSE]IsReadOnly[False]IsSequencePart[False]ControlType[TextBox]IdentationLevel[1]OrderPosition[3]IsAggregationKey[True]EditMask[]EditMaskType[Alphabetic])

        #region Attributes

        /// <summary>
        /// Gets or sets the 'NomeClifor' value.
        /// </summary>
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nome Clifor", Order = 3)]        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.NOME_CLIFOR]")]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL.NOME_CLIFOR")]
        [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key()]
        [RoundtripOriginal()]
        public string NomeClifor
        {
            get
            {
				// Same normalization as NfEntrada: a null or empty field is stored and returned as
				// string.Empty.
				if(_NomeClifor.IsNullOrEmpty())
				{
					_NomeClifor = string.Empty;
				}
				
                return this._NomeClifor;
            }
            set
            {
                // Compares the raw field, as the NfEntrada setter does. The attributes cap this
                // key part at 25 characters.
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
        /// Backing field for the second key part.
        /// </summary>
        private string _NomeClifor;

        #endregion
        #endregion
        
        #region Property datamember FunctionalPoint('Recebimento',4,false,false,false,'LJ_ENT_FISCAL.RECEBIMENTO',true,10,9,2,true,DATE,true,RECEBIMENTO,,Precision(10)[dd/MM/yyyy]PropertyName[Recebimento]ClassName[LjEntFiscal]IsDimensional[False]DataSourceColumn[RECEBIMENTO]DataSourceObject[LJ_ENT_FISCAL]IsPrimaryKey[False]IsNotValid[False]AllowNull[FALSE]IsReadOnly[False]IsSequencePart[False]ControlType[DateTimeTextBox]IdentationLevel[1]OrderPosition[4]IsAggregationKey[False]EditMask[]EditMaskType[Date])

        #region Attributes

        /// <summary>
        /// Gets or sets the 'Recebimento' value.
        /// </summary>
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Recebimento", Order = 4)]        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.RECEBIMENTO]")]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL.RECEBIMENTO")]
        [DataMember(IsRequired = true, Name = "Recebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal()]
        public System.DateTime Recebimento
        {
            get
            {				
                return this._Recebimento;
            }
            set
            {
                // DateTime is a value type, so an unset Recebimento reads as DateTime.MinValue and
                // the required check can never see null. For the same reason, assigning
                // DateTime.MinValue to a fresh entity is not a change and raises nothing.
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
        /// Holds DateTime.MinValue until a value is assigned.
        /// </summary>
        private System.DateTime _Recebimento;

        #endregion
        #endregion
        
        #region Property datamember FunctionalPoint('SerieNfEntrada',5,false,false,false,'LJ_ENT_FISCAL.SERIE_NF_ENTRADA',true,6,6,1,false,STRING,false,SERIE_NF_ENTRADA,,Precision(6)[  ]PropertyName[SerieNfEntrada]ClassName[LjEntFiscal]IsDimensional[False]DataSourceColumn[SERIE_NF_ENTRADA]DataSourceObject[LJ_ENT_FISCAL]IsPrimaryKey[False]IsNotValid[False]AllowNull[FALSE]IsReadOnly[False]IsSequencePart[False]ControlType[TextBox]IdentationLevel[1]OrderPosition[5]IsAggregationKey[True]EditMask[]EditMaskType[Alphabetic])

        #region Attributes

        /// <summary>
        /// Gets or sets the 'SerieNfEntrada' value.
        /// </summary>
        [Display(AutoGenerateField = true, Description = "", GroupName = "", Name = "Serie Nf Entrada", Order = 5)]        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.SERIE_NF_ENTRADA]")]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ENT_FISCAL.SERIE_NF_ENTRADA")]
        [DataMember(IsRequired = true, Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key()]
        [RoundtripOriginal()]
        public string SerieNfEntrada
        {
            get
            {
				// Same normalization as the other key getters, so SerieNfEntrada never reads as
				// null.
				if(_SerieNfEntrada.IsNullOrEmpty())
				{
					_SerieNfEntrada = string.Empty;
				}
				
                return this._SerieNfEntrada;
            }
            set
            {
                // Raw field comparison. The attributes cap this third key part at 6 characters.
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
        /// Backing field for the third key part.
        /// </summary>
        private string _SerieNfEntrada;

        #endregion
        #endregion
        
        #endregion        
        
        #region Association datamembers

        
        #region Association association FunctionalPoint('LjEntFiscalImpostoList',"FK_LjEntFiscal_LjEntFiscalImposto",'Destiny',false,true,false,COLLECTION)

        #region Attributes
        /// <summary>
        /// Gets or sets the 'LjEntFiscalImpostoList' value.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember(Name = "LjEntFiscalImpostoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute]
        [Include]
        [Composition]
        [Association("FK_LjEntFiscal_LjEntFiscalImposto", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = false)]
        public IEnumerable<LjEntFiscalImposto> LjEntFiscalImpostoList
        {
            get
            {
				// Lazily creates an empty list, so this getter never returns null.
				// AdjustHierarchyForSaving relies on this when it calls Count().
				if (this._LjEntFiscalImpostoList == null)
				{
					this._LjEntFiscalImpostoList = new List<LjEntFiscalImposto>();
				}
                return this._LjEntFiscalImpostoList;
            }
            set
            {
                // Reference comparison: assigning a different collection with the same contents
                // still raises the notification, while adding to or removing from the current
                // collection raises nothing. Unlike the column setters, no validation runs, and
                // only RaisePropertyChanged is used rather than the data member events.
                if (!object.ReferenceEquals(this._LjEntFiscalImpostoList, value))
				{
					this._LjEntFiscalImpostoList = value;
                    this.RaisePropertyChanged("LjEntFiscalImpostoList");
				}
            }
        }
        /// <summary>
        /// Typed as IEnumerable because it can hold the array from FillDetails or a List from
        /// AdjustHierarchyForSaving or the getter. Code that reads it must not assume a particular
        /// collection type.
        /// </summary>
        private IEnumerable<LjEntFiscalImposto> _LjEntFiscalImpostoList;
        #endregion
        #endregion
  
        #region Association association FunctionalPoint('LjEntFiscalItemList',"FK_LjEntFiscal_LjEntFiscalItem",'Destiny',false,true,false,COLLECTION)

        #region Attributes
        /// <summary>
        /// Gets or sets the 'LjEntFiscalItemList' value.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember(Name = "LjEntFiscalItemList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute]
        [Include]
        [Composition]
        [Association("FK_LjEntFiscal_LjEntFiscalItem", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = false)]
        public IEnumerable<LjEntFiscalItem> LjEntFiscalItemList
        {
            get
            {
				// Same lazy empty list as the impostos collection, so Count() in
				// AdjustHierarchyForSaving never meets null.
				if (this._LjEntFiscalItemList == null)
				{
					this._LjEntFiscalItemList = new List<LjEntFiscalItem>();
				}
                return this._LjEntFiscalItemList;
            }
            set
            {
                // Raises a notification only when a different collection instance is assigned;
                // changes to the contents of the current collection go unreported.
                if (!object.ReferenceEquals(this._LjEntFiscalItemList, value))
				{
					this._LjEntFiscalItemList = value;
                    this.RaisePropertyChanged("LjEntFiscalItemList");
				}
            }
        }
        /// <summary>
        /// May hold either an array or a List, depending on which method assigned it last.
        /// </summary>
        private IEnumerable<LjEntFiscalItem> _LjEntFiscalItemList;
        #endregion
        #endregion

        #endregion


        /// <summary>
        /// Creates a list that maps the database entities used by this class to the physical ones
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps supplied by the base entity and extends them, so the returned
            // list contains the base entries plus this class's entry.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();

            // Looks up this class's entity set by its qualified name. If several entries share
            // that name, only the first one is extended.
            EdmEntityMetaData entityMetaData = metaDataMaps.Where(e=>e.QualifiedEntitySetName == "POS9531.LJ_ENT_FISCAL").FirstOrDefault();
            
            if (entityMetaData == null)
            {
                // When the base supplies no entry, a new one is created with CheckExistence false,
                // bound to the generated LJ_ENT_FISCAL type, and appended, so the property maps
                // below have an entry to go into.
                entityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_ENT_FISCAL),
                    QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL"
                };
                metaDataMaps.Add(entityMetaData);
            }

            // Each map pairs a property of this class (Source) with its physical column (Target).
            // The three key properties get IsKey true and an empty TargetKeyName, and together
            // they form the composite key that the Association attributes and FillDetails also
            // match on.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "NfEntrada",
                Target = "NF_ENTRADA",
                TargetKeyName = "",
					IsKey = true,					
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"
            });

            // Second key part, mapped in the same way as NfEntrada.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "NomeClifor",
                Target = "NOME_CLIFOR",
                TargetKeyName = "",
					IsKey = true,					
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"
            });
            
            // Non-key column: IsKey is false and TargetKeyName is not set, so it keeps whatever
            // default the map type gives it.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Recebimento",
                Target = "RECEBIMENTO",
					IsKey = false,					
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"
            });

            // Third key part.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "SerieNfEntrada",
                Target = "SERIE_NF_ENTRADA",
                TargetKeyName = "",
					IsKey = true,					
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"
            });
            
            // The nullable Int16 column is mapped like Recebimento, as a non-key column.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "AgrupamentoItens",
                Target = "AGRUPAMENTO_ITENS",
					IsKey = false,					
					IsFK = false,
					QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"
            });        

            // The five maps are appended to whatever the found entry already holds, with no check
            // for an existing map with the same Source.
            return metaDataMaps;
        }

							
				        /// <summary>
				        /// Hook with an empty body: adding this entity runs no extra logic from
				        /// this class.
				        /// </summary>
				        public void OnAfterAdd()
        {
        }
        
			        /// <summary>
			        /// Hook with an empty body: deleting this entity runs no extra logic from this
			        /// class.
			        /// </summary>
			        public void OnBeforeDelete()
        {
        }
        
				
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null, so any code that reads BusinessControl must handle a null
            // result.
            get
            {
				return null;
            }
        }

								/// <summary>
        /// Gets or sets the 'AgrupamentoItensStateRule' value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule AgrupamentoItensStateRule
        {
            // Per-field rule held only in memory. XmlIgnore and IgnoreDataMember keep it out of
            // XML and data contract serialization, so it does not travel with the entity.
            get
            {
                return _AgrupamentoItensStateRule;
            }
            set
            {
                // A notification is raised only when the != test finds a difference. Assigning the
                // rule that is already held is silent.
                if (_AgrupamentoItensStateRule != value)
                {
                    _AgrupamentoItensStateRule = value;
                    this.RaisePropertyChanged("AgrupamentoItensStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _AgrupamentoItensStateRule;
        
						/// <summary>
        /// Gets or sets the 'NfEntradaStateRule' value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NfEntradaStateRule
        {
            get
            {
                return _NfEntradaStateRule;
            }
            set
            {
                // Same pattern for the first key part. The rule is independent of the NfEntrada
                // value and its validation.
                if (_NfEntradaStateRule != value)
                {
                    _NfEntradaStateRule = value;
                    this.RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _NfEntradaStateRule;
        
						/// <summary>
        /// Gets or sets the 'NomeCliforStateRule' value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NomeCliforStateRule
        {
            get
            {
                return _NomeCliforStateRule;
            }
            set
            {
                // Same pattern as the other StateRule properties, for NomeClifor.
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _NomeCliforStateRule;
        
						/// <summary>
        /// Gets or sets the 'RecebimentoStateRule' value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RecebimentoStateRule
        {
            get
            {
                return _RecebimentoStateRule;
            }
            set
            {
                // Same pattern, for Recebimento.
                if (_RecebimentoStateRule != value)
                {
                    _RecebimentoStateRule = value;
                    this.RaisePropertyChanged("RecebimentoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _RecebimentoStateRule;
        
						/// <summary>
        /// Gets or sets the 'SerieNfEntradaStateRule' value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return _SerieNfEntradaStateRule;
            }
            set
            {
                // Same pattern, for SerieNfEntrada.
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
        
        /// <summary>
        /// Gets the 'LjEntFiscalItemListStateRule' value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LjEntFiscalItemVisualStateRule LjEntFiscalItemListStateRule
        {
            get
            {
				// Created on first read and never replaced, since the property has no setter.
				// Callers set individual rules on the returned object, whose own PropertyChanged
				// event reports those changes, not LjEntFiscal's.
				if (_LjEntFiscalItemListStateRule == null)
				{
					_LjEntFiscalItemListStateRule = new LjEntFiscalItemVisualStateRule();
				}
                return _LjEntFiscalItemListStateRule;
            }
        }
        private LjEntFiscalItemVisualStateRule _LjEntFiscalItemListStateRule;
        
        /// <summary>
        /// Gets the 'LjEntFiscalImpostoListStateRule' value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LjEntFiscalImpostoVisualStateRule LjEntFiscalImpostoListStateRule
        {
            get
            {
				// Lazily created holder for the LjEntFiscalImposto column rules, created once and
				// then kept for the entity's lifetime.
				if (_LjEntFiscalImpostoListStateRule == null)
				{
					_LjEntFiscalImpostoListStateRule = new LjEntFiscalImpostoVisualStateRule();
				}
                return _LjEntFiscalImpostoListStateRule;
            }
        }
        private LjEntFiscalImpostoVisualStateRule _LjEntFiscalImpostoListStateRule;
        
        #region Associations VisualStateRule class

        /// <summary>
        /// Holds one VisualStateRule per LjEntFiscalItem column plus All. Each one raises
        /// PropertyChanged on this object's own event when it changes, and LjEntFiscal exposes a
        /// single instance through LjEntFiscalItemListStateRule.
        /// </summary>
        public class LjEntFiscalItemVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
        /// <summary>
        /// Delegate behind the PropertyChanged event. It stays null while nobody is subscribed.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: read the current delegate, build the combined one, and let
                // CompareExchange store it only if the field still holds the value that was read.
                // If another thread changed the field in between, CompareExchange returns the
                // newer value, the loop condition sees the mismatch and retries from it, so no
                // subscription is lost.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    // Example: thread A reads h0 and builds h0+a, but thread B stores h0+b first.
                    // A's exchange then fails and returns h0+b, so A retries and stores h0+b+a.
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged1, handler3, handler2);
                }

                while (handler != handler2);
            }
            remove
            {
                // Same retry scheme for unsubscribing. Delegate.Remove returns the list unchanged
                // when the handler is absent, and returns null when the last handler is removed.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged1, handler3, handler2);
                }

                while (handler != handler2);
            }
        }
        
        protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Invokes subscribers only when IsNull does not hold for the delegate field. The event
            // arguments carry just the property name.
            if (!this.PropertyChanged1.IsNull())
            {
                this.PropertyChanged1(this, e);
            }
        }

        protected void RaisePropertyChanged(String propertyName)
        {
            // Every setter in this class passes its own property name through here.
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

            /// <summary>
            /// Gets or sets the 'All' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // As in every setter of this class, nothing is raised when the new rule equals
                    // the current one under !=.
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _All;
            
            /// <summary>
            /// Gets or sets the 'CodigoItem' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule CodigoItem
            {
                get
                {
                    return _CodigoItem;
                }
                set
                {
                    if (_CodigoItem != value)
                    {
                        // The property name raised matches the LjEntFiscalItem column it stands
                        // for, so a listener can tell which column's rule changed.
                        _CodigoItem = value;
                        this.RaisePropertyChanged("CodigoItem");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _CodigoItem;
            
            /// <summary>
            /// Gets or sets the 'IdExcecaoImposto' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdExcecaoImposto
            {
                get
                {
                    return _IdExcecaoImposto;
                }
                set
                {
                    if (_IdExcecaoImposto != value)
                    {
                        _IdExcecaoImposto = value;
                        this.RaisePropertyChanged("IdExcecaoImposto");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _IdExcecaoImposto;
            
            /// <summary>
            /// Gets or sets the 'ItemImpressao' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ItemImpressao
            {
                get
                {
                    return _ItemImpressao;
                }
                set
                {
                    if (_ItemImpressao != value)
                    {
                        _ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _ItemImpressao;
            
            /// <summary>
            /// Gets or sets the 'NfEntrada' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NfEntrada
            {
                get
                {
                    return _NfEntrada;
                }
                set
                {
                    if (_NfEntrada != value)
                    {
                        // This NfEntrada is a VisualStateRule in the nested class and is separate
                        // from the string key property of LjEntFiscal.
                        _NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _NfEntrada;
            
            /// <summary>
            /// Gets or sets the 'NomeClifor' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NomeClifor
            {
                get
                {
                    return _NomeClifor;
                }
                set
                {
                    if (_NomeClifor != value)
                    {
                        _NomeClifor = value;
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _NomeClifor;
            
            /// <summary>
            /// Gets or sets the 'QtdeItem' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule QtdeItem
            {
                get
                {
                    return _QtdeItem;
                }
                set
                {
                    if (_QtdeItem != value)
                    {
                        // Same change test and notification as the other rules in this holder.
                        _QtdeItem = value;
                        this.RaisePropertyChanged("QtdeItem");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _QtdeItem;
            
            /// <summary>
            /// Gets or sets the 'SerieNfEntrada' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SerieNfEntrada
            {
                get
                {
                    return _SerieNfEntrada;
                }
                set
                {
                    if (_SerieNfEntrada != value)
                    {
                        _SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _SerieNfEntrada;
            
            /// <summary>
            /// Gets or sets the 'SubItemTamanho' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SubItemTamanho
            {
                get
                {
                    return _SubItemTamanho;
                }
                set
                {
                    if (_SubItemTamanho != value)
                    {
                        // Last column rule of the item holder. Every member of this holder follows
                        // the same compare-then-raise pattern.
                        _SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _SubItemTamanho;
        }

        /// <summary>
        /// Same structure and event mechanics as LjEntFiscalItemVisualStateRule, with one rule per
        /// LjEntFiscalImposto column plus All. LjEntFiscal exposes a single instance through
        /// LjEntFiscalImpostoListStateRule.
        /// </summary>
        public class LjEntFiscalImpostoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Same compare-and-swap loop as in the item holder, so concurrent subscriptions
                // are all kept.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged1, handler3, handler2);
                }

                while (handler != handler2);
            }
            remove
            {
                // Unsubscribing retries the same way, and leaves the field null once the last
                // handler is gone.
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged1, handler3, handler2);
                }

                while (handler != handler2);
            }
        }
        
        protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Raises only while at least one handler is attached, as IsNull reports it.
            if (!this.PropertyChanged1.IsNull())
            {
                this.PropertyChanged1(this, e);
            }
        }

        protected void RaisePropertyChanged(String propertyName)
        {
            // Shared by all setters of this holder.
            this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

            /// <summary>
            /// Gets or sets the 'All' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // Changing the All rule raises a notification for the name All only, and no
                    // per-column notifications.
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _All;
            
            /// <summary>
            /// Gets or sets the 'AgregaAposDesconto' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule AgregaAposDesconto
            {
                get
                {
                    return _AgregaAposDesconto;
                }
                set
                {
                    if (_AgregaAposDesconto != value)
                    {
                        _AgregaAposDesconto = value;
                        this.RaisePropertyChanged("AgregaAposDesconto");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _AgregaAposDesconto;
            
            /// <summary>
            /// Gets or sets the 'AgregaAposEncargo' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule AgregaAposEncargo
            {
                get
                {
                    return _AgregaAposEncargo;
                }
                set
                {
                    if (_AgregaAposEncargo != value)
                    {
                        _AgregaAposEncargo = value;
                        this.RaisePropertyChanged("AgregaAposEncargo");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _AgregaAposEncargo;
            
            /// <summary>
            /// Gets or sets the 'BaseImpostoEspelho' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule BaseImpostoEspelho
            {
                get
                {
                    return _BaseImpostoEspelho;
                }
                set
                {
                    // The change test and notification work exactly as in the item holder.
                    if (_BaseImpostoEspelho != value)
                    {
                        _BaseImpostoEspelho = value;
                        this.RaisePropertyChanged("BaseImpostoEspelho");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _BaseImpostoEspelho;
            
            /// <summary>
            /// Gets or sets the 'IdImposto' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdImposto
            {
                get
                {
                    return _IdImposto;
                }
                set
                {
                    if (_IdImposto != value)
                    {
                        _IdImposto = value;
                        this.RaisePropertyChanged("IdImposto");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _IdImposto;
            
            /// <summary>
            /// Gets or sets the 'Incidencia' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Incidencia
            {
                get
                {
                    return _Incidencia;
                }
                set
                {
                    if (_Incidencia != value)
                    {
                        _Incidencia = value;
                        this.RaisePropertyChanged("Incidencia");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _Incidencia;
            
            /// <summary>
            /// Gets or sets the 'ItemImpressao' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ItemImpressao
            {
                get
                {
                    return _ItemImpressao;
                }
                set
                {
                    if (_ItemImpressao != value)
                    {
                        _ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _ItemImpressao;
            
            /// <summary>
            /// Gets or sets the 'NfEntrada' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NfEntrada
            {
                get
                {
                    return _NfEntrada;
                }
                set
                {
                    // Like the item holder, this class repeats the key column names as rule
                    // properties, with no link to the entity's key values.
                    if (_NfEntrada != value)
                    {
                        _NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _NfEntrada;
            
            /// <summary>
            /// Gets or sets the 'NomeClifor' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule NomeClifor
            {
                get
                {
                    return _NomeClifor;
                }
                set
                {
                    if (_NomeClifor != value)
                    {
                        _NomeClifor = value;
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _NomeClifor;
            
            /// <summary>
            /// Gets or sets the 'SerieNfEntrada' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SerieNfEntrada
            {
                get
                {
                    return _SerieNfEntrada;
                }
                set
                {
                    if (_SerieNfEntrada != value)
                    {
                        _SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _SerieNfEntrada;
            
            /// <summary>
            /// Gets or sets the 'SubItemTamanho' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule SubItemTamanho
            {
                get
                {
                    return _SubItemTamanho;
                }
                set
                {
                    if (_SubItemTamanho != value)
                    {
                        // Raised under the name SubItemTamanho, the same name the item holder
                        // uses, but on this holder's own event.
                        _SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _SubItemTamanho;
            
            /// <summary>
            /// Gets or sets the 'TaxaImpostoEspelho' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule TaxaImpostoEspelho
            {
                get
                {
                    return _TaxaImpostoEspelho;
                }
                set
                {
                    if (_TaxaImpostoEspelho != value)
                    {
                        // Rule for the TaxaImpostoEspelho column of LjEntFiscalImposto, with the
                        // same compare-then-raise steps.
                        _TaxaImpostoEspelho = value;
                        this.RaisePropertyChanged("TaxaImpostoEspelho");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _TaxaImpostoEspelho;
            
            /// <summary>
            /// Gets or sets the 'ValorImpostoEspelho' value.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule ValorImpostoEspelho
            {
                get
                {
                    return _ValorImpostoEspelho;
                }
                set
                {
                    if (_ValorImpostoEspelho != value)
                    {
                        // Last rule of the impostos holder. A value equal under != is ignored, and
                        // any other value is stored and then announced.
                        _ValorImpostoEspelho = value;
                        this.RaisePropertyChanged("ValorImpostoEspelho");
                    }
                }
            }
            
        private Beltaro.Tools.VisualStateRule _ValorImpostoEspelho;
        }
        #endregion

    }
}
