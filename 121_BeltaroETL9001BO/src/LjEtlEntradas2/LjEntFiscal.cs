/*
 * Models one fiscal entry header identified by the three string keys NfEntrada, NomeClifor and
 * SerieNfEntrada, which owns two child collections of item and tax records carrying the same key
 * triple. FillDetails fills both collections from the domain service by matching that triple.
 * AdjustHierarchyForSaving links still-unlinked child entries of a change set to this header by
 * setting back-references and association index arrays on both sides. Scalar setters validate and
 * raise changing and changed notifications only when the value differs. CreateMetaDataMaps maps
 * the five scalar properties onto LJ_ENT_FISCAL columns, and two nested classes hold per-field
 * visual state rules for the child collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;	
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{         
    /// <summary>
    /// EntFiscal
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjEntFiscal")]
    
    [BeltaroPublicationView(EdmName = @"Beltaro.POS9502.EDM.POS9502",
                         PrimaryKeys = @"LJ_ENT_FISCAL.NF_ENTRADA,LJ_ENT_FISCAL.NOME_CLIFOR,LJ_ENT_FISCAL.SERIE_NF_ENTRADA",
                         IsUpdatable = false)]
    
    [InjectClientsideCode("GetIdentity", @"
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlEntradas2DomainService:LxStatusRegistro];CompositionHierarchy[LjEntFiscal,LjEntFiscal.LjEntFiscalItem,LjEntFiscal.LjEntFiscalImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ENT_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjEntFiscal : Beltaro.Data.Entity
    {

        #region Fields

        /// <summary>
        /// Nullable backing field for AgrupamentoItens. It is the only scalar here declared
        /// nullable, matching IsNull[true] in its FunctionalPoint, and a null stays null through
        /// the getter.
        /// </summary>
        private Nullable<Int16> _AgrupamentoItens;
        /// <summary>
        /// Backing field for the NfEntrada key part. It may hold null until the getter first reads
        /// it and stores string.Empty in its place.
        /// </summary>
        private string _NfEntrada;

        /// <summary>
        /// Backing field for the NomeClifor key part. Like the other key fields, it is normalized
        /// lazily by its getter, not at construction.
        /// </summary>
        private string _NomeClifor;

        /// <summary>
        /// DateTime is a value type, so until Recebimento is assigned this field holds
        /// DateTime.MinValue, even though the property is marked required.
        /// </summary>
        private DateTime _Recebimento;

        /// <summary>
        /// Backing field for the SerieNfEntrada key part, limited to six characters by the
        /// BeltaroStringLength attribute on its property.
        /// </summary>
        private string _SerieNfEntrada;


        /// <summary>
        /// Both child collection fields start as null. The property getters replace null with an
        /// empty List, while FillDetails and AdjustHierarchyForSaving replace the whole reference.
        /// </summary>
        private IEnumerable<LjEntFiscalImposto> _LjEntFiscalImpostoList;
        private IEnumerable<LjEntFiscalItem> _LjEntFiscalItemList;
        #endregion
        #region Partial Methods - Value Changes

          /// <summary>
          /// Asks the service for each child set with the same optional serialized search and keeps
          /// only rows whose NomeClifor, NfEntrada and SerieNfEntrada equal this header's values.
          /// The key getters run for the comparison, so a null key field is compared as
          /// string.Empty. Each result is materialized with ToArray into a new array, so the
          /// collection setters always see a new reference and raise PropertyChanged. Previous list
          /// contents are replaced, not merged.
          /// </summary>
          public virtual void FillDetails(LjEtlEntradas2DomainService context, string serializedEntitySearch = null )
          {
        // Example: a header with NomeClifor "A", NfEntrada "1" and SerieNfEntrada "X" keeps an
        // item row ("A", "1", "X") but drops ("A", "1", "Y"), because all three parts must match;
        // matching on fewer parts would pull in items of another header that shares two key
        // values.
        LjEntFiscalItemList =  context.GetLjEntFiscalItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => this.NomeClifor == r.NomeClifor && this.NfEntrada == r.NfEntrada 
            		&& this.SerieNfEntrada == r.SerieNfEntrada).ToArray();


        // Tax records are filtered by the identical key triple. A null serializedEntitySearch, the
        // default, is passed on unchanged to the service call.
        LjEntFiscalImpostoList =  context.GetLjEntFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => this.NomeClifor == r.NomeClifor && this.NfEntrada == r.NfEntrada 
            		&& this.SerieNfEntrada == r.SerieNfEntrada).ToArray();
          }


        /// <summary>
        /// Receives this header's own change-set entry and the whole change set. For each child
        /// type, it gathers entries whose entity has that type, has no LjEntFiscal back-reference,
        /// carries neither Associations nor OriginalAssociations, and matches this header's three
        /// keys. If such entries exist and the matching list is empty, those children become the
        /// list. Each child entry gets an association back to the header's index, and the header
        /// entry gets one listing the children's indices. Returns true if either child type was
        /// attached.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false when neither pass attaches anything, telling the caller that the change
            // set was left untouched.
            var hasChanged = false;

            // Requiring both Associations and OriginalAssociations to be null selects only entries
            // that arrived with no link information at all, so children already linked are not
            // linked a second time. The casts cannot fail, because the type test comes first in
            // the && chain.
            var LjEntFiscalItemChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEntFiscalItem && ((LjEntFiscalItem)e.Entity).LjEntFiscal == null 
            		&& e.Associations == null && e.OriginalAssociations == null && ((LjEntFiscalItem)e.Entity).NomeClifor == this.NomeClifor 
            		&& ((LjEntFiscalItem)e.Entity).NfEntrada == this.NfEntrada && ((LjEntFiscalItem)e.Entity).SerieNfEntrada == this.SerieNfEntrada).ToList();

            // Attachment is skipped when the header already holds items, for example after
            // FillDetails or when the items came inside the list; matching orphan entries are then
            // left as they are. Count() enumerates the list, which the getter never returns as
            // null.
            if(LjEntFiscalItemChanges.Count > 0 && LjEntFiscalItemList.Count() == 0)
            {
            	// The list now holds exactly the orphaned item entities, in the order they appear
            	// in the change set.
            	this.LjEntFiscalItemList = LjEntFiscalItemChanges.Select(e => (LjEntFiscalItem)e.Entity).ToList();
            	var indices = new List<int>(); 
        		// Position of the header's own entry in the change set. Each child's association
        		// refers back to the header by this index rather than by reference.
        		int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
			    foreach (var entry in LjEntFiscalItemChanges)
			    {
			       // Worked case: if the header entry sits at index 0 and matching items sit at 3
			       // and 5, indices becomes [3, 5], each item entry gets LjEntFiscal = [0], and
			       // the header entry gets LjEntFiscalItemList = [3, 5].
			       indices.Add(changeSet.ChangeSetEntries.IndexOf(entry));
						 ((LjEntFiscalItem)entry.Entity).LjEntFiscal = this;
						 // Creating a fresh dictionary here discards nothing, because the filter
						 // admitted only entries whose Associations was null.
						 entry.Associations = new Dictionary<string, int[]>();
				         entry.Associations.Add("LjEntFiscal", new int[] { parentIndex  });
			    }
			    hasChanged = true;
				// The header entry may already carry associations, so the dictionary is created
				// only when missing and is otherwise extended.
				if(entity.Associations == null)
				{
					entity.Associations = new Dictionary<string,int[]>();
				}
				// Dictionary.Add throws an ArgumentException if the key LjEntFiscalItemList is
				// already present in the header entry's associations.
				entity.Associations.Add("LjEntFiscalItemList", indices.ToArray());
            }

            // Same orphan search for tax records. It runs independently of the item pass, so a
            // header can gain items, taxes, both or neither in one call.
            var LjEntFiscalImpostoChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEntFiscalImposto && ((LjEntFiscalImposto)e.Entity).LjEntFiscal == null 
            		&& e.Associations == null && e.OriginalAssociations == null && ((LjEntFiscalImposto)e.Entity).NomeClifor == this.NomeClifor 
            		&& ((LjEntFiscalImposto)e.Entity).NfEntrada == this.NfEntrada && ((LjEntFiscalImposto)e.Entity).SerieNfEntrada == this.SerieNfEntrada).ToList();

            // As with items, tax entries are adopted only when the header's tax list is currently
            // empty.
            if(LjEntFiscalImpostoChanges.Count > 0 && LjEntFiscalImpostoList.Count() == 0)
            {
            	// The tax list is replaced by the orphaned tax entities, in change-set order.
            	this.LjEntFiscalImpostoList = LjEntFiscalImpostoChanges.Select(e => (LjEntFiscalImposto)e.Entity).ToList();
            	var indices = new List<int>(); 
        		// Recomputed parent index. It equals the one used by the item pass, because
        		// nothing in this method reorders ChangeSetEntries.
        		int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
			    foreach (var entry in LjEntFiscalImpostoChanges)
			    {
			       // Each tax entry's own index is recorded so that the header can refer to it in
			       // the LjEntFiscalImpostoList association.
			       indices.Add(changeSet.ChangeSetEntries.IndexOf(entry));
						 ((LjEntFiscalImposto)entry.Entity).LjEntFiscal = this;
						 // Replaces the null Associations that the filter guaranteed with a single
						 // LjEntFiscal link to the header.
						 entry.Associations = new Dictionary<string, int[]>();
				         entry.Associations.Add("LjEntFiscal", new int[] { parentIndex  });
			    }
			    hasChanged = true;
				// When the item pass attached children, this dictionary already exists and
				// receives a second key next to LjEntFiscalItemList.
				if(entity.Associations == null)
				{
					entity.Associations = new Dictionary<string,int[]>();
				}
				// The key name matches the LjEntFiscalImpostoList property, the same way the item
				// pass keyed its indices under LjEntFiscalItemList.
				entity.Associations.Add("LjEntFiscalImpostoList", indices.ToArray());
            }

            // True when at least one child group was attached during this call.
            return hasChanged;
        }


        #endregion

        #region Properties
        
        [ FunctionalPoint( @"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.AGRUPAMENTO_ITENS]")]

        
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = @"AgrupamentoItens")]
        
        [Display(
		Name = @"Agrupamento Itens", 
		Description = @"", 
		Order = 1, 
		AutoGenerateField = true, 
		GroupName = @"", ResourceType = null)]
        /// <summary>
        /// Agrupamento Itens
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = @"",
			EdmKey = @"LJ_ENT_FISCAL.AGRUPAMENTO_ITENS")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Nullable<Int16> AgrupamentoItens
        {
            get
            {
                // Returns the stored value as it is, including null; unlike the key getters, no
                // substitution happens here.
                return this._AgrupamentoItens;
            }
            set
            {
                Nullable<Int16> oldValue = this._AgrupamentoItens;
                // Nullable comparison treats two nulls as equal and null against any number as
                // different, so assigning null to a null field raises nothing.
                if (oldValue != value)
                {
                        
                    // Validation runs on the incoming value before any notification or assignment,
                    // so validators see the candidate rather than the stored value.
                    this.ValidateProperty("AgrupamentoItens", value);
                    
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the new one is stored. Reversing these steps would let listeners
                    // of the changing notification read the new value.
                    this.RaiseDataMemberChanging("AgrupamentoItens");
                    this._AgrupamentoItens = value;
                    this.RaiseDataMemberChanged("AgrupamentoItens");
                }
            }
        }

        /// <summary>
        /// This [Key], together with those on NomeClifor and SerieNfEntrada, forms the composite
        /// identity that the child associations and the FillDetails filter match on.
        /// </summary>
        [Key]
        
        [ FunctionalPoint( @"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.NF_ENTRADA]")]

        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = @"NfEntrada")]
        
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        
        [Display(
		Name = @"Nf Entrada", 
		Description = @"", 
		Order = 2, 
		AutoGenerateField = true, 
		GroupName = @"", ResourceType = null)]
        /// <summary>
        /// Nf Entrada
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = @"",
			EdmKey = @"LJ_ENT_FISCAL.NF_ENTRADA")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string NfEntrada
        {
            get
            {
                // When the IsNullOrEmpty check passes, the field itself is overwritten with
                // string.Empty during a read, without raising any change notification.
                if (this._NfEntrada.IsNullOrEmpty())
                    this._NfEntrada = string.Empty;
                return this._NfEntrada;
            }
            set
            {
                // The setter compares against the raw field, not the normalized getter value. With
                // the field still null, assigning "" counts as a change and raises both
                // notifications.
                if (this._NfEntrada != value)
                {
                        
                    // Validation receives the new value exactly as given, which may itself be
                    // null; the getter's normalization does not apply to it.
                    this.ValidateProperty("NfEntrada", value);
                    
                    this.RaiseDataMemberChanging("NfEntrada");
                    this._NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                }
            }
        }

        /// <summary>
        /// Second key part, limited to 25 characters. It is matched against NomeClifor on child
        /// records in both FillDetails and AdjustHierarchyForSaving.
        /// </summary>
        [Key]
        
        [ FunctionalPoint( @"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.NOME_CLIFOR]")]

        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = @"NomeClifor")]
        
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        
        [Display(
		Name = @"Nome Clifor", 
		Description = @"", 
		Order = 3, 
		AutoGenerateField = true, 
		GroupName = @"", ResourceType = null)]
        /// <summary>
        /// Nome Clifor
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = @"",
			EdmKey = @"LJ_ENT_FISCAL.NOME_CLIFOR")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string NomeClifor
        {
            get
            {
                // Same read-time normalization as NfEntrada: a field that passes the IsNullOrEmpty
                // check is stored back as string.Empty.
                if (this._NomeClifor.IsNullOrEmpty())
                    this._NomeClifor = string.Empty;
                return this._NomeClifor;
            }
            set
            {
                // This setter also compares the raw field. If the field was never read, the first
                // assignment of string.Empty still raises notifications; after a read it would
                // not.
                if (this._NomeClifor != value)
                {
                        
                    this.ValidateProperty("NomeClifor", value);
                    
                    this.RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    // Changed follows the store, so handlers that read NomeClifor at this point
                    // get the new value.
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }

        /// <summary>
        /// Recebimento is required but is not part of the key, so records that differ only in
        /// Recebimento share the same key.
        /// </summary>
        [ FunctionalPoint( @"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.RECEBIMENTO]")]

        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = @"Recebimento")]
        
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        
        [Display(
		Name = @"Recebimento", 
		Description = @"", 
		Order = 4, 
		AutoGenerateField = true, 
		GroupName = @"", ResourceType = null)]
        /// <summary>
        /// Recebimento
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = @"",
			EdmKey = @"LJ_ENT_FISCAL.RECEBIMENTO")]
        [RoundtripOriginal]
        [XmlAttribute]
        public DateTime Recebimento
        {
            get
            {
                return this._Recebimento;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind is treated as no change and raises nothing.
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
        /// Third key part, at most six characters, matched against SerieNfEntrada on every child
        /// record.
        /// </summary>
        [Key]
        
        [ FunctionalPoint( @"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ENT_FISCAL.SERIE_NF_ENTRADA]")]

        
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = @"SerieNfEntrada")]
        
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        
        [Display(
		Name = @"Serie Nf Entrada", 
		Description = @"", 
		Order = 5, 
		AutoGenerateField = true, 
		GroupName = @"", ResourceType = null)]
        /// <summary>
        /// Serie Nf Entrada
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationField(
			IsSuggestion = false,
			LookUpInfo = @"",
			EdmKey = @"LJ_ENT_FISCAL.SERIE_NF_ENTRADA")]
        [RoundtripOriginal]
        [XmlAttribute]
        public string SerieNfEntrada
        {
            get
            {
                // After this read, the field holds string.Empty whenever the check found it null
                // or empty, so later key comparisons use the stored empty string.
                if (this._SerieNfEntrada.IsNullOrEmpty())
                    this._SerieNfEntrada = string.Empty;
                return this._SerieNfEntrada;
            }
            set
            {
                // Compared before any normalization, in the same way as the other two key setters.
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
        /// The Association pairs NomeClifor, NfEntrada and SerieNfEntrada on both sides with
        /// IsForeignKey false, marking this header as the parent of the tax records. Include and
        /// Composition make the children travel and change with the header. XmlIgnore keeps the
        /// list out of XML serialization, while DataMember keeps it in data contract serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"LjEntFiscalImpostoList")] 
        		[Association(@"FK_LjEntFiscal_LjEntFiscalImposto", @"NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = false)]
        		[Include]
        		[Composition]
        [SoapIgnore]
        [XmlAttribute]
        [XmlIgnoreAttribute]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjEntFiscalImposto> LjEntFiscalImpostoList
        {
        	get
        	{
        		// Because the getter substitutes a new empty List for null, callers such as
        		// AdjustHierarchyForSaving can call Count() without a null check. A null assigned
        		// later is also replaced on the next read.
        		if(this._LjEntFiscalImpostoList == null)
			   		this._LjEntFiscalImpostoList = new List<LjEntFiscalImposto>();
        		return this._LjEntFiscalImpostoList;
        	}
        	set
        	{
				// The check compares interface references, so mutating the current list in place
				// raises nothing; only assigning a different collection does. Unlike the scalar
				// setters, no validation or changing notification runs.
				if(this._LjEntFiscalImpostoList != value)
				{
					this._LjEntFiscalImpostoList = value;
					this.RaisePropertyChanged("LjEntFiscalImpostoList");
				}
			}
        }

        /// <summary>
        /// Same three-column parent association, here for items. The item list is the one that
        /// FillDetails fills first and AdjustHierarchyForSaving adopts first.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"LjEntFiscalItemList")] 
        		[Association(@"FK_LjEntFiscal_LjEntFiscalItem", @"NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = false)]
        		[Include]
        		[Composition]
        [SoapIgnore]
        [XmlAttribute]
        [XmlIgnoreAttribute]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjEntFiscalItem> LjEntFiscalItemList
        {
        	get
        	{
        		// Lazy empty list, as for taxes. The new List is stored, so repeated reads return
        		// the same instance.
        		if(this._LjEntFiscalItemList == null)
			   		this._LjEntFiscalItemList = new List<LjEntFiscalItem>();
        		return this._LjEntFiscalItemList;
        	}
        	set
        	{
				// Reference check. FillDetails always passes a new array, so each of its calls
				// raises PropertyChanged here.
				if(this._LjEntFiscalItemList != value)
				{
					this._LjEntFiscalItemList = value;
					this.RaisePropertyChanged("LjEntFiscalItemList");
				}
			}
        }
        #endregion
        #region Methods

          #region CreateMetaDataMap
          /// <summary>
          /// Create metadata map for properties
          /// </summary>
          public override List<EdmEntityMetaData> CreateMetaDataMaps()
          {
            // Starts from the base class maps and adds the LJ_ENT_FISCAL mapping to that same
            // list.
            var mddList = base.CreateMetaDataMaps();

            // Reuses an existing metadata entry for the POS9502.LJ_ENT_FISCAL set when the base
            // already registered one, so the property maps below extend it instead of creating a
            // duplicate.
            var mdd = mddList.Where(e => e.QualifiedEntitySetName == @"POS9502.LJ_ENT_FISCAL").FirstOrDefault();
            if (mdd == null)
            {
                // When no entry exists, a new one is created, bound to the LJ_ENT_FISCAL EDM type
                // with CheckExistence false, and appended.
                mdd = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9502.EDM.LJ_ENT_FISCAL), QualifiedEntitySetName = @"POS9502.LJ_ENT_FISCAL", CheckExistence = false };
                mddList.Add(mdd);
            }


                // The three key maps set IsKey true and an empty TargetKeyName. IsFK is false on
                // every map added here.
                mdd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NfEntrada", Target = "NF_ENTRADA", TargetKeyName = @"",  IsKey = true,  IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"});
            
                mdd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = @"",  IsKey = true,  IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"});
            
                // Recebimento and AgrupamentoItens are mapped as non-key columns and carry no
                // TargetKeyName.
                mdd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Recebimento", Target = "RECEBIMENTO", IsKey = false,  IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"});
            
                mdd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = @"",  IsKey = true,  IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"});
            
                mdd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"AgrupamentoItens", Target = "AGRUPAMENTO_ITENS", IsKey = false,  IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ENT_FISCAL", RelationPropertyName = "LJ_ENT_FISCAL"});
            
            // Returns the list received from the base, now including this entity's metadata entry
            // and its five property maps.
            return mddList;
          }
          #endregion
          
        #region OnAfterAdd
/// <summary>
/// OnAfterAdd
/// </summary>
        public void OnAfterAdd()
        {
        }
        #endregion
        #region OnBeforeDelete
/// <summary>
/// OnBeforeDelete
/// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region BusinessControl

		/// <summary>
		/// Business Context
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
        public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null: this entity supplies no business context control, so any consumer
				// reading it gets null.
				return null;
			}
		}
		#endregion

        #endregion
            

        #region Visual State Rules
        
        /// <summary>
        /// Per-field visual rule storage. XmlIgnore and IgnoreDataMember on the property keep these
        /// rules out of both serializers.
        /// </summary>
        private VisualStateRule _AgrupamentoItensStateRule;

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule AgrupamentoItensStateRule
        {
            get { return _AgrupamentoItensStateRule; }
            set
            {
                // Only a value that the != check finds different is stored, and it raises
                // PropertyChanged under the property's own name.
                if (_AgrupamentoItensStateRule != value)
                {
                    _AgrupamentoItensStateRule = value;
                    this.RaisePropertyChanged("AgrupamentoItensStateRule");
                }
            }
        }

        
        /// <summary>
        /// Rule for the NfEntrada field. Like the others, it starts null and changes only through
        /// its setter.
        /// </summary>
        private VisualStateRule _NfEntradaStateRule;

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NfEntradaStateRule
        {
            get { return _NfEntradaStateRule; }
            set
            {
                if (_NfEntradaStateRule != value)
                {
                    _NfEntradaStateRule = value;
                    // The raised name matches the property name, so bindings keyed on
                    // NfEntradaStateRule refresh.
                    this.RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }

        
        private VisualStateRule _NomeCliforStateRule;

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NomeCliforStateRule
        {
            get { return _NomeCliforStateRule; }
            set
            {
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    // Notifies only this header's listeners; the nested rule holders below raise
                    // their own separate events.
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }

        
        private VisualStateRule _RecebimentoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule RecebimentoStateRule
        {
            get { return _RecebimentoStateRule; }
            set
            {
                if (_RecebimentoStateRule != value)
                {
                    _RecebimentoStateRule = value;
                    // RecebimentoStateRule follows the same store-then-notify order as the other
                    // rule setters.
                    this.RaisePropertyChanged("RecebimentoStateRule");
                }
            }
        }

        
        private VisualStateRule _SerieNfEntradaStateRule;

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get { return _SerieNfEntradaStateRule; }
            set
            {
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    // Last of the header's own field rules; one rule exists for each of the five
                    // scalar properties.
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }


        /// <summary>
        /// Holds the rules for the item collection in a nested object. It has no setter, so the
        /// instance is created on first read and then kept.
        /// </summary>
        private LjEntFiscalItemVisualStateRule _LjEntFiscalItemListStateRule;

        [XmlIgnore()]
        [IgnoreDataMember]
        public LjEntFiscalItemVisualStateRule LjEntFiscalItemListStateRule
        { 
            get
            {
                // Lazy creation means a holder exists as soon as it is read, even if no rule is
                // ever set; its individual rules then remain null.
                if(_LjEntFiscalItemListStateRule == null)
                    _LjEntFiscalItemListStateRule = new LjEntFiscalItemVisualStateRule();
                return _LjEntFiscalItemListStateRule;
            }
         }

        /// <summary>
        /// Getter-only holder for the tax collection's rules, created lazily in the same way.
        /// </summary>
        private LjEntFiscalImpostoVisualStateRule _LjEntFiscalImpostoListStateRule;

        [XmlIgnore()]
        [IgnoreDataMember]
        public LjEntFiscalImpostoVisualStateRule LjEntFiscalImpostoListStateRule
        { 
            get
            {
                if(_LjEntFiscalImpostoListStateRule == null)
                    _LjEntFiscalImpostoListStateRule = new LjEntFiscalImpostoVisualStateRule();
                return _LjEntFiscalImpostoListStateRule;
            }
         }
        
        /// <summary>
        /// Groups one VisualStateRule per item field plus All. It raises its own PropertyChanged,
        /// because it is an object separate from the header.
        /// </summary>
        public class LjEntFiscalItemVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Handlers run only when the ObjectExtension.IsNull check on the event returns
                // false.
                if (!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }
            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs so that every setter below goes through
            /// the overridable OnPropertyChanged.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }


            /// <summary>
            /// All is one more independent property beside the per-field rules; nothing in this
            /// class combines it with them.
            /// </summary>
            private VisualStateRule _All;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }


            private VisualStateRule _CodigoItem;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule CodigoItem
            {
                get { return _CodigoItem; }
                set
                {
                    // Each setter here stores and notifies only when the != check finds a
                    // different value.
                    if (_CodigoItem != value)
                    {
                        _CodigoItem = value;
                        this.RaisePropertyChanged("CodigoItem");
                    }
                }
            }


            private VisualStateRule _CorProduto;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule CorProduto
            {
                get { return _CorProduto; }
                set
                {
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }


            /// <summary>
            /// Custo1 through Custo4 are four separate rules; changing one raises no notification
            /// for the others.
            /// </summary>
            private VisualStateRule _Custo1;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Custo1
            {
                get { return _Custo1; }
                set
                {
                    if (_Custo1 != value)
                    {
                        _Custo1 = value;
                        this.RaisePropertyChanged("Custo1");
                    }
                }
            }


            private VisualStateRule _Custo2;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Custo2
            {
                get { return _Custo2; }
                set
                {
                    if (_Custo2 != value)
                    {
                        _Custo2 = value;
                        this.RaisePropertyChanged("Custo2");
                    }
                }
            }


            private VisualStateRule _Custo3;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Custo3
            {
                get { return _Custo3; }
                set
                {
                    if (_Custo3 != value)
                    {
                        _Custo3 = value;
                        this.RaisePropertyChanged("Custo3");
                    }
                }
            }


            private VisualStateRule _Custo4;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Custo4
            {
                get { return _Custo4; }
                set
                {
                    if (_Custo4 != value)
                    {
                        _Custo4 = value;
                        this.RaisePropertyChanged("Custo4");
                    }
                }
            }


            private VisualStateRule _IdExcecaoImposto;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule IdExcecaoImposto
            {
                get { return _IdExcecaoImposto; }
                set
                {
                    if (_IdExcecaoImposto != value)
                    {
                        _IdExcecaoImposto = value;
                        this.RaisePropertyChanged("IdExcecaoImposto");
                    }
                }
            }


            private VisualStateRule _ItemImpressao;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule ItemImpressao
            {
                get { return _ItemImpressao; }
                set
                {
                    if (_ItemImpressao != value)
                    {
                        _ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }


            /// <summary>
            /// The NfEntrada, NomeClifor and SerieNfEntrada rules here cover the item's key fields.
            /// They are separate from the header's own NfEntradaStateRule and related properties.
            /// </summary>
            private VisualStateRule _NfEntrada;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule NfEntrada
            {
                get { return _NfEntrada; }
                set
                {
                    if (_NfEntrada != value)
                    {
                        _NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }


            private VisualStateRule _NomeClifor;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule NomeClifor
            {
                get { return _NomeClifor; }
                set
                {
                    if (_NomeClifor != value)
                    {
                        _NomeClifor = value;
                        // Raised names here are item field names, not header property names, so a
                        // listener must know which object raised them.
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }


            private VisualStateRule _QtdeItem;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule QtdeItem
            {
                get { return _QtdeItem; }
                set
                {
                    if (_QtdeItem != value)
                    {
                        _QtdeItem = value;
                        this.RaisePropertyChanged("QtdeItem");
                    }
                }
            }


            private VisualStateRule _SerieNfEntrada;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule SerieNfEntrada
            {
                get { return _SerieNfEntrada; }
                set
                {
                    if (_SerieNfEntrada != value)
                    {
                        _SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }


            /// <summary>
            /// SubItemTamanho appears in both nested rule classes, each with its own instance and
            /// notifications.
            /// </summary>
            private VisualStateRule _SubItemTamanho;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule SubItemTamanho
            {
                get { return _SubItemTamanho; }
                set
                {
                    if (_SubItemTamanho != value)
                    {
                        _SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }


            private VisualStateRule _Utilizada;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Utilizada
            {
                get { return _Utilizada; }
                set
                {
                    if (_Utilizada != value)
                    {
                        _Utilizada = value;
                        // Last item rule; thirteen field rules plus All make up this holder.
                        this.RaisePropertyChanged("Utilizada");
                    }
                }
            }


        }

        /// <summary>
        /// Tax-side counterpart of the item rule holder, with its own event and one rule per tax
        /// field plus All.
        /// </summary>
        public class LjEntFiscalImpostoVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Same guard as the item holder: handlers run only when the IsNull check on the
                // event is false.
                if (!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }
            /// <summary>
            /// All setters in this class build their event arguments through this helper.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }


            /// <summary>
            /// Overall rule for the tax collection, stored independently of the per-field rules.
            /// </summary>
            private VisualStateRule _All;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }


            /// <summary>
            /// AgregaAposDesconto and AgregaAposEncargo are distinct rules with distinct
            /// notification names.
            /// </summary>
            private VisualStateRule _AgregaAposDesconto;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule AgregaAposDesconto
            {
                get { return _AgregaAposDesconto; }
                set
                {
                    if (_AgregaAposDesconto != value)
                    {
                        _AgregaAposDesconto = value;
                        this.RaisePropertyChanged("AgregaAposDesconto");
                    }
                }
            }


            private VisualStateRule _AgregaAposEncargo;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule AgregaAposEncargo
            {
                get { return _AgregaAposEncargo; }
                set
                {
                    if (_AgregaAposEncargo != value)
                    {
                        _AgregaAposEncargo = value;
                        this.RaisePropertyChanged("AgregaAposEncargo");
                    }
                }
            }


            /// <summary>
            /// BaseImpostoEspelho, TaxaImpostoEspelho and ValorImpostoEspelho each hold their own
            /// rule; setting one leaves the others unchanged.
            /// </summary>
            private VisualStateRule _BaseImpostoEspelho;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule BaseImpostoEspelho
            {
                get { return _BaseImpostoEspelho; }
                set
                {
                    if (_BaseImpostoEspelho != value)
                    {
                        _BaseImpostoEspelho = value;
                        this.RaisePropertyChanged("BaseImpostoEspelho");
                    }
                }
            }


            private VisualStateRule _IdImposto;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule IdImposto
            {
                get { return _IdImposto; }
                set
                {
                    if (_IdImposto != value)
                    {
                        _IdImposto = value;
                        this.RaisePropertyChanged("IdImposto");
                    }
                }
            }


            private VisualStateRule _Incidencia;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Incidencia
            {
                get { return _Incidencia; }
                set
                {
                    if (_Incidencia != value)
                    {
                        _Incidencia = value;
                        this.RaisePropertyChanged("Incidencia");
                    }
                }
            }


            /// <summary>
            /// ItemImpressao exists in both holders; a rule set here does not affect the item
            /// holder's ItemImpressao.
            /// </summary>
            private VisualStateRule _ItemImpressao;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule ItemImpressao
            {
                get { return _ItemImpressao; }
                set
                {
                    if (_ItemImpressao != value)
                    {
                        _ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }


            /// <summary>
            /// Key-field rules for the tax records, parallel to those in the item holder.
            /// </summary>
            private VisualStateRule _NfEntrada;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule NfEntrada
            {
                get { return _NfEntrada; }
                set
                {
                    if (_NfEntrada != value)
                    {
                        _NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }


            private VisualStateRule _NomeClifor;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule NomeClifor
            {
                get { return _NomeClifor; }
                set
                {
                    if (_NomeClifor != value)
                    {
                        _NomeClifor = value;
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }


            /// <summary>
            /// SerieNfEntrada rule for tax records; its notification name matches the property
            /// name.
            /// </summary>
            private VisualStateRule _SerieNfEntrada;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule SerieNfEntrada
            {
                get { return _SerieNfEntrada; }
                set
                {
                    if (_SerieNfEntrada != value)
                    {
                        _SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }


            private VisualStateRule _SubItemTamanho;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule SubItemTamanho
            {
                get { return _SubItemTamanho; }
                set
                {
                    if (_SubItemTamanho != value)
                    {
                        _SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }


            private VisualStateRule _TaxaImpostoEspelho;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule TaxaImpostoEspelho
            {
                get { return _TaxaImpostoEspelho; }
                set
                {
                    if (_TaxaImpostoEspelho != value)
                    {
                        _TaxaImpostoEspelho = value;
                        this.RaisePropertyChanged("TaxaImpostoEspelho");
                    }
                }
            }


            private VisualStateRule _ValorImpostoEspelho;

            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule ValorImpostoEspelho
            {
                get { return _ValorImpostoEspelho; }
                set
                {
                    if (_ValorImpostoEspelho != value)
                    {
                        _ValorImpostoEspelho = value;
                        // Last tax rule; the raised name ValorImpostoEspelho matches the property,
                        // like every setter in this holder.
                        this.RaisePropertyChanged("ValorImpostoEspelho");
                    }
                }
            }


        }
        #endregion
    }
}
