/*
 * Exposes the inventory (Inventario) entities and their four child lists as a domain service, and
 * runs change sets through one pipeline. SaveEntities and both SubmitData overloads build a
 * ChangeSet and hand it to Submit. Submit adjusts the hierarchy, validates Inventario entries,
 * calls base.Submit, and then works in the transaction scope that PersistChangeSet opens. On
 * success it refreshes keys of inserted entities and can record temporary-to-real key pairs. The
 * Clear methods return blank entity templates, and GetMetaData describes the entity tree as a
 * serialized list.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario {
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;

    [EnableClientAccess()]
    [LorveRexInventarioDomainServiceCustomAuthorization()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        public bool IsSecure { get; set; }

        /// <summary>
        /// Request headers passed to ExtendedPOS9508 when CreateObjectContext builds the context
        /// itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// When true, Submit records a DataKeyMapping for every entry. Only SaveEntities sets it,
        /// and only for the length of its Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;

        private POS9508 dataContext;
        private string connectionString;
        private bool _isInitialized = false;
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet and then completed and disposed by Submit. It stays null when
        /// base.Submit never reaches persistence, and Submit then skips the key-refresh block.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set. SaveEntities hands this same instance
        /// back, so its next call clears what an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public LorveRexInventarioDomainService()
            :
            this("", null, null)
        { }

        public LorveRexInventarioDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        public LorveRexInventarioDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        public LorveRexInventarioDomainService(POS9508 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// Every other constructor chains here. An empty connection string plus a null context
        /// means CreateObjectContext builds its own context later, while a given context is reused
        /// as is.
        /// </summary>
        public LorveRexInventarioDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries with key mapping on and returns one mapping per entry, in entry
        /// order. For example, an inserted entry whose key is -1 before saving and 42 after gives
        /// TempValue -1 and RealValue 42. An empty list returns null, not an empty list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;

        }
        #region LinqToEntitiesDomainService

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated calls harmless. SubmitData calls Initialize on every
            // submit, and base initialization and the authorization context are set only on the
            // first call.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Authorization for this service goes through a service provider that wraps this
                // instance.
                this.AuthorizationContext = new AuthorizationContext(new LorveRexInventarioServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override POS9508 CreateObjectContext()
        {
            // The context is created at most once per service instance, and every later call
            // returns the same object. A context passed to the constructor is never replaced.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9508(connectionString, Headers);
                // ObjectContext.CommandTimeout is in seconds, so int.MaxValue sets no practical
                // limit on command duration.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        #endregion

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // The change set as AdjustHierarchyForSaving returned it at the start of the latest
            // Submit. It is null before the first submit.
            return currentChangeSet;
        }

        [Ignore]
        public POS9508 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Applies the change to the object context without saving. A later SaveCustomChanges call
        /// is needed to write it to the database.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name through Enum.Parse. A name
            // missing from DomainOperation throws ArgumentException. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns before Initialize when there is nothing to submit. Otherwise each entry's id
            // is its index in the list.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Writes what AddCustomChanges staged. AcceptAllChangesAfterSave resets the tracked
            // entities to unchanged after the write, so the same changes are not saved twice.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Only Inventario entries are validated. The first one that returns false stops the
            // loop and makes Submit return false before base.Submit runs.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Inventario))
            {
                if (!((Inventario)entry.Entity).OnValidatingChanges(this, changeSet.GetChangeOperation(entry.Entity)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Called by Submit after validation and before base.Submit, and its body is empty.
        /// OnSavedChanges runs after the transaction scope is disposed, but only when Submit does
        /// not return early or throw.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by PersistChangeSet right after the transaction scope opens, and its body is
        /// empty. OnTransactedChanges runs just before the scope completes.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;
            // Only entries whose runtime type name is exactly Inventario are picked, so subclasses
            // are excluded, and only those with no current or original associations. The matches
            // are copied into a list before the loop.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Inventario && e.Entity.GetType().Name == "Inventario" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in entries)
            {
                if (((Inventario)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    changed = true;
                }
            }
            // When any entry reports an adjustment, a new ChangeSet is built from the current
            // entries. Otherwise the caller's instance is returned unchanged.
            if (changed)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool submited = false;

            try
            {
                // The adjusted set replaces the argument, so validation, the base pipeline and
                // GetChangeSet all see the same instance.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    // This return still runs the finally block, but it skips OnSavedChanges.
                    return false;
                }
                OnSavingChanges(changeSet);

                // base.Submit runs authorization, validation and execution, then calls
                // PersistChangeSet, which opens transactionScope.
                submited = base.Submit(changeSet);

                // The key work happens only when the base pipeline left no errors and a scope
                // exists, meaning persistence actually ran inside it.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object entityKey = null;
                    object tempKey = null;
                    string keyname = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The first key property is read before RefreshKeys. This gives the
                        // temporary key for inserts. For other operations both reads return the
                        // same value, because nothing refreshes in between.
                        if (_controlKeyMapping)
                        {
                            keyname = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKey = changeSetEntry.Entity.GetPropertyValue(keyname);
                        }

                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            entityKey = changeSetEntry.Entity.GetPropertyValue(keyname);
                            _keyMappings.Add(new DataKeyMapping { RealValue = entityKey, TempValue = tempKey, EntityTypeName = changeSetEntry.Entity.GetType().FullName });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing before disposal commits the transaction. If an error occurs or
                    // nothing reaches this line, the dispose in finally rolls it back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure surfaces as DomainException. It keeps the caught message, and its
                // inner exception is the caught exception's InnerException, not the caught
                // exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The field is reset to null so the next Submit starts without a scope until
                // PersistChangeSet opens a new one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            OnSavedChanges(changeSet);

            return submited;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise it starts one, using
            // ReadCommitted isolation. Submit owns completing and disposing it, so nothing here
            // closes it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool persist = base.PersistChangeSet();
            return persist;
        } 

        /// <summary>
        /// Declared with HasSideEffects = false and returns GetMetaData's result unchanged.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferenceList = new List<BeltaroEntityReferenceInfo>();
            // Each block adds one descriptor when entityName passes InList against the Inventario
            // full name. A match yields five entries: Inventario with a null ParentClassName as
            // the root, then its four child types. Any other name yields an empty list.
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexInventario.Inventario"))
            {
                entityReferenceList.Add((new BeltaroEntityReferenceInfo { ClassName = "Inventario", NameSpace = "Beltaro.ETL9004.BO.LorveRexInventario", ParentClassName = null, Properties = typeof(Inventario).GetFunctionalPoints(false), DisplayName = "Inventario", ClearMethodName = "ClearInventario", QueryMethodName = "GetPagedInventario", CountingMethodName = "GetInventarioCounting" }));
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexInventario.Inventario"))
            {
                entityReferenceList.Add((new BeltaroEntityReferenceInfo { ClassName = "InventarioProduto", NameSpace = "Beltaro.ETL9004.BO.LorveRexInventario", ParentClassName = "Inventario", Properties = typeof(InventarioProduto).GetFunctionalPoints(false), DisplayName = "InventarioProduto", ClearMethodName = "ClearInventarioProduto", QueryMethodName = "GetPagedInventarioProduto", CountingMethodName = "GetInventarioProdutoCounting" }));
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexInventario.Inventario"))
            {
                entityReferenceList.Add((new BeltaroEntityReferenceInfo { ClassName = "InventarioSetor", NameSpace = "Beltaro.ETL9004.BO.LorveRexInventario", ParentClassName = "Inventario", Properties = typeof(InventarioSetor).GetFunctionalPoints(false), DisplayName = "InventarioSetor", ClearMethodName = "ClearInventarioSetor", QueryMethodName = "GetPagedInventarioSetor", CountingMethodName = "GetInventarioSetorCounting" }));
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexInventario.Inventario"))
            {
                entityReferenceList.Add((new BeltaroEntityReferenceInfo { ClassName = "InventarioAjuste", NameSpace = "Beltaro.ETL9004.BO.LorveRexInventario", ParentClassName = "Inventario", Properties = typeof(InventarioAjuste).GetFunctionalPoints(false), DisplayName = "InventarioAjuste", ClearMethodName = "ClearInventarioAjuste", QueryMethodName = "GetPagedInventarioAjuste", CountingMethodName = "GetInventarioAjusteCounting" }));
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexInventario.Inventario"))
            {
                entityReferenceList.Add((new BeltaroEntityReferenceInfo { ClassName = "InventarioSaldoEstoque", NameSpace = "Beltaro.ETL9004.BO.LorveRexInventario", ParentClassName = "Inventario", Properties = typeof(InventarioSaldoEstoque).GetFunctionalPoints(false), DisplayName = "InventarioSaldoEstoque", ClearMethodName = "ClearInventarioSaldoEstoque", QueryMethodName = "GetPagedInventarioSaldoEstoque", CountingMethodName = "GetInventarioSaldoEstoqueCounting" }));
            }

            // Serialized through SerializationManager, so callers receive a string, not objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceList);
        }


        /// <summary>
        /// Returns GetInventario's query unchanged, under the two Inventario authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [InventarioQueryCustomAuthorizationAuto()]
        [InventarioQueryCustomAuthorizationAttribute()]
        public IQueryable<Inventario> GetJsonInventario()
        {
            return GetInventario();
        }

        /// <summary>
        /// Declared with HasSideEffects = false and returns the ClearInventario template unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Inventario> ClearJsonInventario()
        {
            return ClearInventario();
        }

        /// <summary>
        /// Builds one blank Inventario whose four child lists each hold one blank child, giving a
        /// full empty template of the entity tree.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Inventario> ClearInventario()
        {
            List<Inventario> list = new List<Inventario>();
            list.Add(new Inventario());
            // Each child list is assigned a new List first, so the cast on the next line always
            // succeeds before Add is called.
            list[0].InventarioProdutoList = new System.Collections.Generic.List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioProduto>();
            ((List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioProduto>)(list[0].InventarioProdutoList)).Add(new InventarioProduto());
            list[0].InventarioSetorList = new System.Collections.Generic.List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioSetor>();
            ((List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioSetor>)(list[0].InventarioSetorList)).Add(new InventarioSetor());
            list[0].InventarioAjusteList = new System.Collections.Generic.List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioAjuste>();
            ((List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioAjuste>)(list[0].InventarioAjusteList)).Add(new InventarioAjuste());
            list[0].InventarioSaldoEstoqueList = new System.Collections.Generic.List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioSaldoEstoque>();
            ((List<Beltaro.ETL9004.BO.LorveRexInventario.InventarioSaldoEstoque>)(list[0].InventarioSaldoEstoqueList)).Add(new InventarioSaldoEstoque());
            return list;
        }

        /// <summary>
        /// Declared with HasSideEffects = false and delegates to ClearInventarioProduto.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<InventarioProduto> ClearJsonInventarioProduto()
        {
            return ClearInventarioProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<InventarioProduto> ClearInventarioProduto()
        {
            // A single blank instance. The as cast targets the list's own type, so it never yields
            // null.
            IEnumerable<InventarioProduto> entityList =
                                                new List<InventarioProduto>()
                                                        { 
                                                                new InventarioProduto() 
                                                        }as List<InventarioProduto>;
            return (entityList);
        }

        /// <summary>
        /// Declared with HasSideEffects = false and delegates to ClearInventarioSetor.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<InventarioSetor> ClearJsonInventarioSetor()
        {
            return ClearInventarioSetor();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<InventarioSetor> ClearInventarioSetor()
        {
            IEnumerable<InventarioSetor> entityList =
                                                new List<InventarioSetor>()
                                                        { 
                                                                new InventarioSetor() 
                                                        }as List<InventarioSetor>;
            return (entityList);
        }

        /// <summary>
        /// Declared with HasSideEffects = false and delegates to ClearInventarioAjuste.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<InventarioAjuste> ClearJsonInventarioAjuste()
        {
            return ClearInventarioAjuste();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<InventarioAjuste> ClearInventarioAjuste()
        {
            IEnumerable<InventarioAjuste> entityList =
                                                new List<InventarioAjuste>()
                                                        { 
                                                                new InventarioAjuste() 
                                                        }as List<InventarioAjuste>;
            return (entityList);
        }

        /// <summary>
        /// Declared with HasSideEffects = false and delegates to ClearInventarioSaldoEstoque.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<InventarioSaldoEstoque> ClearJsonInventarioSaldoEstoque()
        {
            return ClearInventarioSaldoEstoque();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<InventarioSaldoEstoque> ClearInventarioSaldoEstoque()
        {
            // Returns a new one-item list of a blank InventarioSaldoEstoque on each call, so
            // callers never share an instance.
            IEnumerable<InventarioSaldoEstoque> entityList =
                                                new List<InventarioSaldoEstoque>()
                                                        { 
                                                                new InventarioSaldoEstoque() 
                                                        }as List<InventarioSaldoEstoque>;
            return (entityList);
        }
    }
}
