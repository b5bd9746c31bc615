/*
 * Exposes rows of the LX_LOG_LANRANIX table as LxLogLanranix objects through RIA Services queries,
 * invoke operations and insert, update and delete methods, and saves client changes through a
 * transactional Submit. The search-based queries share one path: an authorization gate driven by
 * IsSecure and the current operation name, deserialization of an EntitySearch list, an Entity SQL
 * filter on the table, projection into LxLogLanranix with computed FiltroRep and TabelaRep, a LINQ
 * filter on those two computed fields, then LxLogLanranix.OnSearching. Each Json-named method
 * forwards to its partner. Submit depends on PersistChangeSet to open a TransactionScope, which
 * Submit then completes or disposes. While SaveEntities runs, Submit also records each entry's key
 * before and after RefreshKeys.
 */
namespace Beltaro.ETL9002.BO.LjEtlLxLogLanranix {
    using Beltaro.POS9502.EDM;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// RIA Services domain service for LX_LOG_LANRANIX entries. Each query copies table rows into
    /// LxLogLanranix objects, and each change is saved through Submit inside one transaction scope.
    /// </summary>
    [EnableClientAccessAttribute()]
    [LjEtlLxLogLanranixDomainServiceCustomAuthorization()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLxLogLanranixDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLxLogLanranixDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
        
        /// <summary>
        /// True only while SaveEntities runs its Submit. During that time Submit reads each entry's
        /// first key before and after RefreshKeys and appends a DataKeyMapping to _keyMappings.
        /// </summary>
        private Boolean _controlKeyMapping;
        /// <summary>
        /// Holds either the context passed to the constructor or the one CreateObjectContext builds
        /// on first use. Once set, the same instance is reused for the life of this service.
        /// </summary>
        private POS9502 dataContext;
        /// <summary>
        /// Passed unchanged to ExtendedPOS9502 only when CreateObjectContext has to build a
        /// context. The parameterless and header-only constructors pass an empty string here.
        /// </summary>
        private String connectionString;
        /// <summary>
        /// Makes Initialize run its body once per instance, even though each SubmitData call runs
        /// Initialize again before Submit.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Set at the very start of each Submit and never cleared. GetChangeSet therefore returns
        /// the last change set submitted, including one whose Submit threw.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Ambient transaction for a single Submit. PersistChangeSet creates it, Submit completes
        /// it only when the change set has no errors, and Submit's finally block disposes it and
        /// sets it back to null. Disposing a scope that was never completed rolls the transaction
        /// back.
        /// </summary>
        private TransactionScope transactionScope = null;
        
        /// <summary>
        ///a healther has been defined on constructor, so start locking methods that need to invoke by a trustworthy host.
        ///this value will be setted right after a method that needs this behavior is executed.
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Handed to ExtendedPOS9502 together with connectionString when the context is built
        /// lazily. It has no effect on a context passed in to the constructor.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        /// <summary>
        /// Every shorter constructor chains to the three-argument one. A null dataContext means
        /// CreateObjectContext builds a context later.
        /// </summary>
        public LjEtlLxLogLanranixDomainService() : this("", null, null) {}
        
        public LjEtlLxLogLanranixDomainService(String connectionString) : this(connectionString, null, null) {}
        
        public LjEtlLxLogLanranixDomainService(Dictionary<String, String> headers) : this("", null, headers) {}
        
        public LjEtlLxLogLanranixDomainService(POS9502 dataContext, Dictionary<String, String> headers) : this("", dataContext, headers){}

        /// <summary>
        /// Filled by Submit during SaveEntities. SaveEntities returns this same list object, so a
        /// later SaveEntities call clears the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public LjEtlLxLogLanranixDomainService(String connectionString, POS9502 dataContext, Dictionary<String, String> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries as one change set and returns one DataKeyMapping per entry, in entry
        /// order, pairing the key value read before RefreshKeys with the value read after it. An
        /// empty list returns null rather than an empty list. Mappings are added only when Submit
        /// reaches its transaction branch without errors, so a change set with errors returns an
        /// empty list.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();

            // The flag brackets only this Submit, so SubmitData and RIA-driven submits leave it
            // false and record no mappings.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext once per instance. The
        /// query and change methods test AuthorizationContext for null when they decide whether to
        /// skip their own authorization check.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!this._isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLxLogLanranixServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// LinqToEntitiesDomainService calls this when ObjectContext is first needed. A context
        /// supplied to the constructor is returned as is. Otherwise an ExtendedPOS9502 is built
        /// from connectionString and Headers, given the largest possible CommandTimeout, refreshed
        /// and cached in dataContext, so later calls return the same instance.
        /// </summary>
        protected override POS9502 CreateObjectContext() {
            if (this.dataContext == null) {
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet() {
            // Returns null until Submit has run at least once.
            return currentChangeSet;
        }

        [Ignore()]
        public POS9502 GetEDM() {
            // Reading base.ObjectContext creates the context through CreateObjectContext if it
            // does not exist yet.
            return base.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            // Applies one change to ObjectContext directly. It does not go through Submit, the
            // IsSecure checks of the Insert, Update and Delete methods, or a TransactionScope.
            // SaveCustomChanges writes such pending changes.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            // Wraps one change as a single-entry change set with id 0. The operation is mapped by
            // enum name, so ChangeOperation.Update becomes DomainOperation.Update. A name missing
            // from DomainOperation makes Enum.Parse throw ArgumentException.
            var changeSetEntry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            // Initialize must run before Submit so the service has its context and
            // AuthorizationContext. After the first call, Initialize does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(new[] { changeSetEntry }));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before Initialize and submits nothing.
            if (entityChanges.Count == 0) return;
            var changeSetEntries = new List<ChangeSetEntry>();
            // Each change becomes an entry whose id is its list index, so three changes get ids 0,
            // 1 and 2. All of them share one change set and therefore one transaction scope.
            for (var i = 0; i < entityChanges.Count; i++) {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges() {
            // Saves whatever is pending in ObjectContext, such as changes from AddCustomChanges,
            // and accepts them. This bypasses Submit, so none of this class's hooks, key mappings
            // or TransactionScope apply.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        private bool OnValidatingChanges(ChangeSet changeSet) {
            // Returning true lets Submit continue. A false result would make Submit return false
            // before base.Submit runs.
            return true;
        }

        /// <summary>
        /// Submit and PersistChangeSet call these hooks at fixed points: saving before base.Submit,
        /// transacting inside PersistChangeSet after the scope opens, transacted just before
        /// Complete, and saved after the scope is disposed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }
       
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
       
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            // Returns the change set unchanged. Submit stores the result in currentChangeSet and
            // uses it from then on.
            return changeSet;
        }
        
        /// <summary>
        /// Runs the RIA submit pipeline and manages the transaction that PersistChangeSet opens.
        /// base.Submit invokes InsertLxLogLanranix, UpdateLxLogLanranix or DeleteLxLogLanranix for
        /// each entry and then PersistChangeSet, which leaves a TransactionScope open. Keys are
        /// refreshed, mappings recorded and the scope completed only when no entry has errors and
        /// the scope exists. Otherwise disposing the scope rolls the work back. Any exception is
        /// rethrown as a DomainException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            var result = false;
            try {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                if (!this.OnValidatingChanges(changeSet)) return false;
                
                this.OnSavingChanges(changeSet);

                // The result comes from base.Submit. When validation or a change method fails
                // earlier, PersistChangeSet is not reached and transactionScope stays null, so the
                // block below is skipped.
                result = base.Submit(changeSet);

                // The scope is still ambient at this point, so RefreshKeys and the transacted hook
                // run inside the same transaction as the save.
                if (!changeSet.HasError && !this.transactionScope.IsNull()) {
                    object realKey = null;
                    object tempKey = null;
                    var keyName = string.Empty;
                    foreach (var entry in changeSet.ChangeSetEntries) {
                        // For example, if an inserted row's key reads 0 here and 57 after
                        // RefreshKeys, the mapping holds TempValue 0 and RealValue 57. Updates and
                        // deletes are not refreshed, so both values come from the same unrefreshed
                        // entity.
                        if (_controlKeyMapping) {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempKey = entry.Entity.GetPropertyValue(keyName);
                        }

                        // RefreshKeys runs only for Entity instances this change set inserts. The
                        // mapping below reads the key after this call.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping) {
                            realKey = entry.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realKey,
                                TempValue = tempKey
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Complete commits only when this scope created the transaction. With
                    // TransactionScopeOption.Required inside an outer transaction, the outer scope
                    // decides the outcome.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex) {
                // Every failure is wrapped in a DomainException carrying ex.Message and
                // ex.InnerException, including failures from base.Submit and from key refresh.
                // When this happens, OnSavedChanges is skipped.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Runs on success, errors and exceptions alike. Disposing an uncompleted scope
                // rolls back, and resetting the field to null keeps the next Submit from meeting a
                // stale scope.
                if (!this.transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached whenever no exception escaped, including when the change set has errors.
            this.OnSavedChanges(changeSet);

            return result;
        }
        
        /// <summary>
        /// Called from base.Submit after the change methods run. It opens a ReadCommitted
        /// TransactionScope that stays ambient after this method returns, so SaveChanges inside
        /// base.PersistChangeSet and the post-save work in Submit share one transaction. Completing
        /// and disposing the scope is left to Submit.
        /// </summary>
        protected override bool PersistChangeSet() {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required
                                                    , new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            var result = base.PersistChangeSet();

            return result;
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetJsonMetaData
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) {
            // Returns the same string as GetMetaData. The two methods differ only in the
            // HasSideEffects flag.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetMetaData
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName) {
            // Builds a serialized list that describes LxLogLanranix for a client. Only a name that
            // InList finds among the single full type name adds an entry. Any other name yields a
            // serialized empty list.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> infoReferences = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[] { "Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix" })) {
            // The method names here are passed as strings and must match ClearLxLogLanranix,
            // GetPagedLxLogLanranix and GetLxLogLanranixCounting in this class. Renaming one of
            // those methods means updating the string too.
            infoReferences.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() {
              ClassName = "LxLogLanranix",
              NameSpace = "Beltaro.ETL9002.BO.LjEtlLxLogLanranix",
              ParentClassName = null,
              DisplayName = "LxLogLanranix",
              ClearMethodName = "ClearLxLogLanranix",
              QueryMethodName = "GetPagedLxLogLanranix",
              CountingMethodName = "GetLxLogLanranixCounting",
              Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLxLogLanranix.LxLogLanranix").GetFunctionalPoints(false)
            });

            }

            // The list is returned as text, so callers receive a string rather than objects.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(infoReferences);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query ClearJsonLxLogLanranix
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LxLogLanranix> ClearJsonLxLogLanranix() {
            // Forwards to ClearLxLogLanranix. The two differ only in HasSideEffects.
            return ClearLxLogLanranix();
        }

        /// <summary>
        /// Metodo publico que exeecuta o query ClearLxLogLanranix
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LxLogLanranix> ClearLxLogLanranix() {
            // Returns one new LxLogLanranix with default values and no database access.
            return new List<LxLogLanranix> { new LxLogLanranix() };
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetJsonLxLogLanranix
        /// </summary>
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [LxLogLanranixQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxLogLanranix> GetJsonLxLogLanranix() {
            // When a client calls this Json operation, the name GetJsonLxLogLanranix is in the
            // list that GetLxLogLanranix checks, so the check there is skipped in the same way.
            return GetLxLogLanranix();
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranix
        /// </summary>
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [LxLogLanranixQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxLogLanranix> GetLxLogLanranix() {

            // This gate is shared by all query and change methods. Once IsSecure is true, no
            // further check runs on this instance. When the call is the RIA operation named in the
            // list, the empty block runs and IsSecure stays false. In every other case, such as a
            // direct call from server code with no ServiceContext, the Auto attribute authorizes
            // this service. A refusal throws a DomainException with its message, and success sets
            // IsSecure.
            if (!IsSecure) {
                // Both the list and the name are wrapped in commas so only whole names match. For
                // example, ",GetLxLogLanranixNoAssociations," is not found in
                // ",GetLxLogLanranix,GetJsonLxLogLanranix,".
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && ",GetLxLogLanranix,GetJsonLxLogLanranix,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                }
                else {
                    var locResult = new LxLogLanranixQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Rows are projected, not tracked. FiltroRep is built in SQL: StringConvert pads the
            // number, so Trim turns id 42 into "ID_LOG_LANRANIX=42".
            var result = this.ObjectContext.LX_LOG_LANRANIX.Select(entity0 => new LxLogLanranix {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHora = entity0.DATA_HORA,
                ErroLanranix = entity0.ERRO_LANRANIX,
                Filial = entity0.FILIAL,
                IdLogLanranix = entity0.ID_LOG_LANRANIX,
                MensagemTef = entity0.MENSAGEM_TEF,
                RetornoLanranix = entity0.RETORNO_LANRANIX,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                VendedorApelido = entity0.VENDEDOR_APELIDO,
                FiltroRep = "ID_LOG_LANRANIX=" + SqlFunctions.StringConvert((decimal)entity0.ID_LOG_LANRANIX).Trim(),
                TabelaRep = "LX_LOG_LANRANIX",
            });

            // The query has not run yet, and OnSearching receives it by ref, so it may replace the
            // query before the caller enumerates it. Here it gets false and an empty search list.
            LxLogLanranix.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return result;
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetJsonLxLogLanranixNoAssociations
        /// </summary>
        [LxLogLanranixQueryCustomAuthorization()]
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxLogLanranix> GetJsonLxLogLanranixNoAssociations() {
            // Forwards to the NoAssociations query, whose operation list includes this Json name.
            return GetLxLogLanranixNoAssociations();
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixNoAssociations
        /// </summary>
        [LxLogLanranixQueryCustomAuthorization()]
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxLogLanranix> GetLxLogLanranixNoAssociations() {

            // Same gate as in GetLxLogLanranix, keyed on the NoAssociations operation names.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && ",GetLxLogLanranixNoAssociations,GetJsonLxLogLanranixNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                }
                else {
                    var locResult = new LxLogLanranixQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Same projection as in GetLxLogLanranix. The two methods differ only in the operation
            // names checked and the true flag passed to OnSearching.
            var result = this.ObjectContext.LX_LOG_LANRANIX.Select(entity0 => new LxLogLanranix {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHora = entity0.DATA_HORA,
                ErroLanranix = entity0.ERRO_LANRANIX,
                Filial = entity0.FILIAL,
                IdLogLanranix = entity0.ID_LOG_LANRANIX,
                MensagemTef = entity0.MENSAGEM_TEF,
                RetornoLanranix = entity0.RETORNO_LANRANIX,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                VendedorApelido = entity0.VENDEDOR_APELIDO,
                FiltroRep = "ID_LOG_LANRANIX=" + SqlFunctions.StringConvert((decimal)entity0.ID_LOG_LANRANIX).Trim(),
                TabelaRep = "LX_LOG_LANRANIX",
            });

            LxLogLanranix.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return result;
        }

        /// <summary>
        /// Metodo publico que exeecuta o query AddEntitySearchId
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // Stores the serialized search under the Guid's string form, where the ById queries
            // look it up.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query RemoveEntitySearchId
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // Drops the cached search that AddEntitySearchId stored under the same key.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixByEntitySearchId
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LxLogLanranix> GetLxLogLanranixByEntitySearchId(Guid entitySearchId) {
            // If the cache gives back null or a non-string, as yields null. The search method
            // treats null as no filter.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLxLogLanranixByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixByEntitySearchIdNoAssociations
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LxLogLanranix> GetLxLogLanranixByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same lookup as in GetLxLogLanranixByEntitySearchId, routed to the NoAssociations
            // search.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLxLogLanranixByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixByExample
        /// </summary>
        [Ignore()]
        public IEnumerable<LxLogLanranix> GetLxLogLanranixByExample(LxLogLanranix entity) {
            // Turns the example entity into a search list and serializes it, so the string-based
            // search method handles it. Because this call is direct, the operation-name test there
            // passes only when the current operation is one of its two names. Otherwise the Auto
            // authorization runs.
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSimpleSearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLxLogLanranixByEntitySearch(serializedSimpleSearch);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixByExampleNoAssociations
        /// </summary>
        [Ignore()]
        public IEnumerable<LxLogLanranix> GetLxLogLanranixByExampleNoAssociations(LxLogLanranix entity) {
            // Same as GetLxLogLanranixByExample, routed to the NoAssociations search.
            var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSimpleSearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLxLogLanranixByEntitySearchNoAssociations(serializedSimpleSearch);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetJsonLxLogLanranixByEntitySearch
        /// </summary>
        [LxLogLanranixQueryCustomAuthorization()]
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxLogLanranix> GetJsonLxLogLanranixByEntitySearch(string serializedEntitySearch) {
            // Forwards to GetLxLogLanranixByEntitySearch, whose operation list includes this Json
            // name.
            return this.GetLxLogLanranixByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixByEntitySearch
        /// </summary>
        [LxLogLanranixQueryCustomAuthorization()]
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxLogLanranix> GetLxLogLanranixByEntitySearch(string serializedEntitySearch) {
            // Same gate as in GetLxLogLanranix, keyed on the ByEntitySearch operation names.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && ",GetLxLogLanranixByEntitySearch,GetJsonLxLogLanranixByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                }
                else {
                    var locResult = new LxLogLanranixQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // A null or empty string means no filter. The list stays empty, and
            // SetLxLogLanranixBusinessFilter then does nothing.
            List<EntitySearch> simpleSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // Field references are rewritten against LxLogLanranix before the Entity SQL text is
            // built. The business filter below still reads the original simpleSearchList.
            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(simpleSearchList, typeof(LxLogLanranix), true);

            // Builds an Entity SQL predicate over the alias it, the default name ObjectQuery gives
            // its rows. The values the predicate refers to go into objectParameterList.
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref queryExpression, objectParameterList, "", "it", 0);

            // An empty predicate becomes "true", so Where keeps every row when no search is given.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // This filter runs on table rows before projection, so it can only refer to
            // LX_LOG_LANRANIX columns.
            var efQuery = this.ObjectContext.LX_LOG_LANRANIX.Where(queryExpression, objectParameterList.ToArray());

            var result = efQuery.Select(entity0 => new LxLogLanranix {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHora = entity0.DATA_HORA,
                ErroLanranix = entity0.ERRO_LANRANIX,
                Filial = entity0.FILIAL,
                IdLogLanranix = entity0.ID_LOG_LANRANIX,
                MensagemTef = entity0.MENSAGEM_TEF,
                RetornoLanranix = entity0.RETORNO_LANRANIX,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                VendedorApelido = entity0.VENDEDOR_APELIDO,
                FiltroRep = "ID_LOG_LANRANIX=" + SqlFunctions.StringConvert((decimal)entity0.ID_LOG_LANRANIX).Trim(),
                TabelaRep = "LX_LOG_LANRANIX",
            });

            // FiltroRep and TabelaRep exist only on the projected objects, so their filters must
            // be applied after the Select above.
            SetLxLogLanranixBusinessFilter(ref result, simpleSearchList);


            LxLogLanranix.OnSearching(ref result, false, simpleSearchList);

            return result;
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetJsonLxLogLanranixByEntitySearchNoAssociations
        /// </summary>
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [LxLogLanranixQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxLogLanranix> GetJsonLxLogLanranixByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Forwards to GetLxLogLanranixByEntitySearchNoAssociations, whose operation list
            // includes this Json name.
            return this.GetLxLogLanranixByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixByEntitySearchNoAssociations
        /// </summary>
        [LxLogLanranixQueryCustomAuthorization()]
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxLogLanranix> GetLxLogLanranixByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Same gate as in GetLxLogLanranix, keyed on these two NoAssociations search names.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && ",GetLxLogLanranixByEntitySearchNoAssociations,GetJsonLxLogLanranixByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                }
                else {
                    var locResult = new LxLogLanranixQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Same steps as in GetLxLogLanranixByEntitySearch. Only the operation names and the
            // true flag passed to OnSearching differ.
            List<EntitySearch> simpleSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(simpleSearchList, typeof(LxLogLanranix), true);

            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref queryExpression, objectParameterList, "", "it", 0);

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var efQuery = this.ObjectContext.LX_LOG_LANRANIX.Where(queryExpression, objectParameterList.ToArray());

            var result = efQuery.Select(entity0 => new LxLogLanranix {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHora = entity0.DATA_HORA,
                ErroLanranix = entity0.ERRO_LANRANIX,
                Filial = entity0.FILIAL,
                IdLogLanranix = entity0.ID_LOG_LANRANIX,
                MensagemTef = entity0.MENSAGEM_TEF,
                RetornoLanranix = entity0.RETORNO_LANRANIX,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                VendedorApelido = entity0.VENDEDOR_APELIDO,
                FiltroRep = "ID_LOG_LANRANIX=" + SqlFunctions.StringConvert((decimal)entity0.ID_LOG_LANRANIX).Trim(),
                TabelaRep = "LX_LOG_LANRANIX",
            });

            SetLxLogLanranixBusinessFilter(ref result, simpleSearchList);


            LxLogLanranix.OnSearching(ref result, true, simpleSearchList);

            return result;
        }

        /// <summary>
        /// Scans search entries named LxLogLanranix for a Field expression that names FiltroRep, by
        /// name or by its SQL text, followed by Operator and Value expressions. For each such
        /// triple it adds a Where on the projected property. Several matching triples add several
        /// Where calls, which combine as AND. Operators other than ==, !=, Like, Contains,
        /// StartsWith and EndsWith add nothing, and a null or empty value is ignored.
        /// </summary>
        [Ignore()]
        private void SetLxLogLanranixBusinessFilter(ref IQueryable<LxLogLanranix> query, List<EntitySearch> entitySearchList) {
            if (entitySearchList.Count > 0) {
                int indexOf;
                string conditional;
                Object value;
                string scrubbedValue;
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LxLogLanranix")) {
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_LOG_LANRANIX=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LX_LOG_LANRANIX.ID_LOG_LANRANIX)).Trim()"))) {
                        // IndexOf finds the first equal element. Both following positions must
                        // exist: with 5 expressions, a Field at index 3 fails the check 3 + 2 < 5
                        // and is skipped.
                        indexOf = entitySearch.Expressions.IndexOf(expression);
                        if (indexOf + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value") {
                            conditional = entitySearch.Expressions[indexOf + 1].Value.ToString();
                            value = entitySearch.Expressions[indexOf + 2].Value;

                            if (!value.IsNullOrEmpty()) {
                                // Like patterns become string methods. "%42%" gives Contains "42",
                                // "%42" gives EndsWith "42", and "42%" or plain "42" gives
                                // StartsWith "42". Every % is removed, including inner ones, so
                                // "4%2%" becomes StartsWith "42".
                                if (conditional == "Like") {
                                    scrubbedValue = value.ToString();
                                    if (scrubbedValue.Right(1) == "%" && scrubbedValue.Left(1) == "%") {
                                        scrubbedValue = scrubbedValue.Replace("%", "");
                                        conditional = "Contains";
                                    } else if (scrubbedValue.Left(1) == "%") {
                                        scrubbedValue = scrubbedValue.Replace("%", "");
                                        conditional = "EndsWith";
                                    } else {
                                        scrubbedValue = scrubbedValue.Replace("%", "");
                                        conditional = "StartsWith";
                                    }

                                    value = scrubbedValue;
                                }

                                switch (conditional) {
                                    // For example, == with "ID_LOG_LANRANIX=42" keeps only the row
                                    // whose id is 42.
                                    case "==":
                                        // The cast throws InvalidCastException when the value is
                                        // not a string, such as a boxed number. After the Like
                                        // branch the value is always a string.
                                        var tmpFiltroRep1 = (string)value;
                                        query = query.Where(r =>
                                            r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)value;
                                        query = query.Where(r =>
                                            r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)value;
                                        query = query.Where(r =>
                                            r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)value;
                                        query = query.Where(r =>
                                            r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)value;
                                        query = query.Where(r =>
                                            r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // Same mapping as above for TabelaRep, which is always "LX_LOG_LANRANIX". An "=="
                    // search on that value keeps every row.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_LOG_LANRANIX'"))) {
                        indexOf = entitySearch.Expressions.IndexOf(expression);
                        if (indexOf + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value") {
                            conditional = entitySearch.Expressions[indexOf + 1].Value.ToString();
                            value = entitySearch.Expressions[indexOf + 2].Value;

                            if (!value.IsNullOrEmpty()) {
                                if (conditional == "Like") {
                                    scrubbedValue = value.ToString();
                                    if (scrubbedValue.Right(1) == "%" && scrubbedValue.Left(1) == "%") {
                                        scrubbedValue = scrubbedValue.Replace("%", "");
                                        conditional = "Contains";
                                    } else if (scrubbedValue.Left(1) == "%") {
                                        scrubbedValue = scrubbedValue.Replace("%", "");
                                        conditional = "EndsWith";
                                    } else {
                                        scrubbedValue = scrubbedValue.Replace("%", "");
                                        conditional = "StartsWith";
                                    }

                                    value = scrubbedValue;
                                }

                                switch (conditional) {
                                    case "==":
                                        var tmpTabelaRep1 = (string)value;
                                        query = query.Where(r =>
                                            r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)value;
                                        query = query.Where(r =>
                                            r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)value;
                                        query = query.Where(r =>
                                            r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)value;
                                        query = query.Where(r =>
                                            r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)value;
                                        query = query.Where(r =>
                                            r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetJsonPagedLxLogLanranix
        /// </summary>
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [LxLogLanranixQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxLogLanranix> GetJsonPagedLxLogLanranix(string serializedEntitySearch, int skip, int take) {
            // Forwards to GetPagedLxLogLanranix, whose operation list includes this Json name.
            return this.GetPagedLxLogLanranix(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetPagedLxLogLanranix
        /// </summary>
        [LxLogLanranixQueryCustomAuthorization()]
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxLogLanranix> GetPagedLxLogLanranix(string serializedEntitySearch, int skip, int take) {
            // Same gate as in GetLxLogLanranix, keyed on the paged operation names.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && ",GetPagedLxLogLanranix,GetJsonPagedLxLogLanranix,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                }
                else {
                    var locResult = new LxLogLanranixQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Same filtering as in GetLxLogLanranixByEntitySearch, plus ordering and paging.
            List<EntitySearch> simpleSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(simpleSearchList, typeof(LxLogLanranix), true);

            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref queryExpression, objectParameterList, "", "it", 0);

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Ordering by CODIGO_FILIAL and then ID_LOG_LANRANIX gives Skip the sorted input that
            // LINQ to Entities requires. Ordering happens on table columns, before projection.
            var efQuery = this.ObjectContext.LX_LOG_LANRANIX.Where(queryExpression, objectParameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_LOG_LANRANIX);

            var result = efQuery.Select(entity0 => new LxLogLanranix {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHora = entity0.DATA_HORA,
                ErroLanranix = entity0.ERRO_LANRANIX,
                Filial = entity0.FILIAL,
                IdLogLanranix = entity0.ID_LOG_LANRANIX,
                MensagemTef = entity0.MENSAGEM_TEF,
                RetornoLanranix = entity0.RETORNO_LANRANIX,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                VendedorApelido = entity0.VENDEDOR_APELIDO,
                FiltroRep = "ID_LOG_LANRANIX=" + SqlFunctions.StringConvert((decimal)entity0.ID_LOG_LANRANIX).Trim(),
                TabelaRep = "LX_LOG_LANRANIX",
            });

            SetLxLogLanranixBusinessFilter(ref result, simpleSearchList);
            // Paging follows the business filter, so pages count only rows that pass it. With skip
            // 20 and take 10, the query returns the 21st to 30th matching rows.
            result = result.Skip(skip).Take(take);


            // OnSearching receives the query after paging, with the true flag.
            LxLogLanranix.OnSearching(ref result, true, simpleSearchList);

            return result;
        }

        /// <summary>
        /// Metodo publico que exeecuta o query GetLxLogLanranixCounting
        /// </summary>
        [LxLogLanranixQueryCustomAuthorization()]
        [LxLogLanranixQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public Int32 GetLxLogLanranixCounting(string serializedEntitySearch) {
            // Only GetLxLogLanranixCounting is listed, as this operation has no Json form. Any
            // other current operation triggers the Auto check.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && this.ServiceContext.Operation.Name == "GetLxLogLanranixCounting") {
                }
                else {
                    var locResult = new LxLogLanranixQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Builds the same Entity SQL filter as the search queries, with "true" as the
            // fallback.
            List<EntitySearch> simpleSearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            var replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(simpleSearchList, typeof(LxLogLanranix), true);

            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref queryExpression, objectParameterList, "", "it", 0);

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var efQuery = this.ObjectContext.LX_LOG_LANRANIX.Where(queryExpression, objectParameterList.ToArray());
            // Counts rows matching the Entity SQL filter only. The projection to a constant avoids
            // building the LxLogLanranix columns.
            return efQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// Metodo publico que exeecuta o query UpdateLxLogLanranix
        /// </summary>
        [LxLogLanranixUpdateCustomAuthorization()]
        [LxLogLanranixUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLxLogLanranix(LxLogLanranix entity) {
            // IsSecure is shared with the queries, so a true value set by any earlier check skips
            // this one as well. Otherwise the check uses the Update Auto attribute.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && this.ServiceContext.Operation.Name == "UpdateLxLogLanranix") {
                }
                else {
                    var locResult = new LxLogLanranixUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // A null original means no original row is given with the change. The same holds for
            // insert and delete below.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query InsertLxLogLanranix
        /// </summary>
        [Insert()]
        [LxLogLanranixInsertCustomAuthorization()]
        [LxLogLanranixInsertCustomAuthorizationAuto()]
        public void InsertLxLogLanranix(LxLogLanranix entity) {
            // Same gate, using the Insert Auto attribute.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && this.ServiceContext.Operation.Name == "InsertLxLogLanranix") {
                }
                else {
                    var locResult = new LxLogLanranixInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // After PersistChangeSet saves, Submit calls RefreshKeys on entities inserted here
            // when they are Entity instances.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Metodo publico que exeecuta o query DeleteLxLogLanranix
        /// </summary>
        [LxLogLanranixDeleteCustomAuthorization()]
        [LxLogLanranixDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLxLogLanranix(LxLogLanranix entity) {
            // Same gate, using the Delete Auto attribute.
            if (!IsSecure) {
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && this.ServiceContext.Operation.Name == "DeleteLxLogLanranix") {
                }
                else {
                    var locResult = new LxLogLanranixDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (locResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(locResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The delete is written when Submit reaches PersistChangeSet, inside its transaction
            // scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
