/*
 * Serves read, count, paging and insert/update/delete operations over MID_NOTA_LOTE_DELETE rows,
 * each projected into a MidNotaLoteDelete object. Query operations turn a serialized list of
 * EntitySearch criteria into an Entity SQL predicate, and the paged variant orders by
 * ID_NOTA_LOTE_DELETE before skipping. Writes pass through Submit: base persistence calls
 * PersistChangeSet, which opens a TransactionScope, and Submit then refreshes insert keys,
 * optionally records temp-to-real key pairs for SaveEntities, and completes and disposes the
 * scope. The object context is either injected or built lazily on first use. Every operation runs
 * its explicit authorization check at most once per instance, tracked by IsSecure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.ServiceModel;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.Configuration;
using System.Data.EntityClient;
using System.Data.Common;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using ChangeSet = System.ServiceModel.DomainServices.Server.ChangeSet;
using Ionic.Zip;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.MidNotaLoteDeleteDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
	/// <summary>
	/// Works on one object context per instance, so entities applied by several operations share
	/// one unit of work until Submit or SaveCustomChanges persists them.
	/// </summary>
	[MidNotaLoteDeleteDSDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewMidNotaLoteDeleteDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class MidNotaLoteDeleteDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
	{
		/// <summary>
		/// True only while SaveEntities is running Submit; it makes Submit record one
		/// DataKeyMapping per change set entry.
		/// </summary>
		private bool _controlKeyMapping;
		/// <summary>
		/// Either injected through a constructor or created by CreateObjectContext; once set it is
		/// reused for the life of the instance.
		/// </summary>
		private MID6601 dataContext;
		/// <summary>
		/// Used only when no context was injected; the parameterless and header-only constructors
		/// pass an empty string.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Lets Initialize run its body once, so the SubmitData overloads can call Initialize on
		/// every submit without re-running base initialization or replacing AuthorizationContext.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set of the most recent Submit after AdjustHierarchyForSaving; it is not
		/// cleared afterwards.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Non-null only between PersistChangeSet and the finally block of Submit; Submit uses its
		/// presence to tell whether persistence was actually reached.
		/// </summary>
		private TransactionScope transactionScope;
		
		/// <summary>
		/// Once true, every operation method on this instance skips its explicit authorization
		/// check, so one successful check covers later nested calls.
		/// </summary>
		public bool IsSecure { get; set; }
		
		public Dictionary<string, string> Headers { get; set; }
		
		/// <summary>
		/// All constructors funnel into the three-argument one; passing a context makes
		/// CreateObjectContext return it instead of building a new one.
		/// </summary>
		public MidNotaLoteDeleteDSDomainService()
			: this("", null, null)
		{
		}
		
		public MidNotaLoteDeleteDSDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}
		
		public MidNotaLoteDeleteDSDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}
		
		public MidNotaLoteDeleteDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}
		
		/// <summary>
		/// The same list object is cleared and returned by every SaveEntities call, so a caller
		/// keeping an earlier result sees it emptied by the next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		public MidNotaLoteDeleteDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		
		/// <summary>
		/// Returns null rather than an empty list when there are no entries. Example: an inserted
		/// entity whose key reads -1 before RefreshKeys and 57 after produces a mapping with
		/// TempValue -1 and RealValue 57.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			if (changeSetEntries.Count == 0)
				return null;
			this._keyMappings.Clear();
			this._controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			this._controlKeyMapping = false;
			return this._keyMappings;
		}
		
		#region Extensibility Method
		
		/// <summary>
		/// Installs an AuthorizationContext whose service provider hands back this instance, so
		/// authorization code can reach the service; repeated calls do nothing.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new MidNotaLoteDeleteDSServiceProvider(this));
				_isInitialized = true;
			}
		}
		
		/// <summary>
		/// Builds the context with an unlimited command timeout and refreshes its metadata only on
		/// the first call without an injected context; later calls return the same instance.
		/// </summary>
		protected override MID6601 CreateObjectContext()
		{
			if (this.dataContext == null) {
				this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
				dataContext.RefreshMetadata();
			}
			return dataContext;
		}
		
		#endregion
		
		#region Générics Methods
		
		/// <summary>
		/// Null until the first Submit on this instance.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		[Ignore]
		public MID6601 GetEDM()
		{
			return this.ObjectContext;
		}

		/// <summary>
		/// Only attaches the change to the object context; nothing reaches the database until
		/// SaveCustomChanges or a Submit saves it.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation);
		}

		/// <summary>
		/// Maps ChangeOperation to DomainOperation by member name, so Enum.Parse throws for any
		/// operation name DomainOperation lacks; the single entry always gets id 0.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}
		
		/// <summary>
		/// Entry ids are the list indexes; an empty list returns before Initialize, so nothing is
		/// initialized or submitted.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;
			
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			
			for (int i = 0; i < entityChanges.Count; i++) {
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Saves directly through the object context, outside the TransactionScope that Submit
		/// manages, and accepts all changes once the save succeeds.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
		
		#endregion
		
		#region Save Data
		
		#region Extensibility Method
		
		/// <summary>
		/// Returning false makes Submit return false before base.Submit runs, so nothing is
		/// persisted and OnSavedChanges is skipped.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Runs after validation and before base.Submit, so it still sees the change set before any
		/// persistence.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// Called after Submit has finished successfully.
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// Called just after TransactionScope created, but before SubmitChanges is called for all entities.
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// Called after all entities are submitted, just before the transaction is completed.
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// Change the set of changes made before passing the record to the submit process.
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			// Whatever this returns becomes both the set that is submitted and the one
			// GetChangeSet later exposes.
			return changeSet;
		}
		
		#endregion

		/// <summary>
		/// Flow: adjust, validate, run the base pipeline (which reaches PersistChangeSet and opens
		/// the scope), fix up keys, complete the scope, then dispose it in finally. The scope is
		/// committed only when base processing produced no entry errors.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try {
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet)) {
					return false;
				}

				OnSavingChanges(changeSet);
				// If base processing stops before PersistChangeSet, transactionScope stays null
				// and the key loop and Complete below are skipped.
				result = base.Submit(changeSet);
				if (!changeSet.HasError && !this.transactionScope.IsNull()) {
					object realValue = null;
					object tempValue = null;
					string propertyname = string.Empty;
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
						if (this._controlKeyMapping) {
							// Reads the first key property before RefreshKeys so the pre-save
							// value is captured; First throws when the type has no key property.
							propertyname = entry.Entity.GetType().GetKeyProperties().First();
							tempValue = entry.Entity.GetPropertyValue(propertyname);
						}
						// Only inserted Entity instances get their keys refreshed; updates and
						// deletes keep the values they already had.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();
						// For updates and deletes both reads come from the same unrefreshed
						// property, so their mapping holds the same value twice.
						if (this._controlKeyMapping) {
							realValue = entry.Entity.GetPropertyValue(propertyname);
							this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}

					OnTransactedChanges(changeSet);
					// Must run before the finally block disposes the scope; a scope disposed
					// without Complete rolls the transaction back.
					transactionScope.Complete();
				}
			}
			catch (Exception ex) {
				// Every failure, including a DomainException raised inside the try, is rewrapped
				// with the caught message and its inner exception; the caught exception object
				// itself is not attached.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally {
				// Runs on success and on failure; a scope left uncompleted by an error or by entry
				// errors rolls back here, and nulling it lets the next Submit start without one.
				if (!this.transactionScope.IsNull()) {
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			// Reached only when no exception escaped and validation passed, whether or not the
			// scope was completed.
			this.OnSavedChanges(changeSet);
			return result;
		}

		/// <summary>
		/// Required joins an ambient transaction if one exists, otherwise starts one at
		/// ReadCommitted; the scope is left open for Submit to complete or roll back.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			OnTransactingChanges(this.ChangeSet);

			bool success = base.PersistChangeSet();
			return success;
		}
		
		#endregion
		
		#region Métodos de Acesso

		/// <summary>
		/// Same result as GetMetaData; only the HasSideEffects flag differs, which lets the client
		/// call it over HTTP GET.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Serializes a list with one entry only when entityName equals the full MidNotaLoteDelete
		/// type name; any other name yields a serialized empty list.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> referencesInfo = new List<BeltaroEntityReferenceInfo>();
			
			if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete" }))
				referencesInfo.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidNotaLoteDelete", NameSpace = "Beltaro.MID6601.BO.MidNotaLoteDeleteDS", ParentClassName = null, DisplayName = "MidNotaLoteDelete", ClearMethodName = "ClearMidNotaLoteDelete", QueryMethodName = "GetPagedMidNotaLoteDelete", CountingMethodName = "GetMidNotaLoteDeleteCounting", Properties = Type.GetType("Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete").GetFunctionalPoints(false) });
			
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referencesInfo);
		}

		#region MidNotaLoteDelete

		[Query(HasSideEffects = false)]
		public IEnumerable<MidNotaLoteDelete> ClearJsonMidNotaLoteDelete()
		{
			return this.ClearMidNotaLoteDelete();
		}

		/// <summary>
		/// Returns one freshly constructed, unsaved instance; GetMetaData names this method as
		/// ClearMethodName.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidNotaLoteDelete> ClearMidNotaLoteDelete()
		{
			List<MidNotaLoteDelete> midNotaLoteDeleteResult = new List<MidNotaLoteDelete>();
			MidNotaLoteDelete midNotaLoteDelete = new MidNotaLoteDelete();
			
			midNotaLoteDeleteResult.Add(midNotaLoteDelete);
			return midNotaLoteDeleteResult;
		}

		[Query(HasSideEffects = false)]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDelete()
		{
			return this.GetMidNotaLoteDelete();
		}

		/// <summary>
		/// When the current service operation is this method or its Json twin, the explicit check
		/// is skipped and only the attribute-based authorization applies. Otherwise, for example
		/// when another operation calls it or no ServiceContext exists, the auto attribute is
		/// checked once. The commas stop partial name matches: operation
		/// GetMidNotaLoteDeleteCounting gives ",GetMidNotaLoteDeleteCounting,", which is not
		/// contained in the list, so the check runs.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDelete()
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaLoteDelete,GetJsonMidNotaLoteDelete,".Contains("," + ServiceContext.Operation.Name + ",")) {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			// The query is deferred; it runs against the database only when the caller or the
			// framework enumerates it.
			return from entity0 in this.ObjectContext.MID_NOTA_LOTE_DELETE
				select new MidNotaLoteDelete { IdNota = entity0.ID_NOTA_FK, IdNotaLote = entity0.ID_NOTA_LOTE_FK, IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE, IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV_FK, IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK, IndicaProcesso = entity0.INDICA_PROCESSO };
		}

		[Query(HasSideEffects = false)]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteNoAssociations()
		{
			return this.GetMidNotaLoteDeleteNoAssociations();
		}

		/// <summary>
		/// Same projection and authorization pattern as GetMidNotaLoteDelete, checked against its
		/// own pair of operation names.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteNoAssociations()
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaLoteDeleteNoAssociations,GetJsonMidNotaLoteDeleteNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")) {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			return from entity0 in this.ObjectContext.MID_NOTA_LOTE_DELETE
				select new MidNotaLoteDelete { IdNota = entity0.ID_NOTA_FK, IdNotaLote = entity0.ID_NOTA_LOTE_FK, IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE, IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV_FK, IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK, IndicaProcesso = entity0.INDICA_PROCESSO };
		}

		/// <summary>
		/// Caches the search definition under the id's string form so later ...ByEntitySearchId
		/// calls can pass only the id instead of the whole definition.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// A missing or non-string cache entry becomes null, which the search method treats as no
		/// criteria, so every row is returned.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteDeleteByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Round-trips the criteria through serialization so the example entity is filtered exactly
		/// like a client-supplied search string.
		/// </summary>
		[Ignore]
		public IEnumerable<MidNotaLoteDelete> GetMidNotaLoteDeleteByExample(MidNotaLoteDelete entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return GetMidNotaLoteDeleteByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<MidNotaLoteDelete> GetMidNotaLoteDeleteByExampleNoAssociations(MidNotaLoteDelete entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteByEntitySearch(string serializedEntitySearch)
		{
			return this.GetMidNotaLoteDeleteByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Null or empty input means no criteria. The list is mapped against MidNotaLoteDelete,
		/// compiled into an Entity SQL predicate with parameters, applied to the entity set and
		/// then projected.
		/// </summary>
		[MidNotaLoteDeleteQueryCustomAuthorization]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaLoteDeleteByEntitySearch,GetJsonMidNotaLoteDeleteByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")) {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			// The mapped list, not the deserialized one, is what the predicate is built from.
			List<EntitySearch> entitySearchMappedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaLoteDelete), true);
			// Appends the predicate text to query and its values to queryParameters, using the
			// alias "it", which ObjectQuery.Where uses for the current row.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchMappedList, ref query, queryParameters, "", "it", 0);
			
			// A string predicate is required by Where, so "true" stands for no filter and matches
			// every row.
			if (query.IsNullOrEmpty())
				query = "true";
			
			// Criteria values travel as ObjectParameters, not in the predicate text.
			ObjectQuery<MID_NOTA_LOTE_DELETE> expressionTreeObjectQuery = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(query,queryParameters.ToArray());
			
			return from entity0 in expressionTreeObjectQuery
				select new MidNotaLoteDelete { IdNota = entity0.ID_NOTA_FK, IdNotaLote = entity0.ID_NOTA_LOTE_FK, IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE, IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV_FK, IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK, IndicaProcesso = entity0.INDICA_PROCESSO };
		}

		[Query(HasSideEffects = false)]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetMidNotaLoteDeleteByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline as GetMidNotaLoteDeleteByEntitySearch, checked against its own operation
		/// names.
		/// </summary>
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaLoteDeleteByEntitySearchNoAssociations,GetJsonMidNotaLoteDeleteByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")) {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchMappedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaLoteDelete), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchMappedList, ref query, queryParameters, "", "it", 0);
			
			if (query.IsNullOrEmpty())
				query = "true";
			
			ObjectQuery<MID_NOTA_LOTE_DELETE> expressionTreeObjectQuery = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(query,queryParameters.ToArray());
			
			return from entity0 in expressionTreeObjectQuery
				select new MidNotaLoteDelete { IdNota = entity0.ID_NOTA_FK, IdNotaLote = entity0.ID_NOTA_LOTE_FK, IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE, IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV_FK, IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK, IndicaProcesso = entity0.INDICA_PROCESSO };
		}

		[MidNotaLoteDeleteQueryCustomAuthorization]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<MidNotaLoteDelete> GetJsonPagedMidNotaLoteDelete(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedMidNotaLoteDelete(serializedEntitySearch, skip, take);
		}
		
		
		/// <summary>
		/// Ordering is required because LINQ to Entities rejects Skip on an unordered query.
		/// Example: skip 20 and take 10 return the 21st to 30th matching rows by
		/// ID_NOTA_LOTE_DELETE ascending.
		/// </summary>
		[Query(HasSideEffects = true)]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		public IQueryable<MidNotaLoteDelete> GetPagedMidNotaLoteDelete(string serializedEntitySearch, int skip, int take)
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedMidNotaLoteDelete,GetJsonPagedMidNotaLoteDelete,".Contains("," + ServiceContext.Operation.Name + ",")) {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchMappedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaLoteDelete), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchMappedList, ref query, queryParameters, "", "it", 0);
			
			if (query.IsNullOrEmpty())
				query = "true";

			ObjectQuery<MID_NOTA_LOTE_DELETE> expressionTreeObjectQuery = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(query, queryParameters.ToArray());
			IOrderedQueryable<MID_NOTA_LOTE_DELETE> orderQuery = expressionTreeObjectQuery.OrderBy(entity0 => entity0.ID_NOTA_LOTE_DELETE);
			
			return (from entity0 in orderQuery
				select new MidNotaLoteDelete { IdNota = entity0.ID_NOTA_FK, IdNotaLote = entity0.ID_NOTA_LOTE_FK, IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE, IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV_FK, IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK, IndicaProcesso = entity0.INDICA_PROCESSO }).Skip(skip).Take(take);
		}

		/// <summary>
		/// Uses the same filter pipeline as the search methods but returns a row count; with no
		/// Json twin, only its own name skips the explicit check.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto]
		[MidNotaLoteDeleteQueryCustomAuthorization]
		public int GetMidNotaLoteDeleteCounting(string serializedEntitySearch)
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetMidNotaLoteDeleteCounting,".Contains("," + ServiceContext.Operation.Name + ",")) {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchMappedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaLoteDelete), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchMappedList, ref query, queryParameters, "", "it", 0);
			
			if (query.IsNullOrEmpty())
				query = "true";
			
			ObjectQuery<MID_NOTA_LOTE_DELETE> expressionTreeObjectQuery = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(query,queryParameters.ToArray());
			return expressionTreeObjectQuery.Select(entity => 1).Count();
		}

		/// <summary>
		/// Only an operation named exactly UpdateMidNotaLoteDelete skips the explicit check;
		/// ApplyChanges gets no original entity, and the change is saved only when the change set
		/// is persisted.
		/// </summary>
		[MidNotaLoteDeleteUpdateCustomAuthorizationAuto]
		[Update()]
		[MidNotaLoteDeleteUpdateCustomAuthorization]
		public void UpdateMidNotaLoteDelete(MidNotaLoteDelete entity)
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMidNotaLoteDelete") {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteUpdateCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Same check pattern for inserts; the key assigned here is only refreshed by Submit after
		/// persistence.
		/// </summary>
		[MidNotaLoteDeleteInsertCustomAuthorizationAuto]
		[MidNotaLoteDeleteInsertCustomAuthorization]
		[Insert()]
		public void InsertMidNotaLoteDelete(MidNotaLoteDelete entity)
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMidNotaLoteDelete") {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteInsertCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Same check pattern for deletes, marking the entity for removal in the shared object
		/// context.
		/// </summary>
		[MidNotaLoteDeleteDeleteCustomAuthorization]
		[MidNotaLoteDeleteDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteMidNotaLoteDelete(MidNotaLoteDelete entity)
		{
			if (!this.IsSecure) {
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMidNotaLoteDelete") {
				} else {
					this.IsSecure = true;
					AuthorizationResult auto = new MidNotaLoteDeleteDeleteCustomAuthorizationAutoAttribute().Authorize();
					if (auto != AuthorizationResult.Allowed)
						throw new DomainException(auto.ErrorMessage);
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}
		#endregion
		#endregion
	}
}
