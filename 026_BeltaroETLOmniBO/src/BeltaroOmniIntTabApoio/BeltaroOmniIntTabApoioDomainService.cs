/*
 * Exposes three Omni_Stage_ERP-backed entity sets, CoresBasicas, Colecoes and LojasRede, as a RIA
 * Services domain service with query, count, metadata and insert/update/delete operations. Reads
 * start from a serialized EntitySearch list, which becomes an Entity SQL where clause plus
 * parameters and then passes through each entity's OnSearchingReplacement and OnSearching statics.
 * Writes go through Submit: it runs the extensibility hooks, lets the base class call
 * PersistChangeSet to open a ReadCommitted TransactionScope, refreshes inserted keys, can record
 * temporary-to-real key mappings, and completes the scope. The object context, the current change
 * set, the transaction scope and the key-mapping list are instance state that these calls share.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;
using System.Data.Objects;

namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
    using System.Collections;
    
    /// <summary>
    /// EnableClientAccess exposes the public domain operations to RIA Services clients, and the
    /// class-level authorization attribute applies to every operation on top of the per-entity
    /// attributes on each method. Methods marked IgnoreAttribute stay callable from server code but
    /// are left off the client operation list.
    /// </summary>
    [EnableClientAccess()]
    [BeltaroOmniIntTabApoioDomainServiceCustomAuthorization()]
    [DomainIdentifierAttribute("ProcessorOverviewBeltaroOmniIntTabApoioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class BeltaroOmniIntTabApoioDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        /// <summary>
        /// Raised only while SaveEntities runs its Submit. While it is true, Submit reads each
        /// entry's first key before and after key refresh and appends a DataKeyMapping for that
        /// entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through the constructor or built lazily by CreateObjectContext. Once
        /// set, it is reused for every later ObjectContext access on this instance.
        /// </summary>
        private Omni_Stage_ERP dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build the context itself. An injected context
        /// ignores it.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that base initialization and the AuthorizationContext setup run
        /// only once per service instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set of the latest Submit, after AdjustHierarchyForSaving, and
        /// GetChangeSet returns it. It is null until Submit first runs and is never reset
        /// afterwards.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet from inside base.Submit. Submit then completes it, disposes
        /// it and clears it, so outside a submit it is null.
        /// </summary>
        private TransactionScope transactionScope = null;
    
        public bool IsSecure { get; set; }
        
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Each shorter constructor chains to the three-argument one. The context or headers it
        /// does not receive are left null, so CreateObjectContext builds the context on first use.
        /// </summary>
        public BeltaroOmniIntTabApoioDomainService() : this("", null, null){}
    
        public BeltaroOmniIntTabApoioDomainService(string connectionString) : this(connectionString, null, null){}
        
        public BeltaroOmniIntTabApoioDomainService(Dictionary<string, string> headers) : this("", null, headers){}
        
        /// <summary>
        /// Passing an existing context makes the service use it as it is. CreateObjectContext then
        /// skips construction, so the CommandTimeout setting and RefreshMetadata step are not
        /// applied to that context.
        /// </summary>
        public BeltaroOmniIntTabApoioDomainService(Omni_Stage_ERP dataContext, Dictionary<string, string> headers) : this("", dataContext, headers){}
        
        /// <summary>
        /// Cleared at the start of every SaveEntities and filled by Submit. SaveEntities returns
        /// this same list object, so a caller who keeps it will see it emptied by the next
        /// SaveEntities call on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Only stores its arguments. No connection or context is created here; that work waits
        /// until ObjectContext is first read.
        /// </summary>
        public BeltaroOmniIntTabApoioDomainService(string connectionString, Omni_Stage_ERP dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
			this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Submits the entries as one change set and returns the key mappings that Submit collected
        /// for them. An empty list returns null rather than an empty mapping list. Mappings are
        /// added only when the submit ends without errors and a transaction scope was opened, so a
        /// change set that ends with errors returns the cleared, empty list.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clearing first keeps mappings from an earlier SaveEntities call out of this result.
            _keyMappings.Clear();
            // The flag must be raised before Submit, because Submit checks it for each entry to
            // decide whether to read keys.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));
            // Lowering the flag afterwards means Submit calls made through SubmitData or by the
            // framework do not add mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext whose service provider
        /// wraps this service, once per instance. Later calls, including the one SubmitData makes
        /// before every submit, do nothing, so the DomainServiceContext passed first stays in
        /// effect.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (false == this._isInitialized)
            {
                base.Initialize(context);
    			this.AuthorizationContext = new AuthorizationContext(new BeltaroOmniIntTabApoioServiceProvider(this));
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// The base class calls this to obtain ObjectContext. When no context was injected, it
        /// builds an ExtendedOmni_Stage_ERP from the stored connection string and headers and sets
        /// CommandTimeout to int.MaxValue seconds, so long commands are not cut off by the default
        /// timeout. It then calls RefreshMetadata before the context is first returned.
        /// </summary>
        protected override Omni_Stage_ERP CreateObjectContext() 
        { 
            if (dataContext == null)
            {
                dataContext =  new ExtendedOmni_Stage_ERP(this.connectionString, Headers) {CommandTimeout = int.MaxValue};
                dataContext.RefreshMetadata();
            }
                
            return dataContext;
        }
        
        /// <summary>
        /// Returns the change set that the most recent Submit stored, after
        /// AdjustHierarchyForSaving. It is null before any Submit and stays set afterwards, so code
        /// running after a submit can still inspect its entries and errors.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        
        /// <summary>
        /// Reads ObjectContext rather than the dataContext field, so the context is created on
        /// demand through CreateObjectContext when it does not exist yet.
        /// </summary>
        [IgnoreAttribute()]
        public Omni_Stage_ERP GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one change directly to the object context without going through Submit. None of
        /// the hooks, the transaction scope or the key mappings are involved, and the change
        /// reaches the database only when SaveCustomChanges or another save runs on the same
        /// context.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and submits it.
        /// ChangeOperation is converted to DomainOperation by name through Enum.Parse, so
        /// ChangeOperation.Update becomes DomainOperation.Update. A name with no DomainOperation
        /// counterpart makes Enum.Parse throw ArgumentException before anything is submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSet = new ChangeSetEntry[]
                                             {
                                                 new ChangeSetEntry(0, changedEntity, originalEntity,
                                                         (DomainOperation)
                                                             Enum.Parse(typeof (DomainOperation), operation.ToString()))
                                             };

            // Initialize must come before Submit so the service has its DomainServiceContext and
            // authorization context. The guard inside Initialize makes repeated calls harmless.
            Initialize(context);
            Submit(new ChangeSet(changeSet));
         }

        /// <summary>
        /// Builds one change set from the whole list and submits it. An empty list returns before
        /// Initialize, so nothing is initialized or submitted in that case.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if(entityChanges.Count == 0)
                return;

           List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();

            // Each entry's id equals its list index, running from 0 to Count - 1, so ids are
            // unique within this change set. Each operation is mapped by name exactly as in the
            // single-entity overload.
            for (var i = 0; i < entityChanges.Count; i++)
            {
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(changeSet));

        }
        
        /// <summary>
        /// Saves whatever is pending on the object context, such as changes added by
        /// AddCustomChanges, and then accepts all changes so tracked entries return to unchanged.
        /// It runs outside Submit, so no TransactionScope from PersistChangeSet wraps this save.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
            
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is called when the ChangeSet is being validated in the Submit method.
        /// Validations of the ChangeSet can be done here.
        /// Returns a value indicating if the validation succeeded.
        /// </summary>
        /// <param name="changeSet">The ChangeSet being validated.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning true lets Submit continue. If this returned false, Submit would return
            // false before OnSavingChanges and base.Submit, and OnSavedChanges would not run
            // either.
            return true;
        }

        /// <summary>
        /// Submit calls this after validation and before base.Submit, so it runs before the base
        /// class authorizes, executes or persists anything. Its body is empty.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Submit calls this last, after the transaction scope has been disposed, whether or not
        /// the change set ended with errors. It is not reached when Submit throws or when
        /// validation returns false.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// PersistChangeSet calls this right after opening the TransactionScope, so any work placed
        /// here joins the same transaction as the save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs after keys are refreshed and mappings recorded but before Complete, and only for
        /// change sets without errors. Work here is still inside the uncommitted transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
    
        /// <summary>
        /// Returns its argument unchanged. Submit stores and submits whatever this returns, so a
        /// replacement change set would flow into currentChangeSet and into base.Submit.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
                
        /// <summary>
        /// Runs AdjustHierarchyForSaving, OnValidatingChanges and OnSavingChanges, then
        /// base.Submit, which calls PersistChangeSet to open the transaction scope. Only when the
        /// change set has no errors and a scope exists are inserted keys refreshed, mappings
        /// recorded, OnTransactedChanges run and the scope completed. Otherwise the uncompleted
        /// scope is disposed in finally and its transaction rolls back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitReturn = false;
            try
            {
                // The local variable and the field both take the adjusted change set, so
                // GetChangeSet reflects what is actually submitted.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
            
                if(!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                
                // The base Submit runs the Insert, Update and Delete methods below for the entries
                // and then calls PersistChangeSet, which opens transactionScope. If the change set
                // fails before persisting, the field stays null and the key block below is
                // skipped.
                submitReturn = base.Submit(changeSet);

                // Committing requires both conditions. A change set with any entry errors skips
                // Complete, so disposing the scope in finally rolls its work back.
                if(!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These three hold values for the entry being processed. When mapping is on,
                    // they are overwritten for each entry before use.
                    object newValue = null;
                    object oldValue = null;
                    string keyName = string.Empty;
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property of the entity's runtime type names the key to
                            // track. A type with no key properties makes First throw, and the
                            // catch below turns that into a DomainException.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Reading the key before RefreshKeys captures the value the entity
                            // carried into the submit.
                            oldValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only Beltaro.Data entities can refresh their keys. Other entries still
                        // get a mapping, but their old and new values are the same reading.
                        if (entry.Entity is Entity)
                        {
                            // Only inserts refresh their keys; updates and deletes keep the key
                            // they came with.
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)entry.Entity).RefreshKeys();
                            }
                        }

                        if (_controlKeyMapping)
                        {
                            // Reads the key again after the refresh. For an inserted entity whose
                            // key goes from -1 to 57 during RefreshKeys, the mapping stores
                            // TempValue -1 and RealValue 57, tagged with the entity type's full
                            // name. Updated and deleted entries also get a mapping, with equal
                            // values.
                            newValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping {EntityTypeName = entry.Entity.GetType().FullName, RealValue = newValue, TempValue = oldValue});
                        }
                    }
                    OnTransactedChanges(changeSet);
                        
                    // Complete marks the transaction to commit when the scope is disposed in
                    // finally. Without this call, disposal rolls the transaction back.
                    transactionScope.Complete();   
                }
            }
            catch (Exception ex)
            {
                // Every failure, including one thrown while the scope is open, comes out as a
                // DomainException carrying the original message and that exception's inner
                // exception. The finally block still disposes the scope as the exception leaves.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing ends the scope that PersistChangeSet opened, committing only if
                // Complete ran. Clearing the field means the next Submit starts with no scope, so
                // a later submit that never reaches PersistChangeSet does not pick up a stale one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose(); 
                    transactionScope = null; 
                }
            }
            
            // Reached only when the try block finished without returning early or throwing.
            OnSavedChanges(changeSet);
            
            return submitReturn;
        }
        
        /// <summary>
        /// The base class calls this from Submit to save the executed change set. It opens a
        /// TransactionScope with TransactionScopeOption.Required, which joins an existing ambient
        /// transaction or starts a new one, at ReadCommitted isolation, and runs
        /// OnTransactingChanges inside it before the base save. The scope is not disposed here;
        /// Submit completes and disposes it after key refresh, so those steps share the
        /// transaction.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            
            bool returnValue = base.PersistChangeSet();
            return returnValue;
        }
        
        #endregion       
        
        #region Invoke

        /// <summary>
        /// Returns the same result as GetMetaData. It differs only in HasSideEffects = false, which
        /// lets RIA Services clients invoke it with an HTTP GET.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
   			return GetMetaData(entityName);
        }

        /// <summary>
        /// Builds a list of BeltaroEntityReferenceInfo with one entry for each entity set whose
        /// full type name InList matches against entityName, then serializes it with
        /// SerializationManager. The three checks are independent, so when none passes, a
        /// serialized empty list is returned. Each entry names the Clear, GetPaged and Counting
        /// operations defined below, so renaming those methods means changing these strings too.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> addedEntitiesInfo = new List<BeltaroEntityReferenceInfo>();

            // The property list comes from GetFunctionalPoints(false) on the CoresBasicas type and
            // is evaluated only when this branch matches.
            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio.CoresBasicas"))
            {
                addedEntitiesInfo.Add(new BeltaroEntityReferenceInfo { ClassName = "CoresBasicas", NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio", ParentClassName = null, 
                    DisplayName = "CoresBasicas", ClearMethodName = "ClearCoresBasicas", QueryMethodName = "GetPagedCoresBasicas", CountingMethodName = "GetCoresBasicasCounting", 
                    Properties = typeof(CoresBasicas).GetFunctionalPoints(false) });
            }

            // Same shape for Colecoes, pointing at ClearColecoes, GetPagedColecoes and
            // GetColecoesCounting.
            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio.Colecoes"))
            {
                addedEntitiesInfo.Add(new BeltaroEntityReferenceInfo { ClassName = "Colecoes", NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio", ParentClassName = null, 
                    DisplayName = "Colecoes", ClearMethodName = "ClearColecoes", QueryMethodName = "GetPagedColecoes", CountingMethodName = "GetColecoesCounting", 
                    Properties = typeof(Colecoes).GetFunctionalPoints(false) });
            }

            // Same shape for LojasRede, pointing at ClearLojasRede, GetPagedLojasRede and
            // GetLojasRedeCounting.
            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio.LojasRede"))
            {
                addedEntitiesInfo.Add(new BeltaroEntityReferenceInfo { ClassName = "LojasRede", NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio", ParentClassName = null, 
                    DisplayName = "LojasRede", ClearMethodName = "ClearLojasRede", QueryMethodName = "GetPagedLojasRede", CountingMethodName = "GetLojasRedeCounting", 
                    Properties = typeof(LojasRede).GetFunctionalPoints(false) });
            }
            
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(addedEntitiesInfo);
        }
            
        #endregion

        #region Clear

        /// <summary>
        /// GET-able twin of ClearCoresBasicas, returning the same single blank entity.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<CoresBasicas> ClearJsonCoresBasicas()
        {
            return ClearCoresBasicas();
        }

        /// <summary>
        /// Returns a one-element list holding a newly constructed CoresBasicas without touching the
        /// object context. The client receives an entity with only its constructor defaults and
        /// nothing read from the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CoresBasicas> ClearCoresBasicas()
        {
            var query = new List<CoresBasicas>();
                
            query.Add(new CoresBasicas());

            return query; 
        }
        
        /// <summary>
        /// GET-able twin of ClearColecoes.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Colecoes> ClearJsonColecoes()
        {
            return ClearColecoes();
        }

        /// <summary>
        /// Returns a one-element list with a newly constructed Colecoes; no query runs against the
        /// context.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Colecoes> ClearColecoes()
        {
            var query = new List<Colecoes>();
                
            query.Add(new Colecoes());

            return query; 
        }
        
        /// <summary>
        /// GET-able twin of ClearLojasRede.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojasRede> ClearJsonLojasRede()
        {
            return ClearLojasRede();
        }

        /// <summary>
        /// Returns a one-element list with a newly constructed LojasRede; no query runs against the
        /// context.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojasRede> ClearLojasRede()
        {
            var query = new List<LojasRede>();
                
            query.Add(new LojasRede());

            return query; 
        }

        #endregion

        #region CoresBasicas base methods
        
        /// <summary>
        /// GET-able twin of GetCoresBasicas, with the same authorization attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CoresBasicasQueryCustomAuthorization()]
        public IQueryable<CoresBasicas> GetJsonCoresBasicas()
        {
            return GetCoresBasicas();
        }

        /// <summary>
        /// Gets the base query from CoresBasicas.OnSearchingReplacement with no where clause,
        /// parameters or search list, applies an identity Select, and lets CoresBasicas.OnSearching
        /// adjust it. This variant passes false as the flag, where the NoAssociations variant
        /// passes true. The query is returned unexecuted, so RIA Services can add the client's
        /// paging and sorting before it runs.
        /// </summary>
        [CoresBasicasQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<CoresBasicas> GetCoresBasicas()
        {
            var query = CoresBasicas.OnSearchingReplacement(this.ObjectContext, null, null, null);
            
            // Select(entity => entity) maps each element to itself, keeping the same elements and
            // the same element type.
            query = query.Select(entity => entity);
            
            // Because the query is passed by ref, OnSearching may replace it, and this method
            // returns whatever query it leaves behind.
            CoresBasicas.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// GET-able twin of GetCoresBasicasNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CoresBasicasQueryCustomAuthorization()]
        public IQueryable<CoresBasicas> GetJsonCoresBasicasNoAssociations()
        {
            return GetCoresBasicasNoAssociations();
        }

        /// <summary>
        /// Identical to GetCoresBasicas except that OnSearching receives true as its flag.
        /// </summary>
        [CoresBasicasQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<CoresBasicas> GetCoresBasicasNoAssociations()
        {
            var query = CoresBasicas.OnSearchingReplacement(this.ObjectContext, null, null, null);
            
            query = query.Select(entity => entity);
            
            CoresBasicas.OnSearching(ref query, true, null);

            return query;
        }

        #endregion

        #region Colecoes base methods
        
        /// <summary>
        /// GET-able twin of GetColecoes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ColecoesQueryCustomAuthorization()]
        public IQueryable<Colecoes> GetJsonColecoes()
        {
            return GetColecoes();
        }

        /// <summary>
        /// Gets the Colecoes base query from OnSearchingReplacement with no criteria, applies an
        /// identity Select, and hands it by ref to Colecoes.OnSearching with false as the flag. The
        /// query stays unexecuted, so the client can still compose onto it.
        /// </summary>
        [ColecoesQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Colecoes> GetColecoes()
        {
            var query = Colecoes.OnSearchingReplacement(this.ObjectContext, null, null, null);
            
            query = query.Select(entity => entity);
            
            Colecoes.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// GET-able twin of GetColecoesNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ColecoesQueryCustomAuthorization()]
        public IQueryable<Colecoes> GetJsonColecoesNoAssociations()
        {
            return GetColecoesNoAssociations();
        }

        /// <summary>
        /// Same pipeline as GetColecoes; the only difference is true as the OnSearching flag.
        /// </summary>
        [ColecoesQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Colecoes> GetColecoesNoAssociations()
        {
            var query = Colecoes.OnSearchingReplacement(this.ObjectContext, null, null, null);
            
            query = query.Select(entity => entity);
            
            Colecoes.OnSearching(ref query, true, null);

            return query;
        }

        #endregion

        #region LojasRede base methods
        
        /// <summary>
        /// GET-able twin of GetLojasRede.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetJsonLojasRede()
        {
            return GetLojasRede();
        }

        /// <summary>
        /// Gets the LojasRede base query from OnSearchingReplacement with no criteria, applies an
        /// identity Select, and lets LojasRede.OnSearching adjust it by ref with false as the flag.
        /// </summary>
        [LojasRedeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojasRede> GetLojasRede()
        {
            var query = LojasRede.OnSearchingReplacement(this.ObjectContext, null, null, null);
            
            query = query.Select(entity => entity);
            
            LojasRede.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// GET-able twin of GetLojasRedeNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetJsonLojasRedeNoAssociations()
        {
            return GetLojasRedeNoAssociations();
        }

        /// <summary>
        /// Same pipeline as GetLojasRede, with true passed to OnSearching.
        /// </summary>
        [LojasRedeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojasRede> GetLojasRedeNoAssociations()
        {
            var query = LojasRede.OnSearchingReplacement(this.ObjectContext, null, null, null);
            
            query = query.Select(entity => entity);
            
            LojasRede.OnSearching(ref query, true, null);

            return query;
        }

        #endregion

        #region EntitySearch methods
        
        /// <summary>
        /// Stores the serialized search definition in the web cache under the Guid's string form.
        /// Later ...ByEntitySearchId queries can then send only the Guid instead of the whole
        /// definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes the cached definition stored under this Guid's string form.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        [CoresBasicasQueryCustomAuthorization()]
        public IQueryable<CoresBasicas> GetCoresBasicasByEntitySearchId(Guid entitySearchId)
        {
            // The as cast turns a missing or non-string cache entry into null instead of throwing.
            // GetCoresBasicasByEntitySearch treats a null or empty string as an empty search,
            // which leaves the query without criteria from the cache.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCoresBasicasByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same cache lookup as above, continuing into the NoAssociations search path.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CoresBasicasQueryCustomAuthorization()]
        public IQueryable<CoresBasicas> GetCoresBasicasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCoresBasicasByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Reads the Colecoes search definition from the cache by Guid and runs it through
        /// GetColecoesByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ColecoesQueryCustomAuthorization()]
        public IQueryable<Colecoes> GetColecoesByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetColecoesByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same lookup, continuing into the Colecoes NoAssociations path.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ColecoesQueryCustomAuthorization()]
        public IQueryable<Colecoes> GetColecoesByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetColecoesByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Reads the LojasRede search definition from the cache by Guid and runs it through
        /// GetLojasRedeByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetLojasRedeByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojasRedeByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same lookup, continuing into the LojasRede NoAssociations path.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetLojasRedeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojasRedeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Converts the example entity's values into EntitySearch criteria with
        /// ReadQueryFromEntityObject, serializes them, and passes the string to the normal
        /// ByEntitySearch path. Example searches therefore go through the same deserialization and
        /// where-clause building as client searches.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CoresBasicas> GetCoresBasicasByExample(CoresBasicas entity)
        {
            List<EntitySearch> files = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(files);
            
            return GetCoresBasicasByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip through a serialized string, ending in the NoAssociations path.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CoresBasicas> GetCoresBasicasByExampleNoAssociations(CoresBasicas entity)
        {
            List<EntitySearch> files = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(files);
            
            return GetCoresBasicasByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds Colecoes criteria from the example entity and runs them through
        /// GetColecoesByEntitySearch.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Colecoes> GetColecoesByExample(Colecoes entity)
        {
            List<EntitySearch> files = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(files);
            
            return GetColecoesByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds Colecoes criteria from the example entity and runs them through the
        /// NoAssociations path.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<Colecoes> GetColecoesByExampleNoAssociations(Colecoes entity)
        {
            List<EntitySearch> files = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(files);
            
            return GetColecoesByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds LojasRede criteria from the example entity and runs them through
        /// GetLojasRedeByEntitySearch.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LojasRede> GetLojasRedeByExample(LojasRede entity)
        {
            List<EntitySearch> files = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(files);
            
            return GetLojasRedeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds LojasRede criteria from the example entity and runs them through the
        /// NoAssociations path.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LojasRede> GetLojasRedeByExampleNoAssociations(LojasRede entity)
        {
            List<EntitySearch> files = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(files);
            
            return GetLojasRedeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// GET-able twin of GetCoresBasicasByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CoresBasicasQueryCustomAuthorization()]
        public IQueryable<CoresBasicas> GetJsonCoresBasicasByEntitySearch(string serializedEntitySearch)
        {
            return GetCoresBasicasByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Deserializes the criteria and rewrites their fields through ReplaceFieldToFilterDataKey
        /// for CoresBasicas. GetEntityQueryExpression then fills whereClause and objectParameters
        /// with an Entity SQL predicate over the alias it. That clause, the parameters and the
        /// original criteria list go to OnSearchingReplacement, and OnSearching then adjusts the
        /// query with false as its flag.
        /// </summary>
        [CoresBasicasQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<CoresBasicas> GetCoresBasicasByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string yields an empty criteria list instead of a deserialization
            // attempt.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CoresBasicas), true);
            
            // whereClause is filled through ref and the parameters are added to the list. it is
            // the alias Entity SQL gives the element in ObjectQuery.Where, so the generated text
            // refers to it.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            // An empty criteria list produces no clause, and the literal true keeps the predicate
            // valid while matching every row. For example, an empty search string ends here and
            // returns every row that OnSearchingReplacement and OnSearching allow.
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            // The rewritten list built the where clause, but it is the original, unrewritten
            // entitySearchList that OnSearchingReplacement and OnSearching receive.
            var query = CoresBasicas.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            CoresBasicas.OnSearching(ref query, false, entitySearchList);

            return query;
        }

        /// <summary>
        /// GET-able twin of GetCoresBasicasByEntitySearchNoAssociations.
        /// </summary>
        [CoresBasicasQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<CoresBasicas> GetJsonCoresBasicasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetCoresBasicasByEntitySearchNoAssociations(serializedEntitySearch);
        }
                
        /// <summary>
        /// Same criteria handling as GetCoresBasicasByEntitySearch; only the OnSearching flag
        /// differs, true here.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CoresBasicasQueryCustomAuthorization()]
        public IQueryable<CoresBasicas> GetCoresBasicasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CoresBasicas), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = CoresBasicas.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            CoresBasicas.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Turns CoresBasicas search expressions on FiltroRep and TabelaRep into LINQ Where calls
        /// on the query passed by ref. Within each EntitySearch named CoresBasicas, the expression
        /// list is read as triples: a Field entry, then an Operator entry, then a Value entry.
        /// Supported operators are ==, != and Like, and Like is mapped to Contains, StartsWith or
        /// EndsWith.
        /// </summary>
        [IgnoreAttribute()]
        private void SetCoresBasicasBusinessFilter(ref IQueryable<CoresBasicas> query, List<EntitySearch> entitySearchList)
        {
            // An empty criteria list leaves the query untouched.
            if(entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CoresBasicas"))
                {
                    // A Field matches either by the property name or by the alternate field text
                    // shown. Each match adds its own Where, so two conditions on FiltroRep are
                    // combined with AND.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString () == "FiltroRep" || e.Value.ToString () == "'COR=' + CORES_BASICAS.COR")))
                    {
                        // IndexOf gives this Field's position, so the Operator and Value can be
                        // read from the next two slots.
                        var indexField = entitySearch.Expressions.IndexOf(expression);
                        // The bound check indexField + 2 < Count keeps the reads in range. With 3
                        // expressions and the Field at index 0, 2 < 3 lets it through; a Field at
                        // index 1 gives 3 < 3 and is skipped.
                        if (indexField + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                        {
                            var operatorLinq = entitySearch.Expressions[indexField + 1].Value.ToString();
                            object valueComparison = entitySearch.Expressions[indexField + 2].Value;

                            // A null or empty Value adds no filter for this field.
                            if (!valueComparison.IsNullOrEmpty())
                            {
                                // The position of % decides the string method: %abc% becomes
                                // Contains abc, %abc becomes EndsWith abc, and abc% or a value
                                // without % becomes StartsWith abc. Every % is removed from the
                                // value.
                                if (operatorLinq == "Like")
                                {
                                    string tmpValueComparison = valueComparison.ToString();

                                    if(tmpValueComparison.Right(1) == "%" && tmpValueComparison.Left(1) == "%")
                                    {
                                       tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "Contains";
                                    }
                                    else if (tmpValueComparison.Left(1) == "%")
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "StartsWith";
                                    }

                                    valueComparison = tmpValueComparison;
                                }
                                
                                // For == and != the Value is cast straight to string, so it must
                                // already be a string; Like values were converted with ToString
                                // above. Any other operator, such as >, matches no case and adds
                                // no filter.
                                switch (operatorLinq)
        						{
                                    case "==":
                                        // Copying into a local in each case lets the Where lambda
                                        // capture its own value, which LINQ to Entities sends as a
                                        // query parameter.
                                        string tmpFiltroRep1 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple scan for TabelaRep, matched by the property name or the quoted
                    // table text. Its Where calls are added after the FiltroRep ones.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString () == "TabelaRep" || e.Value.ToString () == "'CORES_BASICAS'")))
                    {
                        var indexField = entitySearch.Expressions.IndexOf(expression);
                        if (indexField + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                        {
                            var operatorLinq = entitySearch.Expressions[indexField + 1].Value.ToString();
                            object valueComparison = entitySearch.Expressions[indexField + 2].Value;

                            if (!valueComparison.IsNullOrEmpty())
                            {
                                if (operatorLinq == "Like")
                                {
                                    string tmpValueComparison = valueComparison.ToString();

                                    if(tmpValueComparison.Right(1) == "%" && tmpValueComparison.Left(1) == "%")
                                    {
                                       tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "Contains";
                                    }
                                    else if (tmpValueComparison.Left(1) == "%")
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "StartsWith";
                                    }

                                    valueComparison = tmpValueComparison;
                                }
                                
                                switch (operatorLinq)
        						{
                                    case "==":
                                        string tmpTabelaRep1 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// GET-able twin of GetColecoesByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ColecoesQueryCustomAuthorization()]
        public IQueryable<Colecoes> GetJsonColecoesByEntitySearch(string serializedEntitySearch)
        {
            return GetColecoesByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Deserializes the Colecoes criteria, rewrites fields for the Colecoes type, and builds
        /// the Entity SQL clause and parameters, using true when no clause results. Those go to
        /// Colecoes.OnSearchingReplacement together with the original criteria list, followed by
        /// OnSearching with false.
        /// </summary>
        [ColecoesQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Colecoes> GetColecoesByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (Colecoes), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = Colecoes.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            Colecoes.OnSearching(ref query, false, entitySearchList);

            return query;
        }

        /// <summary>
        /// GET-able twin of GetColecoesByEntitySearchNoAssociations.
        /// </summary>
        [ColecoesQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<Colecoes> GetJsonColecoesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetColecoesByEntitySearchNoAssociations(serializedEntitySearch);
        }
                
        /// <summary>
        /// Same as GetColecoesByEntitySearch except that OnSearching receives true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ColecoesQueryCustomAuthorization()]
        public IQueryable<Colecoes> GetColecoesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (Colecoes), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = Colecoes.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            Colecoes.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Applies FiltroRep and TabelaRep conditions from EntitySearch entries named Colecoes as
        /// LINQ Where calls. It uses the same Field, Operator, Value triple reading and the same
        /// Like-to-string-method mapping as the CoresBasicas version.
        /// </summary>
        [IgnoreAttribute()]
        private void SetColecoesBusinessFilter(ref IQueryable<Colecoes> query, List<EntitySearch> entitySearchList)
        {
            if(entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Colecoes"))
                {
                    // Matches FiltroRep by property name or by the alternate Colecoes field text;
                    // each match adds a separate Where.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString () == "FiltroRep" || e.Value.ToString () == "'COLECAO=' + COLECOES.COLECAO")))
                    {
                        var indexField = entitySearch.Expressions.IndexOf(expression);
                        // Requires the Operator and Value entries right after the Field and within
                        // the list; otherwise the field is skipped.
                        if (indexField + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                        {
                            var operatorLinq = entitySearch.Expressions[indexField + 1].Value.ToString();
                            object valueComparison = entitySearch.Expressions[indexField + 2].Value;

                            if (!valueComparison.IsNullOrEmpty())
                            {
                                // %x% becomes Contains, %x becomes EndsWith, and anything else
                                // becomes StartsWith, with all % characters stripped.
                                if (operatorLinq == "Like")
                                {
                                    string tmpValueComparison = valueComparison.ToString();

                                    if(tmpValueComparison.Right(1) == "%" && tmpValueComparison.Left(1) == "%")
                                    {
                                       tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "Contains";
                                    }
                                    else if (tmpValueComparison.Left(1) == "%")
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "StartsWith";
                                    }

                                    valueComparison = tmpValueComparison;
                                }
                                
                                // Only ==, !=, Contains, StartsWith and EndsWith filter; other
                                // operator texts leave the query unchanged.
                                switch (operatorLinq)
        						{
                                    case "==":
                                        string tmpFiltroRep1 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // TabelaRep matches by property name or by the quoted Colecoes table text,
                    // using the same triple checks.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString () == "TabelaRep" || e.Value.ToString () == "'COLECOES'")))
                    {
                        var indexField = entitySearch.Expressions.IndexOf(expression);
                        if (indexField + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                        {
                            var operatorLinq = entitySearch.Expressions[indexField + 1].Value.ToString();
                            object valueComparison = entitySearch.Expressions[indexField + 2].Value;

                            if (!valueComparison.IsNullOrEmpty())
                            {
                                if (operatorLinq == "Like")
                                {
                                    string tmpValueComparison = valueComparison.ToString();

                                    if(tmpValueComparison.Right(1) == "%" && tmpValueComparison.Left(1) == "%")
                                    {
                                       tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "Contains";
                                    }
                                    else if (tmpValueComparison.Left(1) == "%")
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "StartsWith";
                                    }

                                    valueComparison = tmpValueComparison;
                                }
                                
                                switch (operatorLinq)
        						{
                                    case "==":
                                        string tmpTabelaRep1 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// GET-able twin of GetLojasRedeByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetJsonLojasRedeByEntitySearch(string serializedEntitySearch)
        {
            return GetLojasRedeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Deserializes the LojasRede criteria, rewrites fields for the LojasRede type, and builds
        /// the Entity SQL clause and parameters, using true when empty. Those go to
        /// LojasRede.OnSearchingReplacement with the original criteria, and OnSearching then runs
        /// with false.
        /// </summary>
        [LojasRedeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojasRede> GetLojasRedeByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LojasRede), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = LojasRede.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            LojasRede.OnSearching(ref query, false, entitySearchList);

            return query;
        }

        /// <summary>
        /// GET-able twin of GetLojasRedeByEntitySearchNoAssociations.
        /// </summary>
        [LojasRedeQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojasRede> GetJsonLojasRedeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojasRedeByEntitySearchNoAssociations(serializedEntitySearch);
        }
                
        /// <summary>
        /// Same as GetLojasRedeByEntitySearch with true as the OnSearching flag.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetLojasRedeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LojasRede), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = LojasRede.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            LojasRede.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Applies FiltroRep and TabelaRep conditions from EntitySearch entries named LojasRede as
        /// LINQ Where calls, with the same triple reading and Like mapping as the other two entity
        /// filters.
        /// </summary>
        [IgnoreAttribute()]
        private void SetLojasRedeBusinessFilter(ref IQueryable<LojasRede> query, List<EntitySearch> entitySearchList)
        {
            if(entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojasRede"))
                {
                    // Matches FiltroRep by property name or by the alternate LojasRede field text.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString () == "FiltroRep" || e.Value.ToString () == "'REDE_LOJAS=' + LOJAS_REDE.REDE_LOJAS")))
                    {
                        var indexField = entitySearch.Expressions.IndexOf(expression);
                        if (indexField + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                        {
                            var operatorLinq = entitySearch.Expressions[indexField + 1].Value.ToString();
                            object valueComparison = entitySearch.Expressions[indexField + 2].Value;

                            if (!valueComparison.IsNullOrEmpty())
                            {
                                // For example, %abc% filters FiltroRep.Contains("abc"), while abc%
                                // filters FiltroRep.StartsWith("abc").
                                if (operatorLinq == "Like")
                                {
                                    string tmpValueComparison = valueComparison.ToString();

                                    if(tmpValueComparison.Right(1) == "%" && tmpValueComparison.Left(1) == "%")
                                    {
                                       tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "Contains";
                                    }
                                    else if (tmpValueComparison.Left(1) == "%")
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "StartsWith";
                                    }

                                    valueComparison = tmpValueComparison;
                                }
                                
                                switch (operatorLinq)
        						{
                                    case "==":
                                        string tmpFiltroRep1 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)valueComparison;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // TabelaRep matches by property name or by the quoted LojasRede table text.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString () == "TabelaRep" || e.Value.ToString () == "'LOJAS_REDE'")))
                    {
                        var indexField = entitySearch.Expressions.IndexOf(expression);
                        if (indexField + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexField + 1].Name == "Operator" && entitySearch.Expressions[indexField + 2].Name == "Value")
                        {
                            var operatorLinq = entitySearch.Expressions[indexField + 1].Value.ToString();
                            object valueComparison = entitySearch.Expressions[indexField + 2].Value;

                            if (!valueComparison.IsNullOrEmpty())
                            {
                                if (operatorLinq == "Like")
                                {
                                    string tmpValueComparison = valueComparison.ToString();

                                    if(tmpValueComparison.Right(1) == "%" && tmpValueComparison.Left(1) == "%")
                                    {
                                       tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "Contains";
                                    }
                                    else if (tmpValueComparison.Left(1) == "%")
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValueComparison = tmpValueComparison.Replace("%", "");
                                        operatorLinq = "StartsWith";
                                    }

                                    valueComparison = tmpValueComparison;
                                }
                                
                                switch (operatorLinq)
        						{
                                    case "==":
                                        string tmpTabelaRep1 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)valueComparison;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
                        
        /// <summary>
        /// GET-able twin of GetPagedCoresBasicas.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CoresBasicasQueryCustomAuthorization()]
        public IQueryable<CoresBasicas> GetJsonPagedCoresBasicas(string serializedEntitySearch, int skip, int take)
        {
        	return GetPagedCoresBasicas(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Builds the same filtered query as GetCoresBasicasByEntitySearchNoAssociations, passing
        /// true to OnSearching, and returns it unexecuted. GetMetaData advertises this method as
        /// the CoresBasicas query operation.
        /// </summary>
        [CoresBasicasQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<CoresBasicas> GetPagedCoresBasicas(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CoresBasicas), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = CoresBasicas.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            CoresBasicas.OnSearching(ref query, true, entitySearchList);

            return query;
        }
                
        /// <summary>
        /// Counts rows for the same criteria by applying the Entity SQL clause directly to the
        /// CORES_BASICAS set instead of going through OnSearchingReplacement and OnSearching. Any
        /// filtering those two add is therefore not part of this count. GetMetaData advertises it
        /// as the CoresBasicas counting operation.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetCoresBasicasCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (CoresBasicas), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            // ObjectQuery.Where takes the Entity SQL text together with the collected
            // ObjectParameters as an array; each parameter named in the clause must be among them.
            ObjectQuery<CORES_BASICAS> query = this.ObjectContext.CORES_BASICAS.Where(whereClause, objectParameters.ToArray());

            // Added to create a query without load the table. 
            var selectEmptyResult = query.Select(entity => 1);

            // Count runs one database query and returns the number. A null or empty search counts
            // every row, because the clause is then true.
            var resultCount = selectEmptyResult.Count();
            return resultCount;
        }

        /// <summary>
        /// GET-able twin of GetPagedColecoes.
        /// </summary>
        [ColecoesQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<Colecoes> GetJsonPagedColecoes(string serializedEntitySearch, int skip, int take)
        {
        	return GetPagedColecoes(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Same filtered Colecoes query as the NoAssociations search, with true passed to
        /// OnSearching; GetMetaData lists it as the Colecoes query operation.
        /// </summary>
        [ColecoesQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Colecoes> GetPagedColecoes(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (Colecoes), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = Colecoes.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            Colecoes.OnSearching(ref query, true, entitySearchList);

            return query;
        }
                
        /// <summary>
        /// Counts Colecoes rows by applying the generated clause straight to the COLECOES set, so
        /// OnSearchingReplacement and OnSearching do not shape this count.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetColecoesCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (Colecoes), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            ObjectQuery<COLECOES> query = this.ObjectContext.COLECOES.Where(whereClause, objectParameters.ToArray());

            // Added to create a query without load the table. 
            var selectEmptyResult = query.Select(entity => 1);

            // The count is computed by the database; with no criteria the true clause counts every
            // COLECOES row.
            var resultCount = selectEmptyResult.Count();
            return resultCount;
        }

        /// <summary>
        /// GET-able twin of GetPagedLojasRede.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetJsonPagedLojasRede(string serializedEntitySearch, int skip, int take)
        {
        	return GetPagedLojasRede(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Same filtered LojasRede query as the NoAssociations search, with true passed to
        /// OnSearching; GetMetaData lists it as the LojasRede query operation.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasRedeQueryCustomAuthorization()]
        public IQueryable<LojasRede> GetPagedLojasRede(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LojasRede), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            var query = LojasRede.OnSearchingReplacement(this.ObjectContext, whereClause, objectParameters, entitySearchList);
    
            query = query.Select(entity => entity);
            
            LojasRede.OnSearching(ref query, true, entitySearchList);

            return query;
        }
                
        /// <summary>
        /// Counts LojasRede rows by applying the generated clause straight to the LOJAS_REDE set,
        /// bypassing OnSearchingReplacement and OnSearching.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojasRedeCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    
            string whereClause = String.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LojasRede), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFilterDataKey, ref whereClause, objectParameters, "", "it", 0);
            
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";
    
            ObjectQuery<LOJAS_REDE> query = this.ObjectContext.LOJAS_REDE.Where(whereClause, objectParameters.ToArray());

            // Added to create a query without load the table. 
            var selectEmptyResult = query.Select(entity => 1);

            // The count is computed by the database; with no criteria the true clause counts every
            // LOJAS_REDE row.
            var resultCount = selectEmptyResult.Count();
            return resultCount;
        }
        #endregion

        #region CoresBasicas Update
        /// <summary>
        /// The Update attribute makes RIA Services route CoresBasicas update entries here during
        /// base.Submit, after the update authorization attribute is checked. ApplyChanges receives
        /// null for the original entity, so no original values are passed along from this method.
        /// </summary>
        [CoresBasicasUpdateCustomAuthorization()]
        [Update]
        public void UpdateCoresBasicas(CoresBasicas entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region CoresBasicas Insert
        /// <summary>
        /// Receives CoresBasicas insert entries during base.Submit. Keys set here are read again by
        /// Submit after RefreshKeys when key mapping is on.
        /// </summary>
        [CoresBasicasInsertCustomAuthorization()]
        [Insert]
        public void InsertCoresBasicas(CoresBasicas entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region CoresBasicas Delete
        /// <summary>
        /// Receives CoresBasicas delete entries during base.Submit, after the delete authorization
        /// attribute is checked.
        /// </summary>
        [CoresBasicasDeleteCustomAuthorization()]
        [Delete]
        public void DeleteCoresBasicas(CoresBasicas entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
        
        #region Colecoes Update
        /// <summary>
        /// Receives Colecoes update entries during base.Submit, with no original entity passed to
        /// ApplyChanges.
        /// </summary>
        [ColecoesUpdateCustomAuthorization()]
        [Update]
        public void UpdateColecoes(Colecoes entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region Colecoes Insert
        /// <summary>
        /// Receives Colecoes insert entries during base.Submit; their keys are refreshed by Submit
        /// after the save.
        /// </summary>
        [ColecoesInsertCustomAuthorization()]
        [Insert]
        public void InsertColecoes(Colecoes entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region Colecoes Delete
        /// <summary>
        /// Receives Colecoes delete entries during base.Submit, after the delete authorization
        /// attribute is checked.
        /// </summary>
        [ColecoesDeleteCustomAuthorization()]
        [Delete]
        public void DeleteColecoes(Colecoes entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #region LojasRede Update
        /// <summary>
        /// Receives LojasRede update entries during base.Submit, with no original entity passed to
        /// ApplyChanges.
        /// </summary>
        [LojasRedeUpdateCustomAuthorization()]
        [Update]
        public void UpdateLojasRede(LojasRede entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region LojasRede Insert
        /// <summary>
        /// Receives LojasRede insert entries during base.Submit; their keys are refreshed by Submit
        /// after the save.
        /// </summary>
        [LojasRedeInsertCustomAuthorization()]
        [Insert]
        public void InsertLojasRede(LojasRede entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region LojasRede Delete
        /// <summary>
        /// Receives LojasRede delete entries during base.Submit, after the delete authorization
        /// attribute is checked.
        /// </summary>
        [LojasRedeDeleteCustomAuthorization()]
        [Delete]
        public void DeleteLojasRede(LojasRede entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
}
