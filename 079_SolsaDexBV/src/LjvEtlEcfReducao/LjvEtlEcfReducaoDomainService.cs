/*
 * Runs a domain service that saves change sets for the LjvEcfReducao record family through a
 * lazily created SolsaDex context. It also returns metadata and client resource text for that
 * family. Submit first trims the change set so that child rows without associations are not saved
 * on their own. It then records key values before saving. The base Submit runs next, and
 * PersistChangeSet opens a transaction scope and calls SaveChanges. After a clean save, Submit
 * reloads inserted keys, records temporary-to-real key mappings, completes the scope and disposes
 * it. The context, the key-mapping list, the current change set and the scope are instance state
 * shared across these steps.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Reflection;
    using SolsaDex.BM;
    using System.Data.Entity.Infrastructure;
    using System.Data.Common;
    using System.Transactions;
    using lx = Beltaro.Data;


    // Implements application logic using the SolsaDex context.
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLjvEtlEcfReducaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlEcfReducaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(DomainServiceContext) run its setup once per instance, even when
        /// SubmitData or other callers invoke it again.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Shared by all instances; it stays null if loading fails, so each later read of
        /// SecurityHelper tries the load again.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        
        private Boolean[] _trueMetaCondition = new Boolean[] { true };
        private Boolean[] _falseMetaCondition = new Boolean[] { };
        
        /// <summary>
        /// Loads the helper by name through ImplementationHelper on first use. Any exception is
        /// swallowed, so callers must handle a null result, as CurrentIdBeltaro and CurrentIdGpEcon
        /// do by returning 0.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");

                    }
                    catch
                    { }
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Recomputes the flag on every read from the current context, so it also works for a
        /// context passed into a constructor. Example: IsUserMultiGpecon true with IdGpecon 5 and
        /// IdBeltaro 5 gives (false or false) and true, so false. IsUserMultiGpecon false with
        /// IdGpecon 5 gives true. IdGpecon 0 or less always gives false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                var db = this.DbContext;
                this._hasGpeconControl = (!db.IsUserMultiGpecon || db.IdGpecon != db.IdBeltaro) && db.IdGpecon > 0;
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Either supplied through a constructor or created on first read of DbContext. Dispose
        /// disposes it in both cases, so the service owns a context handed to it.
        /// </summary>
        private SolsaDex _dbContext;

        /// <summary>
        /// Creates the context from connectionString and Headers on first access. Both must be set
        /// before anything reads this property, because the context takes them only at creation.
        /// The command timeout is given in seconds.
        /// </summary>
        protected SolsaDex DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    this._dbContext = new SolsaDex(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    
                    // The GPECON control flag is computed when this getter creates the context;
                    // HasGpeconControl computes it too, also for a context passed into the
                    // constructor.
                    this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                }

                return this._dbContext;
            }
        }

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the SolsaDex constructor and to the security helper lookups for the current
        /// ids.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public string GetModelAssemblyName()
        {
            return typeof(SolsaDex).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                return (this.DbContext as System.Data.Entity.DbContext).Database;
            }
        }

        /// <summary>
        /// Every other constructor chains here. A null dataContext defers creation to the DbContext
        /// getter, which then uses connectionString, an empty string for the overloads that take
        /// none.
        /// </summary>
        public LjvEtlEcfReducaoDomainService(string connectionString, SolsaDex dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        public LjvEtlEcfReducaoDomainService()
            : this("", null, null)
        {
        }

        public LjvEtlEcfReducaoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjvEtlEcfReducaoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjvEtlEcfReducaoDomainService(SolsaDex dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit reads it to decide
        /// whether to capture and record key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance. It is cleared
        /// at the start of the next SaveEntities call, so callers should copy it if they need it
        /// later.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();



        /// <summary>
        /// Saves with key mapping switched on, so the result pairs each temporary key with its
        /// stored key.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and skips initialization.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            this._keyMappings.Clear();
            // Set just before Submit and reset just after, so the key-mapping path runs only for
            // saves made through this method.
            this._controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Counts by running the query as given. The count sees whatever filters the caller built
        /// into the query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// The _isInitialized guard means a second call with a different context is ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Turning off proxy creation afterwards means queried entities come back as their
                // plain types rather than generated proxy subclasses. Reading DbContext here
                // creates the context if none exists yet.
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving from the latest Submit. It is
        /// assigned before validation, so it reflects that call even if the save later fails.
        /// </summary>
        ChangeSet currentChangeSet = null;

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reads the field rather than the DbContext property, so when no context was ever created
        /// there is nothing to save and it still returns true. A save failure becomes a
        /// DomainException whose message is built by GetCompleteMessage with the given prefix.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                // Releases the context whether this service created it or received it.
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                    
                }

            }

            base.Dispose(disposing);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public SolsaDex GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies the entity's change to the context through the entity's own ApplyChanges without
        /// saving. SaveCustomChanges must follow for the change to reach the database.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded or returns no id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            return SecurityHelper.IsNull() ? 0 : SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Wraps one entity change as entry id 0 and submits it. The ChangeOperation is converted
        /// to DomainOperation by its name, so Enum.Parse throws ArgumentException for any name
        /// DomainOperation lacks.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = 
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                {
                     HasMemberChanges = true
                }
            };

            // Uses the supplied context when there is one, and otherwise the parameterless
            // Initialize, before Submit runs.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list indexes 0, 1, 2 and so on, so ids stay unique within the
                // change set. Each entry is flagged as having member changes.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges staged on the context, outside Submit and without the
        /// transaction scope that PersistChangeSet opens.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
		
        /// <summary>
        /// Set by PersistChangeSet during the base Submit. Submit completes it only on an
        /// error-free save, then disposes it and sets it back to null in its finally block.
        /// Disposing a scope that was not completed rolls the transaction back.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Returning false here makes Submit return false before any key capture or save happens.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed, and only when Submit did not throw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside PersistChangeSet after the scope is opened and before SaveChanges, so any
        /// work done here joins the same transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when the change set has no errors, before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the input change set unchanged unless some entry was adjusted. In that case it
        /// returns a new change set without the entries now marked None.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var hasChanges = false;

			// The type name check limits this to entities whose runtime type is named exactly
			// LjvEcfReducao, so subclasses such as the ParentComposition types are left out.
			// ToList takes a snapshot before the entities' own methods can alter entries.
			foreach( var changeset in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducao && e.Entity.GetType().Name == "LjvEcfReducao" && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
                // The root entity's own AdjustHierarchyForSaving receives both its entry and the
                // whole change set. A true result only marks that the change set must be rebuilt.
                if (((LjvEcfReducao)changeset.Entity).AdjustHierarchyForSaving(changeset, changeSet))
                {
                    if (!hasChanges)
                        hasChanges = true;
                }
            }

			// A payment entry with no associations on either side is dropped from saving by
			// setting its operation to None. The three loops below do the same for the other child
			// types.
			foreach( var changeset in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoPgto && e.Entity.GetType().Name == "LjvEcfReducaoPgto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
                changeset.Operation = DomainOperation.None;
                if (!hasChanges)
                    hasChanges = true;
            }

			foreach( var changeset in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoNaoFiscal && e.Entity.GetType().Name == "LjvEcfReducaoNaoFiscal" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
                changeset.Operation = DomainOperation.None;
                if (!hasChanges)
                    hasChanges = true;
            }

			foreach( var changeset in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoTotalizador && e.Entity.GetType().Name == "LjvEcfReducaoTotalizador" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
                changeset.Operation = DomainOperation.None;
                if (!hasChanges)
                    hasChanges = true;
            }

			foreach( var changeset in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoGerencial && e.Entity.GetType().Name == "LjvEcfReducaoGerencial" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
			{
                changeset.Operation = DomainOperation.None;
                if (!hasChanges)
                    hasChanges = true;
            }

			// Example: one LjvEcfReducao update plus two LjvEcfReducaoPgto inserts, all without
			// associations. The two inserts become None, so the rebuilt change set holds only the
			// entries that still have an operation.
			if (hasChanges)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Order matters here. Keys are captured before the base Submit, which calls
        /// PersistChangeSet and so SaveChanges. They are read again after it, so the two snapshots
        /// differ exactly where the database assigned values.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool toReturn = false;

            Dictionary<object, object> tempValues;
            
            try
            {
                // Both the field and the local refer to the adjusted change set, so every later
                // step and GetChangeSet see the trimmed entries.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                ///**** Control key mapping from temporary value to real value ****////
                tempValues = new Dictionary<object, object>();

                // Each entity is keyed by reference. An entity appearing in two entries would make
                // Dictionary.Add throw, and the catch below turns that into a DomainException.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Types with no key properties fall back to the EntityUniqueKey property.
                        List<string> propertyNames = entry.Entity.GetType().GetKeyProperties();

                        if (propertyNames.Count == 0)
                            propertyNames.Add("EntityUniqueKey");

                        // Key values are joined with ":::" as the separator. Example: keys Id 0
                        // and Seq 1 give "0:::1". string.Join writes a null value as empty, so a
                        // single null key gives an empty string and the entity is not recorded.
                        var tempValue = string.Join(":::", propertyNames.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!tempValue.IsNullOrEmpty())
                            tempValues.Add(entry.Entity, tempValue);
                    }
                }
                
                
                ///**** Simple key changes ****////
                
                OnSavingChanges(changeSet);
                // The base Submit returns its own success flag, which this method passes back
                // unchanged.
                toReturn = base.Submit(changeSet);

                // When any entry has an error, no keys are refreshed and the scope is not
                // completed, so its disposal in finally rolls the transaction back.
                if (!changeSet.HasError)
                {
                    ///**** Control key mapping from temporary value to real value;  ****////
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities reload their keys, so that database-generated
                        // values appear before the mapping is built.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        if (this._controlKeyMapping && tempValues.ContainsKey(entry.Entity))
                        {
                            Type entType = entry.Entity.GetType();

                            var propertyNames = entType.GetKeyProperties();

                            if (propertyNames.Count == 0)
                                propertyNames.Add("EntityUniqueKey");

                            // Example: an insert captured as "0:::1" and reloaded as "57:::1"
                            // gives TempValue "0:::1" and RealValue "57:::1". A delete gives
                            // RealValue null, and an update gives the same string for both values.
                            var realValue = string.Join(":::", propertyNames.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realValue.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempValues[entry.Entity].ToString() : realValue
                                });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    if (!this.transactionScope.IsNull())
                        transactionScope.Complete();                      

                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on error results and on exceptions alike, so a scope is never
                // carried over into the next Submit.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            // These run only when no exception escaped, and they run after the transaction has
            // ended.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return toReturn;
        }

        /// <summary>
        /// A SQLite provider gets no scope. Any other provider gets a Required scope with
        /// ReadCommitted isolation, which joins an ambient transaction when one exists. Submit
        /// later completes or disposes the stored scope.
        /// </summary>
        protected override Boolean PersistChangeSet()
        {
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {
                      IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);


            // Its result is what the base Submit receives as the persistence outcome.
            return this.InvokeSaveChanges();
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string GetMetaData(String entityName, Boolean forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Example: the root name returns five entries, the root and its four children. A child
        /// name such as the LjvEcfReducaoPgto one returns only that child's entry. Any other name
        /// returns an empty list.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(String entityName, Boolean forceAll = false, Boolean removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvEcfReducao",
                    NameSpace = "SolsaDex.BV.LjvEtlEcfReducao",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvEcfReducao",
                    ClearMethodName = "ClearLjvEcfReducao",
                    QueryMethodName = "GetPagedLjvEcfReducao",
                    CountingMethodName = "GetLjvEcfReducaoCounting",
                    EdmEntityName = (System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints((System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao")), false, forceAll)
                });
            }

            // Unless removeParentComposition is true, the child entry names the ParentComposition
            // variant in its class name, its method names and its property source. EdmEntityName
            // is still read from the plain type. Example: the counting method name becomes
            // GetLjvEcfReducaoPgtoParentCompositionCounting.
            if (entityName.InList("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", "SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoPgto"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvEcfReducaoPgto" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "SolsaDex.BV.LjvEtlEcfReducao",
                    HasQuickSearch = false,
                    ParentClassName = "LjvEcfReducao",
                    DisplayName = "LjvEcfReducaoPgto",
                    ClearMethodName = "ClearLjvEcfReducaoPgto" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvEcfReducaoPgto" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvEcfReducaoPgto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = (System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoPgto")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints((System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoPgto" + (removeParentComposition ? "" : "ParentComposition"))), false, forceAll)
                });
            }

            if (entityName.InList("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", "SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoNaoFiscal"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvEcfReducaoNaoFiscal" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "SolsaDex.BV.LjvEtlEcfReducao",
                    HasQuickSearch = false,
                    ParentClassName = "LjvEcfReducao",
                    DisplayName = "LjvEcfReducaoNaoFiscal",
                    ClearMethodName = "ClearLjvEcfReducaoNaoFiscal" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvEcfReducaoNaoFiscal" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvEcfReducaoNaoFiscal" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = (System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoNaoFiscal")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints((System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoNaoFiscal" + (removeParentComposition ? "" : "ParentComposition"))), false, forceAll)
                });
            }

            if (entityName.InList("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", "SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoTotalizador"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvEcfReducaoTotalizador" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "SolsaDex.BV.LjvEtlEcfReducao",
                    HasQuickSearch = false,
                    ParentClassName = "LjvEcfReducao",
                    DisplayName = "LjvEcfReducaoTotalizador",
                    ClearMethodName = "ClearLjvEcfReducaoTotalizador" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvEcfReducaoTotalizador" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvEcfReducaoTotalizador" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = (System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoTotalizador")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints((System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoTotalizador" + (removeParentComposition ? "" : "ParentComposition"))), false, forceAll)
                });
            }

            if (entityName.InList("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", "SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoGerencial"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvEcfReducaoGerencial" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "SolsaDex.BV.LjvEtlEcfReducao",
                    HasQuickSearch = false,
                    ParentClassName = "LjvEcfReducao",
                    DisplayName = "LjvEcfReducaoGerencial",
                    ClearMethodName = "ClearLjvEcfReducaoGerencial" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvEcfReducaoGerencial" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvEcfReducaoGerencial" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = (System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoGerencial")).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints((System.Type.GetType("SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoGerencial" + (removeParentComposition ? "" : "ParentComposition"))), false, forceAll)
                });
            }

            // An entity name that matches none of the lists above returns an empty list, not null.
            return result;
        }

        /// <summary>
        /// Returns a two-item array: a fixed key, then the text of an embedded resource from this
        /// assembly. The erp flag chooses which pair is returned.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientDomains(Boolean erp)
        {
            if (erp)
            {
                return new string[] { "ETL_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "ETL_MobileDataDomains", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Uses the same key-and-resource pair format as GetClientDomains, chosen by erp.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientService(Boolean erp)
        {
            if (erp)
            {
                return new string[] { "ETL_LjvEtlEcfReducaoClientErpService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlEcfReducaoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "ETL_ljvEtlEcfReducaoService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlEcfReducaoService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array for both values of erp, whatever the entity name.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientFactory(String entityName, Boolean erp)
        {
            if (erp)
            {

                return new string[] {};
            }
            else
            {

                return new string[] {};
            }
        }
        
        /// <summary>
        /// Like GetClientFactory, returns an empty array for both values of erp, whatever the
        /// entity name.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(String entityName, Boolean erp)
        {
            if (erp)
            {

                return new string[] {
                };
            }
            else
            {

                return new string[] {
            };
            }
        }

    }
}
