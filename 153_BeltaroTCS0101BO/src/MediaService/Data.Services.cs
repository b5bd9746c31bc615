/*
 * Exposes MediaElement and MediaConfigLength to clients as a WCF RIA domain service: query
 * operations that return entity lists, invoke operations for metadata and cached search
 * definitions, and insert, update and delete operations each guarded by its own authorization
 * attribute. Writes arrive from client submits or from the public SubmitData and SaveEntities
 * helpers, which build a ChangeSet and run the overridden Submit. Submit runs a fixed chain of
 * hook methods around base.Submit. PersistChangeSet opens a TransactionScope and keeps it in a
 * field, and Submit later completes and disposes it. SaveEntities turns on key tracking so that
 * Submit records each entry's key before and after its keys are refreshed.
 */
namespace Beltaro.TCS0101.BO.MediaService
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using System.Runtime.Serialization.Json;
	using System.Data.Objects.DataClasses;
	using Beltaro.Data;
	using System.Transactions;
	using System.ServiceModel.DomainServices.Server.ApplicationServices;

	/*
		Guideline to implement class-based custom authorization
		1) Create a new class :  - [name]CustomAuthorization and implement the following interface
						System.ServiceModel.DomainServices.Server.IAuthorizationPolicy
        2) Implement the interface.
        3) Create an attribut on class-service with the same [name]CustomAuthorization
    */
    [DomainIdentifier("ProcessorOverviewMediaServiceDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [MediaServiceDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public class MediaServiceDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Stored by the constructors as given, with null and an empty connection string as the
		/// defaults chosen by the shorter overloads.
		/// </summary>
		private object dataContext;
		private string connectionString = "";
		private bool _isInitialized;
		/// <summary>
		/// Starts false and changes only through the IsSecure setter.
		/// </summary>
		private bool isSecure = false;
		/// <summary>
		/// Assigned through the Headers property by the main constructor, so it stays null when a
		/// constructor without headers is used.
		/// </summary>
		private Dictionary<string, string> headers;

		public bool IsSecure
		{
			get { return isSecure; }
			set { isSecure = value; }
		}

		public Dictionary<string, string> Headers
		{
			get { return headers; }
			set { headers = value; }
		}


        /// -----------------------------------
        /// Constructors
        /// -----------------------------------
        /// <summary>
        /// Build without connectionString and dataContext
        /// </summary>
        public MediaServiceDomainService() : this("", null, null)
        {
        }

		/// <summary>
        /// Build without dataContext
        /// </summary>
 		public MediaServiceDomainService(string connectionString) : this (connectionString, null, null)
        {
		}

		/// <summary>
        /// Build without connectionString and dataContext
        /// </summary>
        public MediaServiceDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Build without connectionString
        /// </summary>
 		public MediaServiceDomainService(object dataContext, Dictionary<string, string> headers) : this ("", dataContext, headers)
        {
		}

        /// <summary>
        /// Build with connectionString and dataContext
        /// </summary>
        /// <param name="dataContext">DbContext used in the DataService regeneration</param>
		public MediaServiceDomainService(string connectionString, object dataContext, Dictionary<string, string> headers)
		{
			// Every other constructor chains here, so this is the single place where the three
			// fields are set.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

        /// <summary>
        /// Guarded so that SubmitData can call it before every Submit: only the first call
        /// initializes the base class and installs the authorization context, and any later call,
        /// even with a different context, is ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this instance, so authorization attributes receive a
                // context that can resolve back to this service.
                this.AuthorizationContext = new AuthorizationContext(
                                        new MediaServiceServiceProvider(this)
                                        );
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Ignore keeps this public helper from being exposed as a domain operation. It returns the
        /// change set that Submit stored after adjustment, and it is null until Submit has run once
        /// on this instance.
        /// </summary>
        [Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{

		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// A single entry always gets id 0. The ChangeOperation is converted to a
			// DomainOperation by name, so Enum.Parse throws if a ChangeOperation name has no
			// matching DomainOperation member.
			ChangeSetEntry[] changeSetEntries = 
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initialize must come first, because Submit needs the base service set up with a
			// context.
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so no initialization and no submit take
			// place.
			if (entityChanges.Count == 0) return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int index = 0; index < entityChanges.Count; index++)
			{
				// Each entry's id is its index in the list, which keeps ids unique within the
				// change set. For example, three changes get ids 0, 1 and 2.
				changeSetEntries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original,
					(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())));
			}
			
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
		}

        #region First Check

        /// <summary>
        /// This method is like ONG (controls, rules), must be done in this method, who call the Submit ( Submit always is called before save).
        /// The changeSet is on currentChangeSet variable or through GetChangeSet()
        /// </summary>
        /// <returns>
        /// true - validation pass
        /// false - validation failed
        /// </returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit returns false at once when this returns false: base.Submit, the transaction
            // and OnSavedChanges are all skipped.
            return true;
        }

        /// <summary>
        /// This method is like ON, must be done in this method, who call the Submit ( Submit always is called before save).
        /// The changeSet is on currentChangeSet variable or through GetChangeSet()
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        #endregion

        #region Second Check




        /// <summary>
        /// Submit calls this after the transaction scope has been disposed, on both success and
        /// error paths, but not when validation fails or an exception is thrown.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
		{

		}

		#endregion

		#region Third Check

		/// <summary>
		/// PersistChangeSet calls this after it has opened the transaction scope and before the
		/// base class persists, so work done here is part of the same transaction.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Submit calls this after key refresh and just before completing the scope, only when
		/// there are no errors. Work done here still commits or rolls back together with the save.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{

		}

		#endregion



		/// <summary>
		/// Submit runs this before validation and stores its result as both the working and the
		/// current change set, so later hooks see any restructuring done here.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// The order of steps is adjust, validate, OnSavingChanges, base.Submit (which calls
		/// PersistChangeSet and opens the scope), key refresh and mapping, OnTransactedChanges,
		/// commit, dispose, then OnSavedChanges. The commit happens only after the keys are
		/// refreshed.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false when validation fails, and otherwise holds the result of base.Submit.
			bool b = false;

			try
			{
				// Ajusta o changeSet. Alguns changesSets precisam ter seus registros definidos de acordo com a adição, alteração ou exclusão
				// de determinado registro. Com este método faz-se essa configuração do changeSet antes do ValidateChanges e do SaveChanges.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                        
				// Valida as mudanças de acordo com o método OnValidatingChanges. Se retornar false, retorna false...
				if (!OnValidatingChanges(changeSet)) return false;

				// Aplica operações de insert e update. As alterações foram validadas. 
				OnSavingChanges(changeSet);

				// Aplica efetivamente as alterações
				b = base.Submit(changeSet);

				// The scope exists only if PersistChangeSet ran. If the change set has errors, the
				// block is skipped and the scope is disposed without Complete, which rolls the
				// transaction back.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object originalKeyValue = null;
					object keyValue = null;
					string keyName = string.Empty;
					// Runs over every entry, not only inserts, so with key tracking on, updates
					// and deletes also produce a mapping, in which the temp and real values are
					// the same.
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// The key is read before RefreshKeys runs, so this value is the one the
						// client sent, for example a temporary -1 on a new row.
						if (_controlKeyMapping)
						{
							// Only the first key property is tracked, so for a composite key the
							// mapping records only its first part.
							keyName = entry.Entity.GetType().GetKeyProperties().First();
							keyValue = entry.Entity.GetPropertyValue(keyName);
						}
						// Only inserted entities get their keys refreshed, because those are the
						// only keys the save may have assigned.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();
						if (_controlKeyMapping)
						{
							// Read again after the refresh. For the example insert, if RefreshKeys
							// sets the key to 42, the mapping stores TempValue -1 and RealValue
							// 42.
							originalKeyValue = entry.Entity.GetPropertyValue(keyName);
							_keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = originalKeyValue, TempValue = keyValue });
						}

					}

					OnTransactedChanges(changeSet);
					// Completing only marks the scope for commit. The commit itself happens when
					// the finally block disposes the scope.
					transactionScope.Complete();
				}
			}
			catch (Exception exc)
			{
				// Every failure reaches the caller as a DomainException that carries the message
				// and the inner exception of the caught exception. The finally block still
				// disposes any open scope before the rethrow.
				throw new DomainException(exc.Message, exc.InnerException);
			}
			finally
			{
				if (!transactionScope.IsNull())
				{
					// Disposing a scope that was never completed rolls back the transaction opened
					// in PersistChangeSet.
					transactionScope.Dispose();
					// Cleared so that the next Submit on this instance does not see an old scope.
					transactionScope = null;
				}
			}

			// Gera as chamadas de On_Saved para todos os serviços....
			OnSavedChanges(changeSet);
            
			return b;
		}

		/// <summary>
		/// True only while SaveEntities is inside its Submit call, which is what makes Submit fill
		/// _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// A single list reused across calls: SaveEntities clears it at the start and returns this
		/// same instance, so callers holding an earlier result see it emptied by the next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		private ChangeSet currentChangeSet = null;
		private TransactionScope transactionScope = null;
		/// <summary>
		/// Ignore hides this server-side entry point from clients. It returns one mapping per entry
		/// (type name, temp key and real key), and it returns null rather than an empty list when
		/// no entries are given.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			if (changeSetEntries.Count == 0) return null;

			_keyMappings.Clear();
			
			_controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// The base Submit calls this after the domain operations have run. It opens the scope but
		/// does not close it, because Submit must refresh the keys and then complete and dispose
		/// the scope itself.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one already exists and otherwise starts a
			// new one. ReadCommitted sets the isolation level for reads inside the save.
			transactionScope = new TransactionScope(TransactionScopeOption.Required,
			    new TransactionOptions
			    {
			        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
			    });

			OnTransactingChanges(this.ChangeSet);
			bool b = base.PersistChangeSet();

			return b;
		}

		/// <summary>
		/// The Json variants take HasSideEffects = false, which lets RIA clients call them with
		/// HTTP GET. The plain variants take true and are called with POST. The Json variant
		/// returns the same result as the plain one.
		/// </summary>
		[InvokeAttribute(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Adds one descriptor for each known entity name that InList matches and serializes the
		/// list. If no name matches, an empty list is serialized rather than an error being raised.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
			if (entityName.InList("Beltaro.TCS0101.BO.MediaService.MediaElement"))
			{
				// The clear, query and counting method names in this descriptor must match the
				// public methods of this service so that a client can call them by name. Renaming
				// one of those methods means updating the string here.
				beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MediaElement",
					NameSpace = "Beltaro.TCS0101.BO.MediaService",
					ParentClassName = null,
					DisplayName = "MediaElement",
					ClearMethodName = "ClearMediaElement",
					QueryMethodName = "GetPagedMediaElement",
					CountingMethodName = "GetMediaElementCounting",
					Properties = Type.GetType("Beltaro.TCS0101.BO.MediaService.MediaElement").GetFunctionalPoints(false),
				});
			}
			if (entityName.InList("Beltaro.TCS0101.BO.MediaService.MediaConfigLength"))
			{
				beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MediaConfigLength",
					NameSpace = "Beltaro.TCS0101.BO.MediaService",
					ParentClassName = null,
					DisplayName = "MediaConfigLength",
					ClearMethodName = "ClearMediaConfigLength",
					QueryMethodName = "GetPagedMediaConfigLength",
					CountingMethodName = "GetMediaConfigLengthCounting",
					Properties = Type.GetType("Beltaro.TCS0101.BO.MediaService.MediaConfigLength").GetFunctionalPoints(false),
				});
			}
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
		}

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MediaElement> ClearJsonMediaElement()
        {
			return ClearMediaElement();
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaElement> ClearMediaElement()
        {
            // Returns a list with one default-constructed entity, the blank record that
            // GetMetaData lists under ClearMethodName.
            List<MediaElement> entities = new List<MediaElement>();
            entities.Add(new MediaElement());
            return entities;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MediaConfigLength> ClearJsonMediaConfigLength()
        {
			return ClearMediaConfigLength();
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaConfigLength> ClearMediaConfigLength()
        {
            // Same pattern as ClearMediaElement: a list with one new, default MediaConfigLength.
            List<MediaConfigLength> entities = new List<MediaConfigLength>();
            entities.Add(new MediaConfigLength());
            return entities;
        }

        [QueryAttribute(HasSideEffects = false)]
		[MediaElementQueryCustomAuthorization]
        public IEnumerable<MediaElement> GetJsonMediaElement()
        {
            return GetMediaElement();
        }
		[MediaElementQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaElement> GetMediaElement()
        {
			
			// Typed as IEnumerable so that a query can be assigned here in place of the list
			// without changing the return type.
			IEnumerable<MediaElement> mediaelementEntityList = new List<MediaElement>();

			
            return mediaelementEntityList;
        }

        [QueryAttribute(HasSideEffects = false)]
        [MediaElementQueryCustomAuthorization]
        public IEnumerable<MediaElement> GetJsonMediaElementNoAssociations()
        {
            return GetMediaElementNoAssociations();
        }
        [QueryAttribute(HasSideEffects = true)]
        [MediaElementQueryCustomAuthorization]
        public IEnumerable<MediaElement> GetMediaElementNoAssociations()
        {
			
			IEnumerable<MediaElement> mediaelementEntityList = new List<MediaElement>();

			
            return mediaelementEntityList;
        }

        [QueryAttribute(HasSideEffects = false)]
		[MediaConfigLengthQueryCustomAuthorization]
        public IEnumerable<MediaConfigLength> GetJsonMediaConfigLength()
        {
            return GetMediaConfigLength();
        }
		[MediaConfigLengthQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaConfigLength> GetMediaConfigLength()
        {
			
			IEnumerable<MediaConfigLength> mediaconfiglengthEntityList = new List<MediaConfigLength>();

			
            return mediaconfiglengthEntityList;
        }

        [QueryAttribute(HasSideEffects = false)]
        [MediaConfigLengthQueryCustomAuthorization]
        public IEnumerable<MediaConfigLength> GetJsonMediaConfigLengthNoAssociations()
        {
            return GetMediaConfigLengthNoAssociations();
        }
        [QueryAttribute(HasSideEffects = true)]
        [MediaConfigLengthQueryCustomAuthorization]
        public IEnumerable<MediaConfigLength> GetMediaConfigLengthNoAssociations()
        {
			
			IEnumerable<MediaConfigLength> mediaconfiglengthEntityList = new List<MediaConfigLength>();

			
            return mediaconfiglengthEntityList;
        }

		[InvokeAttribute(HasSideEffects =  true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The GUID string is the cache key, so a client first stores a serialized search
			// through this method and then queries by the id alone. The third argument is passed
			// to the cache helper as given.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[InvokeAttribute(HasSideEffects =  true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the cached search stored under the same GUID string key that
			// AddEntitySearchId used.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<MediaElement> GetMediaElementByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast turns a missing or non-string cache entry into null, and the
			// search method treats null as an empty search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMediaElementByEntitySearch(serializedEntitySearch);
		}

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaElement> GetMediaElementByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMediaElementByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<MediaConfigLength> GetMediaConfigLengthByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMediaConfigLengthByEntitySearch(serializedEntitySearch);
		}

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaConfigLength> GetMediaConfigLengthByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMediaConfigLengthByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MediaElement> GetMediaElementByExample(MediaElement entity)
        {
            // Converts the example entity into search criteria and serializes them, so searching
            // by example goes through the same string-based entry point as a client search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMediaElementByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MediaElement> GetMediaElementByExampleNoAssociations(MediaElement entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMediaElementByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MediaConfigLength> GetMediaConfigLengthByExample(MediaConfigLength entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMediaConfigLengthByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MediaConfigLength> GetMediaConfigLengthByExampleNoAssociations(MediaConfigLength entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMediaConfigLengthByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[QueryAttribute(HasSideEffects = false)]
		[MediaElementQueryCustomAuthorization]
		public IEnumerable<MediaElement> GetJsonMediaElementByEntitySearch(string serializedEntitySearch)
		{
			return this.GetMediaElementByEntitySearch(serializedEntitySearch);
		}

		[MediaElementQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<MediaElement> GetMediaElementByEntitySearch(string serializedEntitySearch)
		{
            
            // Null or empty input gives an empty criteria list instead of being passed to the
            // deserializer. Every ByEntitySearch and Paged method parses its input this same way.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<MediaElement> mediaelementEntityList = new List<MediaElement>();

            
			return mediaelementEntityList;
		}

        [QueryAttribute(HasSideEffects = false)]
        [MediaElementQueryCustomAuthorization]
        public IEnumerable<MediaElement> GetJsonMediaElementByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMediaElementByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MediaElementQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaElement> GetMediaElementByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<MediaElement> mediaelementEntityList = new List<MediaElement>();

            
			return mediaelementEntityList;
        }

        [QueryAttribute(HasSideEffects = false)]
		[MediaConfigLengthQueryCustomAuthorization]
        public IEnumerable<MediaConfigLength> GetJsonMediaConfigLengthByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMediaConfigLengthByEntitySearch(serializedEntitySearch);
        }

		[MediaConfigLengthQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaConfigLength> GetMediaConfigLengthByEntitySearch(string serializedEntitySearch)
        {
            
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<MediaConfigLength> mediaconfiglengthEntityList = new List<MediaConfigLength>();

            
			return mediaconfiglengthEntityList;
        }

        [QueryAttribute(HasSideEffects = false)]
        [MediaConfigLengthQueryCustomAuthorization]
        public IEnumerable<MediaConfigLength> GetJsonMediaConfigLengthByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMediaConfigLengthByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [MediaConfigLengthQueryCustomAuthorization]
        public IEnumerable<MediaConfigLength> GetMediaConfigLengthByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<MediaConfigLength> mediaconfiglengthEntityList = new List<MediaConfigLength>();

            
			return mediaconfiglengthEntityList;
        }

		[MediaElementQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MediaElement> GetJsonPagedMediaElement(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMediaElement(serializedEntitySearch, skip, take);
        }
		[MediaElementQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaElement> GetPagedMediaElement(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are the paging window, for example skip 20 and take 10 for the third
            // page of ten rows.
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<MediaElement> mediaelementEntityList = new List<MediaElement>();

			
            return mediaelementEntityList;
        }

        /// <summary>
        /// GetMetaData lists this method under CountingMethodName, so the client calls it by that
        /// name.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public int GetMediaElementCounting(string serializedEntitySearch)
        {
            return 1;
        }

		[MediaConfigLengthQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MediaConfigLength> GetJsonPagedMediaConfigLength(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMediaConfigLength(serializedEntitySearch, skip, take);
        }
		[MediaConfigLengthQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MediaConfigLength> GetPagedMediaConfigLength(string serializedEntitySearch, int skip, int take)
        {
            var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			IEnumerable<MediaConfigLength> mediaconfiglengthEntityList = new List<MediaConfigLength>();

			
            return mediaconfiglengthEntityList;
        }

        [InvokeAttribute(HasSideEffects=true)]
        public int GetMediaConfigLengthCounting(string serializedEntitySearch)
        {
            return 1;
        }

		/// <summary>
		/// The Update, Insert and Delete attributes register these methods as domain operations, so
		/// base.Submit sends each change set entry to the method that matches its operation and
		/// entity type, after the attribute on the method has authorized it.
		/// </summary>
		[MediaElementUpdateCustomAuthorization]
        [UpdateAttribute()]
        public void UpdateMediaElement(MediaElement entity)
        {
			
        }

		[MediaElementInsertCustomAuthorization]
        [InsertAttribute()]
        public void InsertMediaElement(MediaElement entity)
        {
			
        }

		[MediaElementDeleteCustomAuthorization]
        [DeleteAttribute()]
        public void DeleteMediaElement(MediaElement entity)
        {
			
        }

		[MediaConfigLengthUpdateCustomAuthorization]
        [UpdateAttribute()]
        public void UpdateMediaConfigLength(MediaConfigLength entity)
        {
			
        }

		[MediaConfigLengthInsertCustomAuthorization]
        [InsertAttribute()]
        public void InsertMediaConfigLength(MediaConfigLength entity)
        {
			
        }

		[MediaConfigLengthDeleteCustomAuthorization]
        [DeleteAttribute()]
        public void DeleteMediaConfigLength(MediaConfigLength entity)
        {
			
        }
    }
	/// <summary>
	/// This attribute and the five others below return Allowed for every principal and context, so
	/// the operations they guard proceed for any caller.
	/// </summary>
	public class MediaConfigLengthUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }


	public class MediaConfigLengthInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class MediaConfigLengthDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class MediaConfigLengthQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	public class MediaElementUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }


	public class MediaElementInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
