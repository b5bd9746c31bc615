/*
 * Serves the Moedas and MoedasConversao entities as a domain service: queries project the MOEDAS
 * and MOEDAS_CONVERSAO sets into those types, optionally narrowed by a serialized EntitySearch
 * list, paged or counted. Insert, update and delete operations hand each entity to its own
 * ApplyChanges on the shared object context. Writes enter through Submit, either from the
 * framework or from SaveEntities and SubmitData. Submit reshapes Moedas hierarchies and lets the
 * base class call the operation methods and then PersistChangeSet, which opens the transaction
 * scope that Submit completes after refreshing keys. All operations share an authorization gate
 * driven by IsSecure.
 */
namespace Beltaro.ETL9001.BO.LjEtlMoedas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
    
    /// <summary>
    /// An instance keeps state across calls: the object context built once, the ChangeSet and
    /// TransactionScope of the submit in progress, the key mappings gathered for SaveEntities, and
    /// the IsSecure flag. Once IsSecure is true it switches off every authorization gate below.
    /// Reusing one instance therefore shares all of these between operations.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlMoedasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlMoedasDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public class LjEtlMoedasDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities runs its Submit call; while it is set, Submit records a
        /// DataKeyMapping for every changeset entry around the key refresh.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either supplied through a constructor or created lazily by CreateObjectContext; once set
        /// it is reused for every later ObjectContext access, so all operations of this instance
        /// work on the same context and its tracked entities.
        /// </summary>
        private POS9531 dataContext;
        /// <summary>
        /// Read only when no data context was supplied, to build the ExtendedPOS9531 context in
        /// CreateObjectContext.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that base initialization and the authorization context are set up
        /// only on the first call, even though each SubmitData call invokes Initialize again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the changeset of the latest Submit after AdjustHierarchyForSaving, as returned by
        /// GetChangeSet; it is not cleared when Submit ends.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet and completed, disposed and reset to null by Submit; a
        /// non-null value after base.Submit is how Submit knows persistence actually ran.
        /// </summary>
        private TransactionScope transactionScope;
        
        /// <summary>
        /// Creates a new instance of LjEtlMoedasDomainService initialized with default connection string.
        /// </summary>
        public LjEtlMoedasDomainService() : this("", null, null) { }
        
        /// <summary>
        /// Creates a new instance of LjEtlMoedasDomainService initialized with the specified connection string.
        /// </summary>
        /// <param name="connectionString">Indicates the database connection string.</param>
        public LjEtlMoedasDomainService(string connectionString) : this(connectionString, null, null) { }
        
        /// <summary>
        /// Creates a new instance of LjEtlMoedasDomainService initialized with the specified remote access headers.
        /// </summary>
        /// <param name="headers">Indicates HTTP header from remote access client.</param>
        public LjEtlMoedasDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        
        /// <summary>
        /// Creates a new instance of LjEtlMoedasDomainService initialized with the specified data context and remote access headers.
        /// </summary>
        /// <param name="dataContext">Indicates the POS9531 data context.</param>
        /// <param name="headers">Indicates HTTP headers from remote access client.</param>
        public LjEtlMoedasDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        
        /// <summary>
        /// Indicates whether the request comes encrypted or not.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Indicates the list containing the already mapped keys of the current transaction.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Indicates HTTP header from remote access client.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// All other constructors chain here. Nothing is opened or checked yet: the context is
        /// built on first use, and Headers is forwarded to it at that point.
        /// </summary>
        public LjEtlMoedasDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Saves the specified Beltaro Time Entities.
        /// </summary>
        /// <param name="changeSetEntries">Indicates the list containing the Beltaro Time entities to be saved</param>
        /// <returns>Returns the list containing the already mapped keys of the current transaction.</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty mapping list, so callers must handle null;
            // nothing is submitted and the mappings of an earlier call stay in the field.
            if(changeSetEntries.Count == 0)
            {
                return null;
            }

            // Mappings from an earlier call on this instance are dropped before the flag is
            // raised, so the returned list covers only this changeset.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            // Submit reads _controlKeyMapping while it walks the persisted entries, so the flag
            // must be raised before this call and lowered after it. The list returned below is the
            // field itself, which the next SaveEntities call clears.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            /* 
             * Need to subtract on the client side all "already-registered" entities from the processed entities list.
             * Done that way due to Domain Service long term memory consumption issues.
             * */
            return _keyMappings;
        }
        
        /// <summary>
        /// Initializes this LjEtlMoedasDomainService with the specified DomainServiceContext instance used as request context.
        /// </summary>
        /// <param name="context">Indicates the DomainServiceContext instance.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize can be reached several times on one instance, since each SubmitData call
            // invokes it, so the guard keeps base.Initialize and the authorization context from
            // being redone after the first call.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the base authorization context with one whose service provider is built
                // from this instance.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlMoedasServiceProvider(this));
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// Creates the ObjectContext instance to be used on this DomainService instance.
        /// </summary>
        /// <returns>Returns the specific ObjectContext instance for this DomainService.</returns>
        protected override POS9531 CreateObjectContext()
        {
            // A context passed to a constructor is used as is; only when none was supplied is one
            // built here from connectionString and Headers.
            if (this.dataContext == null)
            {
                // CommandTimeout is measured in seconds, and int.MaxValue leaves long-running
                // commands without a practical limit.
                this.dataContext = new ExtendedPOS9531(connectionString, this.Headers)
                {
                    CommandTimeout = int.MaxValue
                };
                
                this.dataContext.RefreshMetadata();
            }
            
            // The base class's ObjectContext property obtains its context through this method, so
            // every query and ApplyChanges call below shares this one instance.
            return this.dataContext;
        }
        
        /// <summary>
        /// Gets the current ChangeSet instance.
        /// </summary>
        /// <returns>Returns the current ChangeSet instance.</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until the first Submit on this instance. Afterwards it holds the
            // adjusted changeset of the latest Submit, even one that validation later rejected or
            // that failed while saving.
            return currentChangeSet;
        }
        
        /// <summary>
        /// Gets the ObjectContext instance used on this DomainService instance.
        /// </summary>
        /// <returns>Returns the specific ObjectContext instance for this DomainService.</returns>
        [Ignore()]
        public POS9531 GetEDM()
        {
            // Reading ObjectContext creates the context through CreateObjectContext on first
            // access, so this call may be the one that builds it.
            return this.ObjectContext;
        }

        /// <summary>
        /// Entry point to add custom changes to the changeset.
        /// </summary>
        /// <param name="changedEntity">Indicates the current changed entity.</param>
        /// <param name="originalEntity">Indicates the original entity.</param>
        /// <param name="operation">Indicates the operation to be performed on the persisted entity.</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies an entity to the object context outside Submit; nothing reaches the database
            // until SaveCustomChanges or a later persist runs.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
        
        /// <summary>
        /// Submits a changeset to the DomainService.
        /// </summary>
        /// <param name="context">Indicates the request context.</param>
        /// <param name="changedEntity">Indicates the current changeset entity.</param>
        /// <param name="originalEntity">Indicates the original changeset entity.</param>
        /// <param name="operation">Indicates the user performed operation on the changeset entity.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by member name:
            // ChangeOperation.Insert gives the string Insert and then DomainOperation.Insert. A
            // name with no DomainOperation counterpart makes Enum.Parse throw ArgumentException.
            // The single entry gets id 0.
            ChangeSetEntry[] changeSet = new[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            
            // Initialization must come before Submit so the service context and the replaced
            // authorization context exist when the base class runs the operation methods. On a
            // reused instance the _isInitialized guard ignores this call, so a different context
            // passed here is not applied.
            this.Initialize(context);
            
            // Goes through the overridden Submit, so hierarchy adjustment, the transaction scope
            // and the key refresh all apply; this path does not raise _controlKeyMapping, so no
            // mappings are recorded.
            this.Submit(new ChangeSet(changeSet));
        }
        
        /// <summary>
        /// Saves data within the given entity change list.
        /// </summary>
        /// <param name="entityChanges">Indicates the entity change list.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so an uninitialized instance stays
            // uninitialized and nothing is submitted.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            
            // Entry ids follow list position, from 0 to Count - 1, so each change is distinct
            // within the changeset; each operation is mapped by name exactly as in the
            // single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            
            // Same order as the single-entity overload: initialize first, then submit.
            this.Initialize(context);
            
            this.Submit(new ChangeSet(changeSet));
        }
        
        /// <summary>
        /// Entry point to save custom changes.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves everything the context tracks and accepts the changes afterwards. This path
            // opens no TransactionScope of its own, runs none of the Submit hooks and records no
            // key mappings.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Occurs before every data submit operation. Perform def request validations (POCOs) here before data processing.
        /// </summary>
        /// <param name="changeSet">Indicates the current changeset.</param>
        /// <returns>Returns if the validation was or not successful.</returns>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so Submit never stops here. A false return would make Submit return
            // false before anything is saved; the finally block would still run, but
            // OnSavedChanges would not.
            return true;
        }
        
        /// <summary>
        /// Handles extensibility before data save operation.
        /// </summary>
        /// <param name="changeSet">Indicates the current changeset.</param>
        void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Handles extensibility after data save operation.
        /// </summary>
        /// <param name="changeSet">Indicates the current changeset.</param>
        void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Handles extensibility before current changeset is persisted.
        /// </summary>
        /// <param name="changeSet">Indicates the current changeset.</param>
        void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Handles extensibility after the transaction to persist the current changeset was completed.
        /// </summary>
        /// <param name="changeSet">Indicates the current changeset.</param>
        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Adjust hierarchically the associations ChangeSetEntry, so the Submit method of the EntityFramework.DomainService will work properly, and set AddTime.
        /// </summary>
        /// <param name="changeSet">Indicates the current changeset.</param>
        /// <returns>Returns the changeset.</returns>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Tracks whether any Moedas entry changed the changeset, because a new ChangeSet is
            // built only in that case.
            bool isAdjusted = false;
            
            // Only entries whose entity is a Moedas with runtime type name exactly Moedas, and
            // which carry no associations or original associations yet, are handed on. A subtype
            // with another name, or an entry with associations already set, is left untouched.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Moedas && e.Entity.GetType().Name == "Moedas" && e.Associations == null && e.OriginalAssociations == null).ToList();
            
            foreach (ChangeSetEntry entry in entries)
            {
                // Each Moedas decides for itself whether to change its entry and the changeset; a
                // true result from any one of them is enough to force the rebuild below.
                if (((Moedas)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    isAdjusted = true;
                }
            }

            if (isAdjusted)
            {
                // The ChangeSet is rebuilt from the same entry collection so it reflects the
                // entries as they now stand; when nothing changed, the original instance is
                // returned as it came.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Overrides the Submit implementation to add custom behavior.
        /// </summary>
        /// <param name="changeSet">Indicates the current changeset.</param>
        /// <returns>Returns if the operation was successful.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Holds the base result for the final return; it stays false if validation or an
            // exception ends the method first.
            bool wasHandle = false;
            
            try
            {
                // The adjusted changeset is stored for GetChangeSet and also used for the rest of
                // this call, so the base Submit works on the rebuilt one.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // The hook runs before base.Submit, which calls the Insert, Update and Delete
                // methods below and then PersistChangeSet.
                this.OnSavingChanges(changeSet);

                // transactionScope is null before this call and set only inside PersistChangeSet,
                // so afterwards the field shows whether persistence ran.
                wasHandle = base.Submit(changeSet);
                
                // Keys are refreshed and the transaction completed only when persistence ran and
                // no entry has errors. Otherwise the finally block disposes the scope without
                // Complete, which rolls the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realPk = null, tmpPk = null;
                    string keyName = string.Empty;

                    // Worked case with key mapping on: an inserted entity whose key reads -1
                    // before RefreshKeys and 57 after it gives TempValue -1 and RealValue 57.
                    // Updated or deleted entities are not refreshed, and nothing between the two
                    // reads changes them.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first name returned by GetKeyProperties is read, so each
                            // mapping carries one key value per entity.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tmpPk = entry.Entity.GetPropertyValue(keyName);
                        }

                        // RefreshKeys runs only for inserts, and only when the entity derives from
                        // Entity; the operation is taken from the changeset's record for that
                        // entity.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realPk = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realPk,
                                TempValue = tmpPk
                            });
                        }
                    }

                    // Runs before Complete, while the scope is still the ambient transaction.
                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope as successful; the commit happens when the
                    // finally block disposes it.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the base Submit, a hook or RefreshKeys, surfaces as a
                // DomainException built from ex's message and ex's inner exception; an uncompleted
                // scope is then rolled back in finally.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every path, including the validation return and exceptions, and resets
                // the field so the next Submit on this instance starts with no scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            
            // Reached only when no exception escaped and validation passed; it also runs when
            // base.Submit returned false or the changeset has errors.
            this.OnSavedChanges(changeSet);

            return wasHandle;
        }
        
        /// <summary>
        /// Overrides PersistChangeSet method to add custom behavior.
        /// </summary>
        /// <returns>Returns if the method was successful.</returns>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction when one exists and
            // otherwise starts one at ReadCommitted. The scope lives in the field, not a using
            // block, because Submit completes and disposes it only after the keys are refreshed.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            
            // The hook sees the base class's current ChangeSet inside the new scope, before the
            // base persist does any database work.
            this.OnTransactingChanges(this.ChangeSet);
            
            var result = base.PersistChangeSet();
            
            return result;
        }
        
        /// <summary>
        /// Gets the domain service metadata
        /// </summary>
        /// <param name="entityName">Indicates the current entity name.</param>
        /// <returns>Returns the domain service metadata.</returns>
        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns the same result as GetMetaData; the two differ only in the HasSideEffects
            // value of their Invoke attribute.
            return GetMetaData(entityName);
        }
        
        /// <summary>
        /// Get the entities metadata.
        /// </summary>
        /// <param name="entityName">Indicates the current entity name.</param>
        /// <returns>Returns the domain service metadata.</returns>
        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Stays empty for any name other than the one tested below, and is then serialized as
            // an empty list.
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();
            

            // Both blocks test the same full name, so asking for Moedas yields two references:
            // Moedas itself, and MoedasConversao with ParentClassName Moedas. No name yields
            // MoedasConversao alone.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlMoedas.Moedas"))
            {
                // The clear, paged query and counting method names refer to operations of this
                // service: ClearMoedas, GetPagedMoedas and GetMoedasCounting.
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Moedas",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlMoedas",
					ParentClassName = null,   
                    DisplayName = "Moedas",
                    ClearMethodName = "ClearMoedas",
                    QueryMethodName = "GetPagedMoedas",
                    CountingMethodName = "GetMoedasCounting",
                    Properties = typeof(Moedas).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlMoedas.Moedas"))
            {
                // The child reference points at ClearMoedasConversao, GetPagedMoedasConversao and
                // GetMoedasConversaoCounting, also operations of this service.
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MoedasConversao",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlMoedas",
					ParentClassName = "Moedas",   
                    DisplayName = "MoedasConversao",
                    ClearMethodName = "ClearMoedasConversao",
                    QueryMethodName = "GetPagedMoedasConversao",
                    CountingMethodName = "GetMoedasConversaoCounting",
                    Properties = typeof(MoedasConversao).GetFunctionalPoints(false)
                });
            }

            // The reference list is turned into a string by SerializationManager, so the caller
            // receives text rather than typed objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }
        
        /// <summary>
        /// Clears the Moedas entity from the request.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Moedas> ClearJsonMoedas()
        {
            /*
             * A MyEntity entity will be returned by a query to indicate
             * to the DomainService proxy that the client will manage a new
             * MyEntity entity on the client side. This statement will also clear
             * all loaded entities from the client proxy. To preserve resources,
             * MyEntity entities returned from queries should always be empty.
             */

            return this.ClearMoedas();
        }
        
        /// <summary>
        /// Clears the Moedas entity from the request.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Moedas> ClearMoedas()
        {
            /*
             * A MyEntity entity will be returned by a query to indicate
             * to the DomainService proxy that the client will manage a new
             * MyEntity entity on the client side. This statement will also clear
             * all loaded entities from the client proxy. To preserve resources,
             * MyEntity entities returned from queries should always be empty.
             */
            
            List<Moedas> list = new List<Moedas>();
            
            // The whole result is one blank Moedas whose child list holds one blank
            // MoedasConversao; no database query runs.
            list.Add(new Moedas());

            // The list is assigned as a List<MoedasConversao> so that the cast on the next line
            // succeeds.
            list[0].MoedasConversaoList = new List<MoedasConversao>();
            
            ((List<MoedasConversao>) list[0].MoedasConversaoList).Add(new MoedasConversao());
 
            return list;
        }

        /// <summary>
        /// Clears the MoedasConversao entity from the request.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MoedasConversao> ClearJsonMoedasConversao()
        {
            /*
             * A MyEntity entity will be returned by a query to indicate
             * to the DomainService proxy that the client will manage a new
             * MyEntity entity on the client side. This statement will also clear
             * all loaded entities from the client proxy. To preserve resources,
             * MyEntity entities returned from queries should always be empty.
             */

            return this.ClearMoedasConversao();
        }
        
        /// <summary>
        /// Clears the MoedasConversao entity from the request.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MoedasConversao> ClearMoedasConversao()
        {
            /*
             * A MyEntity entity will be returned by a query to indicate
             * to the DomainService proxy that the client will manage a new
             * MyEntity entity on the client side. This statement will also clear
             * all loaded entities from the client proxy. To preserve resources,
             * MyEntity entities returned from queries should always be empty.
             */
            
            return new List<MoedasConversao>
            {
                new MoedasConversao()
            };
        }

        /// <summary>
        /// Gets the Moedas entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current Moedas entity.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetJsonMoedas()
        {
            // Delegates to GetMoedas, whose gate has this method's name in its allow list.
            return this.GetMoedas();
        }
        
        /// <summary>
        /// Gets the Moedas entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current Moedas entity.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetMoedas()
        {
            // Authorization gate shared, with different names, by every operation below. When
            // IsSecure is already true nothing is checked. Otherwise, if both contexts exist and
            // the current operation is GetMoedas or GetJsonMoedas, no check runs here and IsSecure
            // stays false. In every other case the Auto attribute is evaluated directly: a denial
            // throws DomainException with its message, and success sets IsSecure for the rest of
            // this instance's life.
            if (!this.IsSecure)
            {
                // The names are wrapped in commas so that only whole names match: the operation
                // GetMoedas is found as ,GetMoedas, while GetMoedasConversao is not, because
                // ,GetMoedasConversao, does not occur in the list.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedas,GetJsonMoedas,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Nothing in this class clears the flag, so every later gate on this instance,
                    // for either entity, is skipped.
                    this.IsSecure = true;
                }
            }
            
            // The query is built here but runs only when it is enumerated. Rows are ordered by
            // DATA_PARA_TRANSFERENCIA, and FiltroRep is computed per row, so a MOEDA of ABC gives
            // MOEDA=ABC. TabelaRep is the constant MOEDAS, and MoedasConversaoList is a correlated
            // subquery over MOEDAS_CONVERSAO rows with the same MOEDA.
            IQueryable<Moedas> moedasQuery = this.ObjectContext.MOEDAS
                .OrderBy((MOEDAS entity0) => entity0.DATA_PARA_TRANSFERENCIA)
                .Select((MOEDAS entity0) => new Moedas
                {
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    IndicaPadrao = entity0.INDICA_PADRAO, 
                    Moeda = entity0.MOEDA, 
                    NomeMoeda = entity0.NOME_MOEDA,
                    FiltroRep = ("MOEDA=" + entity0.MOEDA),
                    TabelaRep = "MOEDAS",
                    MoedasConversaoList = this.ObjectContext.MOEDAS_CONVERSAO.Where((MOEDAS_CONVERSAO entity1) => (entity1.MOEDA == entity0.MOEDA)).Select((MOEDAS_CONVERSAO entity1) => new MoedasConversao
                    {
                        Data = entity1.DATA, 
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                        Moeda = entity1.MOEDA, 
                        Valor = entity1.VALOR
                    })
                });
            
            // OnSearching may replace the query through ref; false marks the variant with
            // associations, and null means no search list was given.
            Moedas.OnSearching(ref moedasQuery, false, null);
             
            return moedasQuery;
        }

        /// <summary>
        /// Gets the MoedasConversao entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current MoedasConversao entity.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        [MoedasConversaoQueryCustomAuthorization()]
        public IQueryable<MoedasConversao> GetJsonMoedasConversao()
        {
            // Delegates to GetMoedasConversao, whose gate has this method's name in its allow
            // list.
            return this.GetMoedasConversao();
        }
        
        /// <summary>
        /// Gets the MoedasConversao entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current MoedasConversao entity.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        [MoedasConversaoQueryCustomAuthorization()]
        public IQueryable<MoedasConversao> GetMoedasConversao()
        {
            // Same gate as GetMoedas, allowing GetMoedasConversao and GetJsonMoedasConversao and
            // otherwise checking the MoedasConversao Auto attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedasConversao,GetJsonMoedasConversao,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // Unlike the Moedas queries, this projection has no OrderBy and no OnSearching call,
            // so row order is left to the database.
            IQueryable<MoedasConversao> moedasConversaoQuery = this.ObjectContext.MOEDAS_CONVERSAO
                .Select((MOEDAS_CONVERSAO entity0) => new MoedasConversao
                {
                    Data = entity0.DATA, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    Moeda = entity0.MOEDA, 
                    Valor = entity0.VALOR
                });
            
             
            return moedasConversaoQuery;
        }

        /// <summary>
        /// Gets the Moedas entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current Moedas entity.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetJsonMoedasNoAssociations()
        {
            // Delegates to GetMoedasNoAssociations, whose gate allows this name.
            return this.GetMoedasNoAssociations();
        }
        
        /// <summary>
        /// Gets the Moedas entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current Moedas entity.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetMoedasNoAssociations()
        {
            // The gate allows GetMoedasNoAssociations and GetJsonMoedasNoAssociations; any other
            // caller checks the Moedas Auto attribute unless IsSecure is set.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedasNoAssociations,GetJsonMoedasNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // Same projection and order as GetMoedas but without MoedasConversaoList, so no child
            // rows are queried.
            IQueryable<Moedas> moedasQuery = this.ObjectContext.MOEDAS
                .OrderBy((MOEDAS entity0) => entity0.DATA_PARA_TRANSFERENCIA)
                .Select((MOEDAS entity0) => new Moedas
                {
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    IndicaPadrao = entity0.INDICA_PADRAO, 
                    Moeda = entity0.MOEDA, 
                    NomeMoeda = entity0.NOME_MOEDA,
                    FiltroRep = ("MOEDA=" + entity0.MOEDA),
                    TabelaRep = "MOEDAS"
                });
            
            // true tells OnSearching this is the variant without associations.
            Moedas.OnSearching(ref moedasQuery, true, null);
             
            return moedasQuery;
        }

        /// <summary>
        /// Gets the MoedasConversao entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current MoedasConversao entity.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasConversaoQueryCustomAuthorization()]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        public IQueryable<MoedasConversao> GetJsonMoedasConversaoNoAssociations()
        {
            // Delegates to GetMoedasConversaoNoAssociations.
            return this.GetMoedasConversaoNoAssociations();
        }
        
        /// <summary>
        /// Gets the MoedasConversao entity instance from the DataContext.
        /// </summary>
        /// <returns>Returns the current MoedasConversao entity.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        [MoedasConversaoQueryCustomAuthorization()]
        public IQueryable<MoedasConversao> GetMoedasConversaoNoAssociations()
        {
            // The gate for the MoedasConversao query without associations; its allow list holds
            // this method and GetJsonMoedasConversaoNoAssociations.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedasConversaoNoAssociations,GetJsonMoedasConversaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // Identical to the projection in GetMoedasConversao, since MoedasConversao has no
            // child list to leave out.
            IQueryable<MoedasConversao> moedasConversaoQuery = this.ObjectContext.MOEDAS_CONVERSAO
                .Select((MOEDAS_CONVERSAO entity0) => new MoedasConversao
                {
                    Data = entity0.DATA, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    Moeda = entity0.MOEDA, 
                    Valor = entity0.VALOR
                });
            
             
            return moedasConversaoQuery;
        }

        /// <summary>
        /// Adds an entity search on web cache to be use on queries.
        /// </summary>
        /// <param name="entitySearchId">Indicates the current entity search id.</param>
        /// <param name="searchDefinition">Indicates the current serialized entity search.</param>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the GUID's string form; the ByEntitySearchId
            // queries read it back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        
        /// <summary>
        /// Removes an entity sarch on web cache by its id.
        /// </summary>
        /// <param name="entitySearchId">Indicates the current entity search id.</param>
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry under the same string key; a later query by this id finds nothing
            // there.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Searches the Moedas entity by its entity search id.
        /// </summary>
        /// <param name="entitySearchId">Indicates the entity search id.</param>
        /// <returns>Returns the queried Moedas entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Moedas> GetMoedasByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, becomes null through the as cast; the
            // search then treats it as having no criteria and returns every row.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetMoedasByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Searches the MoedasConversao entity by its entity search id.
        /// </summary>
        /// <param name="entitySearchId">Indicates the entity search id.</param>
        /// <returns>Returns the queried MoedasConversao entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<MoedasConversao> GetMoedasConversaoByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup as for Moedas; a missing entry again means no criteria and all
            // MoedasConversao rows.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetMoedasConversaoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Searches the Moedas entity by its entity search id.
        /// </summary>
        /// <param name="entitySearchId">Indicates the entity search id.</param>
        /// <returns>Returns the queried Moedas entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Moedas> GetMoedasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, handed to the Moedas search without associations.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetMoedasByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Searches the MoedasConversao entity by its entity search id.
        /// </summary>
        /// <param name="entitySearchId">Indicates the entity search id.</param>
        /// <returns>Returns the queried MoedasConversao entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<MoedasConversao> GetMoedasConversaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, handed to the MoedasConversao search without associations.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            return GetMoedasConversaoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Searches the Moedas entity by its search properties extracted through the given Moedas entity instance.
        /// </summary>
        /// <param name="entity">Indicates the Moedas instance used to create the queried entity exammple.</param>
        /// <returns>Returns the queried Moedas entity example.</returns>
        [Ignore()]
        public IEnumerable<Moedas> GetMoedasByExample(Moedas entity)
        {
            // The example entity is turned into search criteria, serialized, and passed to
            // GetMoedasByEntitySearch, which deserializes it again, so both paths share one filter
            // builder and one gate.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntityList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMoedasByEntitySearch(serializedEntityList);
        }
        
        /// <summary>
        /// Searches the MoedasConversao entity by its search properties extracted through the given MoedasConversao entity instance.
        /// </summary>
        /// <param name="entity">Indicates the MoedasConversao instance used to create the queried entity exammple.</param>
        /// <returns>Returns the queried MoedasConversao entity example.</returns>
        [Ignore()]
        public IEnumerable<MoedasConversao> GetMoedasConversaoByExample(MoedasConversao entity)
        {
            // Same round trip through serialization as the Moedas example search, here into
            // GetMoedasConversaoByEntitySearch.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntityList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMoedasConversaoByEntitySearch(serializedEntityList);
        }

        /// <summary>
        /// Searches the Moedas entity by its search properties extracted through the given Moedas entity instance.
        /// </summary>
        /// <param name="entity">Indicates the Moedas instance used to create the queried entity exammple.</param>
        /// <returns>Returns the queried Moedas entity example.</returns>
        [Ignore()]
        public IEnumerable<Moedas> GetMoedasByExampleNoAssociations(Moedas entity)
        {
            // Same round trip, ending in the Moedas search without associations.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntityList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMoedasByEntitySearchNoAssociations(serializedEntityList);
        }
        
        /// <summary>
        /// Searches the MoedasConversao entity by its search properties extracted through the given MoedasConversao entity instance.
        /// </summary>
        /// <param name="entity">Indicates the MoedasConversao instance used to create the queried entity exammple.</param>
        /// <returns>Returns the queried MoedasConversao entity example.</returns>
        [Ignore()]
        public IEnumerable<MoedasConversao> GetMoedasConversaoByExampleNoAssociations(MoedasConversao entity)
        {
            // Same round trip, ending in the MoedasConversao search without associations.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntityList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetMoedasConversaoByEntitySearchNoAssociations(serializedEntityList);
        }

        /// <summary>
        /// Searches the Moedas entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried Moedas entities.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetJsonMoedasByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetMoedasByEntitySearch, whose gate allows this name.
            return this.GetMoedasByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Searches the Moedas entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried Moedas entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetMoedasByEntitySearch(string serializedEntitySearch)
        {  
            // The gate allows only GetMoedasByEntitySearch and GetJsonMoedasByEntitySearch. When
            // GetMoedasByEntitySearchId is the current operation, its name does not match, so the
            // Auto attribute is checked unless IsSecure is already set.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedasByEntitySearch,GetJsonMoedasByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // A null or empty string becomes an empty search list; anything else must deserialize
            // into List<EntitySearch>, and a failure there surfaces from SerializationManager.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // The rewritten list drives the string filter, but the business filter and OnSearching
            // below receive the original list.
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Moedas));

            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */          
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            // With no criteria the filter string stays empty, and the predicate true keeps every
            // row.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // The string predicate and its ObjectParameter values apply to the MOEDAS set before
            // the projection; ordering and projection then match GetMoedas.
            IQueryable<Moedas> moedasQuery = this.ObjectContext.MOEDAS.Where(filter, parameters.ToArray())
                .OrderBy((MOEDAS entity0) => entity0.DATA_PARA_TRANSFERENCIA)
                .Select((MOEDAS entity0) => new Moedas
                {
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    IndicaPadrao = entity0.INDICA_PADRAO, 
                    Moeda = entity0.MOEDA, 
                    NomeMoeda = entity0.NOME_MOEDA,
                    FiltroRep = ("MOEDA=" + entity0.MOEDA),
                    TabelaRep = "MOEDAS",
                    MoedasConversaoList = this.ObjectContext.MOEDAS_CONVERSAO.Where((MOEDAS_CONVERSAO entity1) => (entity1.MOEDA == entity0.MOEDA)).Select((MOEDAS_CONVERSAO entity1) => new MoedasConversao
                    {
                        Data = entity1.DATA, 
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                        Moeda = entity1.MOEDA, 
                        Valor = entity1.VALOR
                    })
                });
            
            // Runs on the projected query because FiltroRep and TabelaRep exist only in the
            // projection, not as MOEDAS members the string filter could reach.
            this.SetMoedasBusinessFilter(ref moedasQuery, entitySearchList);
            
            // OnSearching receives the caller's original search list together with false for the
            // variant with associations.
            Moedas.OnSearching(ref moedasQuery, false, entitySearchList);
             
            return moedasQuery;
        }

        /// <summary>
        /// Searches the MoedasConversao entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried MoedasConversao entities.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasConversaoQueryCustomAuthorization()]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        public IQueryable<MoedasConversao> GetJsonMoedasConversaoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetMoedasConversaoByEntitySearch.
            return this.GetMoedasConversaoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Searches the MoedasConversao entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried MoedasConversao entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasConversaoQueryCustomAuthorization()]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        public IQueryable<MoedasConversao> GetMoedasConversaoByEntitySearch(string serializedEntitySearch)
        {  
            // The gate allows GetMoedasConversaoByEntitySearch and its Json name; any other caller
            // checks the MoedasConversao Auto attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedasConversaoByEntitySearch,GetJsonMoedasConversaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // As in the Moedas search, a null or empty string means no criteria.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // Rewritten for MoedasConversao; unlike the Moedas search, no business filter or
            // OnSearching step follows.
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MoedasConversao));

            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */          
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            // No criteria gives the predicate true, which keeps every MOEDAS_CONVERSAO row.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // No OrderBy is applied here, so result order is left to the database.
            IQueryable<MoedasConversao> moedasConversaoQuery = this.ObjectContext.MOEDAS_CONVERSAO.Where(filter, parameters.ToArray())
                .Select((MOEDAS_CONVERSAO entity0) => new MoedasConversao
                {
                    Data = entity0.DATA, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    Moeda = entity0.MOEDA, 
                    Valor = entity0.VALOR
                });
            
            
            return moedasConversaoQuery;
        }

        /// <summary>
        /// Searches the Moedas entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried Moedas entities.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetJsonMoedasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetMoedasByEntitySearchNoAssociations.
            return this.GetMoedasByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Searches the Moedas entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried Moedas entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetMoedasByEntitySearchNoAssociations(string serializedEntitySearch)
        {  
            // The gate allows this method and GetJsonMoedasByEntitySearchNoAssociations only.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedasByEntitySearchNoAssociations,GetJsonMoedasByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // Parsed as in GetMoedasByEntitySearch; a null or empty string becomes an empty list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Moedas));

            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */          
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            // An empty filter falls back to true, so every row passes.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Same filtered, ordered query as GetMoedasByEntitySearch but without
            // MoedasConversaoList.
            IQueryable<Moedas> moedasQuery = this.ObjectContext.MOEDAS.Where(filter, parameters.ToArray())
                .OrderBy((MOEDAS entity0) => entity0.DATA_PARA_TRANSFERENCIA)
                .Select((MOEDAS entity0) => new Moedas
                {
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    IndicaPadrao = entity0.INDICA_PADRAO, 
                    Moeda = entity0.MOEDA, 
                    NomeMoeda = entity0.NOME_MOEDA,
                    FiltroRep = ("MOEDA=" + entity0.MOEDA),
                    TabelaRep = "MOEDAS"
                });
            
            // The FiltroRep and TabelaRep terms are applied to the projection, as in the search
            // with associations.
            this.SetMoedasBusinessFilter(ref moedasQuery, entitySearchList);
            
            // true marks the variant without associations for OnSearching.
            Moedas.OnSearching(ref moedasQuery, true, entitySearchList);
             
            return moedasQuery;
        }

        /// <summary>
        /// Searches the MoedasConversao entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried MoedasConversao entities.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasConversaoQueryCustomAuthorization()]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        public IQueryable<MoedasConversao> GetJsonMoedasConversaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetMoedasConversaoByEntitySearchNoAssociations.
            return this.GetMoedasConversaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Searches the MoedasConversao entity by its entity search expression.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the entity search expression.</param>
        /// <returns>Returns the queried MoedasConversao entities.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        [MoedasConversaoQueryCustomAuthorization()]
        public IQueryable<MoedasConversao> GetMoedasConversaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {  
            // The gate allows this method and GetJsonMoedasConversaoByEntitySearchNoAssociations
            // only.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMoedasConversaoByEntitySearchNoAssociations,GetJsonMoedasConversaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // A null or empty string again means no criteria.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MoedasConversao));

            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */          
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            // An empty filter becomes true, returning every row.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Same as GetMoedasConversaoByEntitySearch: no ordering, no business filter and no
            // hook.
            IQueryable<MoedasConversao> moedasConversaoQuery = this.ObjectContext.MOEDAS_CONVERSAO.Where(filter, parameters.ToArray())
                .Select((MOEDAS_CONVERSAO entity0) => new MoedasConversao
                {
                    Data = entity0.DATA, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    Moeda = entity0.MOEDA, 
                    Valor = entity0.VALOR
                });
            
            
            return moedasConversaoQuery;
        }

		/// <summary>
		/// Sets the business filter for the provided query.
		/// </summary>
		/// <param name="query">Indicates the query to be improved with the business filter.</param>
		/// <param name="entitySearchList">Indicates the users applied entity search list.</param>
		[Ignore()]
		private void SetMoedasBusinessFilter(ref IQueryable<Moedas> query, List<EntitySearch> entitySearchList)
		{
			// An empty search list adds nothing; otherwise only EntitySearch entries named Moedas
			// are scanned.
			if (entitySearchList.Count > 0)
			{
				//Custom SetBusinessFilter to resolve the field 'FiltroRep'
				List<EntitySearch> tmpEntitySearch = entitySearchList.Where(e => e.EntityName == "Moedas").ToList();
				
				foreach (EntitySearch se in tmpEntitySearch)
				{
					// A FiltroRep term is recognized either by the member name or by the
					// expression text that builds it from MOEDAS.MOEDA. Expressions form a flat
					// list in which a Field is followed by its Operator and then its Value.
					List<EntitySearchExpression> tmpSearchExpression = se.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'MOEDA=' + MOEDAS.MOEDA")).ToList();

					foreach (EntitySearchExpression ese in tmpSearchExpression)
					{
						// IndexOf finds where this Field sits so its Operator and Value can be
						// read from the next two slots.
						int index = se.Expressions.IndexOf(ese);
						
						// The three items must fit in the list and appear in the order Field,
						// Operator, Value. For a Field at index 3 of a five-item list, 3 + 2 = 5
						// is not below 5, so the term is skipped.
						if ((index + 2) < se.Expressions.Count 
							 && se.Expressions[index + 1].Name == "Operator" 
							 && se.Expressions[index + 2].Name == "Value")
						{
							string ese_Operator = se.Expressions[index + 1].Value.ToString();
							object ese_Value = se.Expressions[index + 2].Value;
							
							if (!ese_Value.IsNullOrEmpty())
							{
								// Like patterns become string methods according to where the
								// percent signs sit, then every percent sign is removed. %AB%
								// becomes Contains AB, %AB becomes EndsWith AB, and AB% or plain
								// AB becomes StartsWith AB. A pattern such as A%B also ends as
								// StartsWith AB, because inner signs are dropped too.
								if (ese_Operator == "Like")
								{
									string tmpValue = ese_Value.ToString();

									if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
									{
										tmpValue = tmpValue.Replace("%", "");
										ese_Operator = "Contains";
									}
									else if (tmpValue.Left(1) == "%")
									{
										tmpValue = tmpValue.Replace("%", "");
										ese_Operator = "EndsWith";
									}
									else
									{
										tmpValue = tmpValue.Replace("%", "");
										ese_Operator = "StartsWith";
									}
									
									ese_Value = tmpValue;
								}

								// Without Like the value is cast, not converted, so a value that
								// is not a string throws InvalidCastException here.
								string tmpFiltroRep = (string)ese_Value;
								
								// Operators other than these five, such as a greater-than
								// comparison, fall through and leave the query unchanged. Each
								// match adds one more Where, so several terms are combined with
								// AND.
								switch (ese_Operator)
								{
									case "==":
										// The value is held in a local declared inside the loop,
										// so each lambda captures its own term's string.
										query = query.Where(r => r.FiltroRep == tmpFiltroRep);
										break;
									
									case "!=":
										query = query.Where(r => r.FiltroRep != tmpFiltroRep);
										break;
									
									case "Contains":
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
										break;
									
									case "StartsWith":
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
										break;
									
									case "EndsWith":
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
										break;
								}
							}
						}
					}

					// TabelaRep terms are handled the same way, recognized by the member name or
					// by the quoted literal the projection assigns to it.
					List<EntitySearchExpression> tmpSearchExpression_2 = se.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'MOEDAS'")).ToList();

					foreach (EntitySearchExpression ese in tmpSearchExpression_2)
					{
						int index = se.Expressions.IndexOf(ese);
						
						// Same layout rule: the Operator and Value must directly follow the Field
						// and fit within the list.
						if ((index + 2) < se.Expressions.Count 
							 && se.Expressions[index + 1].Name == "Operator" 
							 && se.Expressions[index + 2].Name == "Value")
						{
							string ese_Operator = se.Expressions[index + 1].Value.ToString();
							object ese_Value = se.Expressions[index + 2].Value;
							
							if (!ese_Value.IsNullOrEmpty())
							{
								// Same Like translation as for FiltroRep, with every percent sign
								// removed after choosing the method.
								if (ese_Operator == "Like")
								{
									string tmpValue = ese_Value.ToString();

									if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
									{
										tmpValue = tmpValue.Replace("%", "");
										ese_Operator = "Contains";
									}
									else if (tmpValue.Left(1) == "%")
									{
										tmpValue = tmpValue.Replace("%", "");
										ese_Operator = "EndsWith";
									}
									else
									{
										tmpValue = tmpValue.Replace("%", "");
										ese_Operator = "StartsWith";
									}
									
									ese_Value = tmpValue;
								}

								// The same cast rule applies: a value that is not a string and not
								// a Like pattern throws here.
								string tmpTabelaRep = (string)ese_Value;
								
								// Every projected row has TabelaRep equal to MOEDAS, so an ==
								// MOEDAS term keeps all rows and any other == value keeps none.
								switch (ese_Operator)
								{
									case "==":
										query = query.Where(r => r.TabelaRep == tmpTabelaRep);
										break;
									
									case "!=":
										query = query.Where(r => r.TabelaRep != tmpTabelaRep);
										break;
									
									case "Contains":
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
										break;
									
									case "StartsWith":
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
										break;
									
									case "EndsWith":
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
										break;
								}
							}
						}
					}
				}
			}
		}
        /// <summary>
        /// Gets the Moedas entity paged by the request context parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the serialized entity search expression for this operation.</param>
        /// <param name="skip">Indicates the current result page number to be displayed.</param>
        /// <param name="take">Indicates the number of itens to be shown on the result page.</param>
        /// <returns>Returns the Moedas entity paged by the request context parameters.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetJsonPagedMoedas(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedMoedas with the same skip and take.
            return this.GetPagedMoedas(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Gets the Moedas entity paged by the request context parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the serialized entity search expression for this operation.</param>
        /// <param name="skip">Indicates the current result page number to be displayed.</param>
        /// <param name="take">Indicates the number of itens to be shown on the result page.</param>
        /// <returns>Returns the Moedas entity paged by the request context parameters.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public IQueryable<Moedas> GetPagedMoedas(string serializedEntitySearch, int skip, int take)
        {  
            // The gate allows GetPagedMoedas and GetJsonPagedMoedas; any other caller checks the
            // Moedas Auto attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMoedas,GetJsonPagedMoedas,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // A null or empty search string pages through all rows.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Moedas));

            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */           
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            // Without criteria the predicate true keeps every row before paging.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Paging is ordered by MOEDA, unlike the other Moedas queries, which order by
            // DATA_PARA_TRANSFERENCIA. A fixed order is what keeps Skip and Take pages consistent
            // between requests.
            IQueryable<Beltaro.POS9531.EDM.MOEDAS> rawInput = this.ObjectContext.MOEDAS.Where(filter, parameters.ToArray()).OrderBy<Beltaro.POS9531.EDM.MOEDAS, string>(entity0 => entity0.MOEDA);
            // The projection has no MoedasConversaoList, so a page carries no child rows.
            IQueryable<Moedas> moedasQuery = rawInput.Select(entity0 => new Moedas { DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  IndicaPadrao = entity0.INDICA_PADRAO,  Moeda = entity0.MOEDA,  NomeMoeda = entity0.NOME_MOEDA,FiltroRep = ("MOEDA=" + entity0.MOEDA),TabelaRep = "MOEDAS" });
            
            // The business filter runs before paging, so Skip and Take count only the rows that
            // pass it.
            this.SetMoedasBusinessFilter(ref moedasQuery, entitySearchList);
            // skip counts rows, not pages: skip 20 with take 10 returns rows 21 to 30 of the
            // filtered, ordered set.
            moedasQuery = moedasQuery.Skip<Moedas>(skip).Take<Moedas>(take);
            
            // OnSearching receives the already paged query with the flag true.
            Moedas.OnSearching(ref moedasQuery, true, entitySearchList);
             
            return moedasQuery;
        }

        /// <summary>
        /// Gets the MoedasConversao entity paged by the request context parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the serialized entity search expression for this operation.</param>
        /// <param name="skip">Indicates the current result page number to be displayed.</param>
        /// <param name="take">Indicates the number of itens to be shown on the result page.</param>
        /// <returns>Returns the MoedasConversao entity paged by the request context parameters.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [MoedasConversaoQueryCustomAuthorization()]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        public IQueryable<MoedasConversao> GetJsonPagedMoedasConversao(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedMoedasConversao with the same skip and take.
            return this.GetPagedMoedasConversao(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Gets the MoedasConversao entity paged by the request context parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the serialized entity search expression for this operation.</param>
        /// <param name="skip">Indicates the current result page number to be displayed.</param>
        /// <param name="take">Indicates the number of itens to be shown on the result page.</param>
        /// <returns>Returns the MoedasConversao entity paged by the request context parameters.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        [MoedasConversaoQueryCustomAuthorization()]
        public IQueryable<MoedasConversao> GetPagedMoedasConversao(string serializedEntitySearch, int skip, int take)
        {  
            // The gate allows GetPagedMoedasConversao and GetJsonPagedMoedasConversao only.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMoedasConversao,GetJsonPagedMoedasConversao,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // A null or empty search string pages through every MOEDAS_CONVERSAO row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MoedasConversao));

            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */           
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            // An empty filter becomes true before ordering and paging.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Ordered by DATA and then MOEDA, so rows sharing a date still keep a fixed order from
            // page to page.
            IQueryable<Beltaro.POS9531.EDM.MOEDAS_CONVERSAO> rawInput = this.ObjectContext.MOEDAS_CONVERSAO.Where(filter, parameters.ToArray()).OrderBy<Beltaro.POS9531.EDM.MOEDAS_CONVERSAO, System.DateTime>(entity0 => entity0.DATA).ThenBy<Beltaro.POS9531.EDM.MOEDAS_CONVERSAO, string>(entity0 => entity0.MOEDA);
            // Skip and Take follow the projection; no business filter or OnSearching step applies
            // to this entity.
            IQueryable<MoedasConversao> moedasConversaoQuery = rawInput.Select(entity0 => new MoedasConversao { Data = entity0.DATA,  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  Moeda = entity0.MOEDA,  Valor = entity0.VALOR }).Skip<MoedasConversao>(skip).Take<MoedasConversao>(take);
            
            
            return moedasConversaoQuery;
        }

        /// <summary>
        /// Counts the Moedas entity by the request context parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the serialized entity search expression for this operation.</param>
        /// <returns>Returns the total count of Moedas entities.</returns>
        [InvokeAttribute(HasSideEffects = true)]
        [MoedasQueryCustomAuthorizationAuto()]
        [MoedasQueryCustomAuthorization()]
        public int GetMoedasCounting(string serializedEntitySearch)
        {
            // Unlike the query gates, only the exact name GetMoedasCounting is allowed; no second
            // name is listed.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetMoedasCounting") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty search string counts every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Moedas));
            
            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */           
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            // No criteria gives the predicate true, so the count covers the whole set.
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
            
            // Counts only the rows matching the string filter; SetMoedasBusinessFilter and
            // OnSearching are not applied, so FiltroRep or TabelaRep terms do not reduce this
            // number. Selecting the constant 1 before Count does not change the row count.
            return this.ObjectContext.MOEDAS.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Counts the MoedasConversao entity by the request context parameters.
        /// </summary>
        /// <param name="serializedEntitySearch">Indicates the serialized entity search expression for this operation.</param>
        /// <returns>Returns the total count of MoedasConversao entities.</returns>
        [InvokeAttribute(HasSideEffects = true)]
        [MoedasConversaoQueryCustomAuthorizationAuto()]
        [MoedasConversaoQueryCustomAuthorization()]
        public int GetMoedasConversaoCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Only the exact name GetMoedasConversaoCounting skips the Auto attribute check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetMoedasConversaoCounting") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty search string counts every MOEDAS_CONVERSAO row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> newEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MoedasConversao));
            
            /*
             * Use ObjectContextExtensions.GetEntityQueryExpression for extended entityMapping.
             */           
            newEntityList.GetEntityQueryExpression(ref filter, parameters);

            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
            
            // Counts rows matching the string filter over MOEDAS_CONVERSAO, with no paging or
            // ordering.
            return this.ObjectContext.MOEDAS_CONVERSAO.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Update an existing Moedas entity on the DataSource.
        /// </summary>
        /// <param name="entity">Indicates the Moedas entity to be updated.</param>
        [UpdateAttribute()]
        [MoedasUpdateCustomAuthorizationAuto()]
        [MoedasUpdateCustomAuthorization()]
        public void UpdateMoedas(Moedas entity)
        {
            if (!this.IsSecure)
            {
                // The gate allows only the operation named UpdateMoedas; any other context checks
                // the Moedas update Auto attribute unless IsSecure is set.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMoedas") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // No original entity is passed; ApplyChanges gets the current object context and the
            // Update operation.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts an new Moedas entity on the DataSource.
        /// </summary>
        /// <param name="entity">Indicates the Moedas entity to be called.</param>
        [InsertAttribute()]
        [MoedasInsertCustomAuthorization()]
        [MoedasInsertCustomAuthorizationAuto()]
        public void InsertMoedas(Moedas entity)
        {
            if (!this.IsSecure)
            {
                // The gate allows only the operation named InsertMoedas before checking the insert
                // Auto attribute.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMoedas") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Inserts go through ApplyChanges as well; the new keys are read back later by Submit
            // through RefreshKeys.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes the specified Moedas entity from the DataSource.
        /// </summary>
        /// <param name="entity">Indicates the Moedas entity to be removed.</param>
        [DeleteAttribute()]
        [MoedasDeleteCustomAuthorizationAuto()]
        [MoedasDeleteCustomAuthorization()]
        public void DeleteMoedas(Moedas entity)
        {
            if (!this.IsSecure)
            {
                // The gate allows only the operation named DeleteMoedas before checking the delete
                // Auto attribute.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMoedas") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // Deletion is applied through the entity with no original, like the update and insert
            // paths.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Update an existing MoedasConversao entity on the DataSource.
        /// </summary>
        /// <param name="entity">Indicates the MoedasConversao entity to be updated.</param>
        [UpdateAttribute()]
        [MoedasConversaoUpdateCustomAuthorizationAuto()]
        [MoedasConversaoUpdateCustomAuthorization()]
        public void UpdateMoedasConversao(MoedasConversao entity)
        {
            if (!this.IsSecure)
            {
                // The gate allows only the operation named UpdateMoedasConversao before checking
                // its update Auto attribute.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMoedasConversao") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // When the parent Moedas is itself marked for deletion in the current changeset, the
            // child is skipped and nothing is applied for it. A child without a parent, or a call
            // made when ChangeSet is null, is applied normally.
            if (!entity.Moedas.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Moedas) == ChangeOperation.Delete)
            {
                return;
            }
            
            // The parent Moedas is passed along with the child to ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Moedas);
        }

        /// <summary>
        /// Inserts an new MoedasConversao entity on the DataSource.
        /// </summary>
        /// <param name="entity">Indicates the MoedasConversao entity to be called.</param>
        [InsertAttribute()]
        [MoedasConversaoInsertCustomAuthorization()]
        [MoedasConversaoInsertCustomAuthorizationAuto()]
        public void InsertMoedasConversao(MoedasConversao entity)
        {
            if (!this.IsSecure)
            {
                // The gate allows only the operation named InsertMoedasConversao before checking
                // its insert Auto attribute.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMoedasConversao") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // An insert under a parent being deleted in the same changeset is dropped, following
            // the same rule as the update path.
            if (!entity.Moedas.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Moedas) == ChangeOperation.Delete)
            {
                return;
            }
            
            // The new child is applied with its parent Moedas so both reach the context together.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Moedas);
        }

        /// <summary>
        /// Deletes the specified MoedasConversao entity from the DataSource.
        /// </summary>
        /// <param name="entity">Indicates the MoedasConversao entity to be removed.</param>
        [DeleteAttribute()]
        [MoedasConversaoDeleteCustomAuthorization()]
        [MoedasConversaoDeleteCustomAuthorizationAuto()]
        public void DeleteMoedasConversao(MoedasConversao entity)
        {
            if (!this.IsSecure)
            {
                // The gate allows only the operation named DeleteMoedasConversao before checking
                // its delete Auto attribute.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMoedasConversao") 
                { 
                }
                else 
                {
                    AuthorizationResult result = new MoedasConversaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            
            // A child whose parent is deleted in the same changeset is not deleted on its own
            // here.
            if (!entity.Moedas.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Moedas) == ChangeOperation.Delete)
            {
                return;
            }
            
            // Otherwise the child deletion is applied with its parent Moedas passed along.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Moedas);
        }
    }
}
