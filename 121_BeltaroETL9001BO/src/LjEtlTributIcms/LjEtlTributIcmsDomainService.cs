/*
 * Exposes the TRIBUT_ICMS table to WCF RIA Services clients as TributIcms objects and saves client
 * changes back to it. Each query projects rows to TributIcms, adding a FiltroRep built from the
 * key and a constant TabelaRep. A serialized EntitySearch list can narrow the rows: it becomes an
 * Entity SQL predicate, plus LINQ filters on those two computed fields, before
 * TributIcms.OnSearching gets the query. Public queries, the count and the insert, update and
 * delete methods run an inline authorization check, unless IsSecure is already set or
 * ServiceContext names that operation. Saves go through the overridden Submit, which completes the
 * ReadCommitted TransactionScope opened in PersistChangeSet only when the change set has no
 * errors, and records each entity's key before and after the insert refresh when called from
 * SaveEntities.
 */
namespace Beltaro.ETL9001.BO.LjEtlTributIcms
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using Beltaro.Data;
	using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Transactions;
    using Beltaro.POS9531.EDM;
    
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

	

    /// <summary>
    /// EnableClientAccess exposes the service's operations to RIA Services clients, and the
    /// class-level authorization attribute applies to the service as a whole.
    /// </summary>
    [EnableClientAccess()]
	[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlTributIcmsDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlTributIcmsDomainServiceCustomAuthorizationAttribute]
	
    public class LjEtlTributIcmsDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		#region Properties
	
		/// <summary>
		/// Set only while SaveEntities runs; while it is true, Submit adds one key mapping to
		/// _keyMappings for each change-set entry.
		/// </summary>
		private bool _controlKeyMapping = false;
		
		/// <summary>
		/// Once true, every guarded method on this instance skips its inline authorization check;
		/// the checks set it after their first successful Authorize, and callers can also set it
		/// beforehand.
		/// </summary>
		public bool IsSecure {get; set;}

		/// <summary>
		/// Either injected by a constructor or created lazily in CreateObjectContext; after that
		/// the same context serves every query and save of this instance.
		/// </summary>
		private POS9531 dataContext;
		private string connectionString;
		/// <summary>
		/// Makes Initialize run its setup once, because SubmitData calls Initialize on every
		/// submission.
		/// </summary>
		private bool _isInitialized;
		
		/// <summary>
		/// The same list instance is returned by every SaveEntities call and cleared at the start
		/// of the next one, so a caller holding an earlier result sees it emptied.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Default constructor
        /// </summary>
		public LjEtlTributIcmsDomainService() : this("", null, null)
        {
		}
		
		/// <summary>
        /// Constructor
        /// </summary>
		public LjEtlTributIcmsDomainService(string connectionString) : this(connectionString, (POS9531)null, (Dictionary<string, string>)null)
        {
		}
		
		/// <summary>
        /// Constructor
        /// </summary>
        public LjEtlTributIcmsDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public LjEtlTributIcmsDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

		/// <summary>
        /// Constructor
        /// </summary>
		public LjEtlTributIcmsDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
			// Every other constructor chains here, and nothing is opened yet: the context is built
			// only when ObjectContext is first read, from connectionString and Headers.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
        }

		/// <summary>
        /// Dictionary com informações do header da requisição
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
		
	

		
        #endregion
		
		
		#region Methods custom

		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
			// An empty batch returns null rather than an empty list, and Submit is not called.
			if (changeSetEntries.Count == 0)
				return null;
			
			// Cleared before the flag is raised, so the result holds only mappings from this
			// submission.
			_keyMappings.Clear();
			_controlKeyMapping = true;

			// Submit adds mappings only when the change set has no errors and a transaction scope
			// was opened; otherwise the returned list stays empty.
			Submit(new ChangeSet(changeSetEntries));
			
			// Lowered again so that Submit calls made outside SaveEntities record no mappings.
			_controlKeyMapping= false;
			
			return _keyMappings;
		}

		public override void Initialize(DomainServiceContext context)
        {
            // Repeated calls keep the context and AuthorizationContext from the first call.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The inline checks in the query and CUD methods can only be skipped when this
                // AuthorizationContext is non-null.
                AuthorizationContext = new AuthorizationContext(new LjEtlTributIcmsServiceProvider(this));
                _isInitialized = true;
            }
		}

		/// <summary>
        /// Create the DomainService's ObjectContext
        /// </summary>
		protected override POS9531 CreateObjectContext()
        {
			// Built only when none was injected; whichever context ends up in dataContext is
			// returned on every later call.
			if (dataContext == null)
			{
				// CommandTimeout is in seconds, and int.MaxValue removes any practical limit on
				// long-running statements.
				dataContext = new ExtendedPOS9531(connectionString, this.Headers) { CommandTimeout = int.MaxValue };

				dataContext.RefreshMetadata();
			}
			return dataContext;

		}
		
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			// Null until the first Submit; after that it holds the change set that passed through
			// AdjustHierarchyForSaving.
			return this.currentChangeSet;
		}
		
		[Ignore()]
		public POS9531 GetEDM()
		{
			// Reading ObjectContext calls CreateObjectContext on first access.
			return this.ObjectContext;
		}

		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Only records the change in the context without saving; SaveCustomChanges writes it
			// to the database.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, (ChangeOperation)operation, null);
		}
		
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation name is parsed into the DomainOperation of the same name, so the
			// two enums must share member names, and an unmatched name makes Enum.Parse throw. The
			// single entry gets id 0.
			var changeSetEntries = new ChangeSetEntry[] {
				new ChangeSetEntry (0, 
            		changedEntity,
            		originalEntity,
            		(DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString())
            		)
        	};
			
			// Initialize has to run before Submit so the service has its context and
			// AuthorizationContext; after the first call it does nothing.
			this.Initialize(context);
			
			Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once, without initializing or submitting.
			if (entityChanges.Count == 0) return;
			
			var changeSetEntries = new List<ChangeSetEntry>();

			for(var index = 0 ; index < entityChanges.Count ; index++)
			{
            	// Each entry's id is its list index, so three changes get ids 0, 1 and 2, which
            	// keeps ids unique within the change set.
            	changeSetEntries.Add( new ChangeSetEntry (index, 
            		entityChanges[index].Entity,
            		entityChanges[index].Original,
            		(DomainOperation)Enum.Parse(typeof(DomainOperation),entityChanges[index].Operation.ToString())
            		));
			}
			
			this.Initialize(context);
			
			Submit(new ChangeSet(changeSetEntries));
		}
		
		[Ignore()]
		public void SaveCustomChanges()
		{
			// AcceptAllChangesAfterSave resets tracked entities to Unchanged once the save
			// succeeds.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
		#endregion
		
		
		#region Submit Customizations
		/// <summary>
		/// A false result makes Submit return false before anything is persisted; as written, every
		/// change set passes.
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
		
		/// <summary>
		/// Called from PersistChangeSet after the transaction scope has been opened.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
        {

        }
		
		/// <summary>
		/// Called only on the success path, just before the scope is completed.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
        {

        }
		
		/// <summary>
		/// Its result replaces the incoming change set and is stored as currentChangeSet; here it
		/// is returned unchanged.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
			return changeSet;
		}

        public override bool Submit(ChangeSet changeSet)
        {
            var submited = false;
			try
			{
				
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!this.OnValidatingChanges(changeSet))
				{
					return false;
				}
				
				this.OnSavingChanges(changeSet);

                // base.Submit calls the overridden PersistChangeSet, which opens transactionScope,
                // so a non-null scope below shows that persistence was reached.
                submited = base.Submit(changeSet);
				
				// The scope is completed only when the change set carries no errors and a scope
				// exists; otherwise disposing it in finally rolls back the work done inside it.
				if (!changeSet.HasError && !this.transactionScope.IsNull())
				{
					object temp = null, key = null;
					var name = String.Empty;
					foreach(var entry in changeSet.ChangeSetEntries)
					{
						// The first key property is read before RefreshKeys, so the key the client
						// sent can be paired with the value assigned on insert. Only that first
						// key property is tracked, and a type with no key property makes First
						// throw.
						if (_controlKeyMapping)
						{
							name = entry.Entity.GetType().GetKeyProperties().First();
							key = entry.Entity.GetPropertyValue(name);
						}
						
						if (entry.Entity is Entity)
						{
							// Only inserted entities get their keys refreshed; for updates and
							// deletes nothing changes the entity between the two reads.
							if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
								((Entity)entry.Entity).RefreshKeys();
						}
						
						if (_controlKeyMapping)
						{
							temp = entry.Entity.GetPropertyValue(name);
							
							// Example: an inserted row sent with key 0 and saved by the database
							// as 57 yields TempValue 0 and RealValue 57, stored under the entity
							// type's full name.
							_keyMappings.Add(new DataKeyMapping(){
								EntityTypeName = entry.Entity.GetType().FullName,
								RealValue = temp,
								TempValue= key
							});
						}
					}
					
					this.OnTransactedChanges(changeSet);
					// Complete only marks the scope as successful; the commit happens when the
					// scope is disposed in finally.
					this.transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any failure is rethrown as a DomainException with the original message and inner
				// exception, and the finally block still disposes the scope, so uncompleted work
				// is rolled back.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					// Cleared so the next Submit on this instance does not see a stale scope.
					this.transactionScope = null;
				}
			}
			
			// Reached only when no exception escaped; an early false from OnValidatingChanges
			// skips it too.
			this.OnSavedChanges(changeSet);
			return submited;
        }
		
		#region Transactions
		/// <summary>
		/// Opened by PersistChangeSet, then completed and disposed by Submit; null outside a
		/// submission.
		/// </summary>
		private TransactionScope transactionScope;
		private ChangeSet currentChangeSet;

		protected override bool PersistChangeSet()
        {
			// Required joins an ambient transaction if one exists and otherwise starts a new one,
			// using ReadCommitted isolation.
			this.transactionScope = new System.Transactions.TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			this.OnTransactingChanges(this.ChangeSet);
			var result = base.PersistChangeSet();
			return result;
		}
        #endregion
		#endregion


		#region Métodos Invoke

		#region Invoke GetJsonMetaData
		
		/// <summary>
		/// Gives the same result as GetMetaData; only the HasSideEffects flag differs.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
        {
			return GetMetaData(entityName);
        }
		#endregion

		#region Invoke GetMetaData

		[Invoke(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{	
			var entityList = new List<BeltaroEntityReferenceInfo>();

			// Only this one full type name is recognised; any other name yields an empty list,
			// which is still serialized and returned.
			if (entityName.InList(new string[] {"Beltaro.ETL9001.BO.LjEtlTributIcms.TributIcms"}))
			{
				// The entry names this service's clear, paged-query and counting operations, so a
				// caller can drive them generically; Properties comes from reflecting on the
				// TributIcms type.
				entityList.Add( new BeltaroEntityReferenceInfo(){ ClassName = "TributIcms" , NameSpace = "Beltaro.ETL9001.BO.LjEtlTributIcms" , ParentClassName = null, DisplayName = "TributIcms", ClearMethodName = "ClearTributIcms" , QueryMethodName = "GetPagedTributIcms" ,CountingMethodName = "GetTributIcmsCounting" ,Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlTributIcms.TributIcms").GetFunctionalPoints(false) });
			}
			
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityList);
		}
		
		#endregion

		#region Invoke ClearJsonTributIcms

		[Query(HasSideEffects = false)]
		public IEnumerable<TributIcms> ClearJsonTributIcms()
		{
			return ClearTributIcms();
		}
		#endregion

		#region Invoke ClearTributIcms

		[Query(HasSideEffects=true)]
		public IEnumerable<TributIcms> ClearTributIcms()
		{
			// Returns a single TributIcms with default values and does not touch the database.
			return new List<TributIcms>() { new TributIcms() };
		}
		
		#endregion


		#region Invoke GetJsonTributIcms
		[TributIcmsQueryCustomAuthorizationAuto]
		[TributIcmsQueryCustomAuthorization]
		
		[Query(HasSideEffects = false)]
		public IQueryable<TributIcms> GetJsonTributIcms()
        {
			// Delegates; this operation name is one of the two that let GetTributIcms skip its
			// inline check.
			return GetTributIcms();
        }
		#endregion
		
		#region Invoke GetTributIcms
		[TributIcmsQueryCustomAuthorization]
		
		[Query(HasSideEffects = true)]
		[TributIcmsQueryCustomAuthorizationAuto]
		public IQueryable<TributIcms> GetTributIcms()
		{
			// The whole check is skipped once IsSecure is set on this instance.
			if(!this.IsSecure)
			{
				// The names are wrapped in commas so matching is exact: ",GetTributIcms," is found
				// in the list, but ",GetTributIcmsNoAssociations," is not. When the current
				// operation is listed, the empty branch skips the inline check; otherwise the Auto
				// attribute authorizes directly.
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && (",GetTributIcms,GetJsonTributIcms,").Contains("," + this.ServiceContext.Operation.Name + ",")) { } else 
        		{ 
					var authorizeResult = new TributIcmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					// A successful check marks the instance as authorized, so later guarded calls
					// on it skip their own checks.
					this.IsSecure = true;
        		}
			}
			
			// Rows are sorted by DATA_PARA_TRANSFERENCIA, and FiltroRep is built from the key, so
			// key 42 gives "TRIBUT_ICMS=42". The query stays deferred until it is enumerated.
			var query = this.ObjectContext.TRIBUT_ICMS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new TributIcms() {
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Descricao = entity0.DESCRICAO,
				Inativo = entity0.INATIVO,
				TributIcmsPk = entity0.TRIBUT_ICMS_PK,
				FiltroRep = "TRIBUT_ICMS=" + entity0.TRIBUT_ICMS_PK,
				TabelaRep = "TRIBUT_ICMS"});
			
            // OnSearching can replace the query through ref. This method passes false and
            // GetTributIcmsNoAssociations passes true; otherwise the two methods are the same.
            TributIcms.OnSearching(ref query, false, null);
			return query;
		}
		#endregion


		#region Invoke GetJsonTributIcmsNoAssociations
		[TributIcmsQueryCustomAuthorizationAuto]
		[TributIcmsQueryCustomAuthorization]
		
		[Query(HasSideEffects = false)]
		public IQueryable<TributIcms> GetJsonTributIcmsNoAssociations()
        {
			return GetTributIcmsNoAssociations();
        }
		#endregion
		
		#region Invoke GetTributIcmsNoAssociations

		[Query(HasSideEffects = true)]
		[TributIcmsQueryCustomAuthorizationAuto]
		[TributIcmsQueryCustomAuthorization]
		public IQueryable<TributIcms> GetTributIcmsNoAssociations()
		{
			if(!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && (",GetTributIcmsNoAssociations,GetJsonTributIcmsNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")) { } else 
        		{ 
					var authorizeResult = new TributIcmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			var query = this.ObjectContext.TRIBUT_ICMS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new TributIcms() {
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Descricao = entity0.DESCRICAO,
				Inativo = entity0.INATIVO,
				TributIcmsPk = entity0.TRIBUT_ICMS_PK,
				FiltroRep = "TRIBUT_ICMS=" + entity0.TRIBUT_ICMS_PK,
				TabelaRep = "TRIBUT_ICMS"
});

            TributIcms.OnSearching(ref query, true, null);
			return query;
		}
		#endregion


		#region "GetTributIcmsByEntitySearch" Methods
		#region Invoke AddEntitySearchId
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the serialized search under the Guid's string form, so
			// GetTributIcmsByEntitySearchId and its NoAssociations twin can run it by id.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), (object)searchDefinition, 8);
		}
		#endregion
		
		#region Invoke RemoveEntitySearchId
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the entry written by AddEntitySearchId.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		#endregion
		
		#region Invoke GetTributIcmsByEntitySearchId
		
		[Query(HasSideEffects = true)]
		public IQueryable<TributIcms> GetTributIcmsByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast turns a non-string cache entry into null. This operation's name
			// is not in the search method's list, so that method runs its Auto check unless
			// IsSecure is already set.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetTributIcmsByEntitySearch(serializedEntitySearch);
		}
		#endregion

		#region Invoke GetTributIcmsByEntitySearchIdNoAssociations
	
		
		[Query(HasSideEffects = true)]
		public IQueryable<TributIcms> GetTributIcmsByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetTributIcmsByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		

		#region Invoke GetTributIcmsByExample

		[Ignore()]
		public IEnumerable<TributIcms> GetTributIcmsByExample(TributIcms entity)
		{
			// The example entity is turned into EntitySearch conditions and serialized, then
			// deserialized again by the search method, so both paths share one filter pipeline.
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetTributIcmsByEntitySearch(serializedEntitySearch);
		}
		#endregion

		#region Invoke GetTributIcmsByExampleNoAssociations
		
		[Ignore()]
		public IEnumerable<TributIcms> GetTributIcmsByExampleNoAssociations(TributIcms entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetTributIcmsByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion

		#region Invoke GetJsonTributIcmsByEntitySearch
		[TributIcmsQueryCustomAuthorization]
		[TributIcmsQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<TributIcms> GetJsonTributIcmsByEntitySearch(string serializedEntitySearch)
        {
			return GetTributIcmsByEntitySearch(serializedEntitySearch);
        }
		#endregion
		
		#region Invoke GetTributIcmsByEntitySearch
		
		[Query(HasSideEffects = true)]
		[TributIcmsQueryCustomAuthorization]
		[TributIcmsQueryCustomAuthorizationAuto]
		public IQueryable<TributIcms> GetTributIcmsByEntitySearch(string serializedEntitySearch)
		{
			if(!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && (",GetTributIcmsByEntitySearch,GetJsonTributIcmsByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")) { } else 
        		{ 
					var authorizeResult = new TributIcmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			// An empty search string means no conditions at all.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var query = String.Empty;
			var parameter = new List<ObjectParameter>();
			
            // The rewritten list feeds only the Entity SQL builder; the original list is kept for
            // SetTributIcmsBusinessFilter below.
            var tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TributIcms), true);
			
			// Builds an Entity SQL predicate into query using the alias it, and adds the matching
			// ObjectParameters to parameter.
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref query, parameter, string.Empty, "it", 0);

			// No conditions give an empty predicate; "true" keeps the Where call valid and matches
			// every row.
			if (query.IsNullOrEmpty())
				query="true";
			
			// Where(string, ObjectParameter[]) filters the table with Entity SQL before the LINQ
			// ordering and projection are applied.
			var tmpQuery = this.ObjectContext.TRIBUT_ICMS.Where(query, parameter.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new TributIcms() {
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Descricao = entity0.DESCRICAO,
				Inativo = entity0.INATIVO,
				TributIcmsPk = entity0.TRIBUT_ICMS_PK,
				FiltroRep = "TRIBUT_ICMS=" + entity0.TRIBUT_ICMS_PK,
				TabelaRep = "TRIBUT_ICMS"});
			// FiltroRep and TabelaRep exist only in the projection, so conditions on them are
			// applied afterwards as LINQ filters on the projected query.
			SetTributIcmsBusinessFilter(ref tmpQuery, entitySearchList);

            TributIcms.OnSearching(ref tmpQuery, false, entitySearchList);

			return tmpQuery;
		}
		#endregion

		#region Invoke GetJsonTributIcmsByEntitySearchNoAssociations
		[TributIcmsQueryCustomAuthorizationAuto]
		[TributIcmsQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<TributIcms> GetJsonTributIcmsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return GetTributIcmsByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion
		
		#region Invoke GetTributIcmsByEntitySearchNoAssociations

		[Query(HasSideEffects = true)]
		[TributIcmsQueryCustomAuthorization]
		[TributIcmsQueryCustomAuthorizationAuto]
		public IQueryable<TributIcms> GetTributIcmsByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if(!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && (",GetTributIcmsByEntitySearchNoAssociations,GetJsonTributIcmsByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")) { } else 
        		{ 
					var authorizeResult = new TributIcmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var query = String.Empty;
			var parameter = new List<ObjectParameter>();
			
            var tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TributIcms), true);
			
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref query, parameter, string.Empty, "it", 0);

			if (query.IsNullOrEmpty())
				query="true";
			
			var tmpQuery = this.ObjectContext.TRIBUT_ICMS.Where(query, parameter.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new TributIcms() {
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Descricao = entity0.DESCRICAO,
				Inativo = entity0.INATIVO,
				TributIcmsPk = entity0.TRIBUT_ICMS_PK,
				FiltroRep = "TRIBUT_ICMS=" + entity0.TRIBUT_ICMS_PK,
				TabelaRep = "TRIBUT_ICMS"
});
			SetTributIcmsBusinessFilter(ref tmpQuery, entitySearchList);

			// Same pipeline as GetTributIcmsByEntitySearch; only the OnSearching flag differs.
			TributIcms.OnSearching(ref tmpQuery, true, entitySearchList);
			return tmpQuery;
		}
		#endregion

		#region SetTributIcmsBusinessFilter

		[Ignore()]
		private void SetTributIcmsBusinessFilter(ref IQueryable<TributIcms> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				// Only searches addressed to TributIcms are read, and their conditions are laid
				// out in Expressions as Field, Operator, Value triples.
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "TributIcms"))
				{
					// A field matches either by its property name or by the source expression that
					// builds it.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'TRIBUT_ICMS=' + TRIBUT_ICMS.TRIBUT_ICMS_PK")))
					{
						// IndexOf gives the first position of this expression object, and the next
						// two items must be Operator and Value, or the condition is ignored.
						var index = entitySearch.Expressions.IndexOf(expression);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							var operation = entitySearch.Expressions[index + 1].Value.ToString();
							var value = entitySearch.Expressions[index + 2].Value;
							// An empty value adds no filter.
							if (!value.IsNullOrEmpty())
							{
								// SQL-style Like patterns become string methods: "%12%" gives
								// Contains "12", "%12" gives EndsWith, and anything else,
								// including "12%" or plain "12", gives StartsWith. Every % is
								// removed, including any inside the text.
								if (operation == "Like")
								{
									var text = value.ToString();
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										operation = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										operation = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										operation = "StartsWith";
									}
									value = text;
								}

								// Only these five operators add a filter, and any other operator,
								// such as ">", is ignored. Each filter is chained with Where, so
								// several conditions must all hold.
								switch (operation)
								{
									case "==":
										// Each case copies the value into its own local, so the
										// lambda captures that value; the cast expects a string.
										var tmpFiltroRep1 = (string)value;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										var tmpFiltroRep2 = (string)value;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										var tmpFiltroRep7 = (string)value;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										var tmpFiltroRep8 = (string)value;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										var tmpFiltroRep9 = (string)value;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}

					// Same handling for TabelaRep, which is "TRIBUT_ICMS" on every row, so ==
					// "TRIBUT_ICMS" keeps every row and != removes them all.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'TRIBUT_ICMS'")))
					{
						var index = entitySearch.Expressions.IndexOf(expression);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							var operation = entitySearch.Expressions[index + 1].Value.ToString();
							var value = entitySearch.Expressions[index + 2].Value;
							if (!value.IsNullOrEmpty())
							{
								if (operation == "Like")
								{
									var text = value.ToString();
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										operation = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										operation = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										operation = "StartsWith";
									}
									value = text;
								}

								switch (operation)
								{
									case "==":
										var tmpTabelaRep1 = (string)value;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										var tmpTabelaRep2 = (string)value;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										var tmpTabelaRep7 = (string)value;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										var tmpTabelaRep8 = (string)value;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										var tmpTabelaRep9 = (string)value;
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
		
		#endregion

		
		#region "GetPagedTributIcms" Methods

		#region Invoke GetJsonPagedTributIcms
		[TributIcmsQueryCustomAuthorizationAuto]
		[TributIcmsQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<TributIcms> GetJsonPagedTributIcms(string serializedEntitySearch, int skip, int take)
        {
			return GetPagedTributIcms(serializedEntitySearch, skip, take);
        }
		#endregion
		
		#region Invoke GetPagedTributIcms

		[Query(HasSideEffects = true)]
		[TributIcmsQueryCustomAuthorization]
		[TributIcmsQueryCustomAuthorizationAuto]
		public IQueryable<TributIcms> GetPagedTributIcms(string serializedEntitySearch, int skip, int take)
		{
			if(!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && (",GetPagedTributIcms,GetJsonPagedTributIcms,").Contains("," + this.ServiceContext.Operation.Name + ",")) { } else 
        		{ 
					var authorizeResult = new TributIcmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var query = String.Empty;
			var parameter = new List<ObjectParameter>();
			
            var tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TributIcms), true);
			
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref query, parameter, string.Empty, "it", 0);

			if (query.IsNullOrEmpty())
				query="true";
			
			// Unlike the other queries, paging orders by TRIBUT_ICMS_PK, which gives each row a
			// fixed place so that Skip and Take return the same pages on repeated calls.
			var tmpQuery = this.ObjectContext.TRIBUT_ICMS.Where(query, parameter.ToArray()).OrderBy(entity0 => entity0.TRIBUT_ICMS_PK).Select(entity0 => new TributIcms() {
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Descricao = entity0.DESCRICAO,
				Inativo = entity0.INATIVO,
				TributIcmsPk = entity0.TRIBUT_ICMS_PK,
				FiltroRep = "TRIBUT_ICMS=" + entity0.TRIBUT_ICMS_PK,
				TabelaRep = "TRIBUT_ICMS"
});
			
			// Applied before Skip and Take, so the FiltroRep and TabelaRep filters narrow the rows
			// before the page is taken.
			SetTributIcmsBusinessFilter(ref tmpQuery, entitySearchList);
			// Example: skip 20 and take 10 return rows 21 to 30 of the filtered, key-ordered set.
			tmpQuery = tmpQuery.Skip(skip).Take(take);

            // OnSearching receives the query after paging has been applied.
            TributIcms.OnSearching(ref tmpQuery, true, entitySearchList);
			
			return tmpQuery;
		}
		#endregion
		
		#region Invoke GetTributIcmsCounting
		
		[Invoke(HasSideEffects = true)]
		[TributIcmsQueryCustomAuthorization]
		[TributIcmsQueryCustomAuthorizationAuto]
		public int GetTributIcmsCounting(string serializedEntitySearch)
		{
			if(!this.IsSecure)
			{
				// Only GetTributIcmsCounting is listed, since there is no Json counting operation.
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && (",GetTributIcmsCounting,").Contains("," + this.ServiceContext.Operation.Name + ",")) { } else 
        		{ 
					var authorizeResult = new TributIcmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var query = String.Empty;
			var parameter = new List<ObjectParameter>();
			
            var tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TributIcms), true);
			
			ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref query, parameter, string.Empty, "it", 0);

			if (query.IsNullOrEmpty())
				query="true";
			
			// The Entity SQL predicate is applied straight to the table; a count needs no ordering
			// or projection.
			var tmpCountingQuery = this.ObjectContext.TRIBUT_ICMS.Where(query, parameter.ToArray());
			
			// Selecting a constant lets the count run without reading any column.
			return tmpCountingQuery.Select(entity => 1).Count();
		}
		#endregion

		#endregion


		#endregion


		#region Methods CUD

		#region Update
		[TributIcmsUpdateCustomAuthorization]
        [TributIcmsUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateTributIcms(TributIcms entity)
		{
			if(!this.IsSecure)
			{
				// Exact name match: only a call dispatched as UpdateTributIcms skips the inline
				// check.
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateTributIcms") { } else 
        		{ 
					var authorizeResult = new TributIcmsUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			// ApplyChanges only records the change in the context; it is saved when
			// PersistChangeSet runs during Submit.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}
		#endregion

		#region Insert
		[Insert()]
		[TributIcmsInsertCustomAuthorizationAuto]
		[TributIcmsInsertCustomAuthorization]
		public void InsertTributIcms(TributIcms entity)
		{
			if(!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertTributIcms") { } else 
        		{ 
					var authorizeResult = new TributIcmsInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			// Marks the entity for insert; Submit reads its real key back through RefreshKeys
			// after saving.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}
		#endregion

		#region Delete
		[TributIcmsDeleteCustomAuthorization]
        [Delete()]
		[TributIcmsDeleteCustomAuthorizationAuto]
		public void DeleteTributIcms(TributIcms entity)
		{
			if(!this.IsSecure)
			{
				// Same pattern as the update check, matching only the DeleteTributIcms operation
				// name.
				if (this.AuthorizationContext != null && this.ServiceContext !=null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteTributIcms") { } else 
        		{ 
					var authorizeResult = new TributIcmsDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizeResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizeResult.ErrorMessage);
					}
					this.IsSecure = true;
        		}
			}
			
			// Marks the entity for deletion; the row is removed when the change set is persisted.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}

		#endregion


		#endregion
    }
}
