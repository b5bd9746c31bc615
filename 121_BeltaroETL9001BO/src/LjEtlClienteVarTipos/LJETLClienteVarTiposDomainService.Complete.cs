/*
 * Exposes the CLIENTE_VAR_TIPOS table to clients as ClienteVarTipos objects through a domain
 * service, with reads, paged and filtered searches, counts, metadata and insert, update and
 * delete. Each query method checks authorization unless the instance is already marked secure,
 * builds an Entity Framework query from a serialized EntitySearch list, projects rows into
 * ClienteVarTipos, applies in-memory-style filters on the computed FiltroRep and TabelaRep
 * columns, and then hands the query to ClienteVarTipos.OnSearching. Writes go through Submit,
 * which runs the base change-set pipeline inside a TransactionScope that PersistChangeSet opens
 * and Submit completes or disposes. When called through SaveEntities, Submit also records each
 * entity's key before and after insert-key refresh, so callers can map temporary keys to stored
 * ones. The object context is created lazily once per instance and shared by all operations.
 */
#region Custom using Statements
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Transactions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlClienteVarTipos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    #region DomainService
    /// <summary>
    /// Domain service for ClienteVarTipos based on LinqToEntitiesDomainService.
    /// </summary>
    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewLjEtlClienteVarTiposDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlClienteVarTiposDomainServiceCustomAuthorization]
    public class LjEtlClienteVarTiposDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Once true, every authorization block in the query and write methods is skipped for the
        /// rest of this instance's life; the blocks set it after their first successful check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext builds the context, so it only has an
        /// effect if set before the first use of ObjectContext.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #region Constructors

        /// <summary>
        /// Construct data service context
        /// </summary>
        public LjEtlClienteVarTiposDomainService() : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Construct data service context
        /// </summary>
        /// <param name="connectionString">Connection string used to access data storage</param>
        public LjEtlClienteVarTiposDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construct data service context
        /// </summary>
        /// <param name="headers">Request headers passed to the data context</param>
        public LjEtlClienteVarTiposDomainService(Dictionary<string, string> headers) : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Construct data service context
        /// </summary>
        /// <param name="dataContext">ObjectContext instance</param>
        public LjEtlClienteVarTiposDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Construct DataService context by specifying a context edm object to be replaced
        /// </summary>
        /// <param name="connectionString">Connection string used to access data storage</param>
        /// <param name="dataContext">context edm to use</param>
        public LjEtlClienteVarTiposDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            // An empty connection string with a null dataContext leaves CreateObjectContext to
            // build the context itself; a non-null dataContext is used as is and the connection
            // string is then never read.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

		/// <summary>
		/// Filled by Submit only while controlKeyMapping is true; SaveEntities clears and returns
		/// this same list instance, so a caller holding an earlier result sees it emptied by the
		/// next call.
		/// </summary>
		private List<DataKeyMapping> keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Returns null, not an empty list, when there are no entries. Otherwise every submitted
		/// entry gets one mapping with its type name, the key value before submit and the key value
		/// after; for a non-insert entry both values are normally equal.
		/// </summary>
		[IgnoreAttribute]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			if (changeSetEntries.Count == 0)
				return null;

			// Clearing first keeps mappings from an earlier call out of this result.
			keyMappings.Clear();
			// The flag tells Submit to read the first key property of each entity before and after
			// the insert-key refresh step.
			this.controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			this.controlKeyMapping = false;

			return keyMappings;
		}

        #endregion Constructors

        /// <summary>
        /// Designate to initialize object context instance when domain service intialization is triggered.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// The guard makes repeated calls harmless: SubmitData calls Initialize on every submit,
        /// and without it the base initialization and the AuthorizationContext would be rebuilt
        /// each time.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Assigned after base.Initialize so that the service provider wraps a fully
                // initialized service; the query and write methods treat a null
                // AuthorizationContext as a reason to run their own explicit authorization.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlClienteVarTiposServiceProvider(this));
                this._isInitialized = true;
            }
        }

        #region ContextManager Members

        /// <summary>
        /// Either injected through a constructor or built on first demand by CreateObjectContext;
        /// the same instance serves every query and save of this service.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Set at the start of each Submit and returned by GetChangeSet; it keeps the last change
        /// set even after Submit ends.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Called by the framework to obtain ObjectContext; because the result is cached in
        /// dataContext, the timeout and metadata refresh below run at most once per instance.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, Headers);
                // int.MaxValue removes any practical command time limit for the long ETL queries
                // this context runs.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [IgnoreAttribute]
        public POS9531 GetEDM()
        {
            // Going through ObjectContext rather than the field makes sure CreateObjectContext has
            // run, so callers never get a null context from here.
            return this.ObjectContext;
        }

        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Applies the change directly to the shared context without saving; SaveCustomChanges
            // must be called afterwards to write it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // The server ChangeOperation is converted to DomainOperation by matching enum names,
            // e.g. Update becomes DomainOperation.Update; Enum.Parse throws if a name has no
            // counterpart.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1]{ 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) System.Enum.Parse(typeof(DomainOperation),operation.ToString()) )
            };
            // Initialize must precede Submit because Submit depends on the base service having its
            // context set up.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without touching the context or opening a transaction.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // The loop index becomes each entry's id, so ids run 0, 1, 2 and stay unique within
            // the change set.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to unchanged after the write, so a
            // second call does not resend the same changes.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit always goes on to base.Submit.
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
        /// Returns the change set unchanged; Submit stores whatever this returns as
        /// currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Persists changes submitted through a DomainService instance.    
        /// </summary>
        private bool controlKeyMapping = false;
        /// <summary>
        /// Flow: adjust and store the change set, validate, run base.Submit (which reaches
        /// PersistChangeSet and opens transactionScope), then, only with no errors and an open
        /// scope, refresh insert keys, record key mappings if SaveEntities set controlKeyMapping,
        /// and complete the transaction. The finally block disposes the scope on every path, so an
        /// error or exception before Complete leaves the transaction uncompleted and rolled back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitResult = false;

            try
            {
                // Both the local and the field receive the adjusted set, so GetChangeSet returns
                // what was actually submitted.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                //valida o changeset
                if (OnValidatingChanges(changeSet))
                {
                    //salva o changeset
                    OnSavingChanges(changeSet);
                    // Domain-level failures show up as changeSet.HasError rather than exceptions,
                    // which is why the commit step below checks HasError.
                    submitResult = base.Submit(changeSet);
                    //commita o controle de transacao
                    if (!changeSet.HasError
                        && !this.transactionScope.IsNull())
                    {
                        object newKetValue = null;
                        object tempKeyValue = null;
                        string keyProperty = string.Empty;
                        #region "Level 0"
                        foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                        {
							if (controlKeyMapping)
							{
								// Only the first key property is tracked; for a composite key the
								// other parts are not recorded in the mapping.
								keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
								// Read before RefreshKeys so it holds the temporary key the client
								// sent.
								tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
							}

							// Only inserted entities refresh keys, since only they can receive new
							// key values from the database during the save.
							if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                                ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

                            if (controlKeyMapping)
                            {
                                // Read after the refresh, so for an insert this is the key value
                                // assigned by the save.
                                newKetValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                                keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = newKetValue, TempValue = tempKeyValue });
                            }
                        }
                        #endregion

                        OnTransactedChanges(changeSet);
                        // Completed only after all keys were refreshed; if any refresh throws,
                        // Complete is never reached and the finally block disposes the scope,
                        // rolling the work back.
                        this.transactionScope.Complete();
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                // The new exception carries the caught exception's message and that exception's
                // own inner exception, not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    // Nulling the field lets the next Submit tell whether PersistChangeSet opened
                    // a fresh scope.
                    this.transactionScope = null;
                }
            }

            // Reached only when validation passed and no exception was thrown.
            OnSavedChanges(changeSet);
            return submitResult;
        }

        /// <summary>
        /// Opened by PersistChangeSet and completed or disposed only by Submit; PersistChangeSet
        /// called any other way leaves it open until the next Submit.
        /// </summary>
        private TransactionScope transactionScope;
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise starts one;
            // ReadCommitted fixes the isolation level used for the save.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        #endregion ContextManager Members

        #region ClienteVarTipos Methods


        /// <summary>
        ///  Gets the metadata of ClienteVarTipos
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Differs from GetMetaData only in the Invoke attribute's HasSideEffects flag.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of ClienteVarTipos yields an entry; any other name produces
            // an empty list, which is still serialized and returned.
            if(entityName.InList("Beltaro.ETL9001.BO.LjEtlClienteVarTipos.ClienteVarTipos"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "ClienteVarTipos",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlClienteVarTipos",
                    ParentClassName = null,
                    DisplayName = "ClienteVarTipos",
                    ClearMethodName = "ClearClienteVarTipos",
                    QueryMethodName = "GetPagedClienteVarTipos",
                    CountingMethodName = "GetClienteVarTiposCounting",
                    Properties = typeof(ClienteVarTipos).GetFunctionalPoints()
                });
            }

            // The list is serialized to a string so the client receives the metadata as text.
            return (SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData));
        }

        /// <summary>
        /// Clear ClienteVarTipos
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ClienteVarTipos> ClearJsonClienteVarTipos()
        {
            // Differs from ClearClienteVarTipos only in the Query attribute's HasSideEffects flag.
            return this.ClearClienteVarTipos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ClienteVarTipos> ClearClienteVarTipos()
        {
            // Returns a one-item list holding a freshly constructed ClienteVarTipos with default
            // values, without reading the database.
            List<ClienteVarTipos> entityNameCollection = new List<ClienteVarTipos>();
            entityNameCollection.Add(new ClienteVarTipos());
            return entityNameCollection;
        }

        /// <summary>
        /// Query for ClienteVarTipos
        /// </summary>
        [ClienteVarTiposQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[ClienteVarTiposQueryCustomAuthorization]
		public IQueryable<ClienteVarTipos> GetJsonClienteVarTipos()
        {
            // Delegates to GetClienteVarTipos; because this name is in that method's allowed list,
            // the explicit authorization there is skipped when this is the current operation.
            return this.GetClienteVarTipos();
        }

		[ClienteVarTiposQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        [ClienteVarTiposQueryCustomAuthorizationAuto]
		public IQueryable<ClienteVarTipos> GetClienteVarTipos()
        {
			// The explicit check runs when there is no authorization or service context, or when
			// the current operation is not one of the two names listed, for example when another
			// method calls this one. Wrapping the names in commas forces an exact match: the
			// operation GetClienteVarTiposNoAssociations becomes
			// ",GetClienteVarTiposNoAssociations," which does not occur in this list.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarTipos,GetJsonClienteVarTipos,".Contains(","+ServiceContext.Operation.Name+","))
				{
					AuthorizationResult authResult = new ClienteVarTiposQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Marking the instance secure makes later calls on the same instance skip the
					// check entirely.
					IsSecure = true;
				}
			}
		// Ordering before the projection keeps a stable row order by DATA_PARA_TRANSFERENCIA for
		// clients.
		IOrderedQueryable<CLIENTE_VAR_TIPOS> query = this.ObjectContext.CLIENTE_VAR_TIPOS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);

            // FiltroRep and TabelaRep are computed, not stored: a row with TIPO_VAREJO "A" gets
            // FiltroRep "TIPO_VAREJO=A" and TabelaRep "CLIENTE_VAR_TIPOS".
            IQueryable<ClienteVarTipos> result  = query.Select(entity0 => new ClienteVarTipos
		{

				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Inativo = entity0.INATIVO,
				IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
				PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
				TipoVarejo = entity0.TIPO_VAREJO,
				FiltroRep = "TIPO_VAREJO=" + entity0.TIPO_VAREJO,
				TabelaRep = "CLIENTE_VAR_TIPOS"
			});

            // OnSearching receives false here and true in the NoAssociations and paged variants,
            // with an empty search list since no filter was given.
            ClienteVarTipos.OnSearching(ref result, false, new List<EntitySearch>());
            return result;
        }

		[ClienteVarTiposQueryCustomAuthorization]
		[ClienteVarTiposQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<ClienteVarTipos> GetJsonClienteVarTiposNoAssociations()
        {
            // Delegates to GetClienteVarTiposNoAssociations, whose allowed operation list includes
            // this name.
            return this.GetClienteVarTiposNoAssociations();
        }

		[Query(HasSideEffects = true)]
		[ClienteVarTiposQueryCustomAuthorization]
		[ClienteVarTiposQueryCustomAuthorizationAuto]
		public IQueryable<ClienteVarTipos> GetClienteVarTiposNoAssociations()
        {
			// Same exact-name authorization rule as GetClienteVarTipos, with its own pair of
			// allowed operation names.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarTiposNoAssociations,GetJsonClienteVarTiposNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
				{
					AuthorizationResult authResult = new ClienteVarTiposQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
		IOrderedQueryable<CLIENTE_VAR_TIPOS> query = this.ObjectContext.CLIENTE_VAR_TIPOS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);

            IQueryable<ClienteVarTipos> result  = query.Select(entity0 => new ClienteVarTipos
		{

				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Inativo = entity0.INATIVO,
				IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
				PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
				TipoVarejo = entity0.TIPO_VAREJO,
				FiltroRep = "TIPO_VAREJO=" + entity0.TIPO_VAREJO,
				TabelaRep = "CLIENTE_VAR_TIPOS"
			});

            // Same query as GetClienteVarTipos; the only difference is the true flag passed to
            // OnSearching.
            ClienteVarTipos.OnSearching(ref result, true, new List<EntitySearch>());
            return result;
        }

#region EntitySearch Methods

        /// <summary>
        /// Add search list in application state memory. 
        /// Each id search is associated with a fixed filter
        /// and can be used to composite the filter
        /// </summary>
		[Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form, so
            // GetClienteVarTiposByEntitySearchId and its NoAssociations variant can later look it
            // up by the same Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove queries setted by AddEntitySearchId method
        /// </summary>
		[Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry stored by AddEntitySearchId under the same Guid string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Query ClienteVarTipos with EntitySearch attribute
        /// </summary>
        [Query(HasSideEffects = true)]
		public IQueryable<ClienteVarTipos> GetClienteVarTiposByEntitySearchId(Guid entitySearchId)
        {
            // If the cached value is missing or not a string, the as cast yields null, which the
            // search treats as no filter and so returns every row.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetClienteVarTiposByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Query ClienteVarTipos with EntitySearch attribute
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ClienteVarTipos> GetClienteVarTiposByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as GetClienteVarTiposByEntitySearchId, but the search result is built
            // without associations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetClienteVarTiposByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query ClienteVarTipos with EntitySearch attribute
        /// </summary>
		[IgnoreAttribute]
		public IEnumerable<ClienteVarTipos> GetClienteVarTiposByExample(ClienteVarTipos entity)
        {
            // The example object is turned into search conditions and serialized, only for
            // GetClienteVarTiposByEntitySearch to deserialize it again, so both paths share one
            // filtering routine.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return this.GetClienteVarTiposByEntitySearch(serializedEntitySearch);
		}

        /// <summary>
        /// Query ClienteVarTipos with EntitySearch attribute
        /// </summary>
		[IgnoreAttribute]
		public IEnumerable<ClienteVarTipos> GetClienteVarTiposByExampleNoAssociations(ClienteVarTipos entity)
        {
            // Same as GetClienteVarTiposByExample but routed to the NoAssociations search.
            List<EntitySearch> lstEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntitySearch);
			return this.GetClienteVarTiposByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        /// Query ClienteVarTipos with EntitySearch attribute
        /// </summary>
		[ClienteVarTiposQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[ClienteVarTiposQueryCustomAuthorization]
		public IQueryable<ClienteVarTipos> GetJsonClienteVarTiposByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetClienteVarTiposByEntitySearch, whose allowed operation list includes
            // this name.
            return this.GetClienteVarTiposByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Query ClienteVarTipos with EntitySearch attribute
        /// </summary>
		[ClienteVarTiposQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        [ClienteVarTiposQueryCustomAuthorizationAuto]
		public IQueryable<ClienteVarTipos> GetClienteVarTiposByEntitySearch(string serializedEntitySearch)
        {
			// Same exact-name authorization rule as the other queries, run before the search text
			// is read.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarTiposByEntitySearch,GetJsonClienteVarTiposByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))
				{
					AuthorizationResult authResult = new ClienteVarTiposQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // A null or empty search string means no conditions, giving an unfiltered query.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
			// The translated list feeds only the database expression; the business filter below
			// receives the original entitySearchList.
			List<EntitySearch> entitySearchListWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClienteVarTipos), true);
			entitySearchListWithFilterDataKey.GetEntityQueryExpression(ref expression, parameterCollection, string.Empty);
			// An empty expression becomes "true" so the string predicate passed to Where is still
			// valid and matches all rows.
			if (expression.IsNullOrEmpty())
				expression = "true";
			// The string Where with ObjectParameters runs the translated conditions on the
			// CLIENTE_VAR_TIPOS table before the projection.
			IOrderedQueryable<CLIENTE_VAR_TIPOS> query = this.ObjectContext.CLIENTE_VAR_TIPOS.Where(expression, parameterCollection.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            IQueryable<ClienteVarTipos> result  = query.Select(entity0 => new ClienteVarTipos
		{

				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Inativo = entity0.INATIVO,
				IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
				PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
				TipoVarejo = entity0.TIPO_VAREJO,
				FiltroRep = "TIPO_VAREJO=" + entity0.TIPO_VAREJO,
				TabelaRep = "CLIENTE_VAR_TIPOS"
			});
			// Conditions on the computed FiltroRep and TabelaRep columns are applied here on the
			// projected query, since those values do not exist as table columns.
			this.SetClienteVarTiposBusinessFilter(ref result, entitySearchList);
            // OnSearching runs last, after every filter, and gets the original search list.
            ClienteVarTipos.OnSearching(ref result, false, entitySearchList);
            return result;
        }

		/// <summary>
		/// Query ClienteVarTipos with EntitySearch attribute
		/// </summary>
		[ClienteVarTiposQueryCustomAuthorization]
		[ClienteVarTiposQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<ClienteVarTipos> GetJsonClienteVarTiposByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetClienteVarTiposByEntitySearchNoAssociations, whose allowed operation
            // list includes this name.
            return this.GetClienteVarTiposByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
		/// Query ClienteVarTipos with EntitySearch attribute
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClienteVarTiposQueryCustomAuthorization]
		[ClienteVarTiposQueryCustomAuthorizationAuto]
		public IQueryable<ClienteVarTipos> GetClienteVarTiposByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// Same exact-name authorization rule as the other queries.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarTiposByEntitySearchNoAssociations,GetJsonClienteVarTiposByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))
				{
					AuthorizationResult authResult = new ClienteVarTiposQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Same parsing, translation and filtering as GetClienteVarTiposByEntitySearch; only
            // the OnSearching flag differs.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClienteVarTipos), true);
			entitySearchListWithFilterDataKey.GetEntityQueryExpression(ref expression, parameterCollection, string.Empty);
			// "true" stands in for an empty expression so Where always receives a predicate.
			if (expression.IsNullOrEmpty())
				expression = "true";
			IOrderedQueryable<CLIENTE_VAR_TIPOS> query = this.ObjectContext.CLIENTE_VAR_TIPOS.Where(expression, parameterCollection.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            IQueryable<ClienteVarTipos> result  = query.Select(entity0 => new ClienteVarTipos
		{

				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Inativo = entity0.INATIVO,
				IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
				PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
				TipoVarejo = entity0.TIPO_VAREJO,
				FiltroRep = "TIPO_VAREJO=" + entity0.TIPO_VAREJO,
				TabelaRep = "CLIENTE_VAR_TIPOS"
			});
			// Applies conditions on the computed columns FiltroRep and TabelaRep to the projected
			// query.
			this.SetClienteVarTiposBusinessFilter(ref result, entitySearchList);
            ClienteVarTipos.OnSearching(ref result, true, entitySearchList);
            return result;
        }

		/// <summary>
		/// Searches target computed columns through a flat list where a Field item is followed by
		/// an Operator item and then a Value item; this method finds each such triple for FiltroRep
		/// or TabelaRep and adds a Where clause. Searches for other entities, triples that are cut
		/// short, empty values and operators outside ==, !=, Contains, StartsWith and EndsWith add
		/// nothing.
		/// </summary>
		[IgnoreAttribute]
		private void SetClienteVarTiposBusinessFilter(ref IQueryable<ClienteVarTipos> query, List<EntitySearch> entitySearchList)
		{
			// With no search entries the query is returned unchanged.
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ClienteVarTipos"))
				{
					#region "Field FiltroRep"

                    // The field may be named either by property or by the expression that builds
                    // it, so both spellings select the FiltroRep filter.
                    foreach (EntitySearchExpression expFilter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'TIPO_VAREJO=' + CLIENTE_VAR_TIPOS.TIPO_VAREJO")))
					{
						int fieldFiltroRepIndex = entitySearch.Expressions.IndexOf(expFilter);
						// The index check keeps the Operator and Value lookups inside the list; a
						// Field at the last or second-to-last position is ignored.
						if (fieldFiltroRepIndex + 2 < entitySearch.Expressions.Count
							&& entitySearch.Expressions[fieldFiltroRepIndex + 1].Name == "Operator"
							&& entitySearch.Expressions[fieldFiltroRepIndex + 2].Name == "Value")
						{
							string operatorFiltroRep = entitySearch.Expressions[fieldFiltroRepIndex + 1].Value.ToString();
							Object valueFiltroRep = entitySearch.Expressions[fieldFiltroRepIndex + 2].Value;
							// A null or empty value adds no condition, so it does not narrow the
							// result.
							if (!valueFiltroRep.IsNullOrEmpty())
							{
								// Like patterns are mapped to string methods: "%ab%" becomes
								// Contains "ab", "%ab" becomes EndsWith "ab", and "ab%" or plain
								// "ab" becomes StartsWith "ab".
								if (operatorFiltroRep == "Like")
								{
									string tmpValue = valueFiltroRep.ToString();
									if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
									{
										// Replace removes every percent sign, including inner
										// ones, so "a%b%" searches for StartsWith "ab".
										tmpValue = tmpValue.Replace("%", "");
										operatorFiltroRep = "Contains";
									}
									else if (tmpValue.Left(1) == "%")
									{
										tmpValue = tmpValue.Replace("%", "");
										operatorFiltroRep = "EndsWith";
									}
									else
									{
										tmpValue = tmpValue.Replace("%", "");
										operatorFiltroRep = "StartsWith";
									}
									valueFiltroRep = tmpValue;
								}
								switch (operatorFiltroRep)
								{
									case "==":
										{
											// The value is copied into a local so the lambda
											// captures a fixed string; the cast throws if the
											// value is not a string.
											string tmpFiltroRep1 = (string)valueFiltroRep;
											query = query.Where(r => r.FiltroRep == tmpFiltroRep1); 
											break;
										}
									case "!=":
										{
											string tmpFiltroRep2 = (string)valueFiltroRep;
											query = query.Where(r => r.FiltroRep != tmpFiltroRep2); 
											break;
										}
									case "Contains":
										{
											string tmpFiltroRep7 = (string)valueFiltroRep;
											query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7)); 
											break;
										}
									case "StartsWith":
										{
											string tmpFiltroRep8 = (string)valueFiltroRep;
											query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8)); 
											break;
										}
									case "EndsWith":
										{
											string tmpFiltroRep9 = (string)valueFiltroRep;
											query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9)); 
											break;
										}
								}
							}
						}
					}
						
					#endregion

                    // Same matching for TabelaRep, accepting either the property name or the
                    // quoted table name as the field.
                    foreach (EntitySearchExpression expFilter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CLIENTE_VAR_TIPOS'")))
                    {
                        int fieldTabelaRepIndex = entitySearch.Expressions.IndexOf(expFilter);
                        // Requires both an Operator and a Value item after the Field, as for
                        // FiltroRep.
                        if (fieldTabelaRepIndex + 2 < entitySearch.Expressions.Count
                            && entitySearch.Expressions[fieldTabelaRepIndex + 1].Name == "Operator"
                            && entitySearch.Expressions[fieldTabelaRepIndex + 2].Name == "Value")
                        {
                            string operatorTabelaRep = entitySearch.Expressions[fieldTabelaRepIndex + 1].Value.ToString();
                            Object valueTabelaRep = entitySearch.Expressions[fieldTabelaRepIndex + 2].Value;
                            // Empty values are skipped, so no TabelaRep condition is added.
                            if (!valueTabelaRep.IsNullOrEmpty())
                            {
                                // Same Like mapping as for FiltroRep: leading and trailing percent
                                // give Contains, leading only gives EndsWith, anything else gives
                                // StartsWith.
                                if (operatorTabelaRep == "Like")
                                {
                                    string tmpValue = valueTabelaRep.ToString();
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        operatorTabelaRep = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        operatorTabelaRep = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        operatorTabelaRep = "StartsWith";
                                    }
                                    valueTabelaRep = tmpValue;
                                }
                                switch (operatorTabelaRep)
                                {
                                    case "==":
                                        {
                                            // Each case copies the value to a local string before
                                            // building the clause; every TabelaRep equals
                                            // "CLIENTE_VAR_TIPOS", so these clauses keep either
                                            // all rows or none.
                                            string tmpTabelaRep1 = (string)valueTabelaRep;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpTabelaRep2 = (string)valueTabelaRep;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string tmpTabelaRep7 = (string)valueTabelaRep;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpTabelaRep8 = (string)valueTabelaRep;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpTabelaRep9 = (string)valueTabelaRep;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Query ClienteVarTipos with EntitySearch attribute
		/// </summary>
		[ClienteVarTiposQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[ClienteVarTiposQueryCustomAuthorization]
		public IQueryable<ClienteVarTipos> GetJsonPagedClienteVarTipos(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedClienteVarTipos, whose allowed operation list includes this
            // name.
            return this.GetPagedClienteVarTipos(serializedEntitySearch, skip, take);
        }

		/// <summary>
		/// Query ClienteVarTipos with EntitySearch attribute
		/// </summary>
		[ClienteVarTiposQueryCustomAuthorization]
		[ClienteVarTiposQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<ClienteVarTipos> GetPagedClienteVarTipos(string serializedEntitySearch, int skip, int take)
        {
			// Same exact-name authorization rule as the other queries.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedClienteVarTipos,GetJsonPagedClienteVarTipos,".Contains(","+ServiceContext.Operation.Name+","))
				{
					AuthorizationResult authResult = new ClienteVarTiposQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = string.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClienteVarTipos), true);
			entitySearchListWithFilterDataKey.GetEntityQueryExpression(ref expression, parameterCollection, string.Empty);
			if (expression.IsNullOrEmpty())
				expression = "true";
			// Unlike the other queries this one orders by TIPO_VAREJO, and paging needs that fixed
			// order so Skip and Take return consistent pages.
			IOrderedQueryable<CLIENTE_VAR_TIPOS> query = this.ObjectContext.CLIENTE_VAR_TIPOS.Where(expression, parameterCollection.ToArray()).OrderBy(entity0 => entity0.TIPO_VAREJO);
            IQueryable<ClienteVarTipos> result = query.Select(entity0 => new ClienteVarTipos
		{

				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Inativo = entity0.INATIVO,
				IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
				PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
				TipoVarejo = entity0.TIPO_VAREJO,
				FiltroRep = "TIPO_VAREJO=" + entity0.TIPO_VAREJO,
				TabelaRep = "CLIENTE_VAR_TIPOS"
			});
			// Filtering comes before paging so pages are cut from the already filtered rows; skip
			// 20, take 10 returns rows 21 to 30 of the filtered, ordered set.
			this.SetClienteVarTiposBusinessFilter(ref result, entitySearchList);
			result = result.Skip(skip).Take(take);
            ClienteVarTipos.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        /// <summary>
        /// Gets the total number of records on the entity search
        /// </summary>
		[Invoke(HasSideEffects = true)]
		[ClienteVarTiposQueryCustomAuthorization]
		[ClienteVarTiposQueryCustomAuthorizationAuto]
        public int GetClienteVarTiposCounting(string serializedEntitySearch)
        {
			// Counts only rows matching the translated expression; the FiltroRep and TabelaRep
			// conditions applied by SetClienteVarTiposBusinessFilter are not applied here.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
					SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expression = string.Empty;
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClienteVarTipos), true);
			entitySearchListWithFilterDataKey.GetEntityQueryExpression(ref expression, parameterCollection, "");
            if (expression.IsNullOrEmpty())
				expression = "true";
			ObjectQuery<Beltaro.POS9531.EDM.CLIENTE_VAR_TIPOS> query = this.ObjectContext.CLIENTE_VAR_TIPOS.Where(expression, parameterCollection.ToArray());
			// Projecting each row to a constant before Count keeps the query from loading entity
			// columns.
			return query.Select(entity => 1).Count();
        }

#endregion EntitySearch Methods

        /// <summary>
        /// Update ClienteVarTipos
        /// </summary>
		[ClienteVarTiposUpdateCustomAuthorizationAuto]
		[ClienteVarTiposUpdateCustomAuthorization]
		[Update]
		public void UpdateClienteVarTipos(ClienteVarTipos entity)
        {
			// Write operations compare the operation name exactly instead of a comma list; when it
			// is UpdateClienteVarTipos with contexts present, the explicit check is skipped.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateClienteVarTipos")
				{
					AuthorizationResult authResult = new ClienteVarTiposUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Passing null as the original means only the entity's current values are used to mark
            // it modified in the shared context; the save happens later in the Submit pipeline.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

        /// <summary>
        /// Insert ClienteVarTipos
        /// </summary>
		[ClienteVarTiposInsertCustomAuthorizationAuto]
		[ClienteVarTiposInsertCustomAuthorization]
		[Insert]
		public void InsertClienteVarTipos(ClienteVarTipos entity)
        {
			// Same rule as UpdateClienteVarTipos, matching the name InsertClienteVarTipos.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertClienteVarTipos")
				{
					AuthorizationResult authResult = new ClienteVarTiposInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // The entity is attached for insert only; its stored key becomes known after the save,
            // where Submit refreshes keys for inserted entries.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

        /// <summary>
        /// Delete ClienteVarTipos
        /// </summary>
		[Delete]
		[ClienteVarTiposDeleteCustomAuthorizationAuto]
		[ClienteVarTiposDeleteCustomAuthorization]
		public void DeleteClienteVarTipos(ClienteVarTipos entity)
        {
			// Same rule as UpdateClienteVarTipos, matching the name DeleteClienteVarTipos.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteClienteVarTipos")
				{
					AuthorizationResult authResult = new ClienteVarTiposDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Marks the entity for deletion in the shared context; the row is removed when the
            // change set is persisted inside Submit's transaction.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }

        #endregion ClienteVarTipos Methods
    }
    #endregion DomainService
}
