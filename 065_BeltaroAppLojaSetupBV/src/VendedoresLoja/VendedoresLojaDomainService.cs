/*
 * Exposes seller records (`PosVendedor`) through a WCF RIA domain service backed by the
 * `ConectorPOS` Entity Framework context. Reads turn a serialized list of `EntitySearch` filters,
 * plus an optional extra expression, into an Entity SQL predicate, which
 * `PosVendedor.OnSearchingReplacement` applies. Writes go through `ApplyChanges` on the shared
 * context. The `Submit` override wraps the base pipeline, whose `PersistChangeSet` opens a
 * `TransactionScope` that `Submit` then completes and disposes. When `SaveEntities` turns key
 * mapping on, `Submit` also records each entity's key before and after saving. The context is
 * created lazily on first use and shared by every query and save of the instance, so `Initialize`
 * must run before any `Submit`.
 */
namespace Beltaro.AppLojaSetup.BV.VendedoresLoja
{
    using Beltaro.AppLojaSetup.BV;
    using Beltaro.POSConector.BM;
    using Beltaro.Data;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Transactions;
    using System.Data.Entity.Core.Objects;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using System.Data.SqlClient;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Migrations;
    using Beltaro.MobService.Model;
    using Beltaro.MobService.Service;
    using Beltaro.LinqExtensions;
    using System.Net.Http;
    using Beltaro.LinqExtensions.Dynamic;
    
