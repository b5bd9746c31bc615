/*
 * Exposes LojaTransito records and their LojaTransitoProduto children to clients through an Entity
 * Framework domain service over the POS9508 context, with a FILIAIS lookup, JSON metadata for the
 * filtered-search screen and empty templates. Saving runs Submit: it first adjusts each
 * LojaTransito hierarchy, then calls base.Submit, which calls PersistChangeSet; PersistChangeSet
 * opens a ReadCommitted TransactionScope and stores it in a field. When the save has no errors,
 * Submit refreshes keys of inserted entities, can record old-to-new key pairs, completes the scope
 * and always disposes it. SaveEntities sets the flag that turns on key recording, and SubmitData
 * calls Initialize before submitting.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransito {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Data.Objects;
    using Beltaro.Tools;
    using System.Transactions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.ETL9004.BO;
    using Beltaro.Business.Tools;
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using SolsaDex.EDM;

    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [LorveRexLojaTransitoDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// Holds either the context passed to the constructor or the one built on first use by
        /// CreateObjectContext, and is then reused for every later call.
        /// </summary>
        private Beltaro.POS9508.EDM.POS9508 dataContext;
        private string connectionString;
        /// <summary>
        /// True only while SaveEntities is inside Submit, so that Submit records a DataKeyMapping
        /// for each entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Lets Initialize run once, so SubmitData can call it on every submit without rebuilding
        /// the AuthorizationContext.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set produced by AdjustHierarchyForSaving in the latest Submit, and is
        /// what GetChangeSet returns.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Set by PersistChangeSet, completed and disposed by Submit, then reset to null, so it is
        /// non-null only during a save that reached persistence.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// An empty connection string and null headers are stored as given; nothing connects until
        /// CreateObjectContext runs.
        /// </summary>
        public LorveRexLojaTransitoDomainService() : 
                this("", null, null) {
        }

        public LorveRexLojaTransitoDomainService(string connectionString) : 
                this(connectionString, null, null) {
        }

        public LorveRexLojaTransitoDomainService(Dictionary<string, string> headers) : 
                this("", null, headers) {
        }

        public LorveRexLojaTransitoDomainService(Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers) : 
                this("", dataContext, headers) {
        }

        /// <summary>
        /// Only stores the arguments; a null dataContext makes CreateObjectContext build one later.
        /// </summary>
        public LorveRexLojaTransitoDomainService(string connectionString, Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// The same list instance is cleared and returned on every SaveEntities call, so a result
        /// kept from an earlier call changes on the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // An empty entry list returns null instead of an empty mapping list, and nothing is
            // submitted.
            if ((changeSetEntries.Count == 0)) {
                return null;
            }
            this._keyMappings.Clear();
            // The flag is switched on only around this Submit call, so saves made through
            // SubmitData record no mappings.
            this._controlKeyMapping = true;
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context) {
            if ((this._isInitialized == false)) {
                base.Initialize(context);
                // The service provider wraps this instance, and the authorization attributes on
                // the class and its queries are checked against it.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LorveRexLojaTransitoServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override Beltaro.POS9508.EDM.POS9508 CreateObjectContext() {
            // An injected context is returned unchanged; only a context built here gets the
            // int.MaxValue command timeout and a metadata refresh.
            if (this.dataContext.IsNull()) {
                this.dataContext = new Beltaro.POS9508.EDM.ExtendedPOS9508(connectionString, Headers);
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
        public Beltaro.POS9508.EDM.POS9508 GetEDM() {
            // Reading base.ObjectContext builds the context through CreateObjectContext if none
            // exists yet.
            return base.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Only attaches the change to the context; SaveCustomChanges must be called afterwards
            // to write it to the database.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // The single entry gets id 0. The ChangeOperation is turned into a DomainOperation by
            // name, so a name with no matching member makes Enum.Parse throw.
            ChangeSetEntry[] entries = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)(System.Enum.Parse(typeof(DomainOperation), operation.ToString()))))};
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before Initialize, so no context setup happens.
            if ((entityChanges.Count == 0)) {
                return;
            }
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int indexEntities = 0; (indexEntities < entityChanges.Count); indexEntities++) {
                // Each entry id is its index in the list, so ids are unique within one submit.
                entries.Add(new ChangeSetEntry(indexEntities, entityChanges[indexEntities].Entity, entityChanges[indexEntities].Original, ((DomainOperation)(System.Enum.Parse(typeof(DomainOperation), entityChanges[indexEntities].Operation.ToString())))));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges() {
            ((System.Data.Objects.ObjectContext)(this.ObjectContext)).SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here makes Submit return false before anything is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        /// <summary>
        /// The hooks run in this order: saving before base.Submit, transacting inside the new
        /// scope, transacted just before Complete, and saved after the scope is disposed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Returns the change set unchanged unless at least one LojaTransito entry reports an
        /// adjustment, and then returns a new ChangeSet built over the current entry list.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool ajusteRequerido = false;
            // Picks only entries whose entity has the exact runtime type name LojaTransito and
            // that carry neither associations nor original associations.
            List<ChangeSetEntry> changesetLojaTransito = 
                    changeSet.ChangeSetEntries.Where(e => ((e.Entity is LojaTransito) && (e.Entity.GetType().Name == "LojaTransito") && ((e.Associations == null) && (e.OriginalAssociations == null)))).ToList();
            foreach (ChangeSetEntry changesetEntry in changesetLojaTransito) {
                if (((LojaTransito)(changesetEntry.Entity)).AdjustHierarchyForSaving(changesetEntry, changeSet)) {
                    ajusteRequerido = true;
                }
            }
            if (ajusteRequerido) {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet) {
            bool result = false;
            try {
                // The adjusted set is stored before validation, so GetChangeSet returns it even
                // when validation stops the save.
                currentChangeSet = (changeSet = AdjustHierarchyForSaving(changeSet));
                if (!(OnValidatingChanges(changeSet))) {
                    return false;
                }
                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);
                // The scope is non-null only if base.Submit reached PersistChangeSet, so a save
                // rejected before persistence skips key handling and Complete.
                if (((changeSet.HasError == false) 
                            && (transactionScope.IsNull() == false))) {
                    object tempValue = null;
                    object realValue = null;
                    string firstPrimaryKey = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        if (_controlKeyMapping) {
                            // The first key property is read before RefreshKeys. For example, an
                            // insert that reads 0 before and 1523 after gives a mapping with
                            // TempValue 0 and RealValue 1523.
                            firstPrimaryKey = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(firstPrimaryKey);
                        }
                        // Only inserted Beltaro.Data.Entity instances get their keys refreshed, so
                        // for updates and deletes TempValue and RealValue are the same.
                        if ((entry.Entity is Beltaro.Data.Entity) 
                                    && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)) {
                            ((Beltaro.Data.Entity)(entry.Entity)).RefreshKeys();
                        }
                        //Obtém os valores temporários e reais das chaves primárias
                        if (_controlKeyMapping) {
                            realValue = entry.Entity.GetPropertyValue(firstPrimaryKey);
                            // A mapping is added for every entry, whatever its operation, tagged
                            // with the entity's full type name.
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping {
                                        EntityTypeName = entry.Entity.GetType().FullName,
                                        RealValue = realValue,
                                        TempValue = tempValue,
                            });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Complete commits the transaction; if it is not called, disposing the scope
                    // rolls it back.
                    transactionScope.Complete();
                }
            } catch (Exception ex) {
                // Any failure is rethrown as a DomainException carrying the message, with the
                // caught exception's InnerException, not the exception itself, as inner.
                throw new DomainException(ex.Message, ex.InnerException);
            } finally {
                // Disposal always happens, whether the save succeeded, failed or threw, so the
                // field is null again before the next Submit.
                if (transactionScope.IsNull() == false) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when no exception was thrown, after the scope has been closed.
            OnSavedChanges(changeSet);
            return result;
        }

        protected override bool PersistChangeSet() {
            // The scope is opened before base.PersistChangeSet so that the save it performs joins
            // this transaction; Required joins an existing ambient transaction if there is one.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(base.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpFiliais> GetAllJsonLookUpFiliais() {
            // Same query as GetAllLookUpFiliais; the two differ only in the HasSideEffects flag.
            return this.GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpFiliais> GetAllLookUpFiliais() {
            return this.GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpFiliais> GetLookUpFiliaisByEntitySearch(string serializedEntitySearch) {
            return this.GetLookUpFiliais(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpFiliais> GetJsonLookUpFiliais(string propertyName, string serializedPropertyValue) {
            return this.GetLookUpFiliais(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpFiliais> GetLookUpFiliais(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a serialized search, it starts from an empty search over the FILIAIS EDM
            // entity; a supplied search keeps its own expressions.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {EdmEntityName = "FILIAIS"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpFiliais";
            // A value is deserialized only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = ((propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            if (!(propertyValue.IsNullOrEmpty())) {
                // An extra && condition is added only when earlier expressions exist, so the new
                // clause joins them instead of starting the list.
                if ((entitySearch.Expressions.Count > 0)) {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % uses Like and anything else uses ==. For example, "01%"
                // gives Like, while "01" or the number 1 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (((propertyValue != null) 
                                            && ((propertyValue is string) 
                                            && ((string)(propertyValue)).Contains("%"))) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string filterCondition = string.Empty;
            List<System.Data.Objects.ObjectParameter> listOfObjectParameter = new List<System.Data.Objects.ObjectParameter>();
            if ((entitySearch.Expressions.Count > 0)) {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // The rewritten search list writes the filter text and its parameters into
                // filterCondition and listOfObjectParameter.
                var list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpFiliais), true);
                list.GetEntityQueryExpression(ref filterCondition, listOfObjectParameter);
            }
            // With no filter, "true" makes the Entity SQL Where return every FILIAIS row.
            if (filterCondition.IsNullOrEmpty()) {
                filterCondition = "true";
            }
            ObjectQuery<Beltaro.POS9508.EDM.FILIAIS> query = base.ObjectContext.FILIAIS.Where(filterCondition, listOfObjectParameter.ToArray());
            // The projection is deferred and copies only COD_FILIAL into each LookUpFiliais.
            return (from p in query
                    select new LookUpFiliais
                    {
                        CodFilial = p.COD_FILIAL
                    });
        }

        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName) {
            // Same result as GetMetaData; the two differ only in the HasSideEffects flag.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna a MetaData de uma entidade no formato JSON para ser utilizado na tela de ConsultaFiltrada
        /// </summary>
        /// <param name="entityName">Informe o nome completo da entidade</param>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> lstBeltaroEntityReferenceInfo = new List<BeltaroEntityReferenceInfo>();
            // Both tests compare against the same name. Only the full LojaTransito type name
            // matches, and it yields both the parent entry and the child entry; any other name
            // serializes an empty list.
            if ((entityName.InList(new string[] {
                            "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito"}) || entityName.InList(new string[] {
                            "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito"}))) {
                // Type.GetType with a name that has no assembly part searches only the calling
                // assembly and mscorlib, and returns null if the type is not found.
                lstBeltaroEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo {
                            ClassName = "LojaTransito",
                            NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaTransito",
                            ParentClassName = null,
                            DisplayName = "LojaTransito",
                            ClearMethodName = "ClearLojaTransito",
                            QueryMethodName = "GetPagedLojaTransito",
                            CountingMethodName = "GetLojaTransitoCounting",
                            Properties = System.Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito").GetFunctionalPoints()});
            }
            if ((entityName.InList(new string[] {
                            "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito"}) || entityName.InList(new string[] {
                            "Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransito"}))) {
                // The child entry points back to LojaTransito through ParentClassName.
                lstBeltaroEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo {
                            ClassName = "LojaTransitoProduto",
                            NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaTransito",
                            ParentClassName = "LojaTransito",
                            DisplayName = "LojaTransitoProduto",
                            ClearMethodName = "ClearLojaTransitoProduto",
                            QueryMethodName = "GetPagedLojaTransitoProduto",
                            CountingMethodName = "GetLojaTransitoProdutoCounting",
                            Properties = System.Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaTransito.LojaTransitoProduto").GetFunctionalPoints()});
            }
            // The list is returned as a serialized string and not as objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lstBeltaroEntityReferenceInfo);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<LojaTransito> ClearJsonLojaTransito() {
            return this.ClearLojaTransito();
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<LojaTransito> ClearLojaTransito() {
            // Builds a blank template: one LojaTransito whose product list holds one blank
            // LojaTransitoProduto.
            List<LojaTransito> result = new List<LojaTransito>();
            result.Add(new LojaTransito());
            // The cast on the next line works because the list was just assigned as a
            // List<LojaTransitoProduto>.
            result[0].LojaTransitoProdutoList = new List<LojaTransitoProduto>();
            ((List<LojaTransitoProduto>)(result[0].LojaTransitoProdutoList)).Add(new LojaTransitoProduto());
            return result;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<LojaTransitoProduto> ClearJsonLojaTransitoProduto() {
            return this.ClearLojaTransitoProduto();
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<LojaTransitoProduto> ClearLojaTransitoProduto() {
            // Returns a one-item list holding a blank LojaTransitoProduto.
            List<LojaTransitoProduto> result = new List<LojaTransitoProduto>();
            result.Add(new LojaTransitoProduto());
            return result;
        }

        [LojaTransitoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        [LojaTransitoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaTransito> GetJsonLojaTransito() {
            // Delegates to GetLojaTransito, after both custom authorization attributes on this
            // method have been checked.
            return this.GetLojaTransito();
        }
    }
}
