/*
 * Exposes the TBC_GRUPO_ECONOMICO table to remote clients as TbcGrupoEconomico objects through WCF
 * RIA query, invoke, insert, update and delete operations, plus server-side helpers for submitting
 * changes directly. Every read builds an Entity SQL filter string from serialized EntitySearch
 * criteria, joins it with an economic-group filter, and projects only DESC_GRUPO_ECONOMICO and
 * ID_GPECON. Writes go through Submit: the base pipeline runs the Insert/Update/Delete methods,
 * PersistChangeSet opens a ReadCommitted TransactionScope, and Submit then refreshes inserted
 * keys, optionally records temporary-to-real key pairs for SaveEntities, and completes and
 * disposes the scope. Each operation also runs its own authorization attribute when it is reached
 * other than as the named client operation, and the IsSecure flag remembers a pass for the rest of
 * the instance's life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101.EDM;
using Beltaro.MID6601.EDM;
using System.Web.Security;



namespace Beltaro.MID6601.BO.TbcGrupoEconomicoDS
{
	/// <summary>
	///     <language>pt-BR</language>
	///     <keywords>connectionString, DomainService</keywords>
	///     <summary>
	///         Classe com as operações disponíveis para o cliente.
	///         A classe herda de LinqToEntitiesDomainService&lt;Beltaro.MID6601.EDM.MID6601&gt;, que é o ObjectContext 
	///         contendo o modelo de entidades. O DomainService expõe os dados do modelo através dos métodos 
	///         GetXXX (para consultas), InsertXXX, UpdateXXX e DeleteXXX.
	///     </summary>
	///     <completion>100</completion>
	/// <dependency>
	/// 		   <depCode>DomainService</depCode>
	/// 		   <depVersion>0.0.0.1</depVersion>
	/// 		   <depDescription>DomainService</depDescription>
	/// 		   </dependency>
	[
	DomainIdentifier("ProcessorOverviewTbcGrupoEconomicoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor)),
	EnableClientAccess()]
	[TbcGrupoEconomicoDSDomainServiceCustomAuthorization]
	public class TbcGrupoEconomicoDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
	{
		
		#region Atributes
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; it makes Submit read each
		/// entity's key before and after the key refresh and record the pair in _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Either supplied through the constructor or created once by CreateObjectContext; after
		/// that the same context serves every query and submit on this instance.
		/// </summary>
		private EDM.MID6601 dataContext;
		private string connectionString;
		/// <summary>
		/// Makes Initialize run only once, so the repeated Initialize calls made by both SubmitData
		/// overloads do not rebuild the AuthorizationContext.
		/// </summary>
		private bool _isInitialized = false;
        /// <summary>
        /// Starts false; the first explicit authorization that passes inside an operation sets it
        /// to true, and from then on every operation on this instance skips its in-body check.
        /// </summary>
        public bool IsSecure { get; set; }
		
		/// <summary>
		/// Holds the change set most recently given to Submit, after AdjustHierarchyForSaving; it
		/// is never reset, so GetChangeSet keeps returning it after the submit ends.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Non-null only between PersistChangeSet creating it and the finally block in Submit
		/// disposing it, so Submit can use it to tell whether persistence was reached.
		/// </summary>
		private TransactionScope transactionScope = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// All the shorter constructors chain to the three-argument one, passing an empty
		/// connection string and null for anything not given.
		/// </summary>
		public TbcGrupoEconomicoDSDomainService() : this("", null, null)
		{
		}
		
		public TbcGrupoEconomicoDSDomainService(string connectionString): this(connectionString, null, null)
		{
		}
		
		public TbcGrupoEconomicoDSDomainService(Dictionary<string, string> headers): this("", null, headers)
		{
		}
		
		public TbcGrupoEconomicoDSDomainService(EDM.MID6601 dataContext, Dictionary<string, string> headers): this("", dataContext, headers)
		{
		}
		
		
		/// <summary>
		/// Read only when CreateObjectContext builds the context, so changing it after the first
		/// ObjectContext access has no effect on that context.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		/// <summary>
		/// When a non-null dataContext is passed, CreateObjectContext returns it as is, and
		/// connectionString and Headers are then not used to build a context.
		/// </summary>
		public TbcGrupoEconomicoDSDomainService(string connectionString, EDM.MID6601 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		#endregion
		
		#region SaveEntities
		/// <summary>
		/// A single list reused by every SaveEntities call: it is cleared at the start of each call
		/// and returned by reference, so a later call empties the list an earlier caller still
		/// holds.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and nothing is
			// submitted.
			if (changeSetEntries.Count == 0)
				return null;
			
			_keyMappings.Clear();
			_controlKeyMapping = true;			
			// Mappings are added only if Submit reaches the branch that runs after a change set
			// with no error that went through PersistChangeSet; a set that fails validation
			// returns an empty list.
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			
			return _keyMappings;
		}
		#endregion
		
		#region Initialize / CreateObjectContext		
		/// <summary>
		/// The base call and the new AuthorizationContext run once per instance; later calls with a
		/// different context are ignored.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// Authorization attributes are evaluated against a service provider that wraps
				// this instance, which gives them access to this service.
				this.AuthorizationContext = new AuthorizationContext(new TbcGrupoEconomicoDSServiceProvider(this));
				_isInitialized = true;
			}
		}
		
		/// <summary>
		/// Builds the context on first use only; the base ObjectContext property calls this lazily,
		/// so every query and submit shares the one instance.
		/// </summary>
		protected override EDM.MID6601 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
				// int.MaxValue seconds effectively removes the command timeout for every query
				// this context runs.
				this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}
		#endregion

		#region Overrides e Eventos
		/// <summary>
		/// Returns null until the first Submit, and afterwards the set from the latest Submit, even
		/// if that Submit failed.
		/// </summary>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}
		
		[Ignore()]
		public Beltaro.MID6601.EDM.MID6601 GetEDM()
		{
			// Reading base.ObjectContext triggers CreateObjectContext on first access, so this
			// also creates the context if no query has run yet.
			return base.ObjectContext;
		}
		
		[Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity,
			System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
            // Only attaches the change to the shared context; nothing is written until
            // SaveCustomChanges or a Submit saves the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted by member name, e.g. ChangeOperation.Insert becomes
			// DomainOperation.Insert; a name with no matching DomainOperation member makes
			// Enum.Parse throw ArgumentException. The single entry gets id 0.
			var changes = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, 
					(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			
			// Initialize must come before Submit, because the base Submit needs the service
			// context; the guard in Initialize makes a second call a no-op.
			this.Initialize(context);
			
			this.Submit(new ChangeSet(changes));
		}
		
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
            // An empty list returns before Initialize, so no context is set up and nothing is
            // submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
			
			for(int i = 0; i < entityChanges.Count; i++)
			{
				// The list index becomes the entry id, which keeps ids unique within the change
				// set, e.g. three changes get ids 0, 1 and 2.
				changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, 
						(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));								
			}
			
			this.Initialize(context);
			
			this.Submit(new ChangeSet(changes));
		}
		
		[Ignore()]
		public void SaveCustomChanges (){
			// Saves the shared context directly, outside Submit, so no TransactionScope is opened,
			// no keys are refreshed and no key mappings are recorded.
			ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}
		
		/// <summary>
		/// Always returns true, so Submit never leaves early through this check.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
				return true;
		}
		
		// Entities are getting ready to send to database
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}
		
		// Entities were persisted to the database
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

        // Transaction is active, but entity were not send to database yet
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
       
		// Transaction is active, entities were send to database already
		private void OnTransactedChanges(ChangeSet changeSet)
		{			
		}
		
		/// <summary>
		/// Returns the change set unchanged; Submit still routes every change set through it before
		/// storing it in currentChangeSet.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
		
		/// <summary>
		/// The base Submit authorizes, validates and calls the Insert/Update/Delete methods, then
		/// calls PersistChangeSet. The work after it runs only when the set has no errors and a
		/// scope exists, which means persistence was reached.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{	
			bool returnValue = false;
			
			try
			{
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}
				OnSavingChanges(changeSet);
				returnValue = base.Submit(changeSet);
				// A change set that failed before persistence leaves transactionScope null, so
				// Complete is never called and no keys or mappings are produced.
				if(!changeSet.HasError && !this.transactionScope.IsNull())
				{
					object newValue = null, oldValue = null;
					string keyName = string.Empty;
					foreach(ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
					{
						if(this._controlKeyMapping)
						{
							// The first key property is assumed to identify the entity. Its value
							// before the refresh is the temporary key sent by the client.
							keyName = changeEntry.Entity.GetType().GetKeyProperties().First();
							oldValue = changeEntry.Entity.GetPropertyValue(keyName);
						}
						
						//Refresh Keys
						if (changeEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)changeEntry.Entity).RefreshKeys();
						
						if(this._controlKeyMapping)
						{
							newValue = changeEntry.Entity.GetPropertyValue(keyName);
							
							// Example: a client inserts with a temporary key of -1 and the
							// database assigns 42; the mapping stores the full type name,
							// TempValue -1 and RealValue 42. Each entry adds one mapping, even
							// when it is not an insert.
							this._keyMappings.Add(new DataKeyMapping()
							                      	{
							                      		EntityTypeName = changeEntry.Entity.GetType().FullName,
							                      		RealValue = newValue,
							                      		TempValue = oldValue
							                      	});
						}
					}
					
					OnTransactedChanges(changeSet);
					// Complete is reached only on this success path; a scope disposed without
					// Complete rolls its transaction back.
					this.transactionScope.Complete();
				}
			}
			catch(Exception ex)
			{
				// Any failure, including one from Complete, is rethrown as a DomainException that
				// carries the original message and the original's inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on success and failure alike, so the scope is always disposed and set back
				// to null before the next Submit.
				if(!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			
			// Runs after a normal return even when returnValue is false because of errors, but is
			// skipped when an exception was rethrown.
			this.OnSavedChanges(changeSet);
			
			return returnValue;
		}
		
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists and otherwise starts a new one;
			// the scope stays open after this method returns and is closed by Submit.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
				new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			
			// Receives the base class's current ChangeSet before anything is sent to the database.
			this.OnTransactingChanges(this.ChangeSet);
			bool returnValue = base.PersistChangeSet();
			
			return returnValue;
		}
		#endregion
		
		#region Metadata
		/// <summary>
		/// Same result as GetMetaData; the only difference is HasSideEffects = false, which lets
		/// RIA clients call it with an HTTP GET.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData (string entityName){
			return GetMetaData(entityName);
		}
		
		[Invoke(HasSideEffects = true)]
		public string GetMetaData (string entityName){			
			var properties = new List<BeltaroEntityReferenceInfo>();
			
			// Only the full type name of TbcGrupoEconomico produces an entry. Any other name
			// serializes an empty list.
			if  (entityName.InList("Beltaro.MID6601.BO.TbcGrupoEconomicoDS.TbcGrupoEconomico")) {
				properties.Add(new BeltaroEntityReferenceInfo {
				ClassName = "TbcGrupoEconomico",
				NameSpace = "Beltaro.MID6601.BO.TbcGrupoEconomicoDS",
				ParentClassName = null,
				DisplayName = "TbcGrupoEconomico",
				ClearMethodName = "ClearTbcGrupoEconomico",
				QueryMethodName = "GetPagedTbcGrupoEconomico",
				CountingMethodName = "GetTbcGrupoEconomicoCounting",
				Properties = typeof(TbcGrupoEconomico).GetFunctionalPoints(false)
				});
			}
			
			// The list is returned serialized as a string instead of as an object graph.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(properties);
		}
		#endregion
		
		#region Búsqueda genérico
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// Stores the serialized search definition under the GUID's string form, so later
			// queries can refer to it by id instead of sending the whole definition; 8 is passed
			// through to WebCacheHelper as given.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry gives null, which the search method treats as no
			// criteria; only the economic-group filter then applies.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetTbcGrupoEconomicoByEntitySearch(searchDefinition);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetTbcGrupoEconomicoByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// 	Recupera uma lista de TbcGrupoEconomico com base em um exemplo. Este método é idêntico ao GetTbcGrupoEconomicoByEntitySearch.
		/// A desvantagem de usar GetTbcGrupoEconomicoByExample é que este método serializa e faz upload de todos os campos/propriedade 
		/// preenchidos de entity, transformando em um filtro de consulta do tipo entitySearch, enquanto uma URL pode ter 
		/// no máximo 2083 caracteres.
		/// 	Exemplo: 
		///  	TbcGrupoEconomico tbcGrupoEconomicoFiltro = new TbcGrupoEconomico();
		///		tbcGrupoEconomicoFiltro.IdGpecon = 10;
		/// 	var tbcGrupoEconomico = client.GetTbcGrupoEconomicoByExample(tbcGrupoEconomicoFiltro);
		/// </summary>
		/// <param name="entity">Entidade com os dados preenchidos que serão usados como filtro para a consulta.</param>
		/// <returns>Lista de TbcGrupoEconomico que corresponde ao filtro utilizado.</returns>
		[Ignore()]
		public IEnumerable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExample(TbcGrupoEconomico entity)
		{
			// Builds criteria from the entity's filled fields and serializes them, so the search
			// method can deserialize them again exactly as it would for a client request.
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			
			return GetTbcGrupoEconomicoByEntitySearch(serializedDefinition);
		}
		
		/// <summary>
		/// 	Recupera uma lista de TbcGrupoEconomico com base em um exemplo. Este método é idêntico ao GetTbcGrupoEconomicoByEntitySearch.
		/// A desvantagem de usar GetTbcGrupoEconomicoByExample é que este método serializa e faz upload de todos os campos/propriedade 
		/// preenchidos de entity, transformando em um filtro de consulta do tipo entitySearch, enquanto uma URL pode ter 
		/// no máximo 2083 caracteres.
		/// 	Exemplo: 
		///  	TbcGrupoEconomico tbcGrupoEconomicoFiltro = new TbcGrupoEconomico();
		///		tbcGrupoEconomicoFiltro.IdGpecon = 10;
		/// 	var tbcGrupoEconomico = client.GetTbcGrupoEconomicoByExampleNoAssociations(tbcGrupoEconomicoFiltro);
		/// </summary>
		/// <param name="entity">Entidade com os dados preenchidos que serão usados como filtro para a consulta.</param>
		/// <returns>Lista de TbcGrupoEconomico que corresponde ao filtro utilizado.</returns>
		[Ignore()]
		public IEnumerable<TbcGrupoEconomico> GetTbcGrupoEconomicoByExampleNoAssociations(TbcGrupoEconomico entity)
		{
			var searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			
			return GetTbcGrupoEconomicoByEntitySearchNoAssociations(serializedDefinition);
		}
		
		[Query(HasSideEffects = false)]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		public IQueryable<TbcGrupoEconomico> GetJsonTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch){
			return GetTbcGrupoEconomicoByEntitySearch(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
		{
			// The in-body check runs when the current operation is not one of these two names: for
			// example when reached through GetTbcGrupoEconomicoByEntitySearchId or ByExample, or
			// with no ServiceContext at all. Wrapping the names in commas prevents partial
			// matches: ",GetTbcGrupoEconomico," does not occur in the list.
			if (!IsSecure){
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetTbcGrupoEconomicoByEntitySearch,GetJsonTbcGrupoEconomicoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var securityResult = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// A null or empty string becomes an empty criteria list; otherwise the string must
			// deserialize to a list of EntitySearch.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			var parameters = new List<ObjectParameter>();
			var entitySearchListWithJoinByCurrentUser = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico), true);
			// Fills queryFilter and parameters by reference. Parameter names in the filter string
			// refer to entries in this list, so the two must be passed to Where together.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithJoinByCurrentUser, ref queryFilter, parameters);
			// Only the first criterion's EconomicGroups value is used; with no criteria an empty
			// string is passed.
			var filterByRegionalMarket = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext,
				"TBC_GRUPO_ECONOMICO", "it", entitySearchList != null && entitySearchList.Count() > 0 ? entitySearchList.First().EconomicGroups : "");
			// Example: a criteria filter F and a group filter G give "(F) And G". When the group
			// filter is the literal "true" it is left out, and when both are empty the filter
			// becomes "true" so every row matches.
			if (filterByRegionalMarket != "true") {
				queryFilter = (queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And ") + filterByRegionalMarket;
			}
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			
			// The string overload of Where is an Entity SQL predicate in which "it" is the row
			// alias, matching the alias given to GetEconomicGroupFilter. The query is deferred, so
			// anything a client adds is composed onto it before it runs.
			var query = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(queryFilter, parameters.ToArray()).Select(entity => new TbcGrupoEconomico
			                                                                                                     		                 {
			                                                                                                     		DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
			                                                                                                     		, IdGpecon = entity.ID_GPECON
			                                                                                                     		});
			
			return query;
		}
		
		[Query(HasSideEffects = false)]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		public IQueryable<TbcGrupoEconomico> GetJsonTbcGrupoEconomicoByEntitySearchNoAssociations(string serializedEntitySearch){
			return GetTbcGrupoEconomicoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same check as the method with associations, but it accepts this method's two names.
			if (!IsSecure){
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetTbcGrupoEconomicoByEntitySearchNoAssociations,GetJsonTbcGrupoEconomicoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var securityResult = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// The filter is built exactly as in GetTbcGrupoEconomicoByEntitySearch; changes to one
			// should be mirrored in the other.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			var parameters = new List<ObjectParameter>();
			var entitySearchListWithJoinByCurrentUser = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithJoinByCurrentUser, ref queryFilter, parameters);
			var filterByRegionalMarket = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext,
				"TBC_GRUPO_ECONOMICO", "it", entitySearchList != null && entitySearchList.Count() > 0 ? entitySearchList.First().EconomicGroups : "");
			if (filterByRegionalMarket != "true") {
				queryFilter = (queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And ") + filterByRegionalMarket;
			}
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			
			var query = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(queryFilter, parameters.ToArray()).Select(entity => new TbcGrupoEconomico
			                                                                                                     		                 {
			                                                                                                     		DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
			                                                                                                     		, IdGpecon = entity.ID_GPECON
			                                                                                                     		});
			
			return query;
		}
		#endregion
		
		#region Métodos para consulta paginada
		
		// Métodos para consulta paginada de entidades que participam da raiz de agregação.

		[Query(HasSideEffects = false)]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		public IQueryable<TbcGrupoEconomico> GetJsonPagedTbcGrupoEconomico (string serializedEntitySearch, int skip, int take){
			return this.GetPagedTbcGrupoEconomico(serializedEntitySearch, skip, take);
		}
		
		[Query(HasSideEffects = true)]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		public IQueryable<TbcGrupoEconomico> GetPagedTbcGrupoEconomico (string serializedEntitySearch, int skip, int take){
			// Passes without an in-body check only when called directly as one of the two paged
			// operations.
			if (!IsSecure){
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedTbcGrupoEconomico,GetJsonPagedTbcGrupoEconomico,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var securityResult = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			var parameters = new List<ObjectParameter>();
			var entitySearchListWithJoinByCurrentUser = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithJoinByCurrentUser, ref queryFilter, parameters);
			var filterByRegionalMarket = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext,
				"TBC_GRUPO_ECONOMICO", "it", entitySearchList != null && entitySearchList.Count() > 0 ? entitySearchList.First().EconomicGroups : "");
			if (filterByRegionalMarket != "true") {
				queryFilter = (queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And ") + filterByRegionalMarket;
			}
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			
			// Ordering by ID_GPECON before Skip is required for Skip in LINQ to Entities and keeps
			// pages stable. Example: skip 20, take 10 returns the 21st to 30th rows in key order.
			var pagedTbcGrupoEconomico = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(queryFilter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_GPECON).Select(entity => new TbcGrupoEconomico
			                                                                                                     		                 {
			                                                                                                     		DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
			                                                                                                     		, IdGpecon = entity.ID_GPECON
			                                                                                                     		}).Skip(skip).Take(take);
			return pagedTbcGrupoEconomico;
		}

		[Invoke(HasSideEffects = true)]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		public int GetTbcGrupoEconomicoCounting (string serializedEntitySearch){
			// Uses the same filter construction as GetPagedTbcGrupoEconomico, so the count matches
			// the set being paged.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var queryFilter = string.Empty;
			var parameters = new List<ObjectParameter>();
			var entitySearchListWithJoinByCurrentUser = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TbcGrupoEconomico), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithJoinByCurrentUser, ref queryFilter, parameters);
			var filterByRegionalMarket = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext,
				"TBC_GRUPO_ECONOMICO", "it", entitySearchList != null && entitySearchList.Count() > 0 ? entitySearchList.First().EconomicGroups : "");
			if (filterByRegionalMarket != "true") {
				queryFilter = (queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And ") + filterByRegionalMarket;
			}
			if (queryFilter.IsNullOrEmpty())
				queryFilter = "true";
			// Count runs the query immediately and returns a number, unlike the query methods,
			// which return deferred queries.
			return this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(queryFilter, parameters.ToArray()).Select(entity => 1).Count();
		}
		#endregion
		
		#region Update
			
		[Update]
		[TbcGrupoEconomicoUpdateCustomAuthorizationAuto]
		[TbcGrupoEconomicoUpdateCustomAuthorization]
		public void UpdateTbcGrupoEconomico(TbcGrupoEconomico entity)
		{
			if (!IsSecure){
				// The in-body check is skipped only when the current operation is named exactly
				// UpdateTbcGrupoEconomico; any other operation, or a missing context, runs
				// Authorize here.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateTbcGrupoEconomico"))
				{
					var securityResult = new TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Only attaches the change with no original entity; the write happens later when
			// Submit persists the change set inside the transaction.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
		}
		#endregion
		
		#region Insert
			
		[Insert]
		[TbcGrupoEconomicoInsertCustomAuthorization]
		[TbcGrupoEconomicoInsertCustomAuthorizationAuto]
		public void InsertTbcGrupoEconomico(TbcGrupoEconomico entity)
		{
			if (!IsSecure){
				// Same rule as the update check, matched against the exact name
				// InsertTbcGrupoEconomico.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertTbcGrupoEconomico"))
				{
					var securityResult = new TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// The client's temporary key stays on the entity until Submit calls RefreshKeys after
			// persistence.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);			
		}
		#endregion
		
		#region Delete
			
		[Delete]
		[TbcGrupoEconomicoDeleteCustomAuthorizationAuto]
		[TbcGrupoEconomicoDeleteCustomAuthorization]
		public void DeleteTbcGrupoEconomico(TbcGrupoEconomico entity)
		{
			if (!IsSecure){
				// Same rule as the update check, matched against the exact name
				// DeleteTbcGrupoEconomico.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteTbcGrupoEconomico"))
				{
					var securityResult = new TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
		}
		#endregion
		
		#region Get e Clear
		[Query(HasSideEffects = false)]
		public IEnumerable<TbcGrupoEconomico> ClearJsonTbcGrupoEconomico()
		{
			return this.ClearTbcGrupoEconomico();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<TbcGrupoEconomico> ClearTbcGrupoEconomico()
		{
			// Always returns exactly one new, empty entity; GetMetaData names this method as
			// ClearMethodName for the type.
			return new List<TbcGrupoEconomico>() { new TbcGrupoEconomico() };
		}
		
		[Query(HasSideEffects = false)]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		public IQueryable<TbcGrupoEconomico> GetJsonTbcGrupoEconomico()
		{
			return this.GetTbcGrupoEconomico();
		}
		
		[Query(HasSideEffects = true)]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
		{
			if (!IsSecure){
				// Passes without an in-body check only when called directly as
				// GetTbcGrupoEconomico or GetJsonTbcGrupoEconomico.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetTbcGrupoEconomico,GetJsonTbcGrupoEconomico,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var securityResult = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
				// Unlike the search methods, no user criteria are applied: the group filter from
				// the three-argument call is used directly as the whole Entity SQL predicate, with
				// "it" as the row alias.
				var query = 
ObjectContext.TBC_GRUPO_ECONOMICO.Where(
	BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "TBC_GRUPO_ECONOMICO", "it")).Select(
	entity => new TbcGrupoEconomico
		{
			DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
			, IdGpecon = entity.ID_GPECON
		});
			return query;
		}

		[Query(HasSideEffects = false)]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		public IQueryable<TbcGrupoEconomico> GetJsonTbcGrupoEconomicoNoAssociations()
		{
			return this.GetTbcGrupoEconomicoNoAssociations();
		}
		
		[Query(HasSideEffects = true)]
		[TbcGrupoEconomicoQueryCustomAuthorizationAuto]
		[TbcGrupoEconomicoQueryCustomAuthorization]
		public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociations()
		{
			if (!IsSecure){
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetTbcGrupoEconomicoNoAssociations,GetJsonTbcGrupoEconomicoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var securityResult = new TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
				// Builds the same query as GetTbcGrupoEconomico: the group filter only, and the
				// same two projected columns.
				var query = 
ObjectContext.TBC_GRUPO_ECONOMICO.Where(
	BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "TBC_GRUPO_ECONOMICO", "it")).Select(
	entity => new TbcGrupoEconomico
		{
			DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
			, IdGpecon = entity.ID_GPECON
		});
			return query;
		}
		
		#endregion
	}
}
