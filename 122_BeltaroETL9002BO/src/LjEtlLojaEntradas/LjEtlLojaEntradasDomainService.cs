/*
 * A WCF RIA Services domain service over the POS9503 Entity Framework context reads and saves
 * LojaEntradas, LojaEntradasDif and their product child entities. Every save, whether from the
 * service or through SaveEntities or SubmitData, goes through the Submit override. It first lets
 * the entities reshape the change set, then calls the LojaEntradasDif saving hooks. The base
 * pipeline then calls PersistChangeSet, which opens a ReadCommitted TransactionScope held in a
 * field, and Submit commits and disposes that scope afterwards. Metadata and Clear methods give
 * clients entity descriptions and blank templates, each exposed twice, with and without side
 * effects.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Linq;
    using System.Data.Objects.DataClasses;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    using System.Transactions;
    using Beltaro.Data;

    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9503.EDM.POS9503>, IDataServiceContext
    {
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9503 when CreateObjectContext builds the context itself; a context
        /// given to the constructor ignores these headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Every constructor chains to the three-argument one, defaulting the connection string to
        /// string.Empty and the context to null, so CreateObjectContext later builds its own
        /// context.
        /// </summary>
        public LjEtlLojaEntradasDomainService() :
            this(string.Empty, null, null)
        {
        }

        public LjEtlLojaEntradasDomainService(string connectionString) :
            this(connectionString, null, null)
        { }

        public LjEtlLojaEntradasDomainService(Dictionary<string, string> headers) :
            this(string.Empty, null, headers)
        { }

        public LjEtlLojaEntradasDomainService(POS9503 dataContext, Dictionary<string, string> headers) :
            this(string.Empty, dataContext, headers)
        { }

        /// <summary>
        /// Filled only while SaveEntities runs a submit; cleared at the start of each SaveEntities
        /// call, so the list returned earlier is emptied and refilled by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Only stores the arguments; no context is opened here, because CreateObjectContext does
        /// that lazily on first use of ObjectContext.
        /// </summary>
        public LjEtlLojaEntradasDomainService(string connectionString, POS9503 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Saves raw change-set entries and reports, per entry, the key value before and after the
        /// insert refresh; returns null, not an empty list, when there are no entries.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0) return null;
            _keyMappings.Clear();
            // Turns on key recording inside Submit for this call only; it is switched off again
            // once Submit returns normally.
            this._controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Attaches the domain service to the specified context.
        /// </summary>
        /// <param name="context">The domain service context to attach to the <see cref="T:DomainService"/>.</param>
        public override void Initialize(DomainServiceContext context)
        {
                // The flag makes repeated calls no-ops, so the base context and the authorization
                // context are set up only once per instance.
                if (!this._isInitialized)
                {
                    base.Initialize(context);

                    // Authorization attributes on this service resolve their services through this
                    // provider, which wraps the current instance.
                    this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLojaEntradasServiceProvider(this));

                    this._isInitialized = true;
                }
        }

        /// <summary>
        /// The connection string used to create the object context for this <see cref="T:DomainService"/>.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// The object context used by this domain service.
        /// </summary>
        private POS9503 dataContext;

        /// <summary>
        /// Whether this domain service has already been initialized.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// When true, Submit records a DataKeyMapping for every entry of a successful transacted
        /// save; set only by SaveEntities.
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Method to create a new object context
        /// </summary>
        /// <returns>Returns an ObjectContext based in the contract T</returns>
        protected override POS9503 CreateObjectContext()
        {
            // A context passed to the constructor is used as-is; otherwise one is created once and
            // cached in the field, so later calls return the same instance.
            if (this.dataContext == null)
            {
                // Int32.MaxValue as CommandTimeout keeps long ETL commands from timing out, and
                // RefreshMetadata runs once after construction.
                dataContext = new ExtendedPOS9503(this.connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };
                dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Set by Submit to the change set after hierarchy adjustment, so GetChangeSet sees what
        /// was actually submitted; null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9503 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one change to the ObjectContext without saving; call SaveCustomChanges
        /// afterwards to write the pending changes to the database.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity change as entry id 0; the ChangeOperation is mapped to DomainOperation
        /// by name, ignoring case, and Enum.Parse throws if no member has that name.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString(), true))
                };

            // Calls the base Initialize directly rather than the override, so it runs even after
            // initialization and does not set AuthorizationContext.
            base.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns before initializing when there is nothing to save.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids are the list indexes, so the first change is id 0, the second id 1, and so
            // on.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString(), true)));
            }

            base.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges attached, outside Submit and without the
        /// TransactionScope that PersistChangeSet opens.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always passes, so Submit never stops at the validation step as written.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called before base.Submit, so each LojaEntradasDif entity can act on its pending
        /// operation before anything is persisted.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasDif))
            {
                         ((LojaEntradasDif)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
            }
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, whether or not the change set has errors,
        /// but not when Submit throws or validation fails.
        /// </summary>
        void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasDif))
            {
                         ((LojaEntradasDif)e.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(e.Entity));
            }
        }

        /// <summary>
        /// Called inside PersistChangeSet after the scope is opened; OnTransactedChanges is called
        /// just before the scope is completed.
        /// </summary>
        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each top-level LojaEntradas and LojaEntradasDif entry reshape the change set; a new
        /// ChangeSet is built from the entries only when at least one entity reports a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjustChangeSet = false;

            // The exact type name check skips subclasses that the is test alone would accept, and
            // entries that already carry association data are skipped; ToList takes a snapshot so
            // the loop does not enumerate entries the entity may alter.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradas && e.Entity.GetType().Name == "LojaEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry e in entries)
            {

                if (((LojaEntradas)e.Entity).AdjustHierarchyForSaving(e, changeSet))
                {
                    adjustChangeSet = true;
                }
            }

            List<ChangeSetEntry> entries1 = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasDif && e.Entity.GetType().Name == "LojaEntradasDif" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry e in entries1)
            {

                if (((LojaEntradasDif)e.Entity).AdjustHierarchyForSaving(e, changeSet))
                {
                    adjustChangeSet = true;
                }
            }

            // Rebuilt from the current entries so the rest of Submit works on the adjusted set.
            if (adjustChangeSet) changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Order matters: adjust, validate, pre-save hooks, base submit (which opens the scope),
        /// key handling and commit, dispose scope, post-save hooks.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitOk = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // The base pipeline calls PersistChangeSet, which sets transactionScope; if
                // persistence is not reached, the field stays null and nothing is committed below.
                submitOk = base.Submit(changeSet);

                // The scope is completed only when the change set has no errors and a scope was
                // opened; otherwise disposing it in finally rolls the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys, from the first name GetKeyProperties
                        // returns for the entity type.
                        if (_controlKeyMapping)
                        {
                            // If RefreshKeys turns a temporary key of -1 into 42, the mapping
                            // stores TempValue -1 and RealValue 42; entries that are not inserts
                            // are recorded too, with the values read before and after.
                            keyName = ((Type)entry.Entity.GetType()).GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        if (entry.Entity is Entity)
                        {
                            // Only inserted entities get their keys refreshed.
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Commits the ambient transaction opened in PersistChangeSet.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from Complete, is rethrown as a DomainException with
                // the caught message and that exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the field makes sure each Submit closes its own scope and
                // the next PersistChangeSet starts a new one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached after the early return for failed validation is passed and no exception was
            // thrown.
            OnSavedChanges(changeSet);

            return submitOk;
        }


        /// <summary>
        /// Opened in PersistChangeSet and closed in Submit; it must not outlive one Submit call.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// TransactionScopeOption.Required joins an ambient transaction when one exists, so an
        /// outer scope decides the final commit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // set the transaction scope defaults
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                                            new TransactionOptions
                                                            {
                                                                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                            });

            // Uses this.ChangeSet, the set the base pipeline is persisting, which is the adjusted
            // set passed to base.Submit.
            OnTransactingChanges(this.ChangeSet);

            bool persistOk = base.PersistChangeSet();

            return persistOk;
        }

        /// <summary>
        /// Same result as GetMetaData; the two differ only in the HasSideEffects flag of the Invoke
        /// attribute.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            // Asking for LojaEntradas returns two entries: the parent and its LojaEntradasProduto
            // child, linked through ParentClassName.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradas"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaEntradas",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaEntradas",
                    ParentClassName = null,
                    DisplayName = "LojaEntradas",

                    ClearMethodName = "ClearLojaEntradas",
                    QueryMethodName = "GetPagedLojaEntradas",
                    CountingMethodName = "GetLojaEntradasCounting",

                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradas").GetFunctionalPoints(false)
                });
            }
            // The child entry is added under the parent's name; asking for LojaEntradasProduto
            // itself matches no block.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradas"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaEntradasProduto",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaEntradas",
                    ParentClassName = "LojaEntradas",
                    DisplayName = "LojaEntradasProduto",

                    ClearMethodName = "ClearLojaEntradasProduto",
                    QueryMethodName = "GetPagedLojaEntradasProduto",
                    CountingMethodName = "GetLojaEntradasProdutoCounting",

                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasProduto").GetFunctionalPoints(false)
                });
            }
            // LojaEntradasDif follows the same pattern, returning itself and its
            // LojaEntradasProdutoDif child; any other name yields an empty list.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasDif"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaEntradasDif",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaEntradas",
                    ParentClassName = null,
                    DisplayName = "LojaEntradasDif",

                    ClearMethodName = "ClearLojaEntradasDif",
                    QueryMethodName = "GetPagedLojaEntradasDif",
                    CountingMethodName = "GetLojaEntradasDifCounting",

                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasDif").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasDif"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaEntradasProdutoDif",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaEntradas",
                    ParentClassName = "LojaEntradasDif",
                    DisplayName = "LojaEntradasProdutoDif",

                    ClearMethodName = "ClearLojaEntradasProdutoDif",
                    QueryMethodName = "GetPagedLojaEntradasProdutoDif",
                    CountingMethodName = "GetLojaEntradasProdutoDifCounting",

                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasProdutoDif").GetFunctionalPoints(false)
                });
            }

            // The list, possibly empty, is serialized to a string by SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }

        /// <summary>
        /// Clear methods return blank templates for clients; the Json variants only change the
        /// HasSideEffects flag.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradas> ClearJsonLojaEntradas()
        {
            return ClearLojaEntradas();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradas> ClearLojaEntradas()
        {
            List<LojaEntradas> lojaEntradasList = new List<LojaEntradas>();
            // The template is a parent with one blank child; the cast below is valid because the
            // list was assigned a List just before.
            lojaEntradasList.Add(new LojaEntradas());
            lojaEntradasList[0].LojaEntradasProdutoList = new List<LojaEntradasProduto>();
            ((List<LojaEntradasProduto>)lojaEntradasList[0].LojaEntradasProdutoList).Add(new LojaEntradasProduto());
            return lojaEntradasList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradasProduto> ClearJsonLojaEntradasProduto()
        {
            return ClearLojaEntradasProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasProduto> ClearLojaEntradasProduto()
        {
            return new List<LojaEntradasProduto>() { new LojaEntradasProduto() };
        }
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradasDif> ClearJsonLojaEntradasDif()
        {
            return ClearLojaEntradasDif();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasDif> ClearLojaEntradasDif()
        {
            List<LojaEntradasDif> lojaEntradasDifList = new List<LojaEntradasDif>();
            lojaEntradasDifList.Add(new LojaEntradasDif());
            // Same template shape for the Dif hierarchy: one blank LojaEntradasDif holding one
            // blank LojaEntradasProdutoDif.
            lojaEntradasDifList[0].LojaEntradasProdutoDifList = new List<LojaEntradasProdutoDif>();
            ((List<LojaEntradasProdutoDif>)lojaEntradasDifList[0].LojaEntradasProdutoDifList).Add(new LojaEntradasProdutoDif());
            return lojaEntradasDifList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradasProdutoDif> ClearJsonLojaEntradasProdutoDif()
        {
            return ClearLojaEntradasProdutoDif();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasProdutoDif> ClearLojaEntradasProdutoDif()
        {
            return new List<LojaEntradasProdutoDif>() { new LojaEntradasProdutoDif() };
        }

        /// <summary>
        /// Returns GetLojaEntradas() under the LojaEntradas query authorization attribute and
        /// HasSideEffects set to false.
        /// </summary>
        [LojaEntradasQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradas> GetJsonLojaEntradas()
        {
            return GetLojaEntradas();
        }

    }
}
