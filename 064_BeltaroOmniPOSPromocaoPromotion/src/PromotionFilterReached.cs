/*
 * Holds one PromotionFilterReached record, with a key linking it to a PrmPromocao parent and a
 * list of PromotionItemReached children, plus the code that loads and wires that hierarchy through
 * a PromotionDomainService. LoadParent and FillDetails each build a serialized EntitySearch filter
 * on one of this record's keys, pass it to the domain service and store the result in a navigation
 * property. GetFlatEntities and ResetDetails walk the child list recursively by calling each
 * child's method of the same name. AdjustHierarchyForSaving links loose child entries of a
 * ChangeSet to this record by their positions in that change set. The scalar properties share one
 * setter pattern: an equality check, validation, then changing and changed events.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Beltaro.OmniPOS.Promocao.Promotion;
    using System;
    using System.Linq;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    
    
    /// <summary>
    /// The publication view names EntityUniqueKey as its primary key, which matches the [Key]
    /// attribute on that property rather than IdPromotionFilterReached.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys="PromotionFilterReached.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.UXPromocao.BM.ConectorPRM")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="PromotionFilterReached")]
    public class PromotionFilterReached : Entity
    {
        
        private int _IdPromocao;
        
        private System.Guid _IdAtendimento;
        
        private bool _IndicaPromocaoAtingida;
        
        private int _QtdPromocaoAtingida;
        
        private int _IdPromotionFilterReached;
        
        /// <summary>
        /// Left at its default until the first read of EntityUniqueKey, which replaces it with a
        /// fresh Guid.
        /// </summary>
        private System.Guid _entityUniqueKey = default(System.Guid);
        
        private PrmPromocao _PrmPromocao;
        
        /// <summary>
        /// Stays null until the PromotionItemReachedList getter first runs or a setter assigns it,
        /// and ResetDetails puts it back to null.
        /// </summary>
        private IEnumerable<PromotionItemReached> _PromotionItemReachedList;
        
        /// <summary>
        /// Replaces PrmPromocao with the first promotion whose IdPromocao equals this record's
        /// IdPromocao, or with null when the service returns none.
        /// </summary>
        public void LoadParent(PromotionDomainService context)
        {
            // The filter is a single condition, built from three expressions in order: field,
            // operator, value. With IdPromocao 15 it reads IdPromocao == 15.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
    				EntitySearch entitySearch = new EntitySearch("PrmPromocao");
    				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
    				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
    				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPromocao));				
    				entitySearchList.Add(entitySearch);
    				string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            
            // The empty second argument passes no extra search text to the service.
            this.PrmPromocao = context.GetPrmPromocaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns this record first, followed by each child's own flattened list in enumeration
        /// order. A record with two children that each have none gives [this, child1, child2].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>() { this };
            
            // Reading the property here goes through the getter, which creates an empty list if
            // none exists, so the loop simply adds nothing when there are no children.
            if( (this.PromotionItemReachedList != null) && (this.PromotionItemReachedList.Count() > 0) )
            {
                foreach(var PromotionItemReached in this.PromotionItemReachedList)
                {
                    result.AddRange(PromotionItemReached.GetFlatEntities());
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Clears child lists depth first, since each child resets its own details before this
        /// record drops its reference. The next read of PromotionItemReachedList then returns a new
        /// empty list.
        /// </summary>
        public virtual void ResetDetails()
        {
            
            if(this.PromotionItemReachedList != null)
            {
                foreach(var detail in this.PromotionItemReachedList)
                {
              	   detail.ResetDetails();
                }
                this.PromotionItemReachedList = null;
            }
        }
        
        /// <summary>
        /// Loads the children only when viewNames is null or names PromotionItemReached. It never
        /// overwrites a non-empty list, so details that are already loaded or edited are kept.
        /// </summary>
        public virtual void FillDetails(PromotionDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            if(viewNames == null || viewNames.Contains("PromotionItemReached"))
    		{
    		    // The caller's filters are kept, and the parent-key condition is appended after
    		    // them, so the children must meet both. A null or empty string starts from an
    		    // empty filter list.
    		    List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
    				new List<EntitySearch>() :
    				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
    
    				EntitySearch entitySearch = new EntitySearch("PromotionItemReached");
    				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromotionFilterReached"));
    				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
    				// Children are matched on IdPromotionFilterReached, not on EntityUniqueKey,
    				// even though the association attribute on the list links by unique key.
    				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPromotionFilterReached));				
    				entitySearchList.Add(entitySearch);
    				string serializedChildEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
    				
                if( (this.PromotionItemReachedList == null) || (this.PromotionItemReachedList.Count() == 0) )
                {
                    // A positive take loads only the first take rows, starting from offset 0. Zero
                    // or a negative value loads every match. Either result is copied to an array
                    // so that later Count calls do not query the service again.
                    if(take > 0)
    				    this.PromotionItemReachedList = context.GetPagedPromotionItemReached(serializedChildEntitySearch, 0, take, jEntitySearch).ToArray();
    				else
    				    this.PromotionItemReachedList = context.GetPromotionItemReachedByEntitySearchNoAssociations(serializedChildEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
    		}
        }
        
        /// <summary>
        /// Returns true only when this record had no children and the change set held at least one
        /// matching child. In that case the parent and children point at each other both as objects
        /// and by position in the change set.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool hasAdjusted = false;
            // A child counts as unlinked only when it has no parent reference and neither current
            // nor original associations, and its IdPromotionFilterReached equals this record's.
            List<ChangeSetEntry> childrenChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is PromotionItemReached && ((PromotionItemReached)e.Entity).PromotionFilterReached == null && e.Associations == null && e.OriginalAssociations == null && ((PromotionItemReached)e.Entity).IdPromotionFilterReached == this.IdPromotionFilterReached).ToList();
            // If children are already present, the method returns false and changes nothing, even
            // when matching entries exist.
            if (childrenChanges.Count > 0 && this.PromotionItemReachedList.Count() == 0)
            {
                this.PromotionItemReachedList = childrenChanges.Select(e => (PromotionItemReached)e.Entity).ToList();
                var changeSetEntries = new List<int>();
                // IndexOf returns -1 when entity is not in the change set, and that value would
                // then be stored in each child's association.
                var parentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var detailEntry in childrenChanges)
                {
                    changeSetEntries.Add(changeSet.ChangeSetEntries.IndexOf(detailEntry));
                    ((PromotionItemReached)detailEntry.Entity).PromotionFilterReached = this;
                    // Each child gets a new dictionary that replaces its null Associations. For
                    // example, with the parent at index 2 and children at 5 and 7, each child gets
                    // PromotionFilterReached mapped to [2].
                    detailEntry.Associations = new Dictionary<string, int[]>();
    			    ((Dictionary<string,int[]>)detailEntry.Associations).Add("PromotionFilterReached", new int[]{parentPosition});
                }
    			hasAdjusted = true;
                // An existing dictionary on the parent is reused, so it must not already contain
                // PromotionItemReachedList, because Dictionary.Add throws on a duplicate key.
                // Continuing the example, the parent gets PromotionItemReachedList mapped to [5,
                // 7].
                if (entity.Associations == null ) 
    				entity.Associations = new Dictionary<string,int[]>();
    			((Dictionary<string,int[]>)entity.Associations).Add("PromotionItemReachedList", changeSetEntries.ToArray());
            }
            return hasAdjusted;
        }

        [DataMemberAttribute(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            // Assigning an equal value does nothing. Otherwise the value is validated and the
            // changing event is raised before the field is written, and the changed event after
            // it, so listeners see the old value first and the new one second.
            set
            {
                if ((_IdPromocao != value))
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="IdAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Guid IdAtendimento
        {
            get
            {
                return _IdAtendimento;
            }
            set
            {
                if ((_IdAtendimento != value))
                {
                    this.ValidateProperty("IdAtendimento", value);
                    this.RaiseDataMemberChanging("IdAtendimento");
                    this._IdAtendimento = value;
                    this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="IndicaPromocaoAtingida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public bool IndicaPromocaoAtingida
        {
            get
            {
                return _IndicaPromocaoAtingida;
            }
            set
            {
                if ((_IndicaPromocaoAtingida != value))
                {
                    this.ValidateProperty("IndicaPromocaoAtingida", value);
                    this.RaiseDataMemberChanging("IndicaPromocaoAtingida");
                    this._IndicaPromocaoAtingida = value;
                    this.RaiseDataMemberChanged("IndicaPromocaoAtingida");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="QtdPromocaoAtingida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int QtdPromocaoAtingida
        {
            get
            {
                return _QtdPromocaoAtingida;
            }
            set
            {
                if ((_QtdPromocaoAtingida != value))
                {
                    this.ValidateProperty("QtdPromocaoAtingida", value);
                    this.RaiseDataMemberChanging("QtdPromocaoAtingida");
                    this._QtdPromocaoAtingida = value;
                    this.RaiseDataMemberChanged("QtdPromocaoAtingida");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="IdPromotionFilterReached", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int IdPromotionFilterReached
        {
            get
            {
                return _IdPromotionFilterReached;
            }
            set
            {
                if ((_IdPromotionFilterReached != value))
                {
                    this.ValidateProperty("IdPromotionFilterReached", value);
                    this.RaiseDataMemberChanging("IdPromotionFilterReached");
                    this._IdPromotionFilterReached = value;
                    this.RaiseDataMemberChanged("IdPromotionFilterReached");
                }
            }
        }
        
        [DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            // The first read of an empty key generates a Guid and keeps it, so later reads return
            // the same value. This assignment writes the field directly and raises no change
            // events.
            get
            {
                if(this._entityUniqueKey.IsNullOrEmpty())
                    this._entityUniqueKey = Guid.NewGuid();
                    
                return this._entityUniqueKey;
            }
            // Assigning a different key runs the full validation and event sequence. Any later
            // read returns the assigned value instead of generating one.
            set
            {
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        
        [DataMemberAttribute(Name="PrmPromocao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [XmlIgnoreAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [AssociationAttribute("FK_PrmPromocao_PromotionFilterReached", "IdPromocao", "IdPromocao", IsForeignKey=true)]
        public PrmPromocao PrmPromocao
        {
            get
            {
                return _PrmPromocao;
            }
            set
            {
                if ((this._PrmPromocao != value))
                {
                    this._PrmPromocao = value;
                    this.RaisePropertyChanged("PrmPromocao");
                }
            }
        }
        
        [DataMemberAttribute(Name="PromotionItemReachedList", EmitDefaultValue=true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [CompositionAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [AssociationAttribute("FK_PromotionFilterReached_PromotionItemReached", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        public IEnumerable<PromotionItemReached> PromotionItemReachedList
        {
            // Never returns null: a missing list is replaced by an empty List on first read, which
            // is why callers in this class can call Count or iterate without a null check.
            get
            {
                if(_PromotionItemReachedList == null)
                    _PromotionItemReachedList = new List<PromotionItemReached>();
                    
                return _PromotionItemReachedList;
            }
            // Compares by reference, so assigning a different collection with the same items still
            // raises PropertyChanged. Assigning null stores null until the next read recreates an
            // empty list.
            set
            {
                if ((this._PromotionItemReachedList != value))
                {
                    this._PromotionItemReachedList = value;
                    this.RaisePropertyChanged("PromotionItemReachedList");
                }
            }
        }
    }
}
