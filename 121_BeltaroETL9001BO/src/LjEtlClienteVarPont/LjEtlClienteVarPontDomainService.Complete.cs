using System.ServiceModel.DomainServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531;
using Beltaro.POS9531.EDM;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Transactions;
namespace Beltaro.ETL9001.BO.LjEtlClienteVarPont
{
	/// <summary>
	/// Domain Service class for ClienteVarPont entities.
	/// </summary>
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlClienteVarPontDomainService",CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccessAttribute()]
	[LjEtlClienteVarPontDomainServiceCustomAuthorization]
	public class LjEtlClienteVarPontDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		private bool _controlKeyMapping = false;

		private Beltaro.POS9531.EDM.POS9531 dataContext;

		private string connectionString;

		private bool _isInitialized;

		private ChangeSet currentChangeSet;

		private TransactionScope transactionScope;

		/// <summary>
		/// Determines if the service is secure.
		/// </summary>
		public bool IsSecure { get; set;}
		
		/// <summary>
		/// Headers to send in the context.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
 
		/// <summary>
		/// LjEtlClienteVarPontDomainService constructor
		/// </summary>
		public LjEtlClienteVarPontDomainService() : this("", null, null) { } 

		/// <summary>
		/// LjEtlClienteVarPontDomainService constructor
		/// </summary>
		/// <param name="connectionString">The database server connection string</param>
		public LjEtlClienteVarPontDomainService(string connectionString) : this(connectionString, null, null) { }

		/// <summary>
		/// LjEtlClienteVarPontDomainService constructor
		/// </summary>
		/// <param name="headers">The headers for connection.</param>
		public LjEtlClienteVarPontDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

		/// <summary>
		/// LjEtlClienteVarPontDomainService constructor
		/// </summary>
		/// <param name="dataContext">A database object context to be used by the service.</param>
		public LjEtlClienteVarPontDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// LjEtlClienteVarPontDomainService constructor
		/// </summary>
		/// <param name="connectionString">The database server connection string</param>
		/// <param name="headers">The headers for the context.</param>
		/// <param name="dataContext">The database object context to be used by the service.</param>
		public LjEtlClienteVarPontDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

		/// <summary>
		/// Saves the list of entities in the database.
		/// </summary>
		/// <param name="changeSetEntries">A list entries containing the entities to be saved.</param>
		/// <returns>Returns a list of data key mappings or null.</returns>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Checks for an empty list.
			if (changeSetEntries.Count == 0)
				return null;

			// Clears the list of key mappings.
			_keyMappings.Clear();
			// The flag makes Submit record key mappings only for saves started here; it is set
			// back to false afterwards. If Submit throws, the flag stays true until the next
			// SaveEntities call.
			_controlKeyMapping = true;

			// Submits the changes.
			this.Submit(new ChangeSet(changeSetEntries));
			
			_controlKeyMapping = false;

