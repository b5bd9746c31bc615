/*
 * Exposes a domain service over the MID6601 entity model: three read-only lookup queries, several
 * MidNotaNfe queries (full, by search, by cached search id, by example, paged), and update, insert
 * and delete for MidNotaNfe. Every query builds a string predicate from a serialized search, ANDs
 * it with an economic-group restriction and runs it against the object context. Saving flows
 * through Submit, then base.Submit, then PersistChangeSet, which opens a TransactionScope that
 * Submit completes and disposes after reading back keys. The instance shares its object context,
 * the IsSecure flag, the transaction scope and the key-mapping state across calls, and Initialize
 * must run before Submit.
 */
namespace Beltaro.MID6601.BO.MidConsultaResumidaNfeDS
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq;
	using System.Data;
	using System.Data.Objects;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using Beltaro.MID6601.EDM;
	using TCS0101.BO;

	/// <summary>
	/// This class extends the logic of the generated DomainService, and registers its methods
	/// to be hosted on a .NET Server. In addition, it specifies the protocol, security and cache information for the service.
	/// </summary>
	[MidConsultaResumidaNfeDSDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewMidConsultaResumidaNfeDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess]
	public partial class MidConsultaResumidaNfeDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
	{
		/// <summary>
		/// Set true only while SaveEntities runs a submit; Submit reads it to decide whether to
		/// record a temporary-to-real key pair for every change-set entry.
		/// </summary>
		private Boolean _controlKeyMapping;
		/// <summary>
		/// Collects those key pairs. The same list instance is cleared at the start of each
		/// SaveEntities call and returned to the caller, so a reference kept from an earlier call
		/// is emptied by the next one.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		#region Fields

		/// <summary>
		/// Either injected through a constructor or created lazily by CreateObjectContext; once
		/// set, it is reused for every query and save of this instance.
		/// </summary>
		private Beltaro.MID6601.EDM.MID6601 dataContext;
		private string connectionString;
		/// <summary>
		/// Guards Initialize so that base initialization and the authorization context are set up
		/// only on the first call, even though both SubmitData overloads call Initialize again.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set of the latest Submit, which GetChangeSet exposes; it keeps that
		/// value after the submit has finished.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Opened by PersistChangeSet while base.Submit runs, then completed, disposed and cleared
		/// by Submit; it is null outside a submit.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope;

		#endregion

		#region Security Fields

		/// <summary>
		/// Security flag that indicates if the current operation has been authorized before its execution.
		/// </summary>
		public Boolean IsSecure
		{
			// Once any authorization check in this class sets this to true, the manual checks in
			// every later query and change method of the same instance are skipped.
			get;
			set;
		}

		/// <summary>
		/// Generic Headers dictionary that can be used to extend multiple contexts in the future
		/// for different functionalities.
		/// </summary>
		public Dictionary<String, String> Headers
		{
			// Forwarded to the extended object context that CreateObjectContext builds; it stays
			// null when a constructor received no headers.
			get;
			set;
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Create default constructor for the service
		/// </summary>
		public MidConsultaResumidaNfeDSDomainService()
			: this(
			"",
			null,
			null)
		{
		}


		/// <summary>
		/// Create constructor with connectionstring param
		/// </summary>
		public MidConsultaResumidaNfeDSDomainService(string connectionString)
			: this(
			connectionString,
			null,
			null)
		{
		}		
		
		/// <summary>
		/// Create constructor with headers param
		/// </summary>
		public MidConsultaResumidaNfeDSDomainService(System.Collections.Generic.Dictionary<String, String> headers)
			: this(
			"",
			null,
			headers)
		{
		}

		/// <summary>
		/// Create constructor with data context and headers params
		/// </summary>
		public MidConsultaResumidaNfeDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, System.Collections.Generic.Dictionary<String, String> headers)
			: this(
			"",
			dataContext,
			headers)
		{
		}
		
		/// <summary>
		/// Create constructor with connection string and data context params
		/// </summary>
		public MidConsultaResumidaNfeDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, System.Collections.Generic.Dictionary<String, String> headers)			
		{
			// Every other constructor chains here, passing an empty connection string and/or a
			// null context and headers; no database work happens until ObjectContext is first
			// used.
			this.connectionString = connectionString;
			// A non-null context makes CreateObjectContext skip building its own, so the caller's
			// context, together with any entities it already tracks, is the one queried and saved.
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		#endregion

		/// <summary>
		/// Defines possible keymappings to send back to the client. Used only in Submit changes, by defining all changeset entry temp keys
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(System.Collections.Generic.List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and no submit runs.
			if (changeSetEntries.Count == 0) return null;
			_keyMappings.Clear();
			// With the flag on, Submit records one key mapping per entry; the flag is turned off
			// again once Submit returns.
			_controlKeyMapping = true;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			// Returns the shared list. For example, an inserted entity submitted with temporary
			// key -1 that the database assigns 42 yields one mapping with TempValue -1 and
			// RealValue 42, provided the transaction post-processing in Submit ran.
			return _keyMappings;
		}
		
		/// <summary>
		/// Initializes the service and its authorization context only once.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			// Repeated calls do nothing, so the context and authorization context from the first
			// call stay in effect for the lifetime of the instance.
			if (!_isInitialized)
			{
				base.Initialize(context);

				// Replaces the base authorization context with one whose service provider is built
				// around this service instance.
				base.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new MidConsultaResumidaNfeDSServiceProvider(this));
				_isInitialized = true;
			}
		}

		#region Base Domain Service Methods

		/// <summary>
		/// Gets the linq to entities object context calculated and refreshed with the metadata. 
		/// This allows the Oracle metadata to be loaded first.
		/// </summary>
		/// <returns></returns>
		protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
		{
			// The base service calls this when ObjectContext is first needed; an injected context
			// skips creation entirely.
			if (dataContext == null)
			{				
				// The extended context receives the stored connection string and headers, and its
				// command timeout is then raised to the largest int value. With the parameterless
				// constructor, the connection string passed here is empty.
				dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(this.connectionString, Headers);
				((Beltaro.MID6601.EDM.MID6601)dataContext).CommandTimeout = int.MaxValue;

				// Metadata is refreshed once, at creation, before any query or save uses the new
				// context.
				dataContext.RefreshMetadata();
			}
			// Later calls return this same instance, so all queries and saves share one context.
			return dataContext;
		}

		#endregion

		#region Save Methods

		/// <summary>
		/// Gets the current changeset.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			// Null until the first Submit on this instance.
			return currentChangeSet;
		}

		/// <summary>
		/// Gets the EDM Object Context with the desired entities
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public Beltaro.MID6601.EDM.MID6601 GetEDM()
		{
			// Reading ObjectContext creates the context through CreateObjectContext on first use.
			return ObjectContext;
		}

		/// <summary>
		/// Adds the custom changes. This can be used before the SubmitChanges()
		/// to add a changing, inserting or deleting customization to an entity.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies the change straight to the object context without going through Submit.
			// Nothing reaches the database until SaveCustomChanges or a later persistence step
			// saves the context.
			changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
		}

		/// <summary>
		/// Simple method that will submit data to the server and save it
		/// </summary>
		/// <param name="changedEntity">The entity that will be updated/inserted/deleted</param>
		/// <param name="originalEntity">The original entity for controlling update concurrency</param>
		/// <param name="operation">The operation that will be performed: Insert, Update or Delete. For merge operations this will ignore a Merge operation specified.</param>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation is converted to a DomainOperation by matching member names, so
			// Update becomes Update. A name with no DomainOperation counterpart makes Enum.Parse
			// throw ArgumentException. The single entry gets id 0.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]{
			new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initialize must come before Submit so the service context and authorization context
			// exist; if the instance is already initialized, the call does nothing.
			this.Initialize(context);

			// Runs the full Submit pipeline with its transaction; key mappings are not recorded
			// here because only SaveEntities turns them on.
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		/// <summary>
		/// Simple method that will submit data to the server and save it
		/// </summary>
		/// <param name="entityChanges">The entity that will be changed</param>
		/// <param name="operation">The operation that will be performed: Insert, Update or Delete. For merge operations this will ignore a Merge operation specified.</param>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{

			// An empty list returns without initializing or submitting anything.
			if (entityChanges.Count == 0) return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list positions, so three changes get ids 0, 1 and 2 and each id
				// is unique within the change set. Operations are converted by name, as in the
				// single-entity overload.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			this.Initialize(context);

			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Performs a Save Custom Changes that calls a SaveChanges for the generated context
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			// Saves every pending change in the object context directly, without the
			// TransactionScope that PersistChangeSet opens, and then accepts the changes so the
			// saved entries count as unchanged.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}


		/// <summary>
		/// Validate changes
		/// </summary>
		/// <param name="changeSet"></param>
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

		/// <summary>
		/// Numera os changesets ciclicamente para possibilitar quaisquer alterações na ordem dos changes, mantendo os
		/// relacionamentos existentes
		/// </summary>
		/// <param name="changeSet"></param>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Entry point for Save Operation
		/// </summary>
		/// <param name="changeSet"></param>
		/// <returns></returns>
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false when validation rejects the change set; otherwise it takes the result of
			// base.Submit.
			bool result = false;
			try
			{
				// No custom save is necessary, but it is a good idea to organize
				// the changeset to guarantee the save consistency
				currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				// A false result returns before anything is persisted; the finally block still
				// runs.
				if (!OnValidatingChanges(changeSet))
					return false;

				// Called only after validation has passed and before the change set is persisted.
				OnSavingChanges(changeSet);

				//Persists the changeset
				result = base.Submit(changeSet);

				//Transaction Processing

				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					// These locals carry each entry's key before and after the refresh. This block
					// is reached only when the change set has no errors and PersistChangeSet has
					// opened a transaction scope.
					object realValue = null;
					object tmpValue = null;
					string keyPropertyName = string.Empty;

					// Entries are processed in change-set order, and with key mapping on, each one
					// adds a mapping whatever its operation.
					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property of the entity type is used, and it is
							// read before RefreshKeys so that the pre-save temporary value is
							// captured.
							keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							tmpValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
						}

						//To perform a remap, the method that inserts an entity should perform a Refresh entity in order to update all the keys that should be remapped futurely.
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
						{
							((Entity)changeSetEntry.Entity).RefreshKeys();
						}

						//Gets Real Value to send to the client if they're different
						if (_controlKeyMapping)
						{
							// For entries that were not inserted, no refresh happens between the
							// two reads, so TempValue and RealValue come from the same property
							// read twice.
							realValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);

							// Each mapping records the entity's full type name together with both
							// key values.
							this._keyMappings.Add(new DataKeyMapping()
							{
								EntityTypeName = changeSetEntry.Entity.GetType().FullName,
								RealValue = realValue,
								TempValue = tmpValue
							});
						}
					}

					// Runs while the transaction is still open, after keys are refreshed and
					// before the scope is completed.
					OnTransactedChanges(changeSet);

					// Marks the transaction to commit when the scope is disposed in the finally
					// block; if this line is not reached, disposal rolls the work back.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from a failed save, is rethrown as a
				// DomainException that carries the original message and the original's inner
				// exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// The scope is always disposed and cleared here, so the next Submit starts without
				// one; disposing a scope without Complete rolls its transaction back.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception was thrown and validation passed.
			OnSavedChanges(changeSet);

			return result;
		}

		#region Transactions

		protected override bool PersistChangeSet()
		{
			// Required joins an existing ambient transaction or starts a new one, and
			// ReadCommitted is requested for a new one. Opening the scope before
			// base.PersistChangeSet lets the save enlist in it.
			this.transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
			new System.Transactions.TransactionOptions()
			{
				IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
			});

			// Runs inside the new scope before the base save and receives the change set being
			// processed.
			this.OnTransactingChanges(this.ChangeSet);

			// The scope stays open after this returns; Submit later completes or abandons it.
			bool returnValue = base.PersistChangeSet();

			return returnValue;
		}

		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		#endregion

		#endregion

		#region Abstract Queries

		#region LookUpTbcGrupoEconomico

		/// <summary>
		/// Returns the same query as GetAllLookUpTbcGrupoEconomico; each Json/plain pair in this
		/// class differs only in its HasSideEffects flag.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
		{
			// Empty property and search arguments give a query limited only by the economic-group
			// restriction.
			return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Gets the all
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets the data by custom search
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
		{
			// Only the serialized search is passed, so no single-property condition is added.
			return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
		}

		 [Query(HasSideEffects = false)]
		 public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
		 {
			// Supplies one property condition with no serialized search, so the target method
			// starts a fresh EntitySearch.
			return this.GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
		 }

		/// <summary>
		/// Gets the exact filtered data.
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{			
			//Create Search Objects
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			// EntityName is overwritten after deserialization too, so a search sent by the client
			// is always treated as targeting this lookup. A fresh search also names the
			// TBC_GRUPO_ECONOMICO set.
			entitySearch.EntityName = "LookUpTbcGrupoEconomico";


			// The value is deserialized only when both propertyName and serializedPropertyValue
			// are non-empty; otherwise it stays null and no property condition is added.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? (object)null : SerializationManager<object>.StringToObject(serializedPropertyValue));

			if (!propertyValue.IsNullOrEmpty())
			{
				// A search that already has expressions gets an "&&" condition before the new
				// triple, so the property condition is ANDed with the client's search.
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}

				// Field, Operator and Value are appended in that order and form one condition
				// triple.
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing "%" switches the operator to Like: "%12%" becomes
				// Like, while "12" or a number uses ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			#region Create Dynamic Linq Query In Command Tree

			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			// With no expressions, the query string stays empty and no parameters are created.
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				// Field names are rewritten against the LookUpTbcGrupoEconomico type before the
				// helper turns the list into a query string and fills the parameter list.
				List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
				ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
			}
			// The group filter is built for the TBC_GRUPO_ECONOMICO set with "it", the row itself,
			// as the path to the group; the search's EconomicGroups value is passed along.
			string beltaroGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", ((entitySearch != null) ? entitySearch.EconomicGroups : ""));
			// A returned "true" means there is no group restriction, so the expression is left
			// unchanged.
			if (beltaroGroupFilter != "true")
			{
				// For example, an expression E and a filter F become "(E) And F"; when the
				// expression is empty, the result is just F.
				queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + beltaroGroupFilter;
			}

			// With neither a search nor a group restriction, the predicate "true" selects every
			// row.
			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

			// The string is applied as an Entity SQL predicate in which "it" names the current
			// row, with the collected parameters bound by name.
			var entityQuery = ObjectContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, queryParameters.ToArray());

			// The projection is composed onto the query, so filtering and selection run in the
			// database when the caller enumerates the result.
			IQueryable<LookUpTbcGrupoEconomico> query = entityQuery.Select(entity => new LookUpTbcGrupoEconomico()
				{ DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,  IdGpecon = entity.ID_GPECON });
			return query;
			#endregion

		}

		#endregion

		#region LookUpCadastroEmissor

		/// <summary>
		/// Follows the same delegation pattern as the economic-group lookup, here over MID_CADASTRO
		/// rows.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
		{
			return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Gets the all
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
		{
			return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets the data by custom search
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
		{
			return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
		}

		 [Query(HasSideEffects = false)]
		 public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
		 {
			return this.GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
		 }

		/// <summary>
		/// Gets the exact filtered data.
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{			
			//Create Search Objects
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			// Fresh searches name MID_CADASTRO, and the entity name is forced to this lookup in
			// every case.
			entitySearch.EntityName = "LookUpCadastroEmissor";


			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? (object)null : SerializationManager<object>.StringToObject(serializedPropertyValue));

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			#region Create Dynamic Linq Query In Command Tree

			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpCadastroEmissor), true);
				ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
			}
			// The group restriction follows each row's TBC_GRUPO_ECONOMICO navigation instead of
			// the row itself.
			string beltaroGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", ((entitySearch != null) ? entitySearch.EconomicGroups : ""));
			if (beltaroGroupFilter != "true")
			{
				queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + beltaroGroupFilter;
			}

			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

			var entityQuery = ObjectContext.MID_CADASTRO.Where(queryExpression, queryParameters.ToArray());

			// The anonymous pair carries each row with its CADASTRO reference. The DTO takes
			// ID_CADASTRO and ID_CADASTRO_MATRIZ_FK from the row, and CNPJ_CPF, CODIGO_PFJ and
			// NOME_FANTASIA_APELIDO from CADASTRO.
			IQueryable<LookUpCadastroEmissor> query = entityQuery.Select(entity => new {  entity,  entity.CADASTRO }).Select(entity0 => new LookUpCadastroEmissor()
				{ CnpjCpf = entity0.entity.CADASTRO.CNPJ_CPF,  CodigoPfj = entity0.entity.CADASTRO.CODIGO_PFJ,  IdCadastro = entity0.entity.ID_CADASTRO,  IdCadastroMatrizFk = entity0.entity.ID_CADASTRO_MATRIZ_FK,  NomeFantasiaApelido = entity0.entity.CADASTRO.NOME_FANTASIA_APELIDO });
			return query;
			#endregion

		}

		#endregion

		#region LookUpMidCadastroEmissorMatriz

		[Query(HasSideEffects = false)]
		public IQueryable<LookUpMidCadastroEmissorMatriz> GetAllJsonLookUpMidCadastroEmissorMatriz()
		{
			return this.GetLookUpMidCadastroEmissorMatriz(string.Empty, string.Empty, string.Empty);
		}
		
		/// <summary>
		/// Gets the all
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpMidCadastroEmissorMatriz> GetAllLookUpMidCadastroEmissorMatriz()
		{
			return this.GetLookUpMidCadastroEmissorMatriz(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets the data by custom search
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpMidCadastroEmissorMatriz> GetLookUpMidCadastroEmissorMatrizByEntitySearch(string serializedEntitySearch)
		{
			return this.GetLookUpMidCadastroEmissorMatriz(string.Empty, string.Empty, serializedEntitySearch);
		}

		 [Query(HasSideEffects = false)]
		 public IQueryable<LookUpMidCadastroEmissorMatriz> GetJsonLookUpMidCadastroEmissorMatriz(string propertyName, string serializedPropertyValue)
		 {
			return this.GetLookUpMidCadastroEmissorMatriz(propertyName, serializedPropertyValue, string.Empty);
		 }

		/// <summary>
		/// Gets the exact filtered data.
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<LookUpMidCadastroEmissorMatriz> GetLookUpMidCadastroEmissorMatriz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{			
			//Create Search Objects
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
			// Uses the same MID_CADASTRO source and group path as LookUpCadastroEmissor but a
			// different entity name, so field rewriting targets this lookup's properties.
			entitySearch.EntityName = "LookUpMidCadastroEmissorMatriz";


			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? (object)null : SerializationManager<object>.StringToObject(serializedPropertyValue));

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}

				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			#region Create Dynamic Linq Query In Command Tree

			string queryExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMidCadastroEmissorMatriz), true);
				ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
			}
			string beltaroGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", ((entitySearch != null) ? entitySearch.EconomicGroups : ""));
			if (beltaroGroupFilter != "true")
			{
				queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + beltaroGroupFilter;
			}

			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

			var entityQuery = ObjectContext.MID_CADASTRO.Where(queryExpression, queryParameters.ToArray());

			// Each row's own ID_CADASTRO becomes IdCadastroMatriz, and the CADASTRO fields are
			// exposed under the Matriz property names.
			IQueryable<LookUpMidCadastroEmissorMatriz> query = entityQuery.Select(entity => new LookUpMidCadastroEmissorMatriz()
				{ CnpjCpfMatriz = entity.CADASTRO.CNPJ_CPF,  CodigoPfjMatriz = entity.CADASTRO.CODIGO_PFJ,  NomeFantasiaMatriz = entity.CADASTRO.NOME_FANTASIA_APELIDO,  IdCadastroMatriz = entity.ID_CADASTRO });
			return query;
			#endregion

		}

		#endregion

		#region MetaData

		/// <summary>
		/// Classes for configuring contextmenu and column graph in the Client Side 
		/// </summary>
		/// <returns></returns>		
		 [Invoke(HasSideEffects = false)]
		 public string GetJsonMetaData(String entityName)
		 {
			return GetMetaData(entityName);
		 }
		 
		/// <summary>
		/// Classes for configuring contextmenu and column graph in the Client Side 
		/// </summary>
		/// <returns></returns>		
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(String entityName)
		{
			// Starts empty, so a name that is not recognized serializes to an empty list.
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();			

			// Only the fully qualified MidNotaNfe name adds an entry. The entry names the clear,
			// paged-query and counting methods and carries functional points read from the type
			// found by Type.GetType.
			if (entityName.InList("Beltaro.MID6601.BO.MidConsultaResumidaNfeDS.MidNotaNfe"))
				result.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidNotaNfe", NameSpace = "Beltaro.MID6601.BO.MidConsultaResumidaNfeDS", ParentClassName = null, DisplayName = "MidNotaNfe", ClearMethodName = "ClearMidNotaNfe", QueryMethodName = "GetPagedMidNotaNfe", CountingMethodName = "GetMidNotaNfeCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidConsultaResumidaNfeDS.MidNotaNfe"), false)});
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}

		#endregion		

		#endregion

			#region MidNotaNfe

			[Query(HasSideEffects = false)]
			public IEnumerable<MidNotaNfe> ClearJsonMidNotaNfe()
			{
				return this.ClearMidNotaNfe();
			}

			/// <summary>
			/// Clears the collection by calling the ClearMidNotaNfe method that
			/// returns an empty enumerable entity
			/// </summary>
			/// <returns></returns>
			[Query(HasSideEffects = true)]
			public IEnumerable<MidNotaNfe> ClearMidNotaNfe()
			{
				// The returned list holds exactly one default-constructed MidNotaNfe.
				var emptyList = new List<MidNotaNfe>();
				emptyList.Add(new MidNotaNfe());
				return emptyList;
			}
			[MidNotaNfeQueryCustomAuthorization]
			[Query(HasSideEffects = false)]
			[MidNotaNfeQueryCustomAuthorizationAuto]
			public IQueryable<MidNotaNfe> GetJsonMidNotaNfe()
			{
				// Authorization happens inside GetMidNotaNfe; because this operation's name is in
				// that method's list, the manual check there is skipped and the
				// framework-evaluated attributes apply.
				return this.GetMidNotaNfe();
			}

			[MidNotaNfeQueryCustomAuthorizationAuto]
			[MidNotaNfeQueryCustomAuthorization]
			[Query(HasSideEffects = true)]
			public IQueryable<MidNotaNfe> GetMidNotaNfe()
			{
				//makes a security check if its permitted to continue
				
				if (!IsSecure)
				{
					// The manual check runs only when the call falls outside this method's own
					// operations: no authorization or service context, no current operation, or an
					// operation name missing from the comma-delimited list. Commas on both sides
					// prevent partial matches: ",GetMidNotaNfeNoAssociations," is not found in
					// ",GetMidNotaNfe,GetJsonMidNotaNfe,".
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
				!",GetMidNotaNfe,GetJsonMidNotaNfe,".Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						// The Auto attribute is created and evaluated directly against this
						// service, and any result other than Allowed throws a DomainException
						// carrying its message.
						System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							throw new DomainException(result.ErrorMessage);
						// Once authorized, IsSecure stays true for this instance, so later nested
						// calls skip the check.
						IsSecure = true;
					}
				}
				// No expression, parameters or search list are passed, so the entity's replacement
				// search supplies the whole query.
				IQueryable<MidNotaNfe> list = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, null, null, null);
				// The identity projection keeps the result an IQueryable, so the framework can
				// compose paging or sorting onto it.
				return list.Select(entity0 => entity0);
			}

			[MidNotaNfeQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = false)]
			[MidNotaNfeQueryCustomAuthorization]
			public IQueryable<MidNotaNfe> GetJsonMidNotaNfeNoAssociations()
			{
				return this.GetMidNotaNfeNoAssociations();
			}

			[MidNotaNfeQueryCustomAuthorizationAuto]
			[MidNotaNfeQueryCustomAuthorization]
			[Query(HasSideEffects = true)]
			public IQueryable<MidNotaNfe> GetMidNotaNfeNoAssociations()
			{
				//makes a security check if its permitted to continue
				
				if (!IsSecure)
				{
					// Performs the same check as GetMidNotaNfe, matched against this method's own
					// pair of operation names.
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
				!",GetMidNotaNfeNoAssociations,GetJsonMidNotaNfeNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							throw new DomainException(result.ErrorMessage);
						IsSecure = true;
					}
				}
				IQueryable<MidNotaNfe> list = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, null, null, null);
				return list.Select(entity0 => entity0);
			}

			/// <summary>
			/// Stores an entity search definition under an id to search using it later
			/// </summary>
			/// <param name="entitySearchId"></param>
			[Invoke(HasSideEffects = true)]
			public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
			{
				// Stores the raw serialized definition under the Guid's string form, where
				// GetMidNotaNfeByEntitySearchId and its NoAssociations variant read it back.
				WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
			}

			/// <summary>
			/// Removes the entity search definition stored under an id
			/// </summary>
			/// <param name="entitySearchId"></param>
			[Invoke(HasSideEffects = true)]
			public void RemoveEntitySearchId(Guid entitySearchId)
			{
				// After removal, lookups by this id find no definition.
				WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
			}

			/// <summary>
			/// Gets data by a customized search identified by an id
			/// </summary>
			/// <param name="entitySearchId"></param>
			/// <returns>The entity retrieved from the search</returns>
			[Query(HasSideEffects = true)]
			public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchId(Guid entitySearchId)
			{
				// The cached value is read with "as string", so a missing entry or a non-string
				// value yields null, and that null is passed on as the search.
				string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
				// This runs under a different operation name, so GetMidNotaNfeByEntitySearch
				// performs its manual authorization unless IsSecure is already set.
				return this.GetMidNotaNfeByEntitySearch(serializedEntitySearch);
			}
			
			/// <summary>
			/// Gets data by a customized search identified by an id
			/// </summary>
			/// <param name="entitySearchId"></param>
			/// <returns>The entity retrieved from the search</returns>
			[Query(HasSideEffects = true)]
			public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchIdNoAssociations(Guid entitySearchId)
			{
				string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
				// Reads the same cache entry as the method above but runs the NoAssociations
				// search, which has its own operation-name list.
				return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
			}

			/// <summary>
			/// Gets Entities by Example
			/// </summary>
			/// <param name="entity"></param>
			/// <returns>The example entity</returns>
			[Ignore()]
			public IEnumerable<MidNotaNfe> GetMidNotaNfeByExample(MidNotaNfe entity)
			{
				// The example entity's properties become a search list, which is serialized only
				// so it can travel the same string-based search path.
				List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
				string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
				return this.GetMidNotaNfeByEntitySearch(serializedEntitySearch);
			}

			/// <summary>
			/// Gets Entities by Example
			/// </summary>
			/// <param name="entity"></param>
			/// <returns>The example entity</returns>
			[Ignore()]
			public IEnumerable<MidNotaNfe> GetMidNotaNfeByExampleNoAssociations(MidNotaNfe entity)
			{
				List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
				string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
				return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
			}

			[MidNotaNfeQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = false)]
			[MidNotaNfeQueryCustomAuthorization]
			public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearch(string serializedEntitySearch)
			{
				return this.GetMidNotaNfeByEntitySearch(serializedEntitySearch);
			}

			[MidNotaNfeQueryCustomAuthorization]
			[MidNotaNfeQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = true)]
			public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearch(string serializedEntitySearch)
			{
				//makes a security check if its permitted to continue
				
				if (!IsSecure)
				{
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
				!",GetMidNotaNfeByEntitySearch,GetJsonMidNotaNfeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							throw new DomainException(result.ErrorMessage);
						IsSecure = true;
					}
				}
				// An empty string yields an empty search list; otherwise the string must
				// deserialize to a list of EntitySearch.
				List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

				#region Create Dynamic Linq Query In Command Tree

				string queryExpression = string.Empty;
				List<ObjectParameter> queryParameters = new List<ObjectParameter>();
				// Unlike in the lookups, field rewriting and expression building always run, even
				// for an empty list.
				List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfe), true);
				ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
				// Economic groups come from the first search only. The path string joins
				// it.TBC_GRUPO_ECONOMICO and it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO with "#".
				string beltaroGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", "it.TBC_GRUPO_ECONOMICO#it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", ((entitySearchList != null && entitySearchList.Count > 0) ? entitySearchList.First().EconomicGroups : ""));
				if (beltaroGroupFilter != "true")
				{
					queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + beltaroGroupFilter;
				}

				if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

				// The built expression, its parameters and the original, unrewritten search list
				// go to the entity's replacement search, which produces the query.
				IQueryable<MidNotaNfe> list = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParameters, entitySearchList);
				return list.Select(entity0 => entity0);
					#endregion

			}

			[MidNotaNfeQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = false)]
			[MidNotaNfeQueryCustomAuthorization]
			public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearchNoAssociations(string serializedEntitySearch)
			{
				return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
			}

			[MidNotaNfeQueryCustomAuthorization]
			[MidNotaNfeQueryCustomAuthorizationAuto]
			[Query(HasSideEffects = true)]
			public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchNoAssociations(string serializedEntitySearch)
			{
				//makes a security check if its permitted to continue
				
				if (!IsSecure)
				{
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
				!",GetMidNotaNfeByEntitySearchNoAssociations,GetJsonMidNotaNfeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							throw new DomainException(result.ErrorMessage);
						IsSecure = true;
					}
				}
				// From here on, the query is built exactly as in GetMidNotaNfeByEntitySearch; only
				// the authorization list differs.
				List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

				#region Create Dynamic Linq Query In Command Tree

				string queryExpression = string.Empty;
				List<ObjectParameter> queryParameters = new List<ObjectParameter>();
				List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfe), true);
				ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
				string beltaroGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", "it.TBC_GRUPO_ECONOMICO#it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", ((entitySearchList != null && entitySearchList.Count > 0) ? entitySearchList.First().EconomicGroups : ""));
				if (beltaroGroupFilter != "true")
				{
					queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + beltaroGroupFilter;
				}

				if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

				IQueryable<MidNotaNfe> list = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParameters, entitySearchList);
				return list.Select(entity0 => entity0);
					#endregion

			}

		[Ignore()]
		void SetMidNotaNfeBusinessFilter(ref IQueryable<MidNotaNfe> query, List<EntitySearch> entitySearchList)
		{
			// An empty list adds no filter, and only searches whose EntityName is "MidNotaNfe" are
			// read.
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "MidNotaNfe"))
				{
					// Each Field expression naming CnpjCpfMatriz, by property name or by its full
					// navigation path, is taken as the start of a Field, Operator, Value triple.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CnpjCpfMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CNPJ_CPF")))
					{
						int operatorPosition = entitySearch.Expressions.IndexOf(entitySearchExpression);
						// The triple is used only when both following expressions exist and carry
						// the expected names; otherwise the field is ignored.
						if (operatorPosition + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[operatorPosition + 1].Name == "Operator" && entitySearch.Expressions[operatorPosition + 2].Name == "Value")
						{
							string op = entitySearch.Expressions[operatorPosition + 1].Value.ToString();
							object value = entitySearch.Expressions[operatorPosition + 2].Value;

							if (!value.IsNullOrEmpty())
							{
								// Like patterns become string methods: "%123%" gives Contains
								// "123", "%123" gives EndsWith "123", and anything else gives
								// StartsWith, so "123%" gives StartsWith "123". Every "%" is
								// removed, which turns "1%23" into StartsWith "123".
								if (op == "Like")
								{
									string operationValue = value.ToString();
									if (operationValue.Right(1) == "%" && operationValue.Left(1) == "%")
									{
										operationValue = operationValue.Replace("%", "");
										op = "Contains";
									}
									else if (operationValue.Left(1) == "%")
									{
										operationValue = operationValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										operationValue = operationValue.Replace("%", "");
										op = "StartsWith";
									}
									value = operationValue;
								}

								// Each case captures its own local in its lambda, so every Where
								// keeps the value it was built with; an operator outside the
								// switch adds no filter.
								string tmpCnpjCpfMatriz1 = null, tmpCnpjCpfMatriz2 = null, tmpCnpjCpfMatriz7 = null, tmpCnpjCpfMatriz8 = null, tmpCnpjCpfMatriz9 = null;
								switch (op)
								{
    								case "==":
    									tmpCnpjCpfMatriz1 = (string)value;
    									// Each Where is appended to the query, so several matching
    									// triples combine with AND whatever Condition expressions
    									// lie between them.
    									query = query.Where(r => r.CnpjCpfMatriz == tmpCnpjCpfMatriz1);
    									break;
    								case "!=":
    									tmpCnpjCpfMatriz2 = (string)value;
    									query = query.Where(r => r.CnpjCpfMatriz != tmpCnpjCpfMatriz2);
    									break;
			    					case "Contains":
			    						tmpCnpjCpfMatriz7 = (string)value;
			    						query = query.Where(r => r.CnpjCpfMatriz.Contains(tmpCnpjCpfMatriz7));
			    						break;
			    					case "StartsWith":
			    						tmpCnpjCpfMatriz8 = (string)value;
			    						query = query.Where(r => r.CnpjCpfMatriz.StartsWith(tmpCnpjCpfMatriz8));
			    						break;
			    					case "EndsWith":
			    						tmpCnpjCpfMatriz9 = (string)value;
			    						query = query.Where(r => r.CnpjCpfMatriz.EndsWith(tmpCnpjCpfMatriz9));
			    						break;
								}
							}
						}
					}

					// Handles CodigoPfjMatriz the same way as CnpjCpfMatriz, matching its property
					// name or its full navigation path.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoPfjMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.CODIGO_PFJ")))
					{
						int operatorPosition = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (operatorPosition + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[operatorPosition + 1].Name == "Operator" && entitySearch.Expressions[operatorPosition + 2].Name == "Value")
						{
							string op = entitySearch.Expressions[operatorPosition + 1].Value.ToString();
							object value = entitySearch.Expressions[operatorPosition + 2].Value;

							if (!value.IsNullOrEmpty())
							{
								if (op == "Like")
								{
									string operationValue = value.ToString();
									// Performs the same Like translation: both ends "%" give
									// Contains, a leading "%" gives EndsWith, and anything else
									// gives StartsWith.
									if (operationValue.Right(1) == "%" && operationValue.Left(1) == "%")
									{
										operationValue = operationValue.Replace("%", "");
										op = "Contains";
									}
									else if (operationValue.Left(1) == "%")
									{
										operationValue = operationValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										operationValue = operationValue.Replace("%", "");
										op = "StartsWith";
									}
									value = operationValue;
								}

								string tmpCodigoPfjMatriz1 = null, tmpCodigoPfjMatriz2 = null, tmpCodigoPfjMatriz7 = null, tmpCodigoPfjMatriz8 = null, tmpCodigoPfjMatriz9 = null;
								switch (op)
								{
    								case "==":
    									tmpCodigoPfjMatriz1 = (string)value;
    									query = query.Where(r => r.CodigoPfjMatriz == tmpCodigoPfjMatriz1);
    									break;
    								case "!=":
    									tmpCodigoPfjMatriz2 = (string)value;
    									query = query.Where(r => r.CodigoPfjMatriz != tmpCodigoPfjMatriz2);
    									break;
			    					case "Contains":
			    						tmpCodigoPfjMatriz7 = (string)value;
			    						query = query.Where(r => r.CodigoPfjMatriz.Contains(tmpCodigoPfjMatriz7));
			    						break;
			    					case "StartsWith":
			    						tmpCodigoPfjMatriz8 = (string)value;
			    						query = query.Where(r => r.CodigoPfjMatriz.StartsWith(tmpCodigoPfjMatriz8));
			    						break;
			    					case "EndsWith":
			    						tmpCodigoPfjMatriz9 = (string)value;
			    						query = query.Where(r => r.CodigoPfjMatriz.EndsWith(tmpCodigoPfjMatriz9));
			    						break;
								}
							}
						}
					}

					// Handles IdCadastroMatriz, which is not translated from Like but supports ==,
					// !=, <, <=, > and >=.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCadastroMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.ID_CADASTRO")))
					{
						int operatorPosition = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (operatorPosition + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[operatorPosition + 1].Name == "Operator" && entitySearch.Expressions[operatorPosition + 2].Name == "Value")
						{
							string op = entitySearch.Expressions[operatorPosition + 1].Value.ToString();
							object value = entitySearch.Expressions[operatorPosition + 2].Value;

							if (!value.IsNullOrEmpty())
							{
								int tmpIdCadastroMatriz1 = 0, tmpIdCadastroMatriz2 = 0, tmpIdCadastroMatriz3 = 0, tmpIdCadastroMatriz4 = 0, tmpIdCadastroMatriz5 = 0, tmpIdCadastroMatriz6 = 0;
								switch (op)
								{
    								case "==":
    									// The value must be a boxed int; a boxed long or a string
    									// makes this unboxing cast throw InvalidCastException.
    									tmpIdCadastroMatriz1 = (int)value;
    									query = query.Where(r => r.IdCadastroMatriz == tmpIdCadastroMatriz1);
    									break;
    								case "!=":
    									tmpIdCadastroMatriz2 = (int)value;
    									query = query.Where(r => r.IdCadastroMatriz != tmpIdCadastroMatriz2);
    									break;
    								case "<":
    									tmpIdCadastroMatriz3 = (int)value;
    									query = query.Where(r => r.IdCadastroMatriz < tmpIdCadastroMatriz3);
    									break;
    								case "<=":
    									tmpIdCadastroMatriz4 = (int)value;
    									query = query.Where(r => r.IdCadastroMatriz <= tmpIdCadastroMatriz4);
    									break;
    								case ">":
    									tmpIdCadastroMatriz5 = (int)value;
    									query = query.Where(r => r.IdCadastroMatriz > tmpIdCadastroMatriz5);
    									break;
    								case ">=":
    									tmpIdCadastroMatriz6 = (int)value;
    									query = query.Where(r => r.IdCadastroMatriz >= tmpIdCadastroMatriz6);
    									break;
								}
							}
						}
					}

					// Handles NomeFantasiaMatriz the same way as the other string fields, matching
					// its property name or its full navigation path.
					foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFantasiaMatriz" || e.Value.ToString() == "MID_NOTA_NFC.CADASTRO_EMISSOR_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO")))
					{
						int operatorPosition = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (operatorPosition + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[operatorPosition + 1].Name == "Operator" && entitySearch.Expressions[operatorPosition + 2].Name == "Value")
						{
							string op = entitySearch.Expressions[operatorPosition + 1].Value.ToString();
							object value = entitySearch.Expressions[operatorPosition + 2].Value;

							if (!value.IsNullOrEmpty())
							{
								if (op == "Like")
								{
									string operationValue = value.ToString();
									if (operationValue.Right(1) == "%" && operationValue.Left(1) == "%")
									{
										operationValue = operationValue.Replace("%", "");
										op = "Contains";
									}
									else if (operationValue.Left(1) == "%")
									{
										operationValue = operationValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										operationValue = operationValue.Replace("%", "");
										op = "StartsWith";
									}
									value = operationValue;
								}

								string tmpNomeFantasiaMatriz1 = null, tmpNomeFantasiaMatriz2 = null, tmpNomeFantasiaMatriz7 = null, tmpNomeFantasiaMatriz8 = null, tmpNomeFantasiaMatriz9 = null;
								switch (op)
								{
    								case "==":
    									tmpNomeFantasiaMatriz1 = (string)value;
    									query = query.Where(r => r.NomeFantasiaMatriz == tmpNomeFantasiaMatriz1);
    									break;
    								case "!=":
    									tmpNomeFantasiaMatriz2 = (string)value;
    									query = query.Where(r => r.NomeFantasiaMatriz != tmpNomeFantasiaMatriz2);
    									break;
			    					case "Contains":
			    						tmpNomeFantasiaMatriz7 = (string)value;
			    						query = query.Where(r => r.NomeFantasiaMatriz.Contains(tmpNomeFantasiaMatriz7));
			    						break;
			    					case "StartsWith":
			    						tmpNomeFantasiaMatriz8 = (string)value;
			    						query = query.Where(r => r.NomeFantasiaMatriz.StartsWith(tmpNomeFantasiaMatriz8));
			    						break;
			    					case "EndsWith":
			    						tmpNomeFantasiaMatriz9 = (string)value;
			    						query = query.Where(r => r.NomeFantasiaMatriz.EndsWith(tmpNomeFantasiaMatriz9));
			    						break;
								}
							}
						}
					}
				}
			}
		}

			/// <summary>
			/// Gets the exact filtered data for <see cref="MidNotaNfe"/> object.
			/// </summary>
			/// <param name="query">The query.</param>
			/// <returns></returns>
			[MidNotaNfeQueryCustomAuthorization]
			[Query(HasSideEffects = false)]
			[MidNotaNfeQueryCustomAuthorizationAuto]
			public IQueryable<MidNotaNfe> GetJsonPagedMidNotaNfe(string serializedEntitySearch, Int32 skip, Int32 take)
			{
				return this.GetPagedMidNotaNfe(serializedEntitySearch, skip, take);
			}

			[Query(HasSideEffects = true)]
			[MidNotaNfeQueryCustomAuthorization]
			[MidNotaNfeQueryCustomAuthorizationAuto]
			public IQueryable<MidNotaNfe> GetPagedMidNotaNfe(string serializedEntitySearch, Int32 skip, Int32 take)
			{
				//makes a security check if its permitted to continue
				
				if (!IsSecure)
				{
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
				!",GetPagedMidNotaNfe,GetJsonPagedMidNotaNfe,".Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							throw new DomainException(result.ErrorMessage);
						IsSecure = true;
					}
				}
				// Builds the search list, expression and group restriction exactly as in
				// GetMidNotaNfeByEntitySearch.
				List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

				#region Create Dynamic Linq Query In Command Tree

				string queryExpression = string.Empty;
				List<ObjectParameter> queryParameters = new List<ObjectParameter>();
				List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfe), true);
				ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
				string beltaroGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", "it.TBC_GRUPO_ECONOMICO#it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", ((entitySearchList != null && entitySearchList.Count > 0) ? entitySearchList.First().EconomicGroups : ""));
				if (beltaroGroupFilter != "true")
				{
					queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + beltaroGroupFilter;
				}

				if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

				IQueryable<MidNotaNfe> list = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParameters, entitySearchList);
				// Paging is applied after all filters: skip 20 and take 10 return the 21st through
				// 30th rows of the filtered query.
				return list.Select(entity0 => entity0).Skip(skip).Take(take);
					#endregion

			}

	#region Data Update
	[MidNotaNfeUpdateCustomAuthorizationAuto]
	[Update()]
	[MidNotaNfeUpdateCustomAuthorization]
	public void UpdateMidNotaNfe(MidNotaNfe entity)
	{
		//makes a security check if its permitted to continue
		
		if (!IsSecure)
		{
			// For change methods, the operation name must equal exactly this method's own name;
			// any other current operation makes the Auto attribute run manually.
			if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		this.ServiceContext.Operation.Name != "UpdateMidNotaNfe")
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}
		}
		// No original entity is supplied, so ApplyChanges works from the changed entity alone.
		entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
	}
	#endregion

	#region Data Insert
	[MidNotaNfeInsertCustomAuthorizationAuto]
	[Insert()]
	[MidNotaNfeInsertCustomAuthorization]
	public void InsertMidNotaNfe(MidNotaNfe entity)
	{
		//makes a security check if its permitted to continue
		
		if (!IsSecure)
		{
			if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		this.ServiceContext.Operation.Name != "InsertMidNotaNfe")
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}
		}
		// Database-assigned key values of this insert are read back later by Submit through
		// RefreshKeys when key mapping is on.
		entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
	}
	#endregion

	#region Data Delete
	[MidNotaNfeDeleteCustomAuthorizationAuto]
	[Delete()]
	[MidNotaNfeDeleteCustomAuthorization]
	public void DeleteMidNotaNfe(MidNotaNfe entity)
	{
		//makes a security check if its permitted to continue
		
		if (!IsSecure)
		{
			if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || 
		this.ServiceContext.Operation.Name != "DeleteMidNotaNfe")
			{
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidNotaNfeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				IsSecure = true;
			}
		}
		// Marks the entity for deletion in the object context; the delete happens only when the
		// context is saved during persistence.
		entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
	}
	#endregion
		#endregion
	}
}
