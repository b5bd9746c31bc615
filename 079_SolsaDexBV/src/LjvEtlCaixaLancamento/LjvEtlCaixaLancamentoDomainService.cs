/*
 * Runs create, update, delete, lookup and metadata requests for LjvCaixaLancamento and its
 * LjvCaixaRecebimento, LjvCaixaRecebimentoDoc and LjvCaixaRecebimentoPgto children over a lazily
 * built SolsaDex context. Writes go from SaveEntities or SubmitData through Initialize into
 * Submit. Submit trims the change set in AdjustHierarchyForSaving, notes pre-save keys, and hands
 * the set to the base DomainService, whose persistence step calls PersistChangeSet to open a
 * transaction and save the context. After an error-free submit, inserted keys are refreshed,
 * temporary-to-real key pairs are collected in _keyMappings and the transaction is completed. The
 * context, key mappings, current change set and transaction scope are instance state shared by
 * these calls.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCaixaLancamento {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using SolsaDex.BM;
    using System.Data.Entity.Infrastructure;
    using Beltaro.LinqExtensions.Dynamic;

    [EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjvEtlCaixaLancamentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Set once Initialize has run, so base initialization, the authorization context and the
        /// proxy setting happen only once per instance, even though every SubmitData and
        /// SaveEntities call initializes again.
        /// </summary>
        bool _isInitialized;
		/// <summary>
		/// Used only when DbContext builds the context itself; the constructors without a
		/// connection string pass an empty string.
		/// </summary>
		string connectionString;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the SolsaDex constructor and to the SecurityHelper lookups; may be null when a
        /// constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; } 

        /// <summary>
        /// Static and shared by every instance. It is resolved on first use, and any exception from
        /// GetInstance is swallowed, so it can stay null and is retried on the next access; callers
        /// test IsNull and fall back to 0.
        /// </summary>
        [Ignore()]
        static ISecurityHelper SecurityHelper {
            get {
                #pragma warning disable 168
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                #pragma warning restore 168

                return _securityHelper;
            }
        }

        bool _hasGpeconControl = false;
        /// <summary>
        /// Recomputed on every read from the current context, which creates the context if needed.
        /// True only when IdGpecon &gt; 0 and the user is either not multi-Gpecon or has IdGpecon
        /// different from IdBeltaro. Examples: multi-Gpecon user with IdGpecon 5 and IdBeltaro 5
        /// gives false; IdGpecon 5 and IdBeltaro 3 gives true; IdGpecon 0 always gives false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                var db = DbContext;
                _hasGpeconControl = (!db.IsUserMultiGpecon || db.IdGpecon != db.IdBeltaro) && db.IdGpecon > 0;
                return _hasGpeconControl;
            }
        }
        
        static ISecurityHelper _securityHelper;

        SolsaDex _dbContext;
        /// <summary>
        /// Returns the context passed to the constructor when there is one; otherwise builds it on
        /// first access and keeps it until Dispose.
        /// </summary>
        protected SolsaDex DbContext {
            get{
                if (_dbContext == null) {
                    // Built from connectionString and Headers; the 180-second command timeout set
                    // next applies only to contexts created here, not to one passed into the
                    // constructor.
                    _dbContext = new SolsaDex(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Gpecon control is worked out when the context is created here; HasGpeconControl
                    // works it out too, also for a context passed into the constructor.
                    this._hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro)
                        && _dbContext.IdGpecon > 0;                    
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Full name of the assembly that holds the SolsaDex model type.
        /// </summary>
        public string GetModelAssemblyName() {
            return typeof(SolsaDex).Assembly.FullName;
        }

        /// <summary>
        /// Goes through DbContext, so reading it creates the context if none exists yet.
        /// </summary>
        public System.Data.Entity.Database Database {
            get{
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one, using an empty connection string and
        /// null for whatever it does not supply.
        /// </summary>
        public LjvEtlCaixaLancamentoDomainService()
            :this("", null, null)
        {
        }

        public LjvEtlCaixaLancamentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjvEtlCaixaLancamentoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjvEtlCaixaLancamentoDomainService(SolsaDex dataContext, Dictionary<string, string> headers)
            :this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the arguments; no context is built here. A null dataContext makes DbContext
        /// create one on first access, and a supplied one is still disposed by Dispose.
        /// </summary>
        public LjvEtlCaixaLancamentoDomainService(string connectionString, SolsaDex dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

		[Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

		[Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            if (changeSetEntries.Count == 0) {
                return null;
            }
            this.Initialize();
            _keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }

		bool[] _trueMetaCondition = new bool[] {
				true
		};

		bool[] _falseMetaCondition = new bool[0];

        /// <summary>
        /// Runs Count directly on the query, so counts requested through the base service are
        /// executed by the query provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// While true, Submit records each entity's key before and after saving into _keyMappings;
        /// only SaveEntities turns it on.
        /// </summary>
        bool _controlKeyMapping = false;
        List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Does its work only on the first call. Turning off proxy creation also forces DbContext
        /// to build the context, and makes entities loaded afterwards plain instances of their
        /// classes rather than Entity Framework proxy types.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!this._isInitialized) {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [Ignore()]
        protected bool InvokeSaveChanges(){
            try {
				if (_dbContext != null) {
					DbContext.SaveChanges();
				}
            } catch(Exception e) {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context whether it was created here or passed in, so a caller must not use
        /// a supplied context after disposing this service.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_dbContext != null) {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore()]
        public SolsaDex GetEDM(){
            return DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        /// <summary>
        /// 0 when the security helper could not be resolved or returns null for the connection and
        /// headers.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()){
                return 0;
            } else {
                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
            }
        }

        /// <summary>
        /// 0 when the security helper is unavailable or returns null for the headers.
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()){
                return 0;
            } else {
                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
            }
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1];
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){HasMemberChanges = true};
            if (context == null) {
                this.Initialize();
            }else{
                Initialize((DomainServiceContext)context);
            }
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if (entityChanges.Count == 0) {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())){HasMemberChanges = true});
            }
            if (context == null) {
                this.Initialize();
            }else{
                Initialize((DomainServiceContext)context);
            }
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges() {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Hooks run in this order: validating and saving in Submit, transacting inside
        /// PersistChangeSet, transacted before the transaction completes, then saved and SaveMedia
        /// after the scope is disposed. A false result here makes Submit return false without
        /// saving.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
        }

		/// <summary>
		/// Este método é chamado após os objetos na alteração serem gravados. 
		/// </summary>
		/// <param name="changeSet">A alteração que tenha sido submetida.</param>
        private void SaveMedia(ChangeSet changeSet) {
        }

        /// <summary>
        /// Runs only when Submit did not throw, including when the change set reports errors, and
        /// after the transaction scope has been disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }

		/// <summary>
		/// Este método é chamado depois que todas as entidades contidas na alteração são anexados ao <see cref="System.Data.Entity.Core.Objects.ObjectContext" />.
		/// </summary>
		/// <param name="changeSet">A alteração que tenha sido submetida.</param>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        /// <summary>
		/// Este método é chamado se as alterações forem salvas com êxito no objeto de contexto.
		/// 
		/// </summary>
		/// <param name="changeSet">A alteração que tenha sido submetida.</param>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Drops work that is not sent as its own entry. Root entries arrive without association
        /// data; a true result from their own adjustment marks the set as changed. Child entries of
        /// the three receipt types without association data are switched to None. The exact
        /// GetType().Name test leaves out derived types with other names. Example: one root entry
        /// and two Pgto entries, none with associations, give two Pgto entries set to None and left
        /// out of the returned set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool hasRemovedOperations = false;
            // Selected into a list first, because each root's AdjustHierarchyForSaving receives
            // the whole change set and may change its entries while this loop runs.
            List<ChangeSetEntry> adjustEntities = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvCaixaLancamento && 
                e.Entity.GetType().Name == "LjvCaixaLancamento" && 
                e.Associations == null && 
                e.OriginalAssociations == null ).ToList();
            foreach (ChangeSetEntry entry in adjustEntities) {

                if ( ((LjvCaixaLancamento)entry.Entity).AdjustHierarchyForSaving(entry, changeSet) ) {
                    if (!hasRemovedOperations) {
                        hasRemovedOperations = true;
                    }
                }
            }
			// Entries already at None are skipped, so only entries that really had an operation
			// mark the set as changed.
			List<ChangeSetEntry> adjustEntities0 = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvCaixaRecebimento && 
                e.Entity.GetType().Name == "LjvCaixaRecebimento" && 
				e.Operation != DomainOperation.None && 
                e.Associations == null && 
                e.OriginalAssociations == null ).ToList();
            foreach (ChangeSetEntry entry in adjustEntities0) {

				entry.Operation = DomainOperation.None;

                if (!hasRemovedOperations) {
                    hasRemovedOperations = true;
                }
            }
			List<ChangeSetEntry> adjustEntities1 = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvCaixaRecebimentoDoc && 
                e.Entity.GetType().Name == "LjvCaixaRecebimentoDoc" && 
				e.Operation != DomainOperation.None && 
                e.Associations == null && 
                e.OriginalAssociations == null ).ToList();
            foreach (ChangeSetEntry entry in adjustEntities1) {

				entry.Operation = DomainOperation.None;

                if (!hasRemovedOperations) {
                    hasRemovedOperations = true;
                }
            }
			List<ChangeSetEntry> adjustEntities2 = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is LjvCaixaRecebimentoPgto && 
                e.Entity.GetType().Name == "LjvCaixaRecebimentoPgto" && 
				e.Operation != DomainOperation.None && 
                e.Associations == null && 
                e.OriginalAssociations == null ).ToList();
            foreach (ChangeSetEntry entry in adjustEntities2) {

				entry.Operation = DomainOperation.None;

                if (!hasRemovedOperations) {
                    hasRemovedOperations = true;
                }
            }
            // A new change set holding only the entries still carrying an operation is built only
            // when something was switched; otherwise the incoming instance is returned unchanged.
            if (hasRemovedOperations) {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            }

            return changeSet;
            #region Manual Implementation
            #endregion
        }

        /// <summary>
        /// currentChangeSet holds the adjusted set of the latest Submit for GetChangeSet.
        /// transactionScope is opened by PersistChangeSet and disposed and cleared in Submit's
        /// finally block.
        /// </summary>
        ChangeSet currentChangeSet = null;
        TransactionScope transactionScope = null;

        [Ignore()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// Returns the base Submit result. Any exception, including one from the hooks, is rethrown
        /// as a DomainException built from its message and inner exception.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool valid = false;
            try {
                // Stored before validation, so GetChangeSet returns the trimmed set even while the
                // hooks run.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet)) {
                    return false;
                }
                // Keys are read before saving, because inserted entities get their real keys only
                // after the database write. The dictionary is keyed by entity reference, so the
                // same entity in two entries makes Add throw.
                Dictionary<object, object> tempKeys = new Dictionary<object, object>();
                if(this._controlKeyMapping) {
                    foreach(var entry in changeSet.ChangeSetEntries) {
                        // Entities with no key properties fall back to the EntityUniqueKey
                        // property.
                        List<string> keyList = entry.Entity.GetType().GetKeyProperties();
                        if (keyList.Count == 0) {
                            keyList.Add("EntityUniqueKey");
                        }
                        // Values are joined with ":::", so keys IdA = 3 and IdB = 7 become
                        // "3:::7"; an entity whose joined value is empty is not recorded.
                        string tempKeyValue = String.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!tempKeyValue.IsNullOrEmpty()) {
                            tempKeys.Add(entry.Entity, tempKeyValue);
                        }
                    }
                }
                this.OnSavingChanges(changeSet);
                // The base Submit calls PersistChangeSet, which opens the transaction scope and
                // saves the context.
                valid = base.Submit(changeSet);
                // When the change set has errors, none of this runs and the scope is disposed
                // without Complete, which rolls back its work.
                if (!changeSet.HasError) {
                    foreach(var entry in changeSet.ChangeSetEntries) {
                        // Inserts refresh their key properties so the post-save values below are
                        // the database-assigned ones.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }
                        // Deletes map to a null RealValue, and only inserts use the pre-save key
                        // as TempValue. Example: an insert whose key read 0 before saving and 42
                        // after gives TempValue "0" and RealValue "42"; an update of 42 gives both
                        // "42"; a delete of 42 gives TempValue "42" and RealValue null.
                        if (this._controlKeyMapping && tempKeys.ContainsKey(entry.Entity)) {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyList = entityType.GetKeyProperties();
                            if (keyList.Count == 0) {
                                keyList.Add("EntityUniqueKey");
                            }
                            string realKeyValue = String.Join(":::", keyList.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKeyValue.IsNullOrEmpty()) {
                                _keyMappings.Add(new DataKeyMapping {EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempKeys[entry.Entity] : realKeyValue});
                            }
                        }
                    }
                    // Runs inside the still-open transaction, before Complete.
                    this.OnTransactedChanges(changeSet);
                    if (!transactionScope.IsNull()) {
                        transactionScope.Complete();
                    }
                }
            } catch(Exception ex){
                // The original exception is not kept itself; only its message and inner exception
                // go into the DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Runs on success, failure and exception alike; disposing a scope that was not
                // completed rolls it back, and clearing the field lets the next PersistChangeSet
                // open a fresh one.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Skipped when Submit threw, and runs outside the transaction.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return valid;
        }

        /// <summary>
        /// A SQLite provider gets no transaction scope. Any other provider gets a Required scope at
        /// ReadCommitted, which joins an ambient transaction if one exists. The result is true
        /// unless the save throws.
        /// </summary>
        protected override bool PersistChangeSet() {
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            this.OnTransactingChanges(ChangeSet);
            bool valid = InvokeSaveChanges();
            return valid;
        }
        
        [Ignore()]
        public IQueryable<LookUpLjvCaixaCtrl> GetAllLookUpLjvCaixaCtrl() {
            return GetLookUpLjvCaixaCtrl(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLjvCaixaCtrl> GetLookUpLjvCaixaCtrlByEntitySearch(string propertyName, string serializedEntitySearch) {
            return GetLookUpLjvCaixaCtrl(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLjvCaixaCtrl> GetLookUpLjvCaixaCtrl(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch(){EdmEntityName = "LJV_CAIXA_CTRL"};
            entitySearch.EntityName = "LookUpLjvCaixaCtrl";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            
            // An added condition is joined to existing ones with "&&". A string containing "%"
            // uses Like, so "AB%" becomes a Like match; any other value uses ==.
            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0) {
                	entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
               
            string query = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            IQueryable<LookUpLjvCaixaCtrl> result;

            // The search is rewritten through ReplaceFieldToFilterDataKey, then turned into a
            // dynamic LINQ predicate text and its parameters.
            if (entitySearch.Expressions.Count > 0) {
                var entitySearchForList = new List<EntitySearch>();
                entitySearchForList.Add(entitySearch);
                var fixedChildrenSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchForList, typeof(LookUpLjvCaixaCtrl), true);
                fixedChildrenSearch.GetEntityQueryExpression(ref query, parameters);
            }
            // With no expression produced, "true" makes the dynamic Where keep every row.
            if (query.IsNullOrEmpty()) query = "true";

            // Only ID_CAIXA_CTRL is projected into IdCaixaCtrl.
            result = DbContext.LJV_CAIXA_CTRL.Where(query, parameters.ToArray()).Select(entity => new LookUpLjvCaixaCtrl { 
                IdCaixaCtrl = entity.ID_CAIXA_CTRL});
            return result;
            #region Manual Implementation
            #endregion
        }

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> objectList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento")) {
                objectList.Add(new BeltaroEntityReferenceInfo { 
                    ClassName = "LjvCaixaLancamento", 
                    NameSpace = "SolsaDex.BV.LjvEtlCaixaLancamento", 
                    HasQuickSearch = false, 
                    ParentClassName = null, 
                    DisplayName = "LjvCaixaLancamento", 
                    ClearMethodName = "ClearLjvCaixaLancamento", 
                    QueryMethodName = "GetPagedLjvCaixaLancamento", 
                    CountingMethodName = "GetLjvCaixaLancamentoCounting",
                    EdmEntityName = typeof(global::SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento).GetFunctionalPointOfType("EdmEntityName"), 
                    Properties = typeof(global::SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento).GetFunctionalPoints(false, forceAll)});
            }
            if (entityName.InList("SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", "SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimento")) {
                objectList.Add(new BeltaroEntityReferenceInfo { 
                    ClassName = "LjvCaixaRecebimento" + (removeParentComposition ? "" : "ParentComposition"), 
                    NameSpace = "SolsaDex.BV.LjvEtlCaixaLancamento", 
                    HasQuickSearch = false, 
                    ParentClassName = "LjvCaixaLancamento", 
                    DisplayName = "LjvCaixaRecebimento", 
                    ClearMethodName = "ClearLjvCaixaRecebimento" + (removeParentComposition ? "" : "ParentComposition"), 
                    QueryMethodName = "GetPagedLjvCaixaRecebimento" + (removeParentComposition ? "" : "ParentComposition"), 
                    CountingMethodName = "GetLjvCaixaRecebimento" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(global::SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimento).GetFunctionalPointOfType("EdmEntityName"), 
                    Properties = Type.GetType("SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimento" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }
            // Doc and Pgto name LjvCaixaRecebimento as their parent, not the root, though they are
            // also returned when the root is requested.
            if (entityName.InList("SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", "SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimentoDoc")) {
                objectList.Add(new BeltaroEntityReferenceInfo { 
                    ClassName = "LjvCaixaRecebimentoDoc" + (removeParentComposition ? "" : "ParentComposition"), 
                    NameSpace = "SolsaDex.BV.LjvEtlCaixaLancamento", 
                    HasQuickSearch = false, 
                    ParentClassName = "LjvCaixaRecebimento", 
                    DisplayName = "LjvCaixaRecebimentoDoc", 
                    ClearMethodName = "ClearLjvCaixaRecebimentoDoc" + (removeParentComposition ? "" : "ParentComposition"), 
                    QueryMethodName = "GetPagedLjvCaixaRecebimentoDoc" + (removeParentComposition ? "" : "ParentComposition"), 
                    CountingMethodName = "GetLjvCaixaRecebimentoDoc" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(global::SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimentoDoc).GetFunctionalPointOfType("EdmEntityName"), 
                    Properties = Type.GetType("SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimentoDoc" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }
            if (entityName.InList("SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", "SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimentoPgto")) {
                objectList.Add(new BeltaroEntityReferenceInfo { 
                    ClassName = "LjvCaixaRecebimentoPgto" + (removeParentComposition ? "" : "ParentComposition"), 
                    NameSpace = "SolsaDex.BV.LjvEtlCaixaLancamento", 
                    HasQuickSearch = false, 
                    ParentClassName = "LjvCaixaRecebimento", 
                    DisplayName = "LjvCaixaRecebimentoPgto", 
                    ClearMethodName = "ClearLjvCaixaRecebimentoPgto" + (removeParentComposition ? "" : "ParentComposition"), 
                    QueryMethodName = "GetPagedLjvCaixaRecebimentoPgto" + (removeParentComposition ? "" : "ParentComposition"), 
                    CountingMethodName = "GetLjvCaixaRecebimentoPgto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(global::SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimentoPgto).GetFunctionalPointOfType("EdmEntityName"), 
                    Properties = Type.GetType("SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaRecebimentoPgto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)});
            }
            // Entries come back in the order root, Recebimento, RecebimentoDoc, RecebimentoPgto,
            // limited to those that matched.
            return objectList;
        }
    }
}
