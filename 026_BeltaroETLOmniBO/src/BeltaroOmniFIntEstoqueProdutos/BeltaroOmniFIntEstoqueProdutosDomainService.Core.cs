/*
 * Exposes three entity types from the Omni_Stage_ERP context to RIA clients and writes their
 * changes inside a read-committed transaction. SaveEntities and both SubmitData overloads build a
 * ChangeSet and pass it to Submit. Submit runs base.Submit, which calls the PersistChangeSet
 * override; that override opens transactionScope. Back in Submit, inserted entities get their keys
 * refreshed and the scope is completed, then disposed in finally. During SaveEntities only,
 * _controlKeyMapping makes Submit record each entry's key before and after the refresh into
 * _keyMappings.
 */
#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using System.ServiceModel;
    using System.Security;
    using System.Security.Permissions;
    using Beltaro.Tools;
    using Beltaro.Omni.Stage.ERP.EDM;

    
    /// <summary>
    /// Service class 'BeltaroOmniFIntEstoqueProdutosDomainService', used to provide the server implementation of the domain service functions.
    /// The <see cref="System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute" />, indicates that this domain service is exposed to
    /// the client generation process:  generating client classes for the class that subclasses DomainService below.
    /// The persistence context for this domain service is a class of type System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService&lt;Beltaro.Omni.Stage.ERP.EDM&gt;
    /// and should be updated when this service class is updated via Update Context from Data Source.
    /// </summary>
    [EnableClientAccess()]
    [BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorization()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewBeltaroOmniFIntEstoqueProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it makes Submit read key values
        /// and record them in _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either the context passed to a constructor or the one CreateObjectContext builds on
        /// first use; later calls reuse it.
        /// </summary>
        private Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP dataContext;
        /// <summary>
        /// Empty string when a constructor without a connection string is used; it is only read
        /// when CreateObjectContext has to build a context.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Lets Initialize run base.Initialize once, even though each SubmitData overload calls
        /// Initialize before every submit.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Set at the start of each Submit and never cleared, so GetChangeSet returns the last
        /// change set, including one that failed.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Non-null only between PersistChangeSet opening it and the finally block of Submit
        /// disposing it; Submit uses it to tell whether persisting happened.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Cleared at the start of each SaveEntities, which returns this same list, so a list a
        /// caller holds changes on the next SaveEntities call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Every constructor chains to the three-argument one. No context is created here; that is
        /// left to CreateObjectContext.
        /// </summary>
        public BeltaroOmniFIntEstoqueProdutosDomainService() : this("", null, null) {
        }

        public BeltaroOmniFIntEstoqueProdutosDomainService(string connectionString) : this(connectionString, null, null) {
        }

        public BeltaroOmniFIntEstoqueProdutosDomainService(Dictionary<string, string> headers) : this("", null, headers) {
        }

        public BeltaroOmniFIntEstoqueProdutosDomainService(Omni_Stage_ERP dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {
        }

        public BeltaroOmniFIntEstoqueProdutosDomainService(string connectionString, Omni_Stage_ERP dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// An empty list returns null, not an empty list. Otherwise each entry yields one mapping:
        /// an inserted entity whose key was -1 before saving and 42 afterwards gives TempValue -1
        /// and RealValue 42. Mappings are only added when the change set has no errors.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            
            if (changeSetEntries.Count == 0) {
                return null;
            }
            
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// The authorization context is built around a service provider that wraps this instance,
        /// so authorization attributes are resolved against this service.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new BeltaroOmniFIntEstoqueProdutosServiceProvider(this));
                _isInitialized = true;      
            }
        }

        /// <summary>
        /// An injected context is returned as is, without the timeout or metadata refresh. A
        /// context built here gets an unlimited command timeout and has its metadata refreshed
        /// once.
        /// </summary>
        protected override Omni_Stage_ERP CreateObjectContext() {
            if (dataContext == null) {
                dataContext = new ExtendedOmni_Stage_ERP(connectionString, this.Headers);
                dataContext.CommandTimeout = Int32.MaxValue;
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(dataContext);
            }
            return dataContext;
        }

        [Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// ObjectContext is created by the base class through CreateObjectContext, so this returns
        /// the same context every submit uses.
        /// </summary>
        [Ignore()]
        public Omni_Stage_ERP GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Only applies the entity's changes to the context; nothing reaches the database until
        /// SaveCustomChanges or a submit saves the context.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// The ChangeOperation value is mapped to DomainOperation by its name, so Enum.Parse throws
        /// if DomainOperation has no member with that name. The single entry gets id 0.
        /// </summary>
        [Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {

            ChangeSetEntry[] entries = new ChangeSetEntry[] {
                                            new ChangeSetEntry(0, changedEntity, originalEntity, 
                                                    (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString())))
                                        };

            // Initialize must precede Submit so the base service and the AuthorizationContext
            // exist; after the first call it does nothing.
            this.Initialize(context);
            Submit(new ChangeSet(entries));
		}

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges) {
            
            // An empty list returns without initializing or submitting.
            if (entityChanges.Count == 0) {
                return;
            }
            
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            
            // Entry ids are the list indexes 0 to n-1, which keeps them unique within the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++) {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                                               (DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))));
            }
            
            this.Initialize(context);
            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// AcceptAllChangesAfterSave resets the tracked entities to unchanged once the save
        /// succeeds, so a second call does not write them again.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returns true unconditionally, so the early return false in Submit is never taken while
        /// this stays as it is.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }
        
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Returns its input unchanged; Submit works on whatever this returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }

        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {

            bool result = false;
            
            try {
                // currentChangeSet is assigned before validation, so GetChangeSet already sees
                // this change set while the hooks and base.Submit run.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (OnValidatingChanges(changeSet) == false) {
                    return false;
                }

                OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the entries, and calls
                // PersistChangeSet only when no errors came up before it. If it never gets there,
                // transactionScope stays null.
                result = base.Submit(changeSet);

                // Keys are refreshed and the transaction completed only when there are no errors
                // and PersistChangeSet opened a scope; otherwise finally disposes the scope
                // without Complete, so the transaction is not committed.
                if (changeSet.HasError == false && !transactionScope.IsNull()) {
                    Object keyValue = null;
                    Object tempValue = null;
                    String keyName = String.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        if (_controlKeyMapping) {
                            // Only the first key property is recorded. Its value is read before
                            // RefreshKeys so the pre-save value can be paired with the refreshed
                            // one below.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Keys are refreshed only for inserted Beltaro.Data.Entity instances. For
                        // updates and deletes the temp and real values logged below are the same.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping) {
                            keyValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = keyValue, TempValue = tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Complete must come before the Dispose in finally for the transaction to
                    // commit.
                    transactionScope.Complete();
                }

            }
            catch (Exception ex) {
                // The rethrown DomainException carries the caught exception's message and that
                // exception's own InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Resetting the field to null lets the next Submit's check see whether its own
                // PersistChangeSet ran.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when nothing threw, including when the change set has errors.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// TransactionScopeOption.Required joins an ambient transaction if the caller has one;
        /// otherwise it starts a new read-committed one.
        /// </summary>
        protected override bool PersistChangeSet() {
            
            transactionScope = new TransactionScope(System.Transactions.TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            OnTransactingChanges(ChangeSet);
            
            bool result = base.PersistChangeSet();
            
            return result;
        }

        /// <summary>
        /// Same result as GetMetaData; the pair differ only in HasSideEffects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName) {
            // Variável de retorno
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Each matching full type name adds one descriptor naming that entity's Clear, paged
            // query and counting methods. A name that matches none of the three yields an empty
            // list.
            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.wEstoqueProdutos")) {result.Add(new BeltaroEntityReferenceInfo() { ClassName = "wEstoqueProdutos", NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos", ParentClassName = null, DisplayName = "wEstoqueProdutos", ClearMethodName = "ClearwEstoqueProdutos", QueryMethodName = "GetPagedwEstoqueProdutos", CountingMethodName = "GetwEstoqueProdutosCounting", Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.wEstoqueProdutos").GetFunctionalPoints(false) });}

            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.EstoqueProdutos")) {result.Add(new BeltaroEntityReferenceInfo() { ClassName = "EstoqueProdutos", NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos", ParentClassName = null, DisplayName = "EstoqueProdutos", ClearMethodName = "ClearEstoqueProdutos", QueryMethodName = "GetPagedEstoqueProdutos", CountingMethodName = "GetEstoqueProdutosCounting", Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.EstoqueProdutos").GetFunctionalPoints(false) });}

            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.LojaEntradasProduto")) {result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradasProduto", NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos", ParentClassName = null, DisplayName = "LojaEntradasProduto", ClearMethodName = "ClearLojaEntradasProduto", QueryMethodName = "GetPagedLojaEntradasProduto", CountingMethodName = "GetLojaEntradasProdutoCounting", Properties = System.Type.GetType("Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.LojaEntradasProduto").GetFunctionalPoints(false) });}


            // The list is serialized to a string, so callers receive text rather than objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }


        /// <summary>
        /// Each Clear method returns a list holding one newly constructed entity and does not touch
        /// the context.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<wEstoqueProdutos> ClearJsonwEstoqueProdutos() {
			return this.ClearwEstoqueProdutos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wEstoqueProdutos> ClearwEstoqueProdutos() {
            return new List<wEstoqueProdutos>() { new wEstoqueProdutos() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<EstoqueProdutos> ClearJsonEstoqueProdutos() {
			return this.ClearEstoqueProdutos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<EstoqueProdutos> ClearEstoqueProdutos() {
            return new List<EstoqueProdutos>() { new EstoqueProdutos() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaEntradasProduto> ClearJsonLojaEntradasProduto() {
			return this.ClearLojaEntradasProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasProduto> ClearLojaEntradasProduto() {
            return new List<LojaEntradasProduto>() { new LojaEntradasProduto() };
        }

        [Query(HasSideEffects = false)]
        [wEstoqueProdutosQueryCustomAuthorization]
        public IQueryable<wEstoqueProdutos> GetJsonwEstoqueProdutos() {
			return this.GetwEstoqueProdutos();
        }

        /// <summary>
        /// OnSearchingReplacement supplies the base query from the context. OnSearching then gets
        /// the chance to replace it by reference, with false passed here and true in the
        /// NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wEstoqueProdutosQueryCustomAuthorization]
        public IQueryable<wEstoqueProdutos> GetwEstoqueProdutos() {
            IQueryable<wEstoqueProdutos> searchListResult = wEstoqueProdutos.OnSearchingReplacement(this.ObjectContext, null, null, null);
            IQueryable<wEstoqueProdutos> result = searchListResult.Select(entity0 => entity0);

            wEstoqueProdutos.OnSearching(ref result, false, null);
            return result;
        }


        [wEstoqueProdutosQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<wEstoqueProdutos> GetJsonwEstoqueProdutosNoAssociations() {
			return this.GetwEstoqueProdutosNoAssociations();
        }

        [wEstoqueProdutosQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<wEstoqueProdutos> GetwEstoqueProdutosNoAssociations() {
            IQueryable<wEstoqueProdutos> searchListResult = wEstoqueProdutos.OnSearchingReplacement(this.ObjectContext, null, null, null);
            IQueryable<wEstoqueProdutos> result = searchListResult.Select(entity0 => entity0);

            wEstoqueProdutos.OnSearching(ref result, true, null);
            return result;
        }

        /// <summary>
        /// Delegates to GetEstoqueProdutos under the EstoqueProdutos query authorization attribute;
        /// only HasSideEffects differs from that method.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EstoqueProdutosQueryCustomAuthorization]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutos() {
			return this.GetEstoqueProdutos();
        }

    }
}
#pragma warning restore 1591
