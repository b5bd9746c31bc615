/*
 * Serves barcode stock and price records (CodBarraStkPreco) and their kit items (CodBarraItensKit)
 * as a domain service over a lazily created ConectorPOS context, and also hands out entity
 * metadata and client resource texts. Writes go through Submit, which trims the change set and can
 * record key mappings before and after base.Submit. Inside base.Submit, PersistChangeSet opens a
 * TransactionScope in the transactionScope field, which Submit completes on success and always
 * disposes. SaveEntities turns key mapping on only for its own Submit call and returns the filled
 * _keyMappings list. Initialize, or ServiceExtensions.Initialize, must run before Submit, as
 * SaveEntities and SubmitData do.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.SqlClient;
using System.Data.Entity;
using Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;

namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCodBarraStkPrecoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CodBarraStkPrecoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize so base initialization, authorization context creation and the proxy
        /// setting are each applied once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to ConectorPOS when the context is first created; the parameterless, header and
        /// context constructors leave it as an empty string.
        /// </summary>
        private string connectionString;

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ConectorPOS and to the SecurityHelper id lookups; it may be null when a
        /// constructor without headers is used.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one helper instance is shared by every service instance once it has loaded.
        /// </summary>
        private static ISecurityHelper _securityHelper = null;
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                #region Instanciar SecurityHelper
                // The null check is repeated on each access, so a failed load is retried the next
                // time the property is read.
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception from the lookup is swallowed and leaves the property null;
                        // CurrentIdBeltaro and CurrentIdGpEcon then return 0.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {

                    }
                }
                #endregion
                return _securityHelper;
            }
        }


        private ConectorPOS _dbContext;
        /// <summary>
        /// Creates the context on first access, so a context passed to the constructor is used
        /// as-is and gets none of the settings below.
        /// </summary>
        protected ConectorPOS DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // The command timeout set on the next line is in seconds, so queries and saves
                    // on this context may run for up to three minutes.
                    _dbContext = new ConectorPOS(this.connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                }
                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            // Gives the full name of the assembly that defines ConectorPOS.
            return typeof(ConectorPOS).Assembly.FullName;
        }

        /// <summary>
        /// Banco e Dados
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                // Reading this property creates the context if it does not exist yet.
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// Every constructor chains to the three-argument one, which only stores its arguments and
        /// opens no connection.
        /// </summary>
        public CodBarraStkPrecoDomainService()
            : this("", null, null)
        {
        }

        public CodBarraStkPrecoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public CodBarraStkPrecoDomainService(System.Collections.Generic.Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public CodBarraStkPrecoDomainService(ConectorPOS dataContext, System.Collections.Generic.Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// A context passed in here is disposed by Dispose just like one created by DbContext, so
        /// the caller hands over ownership.
        /// </summary>
        public CodBarraStkPrecoDomainService(string connectionString, ConectorPOS dataContext, System.Collections.Generic.Dictionary<string, string> headers)
            : base()
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        bool[] _trueMetaCondition = { true };
        bool[] _falseMetaCondition = { };

        /// <summary>
        /// True only while SaveEntities runs Submit; Submit reads it to decide whether to compute
        /// key mappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and filled in Submit; SaveEntities
        /// returns this same instance, so a later call empties a list a caller may still hold.
        /// </summary>
        private System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> _keyMappings = new System.Collections.Generic.List<DataKeyMapping>();

        /// <summary>
        /// Função utilizada para chamar o SubmitChanges do DomainService,
        /// porém parametrizando os ChangeSetEntry a serem submetidos
        /// </summary>
        /// <param name="changeSetEntries">Entradas do ChangeSet</param>
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default.
            return SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Função utilizada para chamar o SubmitChanges do DomainService,
        /// porém parametrizando os ChangeSetEntry a serem submetidos
        /// </summary>
        /// <param name="changeSetEntries">Entradas do ChangeSet</param>
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            // Uses the library initializer because no DomainServiceContext is available on this
            // path.
            Beltaro.Data.ServiceExtensions.Initialize(this);
            this._keyMappings.Clear();

            // The flag is set only around Submit so that SubmitData calls do not produce mappings.
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            // Counts by running Count on the query's own provider, so for a database query the
            // count runs in the store.
            return System.Linq.Queryable.Count(query);
        }

        /// <summary>
        /// Runs only once per instance; later calls with another context are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built from this service after base initialization.
                this.AuthorizationContext = Beltaro.Data.ServiceExtensions.CreateAuthorizationContext(this);

                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Reading DbContext here creates the context. Turning proxy creation off keeps
                // loaded entities as their declared types, which the exact type-name checks in
                // AdjustHierarchyForSaving compare against.
                this._isInitialized = true;
            }
        }
        /// <summary>
        /// Set by Submit to the adjusted change set, so GetChangeSet returns what was actually
        /// submitted and not what the caller passed in.
        /// </summary>
        ChangeSet currentChangeSet = null;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves only if a context was already created; with no context it saves nothing and still
        /// returns true.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (System.Exception exception)
            {
                // Any save failure becomes a DomainException whose message starts with the given
                // prefix followed by the complete exception message.
                throw new DomainException(exception.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context whether it was injected or created lazily.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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

        /// <summary>
        /// Applies one entity change to the context without saving it; SaveCustomChanges persists
        /// the changes gathered this way.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper could not be loaded and also when the helper returns no value,
        /// through GetValueOrDefault.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro, but the lookup uses only the headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (ObjectExtension.IsNull(SecurityHelper))
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(this.Headers).GetValueOrDefault();
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by enum name, so Insert becomes Insert; a
            // name missing from DomainOperation makes Enum.Parse throw. The single entry gets id 0
            // and is flagged as having member changes.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
            // With no context the library initializer is used; with one, Initialize runs, and it
            // does nothing after its first call.
            if (context == null)
                Beltaro.Data.ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, System.Collections.Generic.List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before any initialization takes place.
            if (entityChanges.Count == 0)
                return;

            System.Collections.Generic.List<ChangeSetEntry> entries = new System.Collections.Generic.List<ChangeSetEntry>();

            for (int index = 0; index < entityChanges.Count; index++)
            {
                // Entry ids are the list indexes 0 to n-1, which keeps them unique within the
                // change set.
                entries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                Beltaro.Data.ServiceExtensions.Initialize(this);
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        /// <summary>
        /// Submit stops and returns false if this returns false; it returns true here, so that path
        /// is not taken.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after the persistence step for each submitted change set; the loop visits every
        /// entry but does nothing with it.
        /// </summary>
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
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit,
        /// which also resets it to null.
        /// </summary>
        System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Trims the change set before saving. Entries for exact CodBarraStkPreco objects without
        /// association data are handed to the entity's own AdjustHierarchyForSaving.
        /// CodBarraItensKit entries with an operation but no association data are set to None. If
        /// anything changed, a new set keeps only entries whose operation is not None. Example: one
        /// root update plus two such kit inserts gives a new set with one entry.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool isAdjusted = false;

            // The is test together with the exact Name comparison excludes subclasses, whose type
            // names differ.
            var categoryEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is CodBarraStkPreco && e.Entity.GetType().Name == "CodBarraStkPreco" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry categoryEntry in categoryEntries)
                if (((CodBarraStkPreco)(object)categoryEntry.Entity).AdjustHierarchyForSaving(categoryEntry, changeSet))
                {
                    if (!isAdjusted)
                        isAdjusted = true;
                };
            var orphans = changeSet.ChangeSetEntries.Where(e => e.Entity is CodBarraItensKit && e.Entity.GetType().Name == "CodBarraItensKit" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry orphan in orphans)
            {
                orphan.Operation = DomainOperation.None;
                if (!isAdjusted)
                    isAdjusted = true;
            }

            // When nothing was adjusted, the original ChangeSet instance is returned unchanged.
            if (isAdjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Adjusts and validates the set, optionally captures pre-save keys, and runs base.Submit.
        /// On success it refreshes inserted keys, builds key mappings and completes the
        /// transaction. Any exception is rethrown as a DomainException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool changesSaved = false;
            System.Collections.Generic.Dictionary<object, object> entriesToMap = null;

            try
            {
                // currentChangeSet is updated before validation, so it holds the adjusted set even
                // when saving later fails.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                entriesToMap = new System.Collections.Generic.Dictionary<object, object>();
                // Captures each entity's key before saving by joining its key property values with
                // ":::"; for example, two key properties holding 0 and 5 give "0:::5". Types
                // without key properties use the EntityUniqueKey property instead.
                if (this._controlKeyMapping)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        var entryKeys = ObjectExtension.GetKeyProperties(entry.Entity.GetType());
                        if (entryKeys.Count == 0)
                            entryKeys.Add("EntityUniqueKey");

                        string entryKey = string.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An empty key skips the entity. Adding the same dictionary key twice
                        // makes Add throw, and the catch below turns that into a DomainException.
                        if (!entryKey.IsNullOrEmpty())
                            entriesToMap.Add(entry.Entity, entryKey);
                    }
                }

                this.OnSavingChanges(changeSet);

                // base.Submit runs authorization, validation and execution, and then
                // PersistChangeSet, which opens the transaction scope and saves.
                changesSaved = base.Submit(changeSet);

                // Refreshing, mapping and completing the transaction happen only when no entry has
                // errors; otherwise the scope is disposed uncompleted, which rolls it back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted Entity instances refresh their keys, so keys produced by
                        // the store are set before the post-save key is read.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Recomputes the key after saving. Inserts map TempValue to the pre-save
                        // key; deletes get a null RealValue; other operations use the same key for
                        // both. Example: an insert keyed "0:::5" before and "17:::5" after gives
                        // Temp "0:::5" and Real "17:::5".
                        if (this._controlKeyMapping && entriesToMap.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();
                            var entryKeys = ObjectExtension.GetKeyProperties(entityType);
                            if (entryKeys.Count == 0)
                                entryKeys.Add("EntityUniqueKey");

                            string entryKey = string.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!entryKey.IsNullOrEmpty())
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete ? null : entryKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert ? entriesToMap[entry.Entity] : entryKey
                                });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // The scope is null when the provider is SQLite or when persistence did not
                    // run, so Complete is skipped then.
                    if (!ObjectExtension.IsNull(transactionScope))
                        transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // The new exception carries the caught exception's message and its InnerException,
                // not the caught exception itself.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on every path, including early returns and exceptions, so the scope never
                // outlives this call and the field is ready for the next Submit.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These run after any completed Submit, including one whose change set has errors, but
            // not after an exception or the validation early return.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return changesSaved;
        }

        protected override bool PersistChangeSet()
        {
            // Only the provider name "SQLite" skips the transaction. Otherwise a Required scope at
            // ReadCommitted joins any ambient transaction; it is left open here for Submit to
            // complete and dispose.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            bool result = this.InvokeSaveChanges();

            return result;
        }

        [Ignore()]
        public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Delegates to EntityFilterHelper, passing the context.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the GetMetaDataObject result to a string, leaving removeParentComposition
            // at its default of false.
            return Beltaro.Tools.SerializationManager<System.Collections.Generic.List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public System.Collections.Generic.List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // The root type name returns entries for both the root and its kit child, the kit name
            // returns only the kit entry, and any other name returns an empty list.
            System.Collections.Generic.List<BeltaroEntityReferenceInfo> result = new System.Collections.Generic.List<BeltaroEntityReferenceInfo>();

            if (StringExtension.InList(entityName, "Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraStkPreco"))
            {
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "CodBarraStkPreco",
                        NameSpace = "Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "CodBarraStkPreco",
                        ClearMethodName = "ClearCodBarraStkPreco",
                        QueryMethodName = "GetPagedCodBarraStkPreco",
                        CountingMethodName = "GetCodBarraStkPrecoCounting",
                        EdmEntityName = Type.GetType("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraStkPreco").GetFunctionalPointOfType("EdmEntityName"),
                        Properties = Type.GetType("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraStkPreco").GetFunctionalPoints(false, forceAll)
                    }
                    );
            }
            // The kit entry names CodBarraStkPreco as its parent class and is included for both
            // the root and the kit names.
            if (StringExtension.InList(entityName, "Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraStkPreco", "Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraItensKit"))
            {
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "CodBarraItensKit",
                        NameSpace = "Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco",
                        HasQuickSearch = false,
                        ParentClassName = "CodBarraStkPreco",
                        DisplayName = "CodBarraItensKit",
                        ClearMethodName = "ClearCodBarraItensKit",
                        QueryMethodName = "GetPagedCodBarraItensKit",
                        CountingMethodName = "GetCodBarraItensKitCounting",
                        EdmEntityName = Type.GetType("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraItensKit").GetFunctionalPointOfType("EdmEntityName"),
                        Properties = Type.GetType("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraItensKit").GetFunctionalPoints(false, forceAll)
                    }
                    );
            }

            return result;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns a pair made of a resource key and that embedded resource's text; the erp
                // flag chooses between the ERP and mobile resources.
                return new string[] { "AppConsultaStkPreco_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AppConsultaStkPreco_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }


        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Same key and content pair as GetClientDomains, here for the client service
                // resource.
                return new string[] { "AppConsultaStkPreco_CodBarraStkPrecoClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.CodBarraStkPrecoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "AppConsultaStkPreco_codBarraStkPrecoService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.codBarraStkPrecoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }


        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Only the name CodBarraStkPreco has a factory resource; every other name gets an
                // empty array in either mode.
                if (entityName == "CodBarraStkPreco")
                    return new string[] { "AppConsultaStkPreco_consultaCodBarrasClientErpFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.consultaCodBarrasClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };

                return new string[0];
            }
            else
            {
                if (entityName == "CodBarraStkPreco")
                    return new string[] { "AppConsultaStkPreco_consultaCodBarrasFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.consultaCodBarrasFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };

                return new string[0];
            }
        }


        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // Same rule as GetClientFactory, for the extended factory resources.
                if (entityName == "CodBarraStkPreco")
                    return new string[] { "AppConsultaStkPreco_consultaCodBarrasExtendedClientErpFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.consultaCodBarrasExtendedClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };

                return new string[0];
            }
            else
            {
                if (entityName == "CodBarraStkPreco")
                    return new string[] { "AppConsultaStkPreco_consultaCodBarrasExtendedFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.consultaCodBarrasExtendedFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };

                return new string[0];
            }
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<CodBarraStkPreco> ClearCodBarraStkPreco()
        {
            // Builds a blank template: one root created with false and a kit list holding one
            // blank item created the same way.
            System.Collections.Generic.List<CodBarraStkPreco> data = new System.Collections.Generic.List<CodBarraStkPreco>();
            data.Add(new CodBarraStkPreco(false));
            data[0].CodBarraItensKitList = new System.Collections.Generic.List<CodBarraItensKit>();
            ((System.Collections.Generic.List<CodBarraItensKit>)data[0].CodBarraItensKitList).Add(new CodBarraItensKit(false));
            return data;
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<CodBarraItensKit> ClearCodBarraItensKit()
        {
            System.Collections.Generic.List<CodBarraItensKit> data = new System.Collections.Generic.List<CodBarraItensKit>();
            // One blank kit item built with the same constructor argument as in
            // ClearCodBarraStkPreco.
            data.Add(new CodBarraItensKit(false));

            return data;
        }

        [Ignore()]
        public IQueryable<CodBarraStkPreco> GetCodBarraStkPreco()
        {
            // The query comes from the entity's OnSearchingReplacement with the context and three
            // null arguments; the Select passes each entity through unchanged.
            IQueryable<CodBarraStkPreco> result = CodBarraStkPreco.OnSearchingReplacement(this.DbContext, null, null, null).Select<CodBarraStkPreco, CodBarraStkPreco>(entity0 => entity0);
            return result;
        }

        [Ignore()]
        public IEnumerable<CodBarraItensKit> GetCodBarraItensKit()
        {
            // Always returns an empty list; kit items are not queried here.
            IEnumerable<CodBarraItensKit> result = new System.Collections.Generic.List<CodBarraItensKit>();
            return result;
        }

        [Ignore()]
        public IQueryable<CodBarraStkPreco> GetCodBarraStkPrecoNoAssociations()
        {
            // Builds the same query as GetCodBarraStkPreco.
            IQueryable<CodBarraStkPreco> result = CodBarraStkPreco.OnSearchingReplacement(this.DbContext, null, null, null).Select<CodBarraStkPreco, CodBarraStkPreco>(entity0 => entity0);
            return result;
        }

        [Ignore()]
        public IEnumerable<CodBarraItensKit> GetCodBarraItensKitNoAssociations()
        {
            // Always returns an empty list, like GetCodBarraItensKit.
            IEnumerable<CodBarraItensKit> result = new System.Collections.Generic.List<CodBarraItensKit>();
            return result;
        }
    }
}
