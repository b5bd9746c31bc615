/*
 * Exposes MidCadastroProduto records and two lookup lists to clients as a RIA domain service over
 * the MID6601 object context, and also lets server code submit or save changes directly. Every
 * write goes through Submit. Submit runs the entity save hooks, then hands the change set to the
 * base pipeline, which calls the Insert, Update and Delete methods and then PersistChangeSet.
 * PersistChangeSet opens the TransactionScope that Submit later completes, or only disposes if
 * there were errors. After a successful persist, Submit refreshes inserted keys and, during
 * SaveEntities, records each entity's key before and after that refresh. Lookup and search queries
 * turn a serialized EntitySearch into an Entity SQL filter string plus parameters, and the example
 * and cached-search queries route into the same string-based search path.
 */
namespace Beltaro.MID6601.BO.MidCadastroProdutoDS {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using System.Data.Objects.SqlClient;
    using System.Data.SqlTypes;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
    
    
    
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewMidCadastroProdutoDSDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    [MidCadastroProdutoDSDomainServiceCustomAuthorization()]
    public partial class MidCadastroProdutoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext {
        /// <summary>
        /// When true, the Insert, Update and Delete methods skip their explicit authorization check
        /// entirely.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedMID6601 when CreateObjectContext builds the context; it is not read
        /// anywhere else here.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// All constructors chain to the three-argument one, so a missing connection string becomes
        /// an empty string and a missing context stays null until CreateObjectContext runs.
        /// </summary>
        public MidCadastroProdutoDSDomainService() : this("", null, null) {}

