/*
 * Exposes inbound e-mail configuration records as a WCF RIA Services domain service over the
 * MID6601 Entity Framework context. The records are MidEmailEntrada with its
 * MidEmailEntradaPorProduto children, plus MidHostEntrada and HostsEmailPorGrupoAcesso. Queries
 * turn a serialized EntitySearch into an Entity SQL where clause, AND it with an economic-group
 * restriction, and project EDM rows into these entity types. Writes go through Submit: it adjusts
 * the hierarchy, runs the base submission (which dispatches to the CRUD methods and to
 * PersistChangeSet, where a ReadCommitted TransactionScope opens), then refreshes keys and
 * optionally records temporary-to-real key mappings before completing the scope. Each public query
 * and write authorizes itself when it was not dispatched as the current operation, and IsSecure
 * remembers a passed check for the whole instance. All methods share one lazily created
 * ObjectContext.
 */
namespace Beltaro.MID6601.BO.MidEmailEntradaDS {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MID6601.EDM;
    
    
    [DomainIdentifier("ProcessorOverviewMidEmailEntradaDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidEmailEntradaDSDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class MidEmailEntradaDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// When true, Submit records one DataKeyMapping per change-set entry into _keyMappings.
        /// Only SaveEntities sets it, and only for the length of its own Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        #region Private Variables
        /// <summary>
        /// Holds the context passed to the constructor. When it is null, CreateObjectContext builds
        /// a context and stores it here, so every later query and save on this instance uses the
        /// same one.
        /// </summary>
        private MID6601 dataContext = null;
        /// <summary>
        /// Passed unchanged to the ExtendedMID6601 constructor the first time CreateObjectContext
        /// has to build a context. It is never read once dataContext is set.
        /// </summary>
        private string connectionString = null;
        #endregion
        /// <summary>
        /// Makes Initialize run its body once per instance. Later calls do nothing, including calls
        /// from SubmitData that pass a different DomainServiceContext.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// The change set Submit last worked on, after hierarchy adjustment. GetChangeSet exposes
        /// it, and it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// PersistChangeSet creates this scope and Submit completes and disposes it. It is non-null
        /// only between those two points, which is how Submit tells whether persistence ran.
        /// </summary>
        private TransactionScope transactionScope;
        // Gets and sets security
        public bool IsSecure { get; set; }
        
        // Gets and sets headers
        public Dictionary<string, string> Headers { get; set; }
        #region Constructors
        /// <summary>
        /// Database in default connection of web.config with default header
        /// </summary>
        public MidEmailEntradaDSDomainService() 
            : this("", null, null) { }
        
        /// <summary>
        /// Database in custom connection string with default header
        /// </summary>
        /// <param name="connectionString"></param>
        public MidEmailEntradaDSDomainService(string connectionString) 
            : this(connectionString, null, null) { }
        
        /// <summary>
        /// Database in default connection of web.config with custom headers
        /// </summary>
        /// <param name="headers"></param>
        public MidEmailEntradaDSDomainService(Dictionary<string, string> headers) 
            : this("", null, headers) { }
        
        /// <summary>
        /// Database in custom data context with custom headers
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public MidEmailEntradaDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) 
            : this("", dataContext, headers) { }
        
        /// <summary>
        /// Output buffer for SaveEntities. It is cleared at the start of each call and returned by
        /// reference, so a list returned earlier is emptied and refilled by the next SaveEntities
        /// call on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Database in custom connection string and custom header
        /// </summary>
        /// <param name="connectionString"></param>
        public MidEmailEntradaDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) 
        {
            // Every public constructor chains here. Nothing touches the database until
            // CreateObjectContext runs, and when dataContext is non-null the connection string is
            // never used.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            // Headers are also forwarded to ExtendedMID6601 when a context is built, so they must
            // be set before ObjectContext is first read to have any effect there.
            this.Headers = headers;
        }
        #endregion
        
