/*
 * Persists change sets of attendance entities through a lazily created SolsaDex context and
 * exposes that context to callers that apply or submit changes by hand. Submit first prunes the
 * change set: top-level LjvAtendimento entries adjust themselves, and child entries without
 * associations are dropped. It can also record each entity's key string before and after saving.
 * base.Submit calls PersistChangeSet, which opens a TransactionScope (none for SQLite) and saves.
 * Submit then completes that scope only when the set has no errors, and always disposes it. The
 * context, the key-mapping flag and list, the current change set and the scope are instance state
 * shared across these calls.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.Tools;

    /// <summary>
    /// Implements application logic using the SolsaDex context.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlAtendimentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize(context) so the base initialization, the authorization context and the
        /// proxy setting run once per instance.
        /// </summary>
        private bool _isInitialized;
        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };
        /// <summary>
        /// Passed to the SolsaDex constructor when the context is created lazily; the constructors
        /// without this parameter store an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Written both by the DbContext getter on lazy creation and by HasGpeconControl on every
        /// read.
        /// </summary>
        private bool _hasGpeconControl;
        /// <summary>
        /// Either supplied through the constructor or created on first DbContext access; in both
        /// cases Dispose releases it.
        /// </summary>
        private SolsaDex _dbContext;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper by name through ImplementationHelper; any failure is swallowed, so
        /// the property returns null and resolution is tried again on the next access.
        /// </summary>
        [Ignore]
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

        /// <summary>
        /// Reading this forces context creation and recomputes the flag each time, e.g.
        /// multi-Gpecon user with IdGpecon 5 and IdBeltaro 5 gives false, IdBeltaro 3 gives true,
        /// and IdGpecon 0 always gives false.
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

        /// <summary>
        /// Creates the context once with a 180-second command timeout; a context passed to the
        /// constructor is returned as is, without that timeout or the flag setup.
        /// </summary>
        protected SolsaDex DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Headers is read here, so it must be set before the first access to DbContext
                    // or it is not passed to the context.
                    _dbContext = new SolsaDex(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control applies only with a positive IdGpecon, and for multi-Gpecon
                    // users only when IdGpecon differs from IdBeltaro. HasGpeconControl computes
                    // the flag too, also for a context passed to the constructor.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Returns the full name of the assembly that defines the SolsaDex model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(SolsaDex).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        public LjvEtlAtendimentoDomainService()
            : this(string.Empty, null, null)
        {
        }

        public LjvEtlAtendimentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjvEtlAtendimentoDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        public LjvEtlAtendimentoDomainService(SolsaDex dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the arguments; no context is built until DbContext is first read.
        /// </summary>
        public LjvEtlAtendimentoDomainService(string connectionString, SolsaDex dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// True only while SaveEntities runs its Submit call, so Submit records key mappings only
        /// for that path.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities clears and returns this same list instance, so a later call empties the
        /// list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Persiste no banco as entidades submetidas
        /// </summary>
        /// <param name="changeSetEntries">Alterações com entidades e operações a serem efetuadas</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is enabled by default for this overload.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Persiste no banco as entidades submetidas
        /// </summary>
        /// <param name="changeSetEntries">Alterações com entidades e operações a serem efetuadas</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Overriden Count method to allow for paging over query results.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the queryable collection</typeparam>
        /// <param name="query">Queryable representing the data to page over</param>
        /// <returns><see cref="int"/> representing the number of results in the query</returns>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context if needed; proxy creation is turned off on it
        /// after the authorization context is set.
        /// </summary>
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, so GetChangeSet returns the pruned
        /// set, not the one passed to Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet during base.Submit, then completed and disposed in Submit;
        /// it lives only within one Submit call.
        /// </summary>
        private TransactionScope transactionScope = null;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        #region Override EDMX to specific settings ETL

        /// <summary>
        /// Invoca salvamento das alterações realizadas no dataContext
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            // With no context created yet there is nothing to save and the method still returns
            // true; a save failure becomes a DomainException whose message GetCompleteMessage
            // builds with the given prefix.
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
        /// The context is disposed whether it was created here or supplied by the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                    _dbContext.Dispose();
            }

            base.Dispose(disposing);
        }

        [Ignore]
        public SolsaDex GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's ApplyChanges, which receives the context, the original
            // entity and the operation.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Yields 0 when the helper could not be resolved or returns no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null)
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Yields 0 when the helper could not be resolved or returns no value.
        /// </summary>
        private int CurrentIdGpEcon() 
        { 
            if (SecurityHelper == null)
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0; 
        }

        #endregion

        // Manual Process of the entities - Starts

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name from ChangeOperation to DomainOperation;
            // Enum.Parse throws if a name has no match. The single entry gets id 0.
            ChangeSetEntry[] entityChanges ={
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){ HasMemberChanges = true }
            };

            // A null context falls back to the parameterless Initialize.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entityChanges));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list is a no-op; each entry id is the change's index in the list.
            if (entityChanges.Count == 0) return;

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

        // Manual Process of the entities - Ends

        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Returning false here makes Submit return false before any save, key snapshot or hook
        /// runs.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Hook order in one Submit: OnValidatingChanges, OnSavingChanges, OnTransactingChanges
        /// inside PersistChangeSet, and OnTransactedChanges on success before the scope completes.
        /// OnSavedChanges and SaveMedia run after the scope is disposed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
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
        /// Monta hierarquia de entidades de acordo com sua chave única, necessário para a persistência do banco
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Set whenever an entry is changed here; only then is the change set rebuilt.
            bool validateChanges = false;
            // The exact type-name check excludes subclasses; only entries without associations in
            // either direction are handed to the entity's own AdjustHierarchyForSaving, which may
            // edit the change set.
            var itemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimento && e.Entity.GetType().Name == "LjvAtendimento" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in itemEntries)
                if (((LjvAtendimento)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    if (!validateChanges) validateChanges = true;

            // Child entries of this and each following type that still carry an operation and have
            // no associations are set to None, so the rebuild below drops them; e.g. one
            // LjvAtendimento insert plus two Etl01 item inserts leaves only the LjvAtendimento
            // entry.
            var Etl04_LjvAtendimentoPgtoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl04_LjvAtendimentoPgto && e.Entity.GetType().Name == "Etl04_LjvAtendimentoPgto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl04_LjvAtendimentoPgtoEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var Etl03_LjvAtendimentoVendedorEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl03_LjvAtendimentoVendedor && e.Entity.GetType().Name == "Etl03_LjvAtendimentoVendedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl03_LjvAtendimentoVendedorEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var Etl01_LjvAtendimentoItemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl01_LjvAtendimentoItem && e.Entity.GetType().Name == "Etl01_LjvAtendimentoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl01_LjvAtendimentoItemEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var Etl05_LjvAtendimentoFidelidadeEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl05_LjvAtendimentoFidelidade && e.Entity.GetType().Name == "Etl05_LjvAtendimentoFidelidade" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl05_LjvAtendimentoFidelidadeEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var Etl06_LjvAtendimentoAcaoPromocaoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl06_LjvAtendimentoAcaoPromocao && e.Entity.GetType().Name == "Etl06_LjvAtendimentoAcaoPromocao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl06_LjvAtendimentoAcaoPromocaoEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var Etl02_LjvAtendimentoDescontoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl02_LjvAtendimentoDesconto && e.Entity.GetType().Name == "Etl02_LjvAtendimentoDesconto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl02_LjvAtendimentoDescontoEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var LjvAtendimentoImpostoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoImposto && e.Entity.GetType().Name == "LjvAtendimentoImposto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in LjvAtendimentoImpostoEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var LjvAtendimentoItemVendedorEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoItemVendedor && e.Entity.GetType().Name == "LjvAtendimentoItemVendedor" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in LjvAtendimentoItemVendedorEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var Etl07_LjvAtendimentoDocFiscalEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl07_LjvAtendimentoDocFiscal && e.Entity.GetType().Name == "Etl07_LjvAtendimentoDocFiscal" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl07_LjvAtendimentoDocFiscalEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var Etl08_LjvAtendimentoAtributoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl08_LjvAtendimentoAtributo && e.Entity.GetType().Name == "Etl08_LjvAtendimentoAtributo" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in Etl08_LjvAtendimentoAtributoEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var LjvAtendimentoEntregaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoEntrega && e.Entity.GetType().Name == "LjvAtendimentoEntrega" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in LjvAtendimentoEntregaEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var LjvAtendimentoEntregaTransportadoraEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoEntregaTransportadora && e.Entity.GetType().Name == "LjvAtendimentoEntregaTransportadora" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in LjvAtendimentoEntregaTransportadoraEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            var LjvAtendimentoEntregaEnderecoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoEntregaEndereco && e.Entity.GetType().Name == "LjvAtendimentoEntregaEndereco" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in LjvAtendimentoEntregaEnderecoEntries)
            {
                entry.Operation = DomainOperation.None;
                if (!validateChanges) validateChanges = true;
            }


            // The rebuild also drops entries that were already None before this method; when
            // nothing changed, the original set is returned untouched.
            if (validateChanges)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool ret = false;
            Dictionary<object, object> mappingList;

            try
            {
                // The pruned set is stored before validation so GetChangeSet returns it during the
                // hooks and persistence.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!(OnValidatingChanges(changeSet)))
                    return false;

                // Maps each entity reference to its key string before saving; adding the same
                // entity twice throws, and Submit rethrows that as a DomainException.
                mappingList = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProperties = entry.Entity.GetType().GetKeyProperties();
                        // Types without key properties fall back to the EntityUniqueKey property.
                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                        // Key values are joined with ":::", e.g. Id 0 and Seq 1 give "0:::1"; an
                        // empty result is not recorded.
                        var temp = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!temp.IsNullOrEmpty())
                            mappingList.Add(entry.Entity, temp);
                    }
                }

                this.OnSavingChanges(changeSet);
                // base.Submit runs authorization, validation and execution, then calls
                // PersistChangeSet, which opens the scope and saves.
                ret = base.Submit(changeSet);
                // On error no keys are refreshed, no mappings are recorded and the scope is not
                // completed, so disposing it in finally rolls the work back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first so that values generated on
                        // save are read below.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        // Recomputes the key string after saving; for an insert saved with Id -1
                        // that becomes 42, TempValue is "-1" and RealValue "42", and a delete gets
                        // a null RealValue.
                        if (_controlKeyMapping && mappingList.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keyProperties = type.GetKeyProperties();
                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");
                            var temp = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!temp.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? (string)null : temp,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)mappingList[entry.Entity] : temp
                                });
                            }
                        }
                    }
                    this.OnTransactedChanges(changeSet);

                    // The scope is null for SQLite, so there the save is not wrapped in a
                    // transaction.
                    if (transactionScope != null)
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception takes the caught exception's message and its inner exception,
                // not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposed and cleared on every path, so the next Submit starts without a leftover
                // scope; disposing without Complete rolls back.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Runs whenever no exception was thrown, even when the change set has errors.
            this.OnSavedChanges(changeSet);
            SaveMedia(changeSet);

            return ret;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; the scope uses ReadCommitted
            // isolation and is skipped when the provider name is SQLite.
            transactionScope = this.GetEDM().ProviderName == @"SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            // this.ChangeSet is the set base.Submit is persisting, i.e. the pruned set passed from
            // Submit.
            this.OnTransactingChanges(this.ChangeSet);
            bool ret = InvokeSaveChanges();
            return ret;
        }
        [Ignore]
        public IQueryable<LookUpLjvAtendimentoItem> GetAllLookUpLjvAtendimentoItem()
        {
            // Delegates with empty strings for all three arguments.
            return GetLookUpLjvAtendimentoItem(string.Empty, string.Empty, string.Empty);
        }
        [Ignore]
        public IQueryable<LookUpLjvAtendimentoItem> GetLookUpLjvAtendimentoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Delegates with the property name and serialized search, passing an empty string in
            // the middle argument.
            return GetLookUpLjvAtendimentoItem(propertyName, string.Empty, serializedEntitySearch);
        }
    }

}