        public MidCadastroProdutoDSDomainService(string connectionString) : this(connectionString, null, null) { }
        public MidCadastroProdutoDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public MidCadastroProdutoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// A context passed in here is reused as-is by CreateObjectContext, so its timeout and
        /// metadata are left untouched; only a context the service builds itself gets that setup.
        /// </summary>
        public MidCadastroProdutoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// True only while SaveEntities is inside Submit; it tells Submit to record temporary and
        /// real key pairs into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        private MID6601 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated calls, such as one per SubmitData call, run base
        /// initialization and set the AuthorizationContext only once.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The last change set Submit worked on, exposed through GetChangeSet; it is null until the
        /// first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Exists only from PersistChangeSet to the finally block of Submit; a non-null value tells
        /// Submit that persisting was reached.
        /// </summary>
        private TransactionScope transactionScope;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0) {
                return null;
            }
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// The AuthorizationContext wraps a service provider built around this instance, which lets
        /// the authorization attributes reach this service while they evaluate.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                AuthorizationContext = new AuthorizationContext(new MidCadastroProdutoDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Create the Types.MID6601 ObjectContext.
        /// </summary>
        /// <returns>an instance of a Types.MID6601 ObjectContext.</returns>
        /// 
        protected override MID6601 CreateObjectContext() {
            // The timeout of int.MaxValue seconds effectively removes the command time limit.
            // RefreshMetadata runs once, because later calls find dataContext set and return it
            // directly.
            if (this.dataContext == null) {
                this.dataContext = new ExtendedMID6601(connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public MID6601 GetEDM(){
            return this.ObjectContext;
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation){
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation){
            // The ChangeOperation is converted to DomainOperation by enum member name, for example
            // Insert to Insert. A name with no DomainOperation counterpart makes Enum.Parse throw
            // ArgumentException.
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Initialization must come before Submit so the base pipeline has a service context
            // and an AuthorizationContext; a second call is a no-op because of _isInitialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges){
            if (entityChanges.Count == 0) {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for(int i = 0; i < entityChanges.Count; i++){
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SaveCustomChanges(){
            // AcceptAllChangesAfterSave resets the tracked entities to Unchanged once the save
            // succeeds, so calling this again does not write the same changes twice.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public string GetkpiPropertiesKpiInfo()
        {
            // KpiManager.UpdateKpiInfo runs first, so the copy below reflects whatever that update
            // leaves in the KPI object.
            KpiManager.UpdateKpiInfo(MidCadastroProduto.GetkpiPropertiesKPI());

            Beltaro.Tools.KpiInfo kpiInfo = new Beltaro.Tools.KpiInfo();
            // The ranges are rebuilt entry by entry with fresh KpiRangeItem copies. Dictionary.Add
            // throws on a duplicate key, so this step relies on kpiInfo.Ranges holding none of the
            // source keys after CopyInstanceFrom.
            kpiInfo.CopyInstanceFrom(MidCadastroProduto.GetkpiPropertiesKPI());
            Beltaro.Tools.KpiRangeItem kpiRangeItem;
            foreach (KeyValuePair<string, Beltaro.Tools.KpiRangeItem> keyValuePair in MidCadastroProduto.GetkpiPropertiesKPI().Ranges)
            {
                kpiRangeItem = new Beltaro.Tools.KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(keyValuePair.Value);
                kpiInfo.Ranges.Add(keyValuePair.Key, kpiRangeItem);
            }
            return SerializationManager<Beltaro.Tools.KpiInfo>.ObjectToString(kpiInfo);
        }

        /// <summary>
        /// It always returns true, so the early return false in Submit cannot happen with this
        /// body.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// Runs in Submit before base.Submit, so the entity hooks run before authorization,
        /// validation and the TransactionScope, and each hook receives this service and its
        /// entity's change operation.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet){
            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroProduto)){
                ((MidCadastroProduto)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void OnSavedChanges(ChangeSet changeSet){
        }
        
        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope is created, so work the entity
        /// hooks do against the database joins the same transaction as the save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet){
            foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroProduto)){
                ((MidCadastroProduto)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void OnTransactedChanges(ChangeSet changeSet){
        }
        
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet){
            return changeSet;
        }
        
        /// <summary>
        /// On success, the order inside the scope is: refresh inserted keys, record key mappings,
        /// OnTransactedChanges, then Complete. If the change set has errors, the scope is disposed
        /// without Complete and the transaction is not committed. OnSavedChanges runs only after
        /// the scope is disposed and only when no exception was thrown.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;
            try {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet)) {
                    return false;
                }
                this.OnSavingChanges(changeSet);
                result = base.Submit(changeSet);
                // transactionScope is null when the base pipeline stopped before PersistChangeSet,
                // for example on an authorization or validation failure, so no keys are refreshed
                // or mapped then.
                if (!changeSet.HasError && !this.transactionScope.IsNull()) {
                    object realKey = null;
                    object tempKey = null;
                    string propName = string.Empty;
                    foreach(ChangeSetEntry entry in changeSet.ChangeSetEntries){
                        if (this._controlKeyMapping) {
                            // With key mapping on, only the first key property is read, and it is
                            // read before RefreshKeys, so tempKey holds the client-side value. For
                            // example, an inserted row with temporary key 0 that the database
                            // numbers 57 yields TempValue 0 and RealValue 57.
                            propName = entry.Entity.GetType().GetKeyProperties().First();
                            tempKey = entry.Entity.GetPropertyValue(propName);
                        }
                        if (entry.Entity is Beltaro.Data.Entity) {
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping) {
                            realKey = entry.Entity.GetPropertyValue(propName);
                            // A mapping is added for every entry, not just inserts; for updates
                            // and deletes the two values are normally equal because RefreshKeys is
                            // skipped.
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realKey, TempValue = tempKey });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the message of the caught exception and its
                // InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Disposing and nulling here means the next Submit on this instance starts with no
                // scope, whether this one completed, failed or threw.
                if (!this.transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            this.OnSavedChanges(changeSet);
            return result;
        }
        
        protected override bool PersistChangeSet() {
            // TransactionScopeOption.Required joins an ambient transaction if the caller already
            // has one, and otherwise starts a new one at ReadCommitted.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }
        
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto(){
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue) {
            return this.GetLookUpMproduto(propertyName, serializedPropertyValue, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A caller-supplied search keeps its own EdmEntityName and expressions, but EntityName
            // is always forced to LookUpMproduto so the field replacement below resolves against
            // that type.
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMproduto";

            // queryValue stays null unless both propertyName and serializedPropertyValue are
            // non-empty, so a value given without a property name is ignored.
            object queryValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!queryValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                {
                    // The && condition joins the new clause to any expressions that came with the
                    // serialized search, so the property filter narrows that search rather than
                    // replacing it.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % becomes a Like comparison and anything else becomes ==.
                // For example, the value ABC% on DescrProduto gives Field DescrProduto, Operator
                // Like, Value ABC%.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (queryValue != null && queryValue is string && ((string)queryValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", queryValue));
            }

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> search = new List<EntitySearch>();
                search.Add(entitySearch);
                List<EntitySearch> searchWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpMproduto), true); // Switch hard-coded alias name to filter property name
                // GetEntityQueryExpression writes the Entity SQL predicate into queryFilter and
                // adds the matching ObjectParameters to parameters.
                ObjectContextExtensions.GetEntityQueryExpression(searchWithDataKey, ref queryFilter, parameters);
            }

            if (queryFilter.IsNullOrEmpty())
            {
                // The literal true keeps the Where call valid when no filter was built, so every
                // MID_PRODUTO row is returned.
                queryFilter = "true";
            }

            var query = this.ObjectContext.MID_PRODUTO.Where(queryFilter, parameters.ToArray());

            // The projection is part of the deferred IQueryable, so the filter, the projection and
            // any client paging run as one database query when it is enumerated.
            return query.Select(entity => new LookUpMproduto
            {
                DescrProduto = entity.DESCR_PRODUTO,
                IdProduto = entity.ID_PRODUTO,
                ProdutoInativo = entity.INATIVO,
            });
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMcadastro> GetAllJsonLookUpMcadastro(){
            return this.GetLookUpMcadastro(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetAllLookUpMcadastro()
        {
            return this.GetLookUpMcadastro(string.Empty, string.Empty, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetLookUpMcadastroByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMcadastro(string.Empty, string.Empty, serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMcadastro> GetJsonLookUpMcadastro(string propertyName, string serializedPropertyValue) {
            return this.GetLookUpMcadastro(propertyName, serializedPropertyValue, string.Empty);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetLookUpMcadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Builds its filter the same way as GetLookUpMproduto, then adds an economic group
            // restriction on MID_CADASTRO.
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMcadastro";

            object queryValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!queryValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (queryValue != null && queryValue is string && ((string)queryValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", queryValue));
            }

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> search = new List<EntitySearch>();
                search.Add(entitySearch);
                List<EntitySearch> searchWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpMcadastro), true); // Switch hard-coded alias name to filter property name
                ObjectContextExtensions.GetEntityQueryExpression(searchWithDataKey, ref queryFilter, parameters);
            }

            // GetEconomicGroupFilter returns the literal true when no restriction applies;
            // otherwise its predicate over it.TBC_GRUPO_ECONOMICO is ANDed with the search filter.
            string auth = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (auth != "true")
            {
                // For example, the filter it.A == @p0 and the restriction R give (it.A == @p0) And
                // R, while an empty search filter leaves just R.
                queryFilter = (queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And ") + auth;
            }

            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }

            var query = this.ObjectContext.MID_CADASTRO.Where(queryFilter, parameters.ToArray());

            // Every field except IdCadastro and IdGpeconFk is read through the CADASTRO navigation
            // property, so these values come from the related row.
            return query.Select(entity => new LookUpMcadastro
            {
                CodigoPfj = entity.CADASTRO.CODIGO_PFJ,
                EnderecoEletronico = entity.CADASTRO.ENDERECO_ELETRONICO,
                IdCadastro = entity.ID_CADASTRO,
                IdGpeconFk = entity.ID_GPECON_FK,
                NomeFantasiaApelido = entity.CADASTRO.NOME_FANTASIA_APELIDO,
            });
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Only this full type name produces an entry; any other name returns the serialized
            // form of an empty list.
            if (entityName.InList("Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto"))
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidCadastroProduto", NameSpace = "Beltaro.MID6601.BO.MidCadastroProdutoDS", ParentClassName = null, DisplayName = "MidCadastroProduto", ClearMethodName = "ClearMidCadastroProduto", QueryMethodName = "GetPagedMidCadastroProduto", CountingMethodName = "GetMidCadastroProdutoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto"), false) });
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
            }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MidCadastroProduto> ClearJsonMidCadastroProduto() {
            return this.ClearMidCadastroProduto();
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidCadastroProduto> ClearMidCadastroProduto() {
            return new List<MidCadastroProduto>{
                    new MidCadastroProduto()
            };
        }

        #region MidCadastroProduto
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProduto() {
            return this.GetMidCadastroProduto();
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProdutoNoAssociations() {
            return this.GetMidCadastroProdutoNoAssociations();
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid's string form so that later queries
            // can refer to it by Guid instead of resending the whole definition.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when nothing is cached under this Guid or the cached value
            // is not a string, and that null is passed on unchanged.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExample(MidCadastroProduto entity)
        {
            // The example entity is converted to an EntitySearch list and serialized, so
            // query-by-example goes through the same string-based search path as client searches.
            List<EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExampleNoAssociations(MidCadastroProduto entity)
        {
            List<EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        void SetMidCadastroProdutoBusinessFilter(ref IQueryable<MidCadastroProduto> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int index;
                string op;
                object value;
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MidCadastroProduto"))
                {
                    foreach (EntitySearchExpression ese in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "kpiProperties" || e.Value.ToString() == "(int)EntityFunctions.DiffDays(DateTime.Now, MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO)")))
                    {
                        index = entitySearch.Expressions.IndexOf(ese);
                        // A Field expression is used only when it is directly followed by an
                        // Operator expression and then a Value expression; any other layout is
                        // skipped without error.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                op = entitySearch.Expressions[index + 1].Value.ToString();
                                value = entitySearch.Expressions[index + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    int kpiValue;
                                    // The Value must be a boxed int, because the (int) unboxing
                                    // throws InvalidCastException for any other type. Operators
                                    // outside these six, such as Like, add no filter. For example,
                                    // Field kpiProperties, Operator >=, Value 5 adds
                                    // r.kpiProperties >= 5. kpiValue is declared inside the loop
                                    // body, so each added lambda keeps its own value.
                                    switch (op)
                                    {
                                        case "==":
                                            kpiValue = (int)value;
                                            query = query.Where(r => r.kpiProperties == kpiValue);
                                            break;
                                        case "!=":
                                            kpiValue = (int)value;
                                            query = query.Where(r => r.kpiProperties != kpiValue);
                                            break;
                                        case "<":
                                            kpiValue = (int)value;
                                            query = query.Where(r => r.kpiProperties < kpiValue);
                                            break;
                                        case "<=":
                                            kpiValue = (int)value;
                                            query = query.Where(r => r.kpiProperties <= kpiValue);
                                            break;
                                        case ">":
                                            kpiValue = (int)value;
                                            query = query.Where(r => r.kpiProperties > kpiValue);
                                            break;
                                        case ">=":
                                            kpiValue = (int)value;
                                            query = query.Where(r => r.kpiProperties >= kpiValue);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetJsonPagedMidCadastroProduto(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidCadastroProduto(serializedEntitySearch, skip, take);
        }

        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [MidCadastroProdutoUpdateCustomAuthorization()]
        [MidCadastroProdutoUpdateCustomAuthorizationAuto()]
        public void UpdateMidCadastroProduto(MidCadastroProduto entity) {
            if (!this.IsSecure)
            {
                bool validate = true;
                // The explicit check is skipped when the current service operation is this same
                // Update, since the framework has then already applied the authorization
                // attributes on this method. Any other caller, such as a different operation or a
                // call without an operation, is checked against the Auto attribute here.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null)
                    if (this.ServiceContext.Operation.Name == "UpdateMidCadastroProduto")
                        validate = false;
                if (validate)
                {
                    AuthorizationResult authorizationResult = new MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                }
            }
            // The original entity is passed as null, so ApplyChanges receives no original values
            // for the update.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [MidCadastroProdutoInsertCustomAuthorization()]
        [MidCadastroProdutoInsertCustomAuthorizationAuto()]
        public void InsertMidCadastroProduto(MidCadastroProduto entity) {
            // Follows the same rule as UpdateMidCadastroProduto: the explicit check runs unless
            // IsSecure is set or the current operation is this Insert itself.
            if (!this.IsSecure)
            {
                bool validate = true;
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null)
                    if (this.ServiceContext.Operation.Name == "InsertMidCadastroProduto")
                        validate = false;
                if (validate)
                {
                    AuthorizationResult authorizationResult = new MidCadastroProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                }
            }
            // The entity is only staged here; keys are refreshed later in Submit once the change
            // set persists without errors.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [MidCadastroProdutoDeleteCustomAuthorization()]
        [MidCadastroProdutoDeleteCustomAuthorizationAuto()]
        public void DeleteMidCadastroProduto(MidCadastroProduto entity) {
            // Follows the same rule as the Update and Insert methods: the explicit check runs
            // unless IsSecure is set or the current operation is this Delete itself.
            if (!this.IsSecure)
            {
                bool validate = true;
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null)
                    if (this.ServiceContext.Operation.Name == "DeleteMidCadastroProduto")
                        validate = false;
                if (validate)
                {
                    AuthorizationResult authorizationResult = new MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                     throw new DomainException(authorizationResult.ErrorMessage);
                    }
                }
            }
            // Staging the delete here means it is written only when PersistChangeSet runs inside
            // the TransactionScope opened for this submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
