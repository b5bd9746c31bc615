/*
 * Exposes LJ_LOJA_FECHADA rows to clients as LjLojaFechada objects through a domain service over
 * an Entity Framework context, with plain, searched, paged and counting queries plus insert,
 * update and delete. Searches arrive as a serialized EntitySearch list, either directly or through
 * a web cache keyed by a GUID. Each search is turned into an Entity SQL filter with parameters and
 * projected onto four fields. Writes go through Submit: the base pipeline calls PersistChangeSet,
 * which opens a ReadCommitted transaction scope. Submit then refreshes the keys of inserted
 * entities, optionally records temporary-to-real key pairs for SaveEntities, and completes and
 * disposes the scope. Every operation checks authorization once per instance, and IsSecure then
 * stays true for the rest of that instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlLojaFechada {
    /// <summary>
    /// Classe de serviÁo de domÌnio.
    /// </summary>
    [EnableClientAccess()]
	[LjEtlLojaFechadaDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaFechadaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class LjEtlLojaFechadaDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext {

		/// <summary>
		/// Set to true only while SaveEntities runs; it tells Submit to record each entry's key
		/// before and after RefreshKeys into _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Either supplied by the caller or created once by CreateObjectContext, then reused for
		/// the whole lifetime of this instance.
		/// </summary>
		private Beltaro.POS9502.EDM.POS9502 dataContext;
		/// <summary>
		/// Used only when CreateObjectContext has to build the context itself; the parameterless
		/// and header-only constructors leave it empty.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Makes Initialize idempotent, so the SubmitData overloads can call it before every
		/// submit.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// Assigned at the start of Submit, before validation, so GetChangeSet also returns a set
		/// that was then rejected.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Null outside a submit. PersistChangeSet creates it during base.Submit, and Submit's
		/// finally block disposes it and sets it back to null. If persistence is never reached, it
		/// stays null and Submit skips the key-refresh and commit block.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope;

		/// <summary>
		/// Once true, every query and write method below skips its explicit authorization check for
		/// the rest of this instance.
		/// </summary>
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

		public LjEtlLojaFechadaDomainService()
		: this(string.Empty, null, null) {
		}

		public LjEtlLojaFechadaDomainService(string connectionString)
		: this(connectionString, null, null) {
		}

		public LjEtlLojaFechadaDomainService(Dictionary<string, string> headers)
		: this(string.Empty, null, headers) {
		}

		public LjEtlLojaFechadaDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
		: this(string.Empty, dataContext, headers) {

		}

        /// <summary>
        /// One list reused by every SaveEntities call and returned by reference, so each new call
        /// clears the list an earlier caller received.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// All constructors funnel here; a null dataContext defers creation of the context until
        /// ObjectContext is first used.
        /// </summary>
        public LjEtlLojaFechadaDomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
            : base() {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
		}

		[Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // Empty input returns null rather than an empty list, and nothing is submitted.
            if (changeSetEntries.Count == 0) {
                return null;
            }
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
		}

		/// <summary>
		/// Only the first call initializes the base and installs an authorization context built on
		/// LjEtlLojaFechadaServiceProvider; contexts passed in later calls are ignored.
		/// </summary>
		public override void Initialize(DomainServiceContext context) {
			if (!_isInitialized) {
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaFechadaServiceProvider(this));
				_isInitialized = true;
			}
		}

		protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext() {
			// Builds ExtendedPOS9502 with the stored connection string and headers, sets
			// CommandTimeout to int.MaxValue seconds so commands effectively never time out, and
			// refreshes metadata once.
			if (this.dataContext == null) {
				this.dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(this.connectionString, this.Headers) {
					CommandTimeout = int.MaxValue
				};
                this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}

		[Ignore()]
		public ChangeSet GetChangeSet() {
			return this.currentChangeSet;
		}

		[Ignore()]
		public Beltaro.POS9502.EDM.POS9502 GetEDM() {
			// Reading ObjectContext triggers CreateObjectContext on first use, so this also
			// creates the context if none exists yet.
			return this.ObjectContext;
		}

		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Data.Entity originalEntity, ChangeOperation operation) {
			// Only stages the change in the context; nothing is written until SaveCustomChanges or
			// a later submit saves it.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Data.Entity originalEntity, ChangeOperation operation) {
			// Converts ChangeOperation to DomainOperation by member name, so both enums must share
			// names; Enum.Parse throws ArgumentException otherwise. The single entry gets id 0,
			// and Initialize must run before Submit so the service context is set.
			ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		// Metodo Atualizado para suportar a entrada de multiplas entidades ao mesmo tempo
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {

			// An empty list is a no-op, and Initialize is not called either.
			if (entityChanges.Count == 0) {
				return;
			}

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			// Entry ids are the list indices, which keeps them unique within the change set.
			for (int i = 0; i < entityChanges.Count; i++) {
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore()]
		public void SaveCustomChanges() {
			// Saves outside Submit and outside any transaction scope opened here;
			// AcceptAllChangesAfterSave resets the tracked entities to unchanged after the write.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Returning false here makes Submit return false before base.Submit runs, so nothing is
		/// persisted.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet) {
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet) {
		}

		private void OnSavedChanges(ChangeSet changeSet) {
		}

		private void OnTransactingChanges(ChangeSet changeSet) {
		}

		private void OnTransactedChanges(ChangeSet changeSet) {
		}

		/// <summary>
		/// Submit always works on the value returned here, which currently is the same change set
		/// unchanged.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
			return changeSet;
		}

		public override Boolean Submit(ChangeSet changeSet) {
			bool _result = false;
			try {
				// Both the field and the local take the adjusted set, so the hooks and base.Submit
				// all see the same instance.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				if (!this.OnValidatingChanges(changeSet)) {
					return false;
				}
				this.OnSavingChanges(changeSet);
				// The base runs authorization, validation, the Insert/Update/Delete methods below
				// and then PersistChangeSet, which creates transactionScope.
				_result = base.Submit(changeSet);
				// The commit branch needs both an error-free change set and a live scope;
				// otherwise the scope is only disposed in finally, which rolls it back.
				if (!changeSet.HasError && !this.transactionScope.IsNull()) {
                    object _realKeyValue = null;
                    object _tempKeyValue = null;
                    string _idPropertyName = string.Empty;
					foreach (var c in changeSet.ChangeSetEntries) {

                        if (_controlKeyMapping) {
                            // Only the first key property is read. For example, an inserted entity
                            // holding a temporary key of -1 that the database assigns 42 yields
                            // the mapping TempValue -1, RealValue 42.
                            _idPropertyName = c.Entity.GetType().GetKeyProperties().First();
                            _tempKeyValue = c.Entity.GetPropertyValue(_idPropertyName);
                        }

						// Only inserted Beltaro.Data.Entity instances are refreshed, so for
						// updates and deletes the recorded temporary and real values are the same
						// read.
						if (c.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(c.Entity) == ChangeOperation.Insert) {
							((Beltaro.Data.Entity)c.Entity).RefreshKeys();
						}

                        if (_controlKeyMapping) {
                            _realKeyValue = c.Entity.GetPropertyValue(_idPropertyName);
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = c.Entity.GetType().FullName, RealValue = _realKeyValue, TempValue = _tempKeyValue });
                        }
					}
					this.OnTransactedChanges(changeSet);
					// Completing the scope is what commits; if this line is not reached, Dispose
					// in finally rolls back everything PersistChangeSet wrote.
					this.transactionScope.Complete();
				}
			}
			catch (Exception ex) {
				// Any failure, including one from base.Submit, reaches the client as a
				// DomainException built from the message and inner exception, and the uncompleted
				// scope is rolled back in finally.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally {
				// Clearing the field ensures the next Submit starts with no scope until
				// PersistChangeSet opens a new one.
				if (!this.transactionScope.IsNull()) {
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

			// Runs only when no exception was thrown, including after a change set that completed
			// with entry errors.
			this.OnSavedChanges(changeSet);
			return _result;
		}

		protected override Boolean PersistChangeSet() {
			// The scope is opened here rather than in Submit, so it exists only when the base
			// pipeline reaches persistence. Required joins any ambient transaction, and
			// ReadCommitted sets its isolation.
			this.transactionScope = new System.Transactions.TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			this.OnTransactingChanges(this.ChangeSet);
			// The base writes through the context inside the open scope; the commit is left to
			// Submit.
			bool _result = base.PersistChangeSet();
			return _result;
		}

		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName) {
			// Marked side-effect free, so clients can call it as a read, but it returns exactly
			// what GetMetaData returns.
			return GetMetaData(entityName);
		}

		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName) {
			// Only the exact full name of LjLojaFechada adds an entry; any other name serializes
			// an empty list. The method names listed point clients to the Clear, paged-query and
			// counting operations in this class.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> list = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlLojaFechada.LjLojaFechada")) {
                list.Add(new BeltaroEntityReferenceInfo() { 
                    ClassName = "LjLojaFechada", 
                    NameSpace = "Beltaro.POS9502.BO.LjEtlLojaFechada", 
                    ParentClassName = null, 
                    DisplayName = "LjLojaFechada", 
                    ClearMethodName = "ClearLjLojaFechada", 
                    QueryMethodName = "GetPagedLjLojaFechada", 
                    CountingMethodName = "GetLjLojaFechadaCounting", 
                    Properties = Type.GetType("Beltaro.POS9502.BO.LjEtlLojaFechada.LjLojaFechada").GetFunctionalPoints(false) });
            }
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(list);
		}

		[Query(HasSideEffects = false)]
        public IEnumerable<LjLojaFechada> ClearJsonLjLojaFechada() {
			return this.ClearLjLojaFechada();
		}

		[Query(HasSideEffects = true)]
        public IEnumerable<LjLojaFechada> ClearLjLojaFechada() {
            // Always returns a single default-constructed LjLojaFechada and never touches the
            // database.
            return new List<LjLojaFechada> { new LjLojaFechada() };
		}

		[Query(HasSideEffects = false)]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		[LjLojaFechadaQueryCustomAuthorization()]
		public IQueryable<LjLojaFechada> GetJsonLjLojaFechada() {
			// The Json variants are marked side-effect free and delegate to the matching method,
			// whose check treats either name as the current operation.
			return this.GetLjLojaFechada();
		}

		[LjLojaFechadaQueryCustomAuthorization()]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
        public IQueryable<LjLojaFechada> GetLjLojaFechada() {
			// If the current operation is this method or its Json twin, the framework has already
			// evaluated the method's authorization attributes. Otherwise (no service context, or a
			// call from another operation or from in-process code) the Auto attribute is evaluated
			// here. Example: when the operation is GetLjLojaFechadaNoAssociations,
			// ",GetLjLojaFechadaNoAssociations," is not found in the list, so the check runs.
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLjLojaFechada,GetJsonLjLojaFechada,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
					AuthorizationResult _authorizationResult = new LjLojaFechadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					// Marks the instance as checked, so later calls on it skip every authorization
					// block.
					this.IsSecure = true;
				}
			}
            // The projection is deferred and unfiltered; filtering and paging applied by the
            // caller are translated into the same SQL.
            return this.ObjectContext.LJ_LOJA_FECHADA.Select(entity0 => new LjLojaFechada() {
				CodigoFilial = entity0.CODIGO_FILIAL,
				Data = entity0.DATA,
				Inativo = entity0.INATIVO,
				Motivo = entity0.MOTIVO
			});
		}

		[Query(HasSideEffects = false)]
		[LjLojaFechadaQueryCustomAuthorization()]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
        public IQueryable<LjLojaFechada> GetJsonLjLojaFechadaNoAssociations() {
			return this.GetLjLojaFechadaNoAssociations();
		}

		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		[LjLojaFechadaQueryCustomAuthorization()]
        public IQueryable<LjLojaFechada> GetLjLojaFechadaNoAssociations() {
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLjLojaFechadaNoAssociations,GetJsonLjLojaFechadaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
					AuthorizationResult _authorizationResult = new LjLojaFechadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            // Same rows and the same four fields as GetLjLojaFechada; only the names accepted as
            // the current operation differ.
            return this.ObjectContext.LJ_LOJA_FECHADA.Select(entity0 => new LjLojaFechada() {
				CodigoFilial = entity0.CODIGO_FILIAL,
				Data = entity0.DATA,
				Inativo = entity0.INATIVO,
				Motivo = entity0.MOTIVO
			});
		}

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition) {
			// Stores the search definition under the GUID's string form, with 8 as the helper's
			// third argument, so that later queries can refer to it by id alone.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(System.Guid entitySearchId) {
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
        public IQueryable<LjLojaFechada> GetLjLojaFechadaByEntitySearchId(System.Guid entitySearchId) {
			// A cache miss, or an entry that is not a string, gives null here, and null is passed
			// on as the search string.
			string _serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjLojaFechadaByEntitySearch(_serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
        public IQueryable<LjLojaFechada> GetLjLojaFechadaByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
			string _serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjLojaFechadaByEntitySearchNoAssociations(_serializedEntitySearch);
		}

		[Ignore()]
        public IEnumerable<LjLojaFechada> GetLjLojaFechadaByExample(LjLojaFechada entity) {
			// Turns the example entity into an EntitySearch list and serializes it, so example
			// searches take the same parsing, filtering and authorization path as string searches.
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string sSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return this.GetLjLojaFechadaByEntitySearch(sSearch);
		}

		[Ignore()]
        public IEnumerable<LjLojaFechada> GetLjLojaFechadaByExampleNoAssociations(LjLojaFechada entity) {
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
			string sSearch = SerializationManager<List<EntitySearch>>.ObjectToString(search);
			return this.GetLjLojaFechadaByEntitySearchNoAssociations(sSearch);
		}

		[Query(HasSideEffects = false)]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		[LjLojaFechadaQueryCustomAuthorization()]
        public IQueryable<LjLojaFechada> GetJsonLjLojaFechadaByEntitySearch(string serializedEntitySearch) {
            return GetLjLojaFechadaByEntitySearch(serializedEntitySearch);
        }

		[LjLojaFechadaQueryCustomAuthorization()]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
        public IQueryable<LjLojaFechada> GetLjLojaFechadaByEntitySearch(string serializedEntitySearch) {
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLjLojaFechadaByEntitySearch,GetJsonLjLojaFechadaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
					AuthorizationResult _authorizationResult = new LjLojaFechadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// A null or empty string means no filter criteria, so all rows match.
			List<EntitySearch> entitySearchCollection = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The search fields are remapped against LjLojaFechada before the filter text and its
			// parameters are generated.
			List<EntitySearch> newEntitySearchCollection = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(LjLojaFechada), true);
			// Fills queryExpression by ref and appends the ObjectParameters; "it" is the alias
			// Entity SQL uses for the current row in ObjectQuery.Where.
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchCollection, ref queryExpression, parameters, "", "it", 0);
			// With no criteria the generated text is empty, and "true" keeps Where valid while
			// matching every row.
			if (queryExpression.IsNullOrEmpty()) {
				queryExpression = "true";
			}
			var ljLojaFechadaQuery = this.ObjectContext.LJ_LOJA_FECHADA.Where(queryExpression, parameters.ToArray());
            return ljLojaFechadaQuery.Select(entity0 => new LjLojaFechada() {
				CodigoFilial = entity0.CODIGO_FILIAL,
				Data = entity0.DATA,
				Inativo = entity0.INATIVO,
				Motivo = entity0.MOTIVO
			});
		}

		[Query(HasSideEffects = false)]
		[LjLojaFechadaQueryCustomAuthorization()]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
        public IQueryable<LjLojaFechada> GetJsonLjLojaFechadaByEntitySearchNoAssociations(string serializedEntitySearch) {
            return GetLjLojaFechadaByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[Query(HasSideEffects = true)]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		[LjLojaFechadaQueryCustomAuthorization()]
        public IQueryable<LjLojaFechada> GetLjLojaFechadaByEntitySearchNoAssociations(string serializedEntitySearch) {
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLjLojaFechadaByEntitySearchNoAssociations,GetJsonLjLojaFechadaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
					AuthorizationResult _authorizationResult = new LjLojaFechadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			List<EntitySearch> entitySearchCollection = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearchCollection = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(LjLojaFechada), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchCollection, ref queryExpression, parameters, "", "it", 0);
			if (queryExpression.IsNullOrEmpty()) {
				queryExpression = "true";
			}
			var ljLojaFechadaQuery = this.ObjectContext.LJ_LOJA_FECHADA.Where(queryExpression, parameters.ToArray());
            return ljLojaFechadaQuery.Select(entity0 => new LjLojaFechada() {
				CodigoFilial = entity0.CODIGO_FILIAL,
				Data = entity0.DATA,
				Inativo = entity0.INATIVO,
				Motivo = entity0.MOTIVO
			});
		}

		[Query(HasSideEffects = false)]
		[LjLojaFechadaQueryCustomAuthorization()]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		public IQueryable<LjLojaFechada> GetJsonPagedLjLojaFechada(string serializedEntitySearch, int skip, int take) {
			return this.GetPagedLjLojaFechada(serializedEntitySearch, skip, take);
		}

		[LjLojaFechadaQueryCustomAuthorization()]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
        public IQueryable<LjLojaFechada> GetPagedLjLojaFechada(string serializedEntitySearch, int skip, int take) {
			if (!this.IsSecure) {
				// Paged calls are exempt only under their own two operation names; any other
				// operation runs the Auto check here.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedLjLojaFechada,GetJsonPagedLjLojaFechada,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
					AuthorizationResult _authorizationResult = new LjLojaFechadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			List<EntitySearch> entitySearchCollection = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearchCollection = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(LjLojaFechada), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchCollection, ref queryExpression, parameters, "", "it", 0);
			if (queryExpression.IsNullOrEmpty()) {
				queryExpression = "true";
			}
            // Ordering by CODIGO_FILIAL then DATA happens before Skip and Take, which LINQ to
            // Entities requires, and keeps pages stable. For example, skip 20 take 10 returns rows
            // 21 to 30 of that order.
            var ljLojaFechadaQuery = from entity0 in this.ObjectContext.LJ_LOJA_FECHADA.Where(queryExpression, parameters.ToArray())
                                     orderby entity0.CODIGO_FILIAL, entity0.DATA
                                     select entity0;
            return ljLojaFechadaQuery.Select(entity0 => new LjLojaFechada() {
				CodigoFilial = entity0.CODIGO_FILIAL,
				Data = entity0.DATA,
				Inativo = entity0.INATIVO,
				Motivo = entity0.MOTIVO
			}).Skip(skip).Take(take);
		}

		[Invoke(HasSideEffects = true)]
		[LjLojaFechadaQueryCustomAuthorization()]
		[LjLojaFechadaQueryCustomAuthorizationAuto()]
		public int GetLjLojaFechadaCounting(string serializedEntitySearch) {
			// Builds exactly the same filter as GetPagedLjLojaFechada, so the count matches the
			// total that the pages are taken from.
			List<EntitySearch> entitySearchCollection = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearchCollection = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(LjLojaFechada), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchCollection, ref queryExpression, parameters, "", "it", 0);
			if (queryExpression.IsNullOrEmpty()) {
				queryExpression = "true";
			}
			var ljLojaFechadaQuery = this.ObjectContext.LJ_LOJA_FECHADA.Where(queryExpression, parameters.ToArray());
            // Projecting to a constant before Count lets the provider count matching rows without
            // materializing any fields.
            return ljLojaFechadaQuery.Select(entity => 1).Count();
		}

		[LjLojaFechadaUpdateCustomAuthorization()]
		[Update()]
		[LjLojaFechadaUpdateCustomAuthorizationAuto()]
        public void UpdateLjLojaFechada(LjLojaFechada entity) {
			// Write methods exempt only their own exact operation name; inside a submit, the first
			// entry that passes the check sets IsSecure and later entries skip it.
			if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjLojaFechada") {
					AuthorizationResult _authorizationResult = new LjLojaFechadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Passes a null original entity, so the change is applied from the submitted values
			// alone; it is saved when PersistChangeSet runs.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		[LjLojaFechadaInsertCustomAuthorization()]
		[LjLojaFechadaInsertCustomAuthorizationAuto()]
		[Insert()]
        public void InsertLjLojaFechada(LjLojaFechada entity) {
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjLojaFechada") {
					AuthorizationResult _authorizationResult = new LjLojaFechadaInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Inserted keys are read back later by RefreshKeys in Submit, once persistence has
			// succeeded.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		[LjLojaFechadaDeleteCustomAuthorization()]
		[LjLojaFechadaDeleteCustomAuthorizationAuto()]
		[Delete()]
        public void DeleteLjLojaFechada(LjLojaFechada entity) {
			if (!this.IsSecure) {
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjLojaFechada") {
					AuthorizationResult _authorizationResult = new LjLojaFechadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (_authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Staged like the other writes; the row is removed only when the scope completes in
			// Submit.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}

	}
}
