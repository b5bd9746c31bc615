/*
 * Serves LjvAtendimentoDocFiscal records from the LJV_ATENDIMENTO_DOC_FISCAL table as a domain
 * service and writes client changes back to it. Read methods first check authorization unless
 * IsSecure is already set. They then turn a serialized EntitySearch into a string predicate and,
 * when HasGpeconControl is true, keep only rows of the context's IdGpecon. Each row is projected
 * into LjvAtendimentoDocFiscal, and the LxStatusRegistro filter is applied to that projection.
 * Writes go through Submit, which records temporary-to-real key pairs and lets the base class call
 * the Insert, Update and Delete methods to stage changes on the lazily created context, while
 * PersistChangeSet saves them inside a TransactionScope that Submit completes or disposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlDocFiscal
{
    using SolsaDex = SolsaDex.BM.SolsaDex;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlDocFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjvEtlDocFiscalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so that the base initialization, the authorization context and the
        /// proxy setting happen once per instance, however often SubmitData or Initialize is
        /// called.
        /// </summary>
        private bool _isInitialized;
        private Boolean[] _trueMetaCondition = new Boolean[] { true };
        private Boolean[] _falseMetaCondition = new Boolean[] { };
        /// <summary>
        /// True only while SaveEntities runs Submit; it makes Submit record key pairs into
        /// _keyMappings, and SaveEntities sets it back to false after Submit returns.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and handed back by SaveEntities as this same list object, so the next
        /// SaveEntities call on the instance clears a list a caller may still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private string connectionString;
        /// <summary>
        /// Holds the change set most recently passed to Submit, after AdjustHierarchyForSaving;
        /// GetChangeSet returns it, and it stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet and kept here so Submit can complete it after a save without
        /// errors and dispose it in its finally block; it is null for SQLite and between submits.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// When true, every query and write method of this instance skips its authorization
        /// attribute check; the checks set it after their first success, and callers can also set
        /// it directly.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the SolsaDex constructor when DbContext creates the context, and to
        /// SecurityHelper when it resolves the current ids.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }
        /// <summary>
        /// Resolved lazily from the "SecurityHelper" implementation; any failure is swallowed and
        /// leaves the field null, so the lookup is tried again on the next access, and
        /// CurrentIdBeltaro and CurrentIdGpEcon return 0 in the meantime.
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
                    catch { }
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of this service in the
        /// process.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Cached result of the group check; both HasGpeconControl and the DbContext getter write
        /// it.
        /// </summary>
        private bool _hasGpeconControl;

        public bool HasGpeconControl
        {
            get
            {
                var db = DbContext;
                // && binds before ||, so the test is (multi-group and IdGpecon == IdBeltaro) or
                // IdGpecon <= 0, then negated. Example: a user who is not multi-group, with
                // IdGpecon 3, gives false || false, negated to true, so queries keep only rows
                // with ID_GPECON 3. A multi-group user with IdGpecon 5 and IdBeltaro 5 gives true,
                // negated to false, so no restriction applies. Reading this property creates the
                // context if it does not exist yet.
                _hasGpeconControl = (db.IsUserMultiGpecon && db.IdGpecon == db.IdBeltaro || db.IdGpecon <= 0) == false;
                return _hasGpeconControl;
            }
        }

        protected SolsaDex DbContext
		{
			get 
			{
				// The context is built on first use only; a context handed to the constructor is
				// used as it is.
				if (this._dbContext == null)
				{
					// The 180-second command timeout set next applies only to contexts created
					// here, not to one passed to the constructor.
					this._dbContext = new SolsaDex(connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
					// HasGpeconControl is false when the user is multi-group and IdGpecon equals
					// IdBeltaro, or when IdGpecon <= 0; in every other case results are limited to
					// the user's company group. It is computed when this getter creates the context;
					// HasGpeconControl computes it too, also for a context passed to the constructor.
					_hasGpeconControl = (this._dbContext.IsUserMultiGpecon && this._dbContext.IdGpecon == this._dbContext.IdBeltaro || this._dbContext.IdGpecon <= 0) == false;
				}
				return this._dbContext;
			}
		}
        /// <summary>
        /// Backing field; InvokeSaveChanges and Dispose read it directly so that they do not create
        /// a context that was never used.
        /// </summary>
        private SolsaDex _dbContext;

        /// <summary>
        /// Returns the full name of the assembly that defines the SolsaDex context type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(SolsaDex).Assembly.FullName;
        }

        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// All the shorter constructors chain to the three-argument one; this form passes an empty
        /// connection string and no context or headers.
        /// </summary>
        public LjvEtlDocFiscalDomainService()
            : this("", null, null)
        {
        }

        public LjvEtlDocFiscalDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjvEtlDocFiscalDomainService(Dictionary<String, String> headers)
            : this("", null, headers)
        {
        }

        public LjvEtlDocFiscalDomainService(SolsaDex dataContext, Dictionary<String, String> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments, so nothing touches the database until DbContext is first
        /// read. A context given here is disposed by Dispose along with the service.
        /// </summary>
        public LjvEtlDocFiscalDomainService(string connectionString, SolsaDex dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Same as the two-argument form, with key mapping turned on.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// With ctrlKeyMapping false, Submit records no pairs and the cleared, empty list comes
        /// back.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and leaves the service
            // uninitialized.
            if (changeSetEntries.Count == 0)
                return null;

            // Initializes without a DomainServiceContext so that Submit can run outside a request.
            ServiceExtensions.Initialize(this);
            // Clearing first means the returned list holds only pairs from this call.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs the count on the given query itself, so the database does the counting.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Initialize may be reached several times, from SubmitData or directly; only the first
        /// call does the work.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Both steps below run once. The authorization context is set before any query
                // runs, because the query checks authorize explicitly when AuthorizationContext is
                // null. Reading DbContext on the next line creates the context during
                // initialization and turns off its proxy creation.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// Returns the change set Submit is handling or last handled, or null before any Submit on
        /// this instance.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>Saves the pending changes of the data context.</summary>
        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            // Saves only when a context was already created; with no context there is nothing
            // pending, and the method still returns true.
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                // Any save failure becomes a DomainException whose text GetCompleteMessage builds
                // from the caught exception, with "Fail by saving data:" as its prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            // Returns true whenever no exception is thrown, so PersistChangeSet reports success
            // for every save that completes.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed even when it was passed in to the constructor, so callers
            // must not keep using such a context after disposing this service.
            if (disposing)
            {
                if (_dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>Returns the underlying data context.</summary>
        [Ignore()]
        public SolsaDex GetEDM()
        {
            // Creates the context on first use, like every other read of DbContext.
            return this.DbContext;
        }

        /// <summary>
        /// Stages the change on the context only; nothing is written until SaveCustomChanges or a
        /// Submit saves the context.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Returns 0 when the helper could not be loaded or reports no id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback to 0, but here the group id depends only on the headers, not on a
        /// connection.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts the operation by name with Enum.Parse, so each ChangeOperation value passed
            // here needs a DomainOperation member of the same name, or Enum.Parse throws
            // ArgumentException. The single entry gets id 0.
            var changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no request context, ServiceExtensions.Initialize is used; otherwise Initialize
            // runs with the given context.
            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);
            // The bool result of Submit is not passed back to the caller.
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before the service is initialized or anything is submitted.
            if (entityChanges.Count == 0) 
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Each entry gets its list index as id, so the ids are 0, 1, 2 and so on and are
            // unique within the change set; operations convert by name as in the single-entity
            // overload.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });

            if (context == null)
                ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>Saves the pending changes of the data context.</summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or the write methods staged on the context, without
            // opening a TransactionScope.
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Submit returns false without saving when this returns false; as written it returns true
        /// for every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Runs in Submit just before the base submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (Object op in changeSet.ChangeSetEntries)
            {
                
                  
            }            
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, including when the change set has errors,
        /// but not when Submit returns early or throws.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }
        /// <summary>
        /// Called only when the change set has no errors, before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Submit stores the returned change set and uses it from then on; this version returns its
        /// input.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            var returnValue = false;
            try
            {
                // Every later step, and GetChangeSet, use the adjusted set.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to the key string it carries before saving, so the pair
                // can be matched with the key it has after saving.
                Dictionary<Object, Object> keyMap = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Composite keys are joined with ":::", so key values 1 and 2 give
                        // "1:::2". A type with no key property falls back to its EntityUniqueKey
                        // property.
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        // Monta a chave composta para mapeamento
                        string keyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An empty joined string, such as a single key whose value is null, leaves
                        // the entity out of the map and so out of the mappings.
                        if (!keyValue.IsNullOrEmpty())
                            keyMap.Add(entry.Entity, keyValue);
                    }

                }

                OnSavingChanges(changeSet);
                // The base Submit authorizes and validates the set, calls
                // InsertLjvAtendimentoDocFiscal, UpdateLjvAtendimentoDocFiscal or
                // DeleteLjvAtendimentoDocFiscal for the entries, and then calls PersistChangeSet,
                // which opens the scope and saves.
                returnValue = base.Submit(changeSet);
                
                // Keys are refreshed, mappings recorded and the scope completed only for a set
                // without errors; otherwise the finally block disposes the scope uncompleted,
                // which rolls the transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs before the key is read again below, so an inserted
                        // entity's mapping carries the key it got when saved.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && keyMap.ContainsKey(entry.Entity))
                        {
                            Type entity = entry.Entity.GetType();
                            var keyProperties = entity.GetKeyProperties();
                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");
                            // Monta a chave composta para mapeamento
                            string realKeyValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!realKeyValue.IsNullOrEmpty())
                            {
                                // Example: an insert with key T before saving and R after gives
                                // TempValue T and RealValue R; an update gives R for both; a
                                // delete gives its current key as TempValue and null as RealValue.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entity.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKeyValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keyMap[entry.Entity] : realKeyValue
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Completing only marks the ambient transaction for commit; the commit itself
                    // happens when the finally block disposes the scope.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception takes the caught exception's message and its inner exception,
                // not the caught exception itself; a DomainException thrown by InvokeSaveChanges
                // is rewrapped the same way.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs after success, error or exception, so a scope never outlives one Submit;
                // resetting the field lets the next PersistChangeSet open a fresh one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // These two run only when the try block finished without returning early or throwing.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return returnValue;
        }

        /// <summary>Saves all pending changes of the data context, inside a transaction unless the provider is SQLite.</summary>
        protected override bool PersistChangeSet()
        {
            // The scope becomes the ambient transaction for SaveChanges below, with ReadCommitted
            // isolation, and is left open here for Submit to complete and dispose.
            transactionScope = (this.GetEDM().ProviderName != "SQLite") ? new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }) : null;
            OnTransactingChanges(this.ChangeSet);
            // Save failures throw instead of returning false, so the result is true whenever this
            // method returns.
            var ret = InvokeSaveChanges();
            return ret;
        }

        /// <summary>Returns the Meta Data Properties that can be used in a Filter Search.</summary>
        [Ignore()]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // Delegates to EntityFilterHelper with the context, which is created here if needed.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
			// Serializes the list from GetMetaDataObject, with removeParentComposition false.
			return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }

        [Ignore()]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> result = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
			// Only the namespace-qualified LjvAtendimentoDocFiscal name is recognized; any other
			// name yields an empty list.
			if (entityName.InList("SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal"))
			{
				// The method names set here are those of this class's clear, paged query and
				// counting methods. EdmEntityName and Properties come from reflection on the type,
				// and Type.GetType with a name that is not assembly-qualified searches only the
				// calling assembly and mscorlib.
				result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo 
				{
					ClassName = "LjvAtendimentoDocFiscal",
					NameSpace = "SolsaDex.BV.LjvEtlDocFiscal",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvAtendimentoDocFiscal",
					ClearMethodName = "ClearLjvAtendimentoDocFiscal",
					QueryMethodName = "GetPagedLjvAtendimentoDocFiscal",
					CountingMethodName = "GetLjvAtendimentoDocFiscalCounting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal").GetFunctionalPoints(false, forceAll)
				});
			}
			return result;
        }

        /// <summary>Returns the name and content of the client data domains resource.</summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair, the domain name and then the text of an embedded resource read from
            // this assembly; erp picks which pair.
            if (erp)
            {
                return new string[] { 
        "ETL_ClientErpDataDomainsFactory" ,
                Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { 
        "ETL_MobileDataDomains" ,
                Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>Returns the name and content of the client service resource.</summary>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // Same name-and-resource pair layout as GetClientDomains, again picked by erp.
            if (erp)
            {
                return new string[] {
        "ETL_LjvEtlDocFiscalClientErpService",
                Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlDocFiscalClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
            }
            else
            { 
                return new string[] { 
        "ETL_ljvEtlDocFiscalService" ,
                Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlDocFiscalService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>Returns no client factory for this service.</summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }
        
        /// <summary>Returns no client factory custom events for this service.</summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array, whatever the entity name.
            if (erp)
            {
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }

        /// <summary>Returns a list with a single empty LjvAtendimentoDocFiscal.</summary>
        [Ignore()]
        public IEnumerable<LjvAtendimentoDocFiscal> ClearLjvAtendimentoDocFiscal()
        {
            // Returns one new instance with default values, wrapped in a list.
            List<LjvAtendimentoDocFiscal> returnValue = new List<LjvAtendimentoDocFiscal>();
            returnValue.Add(new LjvAtendimentoDocFiscal());
            return returnValue;
        }
        
        /// <summary>Returns queryable LjvAtendimentoDocFiscal.</summary>
        [LjvAtendimentoDocFiscalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscal()
        {
            // The check is skipped once IsSecure is set. Otherwise it runs when there is no
            // AuthorizationContext, or when this method is called from a different domain
            // operation or none, where this method's attribute would not have been applied. After one
            // check passes, IsSecure stays true, and later calls on the same instance skip every
            // check.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoDocFiscal"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The query is deferred: the authorization check above runs at call time, but the
            // database is read only when the result is enumerated. IdAtendimento and the group
            // filter both go through the LJV_ATENDIMENTO navigation.
            return from en in this.DbContext.LJV_ATENDIMENTO_DOC_FISCAL
                     where (!this.HasGpeconControl || en.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                     select new LjvAtendimentoDocFiscal
                     {
                         // LxStatusRegistro is not read from a column: the projection always sets
                         // it to 0, and that value is what
                         // SetLjvAtendimentoDocFiscalBusinessFilter compares against.
                         ChaveAcesso = en.CHAVE_ACESSO,
                         DataHoraAutorizacao = en.DATA_HORA_AUTORIZACAO,
                         DataHoraCancelamento = en.DATA_HORA_CANCELAMENTO,
                         DataHoraDenegacao = en.DATA_HORA_DENEGACAO,
                         DataHoraInutilizacao = en.DATA_HORA_INUTILIZACAO,
                         IdAtendimento = en.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                         IdAtendimentoDocFiscal = en.ID_ATENDIMENTO_DOC_FISCAL,
                         IdNota = en.ID_NOTA,
                         IdOperacaoFinalidadeNotaFiscal = en.ID_OPERACAO_FINALIDADE_NOTA_FISCAL,
                         IndicaCanceladoPdv = en.INDICA_CANCELADO_PDV,
                         LxStatusNf = en.LX_STATUS_NF,
                         LxStatusRegistro = 0,
                         ModeloDocumento = en.MODELO_DOCUMENTO,
                         Motivo = en.MOTIVO,
                         NumeroDocumento = en.NUMERO_DOCUMENTO,
                         ObsFiscalAtendimento = en.OBS_FISCAL_ATENDIMENTO,
                         ProtocoloAutorizacao = en.PROTOCOLO_AUTORIZACAO,
                         ProtocoloCancelamento = en.PROTOCOLO_CANCELAMENTO,
                         ProtocoloDenegacao = en.PROTOCOLO_DENEGACAO,
                         ProtocoloInutilizacao = en.PROTOCOLO_INUTILIZACAO,
                         SerieDocumento = en.SERIE_DOCUMENTO,
                         Status = en.STATUS,
                         UrlDanfe = en.URL_DANFE,
                     };
        }

        /// <summary>Returns queryable LjvAtendimentoDocFiscal.</summary>
        [LjvAtendimentoDocFiscalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscalNoAssociations()
        {
            // Same check as GetLjvAtendimentoDocFiscal, but keyed to this method's own operation
            // name; the query that follows is the same too.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoDocFiscalNoAssociations"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            return from en in this.DbContext.LJV_ATENDIMENTO_DOC_FISCAL
                     where (!this.HasGpeconControl || en.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                     select new LjvAtendimentoDocFiscal
                     {
                         ChaveAcesso = en.CHAVE_ACESSO,
                         DataHoraAutorizacao = en.DATA_HORA_AUTORIZACAO,
                         DataHoraCancelamento = en.DATA_HORA_CANCELAMENTO,
                         DataHoraDenegacao = en.DATA_HORA_DENEGACAO,
                         DataHoraInutilizacao = en.DATA_HORA_INUTILIZACAO,
                         IdAtendimento = en.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                         IdAtendimentoDocFiscal = en.ID_ATENDIMENTO_DOC_FISCAL,
                         IdNota = en.ID_NOTA,
                         IdOperacaoFinalidadeNotaFiscal = en.ID_OPERACAO_FINALIDADE_NOTA_FISCAL,
                         IndicaCanceladoPdv = en.INDICA_CANCELADO_PDV,
                         LxStatusNf = en.LX_STATUS_NF,
                         LxStatusRegistro = 0,
                         ModeloDocumento = en.MODELO_DOCUMENTO,
                         Motivo = en.MOTIVO,
                         NumeroDocumento = en.NUMERO_DOCUMENTO,
                         ObsFiscalAtendimento = en.OBS_FISCAL_ATENDIMENTO,
                         ProtocoloAutorizacao = en.PROTOCOLO_AUTORIZACAO,
                         ProtocoloCancelamento = en.PROTOCOLO_CANCELAMENTO,
                         ProtocoloDenegacao = en.PROTOCOLO_DENEGACAO,
                         ProtocoloInutilizacao = en.PROTOCOLO_INUTILIZACAO,
                         SerieDocumento = en.SERIE_DOCUMENTO,
                         Status = en.STATUS,
                         UrlDanfe = en.URL_DANFE,
                     };
        }

        /// <summary>Returns the excluded filters.</summary>
        private List<string> GetExcludedFilters()
        {
            // Each entry is the entity name, "|", and then either a property name or a
            // table.column name; the list is passed to EntitySearch.AdjustExcludedFilters in every
            // search method and in the counting method.
            List<string> excludedFilters = new List<string>();
            // These two are always present and are the same two field names that
            // SetLjvAtendimentoDocFiscalBusinessFilter handles on the projected query.
            excludedFilters.Add("LjvAtendimentoDocFiscal|LxStatusRegistro");
            excludedFilters.Add("LjvAtendimentoDocFiscal|0");

            // Columns are matched by exact, case-sensitive string comparison. Example: a returned
            // list holding only "LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO" yields four entries, the two
            // fixed ones plus the property form and the table.column form for Motivo.
            string[] disableFilter = GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_DOC_FISCAL");
            if (disableFilter.Length > 0)
            {
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|ChaveAcesso");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.CHAVE_ACESSO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|DataHoraAutorizacao");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_AUTORIZACAO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|DataHoraCancelamento");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_CANCELAMENTO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|DataHoraDenegacao");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_DENEGACAO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|DataHoraInutilizacao");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.DATA_HORA_INUTILIZACAO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|IdAtendimentoDocFiscal");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.ID_ATENDIMENTO_DOC_FISCAL");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|IdNota");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.ID_NOTA");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|IdOperacaoFinalidadeNotaFiscal");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.ID_OPERACAO_FINALIDADE_NOTA_FISCAL");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|IndicaCanceladoPdv");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.INDICA_CANCELADO_PDV");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LxStatusNf");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.LX_STATUS_NF");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|ModeloDocumento");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.MODELO_DOCUMENTO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|Motivo");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.MOTIVO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|NumeroDocumento");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.NUMERO_DOCUMENTO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|ObsFiscalAtendimento");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.OBS_FISCAL_ATENDIMENTO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|ProtocoloAutorizacao");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_AUTORIZACAO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|ProtocoloCancelamento");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_CANCELAMENTO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|ProtocoloDenegacao");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_DENEGACAO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|ProtocoloInutilizacao");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.PROTOCOLO_INUTILIZACAO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|SerieDocumento");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.SERIE_DOCUMENTO");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.STATUS"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|Status");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.STATUS");
                }
                if (disableFilter.Contains("LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE"))
                {
                    excludedFilters.Add("LjvAtendimentoDocFiscal|UrlDanfe");
                    excludedFilters.Add("LjvAtendimentoDocFiscal|LJV_ATENDIMENTO_DOC_FISCAL.URL_DANFE");
                }
           }

            // When filtering is disabled for no column, only the two fixed entries are returned.
            return excludedFilters;
        }

        /// <summary>
        /// Stores the serialized search in the web cache under the id's string form, where the ById
        /// query methods read it back.
        /// </summary>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached search under the same key that AddEntitySearchId used.
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>Returns queryable LjvAtendimentoDocFiscal.</summary> 
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscalByEntitySearchId(Guid entitySearchId)
        {
            //Retorna o EntitySearch armazenado no cache do WS.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            //Busca o objeto es_LjvAtendimentoDocFiscal
            return this.GetLjvAtendimentoDocFiscalByEntitySearch(entitySearch);
            
        }

        /// <summary>Returns queryable LjvAtendimentoDocFiscal.</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            //Retorna o EntitySearch armazenado no cache do WS.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            //Busca o objeto es_LjvAtendimentoDocFiscal
            return this.GetLjvAtendimentoDocFiscalByEntitySearchNoAssociations(entitySearch);
            
        }

        [Ignore()]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscalByExample(LjvAtendimentoDocFiscal entity)
        {
            // The example entity is turned into a search list and serialized, because the search
            // methods take the search as a string.
            List<EntitySearch> esList = EntitySearch.ReadQueryFromEntityObject(entity);
            string es = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetLjvAtendimentoDocFiscalByEntitySearch(es);
        }
        
        [Ignore()]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscalByExampleNoAssociations(LjvAtendimentoDocFiscal entity)
        {
            // Same round trip as GetLjvAtendimentoDocFiscalByExample, but into the NoAssociations
            // search.
            List<EntitySearch> esList = EntitySearch.ReadQueryFromEntityObject(entity);
            string es = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            return this.GetLjvAtendimentoDocFiscalByEntitySearchNoAssociations(es);
        }
        
        [Ignore()]
        public LjvAtendimentoDocFiscal GetLjvAtendimentoDocFiscalByKey(Guid idAtendimentoDocFiscal)
        {
            // Builds one search with a Field, an Operator and a Value expression in that order,
            // the triple layout that SetLjvAtendimentoDocFiscalBusinessFilter also reads.
            List<EntitySearch> esList = new List<EntitySearch>();
            EntitySearch es = new EntitySearch("LjvAtendimentoDocFiscal");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoDocFiscal"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoDocFiscal));
            esList.Add(es);
            string es1 = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            // FirstOrDefault runs the query now and gives null when no row has this id, or when
            // the row lies outside the user's group.
            return this.GetLjvAtendimentoDocFiscalByEntitySearchNoAssociations(es1).Select(r => r).FirstOrDefault();
        }

        /// <summary>Returns queryable LjvAtendimentoDocFiscal.</summary>
        [LjvAtendimentoDocFiscalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same check pattern, keyed to this method's operation name.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoDocFiscalByEntitySearch"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string means no search conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            /// Previne de ter filtros não adequados.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            /// Altera o campo para datakey quando há datakey no nome do campo.
            List<EntitySearch> es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoDocFiscal), true);

            // Builds the predicate text into filterExpression and adds its values to
            // queryParameters.
            DbContextExtensions.GetEntityQueryExpression(es, ref filterExpression, queryParameters);

            // Verifica se existe um filtro em JExpression.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converted expression adds to the same queryParameters list, so both parts
                // share one parameter list.
                string commandText = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Example: a predicate "A" and a converted expression "B" give "A And B"; with no
                // predicate the result is just "B".
                if (!commandText.IsNullOrEmpty())
                    filterExpression = filterExpression + (filterExpression.IsNullOrEmpty() ? "" : " And ") + commandText;
            }

            // "true" keeps the Where below valid and matching all rows when no condition is left.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var queryExpression = GetEDM().LJV_ATENDIMENTO_DOC_FISCAL.Where(filterExpression, queryParameters.ToArray());

            // The group restriction is applied on top of the string predicate.
            var query = from en in queryExpression
                 where (!this.HasGpeconControl || en.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                 select new LjvAtendimentoDocFiscal
                 {
                     ChaveAcesso = en.CHAVE_ACESSO,
                     DataHoraAutorizacao = en.DATA_HORA_AUTORIZACAO,
                     DataHoraCancelamento = en.DATA_HORA_CANCELAMENTO,
                     DataHoraDenegacao = en.DATA_HORA_DENEGACAO,
                     DataHoraInutilizacao = en.DATA_HORA_INUTILIZACAO,
                     IdAtendimento = en.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                     IdAtendimentoDocFiscal = en.ID_ATENDIMENTO_DOC_FISCAL,
                     IdNota = en.ID_NOTA,
                     IdOperacaoFinalidadeNotaFiscal = en.ID_OPERACAO_FINALIDADE_NOTA_FISCAL,
                     IndicaCanceladoPdv = en.INDICA_CANCELADO_PDV,
                     LxStatusNf = en.LX_STATUS_NF,
                     LxStatusRegistro = 0,
                     ModeloDocumento = en.MODELO_DOCUMENTO,
                     Motivo = en.MOTIVO,
                     NumeroDocumento = en.NUMERO_DOCUMENTO,
                     ObsFiscalAtendimento = en.OBS_FISCAL_ATENDIMENTO,
                     ProtocoloAutorizacao = en.PROTOCOLO_AUTORIZACAO,
                     ProtocoloCancelamento = en.PROTOCOLO_CANCELAMENTO,
                     ProtocoloDenegacao = en.PROTOCOLO_DENEGACAO,
                     ProtocoloInutilizacao = en.PROTOCOLO_INUTILIZACAO,
                     SerieDocumento = en.SERIE_DOCUMENTO,
                     Status = en.STATUS,
                     UrlDanfe = en.URL_DANFE,
                 };

            // The business filter receives entitySearch, not the list es returned by
            // ReplaceFieldToFilterDataKey.
            SetLjvAtendimentoDocFiscalBusinessFilter(ref query, entitySearch);

            return query;
        }

        /// <summary>Returns queryable LjvAtendimentoDocFiscal.</summary>
        [LjvAtendimentoDocFiscalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoDocFiscal> GetLjvAtendimentoDocFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same as GetLjvAtendimentoDocFiscalByEntitySearch, keyed to this method's operation
            // name; the rest of the body matches it.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoDocFiscalByEntitySearchNoAssociations"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            /// Previne de ter filtros não adequados.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            /// Altera o campo para datakey quando há datakey no nome do campo.
            List<EntitySearch> es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoDocFiscal), true);

            DbContextExtensions.GetEntityQueryExpression(es, ref filterExpression, queryParameters);

            // Verifica se existe um filtro em JExpression.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string commandText = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!commandText.IsNullOrEmpty())
                    filterExpression = filterExpression + (filterExpression.IsNullOrEmpty() ? "" : " And ") + commandText;
            }

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var queryExpression = GetEDM().LJV_ATENDIMENTO_DOC_FISCAL.Where(filterExpression, queryParameters.ToArray());

            var query = from en in queryExpression
                 where (!this.HasGpeconControl || en.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                 select new LjvAtendimentoDocFiscal
                 {
                     ChaveAcesso = en.CHAVE_ACESSO,
                     DataHoraAutorizacao = en.DATA_HORA_AUTORIZACAO,
                     DataHoraCancelamento = en.DATA_HORA_CANCELAMENTO,
                     DataHoraDenegacao = en.DATA_HORA_DENEGACAO,
                     DataHoraInutilizacao = en.DATA_HORA_INUTILIZACAO,
                     IdAtendimento = en.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                     IdAtendimentoDocFiscal = en.ID_ATENDIMENTO_DOC_FISCAL,
                     IdNota = en.ID_NOTA,
                     IdOperacaoFinalidadeNotaFiscal = en.ID_OPERACAO_FINALIDADE_NOTA_FISCAL,
                     IndicaCanceladoPdv = en.INDICA_CANCELADO_PDV,
                     LxStatusNf = en.LX_STATUS_NF,
                     LxStatusRegistro = 0,
                     ModeloDocumento = en.MODELO_DOCUMENTO,
                     Motivo = en.MOTIVO,
                     NumeroDocumento = en.NUMERO_DOCUMENTO,
                     ObsFiscalAtendimento = en.OBS_FISCAL_ATENDIMENTO,
                     ProtocoloAutorizacao = en.PROTOCOLO_AUTORIZACAO,
                     ProtocoloCancelamento = en.PROTOCOLO_CANCELAMENTO,
                     ProtocoloDenegacao = en.PROTOCOLO_DENEGACAO,
                     ProtocoloInutilizacao = en.PROTOCOLO_INUTILIZACAO,
                     SerieDocumento = en.SERIE_DOCUMENTO,
                     Status = en.STATUS,
                     UrlDanfe = en.URL_DANFE,
                 };

            SetLjvAtendimentoDocFiscalBusinessFilter(ref query, entitySearch);

            return query;
        }

        /// <summary>
        /// Adds a Where on LxStatusRegistro for each Field, Operator, Value triple whose field is
        /// LxStatusRegistro or 0, in searches for LjvAtendimentoDocFiscal only. Example: Field
        /// "LxStatusRegistro", Operator "&gt;=", Value (byte)0 adds r =&gt; r.LxStatusRegistro
        /// &gt;= 0, which keeps every row, since the projection sets the property to 0.
        /// </summary>
        [Ignore()]
        private void SetLjvAtendimentoDocFiscalBusinessFilter(ref IQueryable<LjvAtendimentoDocFiscal> query, List<EntitySearch> entitySearchList)
        {
            // Códigos de negócio do LjvAtendimentoDocFiscal
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "LjvAtendimentoDocFiscal"))
                {
                    // More than one matching triple adds more than one Where, so the conditions
                    // combine as AND.
                    foreach (EntitySearchExpression er in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusRegistro" || e.Value.ToString() == "0")))
                    {
                        // IndexOf finds the field's position so that the operator and value can be
                        // read from the next two entries.
                        int erIndex = es.Expressions.IndexOf(er);
                        // A field without two more entries after it is skipped; for a field at
                        // index 4 in a list of 6 entries, 4 + 2 = 6 is not below 6.
                        if (erIndex + 2 < es.Expressions.Count)
                        {
                            // The two following entries must be an Operator and then a Value, in
                            // that order, or the triple is ignored.
                            if (es.Expressions[erIndex + 1].Name == "Operator" && es.Expressions[erIndex + 2].Name == "Value")
                            {
                                string op = es.Expressions[erIndex + 1].Value.ToString();
                                object value = es.Expressions[erIndex + 2].Value;
                                // A null or empty value adds no condition.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Operators other than these six add no condition.
                                switch(op)
                                {
                                    case "==":
                                        // The value must be a boxed byte: unboxing a boxed int or
                                        // a string here throws InvalidCastException.
                                        byte tmpLxStatusRegistro1 = (Byte)value;
                                        // Each case declares its own local inside the loop, so
                                        // every added Where captures its own value.
                                        query = query.Where(r => r.LxStatusRegistro == tmpLxStatusRegistro1);
                                        break;
                                    case "!=":
                                        byte tmpLxStatusRegistro2 = (Byte)value;
                                        query = query.Where(r => r.LxStatusRegistro != tmpLxStatusRegistro2);
                                        break;
                                    case "<":
                                        byte tmpLxStatusRegistro3 = (Byte)value;
                                        query = query.Where(r => r.LxStatusRegistro < tmpLxStatusRegistro3);
                                        break;
                                    case "<=":
                                        byte tmpLxStatusRegistro4 = (Byte)value;
                                        query = query.Where(r => r.LxStatusRegistro <= tmpLxStatusRegistro4);
                                        break;
                                    case ">":
                                        byte tmpLxStatusRegistro5 = (Byte)value;
                                        query = query.Where(r => r.LxStatusRegistro > tmpLxStatusRegistro5);
                                        break;
                                    case ">=":
                                        byte tmpLxStatusRegistro6 = (Byte)value;
                                        query = query.Where(r => r.LxStatusRegistro >= tmpLxStatusRegistro6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Returns queryable LjvAtendimentoDocFiscal.</summary>
        [LjvAtendimentoDocFiscalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoDocFiscal> GetPagedLjvAtendimentoDocFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same check pattern, keyed to this method's operation name.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjvAtendimentoDocFiscal"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The filtering steps below match those of GetLjvAtendimentoDocFiscalByEntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            /// Previne de ter filtros não adequados.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            /// Altera o campo para datakey quando há datakey no nome do campo.
            List<EntitySearch> es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoDocFiscal), true);

            DbContextExtensions.GetEntityQueryExpression(es, ref filterExpression, queryParameters);

            // Verifica se existe um filtro em JExpression.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string commandText = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!commandText.IsNullOrEmpty())
                    filterExpression = filterExpression + (filterExpression.IsNullOrEmpty() ? "" : " And ") + commandText;
            }

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var queryExpression = GetEDM().LJV_ATENDIMENTO_DOC_FISCAL.Where(filterExpression, queryParameters.ToArray());

            // Rows are ordered by ID_ATENDIMENTO_DOC_FISCAL before the projection, because LINQ to
            // Entities needs an ordered query for Skip, and the fixed order gives each page a
            // defined set of rows.
            var query = (from en in queryExpression
                 where (!this.HasGpeconControl || en.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                 orderby en.ID_ATENDIMENTO_DOC_FISCAL
                 select new LjvAtendimentoDocFiscal
                 {
                     ChaveAcesso = en.CHAVE_ACESSO,
                     DataHoraAutorizacao = en.DATA_HORA_AUTORIZACAO,
                     DataHoraCancelamento = en.DATA_HORA_CANCELAMENTO,
                     DataHoraDenegacao = en.DATA_HORA_DENEGACAO,
                     DataHoraInutilizacao = en.DATA_HORA_INUTILIZACAO,
                     IdAtendimento = en.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                     IdAtendimentoDocFiscal = en.ID_ATENDIMENTO_DOC_FISCAL,
                     IdNota = en.ID_NOTA,
                     IdOperacaoFinalidadeNotaFiscal = en.ID_OPERACAO_FINALIDADE_NOTA_FISCAL,
                     IndicaCanceladoPdv = en.INDICA_CANCELADO_PDV,
                     LxStatusNf = en.LX_STATUS_NF,
                     LxStatusRegistro = 0,
                     ModeloDocumento = en.MODELO_DOCUMENTO,
                     Motivo = en.MOTIVO,
                     NumeroDocumento = en.NUMERO_DOCUMENTO,
                     ObsFiscalAtendimento = en.OBS_FISCAL_ATENDIMENTO,
                     ProtocoloAutorizacao = en.PROTOCOLO_AUTORIZACAO,
                     ProtocoloCancelamento = en.PROTOCOLO_CANCELAMENTO,
                     ProtocoloDenegacao = en.PROTOCOLO_DENEGACAO,
                     ProtocoloInutilizacao = en.PROTOCOLO_INUTILIZACAO,
                     SerieDocumento = en.SERIE_DOCUMENTO,
                     Status = en.STATUS,
                     UrlDanfe = en.URL_DANFE,
                 });

            // This filter is applied before Skip/Take, so it narrows the rows before they are
            // paged.
            SetLjvAtendimentoDocFiscalBusinessFilter(ref query, entitySearch);
            // Example: skip 20 and take 10 return the 21st to the 30th rows in id order.
            query = query.Skip(skip).Take(take);

            var ret = query;
            return ret;
        }

        /// <summary>
        /// Counts rows with the same predicate building, excluded filters and group restriction as
        /// the search methods, and takes no JExpression argument.
        /// </summary>
        [Ignore()]
        public int GetLjvAtendimentoDocFiscalCounting(string serializedEntitySearch)
        {
            // A null or empty search string counts every row the group restriction allows.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            /// Previne de ter filtros não adequados.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            
            /// Altera o campo para datakey quando há datakey no nome do campo.
            List<EntitySearch> es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoDocFiscal), true);

            DbContextExtensions.GetEntityQueryExpression(es, ref filterExpression, queryParameters);

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var queryExpression = GetEDM().LJV_ATENDIMENTO_DOC_FISCAL.Where(filterExpression, queryParameters.ToArray());

            // Count runs at once in the database over a select of the constant 1, so no entity is
            // materialized.
            return (from en in queryExpression
                 where (!this.HasGpeconControl || en.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon)
                 select 1).Count();
        }

        /// <summary>Update Entity.</summary>
        [LjvAtendimentoDocFiscalUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLjvAtendimentoDocFiscal(LjvAtendimentoDocFiscal entity)
        {
            // Same check pattern, with the update authorization attribute and this method's
            // operation name.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjvAtendimentoDocFiscal"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Stages the update on the context with no original entity; the save happens later,
            // when Submit reaches PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>Insert Entity.</summary>
        [LjvAtendimentoDocFiscalInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjvAtendimentoDocFiscal(LjvAtendimentoDocFiscal entity)
        {
            // Same check pattern, with the insert authorization attribute and this method's
            // operation name.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjvAtendimentoDocFiscal"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Stages an insert; after saving, Submit calls RefreshKeys on the entity before it
            // reads the key again.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>Delete Entity.</summary>
        [LjvAtendimentoDocFiscalDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLjvAtendimentoDocFiscal(LjvAtendimentoDocFiscal entity)
        {
            // Same check pattern, with the delete authorization attribute and this method's
            // operation name.
            if(!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjvAtendimentoDocFiscal"))){
                var authorizationAttribute = new LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute();
                var authorizationResult = authorizationAttribute.Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Stages a delete; when key mapping is on, Submit records a null RealValue for it.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        
    }
}