    /// <summary>
    /// `EnableClientAccess` makes the service reachable from RIA Services clients; the
    /// `DomainIdentifier` attribute names the service for the code processor given as
    /// `CodeProcessor`.
    /// </summary>
    [EnableClientAccess()]
    // 'Processor' generated meta data file attribute.
    [DomainIdentifier("ProcessorOverviewVendedoresLojaDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class VendedoresLojaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Guards `Initialize(DomainServiceContext)` so that base initialization, the authorization
        /// context and the proxy setting are applied once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Passed to `ConectorPOS` only when the context is created lazily; the constructors that
        /// take no connection string store an empty string.
        /// </summary>
        private String connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by all instances; if resolution fails it stays
        /// null and is attempted again on the next access.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Holds either the context injected through a constructor or the one created on the first
        /// `DbContext` access; `Dispose` releases it in both cases.
        /// </summary>
        private ConectorPOS _dbContext;

        
        public bool IsSecure { get; set; }

        /// <summary>
        /// Forwarded to the `ConectorPOS` constructor; may be null when a constructor without
        /// headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        
        [Ignore()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is lazy, and the empty catch swallows any failure, so callers of this
                // property must handle a null result.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        protected ConectorPOS DbContext
        {
            get
            {
                // Only a context created here gets the 180-second command timeout; an injected
                // context keeps whatever timeout it already had.
                if (_dbContext == null)
                {
                    _dbContext = new ConectorPOS(this.connectionString, this.Headers);
                    (_dbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the model assembly name for allow to inspect denpendency data on another class
        /// </summary>
        /// <returns></returns>
        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that defines `ConectorPOS`.
            return typeof(ConectorPOS).Assembly.FullName;
        }

        /// <summary>
        /// Gets the Entity Framework Database instance of the context.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Each shorter constructor chains into the three-argument one, passing an empty string or
        /// null for the values it lacks.
        /// </summary>
        public VendedoresLojaDomainService() : this("", null, null)
        {
        }

        public VendedoresLojaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public VendedoresLojaDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public VendedoresLojaDomainService(ConectorPOS dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        
        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while `SaveEntities` has a `Submit` in progress; it tells `Submit` whether to
        /// capture keys and fill `_keyMappings`.
        /// </summary>
        private  bool _controlKeyMapping = false;

        /// <summary>
        /// The same list instance is returned by `SaveEntities` and cleared at the start of the
        /// next call, so a caller that keeps the result sees it emptied by a later save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// The change set last passed through `Submit`, after `AdjustHierarchyForSaving`; returned
        /// by `GetChangeSet`.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created by `PersistChangeSet` during `base.Submit`, then completed and disposed by
        /// `Submit`, which resets it to null for the next call.
        /// </summary>
        private TransactionScope transactionScope = null;

        
        /// <summary>
        /// Only stores the values; no context is created here, so a null `dataContext` defers
        /// creation to the first `DbContext` access.
        /// </summary>
        public VendedoresLojaDomainService(string connectionString, ConectorPOS dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Saves the entities and inserts the keymapping result when some behavior of insert dependency is setted
        /// </summary>
        /// <param name="changeSetEntries">The list of entities</param>
        /// <returns>A list of mapping results if some entity enters on Keymap mode otherwise returns null</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default, so callers get temporary-to-real key pairs for the
            // entries that have key values.
            return SaveEntities(changeSetEntries, true);
        }



        /// <summary>
        /// Saves the entities and inserts the keymapping result when some behavior of insert dependency is setted
        /// </summary>
        /// <param name="changeSetEntries">The list of entities</param>
        /// <returns>A list of mapping results if some entity enters on Keymap mode otherwise returns null</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty input returns null, while a non-empty input returns the mapping list, which
            // may itself be empty.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();
            _keyMappings.Clear();
            // The flag is raised only for this `Submit` and lowered right after it, so submits
            // made through other paths record no mappings.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }


        /// <summary>
        /// Counts by running the query as given, with no extra filtering or paging.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs once per instance. Reading `DbContext` here forces the context to exist, and
        /// turning off proxy creation makes Entity Framework materialize plain entity types.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);

                base.AuthorizationContext = this.CreateAuthorizationContext();

                
                (DbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context was ever created, nothing is saved and the method still returns
                // true; any failure is rethrown as a `DomainException`.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (System.Exception ex)
            {
                // `GetCompleteMessage` builds the message from the caught exception with this
                // prefix, so the client receives one `DomainException` rather than provider
                // exceptions.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Also disposes a context that was injected through a constructor, so the caller must
            // not reuse it after this service is disposed.
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        [Ignore()]
        public ConectorPOS GetEDM()
        {
            return this.DbContext;
        }

        // This method receives a [Added|Modified|Deleted] instance of Entity
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Attaches the entity to the shared context according to `operation`; nothing is
            // written until `SaveCustomChanges` or a submit calls `SaveChanges`.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }


        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps `ChangeOperation` to `DomainOperation` by enum name via `Enum.Parse`, which
            // throws if a name has no match. The single entry gets id 0 and is flagged as having
            // member changes.
            var entries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }};
            // With no context the parameterless `Initialize` is used; otherwise the context-aware
            // override, which runs only once per instance.
            if (context == null)
                this.Initialize();
            else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initializing or submitting anything.
            if (entityChanges.Count == 0) return;
            var entries = new List<ChangeSetEntry>();
            // The loop index becomes the entry id, so a list of three changes yields ids 0, 1 and
            // 2 in input order.
            for(int x=0; x < entityChanges.Count; x++)
            {
                entries.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null)
                this.Initialize();
            else this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }


        [Ignore()]
        public void SaveCustomChanges()
        {
            // Flushes to the database the changes staged by `AddCustomChanges`; the boolean result
            // is discarded.
            this.InvokeSaveChanges();
        }


        /// <summary>Called during an invocation of any Submit operation before any change is submitted.</summary>
        /// <param name="changeSet">The change set.</param>
        /// <returns>
        /// <c>true</c> if processing should continue; otherwise, <c>false</c>.
        /// </returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so `Submit` never stops at the validation step.
            return true;
        }

        /// <summary>Called before any add, change, or remove operations are processed.</summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

            
        }

        private void SaveMedia(ChangeSet changeSet)
        {

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {

            }
        }

        /// <summary>Called after all add, change, or remove operations are processed.</summary>
        /// <param name="changeSet">The change set.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>Called after the persistence transaction has started.</summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Correct some hierarchical change operation that need to be otimized on save
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the change set unchanged, so `currentChangeSet` is the same object the
            // caller passed in.
            return changeSet;
        }

        /// <summary>Processes a batch of add, change, and remove operations that constitute a single transaction.</summary>
        /// <param name="changeSet">The set of compatible changes to process within a single transaction.</param>
        /// <returns>
        ///   <c>true</c> if changeSet was successfully processed; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>
        /// This method will validate and process a ChangeSet of compatible entity changes within a single transaction using the
        /// template methods provided.
        /// </remarks>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if `base.Submit` is never reached; it is returned only when no exception
            // escapes.
            bool rtn = false;
            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }
                // Maps each entity object to the key string it had before saving, so an inserted
                // entity's temporary key can be paired with its key after the save.
                var inserteds = new Dictionary<object, object>();
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The key property names come from the entity type; a type with no key
                        // properties uses its `EntityUniqueKey` property instead.
                        var keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");
                        // Key values are joined with `:::`; keys `IdLoja` = 5 and `CodVendedor` =
                        // "A1" give "5:::A1", and a single key whose value is null gives an empty
                        // string.
                        var tempId = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Entries whose key string is empty are not tracked and therefore produce
                        // no mapping. `Add` throws if the same entity object appears twice.
                        if (!tempId.IsNullOrEmpty())
                            inserteds.Add(entry.Entity, tempId);
                    }
                }
                this.OnSavingChanges(changeSet);
                // The base pipeline authorizes and validates the entries, calls the matching
                // Insert/Update/Delete methods, and then calls `PersistChangeSet`, which opens the
                // transaction scope and saves.
                rtn = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {

                        if (entry.Entity is Entity)
                            if (changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();
                        if (this._controlKeyMapping && inserteds.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keys = type.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
                            // Re-reads the key string after the save. For an insert captured as
                            // "-1" that now reads "42", the mapping becomes TempValue "-1" and
                            // RealValue "42".
                            var tempId = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!tempId.IsNullOrEmpty())
                            {
                                // A delete records null as `RealValue`; an update records the same
                                // current key string as both values.
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : tempId,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? inserteds[entry.Entity] : tempId
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);

                    // The scope is completed only when the change set has no errors; disposing it
                    // without `Complete` in the `finally` rolls the transaction back.
                    if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
                }
            }
            catch (System.Exception ex)
            {
                // Carries the message and the inner exception of the caught exception, so callers
                // always see a `DomainException`.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs whether or not an exception occurred, so a scope is never left open across
                // calls.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            
            // Reached only when no exception escaped, including when the change set has errors.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);
            return rtn;
        }

