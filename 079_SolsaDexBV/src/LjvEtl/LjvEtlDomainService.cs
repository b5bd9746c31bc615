/*
 * Exposes an Entity Framework context through a RIA domain service and runs change sets through a
 * pruned, transactional save that can also report how entity keys changed. SaveEntities and
 * SubmitData build a ChangeSet and pass it to the overridden Submit. Submit prunes the set in
 * AdjustHierarchyForSaving and can snapshot key values before the base Submit calls
 * PersistChangeSet. PersistChangeSet opens a transaction scope held in a field and saves the
 * context. Submit completes that scope only when the set has no errors, then disposes it. The
 * context is created lazily from the connection string and headers and is disposed with the
 * service.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.LinqExtensions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Transactions;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.Composition;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlDomainService: DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(DomainServiceContext) run its setup once per instance; later calls do
        /// nothing.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed both to the lazily created context and to the security helper lookups.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        #region IDataServiceContext Members
        /// <summary>
        /// Resolves the helper by name on first use. A failed resolution is swallowed and leaves
        /// null, so the lookup is tried again on the next access and callers must handle null.
        /// </summary>
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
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
                return _securityHelper;
            }
        }

        public bool HasGpeconControl
        {
            get
            {
                // Recomputed on every read from the current context, creating it if needed.
                // Example: a multi-Gpecon user with IdGpecon 4 and IdBeltaro 4 gets false,
                // IdGpecon 4 and IdBeltaro 7 gets true, and IdGpecon 0 gets false in any case.
                var db = DbContext;
                _hasGpeconControl = (!db.IsUserMultiGpecon || db.IdGpecon != db.IdBeltaro) && db.IdGpecon > 0;
                return _hasGpeconControl;
            }
        }

        #endregion
        /// <summary>
        /// Owned by the service: Dispose releases it even when it came from a constructor.
        /// </summary>
        SolsaDex.BM.SolsaDex _dbContext;
        protected SolsaDex.BM.SolsaDex DbContext
        {
	        get
	        {
                // Only a context built here gets the 180-second command timeout; a context
                // supplied to the constructor keeps its own settings.
                if (_dbContext == null)
                {
                    // The context is created lazily. HasGpeconControl also computes the Gpecon flag
                    // from the current context, including a context passed to the constructor.
                    _dbContext = new SolsaDex.BM.SolsaDex(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)(_dbContext)).ObjectContext.CommandTimeout = 180;
                    // Control applies only with a positive IdGpecon, and for multi-Gpecon users
                    // only when IdGpecon differs from IdBeltaro.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

		        return _dbContext;
	        }
        }

        public String GetModelAssemblyName()
        {
            return typeof(SolsaDex.BM.SolsaDex).Assembly.FullName;
        }

        public Database Database { get { return DbContext.Database; } }
        /// <summary>
        /// An empty connection string and a null context mean DbContext later builds the context
        /// from that empty string and the headers.
        /// </summary>
        public LjvEtlDomainService() : this("", null, null) { }
        public LjvEtlDomainService(string connectionString): this(connectionString, null, null) { }
        public LjvEtlDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LjvEtlDomainService(SolsaDex.BM.SolsaDex dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        public LjvEtlDomainService(string connectionString, SolsaDex.BM.SolsaDex dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();

            // The returned list is this field itself, so a caller's reference is cleared and
            // refilled by the next SaveEntities call.
            _keyMappings.Clear();
            // Submit reads this flag to capture keys before and after saving; it is reset once
            // Submit returns, so later submissions through SubmitData collect no mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts by executing the query directly against the data source.
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Guards base initialization and the authorization context so they are set up only
            // once, although SubmitData calls Initialize on every submission. Reading DbContext
            // creates the context if needed. Proxy creation is turned off so loaded entities are
            // instances of their own classes; proxies would fail the exact type-name checks in
            // AdjustHierarchyForSaving.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)(this.DbContext)).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the pruned set from the last Submit, or null if Submit has not run on this
            // instance.
            return currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            // Returns true even when no context was ever created, because there is then nothing to
            // save. A save failure is rethrown as a DomainException with the full message chain
            // prefixed by the given text.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();

                return true;
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the context.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [Ignore()]
        public SolsaDex.BM.SolsaDex GetEDM()
        {
            return DbContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Hands the entity, its original and the operation to the entity's own ApplyChanges
            // against this context, with no change set, hooks or transaction scope involved.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];

        private int CurrentIdBeltaro(string connection)
        {
            // A missing helper and a null id both yield 0.
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // The operation is converted by enum name, so Insert becomes DomainOperation.Insert.
            // The single entry gets id 0 and is flagged as having member changes.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // Without a context the parameterless Initialize is used; with one, the guarded
            // override runs.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before any initialization.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions, so the first change gets id 0 and the second
                // id 1.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending in the context outside Submit, so no scope from
            // PersistChangeSet wraps this save.
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so Submit never stops at validation.
            return true;
        }

        /// <summary>
        /// Submit runs the hooks in this order: OnValidatingChanges, OnSavingChanges, then
        /// OnTransactingChanges from PersistChangeSet. OnTransactedChanges follows only for an
        /// error-free set. OnSavedChanges and SaveMedia run last, after the scope is disposed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }

        
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        } 

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// An entry qualifies only when its entity's class name matches exactly, so subclasses with
        /// another name are skipped, and when it carries no association data. Each query is
        /// materialized with ToList before any entry is altered.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasChanges = false;

           // LjLxEtlTipo and LjEtlExpProcesso entries are passed to the entity's own
           // AdjustHierarchyForSaving, and a true result marks the set as changed.
           foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjLxEtlTipo && e.Entity.GetType().Name == "LjLxEtlTipo" && e.Associations == null && e.OriginalAssociations == null).ToList())
                if (((LjLxEtlTipo)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if(!hasChanges)
                        hasChanges = true;
                }

           foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlExpProcesso && e.Entity.GetType().Name == "LjEtlExpProcesso" && e.Associations == null && e.OriginalAssociations == null).ToList())
                if (((LjEtlExpProcesso)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if(!hasChanges)
                        hasChanges = true;
                }

           // The next four entity types are not saved when submitted without associations, because
           // their operation is set to None.
           foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlArquivo && e.Entity.GetType().Name == "LjEtlArquivo" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;

                if (!hasChanges)
                    hasChanges = true;
            }

           foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlProcesso && e.Entity.GetType().Name == "LjEtlProcesso" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;

                if (!hasChanges)
                    hasChanges = true;
            }

           foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlEstatistica && e.Entity.GetType().Name == "LjEtlEstatistica" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;

                if (!hasChanges)
                    hasChanges = true;
            }

           foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlExpLoteProcessamento && e.Entity.GetType().Name == "LjEtlExpLoteProcessamento" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;

                if (!hasChanges)
                    hasChanges = true;
            }

            // The set is rebuilt only if something changed. Example: an Insert of LjEtlProcesso,
            // an Update of another type and an entry already None become a set holding only the
            // Update. If nothing matched, an entry already None stays in the original set.
            if (hasChanges)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Per-call state for Submit: the pruned set, the scope opened in PersistChangeSet, the
        /// key-mapping flag and the collected mappings.
        /// </summary>
        ChangeSet currentChangeSet = null;
        TransactionScope transactionScope = null;
        bool _controlKeyMapping = false;
        List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        public override bool Submit(ChangeSet changeSet)
        {
            bool Result = false;
            try
            {
                // From here on, the pruned set replaces the argument, and GetChangeSet returns it.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> entityReferences = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // An entity's key identity is its key property values joined with ":::",
                        // or EntityUniqueKey for types without key properties. Example: keys 3 and
                        // 0 give "3:::0". An empty result, as with a single null key, is not
                        // recorded.
                        var keylist = entry.Entity.GetType().GetKeyProperties();

                        if (keylist.Count == 0)
                            keylist.Add("EntityUniqueKey");

                        var keyvalue = string.Join(":::", keylist.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!keyvalue.IsNullOrEmpty())
                            entityReferences.Add(entry.Entity, keyvalue);
                    }
                }

                this.OnSavingChanges(changeSet);

                // The base Submit runs authorization, validation and the operations, then calls
                // PersistChangeSet, which opens the scope and saves.
                Result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys before the key value is read again,
                        // so the mapping uses the refreshed key.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();


                        if (_controlKeyMapping)
                            if(entityReferences.ContainsKey(entry.Entity))
                            {
                                var type = entry.Entity.GetType();

                                var keylist = type.GetKeyProperties();

                                if (keylist.Count == 0)
                                    keylist.Add("EntityUniqueKey");

                                var keyvalue = string.Join(":::", keylist.Select(p => entry.Entity.GetPropertyValue(p)));

                                // Example: an insert with Id 0 before saving and 57 after gives
                                // TempValue "0" and RealValue "57". An update keeps both values
                                // equal, and a delete gets RealValue null.
                                if (!keyvalue.IsNullOrEmpty())
                                    _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                    {
                                        EntityTypeName = type.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : keyvalue, 
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? entityReferences[entry.Entity].ToStr() : keyvalue
                                    });
                            }
                    }

                    this.OnTransactedChanges(changeSet);
                    
                    // Completing the scope after the mappings are built commits the save. If the
                    // set has errors, the scope is disposed uncompleted and the save is rolled
                    // back.
                    if(!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The wrapper takes the original exception's message and its inner exception, not
                // the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Clearing the field lets the next PersistChangeSet start a fresh scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            // These run only when Submit did not throw, after the scope is disposed.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            
            return Result;  
        }

        protected override bool PersistChangeSet()
        {
            // With SQLite no scope is opened and SaveChanges runs alone. Otherwise the save joins
            // or starts an ambient ReadCommitted transaction that Submit completes later.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool result = this.InvokeSaveChanges();

            return result;
        }

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper with this service's context.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public String GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the result of GetMetaDataObject, called with forceAll and false, to a
            // string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        
    }
}
