/*
 * Serves LJ_PRODUTO_IMPOSTO rows as LjProdutoImposto entities. Queries project each row, add a
 * composite key string FiltroRep and a constant TabelaRep, apply Entity SQL criteria from a
 * serialized search, filter the two computed fields in LINQ, and let LjProdutoImposto.OnSearching
 * adjust the result. Writes pass through Submit, whose base pipeline calls the insert, update and
 * delete methods and then PersistChangeSet, which opens a transaction that Submit completes after
 * refreshing inserted keys. SaveEntities sets a flag so that Submit also records temporary-to-real
 * key pairs, and each query and write repeats its authorization check unless IsSecure is already
 * set.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.Web;
    using System.Transactions;
    using System.Web;
    using System.Xml.Serialization;
    using System.Data;
    using Beltaro.Data;
    using Beltaro.Tools;
    
	using Beltaro.POS9531.EDM;

    
    // Implements application logic using the POS9531 context.
[EnableClientAccess()]
	[LjEtlLjProdutoImpostoDomainServiceCustomAuthorization()]
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlLjProdutoImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLjProdutoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {

		/// <summary>
		/// Once true, every authorization block below is skipped for this instance. Each block sets
		/// it after its first passing check, so one successful call lets all later calls through,
		/// including writes.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Passed to ExtendedPOS9531 when CreateObjectContext builds the context itself.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Every shorter constructor forwards to the three-argument one. Passing no context leaves
		/// dataContext null, so CreateObjectContext creates one on first use.
		/// </summary>
		public LjEtlLjProdutoImpostoDomainService() :
			this("", null, null) {
		}
	
		public LjEtlLjProdutoImpostoDomainService(string connectionString) :
			this(connectionString, null, null) {
		}
		
		public LjEtlLjProdutoImpostoDomainService(Dictionary<string, string> headers) :
			this("", null, headers) {
		}
		
		public LjEtlLjProdutoImpostoDomainService(POS9531 dataContext, Dictionary<string, string> headers) :
			this("", dataContext, headers) {
		}
		
		/// <summary>
		/// True only while SaveEntities is inside Submit. It tells Submit to read each entry's key
		/// before and after RefreshKeys and append the pair to _keyMappings.
		/// </summary>
		bool _controlKeyMapping = false;
		/// <summary>
		/// Either supplied by the caller or built once by CreateObjectContext, then reused for the
		/// life of the service.
		/// </summary>
		private POS9531 dataContext;
		private string connectionString;

		/// <summary>
		/// SaveEntities clears and returns this same list instance each time, so a caller holding
		/// an earlier result sees it emptied by the next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		// Constructor exposed to be called by ETL
		public LjEtlLjProdutoImpostoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers) {
			
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		
		/// <summary>
		/// Function to save entities in an ETL service pattern to submit data to db and return generated keys in the following pattern:
		/// Returns a List<DataKeyMapping> containing the key mapping information when changeSetEntries contains entities with temporary key values
		/// Returns null when the submitted changeSetEntries entities does not have temporary key values for generation of key mapping
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {

			// An empty batch returns null without submitting. A non-empty batch returns the list,
			// which stays empty when the submit reports errors or never reaches PersistChangeSet.
			if (changeSetEntries.Count == 0)
				return null;

			_keyMappings.Clear();
			// The flag must be set before Submit because Submit reads it per entry after the base
			// submit. It is cleared again once Submit returns.
			_controlKeyMapping = true;

			this.Submit(new ChangeSet(changeSetEntries));

			_controlKeyMapping = false;
			
			// Holds one mapping per change set entry, in change set order, when the transaction
			// was completed.
			return _keyMappings;
		}

		/// <summary>
		/// The Initialize method is called on service startup.
		/// Initialize the data context objects, connection string and other.
		/// </summary>
		/// <param name="context"></param>
		public override void Initialize(DomainServiceContext context) {
			// SubmitData calls Initialize on every submission, but this guard makes the base
			// initialization and the AuthorizationContext setup run only on the first call for
			// this instance.
			if (!_isInitialized) {
				base.Initialize(context);
				// The service provider wraps this instance, so authorization evaluated through
				// this context can reach the service.
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLjProdutoImpostoServiceProvider(this));
				_isInitialized = true;
			}
		}
		
		/// <summary>
		/// returns the mapped entity framework object context.
		/// </summary>
		protected override POS9531 CreateObjectContext() {

			// A caller-supplied context is returned as is, without the timeout or metadata refresh
			// applied below.
			if (dataContext == null) {

				dataContext = new ExtendedPOS9531(connectionString, Headers);
				// CommandTimeout is in seconds, so Int32.MaxValue leaves commands effectively
				// unbounded in time.
				dataContext.CommandTimeout = Int32.MaxValue;

				((ExtendedPOS9531)dataContext).RefreshMetadata();
			}

			return dataContext;
		}

		/// <summary>
		/// Exposes the change set most recently passed through Submit, so ETL code can inspect the
		/// entries after a submission.
		/// </summary>
		[Ignore()]
		public ChangeSet GetChangeSet() {
			return this.currentChangeSet;
		}

		/// <summary>
		/// ObjectContext is created through CreateObjectContext on first access, so this returns
		/// the supplied or lazily built POS9531.
		/// </summary>
		[Ignore()]
		public POS9531 GetEDM() {
			return this.ObjectContext;
		}

		/// <summary>
		/// Applies a change straight to the object context, outside the Submit pipeline. Nothing is
		/// saved until SaveCustomChanges runs.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		/// <summary>
		/// Wraps one entity change as a change set entry with id 0 and sends it through the full
		/// Submit path.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			
			// The ChangeOperation is converted to DomainOperation by name, so Enum.Parse throws if
			// the operation has no DomainOperation member with the same name.
			var changeSetEntries = new[] { 
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initialize must run before Submit so the base service has its context and
			// AuthorizationContext. Because of its guard, this call does nothing after the first
			// time.
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
			
			// For an empty list nothing is submitted and Initialize is not called.
			if (entityChanges.Count == 0)
				return;

			var changeSetEntries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++) {
				// Entry ids follow list positions (0, 1, 2, and so on), so each id in the change
				// set is unique.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Saves whatever AddCustomChanges queued, without the transaction scope or key refresh
		/// that Submit adds. AcceptAllChangesAfterSave marks the saved objects as unchanged.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges() {
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Hook called by Submit before any saving. Returning false here makes Submit return false
		/// before anything is saved; the hooks below run at the later stages named in Submit and
		/// PersistChangeSet.
		/// </summary>
		private Boolean OnValidatingChanges(ChangeSet changeSet)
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
		/// Returns the change set unchanged, and Submit stores whatever this returns as
		/// currentChangeSet.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) 
		{
			return changeSet;
		}

		/// <summary>
		/// Runs the submit pipeline in this order: validation hook, saving hook, base submit, key
		/// refresh, transacted hook, Complete, dispose, saved hook. Because inserted keys are
		/// refreshed and mapped before Complete, all of that work happens inside the transaction
		/// opened by PersistChangeSet.
		/// </summary>
		public override Boolean Submit(ChangeSet changeSet)
		{
			Boolean returnValue = false;
			
			try {
				changeSet = AdjustHierarchyForSaving(changeSet);
				// Stored before the base submit, so GetChangeSet sees the adjusted set even if
				// validation or the submit fails.
				this.currentChangeSet = changeSet;
					
				if (!this.OnValidatingChanges(changeSet))
					return false;
												
                this.OnSavingChanges(changeSet);
				
				// The base Submit authorizes, validates and executes the change set by calling the
				// insert, update and delete methods below. It then calls PersistChangeSet, which
				// creates transactionScope.
				returnValue = base.Submit(changeSet);
			
				// transactionScope is non-null only when PersistChangeSet ran. If the change set
				// has errors, the scope is disposed in finally without Complete, so the
				// transaction is rolled back.
				if (!changeSet.HasError && !this.transactionScope.IsNull()) {

					Object newId = null, oldId = null;
					var keyFieldName = string.Empty;

					foreach (var changeSetEntry in changeSet.ChangeSetEntries) {
						if (_controlKeyMapping) {
							// The first key property names the key field. The value read now is
							// the key before RefreshKeys, for example a temporary -1 on a new
							// entity.
							keyFieldName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							oldId = changeSetEntry.Entity.GetPropertyValue(keyFieldName);
						}

						// Only inserted Beltaro.Data.Entity instances get RefreshKeys. For updates
						// and deletes, the before and after values are the same field read twice.
						if ((changeSetEntry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
							((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

						if (_controlKeyMapping) {
							// Read after RefreshKeys, so if the key changed from -1 to 57 the
							// mapping records TempValue -1 and RealValue 57.
							newId = changeSetEntry.Entity.GetPropertyValue(keyFieldName);

							_keyMappings.Add(new DataKeyMapping() {
								EntityTypeName = changeSetEntry.Entity.GetType().FullName,
								RealValue = newId,
								TempValue = oldId
							});
						}

					}

					this.OnTransactedChanges(changeSet);

					// Complete lets the transaction commit when the scope is disposed in finally;
					// nothing is committed before this line.
					this.transactionScope.Complete();
				}
				
			} catch (Exception ex) {
				// The new DomainException carries the original message and the original's inner
				// exception, so callers see a DomainException for any failure in the steps above.
				throw new DomainException(ex.Message, ex.InnerException);
			} finally {
				// Runs on success, on failure and on the early validation return. A scope left
				// without Complete is therefore always disposed and reset before the next submit.
				if (!this.transactionScope.IsNull()) { 
					transactionScope.Dispose();		
					transactionScope = null;
				}
			}

            // Reached only when Submit neither threw nor returned early from validation.
            this.OnSavedChanges(changeSet);   

			return returnValue;
		}

		/// <summary>
		/// Set by Submit and read by GetChangeSet.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Created in PersistChangeSet, then completed, disposed and cleared in Submit; it is
		/// shared between those two calls within one submission.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope;

		private bool _isInitialized = false;

		/// <summary>
		/// Opening the scope before base.PersistChangeSet makes the object context's save enlist in
		/// it. The scope is not completed here but left open for Submit.
		/// </summary>
		protected override Boolean PersistChangeSet() {

			// To ensure Transaction on InsertUpdateOrDeleteinclusion of record on distinct request 
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, 
				new TransactionOptions() {
					IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
			});
			
			// Passes this.ChangeSet, the base service's current change set, not currentChangeSet.
			this.OnTransactingChanges(this.ChangeSet);
			
			var returnValue = base.PersistChangeSet();

			return returnValue;
		}
		
		
		/// <summary>
		/// JSON-facing alias that returns the same string as GetMetaData.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName) {
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Only an entityName matching the full type name of LjProdutoImposto produces an entry;
		/// any other name yields a serialized empty list. The entry names the methods a client
		/// calls for a blank entity, a page of rows and a count.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName) {
			var referenceInfoList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9004.BO.LjEtlLjProdutoImposto.LjProdutoImposto"))
				referenceInfoList.Add(new BeltaroEntityReferenceInfo {
					ClassName = "LjProdutoImposto",
					NameSpace = "Beltaro.ETL9004.BO.LjEtlLjProdutoImposto",
					ParentClassName = null,
					DisplayName = "LjProdutoImposto",
					ClearMethodName = "ClearLjProdutoImposto",
					QueryMethodName = "GetPagedLjProdutoImposto",
					CountingMethodName = "GetLjProdutoImpostoCounting",
					Properties = typeof(LjProdutoImposto).GetFunctionalPoints()
				});

			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referenceInfoList);
		}

		[Query(HasSideEffects = false)]
        public IEnumerable<LjProdutoImposto> ClearJsonLjProdutoImposto()
        {
			return this.ClearLjProdutoImposto();
		}

		/// <summary>
		/// Returns a list holding one new, unfilled LjProdutoImposto without touching the database.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IEnumerable<LjProdutoImposto> ClearLjProdutoImposto() {
            return new List<LjProdutoImposto> { new LjProdutoImposto() };
		}
		
		/// <summary>
		/// JSON-facing alias. It calls GetLjProdutoImposto directly, so the authorization block
		/// there decides whether a check runs.
		/// </summary>
		[LjProdutoImpostoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<LjProdutoImposto> GetJsonLjProdutoImposto()
        {
			return GetLjProdutoImposto();
		}

		[Query(HasSideEffects = true)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        [LjProdutoImpostoQueryCustomAuthorization()]
        public IQueryable<LjProdutoImposto> GetLjProdutoImposto() {

			// The explicit check is skipped when IsSecure is set or when the current operation is
			// this method or its JSON alias. The name is matched as ",Name," inside the
			// comma-wrapped list, so GetLjProdutoImpostoByEntitySearch cannot match
			// GetLjProdutoImposto. In every other case, such as a call from another method or with
			// no service context, the Auto attribute is evaluated here.
			if (!this.IsSecure) {
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLjProdutoImposto,GetJsonLjProdutoImposto,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))) {
					var authorizationResult = new LjProdutoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			// The projection is a deferred IQueryable, so no SQL runs here and OnSearching and the
			// caller can still compose onto it.
			var returnEntities = (from entity0 in this.ObjectContext.LJ_PRODUTO_IMPOSTO
				select	new LjProdutoImposto
				{
					// FiltroRep joins the four key columns: CODIGO_FILIAL 01, ID_IMPOSTO 12,
					// PRODUTO ABC and UF SP give
					// "CODIGO_FILIAL=01{#}ID_IMPOSTO=12{#}PRODUTO=ABC{#}UF=SP". StringConvert maps
					// to SQL STR, which right-aligns the number in a width of ten, hence the Trim.
					Aliquota = entity0.ALIQUOTA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				IdImposto = entity0.ID_IMPOSTO,
				Inativo = entity0.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				Uf = entity0.UF,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPOSTO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_IMPOSTO)).Trim() + "{#}PRODUTO=" + entity0.PRODUTO + "{#}UF=" + entity0.UF,
				TabelaRep = "LJ_PRODUTO_IMPOSTO",
				});
		 
			// OnSearching receives the query by ref and may replace it. The false flag is what
			// sets this apart from the NoAssociations variant, which passes true.
			LjProdutoImposto.OnSearching(ref returnEntities, false, null);
			return returnEntities;
		}

		[Query(HasSideEffects = false)]
        [LjProdutoImpostoQueryCustomAuthorization()]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<LjProdutoImposto> GetJsonLjProdutoImpostoNoAssociations()
        {
			return GetLjProdutoImpostoNoAssociations();
		}

		/// <summary>
		/// Same check and projection as GetLjProdutoImposto, with the operation names of this
		/// method and its JSON alias; only the flag passed to OnSearching differs.
		/// </summary>
		[Query(HasSideEffects = true)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        [LjProdutoImpostoQueryCustomAuthorization()]
        public IQueryable<LjProdutoImposto> GetLjProdutoImpostoNoAssociations() {

			if (!this.IsSecure) {
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLjProdutoImpostoNoAssociations,GetJsonLjProdutoImpostoNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))) {
					var authorizationResult = new LjProdutoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			var returnEntities = (from entity0 in this.ObjectContext.LJ_PRODUTO_IMPOSTO
				select	new LjProdutoImposto
				{
					Aliquota = entity0.ALIQUOTA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				IdImposto = entity0.ID_IMPOSTO,
				Inativo = entity0.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				Uf = entity0.UF,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPOSTO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_IMPOSTO)).Trim() + "{#}PRODUTO=" + entity0.PRODUTO + "{#}UF=" + entity0.UF,
				TabelaRep = "LJ_PRODUTO_IMPOSTO",
				});
		 
			LjProdutoImposto.OnSearching(ref returnEntities, true, null);
			return returnEntities;
		}

		/// <summary>
		/// Stores a search definition in the web cache under the GUID's string form, so later
		/// queries can pass only the id.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Drops the cached definition, so later lookups by this id find no cached string.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LjProdutoImposto> GetLjProdutoImpostoByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry becomes null through the as cast, and that null
			// is passed on as the serialized search.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLjProdutoImpostoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LjProdutoImposto> GetLjProdutoImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLjProdutoImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Turns the example entity into search criteria and serializes them, so the lookup runs
		/// through the same string-based path, including its authorization and business filter.
		/// </summary>
		[Ignore()]
        public IEnumerable<LjProdutoImposto> GetLjProdutoImpostoByExample(LjProdutoImposto entity)
        {
			var entityList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
			return GetLjProdutoImpostoByEntitySearch(serializedEntitySearch);
		}

		[Ignore()]
        public IEnumerable<LjProdutoImposto> GetLjProdutoImpostoByExampleNoAssociations(LjProdutoImposto entity)
        {
			var entityList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
			return GetLjProdutoImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[LjProdutoImpostoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<LjProdutoImposto> GetJsonLjProdutoImpostoByEntitySearch(string serializedEntitySearch)
        {
			return GetLjProdutoImpostoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        [LjProdutoImpostoQueryCustomAuthorization()]
        public IQueryable<LjProdutoImposto> GetLjProdutoImpostoByEntitySearch(string serializedEntitySearch) {

			if (!this.IsSecure) {
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLjProdutoImpostoByEntitySearch,GetJsonLjProdutoImpostoByEntitySearch,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))) {
					var authorizationResult = new LjProdutoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			// A null or empty search string yields an empty criteria list, which leads to the
			// "true" filter below and so returns all rows.
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string tmpQuery = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            // The Entity SQL text and its parameters are built from the adjusted list, while the
            // business filter and OnSearching below still receive the original entitySearchList.
            var tmpSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjProdutoImposto), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpSearchList, ref tmpQuery, parameters, "", "it", 0);
			// An empty expression means no criteria; "true" keeps the Entity SQL Where valid while
			// matching every row.
			if (tmpQuery.IsNullOrEmpty()) 
				tmpQuery = "true";

			// This Where takes an Entity SQL predicate over the alias "it" with ObjectParameters,
			// not a LINQ lambda.
			var tmpObjectSet = this.ObjectContext.LJ_PRODUTO_IMPOSTO.Where(tmpQuery, parameters.ToArray());
			var returnEntities = (from entity0 in tmpObjectSet
				select	new LjProdutoImposto
				{
					Aliquota = entity0.ALIQUOTA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				IdImposto = entity0.ID_IMPOSTO,
				Inativo = entity0.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				Uf = entity0.UF,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPOSTO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_IMPOSTO)).Trim() + "{#}PRODUTO=" + entity0.PRODUTO + "{#}UF=" + entity0.UF,
				TabelaRep = "LJ_PRODUTO_IMPOSTO",
				});

			// FiltroRep and TabelaRep exist only in the projection, so criteria on them are
			// applied here, on the projected query.
			this.SetLjProdutoImpostoBusinessFilter(ref returnEntities, entitySearchList);

			LjProdutoImposto.OnSearching(ref returnEntities, false, entitySearchList);

			return returnEntities;
		}

		[LjProdutoImpostoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<LjProdutoImposto> GetJsonLjProdutoImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return GetLjProdutoImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        [LjProdutoImpostoQueryCustomAuthorization()]
        public IQueryable<LjProdutoImposto> GetLjProdutoImpostoByEntitySearchNoAssociations(string serializedEntitySearch) {

			if (!this.IsSecure) {
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLjProdutoImpostoByEntitySearchNoAssociations,GetJsonLjProdutoImpostoByEntitySearchNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))) {
					var authorizationResult = new LjProdutoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string tmpQuery = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            var tmpSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjProdutoImposto), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpSearchList, ref tmpQuery, parameters, "", "it", 0);
			if (tmpQuery.IsNullOrEmpty()) 
				tmpQuery = "true";

			var tmpObjectSet = this.ObjectContext.LJ_PRODUTO_IMPOSTO.Where(tmpQuery, parameters.ToArray());
			var returnEntities = (from entity0 in tmpObjectSet
				select	new LjProdutoImposto
				{
					Aliquota = entity0.ALIQUOTA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				IdImposto = entity0.ID_IMPOSTO,
				Inativo = entity0.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				Uf = entity0.UF,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPOSTO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_IMPOSTO)).Trim() + "{#}PRODUTO=" + entity0.PRODUTO + "{#}UF=" + entity0.UF,
				TabelaRep = "LJ_PRODUTO_IMPOSTO",
				});

			this.SetLjProdutoImpostoBusinessFilter(ref returnEntities, entitySearchList);

			LjProdutoImposto.OnSearching(ref returnEntities, true, entitySearchList);

			return returnEntities;
		}

		/// <summary>
		/// Looks for consecutive Field, Operator and Value items in each LjProdutoImposto search
		/// entry whose field is FiltroRep or TabelaRep, given either by property name or by the
		/// expression text shown, and adds a matching Where. Items with another operator, an empty
		/// value or a different shape add nothing.
		/// </summary>
		[Ignore()]
		private void SetLjProdutoImpostoBusinessFilter(ref IQueryable<LjProdutoImposto> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// Search entries for other entity names contribute nothing here.
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjProdutoImposto"))
				{
					foreach (var fieldExpressions in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LJ_PRODUTO_IMPOSTO.CODIGO_FILIAL + '{#}ID_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_PRODUTO_IMPOSTO.ID_IMPOSTO)).Trim() + '{#}PRODUTO=' + LJ_PRODUTO_IMPOSTO.PRODUTO + '{#}UF=' + LJ_PRODUTO_IMPOSTO.UF")))
					{
						// IndexOf finds the first equal item, and the operator and value must sit
						// at the next two positions. The bounds check keeps a field at the end of
						// the list from reading past it.
						var fieldIndex = entitySearch.Expressions.IndexOf(fieldExpressions);
						if ((fieldIndex + 2) < entitySearch.Expressions.Count)
						{
							if ((entitySearch.Expressions[fieldIndex + 1].Name == "Operator") && (entitySearch.Expressions[fieldIndex + 2].Name == "Value"))
							{
								var tmpOperator = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								var tmpValue = entitySearch.Expressions[fieldIndex + 2].Value;

								if (!tmpValue.IsNullOrEmpty())
								{
								// A Like value becomes a string method according to where its %
								// signs are: "%ab%" becomes Contains "ab", "%ab" becomes EndsWith
								// "ab", and anything else, such as "ab%" or plain "ab", becomes
								// StartsWith. Every % is removed, so "a%b%" becomes StartsWith
								// "ab".
								if (tmpOperator == "Like")
								{
									var tmpStr = tmpValue.ToString();
									if ((tmpStr.Right(1) == "%") && (tmpStr.Left(1) == "%"))
									{
										tmpStr = tmpStr.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if (tmpStr.Left(1) == "%")
									{
										tmpStr = tmpStr.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
									{
										tmpStr = tmpStr.Replace("%", "");
										tmpOperator = "StartsWith";
									}
									tmpValue = tmpStr;
								}

								// Each case copies the value into a local that the lambda
								// captures; the cast to String throws if the value is not a
								// string.
								switch (tmpOperator)
								{
									case "==":
										var tmpFiltroRep1 = (String) tmpValue;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										var tmpFiltroRep2 = (String) tmpValue;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										var tmpFiltroRep7 = (String) tmpValue;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										var tmpFiltroRep8 = (String) tmpValue;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										var tmpFiltroRep9 = (String) tmpValue;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
							}
						}
					}


					// Same handling for TabelaRep, whose value is always "LJ_PRODUTO_IMPOSTO".
					// "==" with that text therefore keeps every row, and "==" with any other text
					// keeps none.
					foreach (var fieldExpressions in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_PRODUTO_IMPOSTO'")))
					{
						var fieldIndex = entitySearch.Expressions.IndexOf(fieldExpressions);
						if ((fieldIndex + 2) < entitySearch.Expressions.Count)
						{
							if ((entitySearch.Expressions[fieldIndex + 1].Name == "Operator") && (entitySearch.Expressions[fieldIndex + 2].Name == "Value"))
							{
								var tmpOperator = entitySearch.Expressions[fieldIndex + 1].Value.ToString();
								var tmpValue = entitySearch.Expressions[fieldIndex + 2].Value;

								if (!tmpValue.IsNullOrEmpty())
								{
								if (tmpOperator == "Like")
								{
									var tmpStr = tmpValue.ToString();
									if ((tmpStr.Right(1) == "%") && (tmpStr.Left(1) == "%"))
									{
										tmpStr = tmpStr.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if (tmpStr.Left(1) == "%")
									{
										tmpStr = tmpStr.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
									{
										tmpStr = tmpStr.Replace("%", "");
										tmpOperator = "StartsWith";
									}
									tmpValue = tmpStr;
								}

								switch (tmpOperator)
								{
									case "==":
										var tmpTabelaRep1 = (String) tmpValue;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										var tmpTabelaRep2 = (String) tmpValue;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										var tmpTabelaRep7 = (String) tmpValue;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										var tmpTabelaRep8 = (String) tmpValue;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										var tmpTabelaRep9 = (String) tmpValue;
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
		/// JSON-facing alias for GetPagedLjProdutoImposto with the same arguments.
		/// </summary>
		[LjProdutoImpostoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        [LjProdutoImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<LjProdutoImposto> GetJsonPagedLjProdutoImposto(string serializedEntitySearch, int skip, int take)
        {
			return GetPagedLjProdutoImposto(serializedEntitySearch, skip, take);
		}

		[LjProdutoImpostoQueryCustomAuthorizationAuto()]
		[LjProdutoImpostoQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
        public IQueryable<LjProdutoImposto> GetPagedLjProdutoImposto(string serializedEntitySearch, int skip, int take) {

			// As in the other queries, the explicit check runs unless IsSecure is set or the
			// operation is this method or its JSON alias.
			if (!this.IsSecure) {
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetPagedLjProdutoImposto,GetJsonPagedLjProdutoImposto,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))) {
					var authorizationResult = new LjProdutoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string tmpQuery = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            var tmpSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjProdutoImposto), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpSearchList, ref tmpQuery, parameters, "", "it", 0);
			if (tmpQuery.IsNullOrEmpty()) 
				tmpQuery = "true";

			// Ordering on the four key columns before paging gives a stable row order, which
			// Entity Framework requires before Skip.
			var tmpObjectSet = this.ObjectContext.LJ_PRODUTO_IMPOSTO.Where(tmpQuery, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_IMPOSTO).ThenBy(entity0 => entity0.PRODUTO).ThenBy(entity0 => entity0.UF);
			var returnEntities = (from entity0 in tmpObjectSet
				select	new LjProdutoImposto
				{
					Aliquota = entity0.ALIQUOTA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				IdImposto = entity0.ID_IMPOSTO,
				Inativo = entity0.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				Uf = entity0.UF,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPOSTO=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)entity0.ID_IMPOSTO)).Trim() + "{#}PRODUTO=" + entity0.PRODUTO + "{#}UF=" + entity0.UF,
				TabelaRep = "LJ_PRODUTO_IMPOSTO",
				});

			// The business filter is applied before Skip and Take, so pages are cut from the
			// already filtered rows: skip 20 with take 10 returns rows 21 to 30 of the filtered,
			// ordered set.
			this.SetLjProdutoImpostoBusinessFilter(ref returnEntities, entitySearchList);

			returnEntities = returnEntities.Skip(skip).Take(take);

			// OnSearching receives the query after Skip and Take have been composed onto it.
			LjProdutoImposto.OnSearching(ref returnEntities, true, entitySearchList);

			return returnEntities;
		}
		/// <summary>
		/// Counts rows using only the Entity SQL criteria; the FiltroRep and TabelaRep conditions
		/// from SetLjProdutoImpostoBusinessFilter and the OnSearching step are not part of this
		/// count.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LjProdutoImpostoQueryCustomAuthorization()]
		[LjProdutoImpostoQueryCustomAuthorizationAuto()]
		public int GetLjProdutoImpostoCounting(String serializedEntitySearch) {
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string tmpQuery = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            var tmpSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjProdutoImposto), true);
            ObjectContextExtensions.GetEntityQueryExpression(tmpSearchList, ref tmpQuery, parameters, "", "it", 0);
			if (tmpQuery.IsNullOrEmpty()) 
				tmpQuery = "true";

			var tmpObjectSet = this.ObjectContext.LJ_PRODUTO_IMPOSTO.Where(tmpQuery, parameters.ToArray());
			// Selecting the constant 1 lets Count run in the database without building entities.
			return (from entity in tmpObjectSet 
				select 1).Count();

		}

		/// <summary>
		/// Called by the base Submit for each update entry, before PersistChangeSet saves the
		/// context.
		/// </summary>
		[LjProdutoImpostoUpdateCustomAuthorization()]
		[Update]
        [LjProdutoImpostoUpdateCustomAuthorizationAuto()]
        public void UpdateLjProdutoImposto(LjProdutoImposto entity) {
			if (!this.IsSecure) {
				// Unlike the queries, this name check accepts only this method's own operation
				// name.
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateLjProdutoImposto"))) {
					var authorizationResult = new LjProdutoImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			// The original is passed as null, so no original values are handed to ApplyChanges.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Called by the base Submit for each insert entry. Submit later refreshes the key of the
		/// inserted entity.
		/// </summary>
		[LjProdutoImpostoInsertCustomAuthorization()]
		[LjProdutoImpostoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLjProdutoImposto(LjProdutoImposto entity) {
			if (!this.IsSecure) {
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertLjProdutoImposto"))) {
					var authorizationResult = new LjProdutoImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Called by the base Submit for each delete entry, with the same authorization pattern as
		/// insert and update.
		/// </summary>
		[Delete()]
        [LjProdutoImpostoDeleteCustomAuthorizationAuto()]
        [LjProdutoImpostoDeleteCustomAuthorization()]
        public void DeleteLjProdutoImposto(LjProdutoImposto entity) {
			if (!this.IsSecure) {
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteLjProdutoImposto"))) {
					var authorizationResult = new LjProdutoImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				} 
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

    }
    
}
