/*
 * Serves CLASSIF_FISCAL rows from the POS9531 Entity Framework context as ClassifFiscal objects
 * through a WCF RIA domain service, and writes inserts, updates and deletes back. Search methods
 * turn a serialized EntitySearch list into an Entity SQL where clause. They then add LINQ filters
 * for the computed FiltroRep and TabelaRep fields, and pass the query to the
 * ClassifFiscal.OnSearching hook. Writes go through Submit, which calls base.Submit; that reaches
 * PersistChangeSet, which opens a ReadCommitted TransactionScope. Submit completes that scope only
 * after an error-free save and disposes it in every case. When SaveEntities drives the save,
 * Submit also records each entry's key before and after RefreshKeys and returns those pairs. Most
 * query and write methods run an authorization check unless IsSecure is already true, and a
 * passing check sets IsSecure for the rest of the instance's life.
 */
using System; 
using System.Collections.Generic; 
using System.Data.Objects; 
using System.Linq; 
using System.Linq.Expressions; 
using System.ServiceModel.DomainServices; 
using System.ServiceModel.DomainServices.EntityFramework; 
using System.ServiceModel.DomainServices.Hosting; 
using System.ServiceModel.DomainServices.Server; 
using System.Transactions; 
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlClassifFiscal {

    /// <summary>
    /// Domain service whose ObjectContext is the POS9531 context; through IDataServiceContext,
    /// other server code can push change sets into it with SaveEntities or SubmitData instead of
    /// going through a client call.
    /// </summary>
    [LjEtlClassifFiscalDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlClassifFiscalDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    public class LjEtlClassifFiscalDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext {

         #region ======================== DomainService ========================
        
        /// <summary>
        /// True only for the duration of the Submit started by SaveEntities; while it is set,
        /// Submit fills _keyMappings with one entry per change-set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through the constructor or created on first use by CreateObjectContext;
        /// once set it is reused for every later access of ObjectContext.
        /// </summary>
        Beltaro.POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Read only when no context was injected; the parameterless and header-only constructors
        /// leave it as an empty string.
        /// </summary>
        string connectionString;
        /// <summary>
        /// Keeps Initialize from running twice, so repeated SubmitData calls on one instance don't
        /// redo base initialization or replace AuthorizationContext.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Once true, every inline authorization check in the query and write methods is skipped;
        /// it is set by the first check that passes, or directly by the caller.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed to ExtendedPOS9531 when CreateObjectContext builds the context; ignored when a
        /// context was injected.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Every shorter constructor chains to the three-argument one, filling the missing
        /// connection string with "" and the missing context or headers with null.
        /// </summary>
        public LjEtlClassifFiscalDomainService() : this("", null, null) {}
        public LjEtlClassifFiscalDomainService (string connectionString) : this (connectionString, null, null) {}
        public LjEtlClassifFiscalDomainService (Dictionary<string, string> headers) : this ("", null, headers) {}
        public LjEtlClassifFiscalDomainService (Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this ("", dataContext, headers) {}
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a list a
        /// caller kept from an earlier call is emptied and refilled by the next one.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no context is opened until ObjectContext is first read.
        /// </summary>
        public LjEtlClassifFiscalDomainService (string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) { 
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Wraps raw change-set entries in a ChangeSet and submits them with key mapping switched
        /// on. An empty list returns null rather than an empty mapping list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0) return null;
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// The guard makes this idempotent: only the first call initializes the base service and
        /// installs an AuthorizationContext whose service provider wraps this instance.
        /// </summary>
        public override void Initialize (DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlClassifFiscalServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base service when ObjectContext is read. Without an injected context it
        /// builds an ExtendedPOS9531 from the connection string and headers, sets CommandTimeout to
        /// int.MaxValue and refreshes the metadata, and then keeps it in dataContext so later reads
        /// get the same instance.
        /// </summary>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext () {
            if (dataContext == null) {
                dataContext = new ExtendedPOS9531(connectionString, Headers);
                ((Beltaro.POS9531.EDM.ExtendedPOS9531)dataContext).CommandTimeout = int.MaxValue;
                ((ObjectContext)dataContext).RefreshMetadata();
            }
            return dataContext;
        }

        #endregion

        #region ======================== Metodos Expostos ========================

        /// <summary>
        /// Returns the change set stored by the last Submit, after AdjustHierarchyForSaving; it is
        /// null until Submit has run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext here triggers CreateObjectContext on first use, so callers get the
        /// same context the service saves through.
        /// </summary>
        [Ignore]
        public Beltaro.POS9531.EDM.POS9531 GetEDM() {
            return ObjectContext;
        }

        /// <summary>
        /// Applies one entity's change to the context without saving; SaveCustomChanges must be
        /// called afterwards to write it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null); 
        }

        /// <summary>
        /// Builds a one-entry change set with id 0. The ChangeOperation is mapped to a
        /// DomainOperation by its name through Enum.Parse, so both enums must share that member
        /// name or Enum.Parse throws. Initialize must run before Submit so the authorization
        /// context exists.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            ChangeSetEntry[] entrys = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity,  originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            Initialize(context);
            Submit(new ChangeSet(entrys));
        }

        /// <summary>
        /// Each entry's id is its position in the list. An empty list returns before Initialize, so
        /// nothing is initialized or submitted.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) { 
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> entrys = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) { 
                entrys.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            Initialize(context);
            Submit(new ChangeSet(entrys));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges put on the context and then accepts those changes; this
        /// goes straight to SaveChanges and does not pass through Submit or the TransactionScope
        /// opened in PersistChangeSet.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges() {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region ======================== Override SAVE ========================

        /// <summary>
        /// Returning false here would make Submit return false before anything is saved; as written
        /// it always lets the save proceed.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        /// <summary>
        /// Runs just before base.Submit, inside the try block.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet) {}

        /// <summary>
        /// Runs after the transaction scope has been disposed, and only when Submit did not throw
        /// or return early.
        /// </summary>
        void OnSavedChanges(ChangeSet changeSet) {}

        /// <summary>
        /// Runs inside the newly opened TransactionScope, before the base class persists the change
        /// set.
        /// </summary>
        void OnTransactingChanges(ChangeSet changeSet) {}

        /// <summary>
        /// Runs inside the scope after keys are refreshed and just before Complete, only when the
        /// change set has no errors.
        /// </summary>
        void OnTransactedChanges(ChangeSet changeSet) {}

        /// <summary>
        /// Returns the change set unchanged, so the entries keep the order they arrived in.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet){
            return changeSet;
        }


        /// <summary>
        /// Stores the change set, validates it, calls base.Submit, and then completes and disposes
        /// the scope opened by PersistChangeSet. Any exception comes out as a DomainException, and
        /// the scope is disposed whether or not the save succeeded.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;
            try {
                // Saved in currentChangeSet so GetChangeSet can return the same instance while the
                // submit is still running.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;

                OnSavingChanges(changeSet);
                // base.Submit validates and authorizes the entries, calls InsertClassifFiscal,
                // UpdateClassifFiscal or DeleteClassifFiscal for each one, and then calls
                // PersistChangeSet, which is where transactionScope gets created.
                result = base.Submit(changeSet);

                // transactionScope stays null when base.Submit never reached PersistChangeSet. In
                // that case, or when the change set has errors, the key pass and Complete are
                // skipped and the scope is not committed.
                if (!changeSet.HasError && !transactionScope.IsNull()) {
                    object realValue = null;
                    object tempValue = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {

                        // The first key property of the entity type is read before RefreshKeys, so
                        // tempValue holds the key as the client sent it.
                        if (_controlKeyMapping) {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);

                        }
                        // Only inserted Beltaro.Data.Entity instances are refreshed. For example,
                        // an insert whose key reads -1 here and 42 after RefreshKeys yields a
                        // mapping with TempValue -1 and RealValue 42; updates and deletes skip the
                        // refresh, so both values match.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        // A mapping is added for every entry in the change set, whatever its
                        // operation, keyed by the entity type's full name.
                        if (_controlKeyMapping) {
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    
                    }
                
                    OnTransactedChanges(changeSet);
                    // Marks the scope for commit; the commit itself happens when the scope is
                    // disposed in the finally block.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex) { 
                // The new DomainException carries ex.Message and ex.InnerException; ex itself is
                // not attached as the inner exception.
                throw new DomainException(ex.Message, ex.InnerException); 
            }
            finally {
                // Disposing a scope that was never completed rolls it back. Resetting the field to
                // null means the next Submit only sees a scope opened by its own PersistChangeSet.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Still runs when the change set had errors and nothing was committed, but not when an
            // exception was thrown or validation returned false.
            OnSavedChanges(changeSet);              

            return result;
        }

        /// <summary>
        /// Last change set passed through Submit; read by GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed and disposed in Submit; it links those two
        /// calls within one submit.
        /// </summary>
        TransactionScope transactionScope;

        /// <summary>
        /// Opens the scope before base.PersistChangeSet, so the context's SaveChanges enlists in
        /// it. With Required, an ambient transaction already in progress is joined instead of a new
        /// one being started.
        /// </summary>
        protected override bool PersistChangeSet() {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            // Receives the base ChangeSet property rather than the changeSet argument that Submit
            // adjusted.
            OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        #endregion


        #region ======================== GetMetaData ========================
        
        /// <summary>
        /// Side-effect-free variant of GetMetaData that returns exactly the same string.
        /// </summary>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName) {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list of entity descriptions. Only the full name
        /// Beltaro.ETL9001.BO.LjEtlClassifFiscal.ClassifFiscal is recognised; any other name yields
        /// a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> entitiesInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlClassifFiscal.ClassifFiscal")) {
                // Type.GetType gets a name that is not assembly-qualified, so it only finds the
                // type in the calling assembly or mscorlib; otherwise it returns null and
                // GetFunctionalPoints is passed null.
                entitiesInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "ClassifFiscal",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlClassifFiscal",
                    ParentClassName = null,
                    DisplayName = "ClassifFiscal",
                    ClearMethodName = "ClearClassifFiscal",
                    QueryMethodName = "GetPagedClassifFiscal",
                    CountingMethodName = "GetClassifFiscalCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlClassifFiscal.ClassifFiscal"), false)
                });
            }

            // Serializes the list, including when it is empty.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entitiesInfo);
        }

        #endregion

        #region ======================== Clear ========================

        #region Clear ClassifFiscal

        /// <summary>
        /// Side-effect-free variant of ClearClassifFiscal.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<ClassifFiscal> ClearJsonClassifFiscal() { 
            return ClearClassifFiscal(); 
        }

        /// <summary>
        /// Returns one ClassifFiscal built by its default constructor, to be used as a blank
        /// template; the database is not touched.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ClassifFiscal> ClearClassifFiscal() {
            List<ClassifFiscal> entities = new List<ClassifFiscal>();
            entities.Add(new ClassifFiscal());
            return entities;
        }


        #endregion



        #endregion
        #region ======================== Get ========================

        #region GetClassifFiscal

        /// <summary>
        /// Delegates to GetClassifFiscal; its own name is in that method's operation list, so the
        /// inline check is skipped when a client calls it.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<ClassifFiscal> GetJsonClassifFiscal() { 
            return GetClassifFiscal(); 
        }

        /// <summary>
        /// Returns a deferred, unfiltered query of every row ordered by DATA_PARA_TRANSFERENCIA;
        /// nothing runs against the database until the result is enumerated.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<ClassifFiscal> GetClassifFiscal() { 
            // The inline check is skipped when IsSecure is already true. It is also skipped when
            // the current RIA operation is this method or its Json variant, because the
            // operation's own authorization attributes cover that case.
            if (!IsSecure) { 
                // Commas on both sides keep partial names from matching. For example, an operation
                // named GetClassifFiscalNoAssociations becomes ",GetClassifFiscalNoAssociations,",
                // which is not found in ",GetClassifFiscal,GetJsonClassifFiscal,", so the check
                // runs. Server-side callers with no ServiceContext also get the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetClassifFiscal,GetJsonClassifFiscal,".Contains("," + ServiceContext.Operation.Name + ","))) { 
                    // A refusal throws a DomainException carrying the result's message; a pass
                    // sets IsSecure, so later calls on this instance skip every check.
                    AuthorizationResult acer = new ClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            } 

            // Field-by-field projection, with two computed fields. FiltroRep is "CLASSIF_FISCAL="
            // followed by the key, so key 7 gives "CLASSIF_FISCAL=7"; TabelaRep is always
            // "CLASSIF_FISCAL". Both are built inside the database query.
            Expression<Func<Beltaro.POS9531.EDM.CLASSIF_FISCAL, ClassifFiscal>> selectLambda = entity0 => new ClassifFiscal(){
                AbaterCofinsNoMedio = entity0.ABATER_COFINS_NO_MEDIO,
                AbaterIcmsNoMedio = entity0.ABATER_ICMS_NO_MEDIO,
                AbaterIpiNoMedio = entity0.ABATER_IPI_NO_MEDIO,
                AbaterPisNoMedio = entity0.ABATER_PIS_NO_MEDIO,
                ClassifFiscalPk = entity0.CLASSIF_FISCAL_PK,
                ClassifReduzida = entity0.CLASSIF_REDUZIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescClassificacao = entity0.DESC_CLASSIFICACAO,
                Ipi = entity0.IPI,
                ReteFuente = entity0.RETE_FUENTE,
                ReteIca = entity0.RETE_ICA,
                ReteIva = entity0.RETE_IVA,
                FiltroRep = "CLASSIF_FISCAL=" + entity0.CLASSIF_FISCAL_PK,
                TabelaRep = "CLASSIF_FISCAL"
            };

            // Ordered by transfer date before projecting, so the ordering uses the database
            // column.
            IQueryable<ClassifFiscal> query = ObjectContext.CLASSIF_FISCAL.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(selectLambda);
        
            // The hook gets false for the associations flag and no search list, and may replace
            // the query through the ref parameter.
            ClassifFiscal.OnSearching(ref query, false, null);
            return query; 
        }

        #endregion
        #region GetClassifFiscalNoAssociations

        /// <summary>
        /// Side-effect-free variant of GetClassifFiscalNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<ClassifFiscal> GetJsonClassifFiscalNoAssociations() { 
            return GetClassifFiscalNoAssociations(); 
        }

        /// <summary>
        /// Same query and check as GetClassifFiscal; the difference is that OnSearching gets true
        /// for the associations flag.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<ClassifFiscal> GetClassifFiscalNoAssociations(){ 
            if (!IsSecure) { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetClassifFiscalNoAssociations,GetJsonClassifFiscalNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) { 
                    AuthorizationResult acer = new ClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            } 

            Expression<Func<Beltaro.POS9531.EDM.CLASSIF_FISCAL, ClassifFiscal>> selectLambda = entity0 => new ClassifFiscal(){
                AbaterCofinsNoMedio = entity0.ABATER_COFINS_NO_MEDIO,
                AbaterIcmsNoMedio = entity0.ABATER_ICMS_NO_MEDIO,
                AbaterIpiNoMedio = entity0.ABATER_IPI_NO_MEDIO,
                AbaterPisNoMedio = entity0.ABATER_PIS_NO_MEDIO,
                ClassifFiscalPk = entity0.CLASSIF_FISCAL_PK,
                ClassifReduzida = entity0.CLASSIF_REDUZIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescClassificacao = entity0.DESC_CLASSIFICACAO,
                Ipi = entity0.IPI,
                ReteFuente = entity0.RETE_FUENTE,
                ReteIca = entity0.RETE_ICA,
                ReteIva = entity0.RETE_IVA,
                FiltroRep = "CLASSIF_FISCAL=" + entity0.CLASSIF_FISCAL_PK,
                TabelaRep = "CLASSIF_FISCAL"
            };

            // Same date ordering as GetClassifFiscal.
            IQueryable<ClassifFiscal> query = ObjectContext.CLASSIF_FISCAL.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(selectLambda);
        
            // The true here is the only difference from GetClassifFiscal's hook call.
            ClassifFiscal.OnSearching(ref query, true, null);
            return query; 
        }

        #endregion



        #region GetClassifFiscalByEntitySearch


        /// <summary>
        /// Stores a search definition in the web cache under the GUID's string form, so a later
        /// ById query can use it without resending the definition; 8 is passed through unchanged to
        /// the cache helper.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8 );            
        }

        /// <summary>
        /// Removes the cached definition stored by AddEntitySearchId.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing or non-string cache entry becomes null through the as cast, and that null is
        /// passed on as the serialized search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ClassifFiscal> GetClassifFiscalByEntitySearchId(Guid entitySearchId) {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetClassifFiscalByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same cache lookup, routed to the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ClassifFiscal> GetClassifFiscalByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetClassifFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds search criteria from the property values of a sample entity and serializes them.
        /// GetClassifFiscalByEntitySearch then parses them straight back, so the criteria make a
        /// full round trip through the serializer.
        /// </summary>
        [Ignore]
        public IEnumerable<ClassifFiscal> GetClassifFiscalByExample(ClassifFiscal entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetClassifFiscalByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetClassifFiscalByExample, routed to the NoAssociations search.
        /// </summary>
        [Ignore]
        public IEnumerable<ClassifFiscal> GetClassifFiscalByExampleNoAssociations(ClassifFiscal entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetClassifFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #region ByEntitySearch

        /// <summary>
        /// Side-effect-free variant of GetClassifFiscalByEntitySearch.
        /// </summary>
        [Query(HasSideEffects=false)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<ClassifFiscal> GetJsonClassifFiscalByEntitySearch(string serializedEntitySearch) { 
            return GetClassifFiscalByEntitySearch(serializedEntitySearch); 
        }

        /// <summary>
        /// Filters rows by a serialized EntitySearch list: first an Entity SQL where clause, then
        /// the LINQ filters on the computed fields, then OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        [ClassifFiscalQueryCustomAuthorization()]
        public IQueryable<ClassifFiscal> GetClassifFiscalByEntitySearch(string serializedEntitySearch){
            if (!IsSecure) { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetClassifFiscalByEntitySearch,GetJsonClassifFiscalByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))) { 
                    AuthorizationResult acer = new ClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            // A null or empty string gives an empty criteria list, which means no filtering.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // The replaced list is only used to build the where clause; the business filter and
            // OnSearching below get the list as it was parsed.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscal), true);
            // Appends the Entity SQL predicate to whereClause through ref, with "it" as the row
            // alias, and adds the matching parameters to objectParameters.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, objectParameters, "", "it", 0);
            // With no criteria the predicate "true" keeps Where(string) valid and lets every row
            // through.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            Expression<Func<Beltaro.POS9531.EDM.CLASSIF_FISCAL, ClassifFiscal>> selectLambda = entity0 => new ClassifFiscal(){
                AbaterCofinsNoMedio = entity0.ABATER_COFINS_NO_MEDIO,
                AbaterIcmsNoMedio = entity0.ABATER_ICMS_NO_MEDIO,
                AbaterIpiNoMedio = entity0.ABATER_IPI_NO_MEDIO,
                AbaterPisNoMedio = entity0.ABATER_PIS_NO_MEDIO,
                ClassifFiscalPk = entity0.CLASSIF_FISCAL_PK,
                ClassifReduzida = entity0.CLASSIF_REDUZIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescClassificacao = entity0.DESC_CLASSIFICACAO,
                Ipi = entity0.IPI,
                ReteFuente = entity0.RETE_FUENTE,
                ReteIca = entity0.RETE_ICA,
                ReteIva = entity0.RETE_IVA,
                FiltroRep = "CLASSIF_FISCAL=" + entity0.CLASSIF_FISCAL_PK,
                TabelaRep = "CLASSIF_FISCAL"
            };

            // The string Where is evaluated on the ObjectQuery before the LINQ ordering and
            // projection are composed on top of it.
            IQueryable<ClassifFiscal> query = ObjectContext.CLASSIF_FISCAL.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(selectLambda);

            // Adds filters on FiltroRep and TabelaRep, which exist only in the projection and not
            // as table columns.
            SetClassifFiscalBusinessFilter(ref query, entitySearchList);

            ClassifFiscal.OnSearching(ref query, false, entitySearchList);
            return query; 
        }

        #endregion

        #region ByEntitySearch NoAssociations

        /// <summary>
        /// Side-effect-free variant of GetClassifFiscalByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects=false)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<ClassifFiscal> GetJsonClassifFiscalByEntitySearchNoAssociations(string serializedEntitySearch) {
            return GetClassifFiscalByEntitySearchNoAssociations(serializedEntitySearch); 
        }

        /// <summary>
        /// Same pipeline as GetClassifFiscalByEntitySearch; the only difference is that OnSearching
        /// gets true for the associations flag.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        [ClassifFiscalQueryCustomAuthorization()]
        public IQueryable<ClassifFiscal> GetClassifFiscalByEntitySearchNoAssociations(string serializedEntitySearch){
            if (!IsSecure) { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetClassifFiscalByEntitySearchNoAssociations,GetJsonClassifFiscalByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))) { 
                    AuthorizationResult acer = new ClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            // A null or empty string again gives an empty criteria list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // As in the associations variant, only the where clause uses the replaced list.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscal), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, objectParameters, "", "it", 0);
            // "true" matches every row when no criteria produced a predicate.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            Expression<Func<Beltaro.POS9531.EDM.CLASSIF_FISCAL, ClassifFiscal>> selectLambda = entity0 => new ClassifFiscal(){
                AbaterCofinsNoMedio = entity0.ABATER_COFINS_NO_MEDIO,
                AbaterIcmsNoMedio = entity0.ABATER_ICMS_NO_MEDIO,
                AbaterIpiNoMedio = entity0.ABATER_IPI_NO_MEDIO,
                AbaterPisNoMedio = entity0.ABATER_PIS_NO_MEDIO,
                ClassifFiscalPk = entity0.CLASSIF_FISCAL_PK,
                ClassifReduzida = entity0.CLASSIF_REDUZIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescClassificacao = entity0.DESC_CLASSIFICACAO,
                Ipi = entity0.IPI,
                ReteFuente = entity0.RETE_FUENTE,
                ReteIca = entity0.RETE_ICA,
                ReteIva = entity0.RETE_IVA,
                FiltroRep = "CLASSIF_FISCAL=" + entity0.CLASSIF_FISCAL_PK,
                TabelaRep = "CLASSIF_FISCAL"
            };

            // Same query shape and date ordering as the associations variant.
            IQueryable<ClassifFiscal> query = ObjectContext.CLASSIF_FISCAL.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(selectLambda);

            SetClassifFiscalBusinessFilter(ref query, entitySearchList);

            // The true here is the only difference from GetClassifFiscalByEntitySearch.
            ClassifFiscal.OnSearching(ref query, true, entitySearchList);
            return query; 
        }


        #endregion

        /// <summary>
        /// Each search entry's Expressions list is read as a flat sequence of Field, Operator and
        /// Value items. For each Field naming FiltroRep or TabelaRep, the next two items supply the
        /// comparison, which is added to the query as a LINQ Where.
        /// </summary>
        [Ignore]
        private void SetClassifFiscalBusinessFilter(ref IQueryable<ClassifFiscal> query, List<EntitySearch> entitySearchList) {
            // An empty criteria list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
// Only search entries whose EntityName is "ClassifFiscal" are looked at; the loop variable shadows
// the ClassifFiscal type name inside the loop.
foreach (EntitySearch ClassifFiscal in entitySearchList.Where (e => e.EntityName == "ClassifFiscal"))
{
// A field matches either by property name or by the raw expression text that defines the computed
// column.
foreach (EntitySearchExpression ClassifFiscalfiltroRep in ClassifFiscal.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CLASSIF_FISCAL=' + CLASSIF_FISCAL.CLASSIF_FISCAL_PK")))
{
    // IndexOf returns the first item equal to the match, which is where its Operator and Value
    // items are expected to follow.
    int indexFiltroRep = ClassifFiscal.Expressions.IndexOf(ClassifFiscalfiltroRep);
    // If fewer than two items follow, or they are not named Operator and Value in that order, this
    // field adds no filter.
    if ((indexFiltroRep + 2) < ClassifFiscal.Expressions.Count && ClassifFiscal.Expressions[indexFiltroRep + 1].Name == "Operator" && ClassifFiscal.Expressions[indexFiltroRep + 2].Name == "Value") {
        string Operator = ClassifFiscal.Expressions[indexFiltroRep + 1].Value.ToString();
        object Value = ClassifFiscal.Expressions[indexFiltroRep + 2].Value;
        // A null or empty value adds no filter.
        if (!Value.IsNullOrEmpty()) {
            // Like patterns become string methods, and every % is removed, inner ones included.
            // For example, "%abc%" becomes Contains "abc", "%abc" becomes EndsWith "abc", and
            // "abc%" or plain "abc" becomes StartsWith "abc"; "a%b%" becomes StartsWith "ab".
            if (Operator == "Like") {
                string localValue = Value.ToString();            
                if (localValue.Right(1) == "%" && localValue.Left(1) == "%") {
                    localValue = localValue.Replace("%", "");
                    Operator = "Contains";                
                }
                else if (localValue.Left(1) == "%") {
                    localValue = localValue.Replace("%", "");
                    Operator = "EndsWith";
                }
                else {
                    localValue = localValue.Replace("%", "");
                    Operator = "StartsWith";
                }
                Value = localValue;            
            }
            // Only these five operators add a filter here; any other operator leaves the query
            // unchanged in this method.
            switch (Operator){
                case "==":
                    // The value is cast to string, so a non-string value throws
                    // InvalidCastException for == and !=. The Like path has already converted it.
                    // Each case copies the value into its own local, which the lambda captures.
                    string tmpFiltroRep1 = ( string)Value;
                    query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                    break;
                case "!=":
                    string tmpFiltroRep2 = ( string)Value;
                    query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                    break;
                case "Contains":
                    string tmpFiltroRep7 = ( string)Value;
                    query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                    break;
                case "StartsWith":
                    string tmpFiltroRep8 = ( string)Value;
                    query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                    break;
                case "EndsWith":
                    string tmpFiltroRep9 = ( string)Value;
                    query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                    break;
            }
        }
    }
} 
// Same procedure for TabelaRep, which matches by property name or by its constant expression text.
foreach (EntitySearchExpression ClassifFiscaltabelaRep in ClassifFiscal.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CLASSIF_FISCAL'")))
{
    int indexTabelaRep = ClassifFiscal.Expressions.IndexOf(ClassifFiscaltabelaRep);
    // The Operator and Value items must directly follow the field, as for FiltroRep.
    if ((indexTabelaRep + 2) < ClassifFiscal.Expressions.Count && ClassifFiscal.Expressions[indexTabelaRep + 1].Name == "Operator" && ClassifFiscal.Expressions[indexTabelaRep + 2].Name == "Value") {
        string Operator = ClassifFiscal.Expressions[indexTabelaRep + 1].Value.ToString();
        object Value = ClassifFiscal.Expressions[indexTabelaRep + 2].Value;
        // A null or empty value adds no filter.
        if (!Value.IsNullOrEmpty()) {
            // Same Like-to-Contains, EndsWith or StartsWith conversion as for FiltroRep, with all
            // % characters removed.
            if (Operator == "Like") {
                string localValue = Value.ToString();            
                if (localValue.Right(1) == "%" && localValue.Left(1) == "%") {
                    localValue = localValue.Replace("%", "");
                    Operator = "Contains";                
                }
                else if (localValue.Left(1) == "%") {
                    localValue = localValue.Replace("%", "");
                    Operator = "EndsWith";
                }
                else {
                    localValue = localValue.Replace("%", "");
                    Operator = "StartsWith";
                }
                Value = localValue;            
            }
            // Same five operators; any other operator adds nothing.
            switch (Operator){
                case "==":
                    string tmpTabelaRep1 = ( string)Value;
                    query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                    break;
                case "!=":
                    string tmpTabelaRep2 = ( string)Value;
                    query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                    break;
                case "Contains":
                    string tmpTabelaRep7 = ( string)Value;
                    query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                    break;
                case "StartsWith":
                    string tmpTabelaRep8 = ( string)Value;
                    query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                    break;
                case "EndsWith":
                    string tmpTabelaRep9 = ( string)Value;
                    query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                    break;
            }
        }
    }
} 
}
            }
        }

        #endregion

        #region GetClassifFiscalPaging

        /// <summary>
        /// Side-effect-free variant of GetPagedClassifFiscal.
        /// </summary>
        [Query(HasSideEffects=false)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<ClassifFiscal> GetJsonPagedClassifFiscal(string serializedEntitySearch, int skip, int take) { 
            return GetPagedClassifFiscal(serializedEntitySearch, skip, take); 
        }

        /// <summary>
        /// Same filtering as GetClassifFiscalByEntitySearch, followed by paging. Rows are ordered
        /// by primary key instead of transfer date, so pages stay stable.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        [ClassifFiscalQueryCustomAuthorization()]
        public IQueryable<ClassifFiscal> GetPagedClassifFiscal(string serializedEntitySearch, int skip, int take){
            if (!IsSecure) { 
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetPagedClassifFiscal,GetJsonPagedClassifFiscal,".Contains("," + ServiceContext.Operation.Name + ","))) { 
                    AuthorizationResult acer = new ClassifFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            }

            // A null or empty string gives an empty criteria list and an unfiltered page.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // As in the search methods, only the where clause uses the replaced list.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscal), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, objectParameters, "", "it", 0);
            // "true" keeps Where(string) valid when there are no criteria.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            Expression<Func<Beltaro.POS9531.EDM.CLASSIF_FISCAL, ClassifFiscal>> selectLambda = entity0 => new ClassifFiscal(){
                AbaterCofinsNoMedio = entity0.ABATER_COFINS_NO_MEDIO,
                AbaterIcmsNoMedio = entity0.ABATER_ICMS_NO_MEDIO,
                AbaterIpiNoMedio = entity0.ABATER_IPI_NO_MEDIO,
                AbaterPisNoMedio = entity0.ABATER_PIS_NO_MEDIO,
                ClassifFiscalPk = entity0.CLASSIF_FISCAL_PK,
                ClassifReduzida = entity0.CLASSIF_REDUZIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescClassificacao = entity0.DESC_CLASSIFICACAO,
                Ipi = entity0.IPI,
                ReteFuente = entity0.RETE_FUENTE,
                ReteIca = entity0.RETE_ICA,
                ReteIva = entity0.RETE_IVA,
                FiltroRep = "CLASSIF_FISCAL=" + entity0.CLASSIF_FISCAL_PK,
                TabelaRep = "CLASSIF_FISCAL"
            };

            // LINQ to Entities needs an ordered query before Skip, and the primary key gives every
            // row a fixed place.
            IQueryable<ClassifFiscal> query = ObjectContext.CLASSIF_FISCAL.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.CLASSIF_FISCAL_PK).Select(selectLambda);

            // The business filters run before paging, so skip and take count rows that are already
            // filtered.
            SetClassifFiscalBusinessFilter(ref query, entitySearchList);
            // For example, skip 20 and take 10 return the 21st to 30th filtered rows by key.
            query = query.Skip(skip).Take(take);

            // OnSearching sees the paged query and gets true for the associations flag.
            ClassifFiscal.OnSearching(ref query, true, entitySearchList);
            return query; 
        }

        #endregion


        #region GetClassifFiscalCounting

        /// <summary>
        /// Counts the rows matching the serialized criteria by running the query at once. The body
        /// has no inline IsSecure check, and it applies only the Entity SQL where clause, without
        /// SetClassifFiscalBusinessFilter or OnSearching.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        [ClassifFiscalQueryCustomAuthorization()]
        [ClassifFiscalQueryCustomAuthorizationAuto()]
        public int GetClassifFiscalCounting(string serializedEntitySearch){
            // A null or empty string gives an empty criteria list, so every row is counted.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClassifFiscal), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref whereClause, objectParameters, "", "it", 0);
            // "true" makes the count cover the whole table when there are no criteria.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<Beltaro.POS9531.EDM.CLASSIF_FISCAL> objectQuery = ObjectContext.CLASSIF_FISCAL.Where(whereClause, objectParameters.ToArray());

            // The lambda entity => 1 is built with the Expression API, so each row is projected to
            // a constant before being counted.
            ParameterExpression entity = Expression.Parameter(typeof(Beltaro.POS9531.EDM.CLASSIF_FISCAL), "entity");
            // Count runs the query right away, unlike the query methods, which return deferred
            // IQueryable results.
            return objectQuery.Select(Expression.Lambda<Func<Beltaro.POS9531.EDM.CLASSIF_FISCAL, int>>(Expression.Constant(1), entity)).Count();
        }


        #endregion



        #endregion
        #region ======================== Update Insert and Delete ========================

        #region ClassifFiscal

        #region Update

        /// <summary>
        /// Called by base.Submit for each update entry. It only attaches the entity's change to the
        /// context; the save happens later in PersistChangeSet.
        /// </summary>
        [Update()]
        [ClassifFiscalUpdateCustomAuthorization()]
        [ClassifFiscalUpdateCustomAuthorizationAuto()]
        public void UpdateClassifFiscal(ClassifFiscal entity) {
            if (!IsSecure) { 
                // The bypass needs an exact match with the UpdateClassifFiscal operation; any
                // other context, or a missing one, runs the Update Auto attribute's check by hand.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "UpdateClassifFiscal")) { 
                    AuthorizationResult acer = new ClassifFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            // No original entity is passed, so the change is applied from the entity's current
            // values alone.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null); 
        }


        #endregion

        #region Insert

        /// <summary>
        /// Called by base.Submit for each insert entry; the key it receives is refreshed after the
        /// save, in Submit.
        /// </summary>
        [Insert()]
        [ClassifFiscalInsertCustomAuthorization()]
        [ClassifFiscalInsertCustomAuthorizationAuto()]
        public void InsertClassifFiscal(ClassifFiscal entity) {
            if (!IsSecure) { 
                // The bypass needs an exact match with the InsertClassifFiscal operation;
                // otherwise the Insert Auto attribute's check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "InsertClassifFiscal")) { 
                    AuthorizationResult acer = new ClassifFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            // Marks the entity for insertion on the context; nothing is written until
            // PersistChangeSet saves.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null); 
        }


        #endregion

        #region Delete

        /// <summary>
        /// Called by base.Submit for each delete entry; like update and insert, it only stages the
        /// change on the context.
        /// </summary>
        [Delete()]
        [ClassifFiscalDeleteCustomAuthorization()]
        [ClassifFiscalDeleteCustomAuthorizationAuto()]
        public void DeleteClassifFiscal(ClassifFiscal entity) {
            if (!IsSecure) { 
                // The bypass needs an exact match with the DeleteClassifFiscal operation;
                // otherwise the Delete Auto attribute's check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "DeleteClassifFiscal")) { 
                    AuthorizationResult acer = new ClassifFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this); 
                    if (acer != AuthorizationResult.Allowed) throw new DomainException(acer.ErrorMessage); 
                    IsSecure = true; 
                } 
            }
            // Marks the entity for deletion on the context, with no original entity passed; the
            // row is removed when PersistChangeSet saves.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null); 
        }


        #endregion



        #endregion



        #endregion
    }
}
