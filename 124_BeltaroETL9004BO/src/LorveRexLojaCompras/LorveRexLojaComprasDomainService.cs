/*
 * Exposes a set of purchase-related entities to clients as a domain service over an Entity
 * Framework object context, and lets server code submit changes through the same pipeline. Every
 * submission goes through Submit, which first regroups LojaCompra and wLojaCompra hierarchies and
 * then lets the base pipeline call PersistChangeSet, which opens the transaction scope that Submit
 * later completes or discards. The transactionScope field is the hand-off between those two
 * methods. _controlKeyMapping and _keyMappings are the hand-off between SaveEntities and Submit
 * for reporting keys generated on insert. GetMetaData describes entities by name, and the Clear
 * methods return blank entity templates.
 */
#pragma warning disable 1591
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;


    /// <summary>
    /// DomainService for the LorveRexLojaCompras application.
    /// </summary>
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region variables

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to record a
        /// temporary-to-real key pair for each saved entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Context passed in by a constructor, or built lazily by CreateObjectContext when none was
        /// given; either way it is reused for the service's lifetime.
        /// </summary>
        private Beltaro.POS9508.EDM.POS9508 dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build its own context.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Makes Initialize run its body once, so the SubmitData methods can call Initialize on
        /// every call without re-initializing.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set as adjusted by AdjustHierarchyForSaving, so GetChangeSet returns
        /// what was actually submitted rather than what the caller passed in.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Assigned only in PersistChangeSet and set back to null in Submit's finally block, so a
        /// non-null value inside Submit means persistence was reached during base.Submit.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion

        #region properties

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the extended context that CreateObjectContext builds.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Each shorter constructor chains into the three-argument one, filling the missing
        /// arguments with an empty connection string or null.
        /// </summary>
        public LorveRexLojaComprasDomainService() :
       		this("", null, null)
        {
        }
        public LorveRexLojaComprasDomainService(string connectionString) :
       		this(connectionString, null, null)
        {
        }
        public LorveRexLojaComprasDomainService(Dictionary<string, string> headers) :
       		this("", null, headers)
        {
        }
        public LorveRexLojaComprasDomainService(Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers) :
       		this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Filled by Submit and returned by SaveEntities; cleared at the start of each SaveEntities
        /// call, so a returned list reflects only that call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// A non-null dataContext here makes CreateObjectContext use it as is, and connectionString
        /// is then not used.
        /// </summary>
        public LorveRexLojaComprasDomainService(string connectionString, Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers)
	    {
		    this.connectionString = connectionString;
		    this.dataContext = dataContext;
		    this.Headers = headers;
	    }
        #endregion

        #region Data Service Methods
        /// <summary>
        /// Returns null for an empty list, not an empty mapping list, so callers must handle both.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // The same list object is returned on every call, so a caller holding an earlier
            // result sees it emptied and refilled here.
            _keyMappings.Clear();

            // The flag has to be set before Submit, because Submit reads it per entry to decide
            // whether to capture key values around RefreshKeys.
            _controlKeyMapping = true;

            // Entries are passed through as given, so their ids must already be distinct as the
            // ChangeSet requires.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Only the first context passed in is used; later calls, such as those made by SubmitData,
        /// leave the service as it is.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization checks get this service through
                // LorveRexLojaComprasServiceProvider, so they run against the same instance and
                // context.
                this.AuthorizationContext = new AuthorizationContext(new LorveRexLojaComprasServiceProvider(this));
                _isInitialized = true;
            }
        }

	    /// <summary>
	    /// The base ObjectContext property obtains its context from here, so GetEDM,
	    /// AddCustomChanges and SaveCustomChanges all share this single context.
	    /// </summary>
	    protected override Beltaro.POS9508.EDM.POS9508 CreateObjectContext()
	    {
		    if (this.dataContext == null)
		    {
			    // The command timeout is int.MaxValue, so commands issued through this context
			    // effectively do not time out.
			    this.dataContext = new Beltaro.POS9508.EDM.ExtendedPOS9508(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
			    this.dataContext.RefreshMetadata();
		    }

		    return this.dataContext;
	    }

        /// <summary>
        /// Returns null until Submit has run at least once on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.POS9508.EDM.POS9508 GetEDM()
        {
            return this.ObjectContext;
        }

        #endregion

        #region Data Service Custom Methods

        /// <summary>
        /// Applies the change to the shared context only; nothing reaches the database until
        /// SaveCustomChanges or a Submit saves the context.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Enum.Parse converts the ChangeOperation to a DomainOperation by member name, so both
            // enums need a member with that name or Enum.Parse throws. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Converts each EntityChange into a ChangeSetEntry whose id is its list index; for three
        /// changes the ids are 0, 1 and 2. An empty list returns before Initialize, so nothing is
        /// submitted and no context is touched.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Operations are matched by member name in the same way as the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, 
                                                        entityChanges[i].Entity, 
                                                        entityChanges[i].Original, 
                                                        (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            // Initialize must precede Submit, since the base pipeline needs the service context
            // and the authorization context that Initialize sets up.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves the shared context directly, outside Submit, so no hierarchy adjustment,
        /// change-set hooks or transaction scope from PersistChangeSet apply;
        /// AcceptAllChangesAfterSave resets the tracked state after a successful save.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region ChangeSet Events

        /// <summary>
        /// Submit returns false without saving when this returns false; returning true here lets
        /// every change set proceed.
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

        #endregion

        /// <summary>
        /// Lets each top-level LojaCompra and wLojaCompra entity rework its own entries in the
        /// change set, and builds a new ChangeSet over the entries only when at least one entity
        /// reports a change; otherwise the input instance is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasAdjusted = false;

            // GetType().Name must equal "LojaCompra" exactly, so instances of a subtype with
            // another name are skipped. Entries that already carry Associations or
            // OriginalAssociations are left out.
            var entries = changeSet.ChangeSetEntries.Where(e =>
                 e.Entity is LojaCompra && e.Entity.GetType().Name == "LojaCompra" &&
				e.Associations == null && e.OriginalAssociations == null).ToList();

			// ToList above took a snapshot of the matches, so this loop does not enumerate the
			// entry collection while the entity methods run.
			foreach (var entry in entries)
			{
                if (((LojaCompra)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
                    hasAdjusted = true;
				}
			}

            // Same selection as above for wLojaCompra, run after all LojaCompra entries have been
            // handled.
            var entries1 = changeSet.ChangeSetEntries.Where(e =>
                 e.Entity is wLojaCompra && e.Entity.GetType().Name == "wLojaCompra" &&
				e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach (var entry in entries1)
			{
                if (((wLojaCompra)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
                    hasAdjusted = true;
				}
			}

            // Rebuilding from ChangeSetEntries makes the new ChangeSet reflect whatever the entity
            // methods did to the entries.
            if (hasAdjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Order: adjust the hierarchy, validate, run the saving hook, then base.Submit, which
        /// calls PersistChangeSet to open the transaction scope. Afterwards, if there are no errors
        /// and a scope exists, keys are refreshed and the scope is completed; the finally block
        /// always disposes it.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Both the local and the field take the adjusted set, so everything below and
                // GetChangeSet see the same instance.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // This early return still runs the finally block but skips OnSavedChanges.
                if (!OnValidatingChanges(changeSet)) return false;

                OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // When the change set has errors, or PersistChangeSet never ran, the scope is not
                // completed, and disposing it in finally rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newKeyValue = null;
                    object originalKeyValue = null;
                    string keyName = string.Empty;

                    // keyName and the key values carry over from one entry to the next; they are
                    // refreshed only while _controlKeyMapping is true.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, so for a composite key the
                            // other parts are not mapped.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the value the client supplied,
                            // such as a temporary key.
                            originalKeyValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        if (entry.Entity is Entity)
                        {
                            // Only inserted entities get RefreshKeys; updates and deletes keep
                            // their key values.
                            var op = changeSet.GetChangeOperation(entry.Entity);
                            if (op == ChangeOperation.Insert)
                            {
                               ((Entity)entry.Entity).RefreshKeys();

                            }
                        }

                        // A mapping is added for every entry, not just inserts. For example, an
                        // insert sent with key -1 that the database stores as 57 gives TempValue
                        // -1 and RealValue 57, while an update with key 12 gives 12 for both.
                        if (_controlKeyMapping)
                        {
                            newKeyValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newKeyValue, TempValue = originalKeyValue});
                        }
                    }

                    // The transacted hook runs inside the scope, before Complete, so work it does
                    // joins the same transaction.
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The wrapper carries the message of ex and ex's own InnerException, not ex
                // itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs whether Submit succeeded, failed or returned early, so the scope never
                // outlives this call and the next Submit starts with the field null.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, and is reached even when the change set had errors
            // and result is false.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit. It opens an ambient read-committed transaction that the base save
        /// joins and that Submit later completes or discards, so the scope stays open after this
        /// method returns.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // Uses the base ChangeSet property, which is the set currently being processed by
            // base.Submit.
            OnTransactingChanges(ChangeSet);

            var result = base.PersistChangeSet();

            return result;
        }

        #region metodos

	    /// <summary>
	    /// Same result as GetMetaData. In WCF RIA Services, HasSideEffects = false permits an HTTP
	    /// GET request, whereas GetMetaData's true requires POST.
	    /// </summary>
	    [Invoke(HasSideEffects = false)]
	    public String GetJsonMetaData(string entityName)
	    {
		    return this.GetMetaData(entityName);
	    }

        /// <summary>
        /// Returns a serialized list of descriptions for the given entity name, with one item per
        /// matching name and two items for LojaCompra and wLojaCompra, since each also adds its
        /// child product entity. An unrecognized name gives an empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(string entityName)
        {
            // Each Type.GetType below uses a namespace-qualified name with no assembly, which
            // resolves only against the executing assembly and mscorlib.
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.Compras"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Compras",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "Compras",
                    ClearMethodName = "ClearCompras",
                    QueryMethodName = "GetPagedCompras",
                    CountingMethodName = "GetComprasCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.Compras").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CondEntPgtos",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "CondEntPgtos",
                    ClearMethodName = "ClearCondEntPgtos",
                    QueryMethodName = "GetPagedCondEntPgtos",
                    CountingMethodName = "GetCondEntPgtosCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojasVarejo",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "LojasVarejo",
                    ClearMethodName = "ClearLojasVarejo",
                    QueryMethodName = "GetPagedLojasVarejo",
                    CountingMethodName = "GetLojasVarejoCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.FiliaisCompras"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FiliaisCompras",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "FiliaisCompras",
                    ClearMethodName = "ClearFiliaisCompras",
                    QueryMethodName = "GetPagedFiliaisCompras",
                    CountingMethodName = "GetFiliaisComprasCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.FiliaisCompras").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.CadastroCliFor"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CadastroCliFor",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "CadastroCliFor",
                    ClearMethodName = "ClearCadastroCliFor",
                    QueryMethodName = "GetPagedCadastroCliFor",
                    CountingMethodName = "GetCadastroCliForCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.CadastroCliFor").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProduto"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ComprasProduto",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "ComprasProduto",
                    ClearMethodName = "ClearComprasProduto",
                    QueryMethodName = "GetPagedComprasProduto",
                    CountingMethodName = "GetComprasProdutoCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProduto").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProdCancelada"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ComprasProdCancelada",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "ComprasProdCancelada",
                    ClearMethodName = "ClearComprasProdCancelada",
                    QueryMethodName = "GetPagedComprasProdCancelada",
                    CountingMethodName = "GetComprasProdCanceladaCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProdCancelada").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasStatus"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ComprasStatus",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "ComprasStatus",
                    ClearMethodName = "ClearComprasStatus",
                    QueryMethodName = "GetPagedComprasStatus",
                    CountingMethodName = "GetComprasStatusCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasStatus").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaCompra",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "LojaCompra",
                    ClearMethodName = "ClearLojaCompra",
                    QueryMethodName = "GetPagedLojaCompra",
                    CountingMethodName = "GetLojaCompraCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra").GetFunctionalPoints(false)
                });
            }
            // Same test as the block above, so a LojaCompra request also returns
            // LojaCompraProduto, marked with LojaCompra as its parent.
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaCompraProduto",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = "LojaCompra",
                    DisplayName = "LojaCompraProduto",
                    ClearMethodName = "ClearLojaCompraProduto",
                    QueryMethodName = "GetPagedLojaCompraProduto",
                    CountingMethodName = "GetLojaCompraProdutoCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompraProduto").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "wLojaCompra",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = null,
                    DisplayName = "wLojaCompra",
                    ClearMethodName = "ClearwLojaCompra",
                    QueryMethodName = "GetPagedwLojaCompra",
                    CountingMethodName = "GetwLojaCompraCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra").GetFunctionalPoints(false)
                });
            }
            // A wLojaCompra request likewise adds wLojaCompraProduto, marked with wLojaCompra as
            // its parent.
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "wLojaCompraProduto",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaCompras",
                    ParentClassName = "wLojaCompra",
                    DisplayName = "wLojaCompraProduto",
                    ClearMethodName = "ClearwLojaCompraProduto",
                    QueryMethodName = "GetPagedwLojaCompraProduto",
                    CountingMethodName = "GetwLojaCompraProdutoCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompraProduto").GetFunctionalPoints(false)
                });
            }
            // The list is serialized to a string here, so clients receive text rather than typed
            // objects.
            return Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        #region Compras

	    /// <summary>
	    /// Each ClearJson method returns the same result as its Clear counterpart, differing only
	    /// in HasSideEffects, which controls whether GET is allowed.
	    /// </summary>
	    [Query(HasSideEffects = false)]
	    public IEnumerable<Compras> ClearJsonCompras()
	    {
		    return this.ClearCompras();
	    }

        /// <summary>
        /// Returns one new, unsaved instance that serves as a blank template; nothing is queried or
        /// stored.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Compras> ClearCompras()
        {
            return new List<Compras>() { new Compras() };
        }

        #endregion
        #region CondEntPgtos

	    [Query(HasSideEffects = false)]
	    public IEnumerable<CondEntPgtos> ClearJsonCondEntPgtos()
	    {
		    return this.ClearCondEntPgtos();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<CondEntPgtos> ClearCondEntPgtos()
        {
            return new List<CondEntPgtos>() { new CondEntPgtos() };
        }

        #endregion
        #region LojasVarejo

	    [Query(HasSideEffects = false)]
	    public IEnumerable<LojasVarejo> ClearJsonLojasVarejo()
	    {
		    return this.ClearLojasVarejo();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojasVarejo> ClearLojasVarejo()
        {
            return new List<LojasVarejo>() { new LojasVarejo() };
        }

        #endregion
        #region FiliaisCompras

	    [Query(HasSideEffects = false)]
	    public IEnumerable<FiliaisCompras> ClearJsonFiliaisCompras()
	    {
		    return this.ClearFiliaisCompras();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<FiliaisCompras> ClearFiliaisCompras()
        {
            return new List<FiliaisCompras>() { new FiliaisCompras() };
        }

        #endregion
        #region CadastroCliFor

	    [Query(HasSideEffects = false)]
	    public IEnumerable<CadastroCliFor> ClearJsonCadastroCliFor()
	    {
		    return this.ClearCadastroCliFor();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<CadastroCliFor> ClearCadastroCliFor()
        {
            return new List<CadastroCliFor>() { new CadastroCliFor() };
        }

        #endregion
        #region ComprasProduto

	    [Query(HasSideEffects = false)]
	    public IEnumerable<ComprasProduto> ClearJsonComprasProduto()
	    {
		    return this.ClearComprasProduto();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<ComprasProduto> ClearComprasProduto()
        {
            return new List<ComprasProduto>() { new ComprasProduto() };
        }

        #endregion
        #region ComprasProdCancelada

	    [Query(HasSideEffects = false)]
	    public IEnumerable<ComprasProdCancelada> ClearJsonComprasProdCancelada()
	    {
		    return this.ClearComprasProdCancelada();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<ComprasProdCancelada> ClearComprasProdCancelada()
        {
            return new List<ComprasProdCancelada>() { new ComprasProdCancelada() };
        }

        #endregion
        #region ComprasStatus

	    [Query(HasSideEffects = false)]
	    public IEnumerable<ComprasStatus> ClearJsonComprasStatus()
	    {
		    return this.ClearComprasStatus();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<ComprasStatus> ClearComprasStatus()
        {
            return new List<ComprasStatus>() { new ComprasStatus() };
        }

        #endregion
        #region LojaCompra

	    [Query(HasSideEffects = false)]
	    public IEnumerable<LojaCompra> ClearJsonLojaCompra()
	    {
		    return this.ClearLojaCompra();
	    }

        /// <summary>
        /// Unlike the flat templates, this one includes its child list with one blank
        /// LojaCompraProduto, so the client receives the full parent-and-child shape.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCompra> ClearLojaCompra()
        {
            List<LojaCompra> newEntity = new List<LojaCompra>();
            newEntity.Add(new LojaCompra());
            // The list is assigned before the cast below, which relies on the property still
            // holding this List instance.
            newEntity[0].LojaCompraProdutoList = new List<LojaCompraProduto>();
            ((List<LojaCompraProduto>)newEntity[0].LojaCompraProdutoList).Add(new LojaCompraProduto());

            return newEntity;
        }
        #endregion
        #region LojaCompraProduto

	    [Query(HasSideEffects = false)]
	    public IEnumerable<LojaCompraProduto> ClearJsonLojaCompraProduto()
	    {
		    return this.ClearLojaCompraProduto();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCompraProduto> ClearLojaCompraProduto()
        {
            return new List<LojaCompraProduto>() { new LojaCompraProduto() };
        }

        #endregion
        #region wLojaCompra

	    [Query(HasSideEffects = false)]
	    public IEnumerable<wLojaCompra> ClearJsonwLojaCompra()
	    {
		    return this.ClearwLojaCompra();
	    }

        /// <summary>
        /// Builds the same parent-with-one-child template as ClearLojaCompra, using the wLojaCompra
        /// types.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaCompra> ClearwLojaCompra()
        {
            List<wLojaCompra> newEntity = new List<wLojaCompra>();
            newEntity.Add(new wLojaCompra());
            newEntity[0].wLojaCompraProdutoList = new List<wLojaCompraProduto>();
            ((List<wLojaCompraProduto>)newEntity[0].wLojaCompraProdutoList).Add(new wLojaCompraProduto());

            return newEntity;
        }
        #endregion
        #region wLojaCompraProduto

	    [Query(HasSideEffects = false)]
	    public IEnumerable<wLojaCompraProduto> ClearJsonwLojaCompraProduto()
	    {
		    return this.ClearwLojaCompraProduto();
	    }

        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaCompraProduto> ClearwLojaCompraProduto()
        {
            return new List<wLojaCompraProduto>() { new wLojaCompraProduto() };
        }

        #endregion
        #region Compras queries

	    /// <summary>
	    /// Returns the GetCompras query unchanged, under the two custom authorization attributes
	    /// and with GET allowed.
	    /// </summary>
	    [Query(HasSideEffects = false)]
	    [ComprasQueryCustomAuthorization]
	    [ComprasQueryCustomAuthorizationAuto]
	    public IQueryable<Compras> GetJsonCompras()
	    {
		    return this.GetCompras();
	    }

        #endregion
        #endregion
    }
}
#pragma warning restore 1591
