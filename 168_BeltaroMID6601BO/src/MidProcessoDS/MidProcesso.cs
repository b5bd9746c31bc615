/*
 * Holds one process record: a description, an integer key, an inactive flag, an optional interval
 * in seconds, and a list of child product records. FillDetails loads the children from the domain
 * service by matching the parent key. On save, AdjustHierarchyForSaving wires unlinked child
 * change-set entries to this parent through association indexes in both directions.
 * CreateMetaDataMaps ties the four scalar properties to columns of the MID_PROCESSO entity set.
 * Event methods run rules on insert or update, pass the record to ETL inside the transaction, and
 * assign a random key after add, while visual state rule properties carry UI state with change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101.BO;

namespace Beltaro.MID6601.BO.MidProcessoDS
{   
    /// <summary>
     /// The 'MidProcesso' entity class.
    /// </summary>
	[Serializable()]
    [DataContract(IsReference = false, Name = "MidProcesso")]
    [BeltaroPublicationView(EdmName = "Beltaro.MID6601.EDM.MID6601",PrimaryKeys = "MID_PROCESSO.ID_PROCESSO",IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidProcessoDSDomainService:LxStatusEtl];CompositionHierarchy[MidProcesso,MidProcesso.MidProcessoProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProcesso];ReadOnly[false];Entities[MID_PROCESSO:IdProcesso];SubQueryInfo[];EdmEntityName[MID_PROCESSO];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidProcesso : Entity
    {
        #region Constructors
        #endregion

        #region Extension Methods
        /// <summary>
        /// Replaces the child list with the products that the domain service returns for the
        /// serialized search, keeping only those whose IdProcesso equals this record's key. The
        /// search string is passed through unchanged, so a null uses whatever the service does with
        /// no search. ToArray materializes the result once, so later Count() calls on the list do
        /// not run the query again.
        /// </summary>
        public virtual void FillDetails(MidProcessoDSDomainService context, string serializedEntitySearch = null)
        {
            this.MidProcessoProdutoList = context.GetMidProcessoProdutoByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.IdProcesso == this.IdProcesso)
                .ToArray();
        }

        /* This method will add scenario when user adds new items in children in grid and then selects 'Save'.
         * Default scenario (from xaml) adds user entries in children but not in collections of type EntityCollection.
         * During save, foreign key constraint exception is thrown because of this missing data.*/
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool resetPrimarySave = false;
            // A candidate is a product entry with no parent reference, no association map in
            // either direction, and an IdProcesso that already equals this parent's key. Entries
            // that already have any link are left alone.
            var newchildren = changeSet.ChangeSetEntries.Where(e => e.Entity is MidProcessoProduto && ((MidProcessoProduto)e.Entity).MidProcesso == null && e.Associations == null && e.OriginalAssociations == null
                && ((MidProcessoProduto)e.Entity).IdProcesso == this.IdProcesso).ToList();
            // Acts only when this parent has no children yet. If MidProcessoProdutoList already
            // holds any item, new entries are not attached here and the method returns false.
            // Count() is always callable because the getter never returns null.
            if (newchildren.Count > 0 && this.MidProcessoProdutoList.Count() == 0)
            {
                // The child list is replaced by the new entities, not extended.
                this.MidProcessoProdutoList = newchildren.Select(e => (MidProcessoProduto)e.Entity).ToList();

                List<int> associations = new List<int>();
                // Associations point at entries by their position in ChangeSetEntries. For
                // example, with the parent at index 0 and new children at 3 and 5, each child gets
                // "MidProcesso" mapped to [0] and the parent gets "MidProcessoProdutoList" mapped
                // to [3, 5].
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry entry in newchildren)
                {
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                    ((MidProcessoProduto)entry.Entity).MidProcesso = this;
                    // A fresh map per child is sound here because the filter only admitted entries
                    // whose Associations was null.
                    entry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)entry.Associations).Add("MidProcesso", new int[] { parentIndex });
                    
                }
                // True tells the caller that the change set was rewritten for this parent.
                resetPrimarySave = true;
                // The parent may arrive with no association map, so one is created. If it already
                // has a "MidProcessoProdutoList" key, Dictionary.Add throws ArgumentException. The
                // cast requires the existing map to be a Dictionary<string, int[]>.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("MidProcessoProdutoList", (int[])associations.ToArray());
            }
            return resetPrimarySave;
        }

        #endregion

        #region Private Fields
        private System.String _DescrProcesso;
        private System.Int32 _IdProcesso;
        private System.Boolean _Inativo;
        private Nullable<System.Int32> _IntervaloProcPadrao;
        /// <summary>
        /// Backing store for TemporaryIdProcesso. It starts at the int default and is filled lazily
        /// from _IdProcesso by that property's getter.
        /// </summary>
        private System.Int32 _TemporaryIdProcesso;
        /// <summary>
        /// Null until the first read of MidProcessoProdutoList, when the getter puts an empty list
        /// in its place.
        /// </summary>
        private IEnumerable<MidProcessoProduto> _MidProcessoProdutoList;
        #endregion

        #region Public Properties

        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name = "DescrProcesso", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_PROCESSO.DESCR_PROCESSO")]
        [Display(AutoGenerateField = true, Order=1, Description = "", Name = "Descrição", GroupName = "", ResourceType = null)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO.DESCR_PROCESSO]")]
        public System.String DescrProcesso
        {
            get
            {
                return this._DescrProcesso;
            }

            set
            {
                // Skips all work when the value is unchanged, so validation and change events fire
                // only on a real change. ValidateProperty runs before the changing event and
                // before the field is written, so if it throws, the old value stays.
                if ((this._DescrProcesso != value))
                {
                    this.ValidateProperty("DescrProcesso", value);
                    this.RaiseDataMemberChanging("DescrProcesso");
                    this._DescrProcesso = value;
                    this.RaiseDataMemberChanged("DescrProcesso");
                }
            }
        }

        /// <summary>
        /// Key of the record and the column that child products match on. OnAfterAdd overwrites it
        /// with a random non-negative value, and FillDetails and AdjustHierarchyForSaving both
        /// compare children against it.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name = "IdProcesso", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_PROCESSO.ID_PROCESSO")]
        [Display(AutoGenerateField = true, Order=2, Description = "", Name = "Id Processo", GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO.ID_PROCESSO]")]
        public System.Int32 IdProcesso
        {
            get
            {
                return this._IdProcesso;
            }

            set
            {
                // Same order as the other data members: compare, validate, raise changing, write,
                // raise changed. A throw in validation leaves the key as it was.
                if ((this._IdProcesso != value))
                {
                    this.ValidateProperty("IdProcesso", value);
                    this.RaiseDataMemberChanging("IdProcesso");
                    this._IdProcesso = value;
                    this.RaiseDataMemberChanged("IdProcesso");
                }
            }
        }

        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_PROCESSO.INATIVO")]
        [Display(AutoGenerateField = true, Order=3, Description = "", Name = "Inativo", GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO.INATIVO]")]
        public System.Boolean Inativo
        {
            get
            {
                return this._Inativo;
            }

            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// The only scalar without BeltaroRequired and without IsRequired on its DataMember, so it
        /// may be absent or null.
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_PROCESSO.INTERVALO_PROC_PADRAO")]
        [Display(AutoGenerateField = true, Order = 4, Description = "", Name = "Intervalo de Processamento (seg)", GroupName = "", ResourceType = null)]
        [DataMember(Name = "IntervaloProcPadrao", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO.INTERVALO_PROC_PADRAO]")]
        public Nullable<System.Int32> IntervaloProcPadrao
        {
            get
            {
                return this._IntervaloProcPadrao;
            }

            set
            {
                // Lifted comparison on Nullable<int>: null to null counts as no change, while null
                // to 0 counts as a change and triggers validation and events.
                if ((this._IntervaloProcPadrao != value))
                {
                    this.ValidateProperty("IntervaloProcPadrao", value);
                    this.RaiseDataMemberChanging("IntervaloProcPadrao");
                    this._IntervaloProcPadrao = value;
                    this.RaiseDataMemberChanged("IntervaloProcPadrao");
                }
            }
        }

        /// <summary>
        /// Serialized under the contract name EntityKeyLocalRelation, not under the property name.
        /// Its setter neither validates nor raises events.
        /// </summary>
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(AutoGenerateField = false, Order = 2, Description = "Temporary Key", Name = "Id Processo (Tmp)", GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public System.Int32 TemporaryIdProcesso
        {
            get
            {
                // The first read while the field counts as unset by IsNullOrEmpty copies the
                // current key. Later key changes are not followed: if IdProcesso is 42 at the
                // first read, this returns 42 even after the key becomes 7.
                if (this._TemporaryIdProcesso.IsNullOrEmpty())
                {
                    this._TemporaryIdProcesso = this._IdProcesso;
                }
                return this._TemporaryIdProcesso;
            }
            set
            {
                if ((this._TemporaryIdProcesso != value))
                {
                    this._TemporaryIdProcesso = value;
                }
            }
        }

        /// <summary>
        /// Children join the parent on IdProcesso at both ends. Composition and Include make them
        /// travel and save with the parent, not as separate entities.
        /// </summary>
        [DataMember(Name = "MidProcessoProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [Composition()]
        [Association("FK_MidProcesso_MidProcessoProduto", "IdProcesso", "IdProcesso", IsForeignKey = false)]
        [Include]
        [XmlIgnore()]
        [XmlAttribute()]
        public IEnumerable<MidProcessoProduto> MidProcessoProdutoList
        {
            get
            {
                // Never returns null: the first read stores and returns an empty list.
                if (this._MidProcessoProdutoList == null)
                {
                    this._MidProcessoProdutoList = new List<MidProcessoProduto>();
                }
                return this._MidProcessoProdutoList;
            }
            set
            {
                // Compares references, so assigning a new collection with the same items still
                // raises the event. Only RaisePropertyChanged is used here; there is no validation
                // and no data-member changing or changed pair.
                if (this._MidProcessoProdutoList != value)
                {
                    this._MidProcessoProdutoList = value;
                    this.RaisePropertyChanged("MidProcessoProdutoList");
                }
            }
        }

        #endregion

        #region EdmEntityMetaData
        /// <summary>
        /// Starts from the base map, finds the entry for "MID6601.MID_PROCESSO" or adds a new one,
        /// and then appends one property map per scalar column. Only IdProcesso is marked as key.
        /// TemporaryIdProcesso and the child list get no column mapping.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> map = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData;

            // Lookup is by qualified entity set name, so a base map that already describes
            // MID_PROCESSO is reused rather than duplicated.
            metaData = map.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PROCESSO").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PROCESSO),
                    QualifiedEntitySetName = "MID6601.MID_PROCESSO",

                };
                map.Add(metaData);
            }
            // Entries are appended to whatever PropertiesMap the found entry already holds, with
            // no check for an existing mapping of the same source.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO", RelationPropertyName = "MID_PROCESSO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdProcesso", Target = "ID_PROCESSO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO", RelationPropertyName = "MID_PROCESSO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrProcesso", Target = "DESCR_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO", RelationPropertyName = "MID_PROCESSO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IntervaloProcPadrao", Target = "INTERVALO_PROC_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PROCESSO", RelationPropertyName = "MID_PROCESSO" });





            return map;
        }
        #endregion


        #region Functional Point Events
        /// <summary>
        /// Runs fvProcesso from a new MidProcessoRules instance for inserts and updates only.
        /// Deletes pass through without rules.
        /// </summary>
        public void OnSavingChanges( MidProcessoDSDomainService context, ChangeOperation changeOperation )
        {

            if ( changeOperation == ChangeOperation.Insert ||changeOperation == ChangeOperation.Update )
            {                
                BO.Classes.MidProcessoRules classRules = new BO.Classes.MidProcessoRules();
                // The change operation is handed on, so the rules can tell an insert from an
                // update.
                classRules.fvProcesso( this, changeOperation );
            }
        }
        #endregion
        #region Transacting Functional Point Events
        /// <summary>
        /// Called during the transaction. For inserts and updates it hands this record and the
        /// context's EDM to ETL.InsereDadosETL, so the ETL write shares the save; deletes do not
        /// reach it.
        /// </summary>
        public void OnTransactingChanges(MidProcessoDSDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());

            }
        }

        /// <summary>
        /// The key is set through the IdProcesso setter, so validation and change events fire. A
        /// TemporaryIdProcesso captured before this call keeps its earlier value.
        /// </summary>
        public void OnAfterAdd()
        {
            // The temporary key comes from the first four bytes of a new GUID, made non-negative
            // by masking off the sign bit. Two random keys can collide, so a caller that must
            // never fail on add has to allow for that.
            this.IdProcesso = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
        #endregion


        #region Deprecated (For Backwards Compatibility Only)
        /// <summary>
        /// Always returns null and is left out of both XML and data-contract serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }
        #endregion

        #region Visual State Rules
        /// <summary>
        /// Rule fields start null and stay null until set. The child-list rule is the exception:
        /// its getter creates it.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescrProcessoStateRule;
        private Beltaro.Tools.VisualStateRule _IdProcessoStateRule;
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        private Beltaro.Tools.VisualStateRule _IntervaloProcPadraoStateRule;
        private MidProcessoProdutoVisualStateRule _MidProcessoProdutoListStateRule;
        /// <summary>
        /// Visual state rules are excluded from both serializers, so they stay with the local
        /// instance and are not sent across the service. Each setter raises PropertyChanged only
        /// when the reference changes.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescrProcessoStateRule
        {
            get
            {
                return _DescrProcessoStateRule;
            }
            set
            {
                if (_DescrProcessoStateRule != value)
                {
                    _DescrProcessoStateRule = value;
                    RaisePropertyChanged("DescrProcessoStateRule");
                    
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdProcessoStateRule
        {
            get
            {
                return _IdProcessoStateRule;
            }
            set
            {
                if (_IdProcessoStateRule != value)
                {
                    _IdProcessoStateRule = value;
                    RaisePropertyChanged("IdProcessoStateRule");
                    
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                    
                }
            }
        }
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IntervaloProcPadraoStateRule
        {
            get
            {
                return _IntervaloProcPadraoStateRule;
            }
            set
            {
                if (_IntervaloProcPadraoStateRule != value)
                {
                    _IntervaloProcPadraoStateRule = value;
                    RaisePropertyChanged("IntervaloProcPadraoStateRule");
                    
                }
            }
        }
    
        /// <summary>
        /// Read-only and created on the first read, so it is never null. A single instance lives
        /// per entity, which keeps bindings to its members attached.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public MidProcessoProdutoVisualStateRule MidProcessoProdutoListStateRule
        {
            get
            {
                if (_MidProcessoProdutoListStateRule == null)
                {
                    _MidProcessoProdutoListStateRule = new MidProcessoProdutoVisualStateRule();
                    
                }

                return _MidProcessoProdutoListStateRule;
            }
        }


        /// <summary>
        /// Holds the rules for the child grid: one named All plus one per child column. It raises
        /// its own PropertyChanged, separate from the parent entity's events.
        /// </summary>
        public class MidProcessoProdutoVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises the event only after the IsNull check on the handler passes.
            /// RaisePropertyChanged below wraps the name in event args and routes it here, so
            /// derived classes can override this one method.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            } 
                    
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            private Beltaro.Tools.VisualStateRule _All;
            private Beltaro.Tools.VisualStateRule _DescrProduto;
            private Beltaro.Tools.VisualStateRule _IdProcesso;
            private Beltaro.Tools.VisualStateRule _IdProduto;
            private Beltaro.Tools.VisualStateRule _Inativo;
            /// <summary>
            /// Notifies under the name "All", separate from the per-column names, so a binding on
            /// one column does not see changes to this rule.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule All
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
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule DescrProduto
            {
                get
                {
                    return _DescrProduto;
                }
                set
                {
                    if (_DescrProduto != value)
                    {
                        _DescrProduto = value;
                        RaisePropertyChanged("DescrProduto");
                        
                    }
                }
            }
            /// <summary>
            /// Shares its name with the parent's key property but holds only a UI rule for the
            /// child grid's IdProcesso column.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdProcesso
            {
                get
                {
                    return _IdProcesso;
                }
                set
                {
                    if (_IdProcesso != value)
                    {
                        _IdProcesso = value;
                        RaisePropertyChanged("IdProcesso");
                        
                    }
                }
            }
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule IdProduto
            {
                get
                {
                    return _IdProduto;
                }
                set
                {
                    if (_IdProduto != value)
                    {
                        _IdProduto = value;
                        RaisePropertyChanged("IdProduto");
                        
                    }
                }
            }
            /// <summary>
            /// Last rule of the set. Like the others, it notifies under its own name only when a
            /// different instance is assigned.
            /// </summary>
            [XmlIgnore, IgnoreDataMember]
            public Beltaro.Tools.VisualStateRule Inativo
            {
                get
                {
                    return _Inativo;
                }
                set
                {
                    if (_Inativo != value)
                    {
                        _Inativo = value;
                        RaisePropertyChanged("Inativo");
                        
                    }
                }
            }
        
        
        }

        #endregion
    }
}
