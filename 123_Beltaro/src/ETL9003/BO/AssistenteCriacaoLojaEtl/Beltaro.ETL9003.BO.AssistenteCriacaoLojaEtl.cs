/*
 * Defines a client-side WCF RIA Services entity for a wizard header keyed by Codigo, which owns
 * two composed detail lists, WizardLojasVarejo and WizardLjLxEtlTipo, matched to it by equal
 * Codigo. Each list can be reached three ways: as a lazily created EntityCollection, as its first
 * row through GetEntityInstanceByName, or as a PagedCollectionView whose getter first calls
 * LoadDetails. LoadDetails sends one asynchronous query per list through a domain context, unless
 * force is passed. ClientContext must be set before the paged views or a context-less LoadDetails
 * call can fetch anything. Nested rule classes hold per-field VisualStateRule values and raise
 * PropertyChanged when those values change.
 */
namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows.Data;
    
    
    /// <summary>
    /// Classe que representa a definição da WizardPrincipal
    /// </summary>
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="1")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl", Name="WizardPrincipal")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compo" +
        "sitionHierarchy[WizardPrincipal,WizardPrincipal.WizardLojasVarejo,WizardPrincip" +
        "al.WizardLjLxEtlTipo];IsOlap[false];IsAggregationView[false];ForceAggregationP" +
        "aging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];Temp" +
        "oraryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityNa" +
        "me[];IsIQueryable[true]")]
    public sealed class WizardPrincipal : Entity {
        
        /// <summary>
        /// Key value behind Codigo. GetIdentity returns it and both child filters compare against
        /// it, so its value decides which detail rows count as belonging to this wizard.
        /// </summary>
        private int _codigo;

        /// <summary>
        /// Backing field for WizardLjLxEtlTipoList. It stays null until the property getter first
        /// runs and builds the collection with this class's filter, attach and detach callbacks; it
        /// is assigned nowhere else.
        /// </summary>
        private EntityCollection<WizardLjLxEtlTipo> _wizardLjLxEtlTipoList;
        
        /// <summary>
        /// Backing field for WizardLojasVarejoList, created on the first read of that property with
        /// the matching filter, attach and detach callbacks.
        /// </summary>
        private EntityCollection<WizardLojasVarejo> _wizardLojasVarejoList;

        /// <summary>
        /// View over WizardLojasVarejoList that is handed to the UI. Its getter rebuilds it
        /// whenever its SourceCollection is no longer that list, and moves the CollectionChanged
        /// handler to the new view.
        /// </summary>
        private PagedCollectionView _wizardLojasVarejoPagedList;

        /// <summary>
        /// View over WizardLjLxEtlTipoList, maintained by WizardLjLxEtlTipoPagedList the same way
        /// as the WizardLojasVarejo view.
        /// </summary>
        private PagedCollectionView _wizardLjLxEtlTipoPagedList;

        /// <summary>
        /// Set as soon as LoadDetails sends the WizardLojasVarejo query, before any results arrive.
        /// Later calls, including every read of WizardLojasVarejoPagedList, then skip the query;
        /// only force gets past it. Nothing in this class resets it.
        /// </summary>
        private bool isWizardLojasVarejoLoaded;

        /// <summary>
        /// Same role as isWizardLojasVarejoLoaded, for the WizardLjLxEtlTipo query.
        /// </summary>
        private bool isWizardLjLxEtlTipoLoaded;

        /// <summary>
        /// Primary key of the wizard. The setter acts only on a real change, in this order: raise
        /// DataMemberChanging, validate the value against the property's attributes, store it,
        /// raise DataMemberChanged. This lets change tracking see the old value before it is
        /// replaced.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Order=0)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggregation" +
            "Function[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[true];FilterDataKey[1]")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="1", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        public int Codigo {
            get {
                return this._codigo;
            }
            set {
                if ((this._codigo != value)) {
                    this.RaiseDataMemberChanging("Codigo");
                    this.ValidateProperty("Codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("Codigo");
                }
            }
        }

        /// <summary>
        /// Composed child list for the FK_WizardPrincipal_WizardLjLxEtlTipo association, joined
        /// Codigo to Codigo. The collection is built once. The filter decides which
        /// WizardLjLxEtlTipo entities are members, and the attach and detach callbacks keep each
        /// child's WizardPrincipal reference in step with Add and Remove.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_WizardPrincipal_WizardLjLxEtlTipo", "Codigo", "Codigo")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public EntityCollection<WizardLjLxEtlTipo> WizardLjLxEtlTipoList {
            get {
                if ((this._wizardLjLxEtlTipoList == null)) {
                    this._wizardLjLxEtlTipoList = new EntityCollection<WizardLjLxEtlTipo>(this, "WizardLjLxEtlTipoList", this.FilterWizardLjLxEtlTipoList, this.AttachWizardLjLxEtlTipoList, this.DetachWizardLjLxEtlTipoList);
                }
                return this._wizardLjLxEtlTipoList;
            }
        }
        
        /// <summary>
        /// Composed child list for FK_WizardPrincipal_WizardLojasVarejo, built once with the same
        /// kind of Codigo filter and back-reference callbacks as WizardLjLxEtlTipoList.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_WizardPrincipal_WizardLojasVarejo", "Codigo", "Codigo")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public EntityCollection<WizardLojasVarejo> WizardLojasVarejoList {
            get {
                if ((this._wizardLojasVarejoList == null)) {
                    this._wizardLojasVarejoList = new EntityCollection<WizardLojasVarejo>(this, "WizardLojasVarejoList", this.FilterWizardLojasVarejoList, this.AttachWizardLojasVarejoList, this.DetachWizardLojasVarejoList);
                }
                return this._wizardLojasVarejoList;
            }
        }

        /// <summary>
        /// Called by the collection when a child is added, so the child points back to this wizard.
        /// </summary>
        private void AttachWizardLjLxEtlTipoList(WizardLjLxEtlTipo entity) {
            entity.WizardPrincipal = this;
        }

        /// <summary>
        /// Called by the collection when a child is removed; it clears the back reference so the
        /// child no longer refers to this wizard.
        /// </summary>
        private void DetachWizardLjLxEtlTipoList(WizardLjLxEtlTipo entity) {
            entity.WizardPrincipal = null;
        }

        /// <summary>
        /// Membership rule for the list: a WizardLjLxEtlTipo belongs here when its Codigo equals
        /// this wizard's. For example, a row with Codigo 1 appears under the wizard whose Codigo is
        /// 1 and under no other.
        /// </summary>
        private bool FilterWizardLjLxEtlTipoList(WizardLjLxEtlTipo entity) {
            return (entity.Codigo == this.Codigo);
        }
        
        /// <summary>
        /// Back-reference setter run when a WizardLojasVarejo is added to the list.
        /// </summary>
        private void AttachWizardLojasVarejoList(WizardLojasVarejo entity) {
            entity.WizardPrincipal = this;
        }
        
        /// <summary>
        /// Clears the back reference of a WizardLojasVarejo removed from the list.
        /// </summary>
        private void DetachWizardLojasVarejoList(WizardLojasVarejo entity) {
            entity.WizardPrincipal = null;
        }
        
        /// <summary>
        /// A WizardLojasVarejo is a member when its Codigo equals this wizard's Codigo.
        /// </summary>
        private bool FilterWizardLojasVarejoList(WizardLojasVarejo entity) {
            return (entity.Codigo == this.Codigo);
        }

        /// <summary>
        /// Identity the client framework uses to tell entities apart. It is the boxed Codigo, so
        /// two WizardPrincipal instances with the same Codigo have equal identity.
        /// </summary>
        public override object GetIdentity() {
            return this._codigo;
        }

        /// <summary>
        /// Returns this wizard or the first row of a detail list, by entity type name. An unknown
        /// name returns null, and so does a named list that is still empty, for example before
        /// LoadDetails has filled it.
        /// </summary>
        public Entity GetEntityInstanceByName(string entityName) {
            // Unlike the paged list getters, this does not call LoadDetails, so it only sees rows
            // already present in the lists.
            Entity entity = null;
            switch (entityName) {
                case "WizardPrincipal":
                    entity = this;
                    break;
                case "WizardLojasVarejo":
                    entity = this.WizardLojasVarejoList.FirstOrDefault();
                    break;
                case "WizardLjLxEtlTipo":
                    entity = this.WizardLjLxEtlTipoList.FirstOrDefault();
                    break;
            }
            return entity;
        }
        
        /// <summary>
        /// View for binding WizardLojasVarejo rows. Each read first asks LoadDetails for that one
        /// list using ClientContext. It rebuilds the view only when the view is missing or points
        /// at another source, and it makes sure a current item is selected before returning.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public PagedCollectionView WizardLojasVarejoPagedList {
            get {
                // Lazy load the details
                this.LoadDetails(null, "WizardLojasVarejo");
                // WizardLojasVarejoList returns the same collection once it has been created, so
                // in practice the view is built on the first read and reused on later reads.
                if (((this.WizardLojasVarejoList != null) 
                            && ((this._wizardLojasVarejoPagedList == null) 
                            || ((this._wizardLojasVarejoPagedList.SourceCollection == null) 
                            || (this._wizardLojasVarejoPagedList.SourceCollection != this.WizardLojasVarejoList))))) {
                    // Unsubscribe from the view being replaced so that it no longer calls back
                    // into this entity.
                    if ((this._wizardLojasVarejoPagedList != null)) {
                        this._wizardLojasVarejoPagedList.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this._wizardLojasVarejoPagedList_CollectionChanged);
                    }
                    this._wizardLojasVarejoPagedList = new PagedCollectionView(this.WizardLojasVarejoList);
                    this._wizardLojasVarejoPagedList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this._wizardLojasVarejoPagedList_CollectionChanged);
                }
                // Called directly with null event args, so a new or reused view that has rows but
                // no current item gets its first row selected even when no collection change has
                // fired.
                this._wizardLojasVarejoPagedList_CollectionChanged(this, null);

                return this._wizardLojasVarejoPagedList;
            }
        }
        
        /// <summary>
        /// Keeps a current item selected. When the view has at least one row and CurrentItem is
        /// null, it moves to the first row; an empty view, or one that already has a current item,
        /// is left alone.
        /// </summary>
        private void _wizardLojasVarejoPagedList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (((this._wizardLojasVarejoPagedList != null) 
                        && ((this._wizardLojasVarejoPagedList.Count > 0) 
                        && (this._wizardLojasVarejoPagedList.CurrentItem == null)))) {
                this._wizardLojasVarejoPagedList.MoveCurrentToFirst();
            }
        }
        
        /// <summary>
        /// Same as WizardLojasVarejoPagedList, but for WizardLjLxEtlTipo rows and the
        /// WizardLjLxEtlTipo detail load.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public PagedCollectionView WizardLjLxEtlTipoPagedList {
            get {
                // Lazy load the details
                this.LoadDetails(null, "WizardLjLxEtlTipo");
                if (((this.WizardLjLxEtlTipoList != null) 
                            && ((this._wizardLjLxEtlTipoPagedList == null) 
                            || ((this._wizardLjLxEtlTipoPagedList.SourceCollection == null) 
                            || (this._wizardLjLxEtlTipoPagedList.SourceCollection != this.WizardLjLxEtlTipoList))))) {
                    if ((this._wizardLjLxEtlTipoPagedList != null)) {
                        this._wizardLjLxEtlTipoPagedList.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this._wizardLjLxEtlTipoPagedList_CollectionChanged);
                    }
                    this._wizardLjLxEtlTipoPagedList = new PagedCollectionView(this.WizardLjLxEtlTipoList);
                    this._wizardLjLxEtlTipoPagedList.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this._wizardLjLxEtlTipoPagedList_CollectionChanged);
                }
                this._wizardLjLxEtlTipoPagedList_CollectionChanged(this, null);

                return this._wizardLjLxEtlTipoPagedList;
            }
        }
        
        /// <summary>
        /// Same current-item rule as _wizardLojasVarejoPagedList_CollectionChanged, applied to the
        /// WizardLjLxEtlTipo view.
        /// </summary>
        private void _wizardLjLxEtlTipoPagedList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            if (((this._wizardLjLxEtlTipoPagedList != null) 
                        && ((this._wizardLjLxEtlTipoPagedList.Count > 0) 
                        && (this._wizardLjLxEtlTipoPagedList.CurrentItem == null)))) {
                this._wizardLjLxEtlTipoPagedList.MoveCurrentToFirst();
            }
        }
        
        /// <summary>
        /// Initialises a newly added wizard. If a main module exists for the current application,
        /// it fills business values first; Codigo is then forced to 1. Any Codigo set by
        /// SetBusinessValues is therefore overwritten, and new child rows need Codigo 1 to pass the
        /// list filters.
        /// </summary>
        public void OnAfterAdd() {
            if ((Beltaro.Tools.ApplicationExtension.GetMainModule(System.Windows.Application.Current) != null)) {
                Beltaro.Tools.ApplicationExtension.GetMainModule(System.Windows.Application.Current).SetBusinessValues(this);
            }
            this.Codigo = 1;
        }
        
        public void OnBeforeDelete() {
        }
        
        /// <summary>
        /// Domain context used by BusinessControl, and by LoadDetails when no context is passed.
        /// While it is null, the paged list getters load nothing and BusinessControl returns null.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public AssistenteCriacaoLojaEtlDomainContext ClientContext {
            get;
            set;
        }


        /// <summary>
        /// Queries the server for this wizard's detail rows. The context falls back to
        /// ClientContext; the default detailName covers both lists, while a name selects one; force
        /// reloads regardless of state. Nothing happens unless the context and its BusinessControl
        /// are both non-null, and in that case no loaded flag is set, so a later call can still
        /// load.
        /// </summary>
        public void LoadDetails(AssistenteCriacaoLojaEtlDomainContext context = null, string detailName = "", bool force = false) {
            if ((context == null)) {
                context = this.ClientContext;
            }
            Beltaro.Tools.IActivity activity = ((context != null) 
                        && (context.BusinessControl != null)) 
                        ? context.BusinessControl : null;
            if (((activity != null) 
                        && (context != null))) {
                // Without force, a list is queried only once, only while the list is empty, and
                // only for an entity in the Unmodified or Modified state. Added or detached
                // wizards are therefore never queried unless force is passed.
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(detailName) 
                            || (detailName == "WizardLojasVarejo"))) {
                    // Verifica se os detalhes não foram carregados ainda e carrega eles
                    if ((((!this.isWizardLojasVarejoLoaded 
                                && ((this.EntityState == System.ServiceModel.DomainServices.Client.EntityState.Unmodified) 
                                || (this.EntityState == System.ServiceModel.DomainServices.Client.EntityState.Modified))) 
                                && (this.WizardLojasVarejoList.Count == 0)) 
                                || force)) {
                        // Builds one EntitySearch on WizardLojasVarejo holding the expression
                        // Codigo == this.Codigo. For Codigo 1 the search holds Name Codigo,
                        // Operator == and Value 1, and it is serialized to a string for the query
                        // method.
                        System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filter1 = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                        filter1.Add(new Beltaro.Tools.EntitySearch(typeof(WizardLojasVarejo).Name));
                        filter1.First().Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Name, "Codigo"));
                        filter1.First().Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
                        filter1.First().Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.Codigo));
                        // Load is asynchronous. The callback only deals with errors: it marks them
                        // handled so they are shown through ShowException instead of being raised
                        // by the load operation. It does nothing with the returned rows.
                        context.Load(context.GetWizardLojasVarejoByEntitySearchNoAssociationsQuery(Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filter1)).Select(r => r), result => {
                            if (result.HasError) {
                                result.MarkErrorAsHandled();
                                Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, result.Error);
                            }
                        }, null);
                        // The flag is set right after the query is sent, not when it completes, so
                        // reads made while the query is still pending do not start a second one. A
                        // failed load also leaves it set.
                        this.isWizardLojasVarejoLoaded = true;
                    }
                }
                // Same checks and load as the block above, for WizardLjLxEtlTipo; with the default
                // detailName both blocks run, one after the other.
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(detailName) 
                            || (detailName == "WizardLjLxEtlTipo"))) {
                    // Verifica se os detalhes não foram carregados ainda e carrega eles
                    if ((((!this.isWizardLjLxEtlTipoLoaded 
                                && ((this.EntityState == System.ServiceModel.DomainServices.Client.EntityState.Unmodified) 
                                || (this.EntityState == System.ServiceModel.DomainServices.Client.EntityState.Modified))) 
                                && (this.WizardLjLxEtlTipoList.Count == 0)) 
                                || force)) {
                        // Filter on WizardLjLxEtlTipo with Codigo == this.Codigo, serialized the
                        // same way as filter1.
                        System.Collections.Generic.List<Beltaro.Tools.EntitySearch> filter2 = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
                        filter2.Add(new Beltaro.Tools.EntitySearch(typeof(WizardLjLxEtlTipo).Name));
                        filter2.First().Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Name, "Codigo"));
                        filter2.First().Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
                        filter2.First().Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.Codigo));
                        context.Load(context.GetWizardLjLxEtlTipoByEntitySearchNoAssociationsQuery(Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filter2)).Select(r => r), result => {
                            if (result.HasError) {
                                result.MarkErrorAsHandled();
                                Beltaro.Tools.ApplicationExtension.ShowException(System.Windows.Application.Current, result.Error);
                            }
                        }, null);
                        // Marks the WizardLjLxEtlTipo query as sent, with the same timing as
                        // isWizardLojasVarejoLoaded.
                        this.isWizardLjLxEtlTipoLoaded = true;
                    }
                }
            }
        }

        public void OnAfterSelect(AssistenteCriacaoLojaEtlDomainContext context) {
        }

        public void RequeryDetails(AssistenteCriacaoLojaEtlDomainContext context)
        {           
        }

        /// <summary>
        /// Business control of ClientContext, or null when ClientContext is not set.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                return this.ClientContext == null ? null : this.ClientContext.BusinessControl;
            }
        }

        /// <summary>
        /// Visual state rule for the Codigo field. Setting it raises PropertyChanged only when the
        /// new value differs from the stored one.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoStateRule;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule CodigoStateRule {
            get {
                return this._CodigoStateRule;
            }
            set {
                if ((this._CodigoStateRule != value)) {
                    this._CodigoStateRule = value;
                    this.RaisePropertyChanged("CodigoStateRule");
                }
            }
        }

        /// <summary>
        /// Created on the first read of WizardLojasVarejoListStateRule and never replaced, because
        /// that property has no setter; bindings to its members therefore always see the same
        /// object.
        /// </summary>
        private WizardLojasVarejoVisualStateRule _WizardLojasVarejoListStateRule;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public WizardLojasVarejoVisualStateRule WizardLojasVarejoListStateRule
        {
            get {
                if ((this._WizardLojasVarejoListStateRule == null))
                    this._WizardLojasVarejoListStateRule = new WizardLojasVarejoVisualStateRule();
                return this._WizardLojasVarejoListStateRule;
            }
        }

        /// <summary>
        /// Lazily created rule object for WizardLjLxEtlTipo columns. Like the WizardLojasVarejo
        /// one, it is kept for the life of the entity.
        /// </summary>
        private WizardLjLxEtlTipoVisualStateRule _WizardLjLxEtlTipoListStateRule;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public WizardLjLxEtlTipoVisualStateRule WizardLjLxEtlTipoListStateRule
        {
            get {
                if ((this._WizardLjLxEtlTipoListStateRule == null))
                    this._WizardLjLxEtlTipoListStateRule = new WizardLjLxEtlTipoVisualStateRule();
                return this._WizardLjLxEtlTipoListStateRule;
            }
        }
        
        /// <summary>
        /// Visual state rules for the columns of WizardLojasVarejo rows, plus All. Each setter
        /// stores the value and raises PropertyChanged only when the new value differs from the
        /// stored one, so bindings are not refreshed on repeated identical assignments.
        /// </summary>
        public class WizardLojasVarejoVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
        {
            private Beltaro.Tools.VisualStateRule _All;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    if ((this._All != value)) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
            /// <summary>Raises the <see cref="PropertyChanged" /> event.</summary>
            /// <param name="e">PropertyChangedEventArgs that contains the event data.</param>
            /// <remarks>This event is raised when a property in the class is changed.</remarks>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
                // The event is raised only when the IsNull check reports that at least one handler
                // is attached.
                if (!Beltaro.Tools.ObjectExtension.IsNull(this.PropertyChanged)) {
                    this.PropertyChanged(this, e);
                }
            }
        
            protected void RaisePropertyChanged(string propertyName) {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            private Beltaro.Tools.VisualStateRule _Codigo;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Codigo
            {
                get {
                    return this._Codigo;
                }
                set {
                    if ((this._Codigo != value)) {
                        this._Codigo = value;
                        this.RaisePropertyChanged("Codigo");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _CodigoFilial;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get {
                    return this._CodigoFilial;
                }
                set {
                    if ((this._CodigoFilial != value)) {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Filial;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Filial
            {
                get {
                    return this._Filial;
                }
                set {
                    if ((this._Filial != value)) {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
        }
        
        /// <summary>
        /// Regras de estado no View para a entidade WizardLjLxEtlTipo
        /// </summary>
        public class WizardLjLxEtlTipoVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Shared rule for every WizardLjLxEtlTipo column. It follows the same
            /// store-then-notify pattern as WizardLojasVarejoVisualStateRule, and the per-column
            /// rules below sit next to it.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    if ((this._All != value)) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
            /// <summary>Raises the <see cref="PropertyChanged" /> event.</summary>
            /// <param name="e">PropertyChangedEventArgs that contains the event data.</param>
            /// <remarks>This event is raised when a property in the class is changed.</remarks>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
                // The event is raised only when the IsNull check reports that at least one handler
                // is attached.
                if (!Beltaro.Tools.ObjectExtension.IsNull(this.PropertyChanged)) {
                    this.PropertyChanged(this, e);
                }
            }
        
            protected void RaisePropertyChanged(string propertyName) {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Rule for the Aplica column; like the other members, it notifies only on an actual
            /// change.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Aplica;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Aplica
            {
                get {
                    return this._Aplica;
                }
                set {
                    if ((this._Aplica != value)) {
                        this._Aplica = value;
                        this.RaisePropertyChanged("Aplica");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Codigo;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule Codigo
            {
                get {
                    return this._Codigo;
                }
                set {
                    if ((this._Codigo != value)) {
                        this._Codigo = value;
                        this.RaisePropertyChanged("Codigo");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DescEtlTipo;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule DescEtlTipo
            {
                get {
                    return this._DescEtlTipo;
                }
                set {
                    if ((this._DescEtlTipo != value)) {
                        this._DescEtlTipo = value;
                        this.RaisePropertyChanged("DescEtlTipo");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _IdEtlTipo;

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public Beltaro.Tools.VisualStateRule IdEtlTipo
            {
                get {
                    return this._IdEtlTipo;
                }
                set {
                    if ((this._IdEtlTipo != value)) {
                        this._IdEtlTipo = value;
                        this.RaisePropertyChanged("IdEtlTipo");
                    }
                }
            }
        }
    }
}
