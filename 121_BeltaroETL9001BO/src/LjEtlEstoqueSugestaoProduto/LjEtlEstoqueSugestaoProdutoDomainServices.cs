/*
 * Exposes EstoqueSugestaoProduto and its EstoqueSugestaoTransferencia children over the POS9531
 * entity model, and lets server-side callers submit change sets directly. SaveEntities and both
 * SubmitData overloads build a ChangeSet and hand it to Submit. Submit adjusts the hierarchy, runs
 * the hooks and calls base.Submit, which reaches PersistChangeSet; that method opens a
 * TransactionScope and stores it in a field. Submit then refreshes the keys of inserted entities,
 * records key mappings if asked, and completes and disposes the scope. The metadata and Clear
 * methods return descriptions and blank templates of the two entity types.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    // Implements application logic using the POS9531 context.
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueSugestaoProdutoDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorization()]
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext {
        
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to record a
        /// temporary/real key pair for each entry in _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;
        
        /// <summary>
        /// Either injected through a constructor or created lazily by CreateObjectContext; once
        /// set, the same context is reused for the life of the service.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        
        /// <summary>
        /// Used only when no context was injected; the parameterless and headers-only constructors
        /// pass string.Empty.
        /// </summary>
        private string connectionString;
        
        /// <summary>
        /// Guards Initialize so that repeated calls from the SubmitData overloads neither re-run
        /// base initialization nor replace the AuthorizationContext.
        /// </summary>
        private bool _isInitialized;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as the same list instance,
        /// so a later call also empties the list an earlier caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving and is exposed by GetChangeSet. It
        /// is assigned before validation, so it is set even when the submission then fails.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Set by PersistChangeSet during base.Submit, then completed, disposed and reset to null
        /// by Submit. If base.Submit never calls PersistChangeSet, it stays null, and Submit skips
        /// the key refresh and the commit.
        /// </summary>
        private TransactionScope transactionScope;
      
        public LjEtlEstoqueSugestaoProdutoDomainService() : 
                this(string.Empty, null, null) {
        }
        
        public LjEtlEstoqueSugestaoProdutoDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }
        
        public LjEtlEstoqueSugestaoProdutoDomainService(Dictionary<string, string> headers) : 
                this(string.Empty, null, headers) {
        }
        
        public LjEtlEstoqueSugestaoProdutoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : 
                this(string.Empty, dataContext, headers) {
        }

        /// <summary>
        /// Every other constructor chains here. A null dataContext makes CreateObjectContext build
        /// an ExtendedPOS9531 from connectionString and Headers.
        /// </summary>
        public LjEtlEstoqueSugestaoProdutoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// An empty list returns null rather than an empty list. Example: one inserted entity with
        /// temporary key -1 that the database stores as 42 yields one mapping with TempValue -1 and
        /// RealValue 42, because Submit reads the key before and after RefreshKeys.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Only the first call does any work; the authorization provider receives this service
        /// instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlEstoqueSugestaoProdutoServiceProvider(this)); 
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// CommandTimeout is set to int.MaxValue, so long ETL commands are not cut off by a
        /// timeout. An injected context keeps its own timeout and is not refreshed.
        /// </summary>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext() {
            if ((dataContext == null)) {
                this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

         [Ignore()]
        public Beltaro.POS9531.EDM.POS9531 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies the change to the object context without saving it; SaveCustomChanges must be
        /// called afterwards to write it to the database.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// The ChangeOperation is mapped to a DomainOperation by its name through Enum.Parse, so a
        /// name that exists only in ChangeOperation throws ArgumentException. Initialize must run
        /// before Submit so that the authorization context exists.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {            
            var changeEntry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
        	
            this.Initialize(context);
            this.Submit(new ChangeSet(new ChangeSetEntry[] { changeEntry }));
        }

        /// <summary>
        /// Each entry's id is its index in the list. An empty list returns before Initialize, so
        /// nothing is initialized or submitted.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if (entityChanges.Count == 0) {
                return;
            }
            List<ChangeSetEntry> changeEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeEntries));
        }
                
        [Ignore()]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// These hooks are called in this order: OnValidatingChanges, OnSavingChanges,
        /// OnTransactingChanges, OnTransactedChanges and OnSavedChanges. As written they do
        /// nothing, and validation always passes.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Selects only entries whose runtime type is exactly EstoqueSugestaoProduto (the Name
        /// check excludes subclasses) and that carry no association data. Each selected entity may
        /// reshape the set; if any reports a change, a new ChangeSet is built from the updated
        /// entries.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool hasChange = false;
            var changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is EstoqueSugestaoProduto && e.Entity.GetType().Name == "EstoqueSugestaoProduto" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var entry in changeSetEntries) {
                if (((EstoqueSugestaoProduto)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) { 
                    hasChange = true; 
                }
            }
            if (hasChange) {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }

        /// <summary>
        /// Returning false after a failed validation skips OnSavedChanges, but the finally block
        /// still runs.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {

            bool result = false;
            
            try {                

                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                
                if (!OnValidatingChanges(changeSet)) { 
                    return false; 
                }
                
                OnSavingChanges(changeSet);
                
                result = base.Submit(changeSet);

                // The commit path runs only when base.Submit recorded no errors and
                // PersistChangeSet actually opened a scope.
                if (changeSet.HasError == false && !transactionScope.IsNull()) {

                    object realValue = null;
                    object tempValue = null;
                    var primaryKeyName = string.Empty;

                    foreach (var entity in changeSet.ChangeSetEntries) {

                        if (_controlKeyMapping) {
                            // Only the first key property is recorded, so for a composite key the
                            // mapping holds just one part of it.
                            primaryKeyName = (((object)entity.Entity).GetType()).GetKeyProperties().First();
                            tempValue = entity.Entity.GetPropertyValue(primaryKeyName);
                        }

                        // Inserted entities reread their keys here, so values generated by the
                        // database replace the temporary ones before the mapping is recorded.
                        if (entity.Entity is Entity && changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert) { 
                            ((Entity)entity.Entity).RefreshKeys(); 
                        }
                        
                        if (_controlKeyMapping) {
                            realValue = entity.Entity.GetPropertyValue(primaryKeyName);
                            _keyMappings.Add(new DataKeyMapping {
                                EntityTypeName = (((object)entity.Entity).GetType()).FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                        
                    }

                    OnTransactedChanges(changeSet);
                    
                    // Completing the scope before the Dispose in finally commits the work; if
                    // Complete is skipped, Dispose rolls the transaction back.
                    this.transactionScope.Complete(); 
                }

            } catch (Exception ex) {
                // The rethrown DomainException keeps the message and the InnerException but not
                // the type of the caught exception.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally { 
                // Runs on success, on failure and on the early return, so a scope is never left
                // open across calls.
                if (!transactionScope.IsNull()) 
                {
                    this.transactionScope.Dispose(); 
                    this.transactionScope = null;
                } 
            }            
                
            // Reached after base.Submit returns, even if entries carry errors, but not after an
            // exception.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// TransactionScopeOption.Required joins an ambient transaction if one exists; otherwise it
        /// starts a new ReadCommitted transaction.
        /// </summary>
        protected override bool PersistChangeSet() {

            // make sure that ef throws exception and our tf tracks the transactions
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }); 
            
            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();
                                        
            return result;
        }

        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName) {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Both checks test the same full type name, so that name yields two entries: the parent
        /// EstoqueSugestaoProduto and its child EstoqueSugestaoTransferencia, linked by
        /// ParentClassName. Any other name serializes an empty list.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> entityReferenceInfo = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto.EstoqueSugestaoProduto")) {
                entityReferenceInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "EstoqueSugestaoProduto",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto",
                    ParentClassName = null,
                    DisplayName = "EstoqueSugestaoProduto",
                    ClearMethodName = "ClearEstoqueSugestaoProduto",
                    QueryMethodName = "GetPagedEstoqueSugestaoProduto",
                    CountingMethodName = "GetEstoqueSugestaoProdutoCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto.EstoqueSugestaoProduto).GetFunctionalPoints(false)
                    });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto.EstoqueSugestaoProduto")) {
                entityReferenceInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "EstoqueSugestaoTransferencia",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto",
                    ParentClassName = "EstoqueSugestaoProduto",
                    DisplayName = "EstoqueSugestaoTransferencia",
                    ClearMethodName = "ClearEstoqueSugestaoTransferencia",
                    QueryMethodName = "GetPagedEstoqueSugestaoTransferencia",
                    CountingMethodName = "GetEstoqueSugestaoTransferenciaCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto.EstoqueSugestaoTransferencia).GetFunctionalPoints(false)
                    });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfo);
        }



        [Query(HasSideEffects=false)]
        public IEnumerable<EstoqueSugestaoProduto> ClearJsonEstoqueSugestaoProduto() {
            return this.ClearEstoqueSugestaoProduto();
        }

        /// <summary>
        /// Returns a blank template: one new EstoqueSugestaoProduto whose child list holds one new
        /// EstoqueSugestaoTransferencia. Nothing is read from the database.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<EstoqueSugestaoProduto> ClearEstoqueSugestaoProduto() {
            List<EstoqueSugestaoProduto> localEntities = new List<EstoqueSugestaoProduto>();
            localEntities.Add(new EstoqueSugestaoProduto());
            localEntities[0].EstoqueSugestaoTransferenciaList = new List<EstoqueSugestaoTransferencia>();
            ((List<EstoqueSugestaoTransferencia>)localEntities[0].EstoqueSugestaoTransferenciaList).Add(new EstoqueSugestaoTransferencia());
            return localEntities;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<EstoqueSugestaoTransferencia> ClearJsonEstoqueSugestaoTransferencia() {
            return this.ClearEstoqueSugestaoTransferencia();
        }

        /// <summary>
        /// Returns a single new EstoqueSugestaoTransferencia as a template, built without any
        /// query.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<EstoqueSugestaoTransferencia> ClearEstoqueSugestaoTransferencia() {
            return new List<EstoqueSugestaoTransferencia> { new EstoqueSugestaoTransferencia() };
        }

        /// <summary>
        /// Delegates to GetEstoqueSugestaoProduto under the same pair of custom authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects=false)]
        [EstoqueSugestaoProdutoQueryCustomAuthorization()]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProduto() {
            return this.GetEstoqueSugestaoProduto();
        }



    }
}
