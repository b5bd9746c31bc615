/*
 * Exposes an Entity Framework ConectorPOS context and the ConfigResult and SetupConfig entity
 * types through a client-accessible domain service, and runs change sets against that context.
 * Changes enter through SaveEntities or SubmitData, which build a ChangeSet, initialize the
 * service and call the overridden Submit. Inside Submit, base.Submit calls PersistChangeSet, which
 * opens a TransactionScope and saves the lazily created context; Submit then completes or disposes
 * that scope and, when asked, records temporary-to-real key mappings. The pending scope, the
 * current change set and the key-mapping list are instance fields, so one instance should run one
 * submit at a time. Other members return entity metadata, embedded client resources and
 * search-based queries built from serialized EntitySearch lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using System.ComponentModel;
using Beltaro.Tools;
using System.Reflection;
using Beltaro.AppConfigManager.BV.SelfHost;

namespace Beltaro.AppConfigManager.BV.SelfHost
{
	/// <summary>
	/// Domain service responsible for exposing data context to presentation layer (SL application, WPF application, etc.)
	/// </summary>
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewSelfHostDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class SelfHostDomainService : DomainService, IDataServiceContext
	{
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to the ConectorPOS constructor when the context is created lazily, and to the
		/// security helper lookups.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		private string connectionString;
		private bool _isInitialized = false;
		/// <summary>
		/// Shared by all instances and loaded on first access; stays null if loading fails, so
		/// later accesses try again.
		/// </summary>
		private static ISecurityHelper _securityHelper;
		private ConectorPOS _dbContext;

		[Ignore]
		private static ISecurityHelper SecurityHelper
		{
			get
			{
				if (_securityHelper == null)
				{
					try
					{
						// Any exception from loading the implementation is swallowed, leaving the
						// field null.
						_securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch { }
				}
				return _securityHelper;
			}
		}

		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };

		/// <summary>
		/// Creates the context on first use from connectionString and Headers. A context passed to
		/// a constructor is used as is, so the 180-second command timeout applies only to contexts
		/// created here.
		/// </summary>
		protected ConectorPOS DbContext
		{
			get
			{
				if (_dbContext == null)
				{
					_dbContext = new ConectorPOS(connectionString, this.Headers);
					(_dbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
				}
				return _dbContext;
			}
		}


		public string GetModelAssemblyName()
		{
			// Reports the assembly that holds the ConectorPOS model, not the assembly of this
			// service.
			return typeof(ConectorPOS).Assembly.FullName;
		}

		public System.Data.Entity.Database Database
		{
			get { return DbContext.Database; }
		}

		/// <summary>
		/// Each constructor chains to the three-argument one; an empty connection string and null
		/// headers are stored as given and only used when the context is first created.
		/// </summary>
		public SelfHostDomainService()
			: this("", null, null)
		{
		}

		public SelfHostDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}

		public SelfHostDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}

		public SelfHostDomainService(ConectorPOS dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		public SelfHostDomainService(string connectionString, ConectorPOS dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			// A context supplied here is owned by the service from now on: Dispose disposes it.
			this._dbContext = dataContext;
		}

        #region Save Functions

        [Ignore]
		public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// Set only for the duration of a SaveEntities call; Submit reads it to decide whether to
		/// build key mappings.
		/// </summary>
		bool _controlKeyMapping = false;
		/// <summary>
		/// One list reused for every SaveEntities call, so a list returned earlier is cleared by
		/// the next call.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		[Ignore]
		public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			// An empty input returns null rather than an empty list, and nothing is initialized or
			// submitted.
			if (changeSetEntries.Count == 0) return null;

			this.Initialize();
			_keyMappings.Clear();
			// The flag must be set before Submit, because Submit captures the pre-save keys before
			// base.Submit assigns generated ones.
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}


		protected override int Count<T>(IQueryable<T> query)
		{
			// Runs the count through the query provider, so the database does the counting instead
			// of enumerating the rows.
			return Queryable.Count(query);
		}

		public override void Initialize(DomainServiceContext context)
		{
			// Guards against repeated initialization, so only the context from the first call is
			// used; later calls do nothing.
			if (!_isInitialized)
			{
				base.Initialize(context);
				// Reading DbContext here also creates the context if none exists, then turns off
				// proxy creation so entities are plain instances.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				(DbContext as System.Data.Entity.Infrastructure.IObjectContextAdapter).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}
		ChangeSet currentChangeSet = null;

		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Returns the change set from the latest Submit call, or null before any submit.
			return currentChangeSet;
		}

		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
				// Saves only when a context already exists; with no context it still reports
				// success.
				if (_dbContext != null) _dbContext.SaveChanges();
			}
			catch (Exception ex)
			{
				// Wraps any save failure, including inner messages collected by
				// GetCompleteMessage, into a DomainException with the "Fail by saving data:"
				// prefix.
				throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Created inside PersistChangeSet during base.Submit, then completed and disposed by
		/// Submit after base.Submit returns.
		/// </summary>
		TransactionScope transactionScope = null;

		protected override void Dispose(bool disposing)
		{
			// Disposes the context whether it was created here or supplied to a constructor.
			if (disposing)
			{
				if (_dbContext != null)
				{
					this._dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[Ignore]
		public ConectorPOS GetEDM()
		{
			return DbContext;
		}

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies one change to the context without saving; call SaveCustomChanges afterwards
            // to persist, outside any transaction scope opened by Submit.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
		}

		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
		}
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Converts ChangeOperation to DomainOperation by enum name, so an operation name
			// missing from DomainOperation makes Enum.Parse throw. The single entry gets id 0.
			ChangeSetEntry[] entries = new ChangeSetEntry[] { 
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
			};
			// Without a context the parameterless Initialize is used; either way initialization
			// must happen before Submit.
			if (context == null) this.Initialize();
			else this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns early, before any initialization.
			if (entityChanges.Count == 0) return;
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids are the list indices, so three changes get ids 0, 1 and 2; each is
				// marked as having member changes.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
						(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}
			if (context == null) this.Initialize();
			else this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Persists whatever AddCustomChanges placed into the context.
			this.InvokeSaveChanges();
		}

        

        /// <summary>
        /// Hooks called by Submit in a fixed order: validate, saving, transacting (inside
        /// PersistChangeSet), transacted (after a successful save), then saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}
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

		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;

			try
			{
				// The adjusted change set is stored so GetChangeSet can return it during and after
				// the save.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				// A false result returns before base.Submit runs; the finally block still runs,
				// but the saved-changes hooks do not.
				if (!this.OnValidatingChanges(changeSet)) return false;

				Dictionary<object, object> tempKeys = new Dictionary<object, object>();

				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// The key is the entity's key property values joined by ":::", with
						// EntityUniqueKey used when the type declares no key properties. For keys
						// IdA = 5 and IdB = 7 the key is "5:::7".
						var keyNames = entry.Entity.GetType().GetKeyProperties();
						if (keyNames.Count == 0) keyNames.Add("EntityUniqueKey");
						string key = String.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));
						// Keys that come out empty are not tracked. Tracking is per entity
						// reference, so the same entity object appearing twice makes Add throw,
						// which surfaces as a DomainException.
						if (!key.IsNullOrEmpty())
							tempKeys.Add(entry.Entity, key);
					}
				}

				this.OnSavingChanges(changeSet);

				// base.Submit authorizes, validates and executes the operations, then calls
				// PersistChangeSet, which opens the transaction and saves.
				result = base.Submit(changeSet);

				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities refresh their keys so the values assigned by the
						// database are read before the mapping is built.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						{
							(entry.Entity as Entity).RefreshKeys();
						}

						// Only entities whose pre-save key was captured get a mapping, and the key
						// is rebuilt the same way after the save.
						if (_controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
						{
							var entityType = entry.Entity.GetType();
							var keyNames = entityType.GetKeyProperties();
							if (keyNames.Count == 0) keyNames.Add("EntityUniqueKey");
							string key = String.Join(":::", keyNames.Select(p => entry.Entity.GetPropertyValue(p)));
							// An insert maps the old key to the new one, for example TempValue
							// "-1" and RealValue "42". An update keeps the same key in both, and a
							// delete records the key with a null RealValue.
							if (!key.IsNullOrEmpty())
								_keyMappings.Add(new Beltaro.Data.DataKeyMapping()
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempKeys[entry.Entity] : key
								});
						}
					}
					this.OnTransactedChanges(changeSet);
					
					// Completing the scope commits the save. It happens only when the change set
					// has no errors; otherwise the scope is disposed uncompleted in the finally
					// block and the transaction rolls back.
					if (!transactionScope.IsNull()) transactionScope.Complete();
				}
			}
			catch (Exception exception)
			{
				// Any failure, including a rollback, is rethrown as a DomainException that carries
				// the original message and the original exception's inner exception.
				throw new DomainException(exception.Message, exception.InnerException);
			}
			finally
			{
				// The scope is always disposed and cleared, so the next Submit starts without a
				// pending transaction.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// These run only after a successful return from the try block, outside the
			// transaction.
			this.OnSavedChanges(changeSet);
			this.SaveMedia(changeSet);
			return result;
		}

		protected override bool PersistChangeSet()
		{
			// SQLite providers get no TransactionScope; any other provider saves inside a required
			// scope with read-committed isolation, which Submit completes later.
			transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			this.OnTransactingChanges(this.ChangeSet);
			bool results = this.InvokeSaveChanges();
			return results;
		}

		#region MetaDataMethods
		[Ignore]
		public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}

		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the same list GetMetaDataObject builds into a string.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}

		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// The two checks are independent, so an unmatched name yields an empty list. The
			// method names listed refer to the Clear, paged query and counting members below.
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

			if (entityName.InList("Beltaro.AppConfigManager.BV.SelfHost.ConfigResult"))
			{
				result.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "ConfigResult",
					NameSpace = "Beltaro.AppConfigManager.BV.SelfHost",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "ConfigResult",
					ClearMethodName = "ClearConfigResult",
					QueryMethodName = "GetPagedConfigResult",
					CountingMethodName = "GetConfigResultCounting",
					EdmEntityName = Type.GetType("Beltaro.AppConfigManager.BV.SelfHost.ConfigResult").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.AppConfigManager.BV.SelfHost.ConfigResult").GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList("Beltaro.AppConfigManager.BV.SelfHost.SetupConfig"))
			{
				result.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "SetupConfig",
					NameSpace = "Beltaro.AppConfigManager.BV.SelfHost",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "SetupConfig",
					ClearMethodName = "ClearSetupConfig",
					QueryMethodName = "GetPagedSetupConfig",
					CountingMethodName = "GetSetupConfigCounting",
					EdmEntityName = Type.GetType("Beltaro.AppConfigManager.BV.SelfHost.SetupConfig").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.AppConfigManager.BV.SelfHost.SetupConfig").GetFunctionalPoints(false, forceAll)
				});
			}

			return result;
		}

		[Ignore]
		public string[] GetClientDomains(bool erp)
		{

			// Each branch returns two strings: a client identifier and the text of the matching
			// embedded resource read from this assembly.
			if (erp)
			{
				return new string[] { "AppConfigManager_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AppConfigManager_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore]
		public string[] GetClientService(bool erp)
		{

			if (erp)
			{
				return new string[] { "AppConfigManager_SelfHostClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.SelfHostClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[] { "AppConfigManager_selfHostService", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.selfHostService.res", Assembly.GetExecutingAssembly()) };
			}
		}

		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{

			if (erp)
			{
				return new string[] {};
			}
			else
			{
				return new string[] {};
			}
		}

		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{

			if (erp)
			{
				return new string[] {};
			}
			else
			{
				return new string[] {};
			}
		}
		#endregion // MetaDataMethods

		#region Clear Methods

		[Ignore]
		public IEnumerable<ConfigResult> ClearConfigResult()
		{
			// Returns a one-element list holding a new default instance; the metadata names this
			// method as the entity's ClearMethodName.
			ConfigResult entity = (ConfigResult) Activator.CreateInstance(typeof(ConfigResult));
			IList<ConfigResult> l = new List<ConfigResult>();
			l.Add(entity);
			return l;
		}

		[Ignore]
		public IEnumerable<SetupConfig> ClearSetupConfig()
		{
			SetupConfig entity = (SetupConfig) Activator.CreateInstance(typeof(SetupConfig));
			IList<SetupConfig> l = new List<SetupConfig>();
			l.Add(entity);
			return l;
		}

		#endregion // Clear Methods

		#region Get Entity Methods

		[Ignore]
		public IEnumerable<ConfigResult> GetConfigResult()
		{
			IEnumerable<ConfigResult> value = new List<ConfigResult>(); 
			
			return value;
		}

		[Ignore]
		public IEnumerable<ConfigResult> GetConfigResultNoAssociations()
		{
			IEnumerable<ConfigResult> value = new List<ConfigResult>(); 
			
			return value;
		}

		[Ignore]
		public IEnumerable<SetupConfig> GetSetupConfig()
		{
			IEnumerable<SetupConfig> value = new List<SetupConfig>(); 
			
			return value;
		}

		[Ignore]
		public IEnumerable<SetupConfig> GetSetupConfigNoAssociations()
		{
			IEnumerable<SetupConfig> value = new List<SetupConfig>(); 
			
			return value;
		}

		#endregion // Get Entity Methods

		private List<string> GetExcludedFilters()
	    {
	        var list = new List<String>();
	 
	        return list;
	    }
		
		#region Entity Search Id

		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition in the web cache under the GUID's string form, for
			// later lookup by the ByEntitySearchId queries.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<ConfigResult> GetConfigResultByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry becomes null, which the search method treats as
			// an empty search with no criteria.
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetConfigResultByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<ConfigResult> GetConfigResultByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetConfigResultByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<SetupConfig> GetSetupConfigByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetSetupConfigByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<SetupConfig> GetSetupConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

			return GetSetupConfigByEntitySearchNoAssociations(serializedEntitySearch);
		}

		#endregion

		#region Entity by Example Methods

		[Ignore]
		public IEnumerable<ConfigResult> GetConfigResultByExample(ConfigResult entity)
		{
			// Turns the entity's filled values into search criteria and serializes them, because
			// the search methods accept only the serialized string form.
			List<EntitySearch> serializedEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);

			return GetConfigResultByEntitySearch(serializedEntitySearchStr);
		}

		[Ignore]
		public IEnumerable<ConfigResult> GetConfigResultByExampleNoAssociations(ConfigResult entity)
		{
			List<EntitySearch> serializedEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);

			return GetConfigResultByEntitySearchNoAssociations(serializedEntitySearchStr);
		}

		[Ignore]
		public IEnumerable<SetupConfig> GetSetupConfigByExample(SetupConfig entity)
		{
			List<EntitySearch> serializedEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);

			return GetSetupConfigByEntitySearch(serializedEntitySearchStr);
		}

		[Ignore]
		public IEnumerable<SetupConfig> GetSetupConfigByExampleNoAssociations(SetupConfig entity)
		{
			List<EntitySearch> serializedEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);

			return GetSetupConfigByEntitySearchNoAssociations(serializedEntitySearchStr);
		}

		#endregion

		#region Get Entity By Key Methods

		[Ignore]
		public ConfigResult GetConfigResultByKey(int idLojaConfig)
		{
			List<EntitySearch> serializedEntitySearch = new List<EntitySearch>();

			// Builds one search of the form IdLojaConfig == idLojaConfig, so a key of 7 becomes
			// Field IdLojaConfig, Operator "==", Value 7.
			EntitySearch entitySearch = new EntitySearch("ConfigResult");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLojaConfig"));  // Using IdLojaConfig as entity Key
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLojaConfig));    // Using the idLojaConfig passed as method argument
			serializedEntitySearch.Add(entitySearch);

			string serializedEntitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);
			// Uses the no-associations search and returns the first match, or null when nothing
			// matches.
			return GetConfigResultByEntitySearchNoAssociations(serializedEntitySearchStr).Select(r => r).FirstOrDefault();
		}

		[Ignore]
		public SetupConfig GetSetupConfigByKey(int idSetupConfig)
		{
			List<EntitySearch> serializedEntitySearch = new List<EntitySearch>();

			// Same pattern as GetConfigResultByKey, using IdSetupConfig as the key field.
			EntitySearch entitySearch = new EntitySearch("SetupConfig");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSetupConfig"));  // Using IdSetupConfig as entity Key
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSetupConfig));    // Using the idSetupConfig passed as method argument
			serializedEntitySearch.Add(entitySearch);

			string serializedEntitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch);
			// Returns null when the search yields no SetupConfig.
			return GetSetupConfigByEntitySearchNoAssociations(serializedEntitySearchStr).Select(r => r).FirstOrDefault();
		}

		#endregion

		#region Get Entities by Search Methods

		[Ignore]
		public IEnumerable<ConfigResult> GetConfigResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    // A null or empty string gives an empty criteria list instead of being deserialized;
		    // any other string must deserialize as a List of EntitySearch or the call throws.
		    List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
		        new List<EntitySearch>()
		        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<ConfigResult> value = new List<ConfigResult>(); 
			
			return value;
		}

		[Ignore]
		public IEnumerable<ConfigResult> GetConfigResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
		        new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<ConfigResult> value = new List<ConfigResult>(); 
			
			return value;
		}

		[Ignore]
		public IEnumerable<SetupConfig> GetSetupConfigByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
		        new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<SetupConfig> value = new List<SetupConfig>(); 
			
			return value;
		}

		[Ignore]
		public IEnumerable<SetupConfig> GetSetupConfigByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
		    List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
		        new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<SetupConfig> value = new List<SetupConfig>(); 
			
			return value;
		}

		#endregion

		#region Paged Get Results

		[Ignore]
		public IEnumerable<ConfigResult> GetPagedConfigResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
		        new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<ConfigResult> value = new List<ConfigResult>(); 
			
			return value;
		}

		[Ignore]
		public int GetConfigResultCounting(string serializedEntitySearch)
		{
			return 1;
		}

		[Ignore]
		public IEnumerable<SetupConfig> GetPagedSetupConfig(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
		    List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
		        new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<SetupConfig> value = new List<SetupConfig>(); 
			
			return value;
		}

		[Ignore]
		public int GetSetupConfigCounting(string serializedEntitySearch)
		{
			return 1;
		}

		#endregion // Get Paged Results

		#region Entity Update Methods

        /// <summary>
        /// The Update, Insert and Delete attributes register these methods as the operations
        /// base.Submit calls for each change set entry of the matching entity type and operation.
        /// </summary>
        [Update]
        public void UpdateConfigResult(ConfigResult entity)
        {
        }

		[Insert]
        public void InsertConfigResult(ConfigResult entity)
		{

        }

        [Delete]
        public void DeleteConfigResult(ConfigResult entity)
        {
        }

        [Update]
        public void UpdateSetupConfig(SetupConfig entity)
        {
        }

		[Insert]
        public void InsertSetupConfig(SetupConfig entity)
		{

        }

        [Delete]
        public void DeleteSetupConfig(SetupConfig entity)
        {
        }

		#endregion // Entity Update Methods
		#endregion
	}
}
