/*
 * Exposes LojaCaixaLancamentos and its child entities to clients through a RIA domain service over
 * the POS9502 entity context, with its own save pipeline. Submit first runs
 * AdjustHierarchyForSaving, then asks each LojaCaixaLancamentos entry to validate, then calls the
 * base Submit. The base Submit ends in the PersistChangeSet override, which opens a ReadCommitted
 * TransactionScope and keeps it in a field. Submit later refreshes inserted keys, completes that
 * scope and disposes it. SaveEntities and the SubmitData overloads wrap caller entities in
 * ChangeSetEntry objects and send them through the same Submit, and SaveEntities also collects
 * temporary-to-real key mappings. The metadata, Clear and Get members serve client templates and
 * reads.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos 
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    # region Code Plex    
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    # endregion     
    using System.Xml.Linq;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Esta classe representa o DomainService onde você deve colocar os seus métodos customizados.
    [EnableClientAccess()]
    [Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Set to true only while SaveEntities is inside Submit; it tells Submit to record a
        /// DataKeyMapping for each entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or built lazily by CreateObjectContext; once set,
        /// the same context is reused for every later access.
        /// </summary>
        private POS9502 dataContext;
        /// <summary>
        /// Used only when no context was injected; the constructors without this parameter pass an
        /// empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize, so the repeated calls from SubmitData do not re-run base
        /// initialization or replace the AuthorizationContext.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set produced by AdjustHierarchyForSaving during the latest Submit, so
        /// GetChangeSet can hand it to entity code.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Lives across two calls: PersistChangeSet creates it, and Submit completes and disposes
        /// it, then sets it back to null.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        public bool IsSecure { get; set; }
        #region HttpContext Headers parameters
        /// <summary>
        /// Passed to ExtendedPOS9502 when the context is created lazily; it may be null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        #endregion

        #region LjEtlLojaCaixaLancamentosDomainService
        /// <summary>
        /// Chains to the full constructor with an empty connection string, no context and no
        /// headers.
        /// </summary>
        public LjEtlLojaCaixaLancamentosDomainService() : this("", null, null)
        {
        }

        public LjEtlLojaCaixaLancamentosDomainService(string connectionString): this(connectionString, null, null) 
        {
        }

        public LjEtlLojaCaixaLancamentosDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// An injected context skips CreateObjectContext's setup, so its CommandTimeout and
        /// metadata refresh are left as the caller configured them.
        /// </summary>
        public LjEtlLojaCaixaLancamentosDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// A single list reused across calls: SaveEntities clears it and returns this same
        /// instance, so a list returned earlier is emptied by the next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Data.DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no database context exists until ObjectContext is first read.
        /// </summary>
        public LjEtlLojaCaixaLancamentosDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Returns null, not an empty list, for an empty input. Otherwise it returns one mapping
        /// per entry; for example, an inserted entity submitted with key -1 that receives key 57
        /// yields TempValue -1 and RealValue 57.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The list is cleared before the flag is raised, so the mappings come only from this
            // submission.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            // The boolean result of Submit is ignored; mappings are added only when the save
            // succeeds inside a transaction scope, otherwise the returned list stays empty.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Can be called many times safely: base initialization and the AuthorizationContext, built
        /// over a service provider wrapping this service, are set up only on the first call.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);                
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LjEtlLojaCaixaLancamentosServiceProvider(this));
                _isInitialized = true;
            }
            
        }

        #endregion

        /// <summary>
        /// LinqToEntitiesDomainService calls this when ObjectContext is first needed. A context is
        /// built here only when none was injected.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if(this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9502(connectionString, this.Headers);
                // Raises the command timeout to int.MaxValue seconds, so long-running commands are
                // not cut off.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns null until the first Submit has run.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9502 GetEDM()
        {
            // Reading ObjectContext creates the context through CreateObjectContext if it does not
            // exist yet.
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies the entity's change to the context without saving it; SaveCustomChanges must be
        /// called afterwards to persist.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[1];

            // Maps ChangeOperation to DomainOperation by matching the member name, so an operation
            // name with no DomainOperation member makes Enum.Parse throw. The single entry gets id
            // 0.
            entries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // Submit relies on the service context and authorization, so initialization must come
            // first.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list is a no-op and touches neither the context nor the pipeline.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int x = 0; x < entityChanges.Count; x++)
            {
                // Entry ids are the list indices 0 to n-1, which keeps them unique within the
                // change set.
                entries.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves outside the Submit pipeline: no validation hooks, hierarchy adjustment or
            // TransactionScope from PersistChangeSet apply here.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Save Pipeline

        /// <summary>
        /// Only LojaCaixaLancamentos entries are checked here. The loop stops at the first one
        /// whose own validation returns false, and an empty change set returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            #region Validating
            #region LojaCaixaLancamentos
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos))
            {
                // The entity receives this service and its operation (insert, update or delete),
                // so it can look at the rest of the change set through GetChangeSet.
                if (!((Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos)entry.Entity).OnValidatingChanges(this, changeSet.GetChangeOperation(entry.Entity)))
                {
                    return false;
                }
            }
            #endregion

            #endregion
            return true;
        }

        /// <summary>
        /// Empty hook called in Submit after validation passes and before the base Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            #region Saving
            #region LojaCaixaLancamentos
            #endregion

            #endregion
        }

        /// <summary>
        /// Empty hook called at the end of Submit after the scope is disposed. It is not reached
        /// when an exception was thrown.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            #region Saved
            #region LojaCaixaLancamentos
            #endregion

            #endregion			
        }

        /// <summary>
        /// Empty hook called from PersistChangeSet after the transaction scope is opened and before
        /// the base persists.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            #region Transacting
            #region LojaCaixaLancamentos
            #endregion

            #endregion
        }

        /// <summary>
        /// Empty hook called just before the transaction scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            #region Transacted
            #region LojaCaixaLancamentos
            #endregion

            #endregion
        }

        /// <summary>
        /// Lets each root entry rewrite the change set before saving. Only entries whose type is
        /// named exactly LojaCaixaLancamentos and that carry no association maps are chosen, so
        /// subclasses with a different type name are skipped.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hierarchyChanged = false;

            #region AdjustHierarchyForSaving
            // ToList takes a snapshot of the matches, so the loop is not affected if an entity
            // changes the change set's entries while adjusting.
            List<ChangeSetEntry> resultChangeSetList = (from e in changeSet.ChangeSetEntries
where e.Entity is Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos && e.Entity.GetType().Name == "LojaCaixaLancamentos" && e.Associations == null && e.OriginalAssociations == null
                                             select e).ToList();

            foreach (var item in resultChangeSetList)
            {
                if (((Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos)item.Entity).AdjustHierarchyForSaving(item, changeSet))
                {
                    hierarchyChanged = true;
                }
            }
            #endregion
            #region LojaCaixaLote

            #endregion
            #region LojaCaixaLoteParcela

            #endregion
            #region LojaCaixaLotePgto

            #endregion
            #region LojaPgtoCliente

            #endregion
            #region LojaPgtoClienteQuitados

            #endregion

            if (hierarchyChanged)
            {
                // When any entity reports a change, the current entries are wrapped in a new
                // ChangeSet instance, and the rest of Submit works on that instance.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool submitResult = false;
            try
            {
                // Both the field and the local are set, so GetChangeSet returns the same adjusted
                // set the pipeline uses.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (OnValidatingChanges(changeSet))
                {
                    this.OnSavingChanges(changeSet);

                    // The base runs authorization, validation and execution, and then
                    // PersistChangeSet, which is where transactionScope gets created.
                    submitResult = base.Submit(changeSet);

                    // Key handling runs only when there are no errors and PersistChangeSet was
                    // reached; otherwise no scope exists and nothing is recorded.
                    if (!changeSet.HasError && !this.transactionScope.IsNull())
                    {
                        object newkey = null;
                        object oldKey = null;
                        string keyPropertyName = string.Empty;

                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            if (_controlKeyMapping)
                            {
                                // Only the first key property is tracked, and its value is read
                                // before RefreshKeys, so it holds the temporary key.
                                keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                                oldKey = entry.Entity.GetPropertyValue(keyPropertyName);
                            }

                            // Only inserted entries that derive from Beltaro.Data.Entity reload
                            // their keys; any other entry's key is read twice with no refresh
                            // between the two reads.
                            if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }

                            if (_controlKeyMapping)
                            {
                                // A mapping is added for every entry, not only inserts; for
                                // updates and deletes the temporary and real values come from the
                                // same unrefreshed key.
                                newkey = entry.Entity.GetPropertyValue(keyPropertyName);

                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    RealValue = newkey,
                                    TempValue = oldKey
                                });
                            }
                        }

                        this.OnTransactedChanges(changeSet);
                        // Marks the work as committed; without this call, disposing the scope in
                        // finally rolls the transaction back.
                        this.transactionScope.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                // The new DomainException carries the caught exception's message and its
                // InnerException, not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, on validation failure and on error, so the ambient transaction
                // never outlives this Submit call.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Also runs when validation fails or the base Submit returns false.
            this.OnSavedChanges(changeSet);
            return submitResult;
        }

        protected override bool PersistChangeSet()
        {
            // The scope is stored in a field rather than disposed here, so the changes stay in an
            // open ReadCommitted transaction until Submit has refreshed keys and called Complete.
            this.transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);
            bool persisted = base.PersistChangeSet();
            return persisted;
        }

        #endregion

        #region Custom Queries

        #region Beltaro - Metodo de leitura de Metadata - Inicio

        /// <summary>
        /// Side-effect-free wrapper over GetMetaData, returning the same string.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// When entityName is the full LojaCaixaLancamentos type name, it lists six entries that
        /// form a tree through ParentClassName: LojaCaixaLote and LojaPgtoCliente under the root,
        /// LojaCaixaLoteParcela and LojaCaixaLotePgto under LojaCaixaLote, and
        /// LojaPgtoClienteQuitados under LojaPgtoCliente. Any other name serializes an empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entitiesList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos"))
            { entitiesList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaCaixaLancamentos", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos", ParentClassName = null, DisplayName = "LojaCaixaLancamentos", ClearMethodName = "ClearLojaCaixaLancamentos", QueryMethodName = "GetPagedLojaCaixaLancamentos", CountingMethodName = "GetLojaCaixaLancamentosCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos").GetFunctionalPoints() }); }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos"))
            { entitiesList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaCaixaLote", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos", ParentClassName = "LojaCaixaLancamentos", DisplayName = "LojaCaixaLote", ClearMethodName = "ClearLojaCaixaLote", QueryMethodName = "GetPagedLojaCaixaLote", CountingMethodName = "GetLojaCaixaLoteCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLote").GetFunctionalPoints() }); }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos"))
            { entitiesList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaCaixaLoteParcela", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos", ParentClassName = "LojaCaixaLote", DisplayName = "LojaCaixaLoteParcela", ClearMethodName = "ClearLojaCaixaLoteParcela", QueryMethodName = "GetPagedLojaCaixaLoteParcela", CountingMethodName = "GetLojaCaixaLoteParcelaCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLoteParcela").GetFunctionalPoints() }); }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos"))
            { entitiesList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaCaixaLotePgto", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos", ParentClassName = "LojaCaixaLote", DisplayName = "LojaCaixaLotePgto", ClearMethodName = "ClearLojaCaixaLotePgto", QueryMethodName = "GetPagedLojaCaixaLotePgto", CountingMethodName = "GetLojaCaixaLotePgtoCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLotePgto").GetFunctionalPoints() }); }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos"))
            { entitiesList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPgtoCliente", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos", ParentClassName = "LojaCaixaLancamentos", DisplayName = "LojaPgtoCliente", ClearMethodName = "ClearLojaPgtoCliente", QueryMethodName = "GetPagedLojaPgtoCliente", CountingMethodName = "GetLojaPgtoClienteCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaPgtoCliente").GetFunctionalPoints() }); }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos"))
            { entitiesList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaPgtoClienteQuitados", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos", ParentClassName = "LojaPgtoCliente", DisplayName = "LojaPgtoClienteQuitados", ClearMethodName = "ClearLojaPgtoClienteQuitados", QueryMethodName = "GetPagedLojaPgtoClienteQuitados", CountingMethodName = "GetLojaPgtoClienteQuitadosCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaPgtoClienteQuitados").GetFunctionalPoints() }); }
            // The string holds the whole list as serialized by SerializationManager, including
            // each type's GetFunctionalPoints result.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entitiesList);
        }
        #endregion  Beltaro - Metodo de leitura de Metadata - Fim

        #region Queries

        #region Clear

        /// <summary>
        /// Side-effect-free wrapper returning the same template as ClearLojaCaixaLancamentos.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaCaixaLancamentos> ClearJsonLojaCaixaLancamentos()
        {
            return ClearLojaCaixaLancamentos();
        }

        /// <summary>
        /// Builds a blank template of the whole tree: one root with one blank child at each level
        /// below it. The casts to List are valid because each collection was just assigned a new
        /// List.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCaixaLancamentos> ClearLojaCaixaLancamentos()
        {
            var list = new List<LojaCaixaLancamentos>();
            list.Add(new LojaCaixaLancamentos());
            // Each child collection is created before it is cast and filled; casting an unset
            // property would fail.
            list[0].LojaCaixaLoteList = new List<LojaCaixaLote>();
            ((List<LojaCaixaLote>)list[0].LojaCaixaLoteList).Add(new LojaCaixaLote());
            ((List<LojaCaixaLote>)list[0].LojaCaixaLoteList)[0].LojaCaixaLoteParcelaList = new List<LojaCaixaLoteParcela>();
            ((List<LojaCaixaLoteParcela>)((List<LojaCaixaLote>)list[0].LojaCaixaLoteList)[0].LojaCaixaLoteParcelaList).Add(new LojaCaixaLoteParcela());
            ((List<LojaCaixaLote>)list[0].LojaCaixaLoteList)[0].LojaCaixaLotePgtoList = new List<LojaCaixaLotePgto>();
            ((List<LojaCaixaLotePgto>)((List<LojaCaixaLote>)list[0].LojaCaixaLoteList)[0].LojaCaixaLotePgtoList).Add(new LojaCaixaLotePgto());
            list[0].LojaPgtoClienteList = new List<LojaPgtoCliente>();
            ((List<LojaPgtoCliente>)list[0].LojaPgtoClienteList).Add(new LojaPgtoCliente());
            ((List<LojaPgtoCliente>)list[0].LojaPgtoClienteList)[0].LojaPgtoClienteQuitadosList = new List<LojaPgtoClienteQuitados>();
            ((List<LojaPgtoClienteQuitados>)((List<LojaPgtoCliente>)list[0].LojaPgtoClienteList)[0].LojaPgtoClienteQuitadosList).Add(new LojaPgtoClienteQuitados());
            return list;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaCaixaLote> ClearJsonLojaCaixaLote()
        {
            return ClearLojaCaixaLote();
        }

        /// <summary>
        /// Template for the LojaCaixaLote subtree: one blank lote holding one blank parcela and one
        /// blank pgto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCaixaLote> ClearLojaCaixaLote()
        {
            var list = new List<LojaCaixaLote>();
            list.Add(new LojaCaixaLote());
            list[0].LojaCaixaLoteParcelaList = new List<LojaCaixaLoteParcela>();
            ((List<LojaCaixaLoteParcela>)list[0].LojaCaixaLoteParcelaList).Add(new LojaCaixaLoteParcela());
            list[0].LojaCaixaLotePgtoList = new List<LojaCaixaLotePgto>();
            ((List<LojaCaixaLotePgto>)list[0].LojaCaixaLotePgtoList).Add(new LojaCaixaLotePgto());
            return list;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaCaixaLoteParcela> ClearJsonLojaCaixaLoteParcela()
        {
            return ClearLojaCaixaLoteParcela();
        }

        /// <summary>
        /// A leaf type, so the template is a single blank entity with no child collections.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCaixaLoteParcela> ClearLojaCaixaLoteParcela()
        {
            return new List<LojaCaixaLoteParcela>
            {
                new LojaCaixaLoteParcela()
            };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaCaixaLotePgto> ClearJsonLojaCaixaLotePgto()
        {
            return ClearLojaCaixaLotePgto();
        }

        /// <summary>
        /// Also a leaf type: one blank entity.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCaixaLotePgto> ClearLojaCaixaLotePgto()
        {
            return new List<LojaCaixaLotePgto>
            {
                new LojaCaixaLotePgto()
            };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaPgtoCliente> ClearJsonLojaPgtoCliente()
        {
            return ClearLojaPgtoCliente();
        }

        /// <summary>
        /// One blank LojaPgtoCliente holding one blank LojaPgtoClienteQuitados.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaPgtoCliente> ClearLojaPgtoCliente()
        {
            var list = new List<LojaPgtoCliente>();
            list.Add(new LojaPgtoCliente());
            list[0].LojaPgtoClienteQuitadosList = new List<LojaPgtoClienteQuitados>();
            ((List<LojaPgtoClienteQuitados>)list[0].LojaPgtoClienteQuitadosList).Add(new LojaPgtoClienteQuitados());
            return list;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaPgtoClienteQuitados> ClearJsonLojaPgtoClienteQuitados()
        {
            return ClearLojaPgtoClienteQuitados();
        }

        /// <summary>
        /// A leaf type: one blank entity.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaPgtoClienteQuitados> ClearLojaPgtoClienteQuitados()
        {
            return new List<LojaPgtoClienteQuitados>
            {
                new LojaPgtoClienteQuitados()
            };
        }

        #endregion

        #region Get - Sem paginação

        //JSON
        [LojaCaixaLancamentosQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCaixaLancamentos> GetJsonLojaCaixaLancamentos()
        {
            // Returns GetLojaCaixaLancamentos's query under the
            // LojaCaixaLancamentosQueryCustomAuthorization check and with HasSideEffects set to
            // false.
            return this.GetLojaCaixaLancamentos();
        }

        #endregion
        #endregion
        #endregion
    }
}