			// Returns the list of key mappings.
			return _keyMappings;
		}

		#region "Context methods"

		/// <summary>
		/// Initializes the domain service.
		/// </summary>
		/// <param name="context">The service context.</param>
		public override void Initialize(DomainServiceContext context)
		{
			// Checks if the service has already been initialized.
			if (!_isInitialized)
			{
				// Call base initialization.
				base.Initialize(context);

				// Sets the provider for the data annotations services.
				AuthorizationContext = new AuthorizationContext(new LjEtlClienteVarPontServiceProvider(this));  
				
				// Sets the service as already initialized.
				_isInitialized = true;
			}
		}

		/// <summary>
		/// Creates the database object context.
		/// </summary>
		/// <returns></returns>
		protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
		{
			// Checks if dataContext has been instanciated.
			if (dataContext == null)
			{
				// Initializes the data context.
				dataContext = new ExtendedPOS9531(connectionString, Headers)
				                             {CommandTimeout = int.MaxValue};

				// Refreshes metadata.
				dataContext.RefreshMetadata();
			}

			// Returns the database context.
			return dataContext;
		}

		/// <summary>
		/// Gets the current change set.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// Gets the current database context.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public Beltaro.POS9531.EDM.POS9531 GetEDM()
		{
			return this.ObjectContext;
		}

		/// <summary>
		/// Finds and applies custom changes in the entities.
		/// </summary>
		/// <param name="changedEntity">The changed entity.</param>
		/// <param name="originalEntity">The original entity.</param>
		/// <param name="operation">The operation that caused the change.</param>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Submits the changes on the entity.
		/// </summary>
		/// <param name="context">The service context.</param>
		/// <param name="changedEntity">The changed entity.</param>
		/// <param name="originalEntity">The original entity.</param>
		/// <param name="operation">The operation that caused the change.</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Creates the entry array.
			ChangeSetEntry[] entries = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, 
					(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initializes and submits the change set.
			Initialize(context);
			Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Submits the changes on the entities.
		/// </summary>
		/// <param name="context">The service context.</param>
		/// <param name="entityChanges">The list of changed entities.</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// Checks for empty list of entities.
			if (entityChanges.Count == 0)
				return;

			// Creates the entry array.
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its index in the list; the operation is converted by enum
				// name, so the name must exist in DomainOperation or Enum.Parse throws.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
						(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			// Initializes and submits the change set.
			Initialize(context);
			Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Persists the current database context custom changes to the underlying database.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}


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

		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Submits the changed entity in the change set in a database transaction.
		/// </summary>
		/// <param name="changeSet">The set of changed entities.</param>
		/// <returns>Returns true if successfully done.</returns>
		public override bool Submit(ChangeSet changeSet)
		{
			// Sets the value to return.
			bool result = false;

			// The transaction scope opened in PersistChangeSet is completed only when the save
			// reports no errors. In every other case the finally block disposes it uncompleted,
			// which rolls the transaction back.
			try
			{
				//Actions before save
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;

				OnSavingChanges(changeSet);

				// Saves the entities.
				result = base.Submit(changeSet);

				// Commits the transaction (if...)
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					// Key mapping pairs each entry's first key value before and after the insert
					// refresh, so a caller that sent temporary keys can match them to the keys the
					// database assigned.
					object oldKeyValue = null;
					object newKeyValue = null;
					string firstKeyPropertyName = string.Empty;

					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						// Check if mapping key is necessary.
						if (_controlKeyMapping)
						{
							// Gets the first key property and the old value.
							firstKeyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							// Only the first key property is recorded, so a composite key maps
							// just its first part.
							oldKeyValue = changeSetEntry.Entity.GetPropertyValue(firstKeyPropertyName);
						}
				        
						// Check the entity has just inserted.
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
						{
					        ((Entity)(changeSetEntry.Entity)).RefreshKeys();
						}

						// Check if mapping key is necessary.
						if (_controlKeyMapping)
						{
							// Gets the real key value.
							newKeyValue = changeSetEntry.Entity.GetPropertyValue(firstKeyPropertyName);

							// Gets the new key value and adds a mapping entry.
							_keyMappings.Add(new DataKeyMapping
							{
								EntityTypeName = changeSetEntry.Entity.GetType().FullName,
								RealValue = newKeyValue,
								TempValue = oldKeyValue
							});
						}
					}

					//Actions after save
					OnTransactedChanges(changeSet);

					// Completing must come after the keys are refreshed and mapped, because those
					// reads happen inside the still-open transaction.
					this.transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// The wrapper keeps the message and the inner exception of the caught exception,
				// not the caught exception itself.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposes the current transaction.
				if (!transactionScope.IsNull())
				{
					// Clearing the field lets the next Submit on this instance see no leftover
					// scope.
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

			//Actions after save
			OnSavedChanges(changeSet);

			// Returns the result.
			return result;
		}
		#endregion

		#region methods to override the base class

		/// <summary>
		/// Submits the changes to the database.
		/// </summary>
		/// <returns></returns>
		protected override bool PersistChangeSet()
		{
			//Actions before save
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			OnTransactingChanges(this.ChangeSet);

			// Saves the changes.
			bool changeList = base.PersistChangeSet();

			return changeList;
		}

		/// <summary>
		/// Gets the meta data for the specified entity as a JSON string.
		/// </summary>
		/// <param name="entityName">The name of the entity in full format ex.: Beltaro.ETL9001.BO.LjEtlClienteVarPont.ClienteVarPont.</param>
		/// <returns>Returns a string with the meta data.</returns>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Gets the meta data for the specified entity.
		/// </summary>
		/// <param name="entityName">The name of the entity in full format ex.: Beltaro.ETL9001.BO.LjEtlClienteVarPont.ClienteVarPont.</param>
		/// <returns>Returns a string with the meta data.</returns>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			// Creates the list for entity references.
			List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

			// Fills the entity references.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlClienteVarPont.ClienteVarPont"))
				entityReferences.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "ClienteVarPont",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlClienteVarPont",
					ParentClassName = null,
					DisplayName = "ClienteVarPont",
					ClearMethodName = "ClearClienteVarPont",
					QueryMethodName = "GetPagedClienteVarPont",
					CountingMethodName = "GetClienteVarPontCounting",
					Properties = typeof(Beltaro.ETL9001.BO.LjEtlClienteVarPont.ClienteVarPont).GetFunctionalPoints(false)
				});

			// Returns the formated string.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);
		}

		#endregion

		#region ClienteVarPont

		/// <summary>
		///  Clears the default entities as JSON.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<ClienteVarPont> ClearJsonClienteVarPont()
		{
			return ClearClienteVarPont();
		}

		/// <summary>
		/// Clears the default entities.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<ClienteVarPont> ClearClienteVarPont()
		{	
			// Returns one new entity holding default values, for clients to use as a blank record.
			return new List<ClienteVarPont>()
			{
				new ClienteVarPont()
			};
		}

		/// <summary>
		/// Gets all entities of the table.
		/// </summary>
		[ClienteVarPontQueryCustomAuthorization]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<ClienteVarPont> GetJsonClienteVarPont()
		{
			return GetClienteVarPont();
		}

		/// <summary>
		/// Gets all entities of the table.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClienteVarPontQueryCustomAuthorization]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		public IQueryable<ClienteVarPont> GetClienteVarPont()
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Check if its not being called by the query custom authorization
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarPont,GetJsonClienteVarPont,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontQueryCustomAuthorizationAutoAttribute().Authorize(this);

					// Check if not allowed.
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// Interrupts the execution.
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					// Sets the service as secure.
					IsSecure = true;
				}
			}

			var dbResult = from entity0 in ObjectContext.CLIENTE_VAR_PONT
	orderby entity0.DATA_PARA_TRANSFERENCIA
	select new ClienteVarPont {
		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
		Devolucoes = entity0.DEVOLUCOES, 
		Frequencia = entity0.FREQUENCIA, 
		MaiorAtraso = entity0.MAIOR_ATRASO, 
		Pontualidade = entity0.PONTUALIDADE, 
		FiltroRep = "PONTUALIDADE=" + entity0.PONTUALIDADE, 
		TabelaRep = "CLIENTE_VAR_PONT"
	};

			// On Searching
			ClienteVarPont.OnSearching(ref dbResult, false, null);

			// Returns the results.
			return dbResult;
		}

		/// <summary>
		/// Gets all entities of the table with no associations.
		/// </summary>
		[ClienteVarPontQueryCustomAuthorizationAuto]
		[ClienteVarPontQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<ClienteVarPont> GetJsonClienteVarPontNoAssociations()
		{
			return GetClienteVarPontNoAssociations();
		}

		/// <summary>
		/// Gets all entities of the table with no associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		[ClienteVarPontQueryCustomAuthorization]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		public IQueryable<ClienteVarPont> GetClienteVarPontNoAssociations()
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Same rule as GetClienteVarPont, for the no-associations operations.
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarPontNoAssociations,GetJsonClienteVarPontNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontQueryCustomAuthorizationAutoAttribute().Authorize(this);

				// Check if not allowed.
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Interrupts the execution.
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				// Sets the service as secure.
				IsSecure = true;
			}
		}

		var dbResult = from entity0 in ObjectContext.CLIENTE_VAR_PONT
	orderby entity0.DATA_PARA_TRANSFERENCIA
	select new ClienteVarPont {
		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
		Devolucoes = entity0.DEVOLUCOES, 
		Frequencia = entity0.FREQUENCIA, 
		MaiorAtraso = entity0.MAIOR_ATRASO, 
		Pontualidade = entity0.PONTUALIDADE, 
		FiltroRep = "PONTUALIDADE=" + entity0.PONTUALIDADE, 
		TabelaRep = "CLIENTE_VAR_PONT"
	};

			//On Searching
			ClienteVarPont.OnSearching(ref dbResult, true, null);

			// Returns the results.
			return dbResult;
		}

		/// <summary>
		/// Adds the session id and the corresponding entity search.
		/// </summary>
		/// <param name="entitySearchId">The session id.</param>
		/// <param name="searchDefinition">The entity search.</param>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The search definition is cached under the id's string form with an argument of 8,
			// and the ById queries read it back; if the entry is gone they get null, which runs as
			// an unfiltered search.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Removes the session id and the entity search.
		/// </summary>
		/// <param name="entitySearchId">The session id.</param>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Gets the list of entities that match a given entity search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<ClienteVarPont> GetClienteVarPontByEntitySearchId(Guid entitySearchId)
		{
			// Gets the entity search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			// Gets the results.
			return GetClienteVarPontByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the list of entities that match a given entity search with no associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<ClienteVarPont> GetClienteVarPontByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Gets the entity search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			// Gets the results.
			return GetClienteVarPontByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the list of entities that match a given example.
		/// </summary>
		/// <param name="entity">The entity with non blank searchable properties.</param>
		/// <returns>Returns the entities found.</returns>
		[Ignore()]
		public IEnumerable<ClienteVarPont> GetClienteVarPontByExample(ClienteVarPont entity)
		{
			// creates the list of filters from entity.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			// Gets serialized string.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			// Returns the entities found.
			return GetClienteVarPontByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the list of entities that match a given example.
		/// </summary>
		/// <param name="entity">The entity with non blank searchable properties.</param>
		/// <returns>Returns the entities found.</returns>
		[Ignore()]
		public IEnumerable<ClienteVarPont> GetClienteVarPontByExampleNoAssociations(ClienteVarPont entity)
		{
			// creates the list of filters from entity.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			// Gets serialized string.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			// Returns the entities found.
			return GetClienteVarPontByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the list of entities that match a given entity search.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search.</param>
		[ClienteVarPontQueryCustomAuthorizationAuto]
		[ClienteVarPontQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<ClienteVarPont> GetJsonClienteVarPontByEntitySearch(string serializedEntitySearch)
		{
			return GetClienteVarPontByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the list of entities that match a given entity search.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search.</param>
		[Query(HasSideEffects = true)]
		[ClienteVarPontQueryCustomAuthorization]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		public IQueryable<ClienteVarPont> GetClienteVarPontByEntitySearch(string serializedEntitySearch)
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Same rule as GetClienteVarPont, for the entity-search operations.
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarPontByEntitySearch,GetJsonClienteVarPontByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontQueryCustomAuthorizationAutoAttribute().Authorize(this);

				// Check if not allowed.
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Interrupts the execution.
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				// Sets the service as secure.
				IsSecure = true;
			}
		}

		// Gets the list of filters.
		List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

		string filteringExpression=string.Empty;
		List<ObjectParameter> parameters=new List<ObjectParameter>();
		// Filter fields are first mapped to their data keys, then turned into an entity-SQL
		// expression whose values are passed as ObjectParameters rather than inlined into the
		// text.
		EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(ClienteVarPont),true).GetEntityQueryExpression(ref filteringExpression,parameters, "", "it", 0);

		// Checks for an empty query to set it the true.
		if (filteringExpression.IsNullOrEmpty())
			filteringExpression = "true";

		// The entity-SQL filter uses "it" as the row alias; when no filter is produced, "true"
		// matches every row so an empty or null search returns the whole table.
		var dbResult = from entity0 in ObjectContext.CLIENTE_VAR_PONT.Where(filteringExpression, parameters.ToArray())
	orderby entity0.DATA_PARA_TRANSFERENCIA
	select new ClienteVarPont {
		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
		Devolucoes = entity0.DEVOLUCOES, 
		Frequencia = entity0.FREQUENCIA, 
		MaiorAtraso = entity0.MAIOR_ATRASO, 
		Pontualidade = entity0.PONTUALIDADE, 
		FiltroRep = "PONTUALIDADE=" + entity0.PONTUALIDADE, 
		TabelaRep = "CLIENTE_VAR_PONT"
	};
			// Gets the filtered result.
			SetClienteVarPontBusinessFilter(ref dbResult, entitySearchList);

			// On Searching
			ClienteVarPont.OnSearching(ref dbResult, false, entitySearchList);

			// Returns the query.
			return dbResult;
		}

		/// <summary>
		/// Gets the list of entities that match a given entity search.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search.</param>
		[ClienteVarPontQueryCustomAuthorization]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<ClienteVarPont> GetJsonClienteVarPontByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetClienteVarPontByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Gets the list of entities that match a given entity search with no associations.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search.</param>
		[Query(HasSideEffects = true)]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		[ClienteVarPontQueryCustomAuthorization]
		public IQueryable<ClienteVarPont> GetClienteVarPontByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Check if its not being called by the query custom authorization
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarPontByEntitySearchNoAssociations,GetJsonClienteVarPontByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontQueryCustomAuthorizationAutoAttribute().Authorize(this);

				// Check if not allowed.
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Interrupts the execution.
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				// Sets the service as secure.
				IsSecure = true;
			}
				}
				    
			// Gets the list of filters.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


			string filteringExpression=string.Empty;
			List<ObjectParameter> parameters=new List<ObjectParameter>();
			EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(ClienteVarPont),true).GetEntityQueryExpression(ref filteringExpression,parameters, "", "it", 0);

		// Checks for an empty query to set it the true.
		if (filteringExpression.IsNullOrEmpty())
			filteringExpression = "true";

		var dbResult = from entity0 in ObjectContext.CLIENTE_VAR_PONT.Where(filteringExpression, parameters.ToArray())
	orderby entity0.DATA_PARA_TRANSFERENCIA
	select new ClienteVarPont {
		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
		Devolucoes = entity0.DEVOLUCOES, 
		Frequencia = entity0.FREQUENCIA, 
		MaiorAtraso = entity0.MAIOR_ATRASO, 
		Pontualidade = entity0.PONTUALIDADE, 
		FiltroRep = "PONTUALIDADE=" + entity0.PONTUALIDADE, 
		TabelaRep = "CLIENTE_VAR_PONT"
	};
			// Gets the filtered result.
			SetClienteVarPontBusinessFilter(ref dbResult, entitySearchList);


			//On Searching
			ClienteVarPont.OnSearching(ref dbResult, true, entitySearchList);

			// Returns the query.
			return dbResult;
		}

		/// <summary>
		/// Applies business filters to the entity.
		/// </summary>
		/// <param name="query">The entity query.</param>
		[Ignore()]
		void SetClienteVarPontBusinessFilter(ref IQueryable<ClienteVarPont> query, List<EntitySearch> entitySearchList)
		{
           
            //Apply filters
            if (entitySearchList.Count > 0)
            {
                //Search the rule of entity
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ClienteVarPont"))
                {
                    //Search the rule of filtro
                    foreach (EntitySearchExpression esExp in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                                    (e.Value.ToString() == @"FiltroRep" ||
                                    e.Value.ToString() == @"'PONTUALIDADE=' + CLIENTE_VAR_PONT.PONTUALIDADE")))
                    {
                        // Only Field/Operator/Value triples are acted on: the Field entry must be
                        // followed by an Operator entry and then a Value entry, and the index
                        // check keeps the lookups in range when the Field entry is last or second
                        // to last. IndexOf returns the first equal entry, so a repeated Field
                        // expression resolves to the first occurrence's operator and value.
                        int esExpIndex = entitySearch.Expressions.IndexOf(esExp);
                        //Create new rule, if operator and value exists
                        if ((esExpIndex+2) < entitySearch.Expressions.Count && entitySearch.Expressions[esExpIndex + 1].Name == "Operator" &&
                            entitySearch.Expressions[esExpIndex + 2].Name == "Value")
                        {
							string op = entitySearch.Expressions[esExpIndex + 1].Value.ToString();
							object val = entitySearch.Expressions[esExpIndex + 2].Value;
							if (!val.IsNullOrEmpty())
							{
                                //Rebuild string for ( "Like" as "Contains" , "EndsWith", "StartsWith")
                                if (op == "Like")
                                {
                                    var val1 = val.ToString();
                                    // A Like pattern is mapped by where its percent signs sit:
                                    // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
                                    // "abc", and anything else, including "abc%" or a value with
                                    // no percent sign, becomes StartsWith. Every percent sign is
                                    // stripped, so "a%b" becomes StartsWith "ab".
                                    if (val1.Right(1) == "%" && val1.Left(1) == "%")
                                    {
                                        val1 = val1.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (val1.Left(1) == "%")
                                    {
                                        val1 = val1.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        val1 = val1.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = val1;
                                }
                                string tmpFiltroRep1;
                                string tmpFiltroRep2;
                                string tmpFiltroRep7;
                                string tmpFiltroRep8;
                                string tmpFiltroRep9;
							    // Operators other than these five leave the query unchanged. The
							    // value is cast to string, so a non-string value in the search
							    // throws here.
							    switch(op)
							    {
                                    case "==":
                                                                        tmpFiltroRep1 = (System.String)val;
                                                                        // Each case copies the value into its own local so
                                                                        // the lambda captures a value fixed for that filter
                                                                        // rather than a variable a later loop pass could
                                                                        // overwrite.
                                                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
									    break;
                                    case "!=":
                                                                        tmpFiltroRep2 = (System.String)val;
                                                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
									    break;
                                    case "Contains":
                                                                        tmpFiltroRep7 = (System.String)val;
                                                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
									    break;
                                    case "StartsWith":
                                                                        tmpFiltroRep8 = (System.String)val;
                                                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
									    break;
                                    case "EndsWith":
                                                                        tmpFiltroRep9 = (System.String)val;
                                                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
									    break;
							    }
							}
                        }
                    }
                    //Search the rule of tabela
                    foreach (EntitySearchExpression esExp in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                                    (e.Value.ToString() == @"TabelaRep" ||
                                    e.Value.ToString() == @"'CLIENTE_VAR_PONT'")))
                    {
                        // Same triple matching as the FiltroRep filter above, applied to the
                        // constant table name column.
                        int esExpIndex = entitySearch.Expressions.IndexOf(esExp);
                        //Create new rule, if operator and value exists
                        if ((esExpIndex+2) < entitySearch.Expressions.Count && entitySearch.Expressions[esExpIndex + 1].Name == "Operator" &&
                            entitySearch.Expressions[esExpIndex + 2].Name == "Value")
                        {
							string op = entitySearch.Expressions[esExpIndex + 1].Value.ToString();
							object val = entitySearch.Expressions[esExpIndex + 2].Value;
							if (!val.IsNullOrEmpty())
							{
                                //Rebuild string for ( "Like" as "Contains" , "EndsWith", "StartsWith")
                                if (op == "Like")
                                {
                                    var val1 = val.ToString();
                                    if (val1.Right(1) == "%" && val1.Left(1) == "%")
                                    {
                                        val1 = val1.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (val1.Left(1) == "%")
                                    {
                                        val1 = val1.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        val1 = val1.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    val = val1;
                                }
                                string tmpTabelaRep1;
                                string tmpTabelaRep2;
                                string tmpTabelaRep7;
                                string tmpTabelaRep8;
                                string tmpTabelaRep9;
							    switch(op)
							    {
                                    case "==":
                                                                        tmpTabelaRep1 = (System.String)val;
                                                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
									    break;
                                    case "!=":
                                                                        tmpTabelaRep2 = (System.String)val;
                                                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
									    break;
                                    case "Contains":
                                                                        tmpTabelaRep7 = (System.String)val;
                                                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
									    break;
                                    case "StartsWith":
                                                                        tmpTabelaRep8 = (System.String)val;
                                                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
									    break;
                                    case "EndsWith":
                                                                        tmpTabelaRep9 = (System.String)val;
                                                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
									    break;
							    }
							}
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Gets paged entities of the table.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search.</param>
		/// <param name="skip">The number of entities to skip.</param>
		/// <param name="take">The number of entities to take.</param>
		[ClienteVarPontQueryCustomAuthorizationAuto]
		[ClienteVarPontQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<ClienteVarPont> GetJsonPagedClienteVarPont(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedClienteVarPont(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Gets paged entities of the table.
		/// </summary>
		/// <param name="serializedEntitySearch">The entity search.</param>
		/// <param name="skip">The number of entities to skip.</param>
		/// <param name="take">The number of entities to take.</param>
		[Query(HasSideEffects = true)]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		[ClienteVarPontQueryCustomAuthorization]
		public IQueryable<ClienteVarPont> GetPagedClienteVarPont(string serializedEntitySearch, int skip, int take)
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Same rule as GetClienteVarPont, for the paged operations.
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedClienteVarPont,GetJsonPagedClienteVarPont,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontQueryCustomAuthorizationAutoAttribute().Authorize(this);

				// Check if not allowed.
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Interrupts the execution.
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				// Sets the service as secure.
				IsSecure = true;
			}
				}

			// Gets the list of filters.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


			string filteringExpression=string.Empty;
			List<ObjectParameter> parameters=new List<ObjectParameter>();
			EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(ClienteVarPont),true).GetEntityQueryExpression(ref filteringExpression,parameters, "", "it", 0);

		// Checks for an empty query to set it the true.
		if (filteringExpression.IsNullOrEmpty())
			filteringExpression = "true";

		// The paged query orders by PONTUALIDADE before Skip and Take so the pages come out in a
		// fixed order. Example: skip 20, take 10 returns rows 21 to 30 of that ordering.
		var dbResult = (from entity0 in ObjectContext.CLIENTE_VAR_PONT.Where(filteringExpression, parameters.ToArray())
	orderby entity0.PONTUALIDADE
	select new ClienteVarPont {
		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
		Devolucoes = entity0.DEVOLUCOES, 
		Frequencia = entity0.FREQUENCIA, 
		MaiorAtraso = entity0.MAIOR_ATRASO, 
		Pontualidade = entity0.PONTUALIDADE, 
		FiltroRep = "PONTUALIDADE=" + entity0.PONTUALIDADE, 
		TabelaRep = "CLIENTE_VAR_PONT"
	});
			// Gets the filtered result.
			SetClienteVarPontBusinessFilter(ref dbResult, entitySearchList);
			dbResult = dbResult.Skip(skip).Take(take);

			// On Searching
			ClienteVarPont.OnSearching(ref dbResult, true, entitySearchList);

			// Returns the query.
			return dbResult;
		}

		/// <summary>
		/// Gets count of all entities of the table.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[ClienteVarPontQueryCustomAuthorization]
		[ClienteVarPontQueryCustomAuthorizationAuto]
		public int GetClienteVarPontCounting(string serializedEntitySearch)
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Check if its not being called by the query custom authorization
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetClienteVarPontCounting,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontQueryCustomAuthorizationAutoAttribute().Authorize(this);

					// Check if not allowed.
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// Interrupts the execution.
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					// Sets the service as secure.
					IsSecure = true;
				}
			}

			// Gets the list of filters.
			List<EntitySearch> entitySearchList =  serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filteringExpression=string.Empty;
			List<ObjectParameter> parameters=new List<ObjectParameter>();
			// The same filter expression is built as in the search queries so the count matches
			// the rows those queries return before paging and business filters.
			EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(ClienteVarPont),true).GetEntityQueryExpression(ref filteringExpression,parameters, "", "it", 0);

		// Checks for an empty query to set it the true.
		if (filteringExpression.IsNullOrEmpty())
			filteringExpression = "true";

			// Returns the filtered data.
			var objectQuery = ObjectContext.CLIENTE_VAR_PONT.Where(filteringExpression, parameters.ToArray());

			// Returns the entities count.
			return objectQuery.Select(entity => 1).Count();
		}

		/// <summary>
		/// Updates the entity in the database with the modified values.
		/// </summary>
		/// <param name="entity">The entity to use as reference for the update.</param>
		[Update()]
		[ClienteVarPontUpdateCustomAuthorizationAuto]
		[ClienteVarPontUpdateCustomAuthorization]
		public void UpdateClienteVarPont(ClienteVarPont entity)
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Only the direct UpdateClienteVarPont operation skips this check; its attributes
				// cover it.
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateClienteVarPont"))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontUpdateCustomAuthorizationAutoAttribute().Authorize(this);

				// Check if not allowed.
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Interrupts the execution.
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				// Sets the service as secure.
				IsSecure = true;
			}
				}

			// Applies update.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Inserts the entity in the database.
		/// </summary>
		/// <param name="entity">The entity ot use as reference for the insert.</param>
		[Insert()]
		[ClienteVarPontInsertCustomAuthorization]
		[ClienteVarPontInsertCustomAuthorizationAuto]
		public void InsertClienteVarPont(ClienteVarPont entity)
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Only the direct InsertClienteVarPont operation skips this check; its attributes
				// cover it.
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertClienteVarPont"))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontInsertCustomAuthorizationAutoAttribute().Authorize(this);

				// Check if not allowed.
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					// Interrupts the execution.
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				// Sets the service as secure.
				IsSecure = true;
			}
				}

			// Applies insert.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Deletes the entity in the database.
		/// </summary>
		/// <param name="entity">The entity ot use as reference for the delete.</param>
		[Delete()]
		[ClienteVarPontDeleteCustomAuthorizationAuto]
		[ClienteVarPontDeleteCustomAuthorization]
		public void DeleteClienteVarPont(ClienteVarPont entity)
		{
			// Checks if the service is secure.
			if (!IsSecure)
			{
				// Checks if its not being called by the query custom authorization
				if ((AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteClienteVarPont"))
				{
					// Executes authorization rules.
					AuthorizationResult authorizationResult = new ClienteVarPontDeleteCustomAuthorizationAutoAttribute().Authorize(this);

					// Check if not allowed.
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// Interrupts the execution.
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					// Sets the service as secure.
					IsSecure = true;
				}
			}

			// Applies delete.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
		}

		#endregion

	}
}