        /// SaveEntities
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list. A null argument throws
            // when Count is read.
            if (changeSetEntries.Count == 0) return null;
            // Clearing first means the returned list holds only this call's mappings.
            _keyMappings.Clear();
            // Mapping is switched on only around this Submit, so ordinary client submissions never
            // add entries to _keyMappings.
            _controlKeyMapping = true;
            // The entries pass through the whole Submit pipeline: hierarchy adjustment, the base
            // submission that dispatches to the CRUD methods, and the transaction opened in
            // PersistChangeSet.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Holds one mapping per entry, in change-set order, but only when the save finished
            // without entry errors. Otherwise the list stays empty.
            return _keyMappings;
        }
        #region Load
        public override void Initialize(DomainServiceContext context)
        {
            // Because of this flag, repeated calls are harmless. SubmitData relies on that, since
            // it calls Initialize before every Submit.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the authorization context set by base.Initialize with one whose service
                // provider is built around this instance. Authorize calls made by the attributes
                // therefore receive that context.
                this.AuthorizationContext = new AuthorizationContext(new MidEmailEntradaDSServiceProvider(this));
                this._isInitialized = true;     
            }
        }
        
        /// <summary>
        /// LinqToEntitiesDomainService calls this when ObjectContext is first read. Because the
        /// result is cached in dataContext, the method builds a context at most once per instance.
        /// </summary>
        protected override MID6601 CreateObjectContext() 
        {
            if (dataContext == null)
            {
                // A CommandTimeout of int.MaxValue lets database commands on this context run
                // without the usual timeout expiring.
                dataContext = new ExtendedMID6601(connectionString, Headers) {CommandTimeout = int.MaxValue};
                // Runs right after creation, before the new context is handed to any query or
                // save.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        #endregion
        
        #region Metodos de acesso customizados
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the adjusted set, which is not necessarily the object passed to Submit,
            // since AdjustHierarchyForSaving may rebuild it.
            return currentChangeSet;
        }
        
        [Ignore()]
        public MID6601 GetEDM()
        {
            // Reading ObjectContext triggers CreateObjectContext on first use, so callers get the
            // same context that the queries and Submit use.
            return this.ObjectContext;
        }
        
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Stages the change on the shared context without saving it. SaveCustomChanges must
            // follow for the change to reach the database, and this path skips Submit, its hooks
            // and its TransactionScope.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }
        
        /// SubmitData - Data Service Context Version
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is matched by name: ChangeOperation.Update becomes
            // DomainOperation.Update through Enum.Parse, which throws ArgumentException if a name
            // has no DomainOperation counterpart. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]{ new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};
            // Must run before Submit so the base service has a context. After the first call on an
            // instance it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing the service or touching the
            // context.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list position, so three changes get ids 0, 1 and 2, which keeps the
            // ids unique within the change set.
            for (int i = 0; i < entityChanges.Count; i++) {
                // Each entity and its original travel together, and the operation is converted by
                // name exactly as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave sets tracked entities back to Unchanged after a successful
            // save, so a second call does not send the same changes again. This save runs outside
            // any scope created by this class.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion
        
        #region Validation
        /// <summary>
        /// Submit stops and returns false when this hook returns false. As written it always
        /// returns true, so every change set proceeds.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// Runs after validation and before the base submission, outside the transaction, because
        /// the scope is created later in PersistChangeSet.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs after the finally block has disposed the scope, so anything done here is outside
        /// the transaction. It is not reached when Submit throws.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        
        /// <summary>
        /// PersistChangeSet calls this after it opens the TransactionScope and before
        /// base.PersistChangeSet saves, so each MidEmailEntrada hook runs inside the transaction
        /// and receives its own change operation.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // *** Interceptação para defaults ***
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(
            e => e.Entity is MidEmailEntrada))
            {
                ((MidEmailEntrada)changeSetEntry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }
        
        /// <summary>
        /// Called only after a save with no entry errors, while the scope is still open and before
        /// Complete.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        #endregion
        
        #region Ajustes de hierarquia
        /// <summary>
        /// Lets each qualifying MidEmailEntrada entry rearrange the change set around itself before
        /// anything is validated or dispatched.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Set when any entity reports that it changed the set. One true result is enough to
            // trigger a rebuild.
            bool foundCompositionProperty = false;
            // *** Relaciona as entidades folhas com as suas hierarquias ***
            List<ChangeSetEntry> leafEntries = changeSet.ChangeSetEntries.Where(
                e => e.Entity is MidEmailEntrada && e.Entity.GetType().Name == "MidEmailEntrada" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Only entries whose runtime type name is exactly MidEmailEntrada and that carry
            // neither Associations nor OriginalAssociations qualify. Subclasses with other names
            // and entries that already have associations are left alone.
            foreach (ChangeSetEntry leaf in leafEntries)
            {
                // Each entity receives both its own entry and the whole set, so it may edit
                // entries other than its own.
                if (((MidEmailEntrada)leaf.Entity).AdjustHierarchyForSaving(leaf, changeSet)) {
                    foundCompositionProperty = true;
                }
            }
            if (foundCompositionProperty) 
            {
                // Rebuilds the ChangeSet from the edited entries, so the base pipeline works on a
                // set built from their current state. When no entity changed anything, the
                // original object is returned untouched.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }
        #endregion
        
        #region Submit
        /// <summary>
        /// Overall order: hierarchy adjustment, validating hook, saving hook, base submission
        /// (which calls the CRUD methods and PersistChangeSet), key refresh, mapping, the
        /// transacted hook and Complete inside the scope, disposal in finally, and OnSavedChanges
        /// last.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try {
                // currentChangeSet is updated before validation, so GetChangeSet returns the
                // adjusted set even when validation then refuses it.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // *** Validação ***
                if (!OnValidatingChanges(changeSet))
                    return false;
                
                // Runs only after validation has passed.
                OnSavingChanges(changeSet);
                
                // *** Chama a rotina Base de Submit ***
                result = base.Submit(changeSet);
                
                // Both conditions mark a real save: no entry errors, and a scope that exists only
                // if PersistChangeSet ran. If either fails, Complete is skipped and disposal in
                // finally rolls the transaction back.
                if (!changeSet.HasError && !ObjectExtension.IsNull(transactionScope))
                {
                    object firstTempValue = null;
                    object firstRealValue = null;
                    // keyPropertyName keeps its value from one entry to the next. It is reassigned
                    // per entry only when mapping is on, which is also the only case in which it
                    // is read.
                    string keyPropertyName = string.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // *** Controla key mapp com ChangeSetEntry ***
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, so for a composite key the
                            // mapping covers just that column. First throws
                            // InvalidOperationException when the type reports no key properties.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // The temporary value is read before RefreshKeys runs for this entry.
                            firstTempValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }
                        // Faz o correto relacionamento das chaves artificiais
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }
                        // *** Controla key mapp com ChangeSetEntry ***
                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys. For an insert whose key reads -1 before and
                            // 42 after, the mapping records TempValue -1 and RealValue 42. For
                            // updates and deletes nothing runs between the two reads.
                            firstRealValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            // *** Mapeia Key referencias ***
                            _keyMappings.Add(new DataKeyMapping()
                                                 {
                                                     EntityTypeName = changeSetEntry.Entity.GetType().FullName, 
                                                     RealValue = firstRealValue, 
                                                     TempValue = firstTempValue
                                                 });
                        }
                    }
                    // Runs before Complete, so the hook still works inside the transaction.
                    OnTransactedChanges(changeSet);
                    // Complete only marks the scope for commit. The commit itself happens when the
                    // finally block disposes the scope.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex) {
                // Any failure in the pipeline, including from the hooks and the base submission,
                // reaches callers as a DomainException carrying the original message.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and on failure, so a scope never outlives one Submit. Disposing
                // a scope without Complete rolls it back.
                if (!ObjectExtension.IsNull(transactionScope)) 
                {
                    transactionScope.Dispose();
                    // Cleared so the next Submit does not find a leftover scope in its check after
                    // the base submission.
                    transactionScope = null;
                }
            }
            
            OnSavedChanges(changeSet);
            
            return result;
        }
        
        /// <summary>
        /// base.Submit calls this after the CRUD methods have staged their changes on the shared
        /// context.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if the caller already has one, and otherwise
            // starts a new one. ReadCommitted sets the isolation level used for the save.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // this.ChangeSet is the set the base is persisting, which is the adjusted set Submit
            // passed down.
            OnTransactingChanges(this.ChangeSet);
            // Saves through the ObjectContext inside the open scope. Submit later completes or
            // discards that scope depending on the outcome.
            bool result = base.PersistChangeSet();
            return result;
        }
        #endregion
        #region Métodos de consulta customizados
        
        /// <summary>
        /// HasSideEffects false lets clients call this flavour with an HTTP GET, while the twins
        /// marked HasSideEffects true go through POST. Every flavour ends in the same builder.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            // With empty arguments the builder starts a fresh search and adds no property filter,
            // so only the economic-group restriction applies.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            // Only the serialized search is used. No single-property filter is added.
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            // Adds one property filter to an otherwise empty search aimed at TBC_GRUPO_ECONOMICO.
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty argument starts a search aimed at TBC_GRUPO_ECONOMICO. Otherwise the
            // client's serialized EntitySearch is used as sent.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch{EdmEntityName = "TBC_GRUPO_ECONOMICO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is set to LookUpTbcGrupoEconomico whatever the client sent.
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            // Both the name and the value are required; if either is empty, no extra filter is
            // added. The value is deserialized, so it must arrive in SerializationManager format.
            object filterValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<Object>.StringToObject(serializedPropertyValue);
            if (!filterValue.IsNullOrEmpty())
            {
                // The && connector is added only when expressions already exist, so a lone filter
                // does not start with a condition.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like and anything else selects ==. For example,
                // %Sul% gives Like, while Sul or the number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && (filterValue as string).Contains('%')) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }
            // Analisa se existe parametros e cria a string where
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Skipped when there are no expressions, which leaves where empty and the parameter
            // list unused.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The search is wrapped in a one-element list and rewritten against
                // LookUpTbcGrupoEconomico. GetEntityQueryExpression then writes the Entity SQL
                // text into where and the values into parameters.
                List<EntitySearch> dataKeyEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
                ObjectContextExtensions.GetEntityQueryExpression(dataKeyEntitySearchList, ref where, parameters, string.Empty);
            }
            
            // The filter is rooted at alias it because ObjectQuery.Where names the current row it
            // by default. A result of exactly true means no restriction.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
            // Combining example: a where of x and a filter of f give (x) And f, and an empty where
            // gives just f.
            if (economicGroupFilter != "true") 
                where = (where.IsNullOrEmpty() ? string.Empty : "(" + where + ") And ") + economicGroupFilter;
            // ObjectQuery.Where needs a predicate, so an unfiltered query uses the literal true.
            if (where.IsNullOrEmpty()) where = "true";
            
            // The parameters produced by the builder are bound here, and the query stays deferred.
            ObjectQuery<global::Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO> query = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(where, parameters.ToArray());
            
            // The projection runs in the database when the caller enumerates. Only the description
            // and the id are returned.
            IQueryable<LookUpTbcGrupoEconomico> returnQuery = query.Select(entity => new LookUpTbcGrupoEconomico {
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                IdGpecon = entity.ID_GPECON,
            });
            return returnQuery;
        }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMcadastroProduto> GetAllJsonLookUpMcadastroProduto()
        {
            // Calls GetLookUpMcadastroProduto with three empty arguments, following the same
            // pattern as the TbcGrupoEconomico wrappers.
            return GetLookUpMcadastroProduto(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastroProduto> GetAllLookUpMcadastroProduto()
        {
            return GetLookUpMcadastroProduto(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastroProduto> GetLookUpMcadastroProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Passes only the serialized search and no property filter.
            return GetLookUpMcadastroProduto(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMcadastroProduto> GetJsonLookUpMcadastroProduto(string propertyName, string serializedPropertyValue)
        {
            // Passes a property name and value with no serialized search.
            return GetLookUpMcadastroProduto(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion
        #region Metodos de retorno das entidades primárias
        
        /// <summary>
        /// GET-capable twin of GetMetaData that returns the same serialized text.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Every block whose name matches adds an entry, so one requested name can yield
            // several descriptions.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            
            // The name must be namespace-qualified. A short class name matches none of the blocks.
            if (entityName.InList("Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada"))
            {
                // Type.GetType with a name that carries no assembly finds the type only in the
                // calling assembly or mscorlib, so these entity classes must live in this
                // service's assembly.
                result.Add(new BeltaroEntityReferenceInfo
                           {
                           ClassName = "MidEmailEntrada",
                           NameSpace = "Beltaro.MID6601.BO.MidEmailEntradaDS", 
                           ParentClassName = null,
                           DisplayName = "MidEmailEntrada",
                           ClearMethodName = "ClearMidEmailEntrada",
                           QueryMethodName = "GetPagedMidEmailEntrada",
                           CountingMethodName = "GetMidEmailEntradaCounting",
                           Properties = System.Type.GetType("Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada").GetFunctionalPoints()});
            }
            // Tests the parent name again, so a MidEmailEntrada request returns two entries: the
            // parent first, then MidEmailEntradaPorProduto with ParentClassName set to the parent.
            if (entityName.InList("Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                           {
                           ClassName = "MidEmailEntradaPorProduto",
                           NameSpace = "Beltaro.MID6601.BO.MidEmailEntradaDS", 
                           ParentClassName = @"MidEmailEntrada",
                           DisplayName = "Vínculo de cadastro de e-mail com produto",
                           ClearMethodName = "ClearMidEmailEntradaPorProduto",
                           QueryMethodName = "GetPagedMidEmailEntradaPorProduto",
                           CountingMethodName = "GetMidEmailEntradaPorProdutoCounting",
                           Properties = System.Type.GetType("Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntradaPorProduto").GetFunctionalPoints()});
            }
            // MidHostEntrada has no parent or child description, so its name yields exactly one
            // entry.
            if (entityName.InList("Beltaro.MID6601.BO.MidEmailEntradaDS.MidHostEntrada"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                           {
                           ClassName = "MidHostEntrada",
                           NameSpace = "Beltaro.MID6601.BO.MidEmailEntradaDS", 
                           ParentClassName = null,
                           DisplayName = "MidHostEntrada",
                           ClearMethodName = "ClearMidHostEntrada",
                           QueryMethodName = "GetPagedMidHostEntrada",
                           CountingMethodName = "GetMidHostEntradaCounting",
                           Properties = System.Type.GetType("Beltaro.MID6601.BO.MidEmailEntradaDS.MidHostEntrada").GetFunctionalPoints()});
            }
            // HostsEmailPorGrupoAcesso likewise yields a single entry with no parent.
            if (entityName.InList("Beltaro.MID6601.BO.MidEmailEntradaDS.HostsEmailPorGrupoAcesso"))
            {
                result.Add(new BeltaroEntityReferenceInfo
                           {
                           ClassName = "HostsEmailPorGrupoAcesso",
                           NameSpace = "Beltaro.MID6601.BO.MidEmailEntradaDS", 
                           ParentClassName = null,
                           DisplayName = "HostsEmailPorGrupoAcesso",
                           ClearMethodName = "ClearHostsEmailPorGrupoAcesso",
                           QueryMethodName = "GetPagedHostsEmailPorGrupoAcesso",
                           CountingMethodName = "GetHostsEmailPorGrupoAcessoCounting",
                           Properties = System.Type.GetType("Beltaro.MID6601.BO.MidEmailEntradaDS.HostsEmailPorGrupoAcesso").GetFunctionalPoints()});
            }
            // An unmatched name leaves the list empty, and the empty list is still serialized and
            // returned.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        #region ClearMethods
        
        /// <summary>
        /// GET-capable twin of ClearMidEmailEntrada.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidEmailEntrada> ClearJsonMidEmailEntrada()
        {
            return ClearMidEmailEntrada();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidEmailEntrada> ClearMidEmailEntrada()
        {
            // Returns a blank template: one MidEmailEntrada that already holds one blank child
            // row.
            List<MidEmailEntrada> entity = new List<MidEmailEntrada>();
            entity.Add(new MidEmailEntrada());
            // The child collection is assigned as a List, which is what lets the cast on the next
            // line succeed.
            entity[0].MidEmailEntradaPorProdutoList = new List<MidEmailEntradaPorProduto>();
            ((List<MidEmailEntradaPorProduto>)entity[0].MidEmailEntradaPorProdutoList).Add(new MidEmailEntradaPorProduto());
            return entity;
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidEmailEntradaPorProduto> ClearJsonMidEmailEntradaPorProduto()
        {
            return ClearMidEmailEntradaPorProduto();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidEmailEntradaPorProduto> ClearMidEmailEntradaPorProduto()
        {
            // A single blank entity with no children.
            return new List<MidEmailEntradaPorProduto>{ new MidEmailEntradaPorProduto() };
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidHostEntrada> ClearJsonMidHostEntrada()
        {
            return ClearMidHostEntrada();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidHostEntrada> ClearMidHostEntrada()
        {
            // A single blank MidHostEntrada.
            return new List<MidHostEntrada>{ new MidHostEntrada() };
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<HostsEmailPorGrupoAcesso> ClearJsonHostsEmailPorGrupoAcesso()
        {
            return ClearHostsEmailPorGrupoAcesso();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<HostsEmailPorGrupoAcesso> ClearHostsEmailPorGrupoAcesso()
        {
            // A single blank HostsEmailPorGrupoAcesso.
            return new List<HostsEmailPorGrupoAcesso>{ new HostsEmailPorGrupoAcesso() };
        }
        #endregion
        #region GetAll
        
        /// <summary>
        /// The authorization attributes appear on both flavours, so the framework checks whichever
        /// one the client calls.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidEmailEntradaQueryCustomAuthorization()]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntrada> GetJsonMidEmailEntrada()
        {
            return GetMidEmailEntrada();
        }
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetJsonMidEmailEntradaPorProduto()
        {
            return GetMidEmailEntradaPorProduto();
        }
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        [MidEmailEntradaQueryCustomAuthorization()]
        public IQueryable<MidEmailEntrada> GetJsonMidEmailEntradaNoAssociations()
        {
            return GetMidEmailEntradaNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        [MidEmailEntradaQueryCustomAuthorization()]
        public IQueryable<MidEmailEntrada> GetMidEmailEntradaNoAssociations()
        {
            // IsSecure is shared by every method of the instance, so once any check passes, later
            // calls on this instance skip their own checks.
            if (!IsSecure)
            {
                // The check runs by hand unless this call is the operation the framework itself
                // dispatched, whose attributes the framework has already evaluated. Commas around
                // each name make the match exact: ,GetMidEmailEntradaNoAssociations, is found only
                // when the operation has exactly that name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidEmailEntradaNoAssociations,GetJsonMidEmailEntradaNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    MidEmailEntradaQueryCustomAuthorizationAutoAttribute autoMidEmailEntradaValidation = new MidEmailEntradaQueryCustomAuthorizationAutoAttribute();
                    // Only the Auto attribute is evaluated here, by handing it this service
                    // instance.
                    AuthorizationResult auth = autoMidEmailEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        // A refusal surfaces as a DomainException carrying the attribute's
                        // message.
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Only the economic-group restriction applies here. The path it.TBC_GRUPO_ECONOMICO
            // points that filter at each row's related group.
            IQueryable<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA> query = ObjectContext.MID_EMAIL_ENTRADA.Where(BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_EMAIL_ENTRADA", "it.TBC_GRUPO_ECONOMICO"));
            // The projection flattens the group navigation into DescGrupoEconomico and IdGpecon.
            // Entity Framework turns that into a join when the query runs.
            IQueryable<MidEmailEntrada> returnQuery = from entity0 in query
                                               select new MidEmailEntrada
                                               {
                                                DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                                                DescrEmail = entity0.DESCR_EMAIL,
                                                Host = entity0.HOST,
                                                IdEmailEntrada = entity0.ID_EMAIL_ENTRADA,
                                                IdGpecon = entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                                                Inativo = entity0.INATIVO,
                                                IndicaSsl = entity0.INDICA_SSL,
                                                Porta = entity0.PORTA,
                                                Senha = entity0.SENHA,
                                                Usuario = entity0.USUARIO,
                                                };
            return returnQuery;
        }
        
        
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetJsonMidEmailEntradaPorProdutoNoAssociations()
        {
            // Forwards to GetMidEmailEntradaPorProdutoNoAssociations, so the client reaches it
            // through GET.
            return GetMidEmailEntradaPorProdutoNoAssociations();
        }
        
        [Query(HasSideEffects = false)]
        [MidHostEntradaQueryCustomAuthorization()]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntrada()
        {
            return GetMidHostEntrada();
        }
        
        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorization()]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        public IEnumerable<MidHostEntrada> GetMidHostEntrada()
        {
            // The same self-check as the MidEmailEntrada queries, using the MidHostEntrada Auto
            // attribute and this method's own two operation names.
            if (!IsSecure)
            {
                // Wrapping the name in commas keeps GetMidHostEntrada from matching when the
                // operation is GetMidHostEntradaNoAssociations.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidHostEntrada,GetJsonMidHostEntrada,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    MidHostEntradaQueryCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            IEnumerable<MidHostEntrada> returnList = new List<MidHostEntrada>();
            
            return returnList;
        }
        
        [Query(HasSideEffects = false)]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        [MidHostEntradaQueryCustomAuthorization()]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntradaNoAssociations()
        {
            return GetMidHostEntradaNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        [MidHostEntradaQueryCustomAuthorization()]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaNoAssociations()
        {
            // The self-check accepts only the NoAssociations pair of operation names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidHostEntradaNoAssociations,GetJsonMidHostEntradaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    MidHostEntradaQueryCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            IEnumerable<MidHostEntrada> returnList = new List<MidHostEntrada>();
            
            return returnList;
        }
        
        [Query(HasSideEffects = false)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetJsonHostsEmailPorGrupoAcesso()
        {
            return GetHostsEmailPorGrupoAcesso();
        }
        
        [Query(HasSideEffects = true)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcesso()
        {
            // The same self-check, using the HostsEmailPorGrupoAcesso Auto attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHostsEmailPorGrupoAcesso,GetJsonHostsEmailPorGrupoAcesso,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            IEnumerable<HostsEmailPorGrupoAcesso> returnList = new List<HostsEmailPorGrupoAcesso>();
            
            return returnList;
        }
        
        [Query(HasSideEffects = false)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetJsonHostsEmailPorGrupoAcessoNoAssociations()
        {
            return GetHostsEmailPorGrupoAcessoNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcessoNoAssociations()
        {
            // The operation list holds only this method and its Json twin.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHostsEmailPorGrupoAcessoNoAssociations,GetJsonHostsEmailPorGrupoAcessoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            IEnumerable<HostsEmailPorGrupoAcesso> returnList = new List<HostsEmailPorGrupoAcesso>();
            
            return returnList;
        }
        #endregion
        
        /// Adiciona uma EntitySearch em cache para uma consultas de valores especificas
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the definition under the GUID's string form, which is the key the
            // ByEntitySearchId queries read back. The third argument is passed through to
            // WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// Remove uma EntitySearch da memória cache para uma consulta de valores especificos
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
             // Removes that same key, so later lookups by this id find no definition.
             WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        #region GetByEntitySearchId
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidEmailEntrada> GetMidEmailEntradaByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the key is missing or holds something other than a
            // string.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidEmailEntradaByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProdutoByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidEmailEntradaPorProdutoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidEmailEntrada> GetMidEmailEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // A missing or expired id gives null here, and the callee turns null into an empty
            // search, so every row allowed by the economic-group filter is returned.
            return GetMidEmailEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidEmailEntradaPorProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached text is passed unchanged to the matching ByEntitySearch method.
            return GetMidHostEntradaByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidHostEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcessoByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetHostsEmailPorGrupoAcessoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcessoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetHostsEmailPorGrupoAcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region GetByExample
        
        [Ignore()]
        public IEnumerable<MidEmailEntrada> GetMidEmailEntradaByExample(MidEmailEntrada entity)
        {
            // Turns the fields set on the sample entity into search expressions, then serializes
            // them so example searches go through the same string-based query path.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetMidEmailEntradaByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProdutoByExample(MidEmailEntradaPorProduto entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetMidEmailEntradaPorProdutoByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<MidEmailEntrada> GetMidEmailEntradaByExampleNoAssociations(MidEmailEntrada entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // The example is converted to a serialized list and then parsed back by the callee,
            // which applies the economic-group filter as usual.
            return GetMidEmailEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<MidEmailEntradaPorProduto> GetMidEmailEntradaPorProdutoByExampleNoAssociations(MidEmailEntradaPorProduto entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetMidEmailEntradaPorProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        
        [Ignore()]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByExample(MidHostEntrada entity)
        {
            // The same example-to-search round trip for MidHostEntrada.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetMidHostEntradaByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByExampleNoAssociations(MidHostEntrada entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetMidHostEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcessoByExample(HostsEmailPorGrupoAcesso entity)
        {
            // The same example-to-search round trip for HostsEmailPorGrupoAcesso.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetHostsEmailPorGrupoAcessoByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcessoByExampleNoAssociations(HostsEmailPorGrupoAcesso entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetHostsEmailPorGrupoAcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region GetByEntitySearch
        
        /// <summary>
        /// GET-capable twin of GetMidEmailEntradaByEntitySearch, carrying the same authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        [MidEmailEntradaQueryCustomAuthorization()]
        public IQueryable<MidEmailEntrada> GetJsonMidEmailEntradaByEntitySearch(string serializedEntitySearch)
        {
            return GetMidEmailEntradaByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetJsonMidEmailEntradaPorProdutoByEntitySearch(string serializedEntitySearch)
        {
            return GetMidEmailEntradaPorProdutoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        [MidEmailEntradaQueryCustomAuthorization()]
        public IQueryable<MidEmailEntrada> GetJsonMidEmailEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidEmailEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        [MidEmailEntradaQueryCustomAuthorization()]
        public IQueryable<MidEmailEntrada> GetMidEmailEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The self-check matches only this method's name and its Json twin.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidEmailEntradaByEntitySearchNoAssociations,GetJsonMidEmailEntradaByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    MidEmailEntradaQueryCustomAuthorizationAutoAttribute autoMidEmailEntradaValidation = new MidEmailEntradaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Empty or null input becomes an empty list, so only the economic-group filter
            // applies.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Analisa se existe parametros e cria a string where
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the searches against MidEmailEntrada before GetEntityQueryExpression builds
            // the where text and fills parameters by reference.
            List<EntitySearch> dataKeyEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidEmailEntrada),true);
            ObjectContextExtensions.GetEntityQueryExpression(dataKeyEntitySearch, ref where, parameters, string.Empty);
            // Economic groups come from the first search in the list. With no searches, an empty
            // value is passed.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_EMAIL_ENTRADA", "it.TBC_GRUPO_ECONOMICO", ((entitySearch != null) && (entitySearch.Count > 0)) ? entitySearch.First().EconomicGroups : "");
            // This uses the same combining rule as the lookup builder: a clause of x and a filter
            // of f give (x) And f.
            if (economicGroupFilter != "true") 
                where = (where.IsNullOrEmpty() ? string.Empty : "(" + where + ") And ") + economicGroupFilter;
            // Falls back to the literal true so Where always receives a predicate.
            if (where.IsNullOrEmpty()) where = "true";
            
            // Runs as Entity SQL against MID_EMAIL_ENTRADA with the parameters bound, and stays
            // deferred until enumerated.
            ObjectQuery<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA> query = ObjectContext.MID_EMAIL_ENTRADA.Where(where, parameters.ToArray());
            // The same flattened projection as GetMidEmailEntradaNoAssociations, so both paths
            // return identically shaped rows.
            IQueryable<MidEmailEntrada> returnQuery = from entity0 in query
                                               select new MidEmailEntrada
                                               {
                                                DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                                                DescrEmail = entity0.DESCR_EMAIL,
                                                Host = entity0.HOST,
                                                IdEmailEntrada = entity0.ID_EMAIL_ENTRADA,
                                                IdGpecon = entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                                                Inativo = entity0.INATIVO,
                                                IndicaSsl = entity0.INDICA_SSL,
                                                Porta = entity0.PORTA,
                                                Senha = entity0.SENHA,
                                                Usuario = entity0.USUARIO,
                                                };
            return returnQuery;
        }
        
        
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetJsonMidEmailEntradaPorProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidEmailEntradaPorProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        [MidHostEntradaQueryCustomAuthorization()]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntradaByEntitySearch(string serializedEntitySearch)
        {
            return GetMidHostEntradaByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        [MidHostEntradaQueryCustomAuthorization()]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The self-check uses the MidHostEntrada Auto attribute and the ByEntitySearch
                // operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidHostEntradaByEntitySearch,GetJsonMidHostEntradaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    MidHostEntradaQueryCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The input is parsed with the same empty-means-empty-list rule as the other search
            // methods.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<MidHostEntrada> returnList = new List<MidHostEntrada>();
            
            return returnList;
        }
        
        [Query(HasSideEffects = false)]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        [MidHostEntradaQueryCustomAuthorization()]
        public IEnumerable<MidHostEntrada> GetJsonMidHostEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidHostEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        [MidHostEntradaQueryCustomAuthorization()]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Accepts only the NoAssociations ByEntitySearch names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidHostEntradaByEntitySearchNoAssociations,GetJsonMidHostEntradaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    MidHostEntradaQueryCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<MidHostEntrada> returnList = new List<MidHostEntrada>();
            
            return returnList;
        }
        
        [Query(HasSideEffects = false)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetJsonHostsEmailPorGrupoAcessoByEntitySearch(string serializedEntitySearch)
        {
            return GetHostsEmailPorGrupoAcessoByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcessoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The self-check uses the HostsEmailPorGrupoAcesso Auto attribute and the
                // ByEntitySearch names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHostsEmailPorGrupoAcessoByEntitySearch,GetJsonHostsEmailPorGrupoAcessoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<HostsEmailPorGrupoAcesso> returnList = new List<HostsEmailPorGrupoAcesso>();
            
            return returnList;
        }
        
        [Query(HasSideEffects = false)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetJsonHostsEmailPorGrupoAcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetHostsEmailPorGrupoAcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetHostsEmailPorGrupoAcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Accepts only the NoAssociations ByEntitySearch names for
                // HostsEmailPorGrupoAcesso.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetHostsEmailPorGrupoAcessoByEntitySearchNoAssociations,GetJsonHostsEmailPorGrupoAcessoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<HostsEmailPorGrupoAcesso> returnList = new List<HostsEmailPorGrupoAcesso>();
            
            return returnList;
        }
        #endregion
        #region GetPaged
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaQueryCustomAuthorization()]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntrada> GetJsonPagedMidEmailEntrada(string serializedEntitySearch, int skip, int take)
        {
            // GET-capable twin that passes skip and take through unchanged.
            return GetPagedMidEmailEntrada(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects = true)]
        [MidEmailEntradaQueryCustomAuthorization()]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        public IQueryable<MidEmailEntrada> GetPagedMidEmailEntrada(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The self-check matches only GetPagedMidEmailEntrada and its Json twin.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidEmailEntrada,GetJsonPagedMidEmailEntrada,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    MidEmailEntradaQueryCustomAuthorizationAutoAttribute autoMidEmailEntradaValidation = new MidEmailEntradaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Parsed with the same rule as the other search methods: empty input means an empty
            // list and only the group filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Analisa se existe parametros e cria a string where
            string where = string.Empty;
            var parameters = new List<ObjectParameter>();
            var dataKeyEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidEmailEntrada),true);
            ObjectContextExtensions.GetEntityQueryExpression(dataKeyEntitySearch, ref where, parameters, string.Empty);
            // Economic groups again come from the first search only.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_EMAIL_ENTRADA", "it.TBC_GRUPO_ECONOMICO", ((entitySearch != null) && (entitySearch.Count > 0)) ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true") 
                where = (where.IsNullOrEmpty() ? string.Empty : "(" + where + ") And ") + economicGroupFilter;
            if (where.IsNullOrEmpty()) where = "true";
            
            // The where clause is built exactly as in GetMidEmailEntradaCounting, so a count and
            // its pages cover the same rows.
            ObjectQuery<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA> query = ObjectContext.MID_EMAIL_ENTRADA.Where(where, parameters.ToArray());
            
            // Ordering by ID_EMAIL_ENTRADA gives Skip a stable order, which LINQ to Entities
            // requires before Skip. For example, skip 20 and take 10 return the 21st to 30th rows
            // by id.
            IQueryable<MidEmailEntrada> returnQuery = (from entity0 in query
                                               let entity0Al1 = entity0.TBC_GRUPO_ECONOMICO
                                               orderby entity0.ID_EMAIL_ENTRADA
                                               select new MidEmailEntrada
                                               {
                                                // entity0Al1 names the group navigation once, so
                                                // both group columns come from the same related row.
                                                DescGrupoEconomico = entity0Al1.DESC_GRUPO_ECONOMICO,
                                                DescrEmail = entity0.DESCR_EMAIL,
                                                Host = entity0.HOST,
                                                IdEmailEntrada = entity0.ID_EMAIL_ENTRADA,
                                                IdGpecon = entity0Al1.ID_GPECON,
                                                Inativo = entity0.INATIVO,
                                                IndicaSsl = entity0.INDICA_SSL,
                                                Porta = entity0.PORTA,
                                                Senha = entity0.SENHA,
                                                Usuario = entity0.USUARIO,
                                                }).Skip(skip).Take(take);
            return returnQuery;
        }
        
        [Query(HasSideEffects = false)]
        [MidEmailEntradaPorProdutoQueryCustomAuthorizationAuto()]
        [MidEmailEntradaPorProdutoQueryCustomAuthorization()]
        public IQueryable<MidEmailEntradaPorProduto> GetJsonPagedMidEmailEntradaPorProduto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to GetPagedMidEmailEntradaPorProduto with the paging values unchanged.
            return GetPagedMidEmailEntradaPorProduto(serializedEntitySearch, skip, take);
        }
        
        [Invoke(HasSideEffects = true)]
        [MidEmailEntradaQueryCustomAuthorization()]
        [MidEmailEntradaQueryCustomAuthorizationAuto()]
        public int GetMidEmailEntradaCounting(string serializedEntitySearch)
        {
            // Builds the filter with the same steps as GetPagedMidEmailEntrada, so totals match
            // the pages a client walks through.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Analisa se existe parametros e cria a string where
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> dataKeyEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidEmailEntrada),true);
            ObjectContextExtensions.GetEntityQueryExpression(dataKeyEntitySearch, ref where, parameters, string.Empty);
            // Uses the first search's economic groups, or an empty value when there is no search.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_EMAIL_ENTRADA", "it.TBC_GRUPO_ECONOMICO", ((entitySearch != null) && (entitySearch.Count > 0)) ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true") 
                where = (where.IsNullOrEmpty() ? string.Empty : "(" + where + ") And ") + economicGroupFilter;
            // An unfiltered count still passes a valid predicate to Where.
            if (where.IsNullOrEmpty()) where = "true";
            
            ObjectQuery<global::Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA> query = ObjectContext.MID_EMAIL_ENTRADA.Where(where, parameters.ToArray());
            // The left join through DefaultIfEmpty keeps email rows that have no matching group,
            // so they are counted too.
            var queryCo = from entity in query
                                               join entityAl1 in ObjectContext.TBC_GRUPO_ECONOMICO on entity.TBC_GRUPO_ECONOMICO equals entityAl1 into grouping
                                                 from entityljGrpEC in grouping.DefaultIfEmpty() 

                select new {
                        DescGrupoEconomico = entityljGrpEC.DESC_GRUPO_ECONOMICO,
                        DescrEmail = entity.DESCR_EMAIL,
                        Host = entity.HOST,
                        IdEmailEntrada = entity.ID_EMAIL_ENTRADA,
                        IdGpecon = entityljGrpEC.ID_GPECON,
                        Inativo = entity.INATIVO,
                        IndicaSsl = entity.INDICA_SSL,
                        Porta = entity.PORTA,
                        Senha = entity.SENHA,
                        Usuario = entity.USUARIO,
                        };
            // Select(d => 1).Count() is translated into a database count, so no rows are loaded
            // into memory.
            return queryCo.Select(d=> 1).Count();
        }
        
        [Query(HasSideEffects = false)]
        [MidHostEntradaQueryCustomAuthorization()]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        public IEnumerable<MidHostEntrada> GetJsonPagedMidHostEntrada(string serializedEntitySearch, int skip, int take)
        {
            // GET-capable twin of GetPagedMidHostEntrada.
            return GetPagedMidHostEntrada(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects = true)]
        [MidHostEntradaQueryCustomAuthorization()]
        [MidHostEntradaQueryCustomAuthorizationAuto()]
        public IEnumerable<MidHostEntrada> GetPagedMidHostEntrada(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The self-check uses the paged operation names for MidHostEntrada.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidHostEntrada,GetJsonPagedMidHostEntrada,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    MidHostEntradaQueryCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<MidHostEntrada> returnList = new List<MidHostEntrada>();
            
            return returnList;
        }
        
        [Invoke(HasSideEffects = true)]
        public int GetMidHostEntradaCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        [Query(HasSideEffects = false)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetJsonPagedHostsEmailPorGrupoAcesso(string serializedEntitySearch, int skip, int take)
        {
            // GET-capable twin of GetPagedHostsEmailPorGrupoAcesso.
            return GetPagedHostsEmailPorGrupoAcesso(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects = true)]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorizationAuto()]
        [HostsEmailPorGrupoAcessoQueryCustomAuthorization()]
        public IEnumerable<HostsEmailPorGrupoAcesso> GetPagedHostsEmailPorGrupoAcesso(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The self-check uses the paged operation names for HostsEmailPorGrupoAcesso.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedHostsEmailPorGrupoAcesso,GetJsonPagedHostsEmailPorGrupoAcesso,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            IEnumerable<HostsEmailPorGrupoAcesso> returnList = new List<HostsEmailPorGrupoAcesso>();
            
            return returnList;
        }
        
        [Invoke(HasSideEffects = true)]
        public int GetHostsEmailPorGrupoAcessoCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        #region CRUD
        
        #region CRUD MidEmailEntrada
        [Update()]
        [MidEmailEntradaUpdateCustomAuthorization()]
        [MidEmailEntradaUpdateCustomAuthorizationAuto()]
        public void UpdateMidEmailEntrada(MidEmailEntrada entity)
        {
            // The same self-check as the queries, but with an exact name comparison, because each
            // write has a single operation name.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidEmailEntrada")
                {
                    MidEmailEntradaUpdateCustomAuthorizationAutoAttribute autoMidEmailEntradaValidation = new MidEmailEntradaUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Stages the update on the shared context with no original values. Nothing is written
            // until PersistChangeSet saves inside Submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        
        [Insert()]
        [MidEmailEntradaInsertCustomAuthorization()]
        [MidEmailEntradaInsertCustomAuthorizationAuto()]
        public void InsertMidEmailEntrada(MidEmailEntrada entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidEmailEntrada")
                {
                    MidEmailEntradaInsertCustomAuthorizationAutoAttribute autoMidEmailEntradaValidation = new MidEmailEntradaInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Stages the insert. The real key is read back by RefreshKeys in Submit after the
            // save.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        
        [Delete()]
        [MidEmailEntradaDeleteCustomAuthorization()]
        [MidEmailEntradaDeleteCustomAuthorizationAuto()]
        public void DeleteMidEmailEntrada(MidEmailEntrada entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidEmailEntrada")
                {
                    MidEmailEntradaDeleteCustomAuthorizationAutoAttribute autoMidEmailEntradaValidation = new MidEmailEntradaDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Stages the delete on the shared context, to be saved within the same transaction as
            // the rest of the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
        
        #region Children CRUD MidEmailEntradaPorProduto
        [Update()]
        [MidEmailEntradaPorProdutoUpdateCustomAuthorization()]
        [MidEmailEntradaPorProdutoUpdateCustomAuthorizationAuto()]
        public void UpdateMidEmailEntradaPorProduto(MidEmailEntradaPorProduto entity)
        {
            // The self-check for the child entity uses the MidEmailEntradaPorProduto Auto
            // attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidEmailEntradaPorProduto")
                {
                    MidEmailEntradaPorProdutoUpdateCustomAuthorizationAutoAttribute autoMidEmailEntradaPorProdutoValidation = new MidEmailEntradaPorProdutoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaPorProdutoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Skips the child when its parent is being deleted in this change set. A child with no
            // parent, or one handled outside a submission, is always applied.
            if (entity.MidEmailEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidEmailEntrada) != ChangeOperation.Delete)
            {
                // Passes the parent as the last argument, together with the shared context and the
                // operation.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidEmailEntrada);
            }
        }
        
        [Insert()]
        [MidEmailEntradaPorProdutoInsertCustomAuthorization()]
        [MidEmailEntradaPorProdutoInsertCustomAuthorizationAuto()]
        public void InsertMidEmailEntradaPorProduto(MidEmailEntradaPorProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidEmailEntradaPorProduto")
                {
                    MidEmailEntradaPorProdutoInsertCustomAuthorizationAutoAttribute autoMidEmailEntradaPorProdutoValidation = new MidEmailEntradaPorProdutoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaPorProdutoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The same parent-deletion rule as for updates: an insert under a parent deleted in
            // this set is not staged.
            if (entity.MidEmailEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidEmailEntrada) != ChangeOperation.Delete)
            {
                // Stages the insert with its parent passed along.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidEmailEntrada);
            }
        }
        
        [Delete()]
        [MidEmailEntradaPorProdutoDeleteCustomAuthorization()]
        [MidEmailEntradaPorProdutoDeleteCustomAuthorizationAuto()]
        public void DeleteMidEmailEntradaPorProduto(MidEmailEntradaPorProduto entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidEmailEntradaPorProduto")
                {
                    MidEmailEntradaPorProdutoDeleteCustomAuthorizationAutoAttribute autoMidEmailEntradaPorProdutoValidation = new MidEmailEntradaPorProdutoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidEmailEntradaPorProdutoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A child delete is not staged separately when the parent's delete is in the same
            // change set.
            if (entity.MidEmailEntrada.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidEmailEntrada) != ChangeOperation.Delete)
            {
                // Stages the child delete with its parent.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidEmailEntrada);
            }
        }
        #endregion
        #region CRUD MidHostEntrada
        [Update()]
        [MidHostEntradaUpdateCustomAuthorization()]
        [MidHostEntradaUpdateCustomAuthorizationAuto()]
        public void UpdateMidHostEntrada(MidHostEntrada entity)
        {
            // Only the authorization self-check runs for this write.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidHostEntrada")
                {
                    MidHostEntradaUpdateCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        [Insert()]
        [MidHostEntradaInsertCustomAuthorization()]
        [MidHostEntradaInsertCustomAuthorizationAuto()]
        public void InsertMidHostEntrada(MidHostEntrada entity)
        {
            // The self-check compares against the exact name InsertMidHostEntrada.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidHostEntrada")
                {
                    MidHostEntradaInsertCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        [Delete()]
        [MidHostEntradaDeleteCustomAuthorization()]
        [MidHostEntradaDeleteCustomAuthorizationAuto()]
        public void DeleteMidHostEntrada(MidHostEntrada entity)
        {
            // The self-check compares against the exact name DeleteMidHostEntrada.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidHostEntrada")
                {
                    MidHostEntradaDeleteCustomAuthorizationAutoAttribute autoMidHostEntradaValidation = new MidHostEntradaDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoMidHostEntradaValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        #region CRUD HostsEmailPorGrupoAcesso
        [Update()]
        [HostsEmailPorGrupoAcessoUpdateCustomAuthorization()]
        [HostsEmailPorGrupoAcessoUpdateCustomAuthorizationAuto()]
        public void UpdateHostsEmailPorGrupoAcesso(HostsEmailPorGrupoAcesso entity)
        {
            // The self-check uses the HostsEmailPorGrupoAcesso update Auto attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateHostsEmailPorGrupoAcesso")
                {
                    HostsEmailPorGrupoAcessoUpdateCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        [Insert()]
        [HostsEmailPorGrupoAcessoInsertCustomAuthorization()]
        [HostsEmailPorGrupoAcessoInsertCustomAuthorizationAuto()]
        public void InsertHostsEmailPorGrupoAcesso(HostsEmailPorGrupoAcesso entity)
        {
            // The self-check uses the HostsEmailPorGrupoAcesso insert Auto attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertHostsEmailPorGrupoAcesso")
                {
                    HostsEmailPorGrupoAcessoInsertCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        
        [Delete()]
        [HostsEmailPorGrupoAcessoDeleteCustomAuthorization()]
        [HostsEmailPorGrupoAcessoDeleteCustomAuthorizationAuto()]
        public void DeleteHostsEmailPorGrupoAcesso(HostsEmailPorGrupoAcesso entity)
        {
            // The self-check uses the HostsEmailPorGrupoAcesso delete Auto attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteHostsEmailPorGrupoAcesso")
                {
                    HostsEmailPorGrupoAcessoDeleteCustomAuthorizationAutoAttribute autoHostsEmailPorGrupoAcessoValidation = new HostsEmailPorGrupoAcessoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult auth = autoHostsEmailPorGrupoAcessoValidation.Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
