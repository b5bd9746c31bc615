/*
 * Exposes an Entity Framework ETL object context through a domain service, routes every save
 * through a customised Submit pipeline, and publishes entity metadata and empty template entities.
 * Submit first reshapes the change set with AdjustHierarchyForSaving and runs private hooks, then
 * calls the base Submit. The base Submit reaches the overridden PersistChangeSet, which opens a
 * ReadCommitted TransactionScope and stores it in a field. After the base call returns, Submit
 * refreshes keys of inserted entities and, when SaveEntities has set the flag, records
 * temporary-to-real key pairs. It then completes the scope and always disposes it. GetMetaData and
 * the Clear methods are read-only helpers that build serialized type descriptions and blank entity
 * graphs.
 */
using System;
using System.Collections.Generic;
using Beltaro.POS9502;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.POS9502.BO.LjEtlApi
{
    /// <summary>
    /// Processador de arquivos ETL
    /// </summary>
    [EnableClientAccess()]
    [LjEtlApiDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlApiDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region KeyMapping
        
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. SaveEntities returns this same
        /// instance, so a list a caller still holds is emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Tells Submit to record a DataKeyMapping for each change set entry. It is true only
        /// between the two assignments in SaveEntities.
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Submits the given entries as one change set and returns, for every entry, the key value
        /// it had before saving and the value it has afterwards. Callers use this to replace
        /// client-side temporary keys with the keys the database assigned.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and nothing is submitted.
            if (changeSetEntries.Count == 0) { return null; }

            // Clearing first keeps mappings from an earlier call out of this result; the flag must
            // be set before Submit because Submit reads it while it walks the saved entries.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        /// <summary>
        /// Set when a context is passed to a constructor; otherwise CreateObjectContext builds it
        /// on first use and keeps it for the life of the service.
        /// </summary>
        private SolsaDex.EDM.ETL dataContext;
        private string connectionString;

        /// <summary>
        /// Construtor
        /// </summary>
        public LjEtlApiDomainService() : this("", null, null) { }
        /// <summary>
        /// Each shorter constructor forwards to the three-argument one, supplying null for whatever
        /// it does not take.
        /// </summary>
        public LjEtlApiDomainService(string connectionString) : this(connectionString, null, null) { }
        public LjEtlApiDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LjEtlApiDomainService(SolsaDex.EDM.ETL dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Construtor
        /// </summary>
        public LjEtlApiDomainService(string connectionString, SolsaDex.EDM.ETL dataContext, Dictionary<string, string> headers)
        {
            // Only stores the arguments; no database connection or context is created here.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #region Security
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed into the ExtendedETL context that CreateObjectContext builds, so it must be set
        /// before ObjectContext is first used if it is to reach that context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        private bool _isInitialized;

        /// <summary>
        /// Guarded so it can be called repeatedly. Both SubmitData overloads call it before every
        /// Submit, and only the first call runs base initialization and installs the authorization
        /// context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            { 
                base.Initialize(context);

                // Authorization checks for this service resolve their services through a
                // LjEtlApiServiceProvider built around this instance.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlApiServiceProvider(this));
                _isInitialized = true;
            }
        }
        #endregion

        #region Context
        protected override SolsaDex.EDM.ETL CreateObjectContext()
        {
            // A context supplied through the constructor is returned as is, without the timeout
            // and metadata steps below.
            if (dataContext == null)
            {
                dataContext = new SolsaDex.EDM.ExtendedETL(connectionString, Headers);
                // Int32.MaxValue is used as the command timeout in seconds for a context built
                // here, so long ETL commands are not cut off by a timeout.
                dataContext.CommandTimeout = Int32.MaxValue;

                dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }
        #endregion

        #region DataContext methods

        #region Save
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, so GetChangeSet returns the
        /// adjusted set during and after Submit. It is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet, then completed and disposed by Submit. It is non-null only
        /// between those two points.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// Retorna o ChangeSet atual do EDM
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the adjusted change set from the most recent Submit, or null if none has
            // run.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Retorna o EDM atual
        /// </summary>
        [Ignore()]
        public SolsaDex.EDM.ETL GetEDM()
        {
            // Reading ObjectContext goes through CreateObjectContext on first access, so this can
            // build the context.
            return this.ObjectContext;
        }
        #endregion
        #region Custom
        /// <summary>
        /// Ajusta as alterações customizadas efetuadas na entidade (possível ao chamar o método AddCustomChanges)
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's own ApplyChanges, passing this service's object context,
            // the original entity, the operation and null. Nothing is saved until
            // SaveCustomChanges or a Submit.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Persiste no banco de dados (sem commit)
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {

            // ChangeOperation is mapped to DomainOperation by member name through Enum.Parse, so
            // an operation with no same-named DomainOperation member throws ArgumentException
            // here. The single entry always gets id 0.
            ChangeSetEntry[] changeSetEntries = {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Must precede Submit so the base service has its context and authorization before the
            // change set runs.
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Persiste no banco de dados (sem commit)
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {

            // An empty list returns without initializing or submitting.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> lChangeSetEntries = new List<ChangeSetEntry>();
            // Each entry's id is its index in entityChanges, so ids are 0, 1, 2 and so on, and
            // they are unique within the set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                lChangeSetEntries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                );
            }

            ChangeSetEntry[] changeSetEntries = lChangeSetEntries.ToArray();

            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Persiste a alteração no banco de dados permanente
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave makes the context mark the saved entries as unchanged once
            // the save succeeds, so the same changes are not written again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion
        #region Override
        /// <summary>
        /// Returns true for every change set, so Submit never stops at this step. A false result
        /// would make Submit return false before the base Submit runs.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit after validation and before the base Submit; it does nothing.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called at the end of Submit, after the transaction scope is disposed. It is reached only
        /// if nothing threw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before the base
        /// persistence runs.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after key refresh and key mapping, and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each LjEtlArquivo, LjEtlLogStatus and QueryResult entry adjust its related entries
        /// before saving. It processes the types in that order and returns a rebuilt change set if
        /// any adjustment reports a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {            
            bool modified = false;
            // Matches only entities whose runtime type name equals the class name, so a subclass
            // with another name is skipped. It also takes only entries with no association data.
            // ToList takes a copy, so the loop runs over a fixed list while the entity method
            // works on changeSet.
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlArquivo && e.Entity.GetType().Name == "LjEtlArquivo" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                if (((LjEtlArquivo)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    modified = true;
                }
            }
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlLogStatus && e.Entity.GetType().Name == "LjEtlLogStatus" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                if (((LjEtlLogStatus)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    modified = true;
                }
            }
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is QueryResult && e.Entity.GetType().Name == "QueryResult" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                if (((QueryResult)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    modified = true;
                }
            }
            // When any entity reported a change, a new ChangeSet is built from the current
            // entries; otherwise the original object is returned unchanged.
            if (modified) { changeSet = new ChangeSet(changeSet.ChangeSetEntries); }
            return changeSet;
        }

        /// <summary>
        /// Runs the custom save pipeline around the base Submit. If no transaction scope was
        /// opened, the base result is returned without key refresh or completion. Any exception is
        /// rethrown as a DomainException, and the scope is disposed in every case.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The adjusted set replaces the argument, so every later step and GetChangeSet see
                // the same object.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet)) { return false; }                

                this.OnSavingChanges(changeSet);
                
                // The base Submit runs the change set operations and, when they succeed, calls the
                // overridden PersistChangeSet, which opens transactionScope.
                result = base.Submit(changeSet);
                // Post-save work runs only if the change set has no errors and the IsNull check
                // finds a transaction scope, which means PersistChangeSet was reached.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object originalKeyValue = null, keyValue = null;
                    string keyField = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Uses the first key property returned for the entity type. The value
                            // is read before RefreshKeys so the pre-save key is captured.
                            keyField = entry.Entity.GetType().GetKeyProperties().First();
                            originalKeyValue = entry.Entity.GetPropertyValue(keyField);
                        }

                        // Only entities that derive from Entity and are inserts have their keys
                        // refreshed, because only inserts get their key values from the database.
                        if ((entry.Entity as Entity) != null && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            keyValue = entry.Entity.GetPropertyValue(keyField);

                            // For an insert sent with temporary key -1 that the database stored as
                            // 57, the entry gets TempValue -1 and RealValue 57. Updates and
                            // deletes also get an entry, with equal values.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = keyValue,
                                TempValue = originalKeyValue
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Completing marks the transaction to commit when the scope is disposed in
                    // finally. It is skipped on errors, so those saves roll back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the original message and the original inner
                // exception, but not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back. Setting the
                // field to null lets the next PersistChangeSet start a new scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only after a normal exit from the try block, including when the change set had
            // errors.
            this.OnSavedChanges(changeSet);

            return result;
        }
        #endregion
        #region PersistChangesSet
        /// <summary>
        /// Persist the entities in the changeSet by saving them to the underlying database.
        /// </summary>
        /// <returns>true on success, false otherwise.</returns>
        protected override bool PersistChangeSet()
        {
            // The scope is left open on return so that Submit can refresh keys inside the same
            // transaction before completing it. Required joins an ambient transaction if one
            // exists and otherwise starts a new one, with ReadCommitted isolation.
            transactionScope = new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Required,
                new System.Transactions.TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });

            // this.ChangeSet is the change set that the base service is currently processing.
            this.OnTransactingChanges(this.ChangeSet);

            // The result goes back to the base Submit; the scope's commit or rollback is decided
            // later in Submit.
            bool result = base.PersistChangeSet();

            return result;
        }
        #endregion

        #endregion

        #region Metadata

        #region GetJsonMetaData
        /// <summary>
        /// Returns the same string as GetMetaData; it differs only in being marked free of side
        /// effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
            #endregion
        #region GetMetaData
        /// <summary>
        /// Builds a list of type descriptions for the given full type name and returns it
        /// serialized as a string. Each description names the class, its parent class if any, and
        /// its Clear, paged query and counting method names, with the properties read from the
        /// type.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            // An entry is added when InList reports true for the single listed full type name,
            // compared through true.Equals.
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivo"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlArquivo", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjEtlArquivo", ClearMethodName = "ClearLjEtlArquivo", QueryMethodName = "GetPagedLjEtlArquivo", CountingMethodName = "GetLjEtlArquivoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivo"), false) }); }
            // Asking for LjEtlArquivo yields two entries: the root LjEtlArquivo and its child
            // LjEtlProcesso, with ParentClassName set to LjEtlArquivo.
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivo"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlProcesso", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = "LjEtlArquivo", DisplayName = "LjEtlProcesso", ClearMethodName = "ClearLjEtlProcesso", QueryMethodName = "GetPagedLjEtlProcesso", CountingMethodName = "GetLjEtlProcessoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlProcesso"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjLxEtlTipo"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjLxEtlTipo", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjLxEtlTipo", ClearMethodName = "ClearLjLxEtlTipo", QueryMethodName = "GetPagedLjLxEtlTipo", CountingMethodName = "GetLjLxEtlTipoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjLxEtlTipo"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.QueryParametros"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "QueryParametros", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "QueryParametros", ClearMethodName = "ClearQueryParametros", QueryMethodName = "GetPagedQueryParametros", CountingMethodName = "GetQueryParametrosCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.QueryParametros"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.SubmitLjEtlArquivoParametros"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "SubmitLjEtlArquivoParametros", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "SubmitLjEtlArquivoParametros", ClearMethodName = "ClearSubmitLjEtlArquivoParametros", QueryMethodName = "GetPagedSubmitLjEtlArquivoParametros", CountingMethodName = "GetSubmitLjEtlArquivoParametrosCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.SubmitLjEtlArquivoParametros"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlEstatistica"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlEstatistica", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjEtlEstatistica", ClearMethodName = "ClearLjEtlEstatistica", QueryMethodName = "GetPagedLjEtlEstatistica", CountingMethodName = "GetLjEtlEstatisticaCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlEstatistica"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivoLoja"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlArquivoLoja", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjEtlArquivoLoja", ClearMethodName = "ClearLjEtlArquivoLoja", QueryMethodName = "GetPagedLjEtlArquivoLoja", CountingMethodName = "GetLjEtlArquivoLojaCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivoLoja"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.SubmitParametros"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "SubmitParametros", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "SubmitParametros", ClearMethodName = "ClearSubmitParametros", QueryMethodName = "GetPagedSubmitParametros", CountingMethodName = "GetSubmitParametrosCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.SubmitParametros"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.SubmitResult"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "SubmitResult", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "SubmitResult", ClearMethodName = "ClearSubmitResult", QueryMethodName = "GetPagedSubmitResult", CountingMethodName = "GetSubmitResultCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.SubmitResult"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlLogStatus"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlLogStatus", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjEtlLogStatus", ClearMethodName = "ClearLjEtlLogStatus", QueryMethodName = "GetPagedLjEtlLogStatus", CountingMethodName = "GetLjEtlLogStatusCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlLogStatus"), false) }); }
            // LjEtlLogStatus likewise yields a second entry for its child LjEtlLogStatusItem.
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlLogStatus"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlLogStatusItem", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = "LjEtlLogStatus", DisplayName = "LjEtlLogStatusItem", ClearMethodName = "ClearLjEtlLogStatusItem", QueryMethodName = "GetPagedLjEtlLogStatusItem", CountingMethodName = "GetLjEtlLogStatusItemCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlLogStatusItem"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.PostObject"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "PostObject", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "PostObject", ClearMethodName = "ClearPostObject", QueryMethodName = "GetPagedPostObject", CountingMethodName = "GetPostObjectCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.PostObject"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.QueryResult"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "QueryResult", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "QueryResult", ClearMethodName = "ClearQueryResult", QueryMethodName = "GetPagedQueryResult", CountingMethodName = "GetQueryResultCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.QueryResult"), false) }); }
            // QueryResult yields three entries: itself, then QueryResultFiles and QueryResultTypes
            // as its children.
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.QueryResult"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "QueryResultFiles", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = "QueryResult", DisplayName = "QueryResultFiles", ClearMethodName = "ClearQueryResultFiles", QueryMethodName = "GetPagedQueryResultFiles", CountingMethodName = "GetQueryResultFilesCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.QueryResultFiles"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.QueryResult"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "QueryResultTypes", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = "QueryResult", DisplayName = "QueryResultTypes", ClearMethodName = "ClearQueryResultTypes", QueryMethodName = "GetPagedQueryResultTypes", CountingMethodName = "GetQueryResultTypesCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.QueryResultTypes"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlTipoComponente"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlTipoComponente", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjEtlTipoComponente", ClearMethodName = "ClearLjEtlTipoComponente", QueryMethodName = "GetPagedLjEtlTipoComponente", CountingMethodName = "GetLjEtlTipoComponenteCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlTipoComponente"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.EntityFilter"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "EntityFilter", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "EntityFilter", ClearMethodName = "ClearEntityFilter", QueryMethodName = "GetPagedEntityFilter", CountingMethodName = "GetEntityFilterCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.EntityFilter"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.ParametrosCarga"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "ParametrosCarga", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "ParametrosCarga", ClearMethodName = "ClearParametrosCarga", QueryMethodName = "GetPagedParametrosCarga", CountingMethodName = "GetParametrosCargaCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.ParametrosCarga"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivoProcessado"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlArquivoProcessado", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjEtlArquivoProcessado", ClearMethodName = "ClearLjEtlArquivoProcessado", QueryMethodName = "GetPagedLjEtlArquivoProcessado", CountingMethodName = "GetLjEtlArquivoProcessadoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivoProcessado"), false) }); }
            if (true.Equals(entityName.InList("Beltaro.POS9502.BO.LjEtlApi.LjEtlUrlConfigVersao"))) { metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlUrlConfigVersao", NameSpace = "Beltaro.POS9502.BO.LjEtlApi", ParentClassName = null, DisplayName = "LjEtlUrlConfigVersao", ClearMethodName = "ClearLjEtlUrlConfigVersao", QueryMethodName = "GetPagedLjEtlUrlConfigVersao", CountingMethodName = "GetLjEtlUrlConfigVersaoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlApi.LjEtlUrlConfigVersao"), false) }); }
            // A name that matches none of the checks produces an empty list, which is still
            // serialized and returned.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }
            #endregion
        #region ClearJsonLjEtlArquivo
        /// <summary>
        /// Same result as ClearLjEtlArquivo, marked free of side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivo> ClearJsonLjEtlArquivo()
        {
            return this.ClearLjEtlArquivo();
        }
            #endregion
        #region ClearLjEtlArquivo
        /// <summary>
        /// Returns a one-element template graph: a LjEtlArquivo built with false, whose
        /// LjEtlProcessoList holds one new LjEtlProcesso.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivo> ClearLjEtlArquivo()
        {
            List<Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivo> entities = new List<Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivo>();
            entities.Add(new Beltaro.POS9502.BO.LjEtlApi.LjEtlArquivo(false));
            // The list is assigned first, so the cast on the next line works on the List just
            // created.
            entities[0].LjEtlProcessoList = new List<Beltaro.POS9502.BO.LjEtlApi.LjEtlProcesso>();
            ((List<Beltaro.POS9502.BO.LjEtlApi.LjEtlProcesso>)entities[0].LjEtlProcessoList).Add(new Beltaro.POS9502.BO.LjEtlApi.LjEtlProcesso());
            return entities;
        }
            #endregion
        #region ClearJsonLjEtlProcesso
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlProcesso> ClearJsonLjEtlProcesso()
        {
            return this.ClearLjEtlProcesso();
        }
            #endregion
        #region ClearLjEtlProcesso
        /// <summary>
        /// Returns a list holding one new, unfilled LjEtlProcesso.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlProcesso> ClearLjEtlProcesso()
        {
            return new List<Beltaro.POS9502.BO.LjEtlApi.LjEtlProcesso>()
            {
                new Beltaro.POS9502.BO.LjEtlApi.LjEtlProcesso()
            };
        }
            #endregion
        #region ClearJsonLjLxEtlTipo
        /// <summary>
        /// Same result as ClearLjLxEtlTipo, marked free of side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjLxEtlTipo> ClearJsonLjLxEtlTipo()
        {
            return this.ClearLjLxEtlTipo();
        }
            #endregion
        #endregion

    }
}
