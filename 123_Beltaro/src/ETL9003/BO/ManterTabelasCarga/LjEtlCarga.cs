namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Data;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// The 'LjEtlCarga' entity class.
    /// </summary>
    /// <PublicationView>
    /// <IdentityKey>ID_ETL_ESTRUTURA</IdentityKey>
    /// </PublicationView>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.ManterTabelasCarga", Name="LjEtlCarga")]
    [Beltaro.Tools.BeltaroPublicationView(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_ETL_CARGA.ID_TABELA")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlCarga,LjEtlCarga.LjEtlCargaColuna];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTabela];ReadOnly[false];Entities[LJ_ETL_CARGA:IdTabela];SubQueryInfo[];EdmEntityName[LJ_ETL_CARGA];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class LjEtlCarga : Entity
    {

        #region Fields

            /// <summary>
            /// Internal field for the 'DataHoraUltimaCarga' property. 
            /// </summary>
            private System.Nullable<System.DateTime> _dataHoraUltimaCarga;

            /// <summary>
            /// Internal field for the 'Filtro' property. 
            /// </summary>
            private string _filtro;

            /// <summary>
            /// Internal field for the 'IdTabela' property. 
            /// </summary>
            private int _idTabela;

            /// <summary>
            /// Internal field for the 'LjEtlCargaColunaList' property. 
            /// </summary>
            private EntityCollection<LjEtlCargaColuna> _ljEtlCargaColunaList;

            /// <summary>
            /// Internal field for the 'SomenteMaster' property. 
            /// </summary>
            private bool _somenteMaster;

            /// <summary>
            /// Internal field for the 'Tabela' property. 
            /// </summary>
            private string _tabela;

            /// <summary>
            /// Internal field for the 'TemporaryIdTabela' property. 
            /// </summary>
            private int _temporaryIdTabela;

            /// <summary>
            /// Internal field for the 'LjEtlCargaColunaPagedList' property. 
            /// </summary>
            private System.Windows.Data.PagedCollectionView _ljEtlCargaColunaPagedList;
            
            /// <summary>
            /// True once a column query has been issued for this instance. LoadDetails reads it so
            /// that the paged-list getter, which calls LoadDetails on every read, does not
            /// re-query. The code here only ever sets it to true.
            /// </summary>
            private bool isLjEtlCargaColunaLoaded = false;
            /// <summary>
            /// Internal field for the 'DataHoraUltimaCargaStateRule' property. 
            /// </summary>
            private VisualStateRule _DataHoraUltimaCargaStateRule;

            /// <summary>
            /// Internal field for the 'FiltroStateRule' property. 
            /// </summary>
            private VisualStateRule _FiltroStateRule;

            /// <summary>
            /// Internal field for the 'IdTabelaStateRule' property. 
            /// </summary>
            private VisualStateRule _IdTabelaStateRule;

            /// <summary>
            /// Internal field for the 'SomenteMasterStateRule' property. 
            /// </summary>
            private VisualStateRule _SomenteMasterStateRule;

            /// <summary>
            /// Internal field for the 'TabelaStateRule' property. 
            /// </summary>
            private VisualStateRule _TabelaStateRule;

            /// <summary>
            /// Internal field for the 'LjEtlCargaColunaListStateRule' property. 
            /// </summary>
            private LjEtlCargaColunaVisualStateRule _LjEtlCargaColunaListStateRule;
                

        #endregion

        #region Constructors

            /// <summary>
            /// Initializes a new instance of LjEtlCarga
            /// </summary>
            public LjEtlCarga()
            {
            }

            

            
            /// <summary>
            /// Called after add
            /// </summary>
            public void OnAfterAdd()
            {
                // GetMainModule can return null, for example when no shell module is present. In
                // that case the business defaults are skipped and only the temporary key is set.
                var shellCommandModule = System.Windows.Application.Current.GetMainModule();
				if (shellCommandModule != null)
				    shellCommandModule.SetBusinessValues(this);
                
                // The temporary key takes the first four bytes of a fresh Guid as an Int32 and
                // masks off the sign bit, so it falls in 0..int.MaxValue. For example, bytes
                // that read as -5 give an IdTabela of 2147483643. It is assigned after
                // SetBusinessValues, so it overwrites any IdTabela set there. Child columns
                // are matched to this row by IdTabela, so any child added later must carry
                // this same value.
                IdTabela = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            }

            /// <summary>
            /// Called before delete
            /// </summary>
            public void OnBeforeDelete()
            {
            }
        #endregion

        #region DomainContexts

            /// <summary>
            /// <see cref="ManterTabelasCargaDomainContext"/> that queried this instance.
            /// </summary>
            private ManterTabelasCargaDomainContext _ctx = null;

            /// <summary>
            /// Gets a reference to <see cref="ManterTabelasCargaDomainContext"/> that queried this
            /// instance.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public ManterTabelasCargaDomainContext ClientContext
            {
                // Not serialized. It has to be set again on the client before LoadDetails can use
                // it without an explicit context argument.
                get { return this._ctx; }
                set { this._ctx = value; }
            }
        #endregion
        
        #region Details methods
        /// <summary>
        /// Method to load details of the entity
        /// </summary>
        public void LoadDetails(ManterTabelasCargaDomainContext context = null, string detailName = "", bool force = false)
        {
            // When no context is passed, the one that queried this entity is used. If neither
            // exists, nothing is loaded.
            if (context == null)
                context = ClientContext;

            //Load details just if the context is linked with a valid BusinessControl
            if (context != null && context.BusinessControl != null)
            {
		        //Looking if the Screen has details 
                if(String.IsNullOrEmpty(detailName) || detailName == "LjEtlCargaColuna")
        	    {
                     //Only call the Load if the User didn't yet load the details info (LjEtlCargaColunaList)
                   if (force || (!isLjEtlCargaColunaLoaded && (base.EntityState == System.ServiceModel.DomainServices.Client.EntityState.Unmodified || base.EntityState == System.ServiceModel.DomainServices.Client.EntityState.Modified) && LjEtlCargaColunaList.Count == 0))
                   {
                        // The filter is sent as a serialized EntitySearch list rather than a LINQ
                        // predicate. The three expressions, left field, operator and right value,
                        // together read "IdTabela == this row's IdTabela".
                        List<EntitySearch> entitySearchList = new List<EntitySearch>();
		                EntitySearch entitySearch;
		
                            entitySearch = new EntitySearch("LjEtlCargaColuna");
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdTabela"));
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                            // The IdTabela value is captured when the search is built. A later key
                            // change does not alter a query already sent.
                            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, IdTabela));

                entitySearchList.Add(entitySearch);

                        // The load is asynchronous. The columns arrive later and join
                        // LjEtlCargaColunaList through the association on IdTabela, not through
                        // this call's return value.
                        context.Load(context
                            .GetLjEtlCargaColunaByEntitySearchNoAssociationsQuery(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList)).Select(r => r),
                                result =>
                                {
                                    // The error is marked handled before it is shown. Without
                                    // that, the domain context would treat it as unhandled and
                                    // raise it itself after the callback.
                                    if (result.HasError)
                                    {
                                        result.MarkErrorAsHandled();
                                                    Application.Current.ShowException(result.Error);
                                            }
                                }, null);
                    // The flag is set as soon as the query is issued, not when it completes.
                    // Repeated reads of LjEtlCargaColunaPagedList in the meantime therefore do not
                    // fire duplicate queries. It stays set even if the load fails, so only force
                    // will query again.
                    isLjEtlCargaColunaLoaded = true;
                    }
		        }
            }
	    }

        #endregion

        #region EventsMethods

        /// <summary>
        /// Method that will be executed after a select operation.
        /// </summary>
        public void OnAfterSelect(ManterTabelasCargaDomainContext context)
        {
        }
        
        /// <summary>
        /// Method that will be executed after a select operation needs to requery the data.
        /// </summary>
        public void RequeryDetails(ManterTabelasCargaDomainContext context)
        {
        }

        #endregion
        
        #region Properties

            /// <summary>
            /// BusinessControl of the instance of 'ManterTabelasCargaDomainContext' that queried this object.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public IBusinessContextControl BusinessControl
            {
                // Null whenever no context is linked. LoadDetails likewise does nothing without a
                // BusinessControl.
                get { return this.ClientContext == null ? null : this.ClientContext.BusinessControl; }
            }

            /// <summary>
            /// Gets or sets the 'DataHoraUltimaCarga' value.
            /// </summary>
            [Display(AutoGenerateField = true, Name = @"Data Hora Última Carga", Order = 1)]
            [Editable(true)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.DATA_HORA_ULTIMA_CARGA]")]
            [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA.DATA_HORA_ULTIMA_CARGA", LookUpInfo="")]
            [RoundtripOriginal()]
            [XmlAttribute()]
            public System.Nullable<System.DateTime> DataHoraUltimaCarga
            {
                get
                {
                    return this._dataHoraUltimaCarga;
                }
                set
                {
                    // Check if it really changed, to avoid property changed notifications in loop
                    if (this._dataHoraUltimaCarga != value)
                    {
                        // Changing is raised before validation and assignment, so change tracking
                        // sees the old value before it is replaced. Reordering these calls would
                        // record the wrong original value.
                        this.RaiseDataMemberChanging("DataHoraUltimaCarga");
                        // The new value is checked against the data annotations above before it is
                        // stored.
                        this.ValidateProperty("DataHoraUltimaCarga", value);
                        this._dataHoraUltimaCarga = value;
                        this.RaiseDataMemberChanged("DataHoraUltimaCarga");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the 'Filtro' value.
            /// </summary>
            [Display(AutoGenerateField = true, Name = @"Filtro", Order = 2)]
            [Editable(true)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[8000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.FILTRO]")]
            [Beltaro.Tools.BeltaroStringLength(8000)]
            [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA.FILTRO", LookUpInfo="")]
            [RoundtripOriginal()]
            [XmlAttribute()]
            public string Filtro
            {
                get
                {
                    return this._filtro;
                }
                set
                {
                    // Check if it really changed, to avoid property changed notifications in loop
                    if (this._filtro != value)
                    {
                        // Filtro is required and limited to 8000 characters. Both rules are
                        // checked here, before the field changes. The string != comparison is by
                        // value, so assigning an equal string raises nothing.
                        this.RaiseDataMemberChanging("Filtro");
                        this.ValidateProperty("Filtro", value);
                        this._filtro = value;
                        this.RaiseDataMemberChanged("Filtro");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the 'IdTabela' value.
            /// </summary>
            [Key()]
            [Display(AutoGenerateField = true, Name = @"Id Tabela", Order = 2)]
            [Editable(true)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.ID_TABELA]")]
            [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA.ID_TABELA", LookUpInfo="")]
            [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [RoundtripOriginal()]
            [XmlAttribute()]
            public int IdTabela
            {
                get
                {
                    return this._idTabela;
                }
                set
                {
                    // Check if it really changed, to avoid property changed notifications in loop
                    if (this._idTabela != value)
                    {
                        // IdTabela is the key and also the match value for child columns. Changing
                        // it after columns are attached makes them fail
                        // FilterLjEtlCargaColunaList.
                        this.RaiseDataMemberChanging("IdTabela");
                        this.ValidateProperty("IdTabela", value);
                        this._idTabela = value;
                        this.RaiseDataMemberChanged("IdTabela");
                    }
                }
            }

            /// <summary>
            /// Gets the 'LjEtlCargaColunaList' collection.
            /// </summary>
            [Composition()]
            [Display(AutoGenerateField = false)]
            [Association("FK_LjEtlCarga_LjEtlCargaColuna", "IdTabela", "IdTabela")]
            [XmlIgnore()]
            [XmlAttribute()]
            public EntityCollection<LjEtlCargaColuna> LjEtlCargaColunaList
            {
                get
                {
                    // The collection is created on first access and then reused. Its filter,
                    // attach and detach callbacks keep the child back-reference and the IdTabela
                    // match in step.
                    if ((this._ljEtlCargaColunaList == null))
                    {
                        this._ljEtlCargaColunaList = new EntityCollection<LjEtlCargaColuna>(this, "LjEtlCargaColunaList", this.FilterLjEtlCargaColunaList, this.AttachLjEtlCargaColunaList, this.DetachLjEtlCargaColunaList);
                    }
                    return this._ljEtlCargaColunaList;
                }
            }

            /// <summary>
            /// Called when a column is added to the collection, so the child's navigation property
            /// points back to this row.
            /// </summary>
            private void AttachLjEtlCargaColunaList(LjEtlCargaColuna entity)
            {
                entity.LjEtlCarga = this;
            }

            /// <summary>
            /// Called when a column is removed, clearing the child's back-reference so it no longer
            /// points at this row.
            /// </summary>
            private void DetachLjEtlCargaColunaList(LjEtlCargaColuna entity)
            {
                entity.LjEtlCarga = null;
            }

            /// <summary>
            /// Only columns whose IdTabela equals this row's IdTabela belong to the collection. The
            /// two keys must match for a child to appear in the list.
            /// </summary>
            private bool FilterLjEtlCargaColunaList(LjEtlCargaColuna entity)
            {
                return entity.IdTabela == this.IdTabela;
            }
            /// <summary>
            /// Gets or sets the 'SomenteMaster' value.
            /// </summary>
            [Display(AutoGenerateField = true, Name = @"Somente Master", Order = 3)]
            [Editable(true)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.SOMENTE_MASTER]")]
            [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA.SOMENTE_MASTER", LookUpInfo="")]
            [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [RoundtripOriginal()]
            [XmlAttribute()]
            public bool SomenteMaster
            {
                get
                {
                    return this._somenteMaster;
                }
                set
                {
                    // Check if it really changed, to avoid property changed notifications in loop
                    if (this._somenteMaster != value)
                    {
                        // Same order as the other setters: changing notice, then validation, then
                        // store, then changed notice.
                        this.RaiseDataMemberChanging("SomenteMaster");
                        this.ValidateProperty("SomenteMaster", value);
                        this._somenteMaster = value;
                        this.RaiseDataMemberChanged("SomenteMaster");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the 'Tabela' value.
            /// </summary>
            [Display(AutoGenerateField = true, Name = @"Tabela", Order = 4)]
            [Editable(true)]
            [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.TABELA]")]
            [Beltaro.Tools.BeltaroStringLength(100)]
            [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LJ_ETL_CARGA.TABELA", LookUpInfo="")]
            [RoundtripOriginal()]
            [XmlAttribute()]
            public string Tabela
            {
                get
                {
                    return this._tabela;
                }
                set
                {
                    // Check if it really changed, to avoid property changed notifications in loop
                    if (this._tabela != value)
                    {
                        // Tabela is required and limited to 100 characters, checked here before
                        // the field is stored.
                        this.RaiseDataMemberChanging("Tabela");
                        this.ValidateProperty("Tabela", value);
                        this._tabela = value;
                        this.RaiseDataMemberChanged("Tabela");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the 'TemporaryIdTabela' value.
            /// </summary>
            [Display(AutoGenerateField = false, Description = @"Temporary Key", Name = @"Id Tabela (Tmp)", Order = 2)]
            [Editable(true)]
            [XmlAttribute()]
            public int TemporaryIdTabela
            {
                get
                {
                    return this._temporaryIdTabela;
                }
                set
                {
                    // Check if it really changed, to avoid property changed notifications in loop
                    if (this._temporaryIdTabela != value)
                    {
                        // TemporaryIdTabela goes through the same tracked-change path as the
                        // persisted fields, so a change to it also marks the entity as changed.
                        this.RaiseDataMemberChanging("TemporaryIdTabela");
                        this.ValidateProperty("TemporaryIdTabela", value);
                        this._temporaryIdTabela = value;
                        this.RaiseDataMemberChanged("TemporaryIdTabela");
                    }
                }
            }
            /// <summary>
            /// Gets the 'LjEtlCargaColunaPagedList' collection.
            /// </summary>
            [Display(AutoGenerateField = false)]
            [XmlIgnore()]
            public System.Windows.Data.PagedCollectionView LjEtlCargaColunaPagedList
            {
                get
                {
                    // Every read of the paged list may start the lazy column load. After the first
                    // issued query, the loaded flag makes this call a no-op.
                    this.LoadDetails(null, "LjEtlCargaColuna");

                    // The view is rebuilt only when there is none yet, or when its source is no
                    // longer the current LjEtlCargaColunaList instance. In every other case the
                    // existing view, with its paging, sorting and current item, is reused.
                    if ((this.LjEtlCargaColunaList != null) && ((this._ljEtlCargaColunaPagedList == null) ||
                        (this._ljEtlCargaColunaPagedList.SourceCollection == null) || !System.Object.ReferenceEquals(this._ljEtlCargaColunaPagedList.SourceCollection, this.LjEtlCargaColunaList)))
                    {
                        // The handler is detached from the old view before it is replaced.
                        // Otherwise the discarded view would keep calling the handler and stay
                        // referenced by this entity.
                        if (this._ljEtlCargaColunaPagedList != null)
                            this._ljEtlCargaColunaPagedList.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_ljEtlCargaColunaPagedList_CollectionChanged);
                        
                        this._ljEtlCargaColunaPagedList = new System.Windows.Data.PagedCollectionView(this.LjEtlCargaColunaList);
                        this._ljEtlCargaColunaPagedList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_ljEtlCargaColunaPagedList_CollectionChanged);
                    }

                    // The handler is called directly with null arguments on every read. This puts
                    // the current item on the first row even when no CollectionChanged event has
                    // fired, for example for a view that already holds rows.
                    _ljEtlCargaColunaPagedList_CollectionChanged(this, null);
                    return this._ljEtlCargaColunaPagedList;
                }
            }

            void _ljEtlCargaColunaPagedList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // The current item moves only when the view has rows and nothing is selected. An
                // empty view keeps a null CurrentItem, and an existing selection is never
                // overridden.
                if ((this._ljEtlCargaColunaPagedList != null) && (this._ljEtlCargaColunaPagedList.Count > 0) && (this._ljEtlCargaColunaPagedList.CurrentItem == null))
                    this._ljEtlCargaColunaPagedList.MoveCurrentToFirst();
            }


      
        #endregion

        #region VisualStateRules

            /// <summary>
            /// Gets the GetIdentity value.
            /// </summary>
            /// <returns>The property value.</returns>
            public override object GetIdentity()
            {
                // The identity is the raw key field, read without going through the property. For
                // a new row this is the temporary value assigned in OnAfterAdd.
                return this._idTabela;
            }
        
		    //Method to retrieve detail by name
            public Entity GetEntityInstanceByName(string entityName)
		    {
		        // Maps an entity name to an instance within this composition. The name selects
		        // either this row or the first of its columns.
		        Entity result = null;
		        switch (entityName)
		        {
		            case "LjEtlCarga":
		                result = this;
		                break;
		            case "LjEtlCargaColuna":
		                // With no columns attached this is null, as for any name other than
		                // the two handled here.
		                result = this.LjEtlCargaColunaList.FirstOrDefault();
		                break;

		        }
		
		        return result;
		    }


            /// <summary>
            /// Gets or sets the 'DataHoraUltimaCargaStateRule' value.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataHoraUltimaCargaStateRule
            {
                get
                {
                    return this._DataHoraUltimaCargaStateRule;
                }
                set
                {
                     // State rules are UI-only and excluded from serialization. They raise plain
                     // PropertyChanged rather than data-member notifications, so setting one does
                     // not mark the entity as modified.
                     if (this._DataHoraUltimaCargaStateRule != value)
                     {
                        this._DataHoraUltimaCargaStateRule = value;
                        this.RaisePropertyChanged("DataHoraUltimaCargaStateRule");
                     }
                }
            }

            /// <summary>
            /// Gets or sets the 'FiltroStateRule' value.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule FiltroStateRule
            {
                get
                {
                    return this._FiltroStateRule;
                }
                set
                {
                     if (this._FiltroStateRule != value)
                     {
                        this._FiltroStateRule = value;
                        this.RaisePropertyChanged("FiltroStateRule");
                     }
                }
            }

            /// <summary>
            /// Gets or sets the 'IdTabelaStateRule' value.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdTabelaStateRule
            {
                get
                {
                    return this._IdTabelaStateRule;
                }
                set
                {
                     if (this._IdTabelaStateRule != value)
                     {
                        this._IdTabelaStateRule = value;
                        this.RaisePropertyChanged("IdTabelaStateRule");
                     }
                }
            }

            /// <summary>
            /// Gets or sets the 'SomenteMasterStateRule' value.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule SomenteMasterStateRule
            {
                get
                {
                    return this._SomenteMasterStateRule;
                }
                set
                {
                     if (this._SomenteMasterStateRule != value)
                     {
                        this._SomenteMasterStateRule = value;
                        this.RaisePropertyChanged("SomenteMasterStateRule");
                     }
                }
            }

            /// <summary>
            /// Gets or sets the 'TabelaStateRule' value.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule TabelaStateRule
            {
                get
                {
                    return this._TabelaStateRule;
                }
                set
                {
                     if (this._TabelaStateRule != value)
                     {
                        this._TabelaStateRule = value;
                        this.RaisePropertyChanged("TabelaStateRule");
                     }
                }
            }

            /// <summary>
            /// Gets the 'LjEtlCargaColunaListStateRule' value.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public LjEtlCargaColunaVisualStateRule LjEtlCargaColunaListStateRule
            {
                get
                {
                    // Created on first read and never replaced, because there is no setter.
                    // Bindings to its members therefore always target the same instance.
                    if (this._LjEtlCargaColunaListStateRule == null)
                        this._LjEtlCargaColunaListStateRule = new LjEtlCargaColunaVisualStateRule();
                    return this._LjEtlCargaColunaListStateRule;
                }
            }

            /// <summary>
            /// Sub-rule class to the entity 'LjEtlCargaColuna'
            /// </summary>
            public class LjEtlCargaColunaVisualStateRule : INotifyPropertyChanged
            {
                #region Fields
				/// <summary>
				/// Internal field for the 'All' property. 
				/// </summary>
				private VisualStateRule _All;

				/// <summary>
				/// Internal field for the 'Chave' property. 
				/// </summary>
				private VisualStateRule _Chave;

				/// <summary>
				/// Internal field for the 'Coluna' property. 
				/// </summary>
				private VisualStateRule _Coluna;

				/// <summary>
				/// Internal field for the 'IdTabela' property. 
				/// </summary>
				private VisualStateRule _IdTabela;

				/// <summary>
				/// Internal field for the 'IdTabelaColuna' property. 
				/// </summary>
				private VisualStateRule _IdTabelaColuna;

				/// <summary>
				/// Internal field for the 'NumericoEscala' property. 
				/// </summary>
				private VisualStateRule _NumericoEscala;

				/// <summary>
				/// Internal field for the 'NumericoPrecisao' property. 
				/// </summary>
				private VisualStateRule _NumericoPrecisao;

				/// <summary>
				/// Internal field for the 'Tamanho' property. 
				/// </summary>
				private VisualStateRule _Tamanho;

				/// <summary>
				/// Internal field for the 'TipoDado' property. 
				/// </summary>
				private VisualStateRule _TipoDado;

				#endregion

                #region Events

                /// <summary>
                /// Occurs when a property of this rule changes.
                /// </summary>
                public event PropertyChangedEventHandler PropertyChanged;
				
                /// <summary>
                /// Raises the PropertyChanged event.
                /// </summary>
				/// <param name="e">The arguments of the event.</param>
                protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
                {
                    // The handler is read once and invoked only when subscribers exist. With no
                    // subscribers, raising a change does nothing.
                    if (!this.PropertyChanged.IsNull())
                        this.PropertyChanged(this, e);
                }
                #endregion

                #region Methods

				/// <summary>
				/// Raises the property changed event.
				/// </summary>
				/// <param name="propertyName">The name of the property that had changed.</param>
                protected void RaisePropertyChanged(string propertyName)
                {
                    // Each call creates fresh event arguments carrying only the property name.
                    this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
                }
                #endregion

    #region Properties

                /// <summary>
                /// Gets or sets the 'All' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule All
                {
                    get
                    {
                        return this._All;
                    }
                    set
                    {
                         // Notification fires only when a different rule is assigned. Reassigning
                         // the same rule raises nothing.
                         if (this._All != value)
                         {
                            this._All = value;
                            this.RaisePropertyChanged("All");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'Chave' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule Chave
                {
                    get
                    {
                        return this._Chave;
                    }
                    set
                    {
                         if (this._Chave != value)
                         {
                            this._Chave = value;
                            this.RaisePropertyChanged("Chave");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'Coluna' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule Coluna
                {
                    get
                    {
                        return this._Coluna;
                    }
                    set
                    {
                         if (this._Coluna != value)
                         {
                            this._Coluna = value;
                            this.RaisePropertyChanged("Coluna");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'IdTabela' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule IdTabela
                {
                    get
                    {
                        return this._IdTabela;
                    }
                    set
                    {
                         if (this._IdTabela != value)
                         {
                            this._IdTabela = value;
                            this.RaisePropertyChanged("IdTabela");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'IdTabelaColuna' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule IdTabelaColuna
                {
                    get
                    {
                        return this._IdTabelaColuna;
                    }
                    set
                    {
                         if (this._IdTabelaColuna != value)
                         {
                            this._IdTabelaColuna = value;
                            this.RaisePropertyChanged("IdTabelaColuna");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'NumericoEscala' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule NumericoEscala
                {
                    get
                    {
                        return this._NumericoEscala;
                    }
                    set
                    {
                         if (this._NumericoEscala != value)
                         {
                            this._NumericoEscala = value;
                            this.RaisePropertyChanged("NumericoEscala");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'NumericoPrecisao' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule NumericoPrecisao
                {
                    get
                    {
                        return this._NumericoPrecisao;
                    }
                    set
                    {
                         if (this._NumericoPrecisao != value)
                         {
                            this._NumericoPrecisao = value;
                            this.RaisePropertyChanged("NumericoPrecisao");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'Tamanho' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule Tamanho
                {
                    get
                    {
                        return this._Tamanho;
                    }
                    set
                    {
                         if (this._Tamanho != value)
                         {
                            this._Tamanho = value;
                            this.RaisePropertyChanged("Tamanho");
                         }
                    }
                }

                /// <summary>
                /// Gets or sets the 'TipoDado' value.
                /// </summary>
                [XmlIgnore()]
                [IgnoreDataMember()]
                public VisualStateRule TipoDado
                {
                    get
                    {
                        return this._TipoDado;
                    }
                    set
                    {
                         if (this._TipoDado != value)
                         {
                            this._TipoDado = value;
                            this.RaisePropertyChanged("TipoDado");
                         }
                    }
                }
    #endregion

               
            }
        #endregion
    }
}
