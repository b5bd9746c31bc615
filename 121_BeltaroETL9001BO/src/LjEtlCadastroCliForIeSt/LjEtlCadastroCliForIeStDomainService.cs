/*
 * Serves the CADASTRO_CLI_FOR_IE_ST table as a RIA domain service over the POS9522 Entity
 * Framework context, and projects each row into CadastroCliForIeSt with two computed fields,
 * FiltroRep and TabelaRep. Each query, update, insert and delete first runs the same authorization
 * step. That step relies on the declared attributes when the current operation is the method
 * itself or its Json twin; otherwise it runs the Auto authorization attribute and sets IsSecure.
 * Search queries turn a serialized EntitySearch list into an Entity SQL where clause on the table,
 * then filter the computed fields with LINQ on the projection. Writes go through Submit, which
 * wraps the base pipeline, completes the TransactionScope opened in PersistChangeSet and, for
 * SaveEntities callers, records each entity's key before and after key refresh.
 */
namespace Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;
    
    
    /// <summary>
    /// Methods marked IgnoreAttribute are public for server-side callers but are not exposed as
    /// domain operations. When they reach a query method, the current operation name is some other
    /// operation's, so that method's own check runs the Auto authorization attribute directly.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlCadastroCliForIeStDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlCadastroCliForIeStDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class LjEtlCadastroCliForIeStDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to read keys and fill _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Set by a constructor or created lazily by CreateObjectContext; once set, every
        /// ObjectContext access on this instance returns this same context.
        /// </summary>
        private POS9522 dataContext;
        private string connectionString;
        private bool _isInitialized;
        /// <summary>
        /// The change set of the latest Submit, after AdjustHierarchyForSaving. GetChangeSet
        /// returns it, and it stays set after Submit ends.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet during base.Submit, completed in Submit only when the change
        /// set has no errors, and disposed and reset to null in Submit's finally block. It is null
        /// outside that window, which is why Submit tests it before use.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true; SaveEntities clears it before
        /// each run and returns this same instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Once any authorization check in this class runs the Auto attribute and passes, this
        /// becomes true and every later check on the same instance is skipped.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9522 when CreateObjectContext builds the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Passes an empty connection string and no context, so CreateObjectContext later builds
        /// ExtendedPOS9522 from an empty string and Headers stays null.
        /// </summary>
        public LjEtlCadastroCliForIeStDomainService() : this("", null, null) {
        }

        public LjEtlCadastroCliForIeStDomainService(string connectionString) : this(connectionString, null, null) {
        }
        
        public LjEtlCadastroCliForIeStDomainService(Dictionary<string, string> headers) : this("", null, headers) {
        }
        
        /// <summary>
        /// A supplied context is used as it is: CreateObjectContext returns it without changing its
        /// CommandTimeout or calling RefreshMetadata.
        /// </summary>
        public LjEtlCadastroCliForIeStDomainService(POS9522 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {
        }
        
        public LjEtlCadastroCliForIeStDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when there are no entries. Otherwise Submit reads each
        /// entry's key before and after RefreshKeys, so a caller that inserted rows under temporary
        /// keys can match them to the stored keys. The returned list is the _keyMappings field
        /// itself, which the next call clears.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            _keyMappings.Clear();
            // The flag is on only around this Submit, so submits from clients or SubmitData record
            // no key mappings.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// The flag makes repeated calls, such as the ones SubmitData makes before each Submit,
        /// return without initializing the base again or replacing the AuthorizationContext.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                // The per-method authorization checks below test that this AuthorizationContext is
                // non-null before they rely on the declared attributes.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlCadastroCliForIeStServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// LinqToEntitiesDomainService calls this to get ObjectContext. The context is built on the
        /// first call and cached in dataContext, so all queries and saves on this instance share
        /// it.
        /// </summary>
        protected override POS9522 CreateObjectContext() {
            if ((this.dataContext == null)) {
                this.dataContext = new ExtendedPOS9522(connectionString, this.Headers);
                // CommandTimeout is in seconds, so int.MaxValue puts no practical limit on
                // long-running commands.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }
        
        /// <summary>
        /// Null until the first Submit runs; after that it holds the latest change set, even one
        /// that failed validation.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }
        
        /// <summary>
        /// Reading base.ObjectContext triggers CreateObjectContext on first use, so this can build
        /// the context.
        /// </summary>
        [IgnoreAttribute()]
        public POS9522 GetEDM() {
            return base.ObjectContext;
        }
        
        /// <summary>
        /// Applies the change to the context without saving it. A later SaveCustomChanges, or the
        /// save inside a Submit, writes it to the database.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Wraps one entity change as change set entry 0 and submits it, calling Initialize with
        /// the given context first.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // ChangeOperation is converted to DomainOperation by member name, so both enums must
            // share names; for example ChangeOperation.Insert becomes DomainOperation.Insert.
            // Enum.Parse throws ArgumentException for a name it cannot find.
            ChangeSetEntry[] entityChange = new ChangeSetEntry[] {            new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))))};
            // Initialize must come before Submit so the service context and AuthorizationContext
            // exist; after the first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(entityChange));
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before Initialize runs and submits nothing.
            if ((entityChanges.Count == 0)) {
                return;
            }
            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            for (int ittEntityChange = 0; (ittEntityChange < entityChanges.Count); ittEntityChange++) {
                // Each entry's id is its list index, so ids are unique within the change set; for
                // example, three changes get ids 0, 1 and 2.
                changes.Add(new ChangeSetEntry(ittEntityChange, entityChanges[ittEntityChange].Entity, entityChanges[ittEntityChange].Original, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[ittEntityChange].Operation.ToString())))));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }
        
        /// <summary>
        /// Saves outside Submit, so no TransactionScope opens here and none of the On* hooks run.
        /// AcceptAllChangesAfterSave marks the saved entities Unchanged once the save succeeds.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            base.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// Returning false makes Submit return false before base.Submit runs, so nothing is
        /// persisted and OnSavedChanges is not called.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// Called just before base.Submit, after validation has passed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Called only when Submit finishes without an exception, after the transaction scope has
        /// been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Called from PersistChangeSet right after the transaction scope opens and before
        /// base.PersistChangeSet saves, so any database work done here joins that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Called after the key loop and just before transactionScope.Complete, and only when the
        /// change set has no errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Returns the change set unchanged; Submit stores the result in currentChangeSet and uses
        /// it for the rest of the call.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }
        
        /// <summary>
        /// base.Submit runs the insert, update and delete methods below and then PersistChangeSet,
        /// where the scope opens. If the change set has no errors the scope is completed, which
        /// commits the save. Otherwise the scope is only disposed, which rolls the transaction
        /// back, while Submit still returns the base result.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool success = false;
            try {
                #region .NET 3.5
                // currentChangeSet is assigned before validation, so GetChangeSet returns this set
                // even when validation fails.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;
                OnSavingChanges(changeSet);
                success = base.Submit(changeSet);
                #endregion .NET 3.5
                 
                #region .NET 3.5 SP1
                // Skipped when base.Submit reported errors or never reached PersistChangeSet and
                // so left transactionScope null. In either case there is no key refresh, no key
                // mapping and no commit.
                if ((!changeSet.HasError && !transactionScope.IsNull())) {
                    var realValue = null as object;
                    var tmpValue = null as object;
                    var keyProperty = string.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
                        if (_controlKeyMapping) {
                            // Only the first key property is read, so for a composite key the
                            // mapping covers just that one member.
                            keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so it holds the key value the caller sent.
                            tmpValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                        }
                        
                        // Only inserted Entity instances have their keys refreshed; for updates
                        // and deletes, the values read before and after are the same.
                        if (((changeSetEntry.Entity is Entity) 
                                    && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))) {
                            ((Entity)(changeSetEntry.Entity)).RefreshKeys();
                        }
                        
                        if (_controlKeyMapping) {
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                            // For example, an inserted row whose key reads 0 before refresh and 57
                            // after gives TempValue 0 and RealValue 57 under the entity type's
                            // full name. Entries for updates and deletes are recorded too, with
                            // equal values.
                            _keyMappings.Add(new DataKeyMapping() {EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tmpValue});
                        }
                    }
                    
                    OnTransactedChanges(changeSet);
                    // Completing the scope is the only path that commits. It comes after the key
                    // loop, so an exception in that loop leaves the transaction uncommitted when
                    // the finally block disposes the scope.
                    transactionScope.Complete();
                }
                #endregion .NET 3.5 SP1
            }
            catch (Exception ex) {
                // Any failure from the hooks, base.Submit or the key loop reaches the caller as a
                // DomainException carrying the caught exception's message and its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                #region .NET 3.5 SP1
                // Runs on success, on failure and on early return, so the scope never outlives a
                // Submit call; disposing a scope that was not completed rolls its transaction
                // back.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
                #endregion .NET 3.5 SP1
            }
            
            // Not reached when an exception is thrown or when validation returns false.
            OnSavedChanges(changeSet);
            return success;
        }
        
        /// <summary>
        /// Opens a ReadCommitted scope with TransactionScopeOption.Required, so it joins an ambient
        /// transaction if one exists, before base.PersistChangeSet saves the context. Submit later
        /// completes and disposes this scope.
        /// </summary>
        protected override bool PersistChangeSet() {
            #region .NET 3.5 SP1
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            #endregion .NET 3.5 SP1
            
            var result = base.PersistChangeSet();
            return result;
        }
        
        /// <summary>
        /// Returns the same result as GetMetaData and differs only in being declared with
        /// HasSideEffects=false.
        /// </summary>
        [InvokeAttribute(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName) {
            return GetMetaData(entityName);
        }
        
        /// <summary>
        /// Returns a serialized list describing CadastroCliForIeSt and naming the Clear, paged
        /// query and counting operations to use for it.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            // Only the exact full type name adds an entry; any other name gives a serialized empty
            // list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt")) {
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() {ClassName = "CadastroCliForIeSt", NameSpace = "Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt", ParentClassName = null, DisplayName = "CadastroCliForIeSt", ClearMethodName = "ClearCadastroCliForIeSt", QueryMethodName = "GetPagedCadastroCliForIeSt", CountingMethodName = "GetCadastroCliForIeStCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCadastroCliForIeSt.CadastroCliForIeSt").GetFunctionalPoints(false)});
            }
            // The list is serialized even when empty, so callers always receive a string rather
            // than null.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
        }
        
        /// <summary>
        /// Twin of ClearCadastroCliForIeSt declared with HasSideEffects=false.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<CadastroCliForIeSt> ClearJsonCadastroCliForIeSt() {
            return ClearCadastroCliForIeSt();
        }
        
        /// <summary>
        /// Returns a list holding one newly constructed CadastroCliForIeSt. It reads no data and
        /// runs no authorization check.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IEnumerable<CadastroCliForIeSt> ClearCadastroCliForIeSt() {
            return new List<CadastroCliForIeSt>() {new CadastroCliForIeSt()};
        }
        
        /// <summary>
        /// Json twin of GetCadastroCliForIeSt; the operation-name check in the target treats both
        /// names alike.
        /// </summary>
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CadastroCliForIeSt> GetJsonCadastroCliForIeSt() {
            return GetCadastroCliForIeSt();
        }
        
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<CadastroCliForIeSt> GetCadastroCliForIeSt() {
            // When the current operation is this method or its Json twin, this block does nothing
            // and leaves authorization to the attributes declared on the method. On any other
            // path, such as a call from another operation or one with no service context, it runs
            // the Auto attribute directly, throws DomainException on refusal and sets IsSecure.
            if ((this.IsSecure == false)) {
                // Names are wrapped in commas so only whole names match. Operation
                // GetCadastroCliForIeSt becomes ,GetCadastroCliForIeSt, and is found, while a name
                // that only contains it as a substring is not found.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (",GetCadastroCliForIeSt,GetJsonCadastroCliForIeSt,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            ObjectSet<CADASTRO_CLI_FOR_IE_ST> CADASTRO_CLI_FOR_IE_STEntityset = this.ObjectContext.CADASTRO_CLI_FOR_IE_ST;
            // The query is deferred. FiltroRep is computed in SQL from ID: StringConvert pads the
            // number to 12 characters with no decimals and Trim removes the padding, so ID 42
            // gives ID=42. TabelaRep is the same constant on every row.
            IQueryable<CadastroCliForIeSt> cadastroCliForIeStQuery = (from entity0 in CADASTRO_CLI_FOR_IE_STEntityset
                select new CadastroCliForIeSt() {Id = entity0.ID, IeSt = entity0.IE_ST, MatrizContabil = entity0.MATRIZ_CONTABIL, MatrizFiscal = entity0.MATRIZ_FISCAL, Uf = entity0.UF, FiltroRep = ("ID=" + SqlFunctions.StringConvert(((decimal)(entity0.ID)), 12, 0).Trim()), TabelaRep = "CADASTRO_CLI_FOR_IE_ST"});
            // false marks the full variant, while the NoAssociations methods pass true;
            // OnSearching receives the query by ref and can replace it.
            CadastroCliForIeSt.OnSearching(ref cadastroCliForIeStQuery, false, null);
            return cadastroCliForIeStQuery;
        }
        
        /// <summary>
        /// Json twin of GetCadastroCliForIeStNoAssociations.
        /// </summary>
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CadastroCliForIeSt> GetJsonCadastroCliForIeStNoAssociations() {
            return GetCadastroCliForIeStNoAssociations();
        }
        
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<CadastroCliForIeSt> GetCadastroCliForIeStNoAssociations() {
            // Same authorization step as GetCadastroCliForIeSt, matched against this method's own
            // pair of names.
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (",GetCadastroCliForIeStNoAssociations,GetJsonCadastroCliForIeStNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            ObjectSet<CADASTRO_CLI_FOR_IE_ST> CADASTRO_CLI_FOR_IE_STEntityset = this.ObjectContext.CADASTRO_CLI_FOR_IE_ST;
            IQueryable<CadastroCliForIeSt> cadastroCliForIeStQuery = (from entity0 in CADASTRO_CLI_FOR_IE_STEntityset
                select new CadastroCliForIeSt() {Id = entity0.ID, IeSt = entity0.IE_ST, MatrizContabil = entity0.MATRIZ_CONTABIL, MatrizFiscal = entity0.MATRIZ_FISCAL, Uf = entity0.UF, FiltroRep = ("ID=" + SqlFunctions.StringConvert(((decimal)(entity0.ID)), 12, 0).Trim()), TabelaRep = "CADASTRO_CLI_FOR_IE_ST"});
            // Differs from GetCadastroCliForIeSt only in passing true here.
            CadastroCliForIeSt.OnSearching(ref cadastroCliForIeStQuery, true, null);
            return cadastroCliForIeStQuery;
        }
        
        /// <summary>
        /// Stores searchDefinition in the web cache under the Guid's string form, for the
        /// ByEntitySearchId queries to read back.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes the cached search, so later ByEntitySearchId calls with this id find no cached
        /// string.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// This method has no authorization attributes of its own. Its name is not in the target's
        /// list, so the target runs the Auto check unless IsSecure is already set.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<CadastroCliForIeSt> GetCadastroCliForIeStByEntitySearchId(Guid entitySearchId) {
            // The as cast turns a missing entry or a non-string value into null, which the search
            // method tests with IsNullOrEmpty before deserializing.
            String searchId = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetCadastroCliForIeStByEntitySearch(searchId);
        }
        
        /// <summary>
        /// Same as the method above, but delegates to the NoAssociations search.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<CadastroCliForIeSt> GetCadastroCliForIeStByEntitySearchIdNoAssociations(Guid entitySearchId) {
            String searchId = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetCadastroCliForIeStByEntitySearchNoAssociations(searchId);
        }
        
        /// <summary>
        /// Turns the example entity into EntitySearch criteria and serializes them, then reuses the
        /// string-based search, so example searches get the same where clause and business filter
        /// handling.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CadastroCliForIeSt> GetCadastroCliForIeStByExample(CadastroCliForIeSt entity) {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetCadastroCliForIeStByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// NoAssociations counterpart of GetCadastroCliForIeStByExample, built the same way.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CadastroCliForIeSt> GetCadastroCliForIeStByExampleNoAssociations(CadastroCliForIeSt entity) {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetCadastroCliForIeStByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Json twin of GetCadastroCliForIeStByEntitySearch.
        /// </summary>
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CadastroCliForIeSt> GetJsonCadastroCliForIeStByEntitySearch(string serializedEntitySearch) {
            return GetCadastroCliForIeStByEntitySearch(serializedEntitySearch);
        }
        
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<CadastroCliForIeSt> GetCadastroCliForIeStByEntitySearch(string serializedEntitySearch) {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (",GetCadastroCliForIeStByEntitySearch,GetJsonCadastroCliForIeStByEntitySearch,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which produces no where text
            // below.
            List<EntitySearch> entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String entitySearchQuery = string.Empty;
            List<ObjectParameter> entitySearchParameters = new List<ObjectParameter>();
            // The returned list feeds the Entity SQL expression, while the list as deserialized
            // goes to the business filter and OnSearching.
            var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliForIeSt), true);
            // Fills entitySearchQuery and entitySearchParameters, using it as the row alias, which
            // is the name ObjectQuery.Where gives the current row in Entity SQL.
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entitySearchQuery, entitySearchParameters, "", "it", 0);
            
            // With no criteria the text stays empty; the literal true makes Where keep every row.
            if (entitySearchQuery.IsNullOrEmpty()) {
                entitySearchQuery = "true";
            }
            
            // The Entity SQL filter on the table runs in the database ahead of the projection,
            // with its values bound as ObjectParameters.
            ObjectQuery<CADASTRO_CLI_FOR_IE_ST> CADASTRO_CLI_FOR_IE_STEntityset = this.ObjectContext.CADASTRO_CLI_FOR_IE_ST.Where(entitySearchQuery, entitySearchParameters.ToArray());
            IQueryable<CadastroCliForIeSt> cadastroCliForIeStQuery = from entity0 in CADASTRO_CLI_FOR_IE_STEntityset
                select new CadastroCliForIeSt() {Id = entity0.ID, IeSt = entity0.IE_ST, MatrizContabil = entity0.MATRIZ_CONTABIL, MatrizFiscal = entity0.MATRIZ_FISCAL, Uf = entity0.UF, FiltroRep = ("ID=" + SqlFunctions.StringConvert(((decimal)(entity0.ID)), 12, 0).Trim()), TabelaRep = "CADASTRO_CLI_FOR_IE_ST"};
            // Conditions on the computed FiltroRep and TabelaRep fields are added here as LINQ on
            // the projected query.
            SetCadastroCliForIeStBusinessFilter(ref cadastroCliForIeStQuery, entitySearchList);
            CadastroCliForIeSt.OnSearching(ref cadastroCliForIeStQuery, false, entitySearchList);
            return cadastroCliForIeStQuery;
        }
        
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CadastroCliForIeSt> GetJsonCadastroCliForIeStByEntitySearchNoAssociations(string serializedEntitySearch) {
            return GetCadastroCliForIeStByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<CadastroCliForIeSt> GetCadastroCliForIeStByEntitySearchNoAssociations(string serializedEntitySearch) {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (",GetCadastroCliForIeStByEntitySearchNoAssociations,GetJsonCadastroCliForIeStByEntitySearchNoAssociations,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String entitySearchQuery = string.Empty;
            List<ObjectParameter> entitySearchParameters = new List<ObjectParameter>();
            var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliForIeSt), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entitySearchQuery, entitySearchParameters, "", "it", 0);
            
            if (entitySearchQuery.IsNullOrEmpty()) {
                entitySearchQuery = "true";
            }
            
            ObjectQuery<CADASTRO_CLI_FOR_IE_ST> CADASTRO_CLI_FOR_IE_STEntityset = this.ObjectContext.CADASTRO_CLI_FOR_IE_ST.Where(entitySearchQuery, entitySearchParameters.ToArray());
            IQueryable<CadastroCliForIeSt> cadastroCliForIeStQuery = from entity0 in CADASTRO_CLI_FOR_IE_STEntityset
                select new CadastroCliForIeSt() {Id = entity0.ID, IeSt = entity0.IE_ST, MatrizContabil = entity0.MATRIZ_CONTABIL, MatrizFiscal = entity0.MATRIZ_FISCAL, Uf = entity0.UF, FiltroRep = ("ID=" + SqlFunctions.StringConvert(((decimal)(entity0.ID)), 12, 0).Trim()), TabelaRep = "CADASTRO_CLI_FOR_IE_ST"};
            SetCadastroCliForIeStBusinessFilter(ref cadastroCliForIeStQuery, entitySearchList);
            CadastroCliForIeSt.OnSearching(ref cadastroCliForIeStQuery, true, entitySearchList);
            return cadastroCliForIeStQuery;
        }
        
        /// <summary>
        /// For each EntitySearch named CadastroCliForIeSt, it finds Field expressions naming
        /// FiltroRep or TabelaRep, either by property name or by the quoted expression text, that
        /// are followed directly by an Operator and then a Value, and adds a matching Where. A
        /// field outside that shape, a null or empty value, or an operator other than ==, !=,
        /// Contains, StartsWith, EndsWith or Like adds nothing.
        /// </summary>
        [IgnoreAttribute()]
        private void SetCadastroCliForIeStBusinessFilter(ref IQueryable<CadastroCliForIeSt> query, List<EntitySearch> entitySearchList) {
            if ((entitySearchList.Count > 0)) {
                foreach (var entitySearch in entitySearchList.Where(e => (e.EntityName == "CadastroCliForIeSt"))) {
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "\'ID=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CADASTRO_CLI_FOR_IE_ST.ID,12,0)).Trim()"))))) {
                        // IndexOf gives the first position of this expression; the operator and
                        // value are read from the next two positions.
                        var entitySearchExpressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        
                        // Bounds check: with five expressions and the field at index 2, the value
                        // sits at index 4 and 4 < 5 passes, while a field at index 3 is skipped.
                        if (((entitySearchExpressionIndex + 2) < entitySearch.Expressions.Count)) {
                            if (((entitySearch.Expressions[(entitySearchExpressionIndex + 1)].Name == "Operator") 
                                        && (entitySearch.Expressions[(entitySearchExpressionIndex + 2)].Name == "Value"))) {
                                var qrySearchOperator = entitySearch.Expressions[(entitySearchExpressionIndex + 1)].Value.ToString();
                                var qrySearchValue = entitySearch.Expressions[(entitySearchExpressionIndex + 2)].Value;
                                
                                #region Operadores
                                if (!qrySearchValue.IsNullOrEmpty()) {
                                    // Like patterns become string methods according to where the %
                                    // signs sit: %ab% gives Contains ab, %ab gives EndsWith ab,
                                    // and ab% or plain ab gives StartsWith ab. Every % is removed,
                                    // including inner ones, so a%b becomes StartsWith ab.
                                    if ((qrySearchOperator == "Like")) {
                                        var tmpQrySearch = qrySearchValue.ToString();
                                        if (((tmpQrySearch.Right(1) == "%") 
                                                    && (tmpQrySearch.Left(1) == "%"))) {
                                            tmpQrySearch = tmpQrySearch.Replace("%", "");
                                            qrySearchOperator = "Contains";
                                        }
                                        else if ((tmpQrySearch.Left(1) == "%")) {
                                            tmpQrySearch = tmpQrySearch.Replace("%", "");
                                            qrySearchOperator = "EndsWith";
                                        }
                                        else {
                                            tmpQrySearch = tmpQrySearch.Replace("%", "");
                                            qrySearchOperator = "StartsWith";
                                        }
                                        qrySearchValue = tmpQrySearch;
                                    }
                                    
                                    switch (qrySearchOperator) {
                                        case "==":
                                            // The value is cast to string, so a non-string value
                                            // throws InvalidCastException. Each case copies the
                                            // value into its own local, which the lambda then
                                            // captures.
                                            var tmpFiltroRep1 = ((string)(qrySearchValue));
                                            query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
                                            break;
                                        case "!=":
                                            var tmpFiltroRep2 = ((string)(qrySearchValue));
                                            query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
                                            break;
                                        case "Contains":
                                            var tmpFiltroRep7 = ((string)(qrySearchValue));
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpFiltroRep8 = ((string)(qrySearchValue));
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpFiltroRep9 = ((string)(qrySearchValue));
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                                #endregion Operadores
                            }
                        }
                    }
                    
                    // Same handling as the FiltroRep loop, applied to TabelaRep. Because TabelaRep
                    // is the same constant on every row, == with that table name keeps all rows
                    // and != removes all of them.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "\'CADASTRO_CLI_FOR_IE_ST\'"))))) {
                        var entitySearchExpressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        
                        if (((entitySearchExpressionIndex + 2) < entitySearch.Expressions.Count)) {
                            if (((entitySearch.Expressions[(entitySearchExpressionIndex + 1)].Name == "Operator") 
                                        && (entitySearch.Expressions[(entitySearchExpressionIndex + 2)].Name == "Value"))) {
                                var qrySearchOperator = entitySearch.Expressions[(entitySearchExpressionIndex + 1)].Value.ToString();
                                var qrySearchValue = entitySearch.Expressions[(entitySearchExpressionIndex + 2)].Value;
                                
                                #region Operadores
                                if (!qrySearchValue.IsNullOrEmpty()) {
                                    if ((qrySearchOperator == "Like")) {
                                        var tmpQrySearch = qrySearchValue.ToString();
                                        if (((tmpQrySearch.Right(1) == "%") 
                                                    && (tmpQrySearch.Left(1) == "%"))) {
                                            tmpQrySearch = tmpQrySearch.Replace("%", "");
                                            qrySearchOperator = "Contains";
                                        }
                                        else if ((tmpQrySearch.Left(1) == "%")) {
                                            tmpQrySearch = tmpQrySearch.Replace("%", "");
                                            qrySearchOperator = "EndsWith";
                                        }
                                        else {
                                            tmpQrySearch = tmpQrySearch.Replace("%", "");
                                            qrySearchOperator = "StartsWith";
                                        }
                                        qrySearchValue = tmpQrySearch;
                                    }
                                    
                                    switch (qrySearchOperator) {
                                        case "==":
                                            var tmpTabelaRep1 = ((string)(qrySearchValue));
                                            query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
                                            break;
                                        case "!=":
                                            var tmpTabelaRep2 = ((string)(qrySearchValue));
                                            query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
                                            break;
                                        case "Contains":
                                            var tmpTabelaRep7 = ((string)(qrySearchValue));
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            var tmpTabelaRep8 = ((string)(qrySearchValue));
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            var tmpTabelaRep9 = ((string)(qrySearchValue));
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                                #endregion Operadores
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Json twin of GetPagedCadastroCliForIeSt.
        /// </summary>
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<CadastroCliForIeSt> GetJsonPagedCadastroCliForIeSt(String serializedEntitySearch, int skip, int take) {
            return GetPagedCadastroCliForIeSt(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// A negative skip or take is passed straight to Skip and Take without checks.
        /// </summary>
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<CadastroCliForIeSt> GetPagedCadastroCliForIeSt(String serializedEntitySearch, int skip, int take) {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (",GetPagedCadastroCliForIeSt,GetJsonPagedCadastroCliForIeSt,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String entitySearchQuery = string.Empty;
            List<ObjectParameter> entitySearchParameters = new List<ObjectParameter>();
            var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliForIeSt), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entitySearchQuery, entitySearchParameters, "", "it", 0);
            
            if (entitySearchQuery.IsNullOrEmpty()) {
                entitySearchQuery = "true";
            }
            
            // LINQ to Entities needs an ordering before Skip, so rows are ordered by ID, which
            // keeps pages stable for the same criteria. For example, skip 20 and take 10 returns
            // rows 21 to 30 in ID order.
            IOrderedQueryable<CADASTRO_CLI_FOR_IE_ST> CADASTRO_CLI_FOR_IE_STEntityset = this.ObjectContext.CADASTRO_CLI_FOR_IE_ST.Where(entitySearchQuery, entitySearchParameters.ToArray()).OrderBy(entity0 => entity0.ID);
            IQueryable<CadastroCliForIeSt> cadastroCliForIeStQuery = (from entity0 in CADASTRO_CLI_FOR_IE_STEntityset
                select new CadastroCliForIeSt() {Id = entity0.ID, IeSt = entity0.IE_ST, MatrizContabil = entity0.MATRIZ_CONTABIL, MatrizFiscal = entity0.MATRIZ_FISCAL, Uf = entity0.UF, FiltroRep = ("ID=" + SqlFunctions.StringConvert(((decimal)(entity0.ID)), 12, 0).Trim()), TabelaRep = "CADASTRO_CLI_FOR_IE_ST"});
            // The business filter is applied before Skip and Take, so it narrows the rows before
            // the page is taken; OnSearching is applied to the paged query.
            SetCadastroCliForIeStBusinessFilter(ref cadastroCliForIeStQuery, entitySearchList);
            cadastroCliForIeStQuery = cadastroCliForIeStQuery.Skip(skip).Take(take);
            CadastroCliForIeSt.OnSearching(ref cadastroCliForIeStQuery, true, entitySearchList);
            return cadastroCliForIeStQuery;
        }
        
        /// <summary>
        /// Counts rows matching the Entity SQL criteria on the table; the FiltroRep and TabelaRep
        /// conditions and OnSearching used by the query methods are not part of this count.
        /// </summary>
        [CadastroCliForIeStQueryCustomAuthorization()]
        [CadastroCliForIeStQueryCustomAuthorizationAuto()]
        [InvokeAttribute(HasSideEffects=true)]
        public int GetCadastroCliForIeStCounting(string serializedEntitySearch) {
            if ((this.IsSecure == false)) {
                // Only the exact name GetCadastroCliForIeStCounting counts as the current
                // operation, since this method has no Json twin.
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetCadastroCliForIeStCounting"))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = ((serializedEntitySearch.IsNullOrEmpty()) ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String entitySearchQuery = string.Empty;
            List<ObjectParameter> entitySearchParameters = new List<ObjectParameter>();
            var tmpEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CadastroCliForIeSt), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearchList, ref entitySearchQuery, entitySearchParameters, "", "it", 0);
            
            if (entitySearchQuery.IsNullOrEmpty()) {
                entitySearchQuery = "true";
            }
            
            ObjectQuery<CADASTRO_CLI_FOR_IE_ST> CADASTRO_CLI_FOR_IE_STEntityset = this.ObjectContext.CADASTRO_CLI_FOR_IE_ST.Where(entitySearchQuery, entitySearchParameters.ToArray());
            // Select and Count run as one database query that returns a number without loading any
            // rows.
            return CADASTRO_CLI_FOR_IE_STEntityset.Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Marks the entity for update through ApplyChanges with no original values. The database
        /// write happens later, when PersistChangeSet saves the context inside Submit's
        /// transaction.
        /// </summary>
        [CadastroCliForIeStUpdateCustomAuthorization()]
        [CadastroCliForIeStUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateCadastroCliForIeSt(CadastroCliForIeSt entity) {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateCadastroCliForIeSt"))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The Update attributes are used here, not the Query ones, and the name check matches
            // only UpdateCadastroCliForIeSt.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Queues the entity for insertion. Its stored key is read back only when Submit calls
        /// RefreshKeys after the save succeeds.
        /// </summary>
        [InsertAttribute()]
        [CadastroCliForIeStInsertCustomAuthorization()]
        [CadastroCliForIeStInsertCustomAuthorizationAuto()]
        public void InsertCadastroCliForIeSt(CadastroCliForIeSt entity) {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertCadastroCliForIeSt"))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Runs during base.Submit, before the transaction scope opens in PersistChangeSet.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Marks the entity for deletion through ApplyChanges; the row is removed when
        /// PersistChangeSet saves the context inside Submit's transaction.
        /// </summary>
        [CadastroCliForIeStDeleteCustomAuthorization()]
        [DeleteAttribute()]
        [CadastroCliForIeStDeleteCustomAuthorizationAuto()]
        public void DeleteCadastroCliForIeSt(CadastroCliForIeSt entity) {
            if ((this.IsSecure == false)) {
                if (((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteCadastroCliForIeSt"))))) {
                }
                else {
                    AuthorizationResult authorizationResult = new CadastroCliForIeStDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // As with update and insert, nothing is removed if Submit later sees errors in the
            // change set, because the scope is then disposed without being completed.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
