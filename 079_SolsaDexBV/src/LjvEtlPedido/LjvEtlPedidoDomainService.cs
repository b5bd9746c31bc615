/*
 * Runs a domain service over the SolsaDex Entity Framework context. It builds that context or
 * takes one from the caller, saves batches of entity changes, and describes the LjvPedido entity
 * family as metadata. SaveEntities and both SubmitData overloads build a ChangeSet and pass it to
 * Submit. Submit first prunes child entries through AdjustHierarchyForSaving, then lets the base
 * DomainService run, which calls PersistChangeSet to open the TransactionScope kept in a field and
 * save the context. Submit completes and disposes that scope afterwards and, when key mapping is
 * on, records each entity's key before and after the save in _keyMappings, which SaveEntities
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Transactions;

using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlPedido
{
    using SolsaDex = SolsaDex.BM.SolsaDex;
    // Implements application logic using the SolsaDex context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlPedidoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {
        #region "Service Properties"
        private bool _isInitialized;
        public bool IsSecure { get; set; }
        private string connectionString;
        /// <summary>
        /// Passed to the SolsaDex constructor when DbContext builds the context and to both
        /// security helper lookups; setting it after the context exists does not change that
        /// context.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Resolved once and cached in a static field shared by every instance. An exception from
        /// the lookup is swallowed and leaves the field null, so the lookup is tried again on the
        /// next access, and callers such as CurrentIdBeltaro check for null first.
        /// </summary>
        [IgnoreAttribute()]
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
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;
        /// <summary>
        /// Recomputed on every read, overwriting the field. For example, a multi-Gpecon user with
        /// IdGpecon 5 and IdBeltaro 5 gets false; a single-Gpecon user with IdGpecon 7 gets true;
        /// any user with IdGpecon 0 gets false.
        /// </summary>
        public bool HasGpeconControl { get { var db = DbContext; _hasGpeconControl = (!db.IsUserMultiGpecon || db.IdGpecon != db.IdBeltaro) && db.IdGpecon > 0; return _hasGpeconControl; } }
        private SolsaDex _dbContext;
        /// <summary>
        /// A context passed to the constructor is returned as is, so the 180-second command timeout
        /// and the _hasGpeconControl field are set only for contexts built here.
        /// </summary>
        protected SolsaDex DbContext
        {
            get
            {
                // The context is built lazily from connectionString and Headers, unless the
                // constructor already supplied one. HasGpeconControl computes the Gpecon flag too.
                if (_dbContext == null)
                {
                    _dbContext = new SolsaDex(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Control applies to users who are not multi-Gpecon, or whose Gpecon differs
                    // from the Beltaro id, and always requires IdGpecon to be greater than 0.
                    _hasGpeconControl = !_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro;
                    _hasGpeconControl = _hasGpeconControl && _dbContext.IdGpecon > 0;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Reports the full name of the assembly that holds the aliased SolsaDex.BM.SolsaDex type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(SolsaDex).Assembly.FullName;
        }
        /// <summary>
        /// Reading this creates the context if it does not exist yet.
        /// </summary>
        public Database Database { get { return DbContext.Database; } }

        #endregion

        #region "Constructors and Destructor"

        /// <summary>
        /// These overloads pass no context, so DbContext builds one on first use from the
        /// connection string and headers given here.
        /// </summary>
        public LjvEtlPedidoDomainService() : this("", null, null) { }
        public LjvEtlPedidoDomainService(string connectionString) : this(connectionString, null, null) { }
        public LjvEtlPedidoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LjvEtlPedidoDomainService(SolsaDex dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// A supplied dataContext is used instead of building one, and Dispose disposes it along
        /// with the service.
        /// </summary>
        public LjvEtlPedidoDomainService(string connectionString, SolsaDex dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        #endregion

        #region "Generator Properties"
        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[] { };

        /// <summary>
        /// Read inside Submit; set only for the duration of a SaveEntities call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities. The same list object is cleared at the
        /// start of every SaveEntities call, so a list returned earlier is emptied by the next
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, which may be a new, filtered set
        /// rather than the one the caller passed.
        /// </summary>
        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit and completed and disposed by Submit, so
        /// it is null outside a submit and stays null for SQLite.
        /// </summary>
        TransactionScope transactionScope = null;

        #endregion

        #region "Metodo Submit de Dados por Lote"

        /// <summary>
        /// Batch save with key mapping turned on.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty batch returns null, not an empty list, and does not initialize the service.
            if (changeSetEntries.Count == 0) return null;
            this.Initialize();

            _keyMappings.Clear();
            // The flag must be set before Submit, because Submit reads it both to capture
            // temporary keys before saving and to record the mappings afterwards.
            _controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;

        }

        #endregion

        #region "Common Methods Definition"
        /// <summary>
        /// Runs the count on the query itself; the base service calls this when a total count is
        /// requested.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
          

        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call does any work; later calls are ignored whatever context they
            // pass. Turning off proxy creation also creates DbContext if it does not exist yet,
            // and entities loaded afterwards come back as plain types instead of proxies.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the set most recently adjusted by Submit, or null before the first submit.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        #endregion

        /// <summary>
        /// Saves only a context that already exists and never creates one. Any failure is rethrown
        /// as a DomainException whose message is built by GetCompleteMessage with the given prefix;
        /// otherwise the method returns true.
        /// </summary>
        [IgnoreAttribute()]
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

        /// <summary>
        /// The context is disposed even when it came from the caller through a constructor.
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

        #region "Returns Properties"

        /// <summary>
        /// Exposes the context, creating it on first use.
        /// </summary>
        [IgnoreAttribute()]
        public SolsaDex GetEDM()
        {
            return DbContext;
        }

        #endregion

        /// <summary>
        /// The entity applies its own change against DbContext. Whatever it records there is
        /// written by SaveCustomChanges, which saves that same context.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        #region "Login Helpers"

        /// <summary>
        /// Returns 0 when the helper could not be resolved or reports no id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        #endregion

        /// <summary>
        /// Wraps a single change as entry 0 of a new change set and runs it through Submit.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {

            // The operation is converted by name, so a ChangeOperation value with no
            // DomainOperation member of the same name makes Enum.Parse throw. HasMemberChanges is
            // forced to true.
            ChangeSetEntry[] changeSetEntries =
            {
				new ChangeSetEntry(0, changedEntity,originalEntity, (DomainOperation)Enum.Parse(typeof (DomainOperation), operation.ToString() )) {HasMemberChanges=true}
            };
            // Without a context the parameterless Initialize is used; with one,
            // Initialize(context) runs unless the service is already initialized.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list saves nothing and leaves the service uninitialized.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions, 0 to Count-1, and each operation is converted by
            // name just as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i,

                    entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves the context directly, with no change set, no hierarchy adjustment and no
        /// transaction scope from this class.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }
        #region "Save Changes"

        /// <summary>
        /// Runs after the hierarchy adjustment; if it returns false, Submit returns false before
        /// anything is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Called just before base.Submit, after the temporary keys have been captured.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed, so any work here falls outside the
        /// save transaction.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }

        }

        /// <summary>
        /// Called after the transaction scope is gone, and also when the submit reported errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope opens and before SaveChanges.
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
        /// Removes child entries that carry no association data so the base submit does not process
        /// them. For example, a set with an LjvPedido update and two LjvPedidoItem inserts, none of
        /// them with associations, has both items set to None and comes back as a new set holding
        /// only the pedido. When nothing changes, the same set object is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool haveRemovedEntries = false;
            // Verifica se existe mudanças em Associação LjvPedido (Pedido)
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedido && (e.Entity).GetType().Name == "LjvPedido" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                // Root orders delegate to the entity's own AdjustHierarchyForSaving, and the
                // filter is rebuilt only if that call returns true. The exact type-name test skips
                // subclasses with a different name.
                if (((LjvPedido)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!haveRemovedEntries)
                        haveRemovedEntries = true;
            }
            // Verifica se existe mudanças em Associação LjvPedidoItem (Pedido - Produto / Serviço)
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoItem && (e.Entity).GetType().Name == "LjvPedidoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                // The operation is changed on the original entry object, so the caller's change
                // set is also modified.
                entry.Operation = DomainOperation.None;
                if (!haveRemovedEntries)
                    haveRemovedEntries = true;
            }
            // Verifica se existe mudanças em Associação LjvPedidoPgto (Pedido - Forma de Pagamento)
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoPgto && (e.Entity).GetType().Name == "LjvPedidoPgto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!haveRemovedEntries)
                    haveRemovedEntries = true;
            }
            // Verifica se existe mudanças em Associação LjvPedidoEntrega (Pedido - Entrega)
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoEntrega && (e.Entity).GetType().Name == "LjvPedidoEntrega" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!haveRemovedEntries)
                    haveRemovedEntries = true;
            }
            // Verifica se existe mudanças em Associação LjvPedidoPgtoRateio (Pedido - Forma de Pagamento - Rateio)
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoPgtoRateio && (e.Entity).GetType().Name == "LjvPedidoPgtoRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!haveRemovedEntries)
                    haveRemovedEntries = true;
            }
            // Verifica se existe mudanças em Associação LjvPedidoEntregaLista (Pedido - Entrega - Produto / Serviço)
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoEntregaLista && (e.Entity).GetType().Name == "LjvPedidoEntregaLista" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                entry.Operation = DomainOperation.None;
                if (!haveRemovedEntries)
                    haveRemovedEntries = true;
            }
            // The filter drops every entry whose operation is None, including entries that arrived
            // with None.
            if (haveRemovedEntries)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit with hierarchy pruning, key mapping, transaction completion and
        /// post-save hooks. Any exception inside is rethrown as a DomainException that carries the
        /// message and the inner exception, and the transaction scope is disposed in every case.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;
            try
            {
                try
                {
                    // Both the local variable and currentChangeSet must hold the pruned set,
                    // because the base submit and GetChangeSet both work with it.
                    currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                    if (!OnValidatingChanges(changeSet)) return false;

                    Dictionary<object, object> eMapping = new Dictionary<object, object>();
                    if (_controlKeyMapping)
                    {
                        // Keys are captured before saving so that inserted entities keep their
                        // temporary values. Properties are joined with ":::", and entities without
                        // key properties use EntityUniqueKey. An entity object that appears in two
                        // entries makes Dictionary.Add throw.
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            var keyProperties = entry.Entity.GetType().GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            var mapKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!mapKey.IsNullOrEmpty())
                                eMapping.Add(entry.Entity, mapKey);
                        }
                    }

                    OnSavingChanges(changeSet);

                    // The base DomainService runs the change set and calls PersistChangeSet, which
                    // opens the transaction scope and saves the context.
                    success = base.Submit(changeSet);
                    // With errors, the scope is left uncompleted and is disposed in finally, so
                    // the TransactionScope rolls the work back.
                    if (!changeSet.HasError)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            // Inserted entities refresh their keys first, so the mapping below
                            // reads the keys produced by the store.
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();
                            if (_controlKeyMapping && eMapping.ContainsKey(entry.Entity))
                            {
                                var eType = entry.Entity.GetType();
                                var keyProperties = eType.GetKeyProperties();
                                if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                                var mapKey = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!mapKey.IsNullOrEmpty())
                                {
                                    // For an insert whose keys IdPedido and IdLoja go from -1 and
                                    // 3 to 57 and 3, TempValue is "-1:::3" and RealValue is
                                    // "57:::3". An update maps the current key to itself, and a
                                    // delete gets a null RealValue.
                                    _keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = eType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : mapKey,
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)eMapping[entry.Entity] : mapKey
                                    });
                                }
                            }
                        }
                        OnTransactedChanges(changeSet);
                        // Completing the scope here, after the keys are refreshed, lets the save
                        // commit when the scope is disposed in finally.
                        if (!transactionScope.IsNull())
                            transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    throw new DomainException(ex.Message, ex.InnerException);
                }
            }
            finally
            {
                // Clearing the field keeps the next submit from reusing a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These hooks run after the commit or rollback and only when no exception escaped.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return success;

        }

        /// <summary>
        /// Called by the base submit. The scope is kept in a field, not a using block, so that
        /// Submit can complete it only after it has checked for errors.
        /// </summary>
        protected override bool PersistChangeSet()
        {

            // SQLite contexts get no ambient transaction; every other provider joins or opens a
            // ReadCommitted scope.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null :
                                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            var success = InvokeSaveChanges();

            return success;
        }

        #endregion

        #region "Meta Definitions"

        /// <summary>
        /// Delegates to the context, creating it if needed.
        /// </summary>
        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }


        /// <summary>
        /// Serializes the metadata list with child class names carrying the ParentComposition
        /// suffix, because removeParentComposition keeps its default of false here.
        /// </summary>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// The full LjvPedido name matches every block and returns six entries: the root plus five
        /// children. A child's full name returns only its own entry, and any other name returns an
        /// empty list.
        /// </summary>
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityInfo = new List<BeltaroEntityReferenceInfo>();


            if (entityName.InList("SolsaDex.BV.LjvEtlPedido.LjvPedido"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvPedido",
                    NameSpace = "SolsaDex.BV.LjvEtlPedido",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvPedido",
                    ClearMethodName = "ClearLjvPedido",
                    QueryMethodName = "GetPagedLjvPedido",
                    CountingMethodName = "GetLjvPedidoCounting",
                    EdmEntityName = typeof(LjvPedido).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(LjvPedido).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            // Unless removeParentComposition is true, child names and methods use the
            // ParentComposition variants, for example ClassName "LjvPedidoItemParentComposition"
            // and CountingMethodName "GetLjvPedidoItemParentCompositionCounting". Properties are
            // read from the matching type.
            if (entityName.InList("SolsaDex.BV.LjvEtlPedido.LjvPedido", "SolsaDex.BV.LjvEtlPedido.LjvPedidoItem"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvPedidoItem" + (!removeParentComposition ? "ParentComposition" : ""),
                    NameSpace = "SolsaDex.BV.LjvEtlPedido",
                    HasQuickSearch = false,
                    ParentClassName = "LjvPedido",
                    DisplayName = "LjvPedidoItem",
                    ClearMethodName = "ClearLjvPedidoItem" + (!removeParentComposition ? "ParentComposition" : ""),
                    QueryMethodName = "GetPagedLjvPedidoItem" + (!removeParentComposition ? "ParentComposition" : ""),
                    CountingMethodName = "GetLjvPedidoItem" + (!removeParentComposition ? "ParentComposition" : "") + "Counting",
                    EdmEntityName = typeof(LjvPedidoItem).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (!removeParentComposition ? typeof(LjvPedidoItemParentComposition) : typeof(LjvPedidoItem)).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            if (entityName.InList("SolsaDex.BV.LjvEtlPedido.LjvPedido", "SolsaDex.BV.LjvEtlPedido.LjvPedidoPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvPedidoPgto" + (!removeParentComposition ? "ParentComposition" : ""),
                    NameSpace = "SolsaDex.BV.LjvEtlPedido",
                    HasQuickSearch = false,
                    ParentClassName = "LjvPedido",
                    DisplayName = "LjvPedidoPgto",
                    ClearMethodName = "ClearLjvPedidoPgto" + (!removeParentComposition ? "ParentComposition" : ""),
                    QueryMethodName = "GetPagedLjvPedidoPgto" + (!removeParentComposition ? "ParentComposition" : ""),
                    CountingMethodName = "GetLjvPedidoPgto" + (!removeParentComposition ? "ParentComposition" : "") + "Counting",
                    EdmEntityName = typeof(LjvPedidoPgto).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (!removeParentComposition ? typeof(LjvPedidoPgtoParentComposition) : typeof(LjvPedidoPgto)).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            // This is the only child whose ParentClassName is LjvPedidoPgto rather than LjvPedido.
            if (entityName.InList("SolsaDex.BV.LjvEtlPedido.LjvPedido", "SolsaDex.BV.LjvEtlPedido.LjvPedidoPgtoRateio"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvPedidoPgtoRateio" + (!removeParentComposition ? "ParentComposition" : ""),
                    NameSpace = "SolsaDex.BV.LjvEtlPedido",
                    HasQuickSearch = false,
                    ParentClassName = "LjvPedidoPgto",
                    DisplayName = "LjvPedidoPgtoRateio",
                    ClearMethodName = "ClearLjvPedidoPgtoRateio" + (!removeParentComposition ? "ParentComposition" : ""),
                    QueryMethodName = "GetPagedLjvPedidoPgtoRateio" + (!removeParentComposition ? "ParentComposition" : ""),
                    CountingMethodName = "GetLjvPedidoPgtoRateio" + (!removeParentComposition ? "ParentComposition" : "") + "Counting",
                    EdmEntityName = typeof(LjvPedidoPgtoRateio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (!removeParentComposition ? typeof(LjvPedidoPgtoRateioParentComposition) : typeof(LjvPedidoPgtoRateio)).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            if (entityName.InList("SolsaDex.BV.LjvEtlPedido.LjvPedido", "SolsaDex.BV.LjvEtlPedido.LjvPedidoEntrega"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvPedidoEntrega" + (!removeParentComposition ? "ParentComposition" : ""),
                    NameSpace = "SolsaDex.BV.LjvEtlPedido",
                    HasQuickSearch = false,
                    ParentClassName = "LjvPedido",
                    DisplayName = "LjvPedidoEntrega",
                    ClearMethodName = "ClearLjvPedidoEntrega" + (!removeParentComposition ? "ParentComposition" : ""),
                    QueryMethodName = "GetPagedLjvPedidoEntrega" + (!removeParentComposition ? "ParentComposition" : ""),
                    CountingMethodName = "GetLjvPedidoEntrega" + (!removeParentComposition ? "ParentComposition" : "") + "Counting",
                    EdmEntityName = typeof(LjvPedidoEntrega).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (!removeParentComposition ? typeof(LjvPedidoEntregaParentComposition) : typeof(LjvPedidoEntrega)).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            if (entityName.InList("SolsaDex.BV.LjvEtlPedido.LjvPedido", "SolsaDex.BV.LjvEtlPedido.LjvPedidoEntregaLista"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvPedidoEntregaLista" + (!removeParentComposition ? "ParentComposition" : ""),
                    NameSpace = "SolsaDex.BV.LjvEtlPedido",
                    HasQuickSearch = false,
                    ParentClassName = "LjvPedido",
                    DisplayName = "LjvPedidoEntregaLista",
                    ClearMethodName = "ClearLjvPedidoEntregaLista" + (!removeParentComposition ? "ParentComposition" : ""),
                    QueryMethodName = "GetPagedLjvPedidoEntregaLista" + (!removeParentComposition ? "ParentComposition" : ""),
                    CountingMethodName = "GetLjvPedidoEntregaLista" + (!removeParentComposition ? "ParentComposition" : "") + "Counting",
                    EdmEntityName = typeof(LjvPedidoEntregaLista).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = (!removeParentComposition ? typeof(LjvPedidoEntregaListaParentComposition) : typeof(LjvPedidoEntregaLista)).GetFunctionalPoints(forceAll: forceAll)
                });
            }

            // Entries come back in a fixed order: the root first, then item, payment, payment
            // split, delivery and delivery list.
            return entityInfo;
        }
        #endregion

    }
}
