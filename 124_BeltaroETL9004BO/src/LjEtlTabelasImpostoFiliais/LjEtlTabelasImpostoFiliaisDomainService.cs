/*
 * Exposes the TABELAS_IMPOSTO_FILIAIS table of an Entity Framework ObjectContext as a domain
 * service. Reads project each row into a TabelasImpostoFiliais object with two computed fields,
 * and inserts, updates and deletes are applied back to the same context. Each query method first
 * runs a manual authorization check unless IsSecure is already set. The entity-search queries then
 * build an Entity SQL filter from a serialized EntitySearch list, apply a LINQ business filter on
 * the computed fields after projection, and pass the query through
 * TabelasImpostoFiliais.OnSearching. Writes go through the overridden Submit, while
 * PersistChangeSet opens a ReadCommitted TransactionScope that Submit completes only for an
 * error-free change set and always disposes. SaveEntities and SubmitData let callers outside a
 * hosted request drive the same pipeline, and SaveEntities also collects key pairs read before and
 * after each entry is refreshed.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// This Domain Service derives from a LinqToEntitiesDomainService based on the POS9531 ObjectContext.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlTabelasImpostoFiliaisDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlTabelasImpostoFiliaisDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public class LjEtlTabelasImpostoFiliaisDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Set only while SaveEntities is inside Submit; when true, Submit records a DataKeyMapping
        /// for every change-set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds the context supplied to the constructor, or the one CreateObjectContext builds on
        /// first use; once set, it is reused for the life of this instance.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;

        /// <summary>
        /// Passed unchanged to the ExtendedPOS9531 constructor; the parameterless, header-only and
        /// context-taking constructors store an empty string here.
        /// </summary>
        private String connectionString;
        /// <summary>
        /// Guards Initialize so base initialization and the AuthorizationContext are set up once,
        /// even when SubmitData calls Initialize on an instance the host already initialized.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set of the most recent Submit, after AdjustHierarchyForSaving; it is
        /// null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet and owned by Submit, which completes it on success and
        /// disposes and clears it in its finally block; null whenever no save is in progress.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// When true, every query and write method skips its manual authorization check. The
        /// methods set it after one Allowed result, so the first authorized call covers all later
        /// calls on this instance.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Request headers handed to ExtendedPOS9531 when the context is created lazily; may be
        /// null.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, so CreateObjectContext later builds the context from that empty string.
        /// </summary>
        public LjEtlTabelasImpostoFiliaisDomainService()
            : this("", null, null)
        {
        }

        public LjEtlTabelasImpostoFiliaisDomainService(String connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlTabelasImpostoFiliaisDomainService(Dictionary<String, String> headers)
            : this("", null, headers)
        {
        }

        public LjEtlTabelasImpostoFiliaisDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<String, String> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set. SaveEntities clears and returns this
        /// same list, so a result held from an earlier call is emptied by the next SaveEntities
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="LjEtlTabelasImpostoFiliaisDomainService" /> usando uma string de conexão específica.
        /// </summary>
        /// <param name="connectionString">String de conexão a ser usada.</param>
        public LjEtlTabelasImpostoFiliaisDomainService(String connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<String, String> headers)
        {
            // No connection or context work happens here; the context is only created when the
            // base class first asks for ObjectContext.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries as one change set and returns, for each entry, its entity type name
        /// with the key value read before and after RefreshKeys. Example: a key reading 0 before
        /// and 57 after gives TempValue 0 and RealValue 57.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // both.
            if (changeSetEntries.Count == 0)
                return null;

            // The shared list is cleared before the flag is raised so that only this call's
            // entries are returned.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            // Mappings are only added when Submit reaches its success branch, meaning no
            // change-set errors and a scope opened by PersistChangeSet; otherwise the returned
            // list stays empty.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Inicializa o domain service.
        /// </summary>
        /// <param name="context">Contexto do domain service.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Repeated calls, such as the one each SubmitData makes, are ignored after the first
            // so the base class is initialized once.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Replaces the AuthorizationContext left by base.Initialize with one built on a
                // LjEtlTabelasImpostoFiliaisServiceProvider given this instance; base.Initialize
                // must run first or it would set its own context afterwards.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlTabelasImpostoFiliaisServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            // A context supplied through the constructor is returned as is; otherwise one
            // ExtendedPOS9531 is created and cached, so every later ObjectContext access shares
            // it.
            if (this.dataContext == null)
            {
                // Int32.MaxValue removes any practical command time limit; RefreshMetadata is
                // called once on the new context before it is handed out.
                this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Returns null if Submit has not run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Returns the same lazily created context used by every query and write, creating it if
        /// needed.
        /// </summary>
        [Ignore]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one change to the context without submitting; SaveCustomChanges must follow to
        /// write it, and no transaction scope, hooks or key mapping are involved.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Builds a one-entry change set with id 0 and submits it through the overridden Submit.
        /// ChangeOperation is converted to DomainOperation by member name, so Enum.Parse throws
        /// ArgumentException for a name DomainOperation lacks.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = { 
						new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) 
					};

            // Initialize must run before Submit so the base class has its service context; it does
            // nothing if the instance was already initialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // No changes means no initialization and no submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list order from 0, so each id is unique within the change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves everything the context tracks, such as changes added through AddCustomChanges, and
        /// accepts them; this bypasses Submit, so no hooks, transaction scope or key mapping apply.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returns true, so Submit continues; returning false here would make Submit return false
        /// before saving and skip OnSavedChanges.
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

        /// <summary>
        /// Returns the change set unchanged; Submit keeps whatever this returns and submits that
        /// instead of the set it received.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Order of steps: adjust, validate, OnSavingChanges, base.Submit (which invokes the
        /// Insert, Update and Delete methods and PersistChangeSet), key refresh,
        /// OnTransactedChanges, Complete, scope disposal, OnSavedChanges. Returns base.Submit's
        /// result, or false when validation fails.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitResult = false;

            try
            {
                // The adjusted set is both kept for GetChangeSet and used for the rest of the
                // method.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                // base.Submit reports failures on the change set as well as through exceptions, so
                // HasError is checked next.
                submitResult = base.Submit(changeSet);

                // Commits only if the change set has no errors and PersistChangeSet created a
                // scope; otherwise the finally block disposes the scope uncompleted, which rolls
                // the transaction back.
                if (!changeSet.HasError && !((Object)transactionScope).IsNull())
                {
                    Object realValue = null;
                    Object tempValue = null;
                    string keyPropertyName = String.Empty;

                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so the pre-save value can be paired
                        // with the refreshed one. Only the first key property is tracked, and a
                        // type whose key list is empty makes First throw, which the catch below
                        // rewraps.
                        if (_controlKeyMapping)
                        {
                            keyPropertyName = item.Entity.GetType().GetKeyProperties().First();
                            tempValue = item.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Only inserted objects deriving from Entity refresh their keys; updated
                        // and deleted entries keep the key they arrived with.
                        if (item.Entity is Entity)
                        {
                            if (changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                                (item.Entity as Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = item.Entity.GetPropertyValue(keyPropertyName);
                            // One mapping is added per entry, including updates and deletes, whose
                            // two values are read from the same unrefreshed property.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    // Runs before Complete while the transaction is still open, so work done here
                    // commits or rolls back together with the save.
                    OnTransactedChanges(changeSet);

                    // Complete only marks the scope; the commit itself happens when the finally
                    // block disposes it.
                    transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Any failure, including the DomainExceptions thrown by the authorization checks,
                // is rethrown as a new DomainException carrying the same message, so callers see
                // one exception type.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on success, error and exception alike, so a scope from PersistChangeSet
                // never outlives this call; clearing the field lets the next Submit start without
                // a stale scope.
                if (!((Object)transactionScope).IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped and validation passed; it also runs when the
            // change set has errors.
            OnSavedChanges(changeSet);

            return submitResult;
        }

        /// <summary>
        /// The base class calls this during Submit, so the scope opens just before the context
        /// saves and Submit decides whether to complete it. ReadCommitted is set explicitly because
        /// a new TransactionScope otherwise defaults to Serializable.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions(){IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            OnTransactingChanges(this.ChangeSet);
            // OnTransactingChanges has already run inside the new scope when the base save starts.
            bool result = base.PersistChangeSet();
            
            return result;
        }

        #region Métodos de Service
                
        /// <summary>
        /// Same result as GetMetaData, exposed as an invoke declared without side effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        /// <summary>
        /// Returns a serialized list holding one entry when entityName is the full
        /// TabelasImpostoFiliais type name; the entry records the names of this service's clear,
        /// paged-query and counting methods and the type's functional points.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            
            if (entityName.InList(new string[] {
						"Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais.TabelasImpostoFiliais",
					}))
            {
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TabelasImpostoFiliais",
                    NameSpace = "Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais",
                    ParentClassName = null,
                    DisplayName = "TabelasImpostoFiliais",
                    ClearMethodName = "ClearTabelasImpostoFiliais",
                    QueryMethodName = "GetPagedTabelasImpostoFiliais",
                    CountingMethodName = "GetTabelasImpostoFiliaisCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais.TabelasImpostoFiliais").GetFunctionalPoints(false),
                });
			}

            // Any other entity name still returns a serialized empty list, not null.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }

		/// <summary>
		/// Delegates to ClearTabelasImpostoFiliais with the same result.
		/// </summary>
		[Query(HasSideEffects = false)]
public IEnumerable<TabelasImpostoFiliais> ClearJsonTabelasImpostoFiliais()
	        {
            return this.ClearTabelasImpostoFiliais();
        }
		/// <summary>
		/// Returns a list with exactly one new TabelasImpostoFiliais in its default state; no data
		/// is read.
		/// </summary>
		[Query(HasSideEffects = true)]
public IEnumerable<TabelasImpostoFiliais> ClearTabelasImpostoFiliais()
       {
            return new List<TabelasImpostoFiliais>()
            {
            new TabelasImpostoFiliais()                
            };
        }
        /// <summary>
        /// Delegates to GetTabelasImpostoFiliais; this name is in that method's operation list, so
        /// a call arriving as this operation skips the manual check.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        public IQueryable<TabelasImpostoFiliais> GetJsonTabelasImpostoFiliais()
        {
            return this.GetTabelasImpostoFiliais();
        }
        [Query(HasSideEffects = true)]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        public IQueryable<TabelasImpostoFiliais> GetTabelasImpostoFiliais()
        {
            // The manual check runs only while IsSecure is false and the current operation is not
            // one of the listed names, for example when another method or a non-hosted caller
            // reaches this query; one Allowed result sets IsSecure for good.
            if (!this.IsSecure)
            {
                // Names are wrapped in commas so the match is exact: operation
                // GetTabelasImpostoFiliais finds ',GetTabelasImpostoFiliais,', but
                // GetTabelasImpostoFiliaisNoAssociations does not match this list. A missing
                // AuthorizationContext, ServiceContext or Operation also forces the check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetTabelasImpostoFiliais,GetJsonTabelasImpostoFiliais,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with that result's
                        // message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            IQueryable<Beltaro.POS9531.EDM.TABELAS_IMPOSTO_FILIAIS> query = this.ObjectContext.TABELAS_IMPOSTO_FILIAIS;

  // Adds two fields that are not columns: FiltroRep is 'FILIAL=' joined to the FILIAL value, so
  // FILIAL '12' gives 'FILIAL=12', and TabelaRep is always the table name.
  IQueryable<TabelasImpostoFiliais> resultQuery = query.Select(entity0 => new TabelasImpostoFiliais
            {
                CodTabImposto = entity0.COD_TAB_IMPOSTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                FiltroRep = ("FILIAL=" + entity0.FILIAL),
                TabelaRep = "TABELAS_IMPOSTO_FILIAIS"
});
                        

            // OnSearching may replace the query through the ref parameter; apart from the
            // operation names, this false flag is the only difference from the NoAssociations
            // variant.
            TabelasImpostoFiliais.OnSearching(ref resultQuery, false, null);
            return resultQuery;
        }

        /// <summary>
        /// Delegates to the NoAssociations query, whose operation list includes this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        public IQueryable<TabelasImpostoFiliais> GetJsonTabelasImpostoFiliaisNoAssociations()
        {
            return this.GetTabelasImpostoFiliaisNoAssociations();
        }
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasImpostoFiliais> GetTabelasImpostoFiliaisNoAssociations()
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetTabelasImpostoFiliaisNoAssociations,GetJsonTabelasImpostoFiliaisNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            IQueryable<Beltaro.POS9531.EDM.TABELAS_IMPOSTO_FILIAIS> query = this.ObjectContext.TABELAS_IMPOSTO_FILIAIS;
            IQueryable<TabelasImpostoFiliais> resultQuery = query.Select(entity0 => new TabelasImpostoFiliais
            {
                CodTabImposto = entity0.COD_TAB_IMPOSTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                FiltroRep = ("FILIAL=" + entity0.FILIAL),
                TabelaRep = "TABELAS_IMPOSTO_FILIAIS"
});

            TabelasImpostoFiliais.OnSearching(ref resultQuery, true, null);
            return resultQuery;
        }
        
        /// <summary>
        /// Caches a search definition under the GUID's string form so the ById queries below can
        /// run it later.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the definition AddEntitySearchId stored for the same id.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasImpostoFiliais> GetTabelasImpostoFiliaisByEntitySearchId(Guid entitySearchId)
        {
            // If nothing is cached under the id, or the cached object is not a string, the as-cast
            // yields null and the search receives a null definition.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTabelasImpostoFiliaisByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TabelasImpostoFiliais> GetTabelasImpostoFiliaisByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTabelasImpostoFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the example entity's values into an EntitySearch list, serializes it and runs the
        /// normal entity search, so query by example follows the same filtering and authorization
        /// path.
        /// </summary>
        [Ignore]
        public IEnumerable<TabelasImpostoFiliais> GetTabelasImpostoFiliaisByExample(TabelasImpostoFiliais entity)
        {            
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetTabelasImpostoFiliaisByEntitySearch(serializedEntitySearch);            
        }

        [Ignore]
        public IEnumerable<TabelasImpostoFiliais> GetTabelasImpostoFiliaisByExampleNoAssociations(TabelasImpostoFiliais entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetTabelasImpostoFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Delegates; both names are in the search method's operation list.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        public IQueryable<TabelasImpostoFiliais> GetJsonTabelasImpostoFiliaisByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTabelasImpostoFiliaisByEntitySearch(serializedEntitySearch);
        }
		
        /// <summary>
        /// Filters in two passes: the criteria go through the EntitySearch helpers into an Entity
        /// SQL predicate on the table, and criteria on the computed FiltroRep and TabelaRep fields
        /// are then applied by SetTabelasImpostoFiliaisBusinessFilter on the projected query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        public IQueryable<TabelasImpostoFiliais> GetTabelasImpostoFiliaisByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetTabelasImpostoFiliaisByEntitySearch,GetJsonTabelasImpostoFiliaisByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A null or empty argument means no criteria and gives an unfiltered query.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String expressionFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The data-key form feeds only the Entity SQL predicate; the list as deserialized is
            // kept for the business filter and OnSearching.
            List<EntitySearch> dataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasImpostoFiliais), true);
            // Fills expressionFilter with predicate text and the parameters list with the values
            // that text uses.
            dataKeySearchList.GetEntityQueryExpression(ref expressionFilter, parameters);
            // ObjectQuery.Where needs a predicate, so an empty filter becomes the Entity SQL
            // literal true, which keeps every row.
            if (expressionFilter.IsNullOrEmpty())
                expressionFilter = "true";

            // The string Where runs on the table before projection, so the predicate can name
            // table columns.
            ObjectQuery<Beltaro.POS9531.EDM.TABELAS_IMPOSTO_FILIAIS> query = this.ObjectContext.TABELAS_IMPOSTO_FILIAIS.Where(expressionFilter, parameters.ToArray());
IQueryable<TabelasImpostoFiliais> resultQuery = query.Select(entity0 => new TabelasImpostoFiliais
            {
                CodTabImposto = entity0.COD_TAB_IMPOSTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                FiltroRep = ("FILIAL=" + entity0.FILIAL),
                TabelaRep = "TABELAS_IMPOSTO_FILIAIS"
});

            // Runs after projection because FiltroRep and TabelaRep exist only on the projected
            // type.
            SetTabelasImpostoFiliaisBusinessFilter(ref resultQuery, entitySearchList);

            TabelasImpostoFiliais.OnSearching(ref resultQuery, false, entitySearchList);

            return resultQuery;
        }

        [Query(HasSideEffects = false)]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        public IQueryable<TabelasImpostoFiliais> GetJsonTabelasImpostoFiliaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetTabelasImpostoFiliaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline as GetTabelasImpostoFiliaisByEntitySearch; only the operation names and
        /// the true flag passed to OnSearching differ.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        public IQueryable<TabelasImpostoFiliais> GetTabelasImpostoFiliaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetTabelasImpostoFiliaisByEntitySearchNoAssociations,GetJsonTabelasImpostoFiliaisByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String expressionFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> dataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasImpostoFiliais), true);
            dataKeySearchList.GetEntityQueryExpression(ref expressionFilter, parameters);
            if (expressionFilter.IsNullOrEmpty())
                expressionFilter = "true";

            ObjectQuery<Beltaro.POS9531.EDM.TABELAS_IMPOSTO_FILIAIS> query = this.ObjectContext.TABELAS_IMPOSTO_FILIAIS.Where(expressionFilter, parameters.ToArray());
IQueryable<TabelasImpostoFiliais> resultQuery = query.Select(entity0 => new TabelasImpostoFiliais
            {
                CodTabImposto = entity0.COD_TAB_IMPOSTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                FiltroRep = ("FILIAL=" + entity0.FILIAL),
                TabelaRep = "TABELAS_IMPOSTO_FILIAIS"
});

            SetTabelasImpostoFiliaisBusinessFilter(ref resultQuery, entitySearchList);
            TabelasImpostoFiliais.OnSearching(ref resultQuery, true, entitySearchList);

            return resultQuery;
        }

        /// <summary>
        /// Adds LINQ Where clauses for criteria on FiltroRep and TabelaRep found in searches for
        /// the TabelasImpostoFiliais entity. A criterion is a Field expression followed directly by
        /// an Operator and a Value expression; each match chains another Where, so several criteria
        /// combine with AND.
        /// </summary>
        [Ignore]
        private void SetTabelasImpostoFiliaisBusinessFilter(ref IQueryable<TabelasImpostoFiliais> query, List<EntitySearch> entitySearchList)
        {
            //Filiais
            if (entitySearchList.Count > 0)
            {
                //Filiais DataKey
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TabelasImpostoFiliais"))
                {
                    // Matches the field either by property name or by the SQL text of its computed
                    // expression.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "FiltroRep" ||
												e.Value.ToString() == "'FILIAL=' + TABELAS_IMPOSTO_FILIAIS.FILIAL")))
                    {
                        // IndexOf returns the first position of an equal expression; the operator
                        // and value are read from the two slots after it.
                        int indexEntitySearch = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Stops reads past the end when a Field is among the last two expressions:
                        // index 3 in a list of 5 would need index 5, so that criterion is skipped.
                        if (indexEntitySearch + 2 < entitySearch.Expressions.Count
                                    && entitySearch.Expressions[indexEntitySearch + 1].Name == "Operator"
                                    && entitySearch.Expressions[indexEntitySearch + 2].Name == "Value")
                        {
                            String operatorField = entitySearch.Expressions[indexEntitySearch + 1].Value.ToString();
                            object valueField = entitySearch.Expressions[indexEntitySearch + 2].Value;

                            // An empty value adds no filter for this criterion.
                            if (valueField.IsNullOrEmpty())
                                continue;

                            // Like patterns become string methods: '%12%' gives Contains '12',
                            // '%12' gives EndsWith '12', and anything else, including '12%' or
                            // plain '12', gives StartsWith. Every '%' is removed, also ones inside
                            // the text, and '%' alone becomes Contains of an empty string.
                            if (operatorField == "Like")
                            {

                                string valueFieldString = valueField.ToString();
                                if (valueFieldString.Right(1) == "%" && valueFieldString.Left(1) == "%")
                                {
                                    valueFieldString = valueFieldString.Replace("%", "");
                                    operatorField = "Contains";
                                }
                                else if (valueFieldString.Left(1) == "%")
                                {
                                    valueFieldString = valueFieldString.Replace("%", "");
                                    operatorField = "EndsWith";
                                }
                                else
                                {
                                    valueFieldString = valueFieldString.Replace("%", "");
                                    operatorField = "StartsWith";
                                }
                                valueField = valueFieldString;
                            }

                            // Only these five operators filter; any other, such as '>', adds
                            // nothing. The value is cast to string, so a non-string value with
                            // '==' or '!=' throws InvalidCastException.
                            switch (operatorField)
                            {
                                case "==":
                                    var tmpFiltroRep1 = (string)valueField;
                                    query = query.Where(r => r.FiltroRep == tmpFiltroRep1); break;
                                case "!=":
                                    var tmpFiltroRep2 = (string)valueField;
                                    query = query.Where(r => r.FiltroRep != tmpFiltroRep2); break;
                                case "Contains":
                                    var tmpFiltroRep7 = (string)valueField;
                                    query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7)); break;
                                case "StartsWith":
                                    var tmpFiltroRep8 = (string)valueField;
                                    query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8)); break;
                                case "EndsWith":
                                    var tmpFiltroRep9 = (string)valueField;
                                    query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9)); break;
                            }
                        }
                    }

                    //Filiais Param
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "TabelaRep" ||
												e.Value.ToString() == "'TABELAS_IMPOSTO_FILIAIS'")))
                    {
                        // Same Field, Operator, Value handling as above for the constant TabelaRep
                        // field; with '==', only the value 'TABELAS_IMPOSTO_FILIAIS' keeps any
                        // rows, since every row carries it.
                        int indexEntitySearch = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (indexEntitySearch + 2 < entitySearch.Expressions.Count
                                    && entitySearch.Expressions[indexEntitySearch + 1].Name == "Operator"
                                    && entitySearch.Expressions[indexEntitySearch + 2].Name == "Value")
                        {
                            String operatorField = entitySearch.Expressions[indexEntitySearch + 1].Value.ToString();
                            object valueField = entitySearch.Expressions[indexEntitySearch + 2].Value;

                            if (valueField.IsNullOrEmpty())
                                continue;

                            if (operatorField == "Like")
                            {

                                string valueFieldString = valueField.ToString();
                                if (valueFieldString.Right(1) == "%" && valueFieldString.Left(1) == "%")
                                {
                                    valueFieldString = valueFieldString.Replace("%", "");
                                    operatorField = "Contains";
                                }
                                else if (valueFieldString.Left(1) == "%")
                                {
                                    valueFieldString = valueFieldString.Replace("%", "");
                                    operatorField = "EndsWith";
                                }
                                else
                                {
                                    valueFieldString = valueFieldString.Replace("%", "");
                                    operatorField = "StartsWith";
                                }
                                valueField = valueFieldString;
                            }

                            switch (operatorField)
                            {
                                case "==":
                                    var tmpTabelaRep1 = (string)valueField;
                                    query = query.Where(r => r.TabelaRep == tmpTabelaRep1); break;
                                case "!=":
                                    var tmpTabelaRep2 = (string)valueField;
                                    query = query.Where(r => r.TabelaRep != tmpTabelaRep2); break;
                                case "Contains":
                                    var tmpTabelaRep7 = (string)valueField;
                                    query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7)); break;
                                case "StartsWith":
                                    var tmpTabelaRep8 = (string)valueField;
                                    query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8)); break;
                                case "EndsWith":
                                    var tmpTabelaRep9 = (string)valueField;
                                    query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9)); break;
                            }
                        }
                    }
				}
            }
        }

        /// <summary>
        /// Delegates to GetPagedTabelasImpostoFiliais, whose operation list includes this name.
        /// </summary>
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        public IQueryable<TabelasImpostoFiliais> GetJsonPagedTabelasImpostoFiliais(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTabelasImpostoFiliais(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Applies the same two-pass filtering as the entity search, then returns one page of the
        /// filtered rows ordered by FILIAL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        public IQueryable<TabelasImpostoFiliais> GetPagedTabelasImpostoFiliais(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetPagedTabelasImpostoFiliais,GetJsonPagedTabelasImpostoFiliais,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String expressionFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> dataKeySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasImpostoFiliais), true);
            dataKeySearchList.GetEntityQueryExpression(ref expressionFilter, parameters);
            if (expressionFilter.IsNullOrEmpty())
                expressionFilter = "true";

            // Ordering by FILIAL before projection gives Skip a defined order, which LINQ to
            // Entities requires before it can translate Skip.
            var query0 = this.ObjectContext.TABELAS_IMPOSTO_FILIAIS.Where(expressionFilter, parameters.ToArray()).OrderBy(entity0 => entity0.FILIAL);
			IQueryable<TabelasImpostoFiliais> resultQuery = query0.Select(entity0 => new TabelasImpostoFiliais
            {
                CodTabImposto = entity0.COD_TAB_IMPOSTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                FiltroRep = ("FILIAL=" + entity0.FILIAL),
                TabelaRep = "TABELAS_IMPOSTO_FILIAIS"
});

            // The business filter runs before paging so each page holds only rows that passed it.
            SetTabelasImpostoFiliaisBusinessFilter(ref resultQuery, entitySearchList);

            // Example: skip 20 and take 10 return the 21st to 30th filtered rows.
            resultQuery = resultQuery.Skip(skip).Take(take);

            // OnSearching receives the already paged query.
            TabelasImpostoFiliais.OnSearching(ref resultQuery, true, entitySearchList);
            return resultQuery;
        }

        /// <summary>
        /// Counts rows that match the Entity SQL predicate; criteria on FiltroRep or TabelaRep are
        /// not applied here because the business filter is not called.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [TabelasImpostoFiliaisQueryCustomAuthorizationAuto]
        [TabelasImpostoFiliaisQueryCustomAuthorization]
        public int GetTabelasImpostoFiliaisCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Only this method's own name is listed, as no Json variant delegates to it.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetTabelasImpostoFiliaisCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String expressionFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The list is replaced by its data-key form, since only the predicate is built here.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelasImpostoFiliais), true);
            entitySearchList.GetEntityQueryExpression(ref expressionFilter, parameters);
            if (expressionFilter.IsNullOrEmpty())
                expressionFilter = "true";

            ObjectQuery<Beltaro.POS9531.EDM.TABELAS_IMPOSTO_FILIAIS> query = this.ObjectContext.TABELAS_IMPOSTO_FILIAIS.Where(expressionFilter, parameters.ToArray());

            // Selecting a constant keeps row data from being materialized; Count runs as one query
            // on the server.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// Called by the base Submit for each update entry; the check compares the exact operation
        /// name, so only a hosted UpdateTabelasImpostoFiliais call skips it.
        /// </summary>
        [TabelasImpostoFiliaisUpdateCustomAuthorization]
        [TabelasImpostoFiliaisUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateTabelasImpostoFiliais(TabelasImpostoFiliais entity)
        {
            if (!this.IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(ServiceContext.Operation.Name == "UpdateTabelasImpostoFiliais"))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Null is passed as the original entity, unlike AddCustomChanges, which forwards one;
            // nothing is written until PersistChangeSet saves the context.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Same pattern as the update with ChangeOperation.Insert; after an error-free save inside
        /// a scope, Submit calls RefreshKeys on the entity.
        /// </summary>
        [TabelasImpostoFiliaisInsertCustomAuthorization]
        [TabelasImpostoFiliaisInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertTabelasImpostoFiliais(TabelasImpostoFiliais entity)
        {
            if (!this.IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(ServiceContext.Operation.Name == "InsertTabelasImpostoFiliais"))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Same pattern as the update with ChangeOperation.Delete; the removal is written when
        /// PersistChangeSet saves the context.
        /// </summary>
        [TabelasImpostoFiliaisDeleteCustomAuthorization]
        [TabelasImpostoFiliaisDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteTabelasImpostoFiliais(TabelasImpostoFiliais entity)
        {
            if (!this.IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(ServiceContext.Operation.Name == "DeleteTabelasImpostoFiliais"))
                {
                    AuthorizationResult result = new TabelasImpostoFiliaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
