/*
 * Exposes the LOJA_MOTIVO_CANC_CONSERTO set of the POS9531 entity model as a WCF RIA domain
 * service. Query operations project each row into LojaMotivoCancConserto with two computed
 * columns, optionally filtered by a serialized EntitySearch list, and insert, update and delete
 * operations hand entities to ApplyChanges. A search turns that list into an Entity SQL where
 * clause over the EDM set, then applies FiltroRep and TabelaRep conditions to the projected query
 * and passes the result to the entity's OnSearching hook. Writes go through Submit: the base
 * pipeline runs, PersistChangeSet opens a ReadCommitted TransactionScope, and Submit refreshes
 * inserted keys, records key mappings for SaveEntities when asked, and completes and disposes the
 * scope. Each operation runs its own authorization check unless IsSecure is set or the framework
 * invoked it by name, and the object context is created lazily once per instance.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Transactions;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Domain service over the POS9531 model that also implements IDataServiceContext, so other
    /// code can submit changes, read the last change set and reach the object context directly.
    /// Calls made on one instance share its context, IsSecure flag, transaction scope and key
    /// mapping list.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLojaMotivoCancConsertoDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaMotivoCancConsertoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class LjEtlLojaMotivoCancConsertoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// True only while SaveEntities runs its Submit; Submit then records a temporary-to-real
        /// key pair for each change set entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Object context used by every query and write; either injected through a constructor or
        /// created on first use by CreateObjectContext, and then reused for the life of the
        /// instance.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Connection string handed to ExtendedPOS9531 when no context was injected; the
        /// constructors that do not take one pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and the AuthorizationContext creation
        /// happen once per instance, even though both SubmitData overloads call Initialize every
        /// time.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Last change set passed through Submit after AdjustHierarchyForSaving; GetChangeSet
        /// exposes it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Set by PersistChangeSet and consumed by Submit: it is non-null only after the base
        /// pipeline reached persistence in the current Submit, which completes it on success and
        /// disposes and clears it in its finally block.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Key pairs collected by Submit while _controlKeyMapping is set; cleared at the start of
        /// each SaveEntities call and returned to its caller as this same list object.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        
        /// <summary>
        /// Leaves the connection string empty and no context, so CreateObjectContext later builds
        /// ExtendedPOS9531 with an empty connection string and null headers.
        /// </summary>
        public LjEtlLojaMotivoCancConsertoDomainService() : 
                this("", null, null) {
        }
        
        public LjEtlLojaMotivoCancConsertoDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }
        
        public LjEtlLojaMotivoCancConsertoDomainService(System.Collections.Generic.Dictionary<string, string> headers) : 
                this("", null, headers) {
        }
        
        /// <summary>
        /// With an injected context, CreateObjectContext returns it unchanged, so the command
        /// timeout and metadata refresh it applies to a context it creates itself are not applied
        /// to this one.
        /// </summary>
        public LjEtlLojaMotivoCancConsertoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, System.Collections.Generic.Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }
        
        /// <summary>
        /// All other constructors chain here. Nothing is validated; the context, if given, is only
        /// stored until ObjectContext is first read.
        /// </summary>
        public LjEtlLojaMotivoCancConsertoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, System.Collections.Generic.Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        /// <summary>
        /// Once true, every authorization block in the query and write operations is skipped for
        /// this instance. Those blocks set it after a successful manual check, and callers can also
        /// set it directly.
        /// </summary>
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Request headers passed to ExtendedPOS9531 when the context is created; changing them
        /// after the context exists does not reach that context.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Submits a batch and returns the temporary-to-real key pairs for its entries. An empty
        /// list returns null rather than an empty list, so callers must check for null. The flag is
        /// raised only around this Submit, so ordinary submits collect no mappings. The list
        /// returned is the instance's own field, which the next call clears.
        /// </summary>
        [IgnoreAttribute()]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count() == 0) {
                return null;
            }
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }
        
        /// <summary>
        /// Runs the base initialization and installs an AuthorizationContext whose service provider
        /// wraps this instance, only on the first call; later calls, including those from
        /// SubmitData, return at once and ignore the new context argument.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaMotivoCancConsertoServiceProvider(this));
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// Called by the base class when ObjectContext is read. Builds an ExtendedPOS9531 from the
        /// stored connection string and headers only when none was injected, and returns that same
        /// instance on every later call.
        /// </summary>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext() {
            if ((this.dataContext == null)) {
                this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, Headers);
                // Int32.MaxValue seconds as the command timeout, so commands issued through this
                // context are in practice never cut off by a timeout.
                this.dataContext.CommandTimeout = Int32.MaxValue;
                // The metadata refresh runs once, right after creation and before any query uses
                // the new context.
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }
            return this.dataContext;
        }
        
        /// <summary>
        /// Returns the change set of the most recent Submit, or null before any submit; it is not
        /// cleared after the submit ends.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Reading ObjectContext makes the base class call CreateObjectContext, so this call also
        /// creates the context when none exists yet.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.POS9531.EDM.POS9531 GetEDM() {
            return ObjectContext;
        }
        
        /// <summary>
        /// Attaches one entity's change to the object context through ApplyChanges without saving,
        /// and without Submit, its authorization checks or its transaction; SaveCustomChanges must
        /// follow to persist it.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Builds a one-entry change set with id 0 and sends it through the full domain service
        /// pipeline. The operation is mapped to DomainOperation by name, so both enums must share
        /// member names; Enum.Parse throws ArgumentException for a name DomainOperation lacks.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString()))))};
            // Initialization must come before Submit so the service context and
            // AuthorizationContext exist; the _isInitialized guard makes a repeated call harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Batch form of SubmitData: each EntityChange becomes a ChangeSetEntry whose id is its
        /// position in the list, starting at 0. An empty list returns before Initialize, so nothing
        /// is initialized or submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, System.Collections.Generic.List<Beltaro.Data.EntityChange> entityChanges) {
            if (entityChanges.Count() == 0) {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; (i < entityChanges.Count); i++) {
                // Entity, Original and Operation are copied per entry; the operation goes through
                // the same name-based Enum.Parse mapping as the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())))));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Saves everything pending in the object context, such as changes attached by
        /// AddCustomChanges, and accepts them so the context stops tracking them as changed. No
        /// TransactionScope is opened here.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// Returning false from this hook makes Submit return false before the base pipeline runs,
        /// so nothing is authorized, executed or saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        
        /// <summary>
        /// OnSavingChanges runs before base.Submit, OnTransactingChanges inside PersistChangeSet
        /// after the scope opens, OnTransactedChanges before Complete, and OnSavedChanges after the
        /// scope is disposed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }
        
        private void OnSavedChanges(ChangeSet changeSet) {
        }
        
        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        private void OnTransactedChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Submit stores and submits whatever this returns, so a replacement change set would
        /// become currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }
        
        /// <summary>
        /// Runs the change set through the base pipeline and finishes the transaction
        /// PersistChangeSet opened. The transaction is completed only when the change set has no
        /// errors and a scope exists, meaning persistence was reached; otherwise disposing the
        /// scope rolls back what was saved inside it. Any exception is rethrown as a
        /// DomainException carrying the caught exception's message and inner exception, and
        /// OnSavedChanges then does not run.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;
            try {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) {
                    return false;
                }
                this.OnSavingChanges(changeSet);
                // base.Submit authorizes, validates and executes the operations, then calls the
                // overridden PersistChangeSet, which creates transactionScope and saves the
                // context.
                result = base.Submit(changeSet);
                // Skipped when the change set has errors or persistence never ran; in the second
                // case transactionScope is still null.
                if (((changeSet.HasError == false) && (this.transactionScope.IsNull() == false))) {
                    object keyRealValue = null;
                    object keyTempValue = null;
                    string keyName = string.Empty;
                    // keyName, keyTempValue and keyRealValue are reassigned for each entry while
                    // key mapping is on, so no value carries over from the previous entry.
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
                        if (this._controlKeyMapping) {
                            // Only the first key property is mapped; for a composite key the other
                            // parts are not recorded.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so for an insert this is the key value the
                            // entity had when it was submitted.
                            keyTempValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }
                        // For inserted Beltaro.Data.Entity instances, RefreshKeys runs after the
                        // save so the entity carries the stored keys; updates and deletes keep
                        // their keys.
                        if (((changeSetEntry.Entity is Beltaro.Data.Entity) 
                                    && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))) {
                            ((Beltaro.Data.Entity)(changeSetEntry.Entity)).RefreshKeys();
                        }
                        // Example: an inserted row submitted with key 0 whose refresh yields 15
                        // produces a mapping of its full type name, TempValue 0 and RealValue 15;
                        // entries whose key did not change get equal values.
                        if (this._controlKeyMapping) {
                            keyRealValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping() {
                                        EntityTypeName = changeSetEntry.Entity.GetType().FullName, 
                                        RealValue = keyRealValue, 
                                        TempValue = keyTempValue});
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the transaction to commit; the commit itself happens
                    // when the scope is disposed in the finally block.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex) {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Runs on success, on the early validation return and on exceptions, so a scope
                // never outlives one Submit; disposing without Complete rolls the transaction
                // back.
                if (this.transactionScope.IsNull() == false) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when validation passed and no exception was thrown.
            this.OnSavedChanges(changeSet);
            return result;
        }
        
        /// <summary>
        /// Called by base.Submit. Opens a Required TransactionScope with ReadCommitted isolation,
        /// joining an ambient transaction if one exists, before the base class saves the object
        /// context, so the save and the key handling in Submit share one transaction. The scope is
        /// neither completed nor disposed here; Submit does both.
        /// </summary>
        protected override bool PersistChangeSet() {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }
        
        /// <summary>
        /// Same result as GetMetaData; HasSideEffects=false lets RIA clients call it with GET,
        /// while the HasSideEffects=true twin needs POST. The other Json-prefixed operations below
        /// pair up the same way.
        /// </summary>
        [InvokeAttribute(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName) {
            return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// Serializes a list describing this service's entity type for client tools. Only the exact
        /// full type name of LojaMotivoCancConserto adds an entry; any other name yields a
        /// serialized empty list. The method names it lists must match the operation names in this
        /// class.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public string GetMetaData(string entityName) {
            System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> entities = new System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto.LojaMotivoCancConserto")) {
                entities.Add(
                    new Beltaro.Tools.BeltaroEntityReferenceInfo() {
                        ClassName = "LojaMotivoCancConserto", 
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto",
                        ParentClassName = null,
                        DisplayName = "LojaMotivoCancConserto", 
                        ClearMethodName = "ClearLojaMotivoCancConserto", 
                        QueryMethodName = "GetPagedLojaMotivoCancConserto",
                        CountingMethodName = "GetLojaMotivoCancConsertoCounting",
                        Properties = typeof(LojaMotivoCancConserto).GetFunctionalPoints(false)});
            }
            // The list is serialized even when empty, so callers always get a string back.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }
        
        [QueryAttribute(HasSideEffects=false)]
        public System.Collections.Generic.IEnumerable<LojaMotivoCancConserto> ClearJsonLojaMotivoCancConserto() {
            return this.ClearLojaMotivoCancConserto();
        }
        
        /// <summary>
        /// Returns one default-constructed entity without reading the database; this is the
        /// operation named by ClearMethodName in GetMetaData.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public System.Collections.Generic.IEnumerable<LojaMotivoCancConserto> ClearLojaMotivoCancConserto() {
            return new List<LojaMotivoCancConserto>() { new LojaMotivoCancConserto() };
        }
        
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetJsonLojaMotivoCancConserto() {
            return this.GetLojaMotivoCancConserto();
        }
        
        /// <summary>
        /// Returns every row ordered by DATA_PARA_TRANSFERENCIA, projected into
        /// LojaMotivoCancConserto. The query is only built here and runs when the framework or
        /// caller enumerates it, after OnSearching may have replaced it.
        /// </summary>
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetLojaMotivoCancConserto() {
            // The manual check is skipped when IsSecure is set, or when an AuthorizationContext
            // exists and the framework invoked one of the named operations, whose own
            // authorization attributes then apply. Any other path, such as a direct call from code
            // with no matching operation, runs the Auto attribute by hand.
            if ((IsSecure == false)) {
                // Commas around both sides make the match whole-name only: operation
                // GetJsonLojaMotivoCancConserto finds ,GetJsonLojaMotivoCancConserto, in the list,
                // while a fragment such as GetLojaMotivo does not match.
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && ("," + ("GetLojaMotivoCancConserto,GetJsonLojaMotivoCancConserto" + ",")).Contains(("," + (this.ServiceContext.Operation.Name + ",")))))) == false) {
                    // The Auto attribute is created and evaluated directly against this service;
                    // any result other than Allowed stops the operation with its error message.
                    AuthorizationResult result = new LojaMotivoCancConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Success is remembered for the rest of the instance's life, so later
                    // operations on it skip their own checks.
                    IsSecure = true;
                }
            }
            // FiltroRep and TabelaRep are computed in the projection and are not columns of the
            // EDM entity.
            IQueryable<LojaMotivoCancConserto> query = from entity0 in this.ObjectContext.LOJA_MOTIVO_CANC_CONSERTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                        select new LojaMotivoCancConserto
            {
                // Example for FiltroRep: StringConvert right-justifies the number in a padded
                // field, Trim removes the padding, so MOTIVO_CANCELAMENTO 7 gives
                // MOTIVO_CANCELAMENTO=7.
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescMotivo = entity0.DESC_MOTIVO,
                Inativo = entity0.INATIVO,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                FiltroRep = ("MOTIVO_CANCELAMENTO=" + SqlFunctions.StringConvert(((System.Nullable<decimal>)((decimal)(entity0.MOTIVO_CANCELAMENTO)))).Trim()),
                TabelaRep = "LOJA_MOTIVO_CANC_CONSERTO"
            };
            // Passes false, while the NoAssociations and paged variants pass true; the hook may
            // replace the query through the ref parameter.
            LojaMotivoCancConserto.OnSearching(ref query, false, null);
            return query;
        }
        
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetJsonLojaMotivoCancConsertoNoAssociations() {
            return this.GetLojaMotivoCancConsertoNoAssociations();
        }
        
        /// <summary>
        /// Same query as GetLojaMotivoCancConserto; it differs only in the true flag passed to
        /// OnSearching and in the operation names its authorization check accepts.
        /// </summary>
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetLojaMotivoCancConsertoNoAssociations() {
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && ("," + ("GetLojaMotivoCancConsertoNoAssociations,GetJsonLojaMotivoCancConsertoNoAssociations" + ",")).Contains(("," + (this.ServiceContext.Operation.Name + ",")))))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            IQueryable<LojaMotivoCancConserto> query = from entity0 in this.ObjectContext.LOJA_MOTIVO_CANC_CONSERTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                        select new LojaMotivoCancConserto
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescMotivo = entity0.DESC_MOTIVO,
                Inativo = entity0.INATIVO,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                FiltroRep = ("MOTIVO_CANCELAMENTO=" + SqlFunctions.StringConvert(((System.Nullable<decimal>)((decimal)(entity0.MOTIVO_CANCELAMENTO)))).Trim()),
                TabelaRep = "LOJA_MOTIVO_CANC_CONSERTO"
            };
            LojaMotivoCancConserto.OnSearching(ref query, true, null);
            return query;
        }
        
        /// <summary>
        /// Stores a serialized search under the Guid's string form so later queries can refer to it
        /// by id instead of resending it; the third argument is handed to WebCacheHelper as given.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Drops the stored search; the ByEntitySearchId queries then find nothing and fall back to
        /// no conditions.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId) {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Looks up the stored search. A missing entry or a non-string value becomes null, which
        /// GetLojaMotivoCancConsertoByEntitySearch treats as no conditions, so every row is
        /// returned.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetLojaMotivoCancConsertoByEntitySearchId(System.Guid entitySearchId) {
            string serializedEntitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetLojaMotivoCancConsertoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same lookup as GetLojaMotivoCancConsertoByEntitySearchId, routed to the NoAssociations
        /// search.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetLojaMotivoCancConsertoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string serializedEntitySearch = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetLojaMotivoCancConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds search conditions from the entity's values, serializes them and runs the search,
        /// so the result equals what GetLojaMotivoCancConsertoByEntitySearch returns for that
        /// serialized list. Marked Ignore so clients cannot call it, while the search it calls
        /// still runs its own authorization check unless IsSecure is set.
        /// </summary>
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<LojaMotivoCancConserto> GetLojaMotivoCancConsertoByExample(
                    LojaMotivoCancConserto entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLojaMotivoCancConsertoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same as GetLojaMotivoCancConsertoByExample, routed to the NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public System.Collections.Generic.IEnumerable<LojaMotivoCancConserto> GetLojaMotivoCancConsertoByExampleNoAssociations(
                    LojaMotivoCancConserto entity) {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLojaMotivoCancConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetJsonLojaMotivoCancConsertoByEntitySearch(string serializedEntitySearch) {
            return this.GetLojaMotivoCancConsertoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Filters the rows by a serialized EntitySearch list, ordered by DATA_PARA_TRANSFERENCIA.
        /// Conditions on table columns become an Entity SQL where clause that runs in the database;
        /// conditions on FiltroRep and TabelaRep are applied afterwards on the projection.
        /// </summary>
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetLojaMotivoCancConsertoByEntitySearch(string serializedEntitySearch) {
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && ("," + ("GetLojaMotivoCancConsertoByEntitySearch,GetJsonLojaMotivoCancConsertoByEntitySearch" + ",")).Contains(("," + (this.ServiceContext.Operation.Name + ",")))))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> entitySearchList;
            // Null or empty input means no conditions at all.
            if (serializedEntitySearch.IsNullOrEmpty()) {
                entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            }
            else {
                entitySearchList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The converted list feeds only the Entity SQL where clause; the original list is kept
            // for the business filter and OnSearching.
            List<Beltaro.Tools.EntitySearch> entitySearchListTransformedToDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaMotivoCancConserto), true);
            // Fills whereClause and objectParameters in place; it is the default name ObjectQuery
            // gives the current row in Entity SQL.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTransformedToDataKey, ref whereClause, objectParameters, "", "it", 0);
            // Where needs a predicate, so true stands in when no condition produced text and
            // matches every row.
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            // The where clause runs against the EDM set so it can reference table columns, and the
            // ordering is applied before the projection.
            IOrderedQueryable<Beltaro.POS9531.EDM.LOJA_MOTIVO_CANC_CONSERTO> queryEDM = this.ObjectContext.LOJA_MOTIVO_CANC_CONSERTO.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            IQueryable<LojaMotivoCancConserto> query = from entity0 in queryEDM
                        select new LojaMotivoCancConserto
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescMotivo = entity0.DESC_MOTIVO,
                Inativo = entity0.INATIVO,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                FiltroRep = ("MOTIVO_CANCELAMENTO=" + SqlFunctions.StringConvert(((System.Nullable<decimal>)((decimal)(entity0.MOTIVO_CANCELAMENTO)))).Trim()),
                TabelaRep = "LOJA_MOTIVO_CANC_CONSERTO"
            };
            // Conditions on FiltroRep and TabelaRep are applied here because those values exist
            // only in the projection.
            SetLojaMotivoCancConsertoBusinessFilter(ref query, entitySearchList);
            LojaMotivoCancConserto.OnSearching(ref query, false, entitySearchList);
            return query;
        }
        
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetJsonLojaMotivoCancConsertoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return this.GetLojaMotivoCancConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same search as GetLojaMotivoCancConsertoByEntitySearch; it differs only in the true flag
        /// passed to OnSearching and in the operation names its authorization check accepts.
        /// </summary>
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetLojaMotivoCancConsertoByEntitySearchNoAssociations(string serializedEntitySearch) {
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && ("," + ("GetLojaMotivoCancConsertoByEntitySearchNoAssociations,GetJsonLojaMotivoCancConsertoByEntitySearchNoAssociations" + ",")).Contains(("," + (this.ServiceContext.Operation.Name + ",")))))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> entitySearchList;
            if (serializedEntitySearch.IsNullOrEmpty()) {
                entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            }
            else {
                entitySearchList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> entitySearchListTransformedToDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaMotivoCancConserto), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTransformedToDataKey, ref whereClause, objectParameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            IOrderedQueryable<Beltaro.POS9531.EDM.LOJA_MOTIVO_CANC_CONSERTO> queryEDM = this.ObjectContext.LOJA_MOTIVO_CANC_CONSERTO.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            IQueryable<LojaMotivoCancConserto> query = from entity0 in queryEDM
                        select new LojaMotivoCancConserto
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescMotivo = entity0.DESC_MOTIVO,
                Inativo = entity0.INATIVO,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                FiltroRep = ("MOTIVO_CANCELAMENTO=" + SqlFunctions.StringConvert(((System.Nullable<decimal>)((decimal)(entity0.MOTIVO_CANCELAMENTO)))).Trim()),
                TabelaRep = "LOJA_MOTIVO_CANC_CONSERTO"
            };
            SetLojaMotivoCancConsertoBusinessFilter(ref query, entitySearchList);
            LojaMotivoCancConserto.OnSearching(ref query, true, entitySearchList);
            return query;
        }
        
        /// <summary>
        /// Reads each search's Expressions as triples: a Field entry, then Operator, then Value
        /// right after it. For each Field naming FiltroRep or TabelaRep, by property name or by the
        /// expression text that builds it, one Where is added for a supported operator; other
        /// operators and empty values add nothing. Only searches whose EntityName is
        /// LojaMotivoCancConserto count, and several matching triples combine with AND.
        /// </summary>
        [IgnoreAttribute()]
        private void SetLojaMotivoCancConsertoBusinessFilter(ref IQueryable<LojaMotivoCancConserto> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList) {
            if ((entitySearchList.Count > 0)) {
                int indexOf;
                string whereOperator;
                object whereValue;
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => (e.EntityName == "LojaMotivoCancConserto"))) {
                    foreach (Beltaro.Tools.EntitySearchExpression eSearchExp in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "FiltroRep") 
                                || (e.Value.ToString() == "\'MOTIVO_CANCELAMENTO=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_MOTIVO_CANC_CONSERTO.MOTIVO_CANCELAMENTO)).Trim()"))))) {
                        // IndexOf gives the position of the Field entry so the two entries after
                        // it can be checked.
                        indexOf = entitySearch.Expressions.IndexOf(eSearchExp);
                        // The bounds check skips a Field at the end of the list, or one not
                        // followed by Operator and then Value.
                        if ((((indexOf + 2) < entitySearch.Expressions.Count) 
                                    && ((entitySearch.Expressions[(indexOf + 1)].Name == "Operator") 
                                    && (entitySearch.Expressions[(indexOf + 2)].Name == "Value")))) {
                            whereOperator = entitySearch.Expressions[(indexOf + 1)].Value.ToString();
                            whereValue = entitySearch.Expressions[(indexOf + 2)].Value;
                            if (whereValue.IsNullOrEmpty() == false) {
                                // Like patterns become string methods: %ab% becomes Contains ab,
                                // %ab becomes EndsWith ab, and anything else, such as ab% or plain
                                // ab, becomes StartsWith. Every % is removed, including inner
                                // ones, so a%b becomes StartsWith ab.
                                if ((whereOperator == "Like")) {
                                    string valueString = whereValue.ToString();
                                    if (((valueString.Right(1) == "%") 
                                                && (valueString.Left(1) == "%"))) {
                                        valueString = valueString.Replace("%", "");
                                        whereOperator = "Contains";
                                    }
                                    else if ((valueString.Left(1) == "%")) {
                                        valueString = valueString.Replace("%", "");
                                        whereOperator = "EndsWith";
                                    }
                                    else {
                                        valueString = valueString.Replace("%", "");
                                        whereOperator = "StartsWith";
                                    }
                                    whereValue = valueString;
                                }
                                // The value is cast to string, so a non-string value throws
                                // InvalidCastException here. Each case copies it into its own
                                // local, which the lambda captures.
                                switch (whereOperator) {
                                    case "==":
                                        string tmpFiltroRep1 = ((string)(whereValue));
                                        // Example: Value MOTIVO_CANCELAMENTO=7 with operator ==
                                        // keeps the rows whose MOTIVO_CANCELAMENTO is 7.
                                        query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = ((string)(whereValue));
                                        query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = ((string)(whereValue));
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = ((string)(whereValue));
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = ((string)(whereValue));
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same handling for TabelaRep, which is the constant LOJA_MOTIVO_CANC_CONSERTO
                    // on every row, so a condition here keeps either all rows or none.
                    foreach (Beltaro.Tools.EntitySearchExpression eSearchExp in entitySearch.Expressions.Where(e => ((e.Name == "Field") 
                                && ((e.Value.ToString() == "TabelaRep") 
                                || (e.Value.ToString() == "\'LOJA_MOTIVO_CANC_CONSERTO\'"))))) {
                        indexOf = entitySearch.Expressions.IndexOf(eSearchExp);
                        if ((((indexOf + 2) < entitySearch.Expressions.Count) 
                                    && ((entitySearch.Expressions[(indexOf + 1)].Name == "Operator") 
                                    && (entitySearch.Expressions[(indexOf + 2)].Name == "Value")))) {
                            whereOperator = entitySearch.Expressions[(indexOf + 1)].Value.ToString();
                            whereValue = entitySearch.Expressions[(indexOf + 2)].Value;
                            if (whereValue.IsNullOrEmpty() == false) {
                                if ((whereOperator == "Like")) {
                                    string valueString = whereValue.ToString();
                                    if (((valueString.Right(1) == "%") 
                                                && (valueString.Left(1) == "%"))) {
                                        valueString = valueString.Replace("%", "");
                                        whereOperator = "Contains";
                                    }
                                    else if ((valueString.Left(1) == "%")) {
                                        valueString = valueString.Replace("%", "");
                                        whereOperator = "EndsWith";
                                    }
                                    else {
                                        valueString = valueString.Replace("%", "");
                                        whereOperator = "StartsWith";
                                    }
                                    whereValue = valueString;
                                }
                                switch (whereOperator) {
                                    case "==":
                                        string tmpTabelaRep1 = ((string)(whereValue));
                                        query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = ((string)(whereValue));
                                        query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = ((string)(whereValue));
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = ((string)(whereValue));
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = ((string)(whereValue));
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetJsonPagedLojaMotivoCancConserto(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedLojaMotivoCancConserto(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Same filtering as GetLojaMotivoCancConsertoByEntitySearch, but ordered by
        /// MOTIVO_CANCELAMENTO and cut to one page; this is the query named by QueryMethodName in
        /// GetMetaData.
        /// </summary>
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaMotivoCancConserto> GetPagedLojaMotivoCancConserto(string serializedEntitySearch, int skip, int take) {
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && ("," + ("GetPagedLojaMotivoCancConserto,GetJsonPagedLojaMotivoCancConserto" + ",")).Contains(("," + (this.ServiceContext.Operation.Name + ",")))))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> entitySearchList;
            if (serializedEntitySearch.IsNullOrEmpty()) {
                entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            }
            else {
                entitySearchList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> entitySearchListTransformedToDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaMotivoCancConserto), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTransformedToDataKey, ref whereClause, objectParameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            // LINQ to Entities needs an ordered source before Skip, and ordering by
            // MOTIVO_CANCELAMENTO gives successive pages one fixed sequence.
            IOrderedQueryable<Beltaro.POS9531.EDM.LOJA_MOTIVO_CANC_CONSERTO> queryEDM = this.ObjectContext.LOJA_MOTIVO_CANC_CONSERTO.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.MOTIVO_CANCELAMENTO);
            IQueryable<LojaMotivoCancConserto> query = (from entity0 in queryEDM
                        select new LojaMotivoCancConserto
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescMotivo = entity0.DESC_MOTIVO,
                Inativo = entity0.INATIVO,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                FiltroRep = ("MOTIVO_CANCELAMENTO=" + SqlFunctions.StringConvert(((System.Nullable<decimal>)((decimal)(entity0.MOTIVO_CANCELAMENTO)))).Trim()),
                TabelaRep = "LOJA_MOTIVO_CANC_CONSERTO"
            });
            SetLojaMotivoCancConsertoBusinessFilter(ref query, entitySearchList);
            // Paging comes after the business filter, so pages count only matching rows. Example:
            // skip 20 and take 10 return the 21st to 30th matching rows; a skip past the end
            // returns no rows.
            query = query.Skip(skip).Take(take);
            // OnSearching receives the already paged query, so anything it adds applies within the
            // page.
            LojaMotivoCancConserto.OnSearching(ref query, true, entitySearchList);
            return query;
        }
        
        /// <summary>
        /// Returns the number of rows matching the serialized search, counted in the database; this
        /// is the operation named by CountingMethodName in GetMetaData. It uses the same where
        /// clause as the paged query, without SetLojaMotivoCancConsertoBusinessFilter or
        /// OnSearching.
        /// </summary>
        [LojaMotivoCancConsertoQueryCustomAuthorization()]
        [LojaMotivoCancConsertoQueryCustomAuthorizationAuto()]
        [InvokeAttribute(HasSideEffects=true)]
        public int GetLojaMotivoCancConsertoCounting(string serializedEntitySearch) {
            if ((IsSecure == false)) {
                // Exact match on one operation name, unlike the queries, which accept a
                // comma-separated pair.
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "GetLojaMotivoCancConsertoCounting")))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> entitySearchList;
            if (serializedEntitySearch.IsNullOrEmpty()) {
                entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            }
            else {
                entitySearchList = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> entitySearchListTransformedToDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaMotivoCancConserto), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTransformedToDataKey, ref whereClause, objectParameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            ObjectQuery<Beltaro.POS9531.EDM.LOJA_MOTIVO_CANC_CONSERTO> queryEDM = this.ObjectContext.LOJA_MOTIVO_CANC_CONSERTO.Where(whereClause, objectParameters.ToArray());
            // Selecting a constant lets the count run without projecting any column.
            return queryEDM.Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Authorization follows the same pattern as the queries, using the Update Auto attribute
        /// and an exact operation name. The entity is applied to the context as an update with no
        /// original; saving happens later, in PersistChangeSet when called through Submit.
        /// </summary>
        [LojaMotivoCancConsertoUpdateCustomAuthorizationAuto()]
        [UpdateAttribute(), LojaMotivoCancConsertoUpdateCustomAuthorization()]
        public void UpdateLojaMotivoCancConserto(LojaMotivoCancConserto entity) {
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "UpdateLojaMotivoCancConserto")))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Same pattern as UpdateLojaMotivoCancConserto with the Insert Auto attribute; the key the
        /// entity carries here is what Submit records as TempValue before RefreshKeys.
        /// </summary>
        [InsertAttribute(), LojaMotivoCancConsertoInsertCustomAuthorizationAuto(), LojaMotivoCancConsertoInsertCustomAuthorization()]
        public void InsertLojaMotivoCancConserto(LojaMotivoCancConserto entity) {
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "InsertLojaMotivoCancConserto")))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Same pattern as UpdateLojaMotivoCancConserto with the Delete Auto attribute; the row is
        /// marked for deletion and removed when the context is saved.
        /// </summary>
        [LojaMotivoCancConsertoDeleteCustomAuthorization()]
        [DeleteAttribute(), LojaMotivoCancConsertoDeleteCustomAuthorizationAuto()]
        public void DeleteLojaMotivoCancConserto(LojaMotivoCancConserto entity) {
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext != null) && ((this.ServiceContext != null) 
                            && ((this.ServiceContext.Operation != null) 
                            && (this.ServiceContext.Operation.Name == "DeleteLojaMotivoCancConserto")))) == false) {
                    AuthorizationResult result = new LojaMotivoCancConsertoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed)) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