        protected override bool PersistChangeSet()
        {
            
            // SQLite gets no transaction scope. Any other provider gets a Required, read-committed
            // scope, which joins an ambient transaction when one already exists.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null
                : new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            // Either returns true or throws, so `base.Submit` never sees a false persist result
            // from this method.
            var result = this.InvokeSaveChanges();
            return result;
        }
                
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to the context, which builds the property metadata for the named entity
            // under the given parent data path.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list produced by `GetMetaDataObject`; an unknown entity name
            // serializes an empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entityReferencesInfo = new List<BeltaroEntityReferenceInfo>();
            // Matches only the full type name of `PosVendedor`; any other name returns an empty
            // list.
            if (entityName.InList(typeof(PosVendedor).FullName.ToString()))
            {
                entityReferencesInfo.Add( new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PosVendedor",
                    NameSpace = "Beltaro.AppLojaSetup.BV.VendedoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PosVendedor",
                    ClearMethodName = "ClearPosVendedor",
                    QueryMethodName = "GetPagedPosVendedor",
                    CountingMethodName = "GetPosVendedorCounting",                    
                    EdmEntityName = typeof(PosVendedor).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(PosVendedor).GetFunctionalPoints(false, forceAll)
                });
            }
            
            return entityReferencesInfo;
        }
        [Ignore()]                
        public string[] GetClientDomains(bool erp)
        {
            // Returns a pair: the client-side name, then the embedded resource text read from this
            // assembly. The `erp` flag picks which resource is read.
            if(erp)
            {
				return new string[] { "AppLojaSetup_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
				return new string[] { "AppLojaSetup_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if(erp)
            {
				return new string[] { "AppLojaSetup_VendedoresLojaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.VendedoresLojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
				return new string[] { "AppLojaSetup_vendedoresLojaService", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.vendedoresLojaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if(erp)
            {
                // Unlike `GetMetaDataObject`, the factory lookups compare the short name
                // "PosVendedor"; any other name returns an empty array.
                if(entityName == "PosVendedor")
                    return new string[] { "AppLojaSetup_posVendedoresClientErpFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.posVendedoresClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else return new string[] { };
            }
            else
            {
                if(entityName == "PosVendedor")
                    return new string[] { "AppLojaSetup_posVendedoresFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.posVendedoresFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else return new string[] { };
            }
        }
        
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if(erp)
            {
                if(entityName == "PosVendedor")
                    return new string[] { "AppLojaSetup_posVendedoresExtendedClientErpFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.posVendedoresExtendedClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else return new string[] { };
            }
            else
            {
                if(entityName == "PosVendedor")
                    return new string[] { "AppLojaSetup_posVendedoresExtendedFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.posVendedoresExtendedFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else return new string[] { };
            }
        }

        #region PosVendedor

        /// <invoke value="{&quot;HandleCall&quot;:&quot;Return&quot;}" />
        [Ignore()]
        public IEnumerable<PosVendedor> ClearPosVendedor()
        {
            // Returns a one-item list holding a new, default `PosVendedor`.
            var e = new List<PosVendedor>(); e.Add(new PosVendedor()); return e;
        }

        /// <invoke value="{&quot;HandleCall&quot;:&quot;Return&quot;}" />
        [Ignore()]
        public IQueryable<PosVendedor> GetPosVendedor()
        {
            // Uses the entity's own search replacement over the context without a predicate; the
            // identity `Select` keeps it an `IQueryable`.
            var query = PosVendedor.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);

            return query;
        }


        /// <invoke value="{&quot;HandleCall&quot;: &quot;Pass&quot;}"/>
        [Ignore()]
        public IQueryable<PosVendedor> GetPosVendedorNoAssociations()
        {
            // Its body is the same as `GetPosVendedor`; the two differ only in the invoke metadata
            // in their doc comments.
            var query = PosVendedor.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);

            return query;
        }

        /// <summary>
        /// Builds "Entity|field" keys naming filters that `AdjustExcludedFilters` should strip from
        /// incoming searches.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            var excludedFilters = new List<string>();
            // The `ExisteSenha` property and its matching SQL text are always excluded, whatever
            // the context reports.
            excludedFilters.Add("PosVendedor" + "|" + "ExisteSenha");
            excludedFilters.Add("PosVendedor" + "|" + "(POS_VENDEDOR.SENHA  <>  null && POS_VENDEDOR.SENHA <>  '' )");
            
            // Columns whose filtering the context reports as disabled. Each one found adds two
            // entries: for "POS_VENDEDOR.CPF", these are "PosVendedor|Cpf" and
            // "PosVendedor|POS_VENDEDOR.CPF".
            var keysToRemove = this.GetEDM().GetFilteringDisabledList("POS_VENDEDOR");            
            if (keysToRemove.Length > 0)
            {
                
                if(keysToRemove.Contains("POS_VENDEDOR.COD_LOJA"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "CodLoja");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.COD_LOJA");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.COD_VENDEDOR"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "CodVendedor");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.COD_VENDEDOR");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.CPF"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "Cpf");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.CPF");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.ID_LOJA"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "IdLoja");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.ID_LOJA");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.ID_VENDEDOR"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "IdVendedor");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.ID_VENDEDOR");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.INDICA_GERENTE"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "IndicaGerente");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.INDICA_GERENTE");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.INDICA_OPERADOR_CAIXA"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "IndicaOperadorCaixa");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.INDICA_OPERADOR_CAIXA");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.LOGIN_GUID"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "LoginGuid");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.LOGIN_GUID");
                }
                
                if(keysToRemove.Contains("POS_VENDEDOR.NOME_VENDEDOR"))
                {
                    excludedFilters.Add("PosVendedor" + "|" + "NomeVendedor");
                    excludedFilters.Add("PosVendedor" + "|" + "POS_VENDEDOR.NOME_VENDEDOR");
                }
                
            }
            return excludedFilters;
        }

        
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the GUID's string form, so a
            // later query can pass just the id.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; queries by this id then get null back from the cache.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <invoke value="{&quot;HandleCall&quot;:&quot;Pass&quot;}" />
        [Query(HasSideEffects=false)]
        public IQueryable<PosVendedor> GetPosVendedorByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, which the search method treats as
            // an empty filter list.
            var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPosVendedorByEntitySearch(serializedEntitySearch);
        }

        /// <invoke value="{&quot;HandleCall&quot;:&quot;Pass&quot;}" />
        [Query(HasSideEffects=false)]
        public IQueryable<PosVendedor> GetPosVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPosVendedorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<PosVendedor> GetPosVendedorByExample(PosVendedor entity)
        {
            // Turns the example entity's values into search definitions, then serializes them for
            // the string-based search method.
            var lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return this.GetPosVendedorByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<PosVendedor> GetPosVendedorByExampleNoAssociations(PosVendedor entity)
        {
            var lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return this.GetPosVendedorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Finds one seller by `CodVendedor` alone; `FirstOrDefault` returns null when no row
        /// matches.
        /// </summary>
        [Ignore()]
        public PosVendedor GetPosVendedorByKey(string codVendedor)
        {
            var lstEntitySearch = new List<EntitySearch>();
            var es = new Beltaro.Tools.EntitySearch(typeof(PosVendedor).Name);
            // Field, operator and value are added in this order because an expression is read as
            // that triple.
            es.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Field, "CodVendedor"));
            es.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(EntitySearchExpressionName.Value, codVendedor));
            lstEntitySearch.Add(es);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
            return this.GetPosVendedorByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        [Ignore()]
        public IQueryable<PosVendedor> GetPosVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty filter list, which the code below turns into
            // a match-all predicate.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Applies the excluded filter keys from `GetExcludedFilters` to the search list before
            // any SQL is built.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // Produces the list used to build the SQL; the original `entitySearchList` is still
            // the one passed on to `OnSearchingReplacement`.
            var _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PosVendedor), true);
            // Fills `entitySql` with an Entity SQL predicate that uses `it` as the row alias, and
            // adds its values to `entityParameters`.
            this.DbContext.GetEntityQueryExpression(_entitySearchList, ref entitySql, entityParameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression shares `entityParameters`, so its parameters sit next to
                // those of the main predicate.
                var jEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, entityParameters);
                
                // Joined with " And ", so both conditions must hold. When only the extra
                // expression exists, it is used alone.
                if(!jEntitySql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            
            // A predicate of "true" matches every row, so an empty search returns all sellers that
            // `OnSearchingReplacement` yields.
            if(entitySql.IsNullOrEmpty())entitySql = "true";
            var query =
                PosVendedor.OnSearchingReplacement(this.DbContext, entitySql, entityParameters, entitySearchList).Select(entity0 => entity0);
            return query;

        }
        
        [Ignore()]
        public IQueryable<PosVendedor> GetPosVendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline as `GetPosVendedorByEntitySearch`: exclusions, key replacement, Entity
            // SQL, optional extra expression, and "true" when empty.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PosVendedor), true);
            this.DbContext.GetEntityQueryExpression(_entitySearchList, ref entitySql, entityParameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, entityParameters);
                if (!jEntitySql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            
            if(entitySql.IsNullOrEmpty())entitySql = "true";
            var query =
                PosVendedor.OnSearchingReplacement(this.DbContext, entitySql, entityParameters, entitySearchList).Select(entity0 => entity0);
            return query;

        }

        [Ignore()]
        private void SetPosVendedorBusinessFilter(ref IQueryable<PosVendedor> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (var f in entitySearchList.Where(e => e.EntityName == "PosVendedor"))
                {
                    foreach (var expr in f.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExisteSenha" || e.Value.ToString() == "(POS_VENDEDOR.SENHA  <>  null && POS_VENDEDOR.SENHA <>  '' )")))
                    {
                        var i = f.Expressions.IndexOf(expr);
                        if (i + 2 < f.Expressions.Count)
                        {
                            if (f.Expressions[i + 1].Name == "Operator" && f.Expressions[i + 2].Name == "Value")
                            {
                                var op = f.Expressions[i + 1].Value.ToString();
                                var value = f.Expressions[i + 2].Value;
                                {
                                    if(value.IsNullOrEmpty())
                                    {
                                         continue;
                                        }    
                                    
                                }
                                switch (op)
                                {
                                    case "==":
                                        Boolean tmpExisteSenha1 = (bool)value;
                                        query = query.Where(r => 
                                            r.ExisteSenha == tmpExisteSenha1);
                                            break;
                                    case "!=":
                                        Boolean tmpExisteSenha2 = (bool)value;
                                        query = query.Where(r => 
                                            r.ExisteSenha != tmpExisteSenha2);
                                            break;
                                    default: 
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [Ignore()]
        public IQueryable<PosVendedor> GetPagedPosVendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Builds the same filtered query as `GetPosVendedorByEntitySearch` from the serialized
            // search and the optional extra expression.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PosVendedor), true);
            this.DbContext.GetEntityQueryExpression(_entitySearchList, ref entitySql, entityParameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, entityParameters);
                if (!jEntitySql.IsNullOrEmpty()) entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + jEntitySql;
            }
            
            if(entitySql.IsNullOrEmpty())entitySql = "true";
            var query =
                PosVendedor.OnSearchingReplacement(this.DbContext, entitySql, entityParameters, entitySearchList).Select(entity0 => entity0);
            return query;

        }

        [Ignore()]
        public int GetPosVendedorCounting(string serializedEntitySearch)
        {
            // Builds the predicate like the search methods but takes no extra expression, so a
            // count may differ from a query that used one.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PosVendedor), true);
            this.DbContext.GetEntityQueryExpression(_entitySearchList, ref entitySql, entityParameters, "", "it");
            
            if(entitySql.IsNullOrEmpty()) entitySql = "true";
            // Counts directly over `POS_VENDEDOR` with the Entity SQL predicate and its
            // parameters, rather than through `OnSearchingReplacement`.
            return this.DbContext.POS_VENDEDOR.Where(entitySql, entityParameters.ToArray()).Select(entity => 1).Count();
        }
        
        
        [Update()]
        public void UpdatePosVendedor(PosVendedor entity)
        {
            // Passes no original entity, so `ApplyChanges` gets only the current values and the
            // operation; the save happens later during `Submit`.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert()]
        public void InsertPosVendedor(PosVendedor entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        public void DeletePosVendedor(PosVendedor entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        [Ignore()]
        public bool ValidaPin(string codigoVendedor, string pin)
        {
            // Runs the context's `ValidaPin` call for this seller code and PIN.
            var db = GetEDM();
            var result = db.ValidaPin(codigoVendedor, pin);
            // An empty result means false; otherwise only a first value of 1 counts as valid, and
            // any other value returns false.
            if (result.Any())
            {
                return result.FirstOrDefault() == 1;
            }
            return false;
        }
        #endregion
    }
}
