/*
 * Exposes a ConectorPOS Entity Framework context to RIA Services clients and, through
 * IDataServiceContext, to in-process callers. Writes enter through SaveEntities or SubmitData,
 * which build a ChangeSet, initialize the service and call Submit. Submit prunes the set in
 * AdjustHierarchyForSaving, optionally captures pre-save keys, and delegates to the base Submit,
 * which calls PersistChangeSet to open a transaction scope and save. Submit then completes that
 * scope and builds key mappings. Reads go through the GetLookUp methods, which turn a serialized
 * EntitySearch plus an optional property filter into a dynamic LINQ condition and project rows
 * into lookup types. One lazily created context is shared by every call on an instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;


// Implements application logic using the ConectorPOS context.
namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewPOSClienteVarejoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class POSClienteVarejoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so base initialization and authorization setup
        /// run once per instance, even when SubmitData calls it again.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Passed to ConectorPOS only when DbContext creates the context itself; ignored if a
        /// context was supplied to the constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so it is shared by every instance once SecurityHelper has resolved it.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private Beltaro.POSConector.BM.ConectorPOS _dbContext;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name on first read and caches it in the static field. If
        /// resolution throws, the exception is swallowed and null is returned, so the next read
        /// tries again; CurrentIdBeltaro and CurrentIdGpEcon check for null before using it.
        /// </summary>
        [Ignore]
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
                    catch { }
                }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Creates the context on first use from connectionString and Headers unless one was
        /// supplied to the constructor; the same instance then serves every query and save of this
        /// service and is disposed in Dispose.
        /// </summary>
        protected Beltaro.POSConector.BM.ConectorPOS DbContext
        {
            get
            {
                // Only a context created here gets its command timeout set, to 900 / 5 = 180
                // seconds; an injected context keeps its own.
                if (this._dbContext == null)
                {
                    this._dbContext = new Beltaro.POSConector.BM.ConectorPOS(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 900 / 5;
                }

                return this._dbContext;
            }
        }

        /// <summary>
        /// Returns the full display name of the assembly that defines ConectorPOS.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.POSConector.BM.ConectorPOS).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public global::System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// The shorter constructors forward to the three-argument one, filling in an empty
        /// connection string and null for the missing context or headers.
        /// </summary>
        public POSClienteVarejoDomainService() : this("", null, null) {}

        public POSClienteVarejoDomainService(String connectionString) : this(connectionString, null, null) {}

        public POSClienteVarejoDomainService(Dictionary<string, string> headers) : this("", null, headers) {}

        public POSClienteVarejoDomainService(ConectorPOS dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// True only while SaveEntities runs Submit; when set, Submit records keys before saving
        /// and adds DataKeyMapping entries afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Filled by Submit and returned by SaveEntities; it is cleared at the start of each
        /// SaveEntities call, so the list returned earlier is the same object and is emptied too.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// A non-null dataContext makes DbContext skip creating one, and Dispose will still dispose
        /// it.
        /// </summary>
        public POSClienteVarejoDomainService(String connectionString, ConectorPOS dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Saves with key mapping turned on.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // Empty input returns null rather than an empty list, and nothing is initialized or
            // submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            // The flag is reset only after Submit returns normally; if Submit throws, it stays set
            // until the next SaveEntities call overwrites it.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
            
        }

        /// <summary>
        /// Counts by running Count on the query, so the total is computed by the provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs only once per instance; later calls, even with another context, are ignored. Proxy
        /// creation is turned off, so queries return plain entity instances; touching DbContext
        /// here creates the context if needed.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Set at the start of each Submit to the pruned change set; GetChangeSet returns null
        /// before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reads the field rather than DbContext, so a context that was never created is not
        /// created here and the method still returns true. Any save failure becomes a
        /// DomainException whose message is built with the "Fail by saving data:" prefix.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context even when a caller passed it in.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region IDataServiceContext Members

        [Ignore]
        public Beltaro.POSConector.BM.ConectorPOS GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Applies the change to the shared context only; nothing reaches the database until
        /// SaveCustomChanges or a Submit saves.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when no security helper could be resolved, and also when the helper returns no
        /// value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Same rule as CurrentIdBeltaro, but no connection is passed.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(this.Headers).GetValueOrDefault();
        }

        /// <summary>
        /// Wraps one change into a single-entry ChangeSet with id 0 and HasMemberChanges forced
        /// true. The ChangeOperation is mapped to DomainOperation by name through Enum.Parse, so a
        /// name with no matching member throws. Key mapping is not turned on here.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
                };

            // The one-time guard applies only to the overload that takes a context.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before initialization. Otherwise entry ids follow list
            // positions, so three changes get ids 0, 1 and 2.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges applied, outside Submit and without the transaction
        /// scope that PersistChangeSet opens.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        #endregion

        /// <summary>
        /// Called by Submit after pruning; returning false makes Submit return false without saving
        /// or opening a transaction.
        /// </summary>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called just before base.Submit, after keys have been captured.
        /// </summary>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called last in Submit with the pruned set, only when no exception was thrown.
        /// </summary>
        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {

            }
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, even when the change set has errors.
        /// </summary>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is opened and before SaveChanges, with the
        /// framework's ChangeSet property.
        /// </summary>
        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called only when the change set has no errors, before the transaction is completed.
        /// </summary>
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// CrmPfj entries of exactly that type with no association data are handed to
        /// CrmPfj.AdjustHierarchyForSaving together with the whole set. CrmPfjEndereco entries of
        /// exactly that type with no association data and a real operation are set to None. If
        /// anything changed, a new ChangeSet is built from the entries whose operation is not None;
        /// otherwise the original instance is returned unchanged.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool re_schedule = false;

            // ToList fixes the matching entries before any entity method is called with the change
            // set.
            var entityPfjsPfjs = changeSet.ChangeSetEntries.Where(e => (e.Entity is CrmPfj) && (e.Entity.GetType().Name == "CrmPfj") && (e.Associations == null) && (e.OriginalAssociations == null)).ToList();
            foreach (var entry in entityPfjsPfjs)
                if ((entry.Entity as CrmPfj).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!re_schedule)
                        re_schedule = true;
                }


            // For example, a set holding a CrmPfj insert and a CrmPfjEndereco insert, both without
            // associations, ends with the address entry marked None and dropped from the rebuilt
            // set.
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => (e.Entity is CrmPfjEndereco) && (e.Entity.GetType().Name == "CrmPfjEndereco") && (e.Operation != System.ServiceModel.DomainServices.Server.DomainOperation.None) && (e.Associations == null) && (e.OriginalAssociations == null)).ToList())
            {
                entry.Operation = System.ServiceModel.DomainServices.Server.DomainOperation.None;

                if (!re_schedule)
                    re_schedule = true;
            }

            if (re_schedule)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != System.ServiceModel.DomainServices.Server.DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool operationSucceeded = false;
            Dictionary<object, object> keysTempValues = null;
            try
            {
                // The pruned set replaces the argument for every later step and is also exposed
                // through GetChangeSet.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                keysTempValues = new Dictionary<object, object>();

                // Keys are read before saving, while inserted entities still carry their pre-save
                // values. The key property values are joined with ":::", so an entity with key
                // values 7 and 5 gives "7:::5"; a type without key properties uses
                // EntityUniqueKey. Entities whose joined string is empty are not tracked.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keysList = entry.Entity.GetType().GetKeyProperties();

                        if (keysList.Count == 0)
                            keysList.Add("EntityUniqueKey");

                        var keys = string.Join(":::", keysList.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!keys.IsNullOrEmpty())
                            keysTempValues.Add(entry.Entity, keys);
                    }
                }

                this.OnSavingChanges(changeSet);

                // The base Submit executes the operations and calls PersistChangeSet, which opens
                // the transaction scope and saves.
                operationSucceeded = base.Submit(changeSet);

                // If any entry has errors, keys are not refreshed, no mappings are built and the
                // scope is disposed without Complete, so the transaction rolls back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys so that the values read below
                        // reflect what was saved.
                        if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // TempValue is the pre-save key for inserts and the current key otherwise;
                        // RealValue is the current key, or null for deletes. For example, an
                        // insert captured as "0" whose key reads "42" after refresh yields
                        // TempValue "0" and RealValue "42".
                        if (this._controlKeyMapping && keysTempValues.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();

                            var keysList = type.GetKeyProperties();

                            if (keysList.Count == 0)
                                keysList.Add("EntityUniqueKey");

                            var keys = string.Join(":::", keysList.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keys.IsNullOrEmpty())
                                this._keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = type.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keys, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keysTempValues[entry.Entity] : keys });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Commit happens only here, so only a change set without errors is committed.
                    if (this.transactionScope != null)
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every exception, including a DomainException from InvokeSaveChanges, is rethrown
                // as a new DomainException carrying the message and the original inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every path; if Complete was not reached,
                // this rolls the work back.
                if (this.transactionScope != null)
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, including when the change set has errors.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return operationSucceeded;
        }

        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit; it is null for SQLite
        /// and between submits.
        /// </summary>
        private TransactionScope transactionScope = null;

        protected override bool PersistChangeSet()
        {
            // SQLite contexts save without a scope. Others get a Required scope at ReadCommitted,
            // which joins an ambient transaction if one already exists.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // Returns true whenever SaveChanges did not throw.
            var changed = this.InvokeSaveChanges();

            return changed;
        }

        #region LookUpClienteVarBloq

        [Ignore]
        public IQueryable<LookUpClienteVarBloq> GetAllLookUpClienteVarBloq()
        {
            // Empty strings for all three arguments mean no property filter is added.
            return this.GetLookUpClienteVarBloq(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpClienteVarBloq> GetLookUpClienteVarBloqByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            // With no property value, propertyName adds no clause, and only the serialized search
            // filters.
            return this.GetLookUpClienteVarBloq(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Starts from the serialized EntitySearch, or a new one bound to CLIENTE_VAR_BLOQ, and can
        /// add a clause on propertyName. The search is then converted into a dynamic LINQ condition
        /// over the alias "it" with ObjectParameter values. Only TIPO_BLOQUEIO is projected, into
        /// TipoBloqueio, and the query is returned unexecuted.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpClienteVarBloq> GetLookUpClienteVarBloq(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CLIENTE_VAR_BLOQ" };
            entitySearch.EntityName = "LookUpClienteVarBloq";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing search is joined to the new clause with "&&". A string value
                // containing "%" selects Like, so "AB%" gives Like and "AB" gives ==.
                if ((entitySearch.Expressions.Count > 0))
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if ((entitySearch.Expressions.Count > 0))
            {
                var entities = new List<Beltaro.Tools.EntitySearch>();
                entities.Add(entitySearch);

                // The search is given in terms of the lookup type; the condition text and
                // parameter list are filled through the ref argument and the list.
                var list = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpClienteVarBloq), true);
                list.GetEntityQueryExpression(ref condition, parameters, "", "it", 0);
            }

            // With no expressions the condition is "true", so every row is returned.
            if (condition.IsNullOrEmpty())
                condition = "true";

            var clientevarbloq = this.DbContext.CLIENTE_VAR_BLOQ.Where(condition, parameters.ToArray()).Select(entity => new LookUpClienteVarBloq() { TipoBloqueio = entity.TIPO_BLOQUEIO });
            return clientevarbloq;
        }

        #endregion LookUpClienteVarBloq

        #region LookUpClienteVarConceitos

        [Ignore]
        public IQueryable<LookUpClienteVarConceitos> GetAllLookUpClienteVarConceitos()
        {
            return this.GetLookUpClienteVarConceitos(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpClienteVarConceitos> GetLookUpClienteVarConceitosByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpClienteVarConceitos(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpClienteVarBloq, but the query runs over CLIENTE_VAR_CONCEITOS and
        /// projects CONCEITO into Conceito.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpClienteVarConceitos> GetLookUpClienteVarConceitos(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CLIENTE_VAR_CONCEITOS" };
            entitySearch.EntityName = "LookUpClienteVarConceitos";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if ((entitySearch.Expressions.Count > 0))
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if ((entitySearch.Expressions.Count > 0))
            {
                var entities = new List<Beltaro.Tools.EntitySearch>();
                entities.Add(entitySearch);

                var list = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpClienteVarConceitos), true);
                list.GetEntityQueryExpression(ref condition, parameters, "", "it", 0);
            }

            // An empty condition becomes "true", so the whole table is returned.
            if (condition.IsNullOrEmpty())
                condition = "true";

            var clientevarconceitos = this.DbContext.CLIENTE_VAR_CONCEITOS.Where(condition, parameters.ToArray()).Select(entity => new LookUpClienteVarConceitos() { Conceito = entity.CONCEITO });
            return clientevarconceitos;
        }

        #endregion LookUpClienteVarConceitos

        #region LookUpClienteVarPont

        [Ignore]
        public IQueryable<LookUpClienteVarPont> GetAllLookUpClienteVarPont()
        {
            return this.GetLookUpClienteVarPont(String.Empty, String.Empty, String.Empty);
        }

        [Ignore]
        public IQueryable<LookUpClienteVarPont> GetLookUpClienteVarPontByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpClienteVarPont(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpClienteVarBloq, but the query runs over CLIENTE_VAR_PONT and
        /// projects PONTUALIDADE into Pontualidade.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpClienteVarPont> GetLookUpClienteVarPont(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CLIENTE_VAR_PONT" };
            entitySearch.EntityName = "LookUpClienteVarPont";

            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if ((entitySearch.Expressions.Count > 0))
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if ((entitySearch.Expressions.Count > 0))
            {
                var entities = new List<Beltaro.Tools.EntitySearch>();
                entities.Add(entitySearch);

                var list = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpClienteVarPont), true);
                list.GetEntityQueryExpression(ref condition, parameters, "", "it", 0);
            }

            // An empty condition becomes "true", so the whole table is returned.
            if (condition.IsNullOrEmpty())
                condition = "true";

            var clientevarpont = this.DbContext.CLIENTE_VAR_PONT.Where(condition, parameters.ToArray()).Select(entity => new LookUpClienteVarPont() { Pontualidade = entity.PONTUALIDADE });
            return clientevarpont;
        }

        #endregion LookUpClienteVarPont

        #region LookUpClienteVarTipos

        /// <summary>
        /// Calls the three-argument overload with empty strings for every argument.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpClienteVarTipos> GetAllLookUpClienteVarTipos()
        {
            return this.GetLookUpClienteVarTipos(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Passes an empty property value, so only the serialized search filters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpClienteVarTipos> GetLookUpClienteVarTiposByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpClienteVarTipos(propertyName, String.Empty, serializedEntitySearch);
        }

        #endregion LookUpClienteVarTipos
    }
}
