/*
 * WizardPrincipal is a single-key root entity whose integer Codigo, defaulting to 1, links it to
 * two child collections, WizardLojasVarejo and WizardLjLxEtlTipo. FillDetails loads both
 * collections through the domain service's no-association queries and keeps only the rows whose
 * Codigo matches the root's. During a submit, AdjustHierarchyForSaving finds child change-set
 * entries that have no parent and no associations yet, and attaches them to this root. It sets
 * their back-reference and writes index-based associations on both sides of the link. Property
 * setters raise change notifications through the base Entity, and lazily created visual-state rule
 * objects hold per-column UI rules for the two child grids.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;

namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// The FunctionalPoint string names the composition hierarchy as this class with its
    /// WizardLojasVarejo and WizardLjLxEtlTipo children, matching the two Composition associations
    /// below that join on Codigo.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(
        PrimaryKeys = "1",
        IsUpdatable = false,
	    EdmName = "SolsaDex.EDM.ETL")]
    [DataContract(
        IsReference = false, Name = "WizardPrincipal")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WizardPrincipal,WizardPrincipal.WizardLojasVarejo,WizardPrincipal.WizardLjLxEtlTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    // CLASS
    public class WizardPrincipal : Beltaro.Data.Entity
    {
        #region Atributos
        
		/// <summary>
		/// Key value shared with the children: both associations match a child's Codigo against
		/// this field.
		/// </summary>
		private int _Codigo;
        /// <summary>
        /// Null until first read, because the getter replaces null with an empty List; FillDetails
        /// and AdjustHierarchyForSaving later replace it with an array or a list.
        /// </summary>
        private System.Collections.Generic.IEnumerable<WizardLjLxEtlTipo> _WizardLjLxEtlTipoList;
        /// <summary>
        /// Same lazy-empty rule as the other child collection field.
        /// </summary>
        private System.Collections.Generic.IEnumerable<WizardLojasVarejo> _WizardLojasVarejoList;

        /// <summary>
        /// Unlike the two grid rules below, this one is never created automatically and stays null
        /// until something assigns it.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoStateRule;
        /// <summary>
        /// Created on the first read of WizardLojasVarejoListStateRule and kept for the life of the
        /// entity.
        /// </summary>
        private WizardLojasVarejoVisualStateRule _WizardLojasVarejoListStateRule; 
        /// <summary>
        /// Created on the first read of WizardLjLxEtlTipoListStateRule and kept for the life of the
        /// entity.
        /// </summary>
        private WizardLjLxEtlTipoVisualStateRule _WizardLjLxEtlTipoListStateRule; 
    
        #endregion
		
		#region Construtor
        
        /// <summary>
		/// 	Initializes a new instance of the <see cref="WizardPrincipal"/> class.
		/// </summary>
        public WizardPrincipal() : this(true)
        {     
        }
        
		/// <summary>
		/// 	Initializes a new instance of the <see cref="WizardPrincipal"/> class.
		/// </summary>
		/// <param name = "setDefaults">True to set the default value; otherwise false.</param>
        public WizardPrincipal(bool setDefaults)
        {
			// Defaults           
			if (setDefaults)
            {
                // The backing field starts at 0, so assigning 1 counts as a change and runs
                // validation and both change notifications. With setDefaults false, Codigo stays 0
                // until set.
                this.Codigo = 1;
            }
        }
        #endregion
		
		#region Methods

		#region FillDetails
		
		/// <summary>
		/// 	Loads all association for this entity using the 
		/// 	AssistenteCriacaoLojaEtlDomainService instance.
		/// </summary>
		/// <param name = "context">
		/// 	<see cref="AssistenteCriacaoLojaEtlDomainService"/> instance of the <see cref="AssistenteCriacaoLojaEtlDomainService"/> to make the association loading.
		/// </param>
		virtual public void FillDetails(AssistenteCriacaoLojaEtlDomainService context, string serializedEntitySearch = null)
		{			
			// Runs the no-association query with the same serialized search and keeps only rows
			// whose Codigo equals this root's. For example, a root with Codigo 1 keeps only
			// children with Codigo 1. ToArray materializes the result, so later enumerations of
			// the list do not re-run the query.
			WizardLojasVarejoList = context.GetWizardLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Codigo == this.Codigo).ToArray();
			// Same loading and filtering for the WizardLjLxEtlTipo children, also materialized as
			// an array.
			WizardLjLxEtlTipoList = context.GetWizardLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Codigo == this.Codigo).ToArray();
		}
		
		#endregion
	
		#region AdjustHierarchyForSaving
        /// <summary>
        /// Adjust hierarchy associations to a composition relations for send to the client for a saving.
        /// </summary>
        /// <param name="entity">Current moving on atual changeset.</param>
        /// <param name="changeset">Changeset</param>
        /// <returns>true if the changeset entry was touched; otherwise, false.</returns>
        virtual public bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true if either child set is wired to this root below; the caller uses this
            // to know the change set entry was touched.
            var r = false;
			// Adjust from WizardLojasVarejo to composition relation WizardPrincipal in WizardLojasVarejoList
            var changeSetEntries_keyWizardLojasVarejoList = changeSet.ChangeSetEntries.Where(e=> (e.Entity is WizardLojasVarejo) && ((WizardLojasVarejo)e.Entity).WizardPrincipal == null && e.Associations == null && e.OriginalAssociations == null && ((WizardLojasVarejo)e.Entity).Codigo == this.Codigo).ToList();
            // Wiring happens only when there are unparented matching child entries and this root's
            // list is still empty. A root that already holds children, such as after FillDetails,
            // is left as it is. The getter never returns null, so Count is always valid here.
            if (changeSetEntries_keyWizardLojasVarejoList.Count > 0 && WizardLojasVarejoList.Count() == 0)
            {
                // The list is replaced by the entities taken from the change set entries, so the
                // root and the change set refer to the same child objects.
                WizardLojasVarejoList = changeSetEntries_keyWizardLojasVarejoList.Select(e => ((WizardLojasVarejo)e.Entity)).ToList();

                // Positions of the child entries within ChangeSetEntries; associations in a change
                // set refer to entries by index, not by reference.
                var changeSetEntries_keyWizardLojasVarejoList_myIndexes = new List<int>();
                // This root's own position, which every matched child records as its parent index.
                var thisIndexOnList = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach(var kei in changeSetEntries_keyWizardLojasVarejoList)
                {
                    // Example: with the root at index 0 and matching children at 2 and 5, each
                    // child gets WizardPrincipal mapped to [0] and the root gets
                    // WizardLojasVarejoList mapped to [2, 5].
                    changeSetEntries_keyWizardLojasVarejoList_myIndexes.Add(changeSet.ChangeSetEntries.IndexOf(kei));
					((WizardLojasVarejo)kei.Entity).WizardPrincipal = this;
					// A new dictionary is required because the filter only admitted entries whose
					// Associations was null.
					kei.Associations = new Dictionary<string, int[]>();
                    kei.Associations.Add("WizardPrincipal", new int[] {thisIndexOnList });
                    
                }
                // Marks the entry as touched even if the other child type finds nothing to wire.
                r = true;
                // The dictionary is created only when missing, because the second block below may
                // add its own key to the same dictionary. Dictionary.Add throws if a key is
                // already present.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("WizardLojasVarejoList", changeSetEntries_keyWizardLojasVarejoList_myIndexes.ToArray());
            }
			// Adjust from WizardLjLxEtlTipo to composition relation WizardPrincipal in WizardLjLxEtlTipoList
            var changeSetEntries_keyWizardLjLxEtlTipoList = changeSet.ChangeSetEntries.Where(e=> (e.Entity is WizardLjLxEtlTipo) && ((WizardLjLxEtlTipo)e.Entity).WizardPrincipal == null && e.Associations == null && e.OriginalAssociations == null && ((WizardLjLxEtlTipo)e.Entity).Codigo == this.Codigo).ToList();
            // Same rule as for WizardLojasVarejo: only unparented, association-free entries with a
            // matching Codigo, and only while this root's list is empty.
            if (changeSetEntries_keyWizardLjLxEtlTipoList.Count > 0 && WizardLjLxEtlTipoList.Count() == 0)
            {
                // Replaces the list with the matched entities so the root and the change set share
                // the same child objects.
                WizardLjLxEtlTipoList = changeSetEntries_keyWizardLjLxEtlTipoList.Select(e => ((WizardLjLxEtlTipo)e.Entity)).ToList();

                var changeSetEntries_keyWizardLjLxEtlTipoList_myIndexes = new List<int>();
                // Recomputed here because the first block's local variable is scoped to its own
                // if.
                var thisIndexOnList = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach(var kei in changeSetEntries_keyWizardLjLxEtlTipoList)
                {
                    // Records each child's change set index for the root-side association array,
                    // in the order the filter returned them.
                    changeSetEntries_keyWizardLjLxEtlTipoList_myIndexes.Add(changeSet.ChangeSetEntries.IndexOf(kei));
					((WizardLjLxEtlTipo)kei.Entity).WizardPrincipal = this;
					// Fresh dictionary for the same reason as in the first block: the filter
					// required Associations to be null.
					kei.Associations = new Dictionary<string, int[]>();
                    kei.Associations.Add("WizardPrincipal", new int[] {thisIndexOnList });
                    
                }
                // Marks the entry as touched by this block.
                r = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                // Adds a separate key next to any WizardLojasVarejoList entry written above; the
                // two keys never collide.
                entity.Associations.Add("WizardLjLxEtlTipoList", changeSetEntries_keyWizardLjLxEtlTipoList_myIndexes.ToArray());
            }
            // True when at least one child group was attached in this call.
            return r;
        }
		#endregion
		
		#endregion
		
		#region Properties
		/// <summary>
		/// 	Gets or sets the Codigo.
		/// </summary>
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "1"),
		XmlAttribute,
        DataMember(Name="Codigo", IsRequired = true, EmitDefaultValue = true),
        Editable(true),
        BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false),
		Display(Name = @"", Description = @"", GroupName = @"", AutoGenerateField = true),		
        Key(),
		RoundtripOriginal()]
        public int Codigo
        {
            // Plain read of the backing field; the key is not recomputed.
            get { return this._Codigo; }
		
            set
            {
                // Setting an equal value does nothing: no validation and no events.
                if (this._Codigo != value)
                {
                    // Validation and the changing notification run before the field is written,
                    // and the changed notification after, so listeners see the old value during
                    // changing and the new value during changed.
                    this.ValidateProperty("Codigo", value);
                    this.RaiseDataMemberChanging("Codigo");
					this._Codigo = value;				
					this.RaiseDataMemberChanged("Codigo");	
                }
            }
        }

    	/// <summary>
		/// 	Gets or sets the WizardLjLxEtlTipoList.
		/// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember(Name="WizardLjLxEtlTipoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Association("FK_WizardPrincipal_WizardLjLxEtlTipo", "Codigo", "Codigo", IsForeignKey=false)]
        [Include, Composition()]
        [XmlAttribute]
        public System.Collections.Generic.IEnumerable<WizardLjLxEtlTipo> WizardLjLxEtlTipoList
        {
            get
			{
                // A null field becomes an empty List that is stored, so every later read returns
                // the same instance. Callers can count or enumerate without a null check.
                if (this._WizardLjLxEtlTipoList == null)
                {
                    this._WizardLjLxEtlTipoList = new System.Collections.Generic.List<WizardLjLxEtlTipo>();
                }
                return this._WizardLjLxEtlTipoList;
			}

            set
            {
                // Uses reference equality, so reassigning the same collection object raises
                // nothing, while a different collection with identical items still raises the
                // notification.
                if (!object.ReferenceEquals(this._WizardLjLxEtlTipoList, value))
                {
                    this._WizardLjLxEtlTipoList = value;
                    this.RaisePropertyChanged("WizardLjLxEtlTipoList");
                }
            }
        }
        
		/// <summary>
		/// 	Gets or sets the WizardLojasVarejoList.
		/// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember(Name="WizardLojasVarejoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Association("FK_WizardPrincipal_WizardLojasVarejo", "Codigo", "Codigo", IsForeignKey=false)]
        [Include, Composition()]
        [XmlAttribute]
        public System.Collections.Generic.IEnumerable<WizardLojasVarejo> WizardLojasVarejoList
        {
            get
			{
                // Same lazy empty-list rule as the other child collection, which lets
                // AdjustHierarchyForSaving call Count on a fresh entity.
                if (this._WizardLojasVarejoList == null)
                {
                    this._WizardLojasVarejoList = new System.Collections.Generic.List<WizardLojasVarejo>();
                }
                return this._WizardLojasVarejoList;
			}

            set
            {
                // Reference comparison as in the sibling property: only a new collection object
                // triggers the notification.
                if (!object.ReferenceEquals(this._WizardLojasVarejoList, value))
                {
                    this._WizardLojasVarejoList = value;
                    this.RaisePropertyChanged("WizardLojasVarejoList");
                }
            }
        }
		#endregion
		
		#region Events
        /// <summary>
        /// Processes customized behavior for object then is added.
        /// </summary>
		public void OnAfterAdd()
        {
		   // Resets the key to 1 after an add. If it is already 1, the setter's equality check
		   // skips validation and events.
		   this.Codigo = 1;
        }

        /// <summary>
        /// Processes customized behavior for object before its deleting.
        /// </summary>
		public void OnBeforeDelete()
        {
		   
        }
		#endregion
		
		#region Business Control

		/// <summary>
		/// Gets a attribute'a own BusinessControl using the object's type.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
            {
                // No business control is provided, so readers of this property always get null.
                return null;
            }
		}
		#endregion
		
				#region VisualStateRule Region

        #region EntityStateRule
		[IgnoreDataMember]
		[XmlIgnore]		
        public Beltaro.Tools.VisualStateRule CodigoStateRule
        {
            // Returns whatever was assigned, possibly null; no instance is created on read.
            get { return this._CodigoStateRule; }
            set
            {
	            // Compared with VisualStateRule's != operator; notification is raised only when
	            // that reports a difference.
	            if (this._CodigoStateRule != value)
                {
					this._CodigoStateRule = value;
                    this.RaisePropertyChanged("CodigoStateRule");
				}
            }
        }
		#endregion

        //MASTER SECTION START
        [IgnoreDataMember]
        [XmlIgnore]
        public WizardLojasVarejoVisualStateRule WizardLojasVarejoListStateRule
        {
            get
            {
                // Lazy creation means this property is never null. Because there is no setter, UI
                // bindings to the rule object's properties stay attached to one instance.
                if (this._WizardLojasVarejoListStateRule == null)  
                {
                    this._WizardLojasVarejoListStateRule = new WizardLojasVarejoVisualStateRule();
                }                   
                return this._WizardLojasVarejoListStateRule;
            }
        }

        /// <summary>
        /// Holds one VisualStateRule per column of the WizardLojasVarejo grid plus an All entry,
        /// and raises PropertyChanged with the column's name whenever a rule changes.
        /// </summary>
        public class WizardLojasVarejoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            
            /// <summary>
            /// Event handler method that's called when the a property that influence the choice has been changed
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The handler is copied to a local before the check, so an unsubscription between
                // the check and the call cannot leave the call with nothing to invoke.
                var handler = PropertyChanged;
                if (!handler.IsNull())
                    handler(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));                    
            }
        
			/// <summary>
			/// Each rule field below follows the same pattern: a plain backing value whose setter
			/// raises PropertyChanged under the property's own name, but only when the value
			/// changes.
			/// </summary>
			private VisualStateRule _All;
			[IgnoreDataMember]
			[XmlIgnore]
            public VisualStateRule All
            {
                get { return this._All; }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
			private VisualStateRule _Codigo;
			[IgnoreDataMember]
			[XmlIgnore]
            public VisualStateRule Codigo
            {
                get { return this._Codigo; }
                set
                {
                    if (this._Codigo != value)
                    {
                        this._Codigo = value;
                        this.RaisePropertyChanged("Codigo");
                    }
                }
            }
			private VisualStateRule _CodigoFilial;
			[IgnoreDataMember]
			[XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get { return this._CodigoFilial; }
                set
                {
                    if (this._CodigoFilial != value)
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
			private VisualStateRule _Filial;
			[IgnoreDataMember]
			[XmlIgnore]
            public VisualStateRule Filial
            {
                get { return this._Filial; }
                set
                {
                    if (this._Filial != value)
                    {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public WizardLjLxEtlTipoVisualStateRule WizardLjLxEtlTipoListStateRule
        {
            get
            {
                // Same lazy creation as the other grid rule: never null, and one instance for the
                // entity's lifetime.
                if (this._WizardLjLxEtlTipoListStateRule == null)  
                {
                    this._WizardLjLxEtlTipoListStateRule = new WizardLjLxEtlTipoVisualStateRule();
                }                   
                return this._WizardLjLxEtlTipoListStateRule;
            }
        }

        /// <summary>
        /// Holds one VisualStateRule per column of the WizardLjLxEtlTipo grid (Aplica, Codigo,
        /// DescEtlTipo, IdEtlTipo) plus All, with the same change-only notification pattern.
        /// </summary>
        public class WizardLjLxEtlTipoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            
            /// <summary>
            /// Event handler method that's called when the a property that influence the choice has been changed
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Local copy before the IsNull check, for the same reason as in the other rule
                // class.
                var handler = PropertyChanged;
                if (!handler.IsNull())
                    handler(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));                    
            }
        
			private VisualStateRule _All;
			[XmlIgnore]
			[IgnoreDataMember]
            public VisualStateRule All
            {
                get { return this._All; }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
			private VisualStateRule _Aplica;
			[XmlIgnore]
			[IgnoreDataMember]
            public VisualStateRule Aplica
            {
                get { return this._Aplica; }
                set
                {
                    if (this._Aplica != value)
                    {
                        this._Aplica = value;
                        this.RaisePropertyChanged("Aplica");
                    }
                }
            }
			private VisualStateRule _Codigo;
			[XmlIgnore]
			[IgnoreDataMember]
            public VisualStateRule Codigo
            {
                get { return this._Codigo; }
                set
                {
                    if (this._Codigo != value)
                    {
                        this._Codigo = value;
                        this.RaisePropertyChanged("Codigo");
                    }
                }
            }
			private VisualStateRule _DescEtlTipo;
			[XmlIgnore]
			[IgnoreDataMember]
            public VisualStateRule DescEtlTipo
            {
                get { return this._DescEtlTipo; }
                set
                {
                    if (this._DescEtlTipo != value)
                    {
                        this._DescEtlTipo = value;
                        this.RaisePropertyChanged("DescEtlTipo");
                    }
                }
            }
			private VisualStateRule _IdEtlTipo;
			[XmlIgnore]
			[IgnoreDataMember]
            public VisualStateRule IdEtlTipo
            {
                get { return this._IdEtlTipo; }
                set
                {
                    if (this._IdEtlTipo != value)
                    {
                        this._IdEtlTipo = value;
                        this.RaisePropertyChanged("IdEtlTipo");
                    }
                }
            }
        }


        #endregion
		//MASTER SECTION END
        
        public void OnSavingChanges(AssistenteCriacaoLojaEtlDomainService context, ChangeOperation changeOperation)
        {
		}
    }    
}
