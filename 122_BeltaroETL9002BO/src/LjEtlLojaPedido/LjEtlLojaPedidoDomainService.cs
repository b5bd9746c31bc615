/*
 * Exposes the LojaPedido aggregate (a root entity and six child entity types) as a domain service
 * over the POS9502 object context. Writes can arrive as a client change set, as a list of
 * EntityChange records through SubmitData, or as raw entries through SaveEntities; all three reach
 * Submit. Submit first reshapes root entries through the entity's own AdjustHierarchyForSaving. It
 * then lets the base class persist inside a ReadCommitted transaction scope, which
 * PersistChangeSet opens and Submit completes and disposes. The remaining members return metadata
 * descriptors and blank entity templates, or delegate to other query methods.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;
    using SolsaDex.EDM;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;

    [LjEtlLojaPedidoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// When true, Submit records a temporary-to-real key pair for every entry; only
        /// SaveEntities turns it on, and only for the duration of its own Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either supplied by a constructor and reused as is, or created lazily on the first
        /// CreateObjectContext call and kept for the life of this instance.
        /// </summary>
        private POS9502 dataContext = null;
        private string connectionString;
        /// <summary>
        /// Makes Initialize idempotent, because each SubmitData call invokes Initialize before
        /// submitting.
        /// </summary>
        private bool _isInitialized = false;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        public LjEtlLojaPedidoDomainService()
            : this("", null, null)
        {
        }

        public LjEtlLojaPedidoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlLojaPedidoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlLojaPedidoDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Every other constructor chains here, so this is the only place the three fields are
        /// assigned; nothing touches the database until the object context is first requested.
        /// </summary>
        public LjEtlLojaPedidoDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits raw entries and returns the key each entity ended up with. An empty input
        /// returns null, not an empty list, so callers must handle both.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The same list instance is returned on every call, so a list obtained from an earlier
            // call is emptied here and then refilled.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The guard makes repeated calls safe: base initialization and the authorization context
        /// are set up only on the first call, and later contexts are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Built after base.Initialize so the service provider wraps a fully initialized
                // service.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaPedidoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// A context passed to a constructor is returned untouched. Otherwise a new ExtendedPOS9502
        /// is built from the stored connection string and headers, with an unlimited command
        /// timeout.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9502(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Returns the change set as adjusted by AdjustHierarchyForSaving during the latest Submit,
        /// or null before any Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies the change directly to the object context; nothing is written until
        /// SaveCustomChanges is called.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one change as a change set entry with id 0. ChangeOperation is mapped to
        /// DomainOperation by name, so a member name missing from DomainOperation makes Enum.Parse
        /// throw.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// An empty list returns before Initialize is reached. Otherwise entry ids are the list
        /// indexes, for example 0, 1 and 2 for three changes, with the operation mapped by name as
        /// in the single-entity overload.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Saves through the object context alone, so no transaction scope from PersistChangeSet is
        /// opened and no key mapping is recorded.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit returns false without persisting anything whenever this returns false; as written
        /// it always returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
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
        /// Picks entries whose entity is a LojaPedido whose runtime type name is exactly
        /// "LojaPedido" and that carry no associations or original associations. Each one is handed
        /// to the entity's own AdjustHierarchyForSaving together with the whole change set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool _changed = false;

            List<ChangeSetEntry> _generalEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaPedido && e.Entity.GetType().Name.Equals("LojaPedido") && (e.Associations == null && e.OriginalAssociations == null)).ToList();
            foreach (ChangeSetEntry _generalEntry in _generalEntries)
            {
                if (((LojaPedido)_generalEntry.Entity).AdjustHierarchyForSaving(_generalEntry, changeSet))
                {
                    _changed = true;
                }
            }

            // If any root reported a change, a new ChangeSet is built from the current entry
            // collection, so that the base submit works on the reshaped entries.
            if (_changed)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Order matters here. The change set is adjusted and stored, then validated, then
        /// submitted. Only when it has no errors and a transaction scope exists are keys refreshed,
        /// mappings recorded and the scope completed. The scope is disposed in every case, and
        /// disposing it without Complete rolls the transaction back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool _returnValue = false;

            try
            {
                // Stored before validation, so GetChangeSet shows the adjusted set even when the
                // submit later fails.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                // The base submit runs PersistChangeSet, which creates the transaction scope
                // tested just below.
                _returnValue = base.Submit(changeSet);

                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object _realValue = null;
                    object _tempValue = null;
                    string _keyName = string.Empty;

                    foreach (ChangeSetEntry _changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, so for a composite key the
                            // mapping holds just that one value.
                            _keyName = _changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the value the caller sent. For
                            // example, an inserted entity sent with key -1 gives TempValue -1, and
                            // RealValue becomes the number the database assigned.
                            _tempValue = _changeSetEntry.Entity.GetPropertyValue(_keyName);
                        }

                        // Keys are refreshed only for inserted Beltaro.Data.Entity instances. For
                        // updates and deletes nothing changes between the two reads, so both
                        // values in the mapping are the same.
                        if (_changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(_changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)_changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            _realValue = _changeSetEntry.Entity.GetPropertyValue(_keyName);

                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = _changeSetEntry.Entity.GetType().FullName,
                                RealValue = _realValue,
                                TempValue = _tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Committing happens here, after key refresh, so the refreshed values are read
                    // inside the same transaction.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException carrying the original message and
                // the original exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit path, including the early return after failed validation.
                // Nulling the field keeps the next Submit from seeing this disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped the try block.
            OnSavedChanges(changeSet);

            return _returnValue;
        }

        ChangeSet currentChangeSet = null;

        System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Opens a Required scope at ReadCommitted before the base persist, so the object context's
        /// save enlists in it. Submit is what completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Uses the base class ChangeSet property, which holds the set given to base.Submit.
            OnTransactingChanges(ChangeSet);

            bool _returnValue = base.PersistChangeSet();

            return _returnValue;
        }

        /// <summary>
        /// Same result as GetMetaData; the two differ only in the HasSideEffects flag on the Invoke
        /// attribute.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Every condition below tests the same full name. So
        /// "Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido" yields seven descriptors: the root with
        /// a null parent, then six children whose parent is LojaPedido. Any other name serializes
        /// an empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> _beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido"))
            {
                // Each descriptor names the clear, paged query and counting methods for its type,
                // plus the properties read from that type by reflection.
                _beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPedido", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaPedido", ParentClassName = null, DisplayName = "LojaPedido", ClearMethodName = "ClearLojaPedido", QueryMethodName = "GetPagedLojaPedido", CountingMethodName = "GetLojaPedidoCounting", Properties = Type.GetType(("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido")).GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido"))
            {
                _beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPedidoVendedor", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaPedido", ParentClassName = "LojaPedido", DisplayName = "LojaPedidoVendedor", ClearMethodName = "ClearLojaPedidoVendedor", QueryMethodName = "GetPagedLojaPedidoVendedor", CountingMethodName = "GetLojaPedidoVendedorCounting", Properties = Type.GetType(("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor")).GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido"))
            {
                _beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPedidoProduto", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaPedido", ParentClassName = "LojaPedido", DisplayName = "LojaPedidoProduto", ClearMethodName = "ClearLojaPedidoProduto", QueryMethodName = "GetPagedLojaPedidoProduto", CountingMethodName = "GetLojaPedidoProdutoCounting", Properties = Type.GetType(("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto")).GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido"))
            {
                _beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPedidoVenda", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaPedido", ParentClassName = "LojaPedido", DisplayName = "LojaPedidoVenda", ClearMethodName = "ClearLojaPedidoVenda", QueryMethodName = "GetPagedLojaPedidoVenda", CountingMethodName = "GetLojaPedidoVendaCounting", Properties = Type.GetType(("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda")).GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido"))
            {
                _beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPedidoPgto", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaPedido", ParentClassName = "LojaPedido", DisplayName = "LojaPedidoPgto", ClearMethodName = "ClearLojaPedidoPgto", QueryMethodName = "GetPagedLojaPedidoPgto", CountingMethodName = "GetLojaPedidoPgtoCounting", Properties = Type.GetType(("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto")).GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido"))
            {
                _beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPedidoDevolucao", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaPedido", ParentClassName = "LojaPedido", DisplayName = "LojaPedidoDevolucao", ClearMethodName = "ClearLojaPedidoDevolucao", QueryMethodName = "GetPagedLojaPedidoDevolucao", CountingMethodName = "GetLojaPedidoDevolucaoCounting", Properties = Type.GetType(("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao")).GetFunctionalPoints(false) });
            }

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido"))
            {
                _beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPedidoEntrega", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaPedido", ParentClassName = "LojaPedido", DisplayName = "LojaPedidoEntrega", ClearMethodName = "ClearLojaPedidoEntrega", QueryMethodName = "GetPagedLojaPedidoEntrega", CountingMethodName = "GetLojaPedidoEntregaCounting", Properties = Type.GetType(("Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega")).GetFunctionalPoints(false) });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(_beltaroEntityReferenceInfoList);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido> ClearJsonLojaPedido()
        {
            return ClearLojaPedido();
        }

        /// <summary>
        /// Builds a blank template: one LojaPedido whose six child collections each hold a single
        /// blank child, so a client receives the full shape of the aggregate.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido> ClearLojaPedido()
        {
            var coll = new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido>();

            coll.Add(new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedido());
            // Each collection is assigned as a List so that the cast on the next line can add the
            // single blank child to it.
            coll[0].LojaPedidoVendedorList = new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor>();
            ((List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor>)coll[0].LojaPedidoVendedorList).Add(new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor());
            coll[0].LojaPedidoProdutoList = new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto>();
            ((List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto>)coll[0].LojaPedidoProdutoList).Add(new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto());
            coll[0].LojaPedidoVendaList = new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda>();
            ((List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda>)coll[0].LojaPedidoVendaList).Add(new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda());
            coll[0].LojaPedidoPgtoList = new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto>();
            ((List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto>)coll[0].LojaPedidoPgtoList).Add(new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto());
            coll[0].LojaPedidoDevolucaoList = new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao>();
            ((List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao>)coll[0].LojaPedidoDevolucaoList).Add(new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao());
            coll[0].LojaPedidoEntregaList = new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega>();
            ((List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega>)coll[0].LojaPedidoEntregaList).Add(new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega());

            return coll;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor> ClearJsonLojaPedidoVendedor()
        {
            return ClearLojaPedidoVendedor();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor> ClearLojaPedidoVendedor()
        {
            return new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor>() { new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVendedor() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto> ClearJsonLojaPedidoProduto()
        {
            return ClearLojaPedidoProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto> ClearLojaPedidoProduto()
        {
            return new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto>() { new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoProduto() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda> ClearJsonLojaPedidoVenda()
        {
            return ClearLojaPedidoVenda();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda> ClearLojaPedidoVenda()
        {
            return new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda>() { new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoVenda() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto> ClearJsonLojaPedidoPgto()
        {
            return ClearLojaPedidoPgto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto> ClearLojaPedidoPgto()
        {
            return new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto>() { new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoPgto() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao> ClearJsonLojaPedidoDevolucao()
        {
            return ClearLojaPedidoDevolucao();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao> ClearLojaPedidoDevolucao()
        {
            return new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao>() { new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoDevolucao() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega> ClearJsonLojaPedidoEntrega()
        {
            return ClearLojaPedidoEntrega();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega> ClearLojaPedidoEntrega()
        {
            return new List<Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega>() { new Beltaro.ETL9002.BO.LjEtlLojaPedido.LojaPedidoEntrega() };
        }

        /// <summary>
        /// Delegates to GetLojaPedido but adds the LojaPedidoQueryCustomAuthorization attribute to
        /// this entry point.
        /// </summary>
        [LojaPedidoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedido> GetJsonLojaPedido()
        {
            return this.GetLojaPedido();
        }
    }
}
