/*
 * Exposes the TABELAS_IMPOSTO table of the POS9531 Entity Framework model as a WCF RIA domain
 * service, projecting each row into a TabelasImposto object with two computed fields, FiltroRep
 * and TabelaRep. Queries take an optional serialized EntitySearch list, which becomes an Entity
 * SQL where clause on the table plus LINQ filters on the computed fields. Each Json-named method
 * forwards to its partner. Writes go through Submit: the base class calls PersistChangeSet, which
 * opens a ReadCommitted TransactionScope; Submit then refreshes inserted keys, can record
 * temporary-to-real key pairs for SaveEntities, and completes and disposes the scope.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlTabelasImposto {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
	using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using System.Linq.Expressions;
    using Beltaro.Data;

    /// <summary>
    /// The class-level attributes expose the service to clients and attach a service-wide custom
    /// authorization attribute; the per-method attributes further down add checks for each entity
    /// operation.
    /// </summary>
    [EnableClientAccessAttribute()]
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlTabelasImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlTabelasImpostoDomainServiceCustomAuthorizationAttribute]
	public class LjEtlTabelasImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531> , IDataServiceContext {
        #region private fields

        /// <summary>
        /// Set to true only for the length of a SaveEntities call, so that Submit records a key
        /// mapping for each entry; other submits leave _keyMappings untouched.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or built lazily by CreateObjectContext. Once set,
        /// it is reused for the life of this service instance.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that the base initialization and the AuthorizationContext
        /// assignment run at most once through that override.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set last passed through Submit, after AdjustHierarchyForSaving, so
        /// GetChangeSet can return it to callers outside the service.
        /// </summary>
        private ChangeSet currentChangeSet { get; set; }
        /// <summary>
        /// When true, the query and CRUD methods skip their explicit authorization check entirely
        /// and rely only on what the framework has already done.
        /// </summary>
        public bool IsSecure { get; set; }
		/// <summary>
		/// Filled by Submit while _controlKeyMapping is true. SaveEntities returns this same list
		/// instance, and the next SaveEntities call clears it.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Created in PersistChangeSet and completed, disposed and reset to null in Submit. It is
        /// null whenever no persist is in progress.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope { get; set; }

        /// <summary>
        /// Passed to ExtendedPOS9531 when the service builds its own object context, so it only has
        /// an effect if no context was injected.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// The parameterless, connection-string and headers constructors all chain to the
        /// three-argument constructor. Those that pass no data context leave the context to be
        /// created on first use.
        /// </summary>
        public LjEtlTabelasImpostoDomainService() : this("", null, null) {
        }

        public LjEtlTabelasImpostoDomainService(string connectionString) : this(connectionString, null, null) {
        }
		
		public LjEtlTabelasImpostoDomainService(Dictionary<string, string> headers) : this("", null, headers) {
		}

		public LjEtlTabelasImpostoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {
		}

		/// <summary>
		/// Only stores its arguments; nothing touches the database until ObjectContext is first
		/// read.
		/// </summary>
		public LjEtlTabelasImpostoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) {
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		/// <summary>
		/// Submits the given entries as one change set and returns, for each entry in order, the
		/// entity's type name with its key value before and after the save. For example, an
		/// inserted row sent with key 0 that the database assigns key 57 yields TempValue 0 and
		/// RealValue 57. An empty list returns null rather than an empty mapping list. Mappings are
		/// only added when the save had no errors and a transaction scope was open.
		/// </summary>
		[IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0) return null;
            // The list is cleared before the flag is raised, so entries left from an earlier call
            // never reach the result.
            _keyMappings.Clear();
            _controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
            // Reset after Submit so that later ordinary submits do not record mappings. If Submit
            // throws, this line is skipped and the flag stays true.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion        

        #region base methods

        /// <summary>
        /// The framework can call Initialize more than once on the same instance; the flag keeps a
        /// second call from rebuilding the AuthorizationContext.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
				// The service provider wraps this instance, so authorization attributes can read
				// the service's state, such as ServiceContext and Headers.
				this.AuthorizationContext = new AuthorizationContext(new LjEtlTabelasImpostoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called through the ObjectContext property. An injected context is returned unchanged and
        /// keeps its own settings; a built one gets the largest command timeout Int32 allows and a
        /// metadata refresh before first use.
        /// </summary>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext() {
            if (dataContext == null) {
				dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, Headers);
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        #endregion

        #region custom methods

        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// Returns the same object context the queries and Submit use, so changes made through it
        /// are saved by the next SaveChanges or Submit on this service.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.POS9531.EDM.POS9531 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to the shared object context without saving. SaveCustomChanges
        /// or a later Submit persists it.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and submits it. The
        /// DomainOperation is parsed from the ChangeOperation's name, so the two enums must share
        /// member names, or Enum.Parse throws ArgumentException.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            ChangeSetEntry[] entries = new ChangeSetEntry[1];
            entries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            // This calls base.Initialize directly, not this class's override, so the
            // _isInitialized guard is bypassed and the supplied context is applied on every call.
            base.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Batch form of SubmitData: entry ids are the list positions 0..n-1, and every change is
        /// submitted in one change set, so they share one transaction scope. An empty list returns
        /// before initialization.
        /// </summary>
        [IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
			if (entityChanges.Count() == 0) return;
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++) {
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			base.Initialize((DomainServiceContext)context);
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Saves straight through the object context, outside Submit, so no TransactionScope is
		/// opened here and no keys are refreshed or mapped.
		/// </summary>
		[IgnoreAttribute()]
		public void SaveCustomChanges() {
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

		#endregion

		#region partial methods

	    /// <summary>
	    /// Returning false makes Submit return false before anything is saved. As written, it
	    /// always lets the change set through.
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
	    /// Submit passes every change set through here first, and whatever this returns is what
	    /// gets stored in currentChangeSet and saved.
	    /// </summary>
	    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
		    //se precisar modificar o hierarqui dos detalhes do changeset, aqui é o melhor lugar para fazer isso
		    return changeSet;
	    }
        #endregion

        #region submit methods

        /// <summary>
        /// Order matters: base.Submit runs validation and the CRUD methods and then calls
        /// PersistChangeSet, which creates transactionScope. Key refresh and Complete only happen
        /// if that scope exists and the change set has no errors. Otherwise the scope is disposed
        /// without being completed, which rolls back the transaction.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            bool saved = false;
            try {
				// The adjusted change set replaces the parameter, so every later step, and
				// GetChangeSet, sees the adjusted version.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet)) return false;
                OnSavingChanges(changeSet);
                saved = base.Submit(changeSet);
                if ((!changeSet.HasError) && (!transactionScope.IsNull())) {
                    object tempKeyValue = null;
                    object keyValue = null;
                    string keyName = String.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        if (_controlKeyMapping) {
                            // The first key property's value is read before RefreshKeys, which
                            // gives the client's temporary key. It is read again afterwards to get
                            // the stored one.
                            keyName = ((Type)entry.Entity.GetType()).GetKeyProperties().First();
                            tempKeyValue = entry.Entity.GetPropertyValue(keyName);
                        }
                        // Only inserts refresh their keys, since only new rows can receive
                        // database-generated values. Updated and deleted entries still get a
                        // mapping, with both values normally equal.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            (entry.Entity as Entity).RefreshKeys();
                        if (_controlKeyMapping) {
                            keyValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = keyValue, TempValue = tempKeyValue });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Completing the scope here commits the work done inside PersistChangeSet. Any
                    // exception before this line leaves the scope uncompleted.
                    transactionScope.Complete();
                }
            }
			catch (Exception e) {
				// Every failure reaches the caller as a DomainException that carries the original
				// message and the original's inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally {
				// Runs on success and on failure, so the next Submit always starts with no scope.
				// If PersistChangeSet never ran, for example because validation failed, there is
				// nothing to dispose.
				if (!transactionScope.IsNull()) {
					transactionScope.Dispose();
					transactionScope = null;
				}
            }
            // Reached only when no exception escaped, including after a validation early return,
            // because that return skips this line.
            OnSavedChanges(changeSet);
            return saved;
        }
		#endregion

		/// <summary>
		/// The scope is opened before base.PersistChangeSet so that the save enlists in it. The
		/// scope is left open on purpose; Submit completes and disposes it after refreshing keys.
		/// </summary>
		protected override bool PersistChangeSet() {
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			OnTransactingChanges(this.ChangeSet);
            bool saved = base.PersistChangeSet();
			return saved;
        }

		[InvokeAttribute(HasSideEffects=false)]
		public string GetJsonMetaData(string entityName) {
			return this.GetMetaData(entityName);
		}

		[InvokeAttribute(HasSideEffects=true)]
		public string GetMetaData(string entityName) {
			List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();
			if (entityName.InList("Beltaro.ETL9004.BO.LjEtlTabelasImposto.TabelasImposto")) {
				entities.Add(new BeltaroEntityReferenceInfo { ClassName = "TabelasImposto", NameSpace = "Beltaro.ETL9004.BO.LjEtlTabelasImposto", ParentClassName = null, DisplayName = "TabelasImposto", ClearMethodName = "ClearTabelasImposto", QueryMethodName = "GetPagedTabelasImposto", CountingMethodName = "GetTabelasImpostoCounting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlTabelasImposto.TabelasImposto").GetFunctionalPoints(false) });
			}
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
		}

		[QueryAttribute(HasSideEffects=false)]
		public IEnumerable<TabelasImposto> ClearJsonTabelasImposto() {
			return this.ClearTabelasImposto();
		}

		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<TabelasImposto> ClearTabelasImposto() {
			List<TabelasImposto> entities = new List<TabelasImposto>();
			entities.Add(new TabelasImposto());
			return entities;
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<TabelasImposto> GetJsonTabelasImposto() {
			return this.GetTabelasImposto();
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects=true)]
		public IQueryable<TabelasImposto> GetTabelasImposto() {
			if (!IsSecure) {
				// The explicit check is skipped when the framework already authorized this exact
				// operation by name, because the attributes already ran for it. A call reached
				// from any other operation, or with no service context, runs the check itself. For
				// example, GetTabelasImposto called from inside GetPagedTabelasImposto is checked
				// here.
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !",GetTabelasImposto,GetJsonTabelasImposto,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name))) {
					var result = new TabelasImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			// Building the query does not touch the database: it runs when the caller enumerates
			// it, after any further composition.
			ObjectSet<Beltaro.POS9531.EDM.TABELAS_IMPOSTO> objectSet = base.ObjectContext.TABELAS_IMPOSTO;
			IQueryable<TabelasImposto> query;
			query = (from entity0 in objectSet
					select new TabelasImposto() {
						CodTabImposto = entity0.COD_TAB_IMPOSTO, 
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
						DescTabImposto = entity0.DESC_TAB_IMPOSTO, 
						Empresa = entity0.EMPRESA, 
						Inativo = entity0.INATIVO, 
						FiltroRep = ("COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO), 
						TabelaRep = "TABELAS_IMPOSTO"
					});
			// Last chance for entity-side code to change the query; the association flag passed
			// here is false, and true in the NoAssociations variants.
			TabelasImposto.OnSearching(ref query, false, null);
			return query;
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[QueryAttribute(HasSideEffects=false)]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<TabelasImposto> GetJsonTabelasImpostoNoAssociations() {
			return this.GetTabelasImpostoNoAssociations();
		}

		[QueryAttribute(HasSideEffects=true)]
		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<TabelasImposto> GetTabelasImpostoNoAssociations() {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !",GetTabelasImpostoNoAssociations,GetJsonTabelasImpostoNoAssociations,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name))) {
					var result = new TabelasImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			ObjectSet<Beltaro.POS9531.EDM.TABELAS_IMPOSTO> objectSet = base.ObjectContext.TABELAS_IMPOSTO;
			IQueryable<TabelasImposto> query;
			query = (from entity0 in objectSet
					select new TabelasImposto() {
						CodTabImposto = entity0.COD_TAB_IMPOSTO, 
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
						DescTabImposto = entity0.DESC_TAB_IMPOSTO, 
						Empresa = entity0.EMPRESA, 
						Inativo = entity0.INATIVO, 
						FiltroRep = ("COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO), 
						TabelaRep = "TABELAS_IMPOSTO"
					});
			TabelasImposto.OnSearching(ref query, true, null);
			return query;
		}

		[InvokeAttribute(HasSideEffects=true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
			// Stores the serialized search under the GUID's string form, so a client can refer to
			// a long search definition by id. The number 8 is passed to the cache helper
			// unchanged.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[InvokeAttribute(HasSideEffects=true)]
		public void RemoveEntitySearchId(Guid entitySearchId) {
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[QueryAttribute(HasSideEffects=true)]
		public IQueryable<TabelasImposto> GetTabelasImpostoByEntitySearchId(Guid entitySearchId) {
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTabelasImpostoByEntitySearch(serializedEntitySearch);
		}

		[QueryAttribute(HasSideEffects=true)]
		public IQueryable<TabelasImposto> GetTabelasImpostoByEntitySearchIdNoAssociations(Guid entitySearchId) {
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetTabelasImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IEnumerable<TabelasImposto> GetTabelasImpostoByExample(TabelasImposto entity) {
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetTabelasImpostoByEntitySearch(serializedEntitySearch);
		}

		[IgnoreAttribute()]
		public IEnumerable<TabelasImposto> GetTabelasImpostoByExampleNoAssociations(TabelasImposto entity) {
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetTabelasImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<TabelasImposto> GetJsonTabelasImpostoByEntitySearch(string serializedEntitySearch) {
			return this.GetTabelasImpostoByEntitySearch(serializedEntitySearch);
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects=true)]
		public IQueryable<TabelasImposto> GetTabelasImpostoByEntitySearch(string serializedEntitySearch) {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !",GetTabelasImpostoByEntitySearch,GetJsonTabelasImpostoByEntitySearch,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name))) {
					var result = new TabelasImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			// A null or empty string means no criteria at all, so the where clause stays empty and
			// the business filter does nothing.
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string whereClause = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			var listaComConversoes = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(TabelasImposto), onlyEntity: true);
			// The alias "it" matches the name ObjectQuery.Where gives the current row in Entity
			// SQL. The method fills whereClause and objectParameters through the ref string and
			// the list.
			ObjectContextExtensions.GetEntityQueryExpression(listaComConversoes, ref whereClause, objectParameters, "", "it");
			// ObjectQuery.Where needs a predicate string, so an empty clause becomes the literal
			// true and the query returns every row.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			ObjectQuery<Beltaro.POS9531.EDM.TABELAS_IMPOSTO> qr = base.ObjectContext.TABELAS_IMPOSTO.Where(whereClause, objectParameters.ToArray());
			IQueryable<TabelasImposto> query;
			query = (from entity0 in qr
					select new TabelasImposto() {
						CodTabImposto = entity0.COD_TAB_IMPOSTO, 
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
						DescTabImposto = entity0.DESC_TAB_IMPOSTO, 
						Empresa = entity0.EMPRESA, 
						Inativo = entity0.INATIVO, 
						FiltroRep = ("COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO), 
						TabelaRep = "TABELAS_IMPOSTO"
					});
			// Applied after the projection because it filters on the computed properties. It runs
			// before OnSearching, so that hook sees the already filtered query.
			SetTabelasImpostoBusinessFilter(ref query, entitySearchList);
			TabelasImposto.OnSearching(ref query, false, entitySearchList);
			return query;
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects=false)]
		public IQueryable<TabelasImposto> GetJsonTabelasImpostoByEntitySearchNoAssociations(string serializedEntitySearch) {
			return this.GetTabelasImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		[QueryAttribute(HasSideEffects=true)]
		public IQueryable<TabelasImposto> GetTabelasImpostoByEntitySearchNoAssociations(string serializedEntitySearch) {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !",GetTabelasImpostoByEntitySearchNoAssociations,GetJsonTabelasImpostoByEntitySearchNoAssociations,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name))) {
					var result = new TabelasImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string whereClause = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			var listaComConversoes = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(TabelasImposto), onlyEntity: true);
			ObjectContextExtensions.GetEntityQueryExpression(listaComConversoes, ref whereClause, objectParameters, "", "it");
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			ObjectQuery<Beltaro.POS9531.EDM.TABELAS_IMPOSTO> qr = base.ObjectContext.TABELAS_IMPOSTO.Where(whereClause, objectParameters.ToArray());
			IQueryable<TabelasImposto> query;
			query = (from entity0 in qr
					select new TabelasImposto() {
						CodTabImposto = entity0.COD_TAB_IMPOSTO, 
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
						DescTabImposto = entity0.DESC_TAB_IMPOSTO, 
						Empresa = entity0.EMPRESA, 
						Inativo = entity0.INATIVO, 
						FiltroRep = ("COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO), 
						TabelaRep = "TABELAS_IMPOSTO"
					});
			SetTabelasImpostoBusinessFilter(ref query, entitySearchList);
			TabelasImposto.OnSearching(ref query, true, entitySearchList);
			return query;
		}

		[IgnoreAttribute()]
		private void SetTabelasImpostoBusinessFilter(ref IQueryable<TabelasImposto> query, List<EntitySearch> entitySearchList) {
			if (entitySearchList.Count > 0) {
				// propriedade FiltroRep //
				foreach (EntitySearch searchItem in entitySearchList.Where(e => e.EntityName == "TabelasImposto")) {
					foreach (EntitySearchExpression searchExp in searchItem.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'COD_TAB_IMPOSTO=' + TABELAS_IMPOSTO.COD_TAB_IMPOSTO")))) {
						int intExp = searchItem.Expressions.IndexOf(searchExp);
						// The bounds test comes first, so reading the operator and value can't run
						// past the end of the list; for a Field at index 3, the list needs at
						// least 6 items.
						if ((intExp + 2 < searchItem.Expressions.Count) && (searchItem.Expressions[intExp + 1].Name == "Operator") && ((searchItem.Expressions)[intExp + 2].Name == "Value")) {
							string oper = searchItem.Expressions[intExp + 1].Value.ToString();
							object filterValue = (object)searchItem.Expressions[intExp + 2].Value;
							if (!filterValue.IsNullOrEmpty()) {
								// Like patterns become string methods. "%12%" gives Contains "12",
								// "%12" gives EndsWith "12", and "12%" or "12" gives StartsWith
								// "12". Replace removes every %, including any in the middle.
								if (oper == "Like") {
									var tmpFilterValue = filterValue.ToString();
									if ((tmpFilterValue.Right(1) == "%") && (tmpFilterValue.Left(1) == "%")) {
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										oper = "Contains";
									} 
									else if (tmpFilterValue.Left(1) == "%") {
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										oper = "EndsWith";
									} 
									else {
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										oper = "StartsWith";
									}
									filterValue = tmpFilterValue;
								}
								switch (oper) {
									case "==":
										// The value is cast to string, so it must be a string
										// here; each case copies it into its own local for the
										// lambda to capture.
										var tmpFiltroRep1 = (string)filterValue;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										var tmpFiltroRep2 = (string)filterValue;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										var tmpFiltroRep7 = (string)filterValue;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										var tmpFiltroRep8 = (string)filterValue;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										var tmpFiltroRep9 = (string)filterValue;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
					// propriedade TabelaRep //
					foreach (EntitySearchExpression searchExp in searchItem.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'TABELAS_IMPOSTO'")))) {
						int intExp = searchItem.Expressions.IndexOf(searchExp);
						if ((intExp + 2 < searchItem.Expressions.Count) && (searchItem.Expressions[intExp + 1].Name == "Operator") && ((searchItem.Expressions)[intExp + 2].Name == "Value")) {
							string oper = searchItem.Expressions[intExp + 1].Value.ToString();
							object filterValue = (object)searchItem.Expressions[intExp + 2].Value;
							if (!filterValue.IsNullOrEmpty()) {
								if (oper == "Like") {
									var tmpFilterValue = filterValue.ToString();
									if ((tmpFilterValue.Right(1) == "%") && (tmpFilterValue.Left(1) == "%")) {
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										oper = "Contains";
									} 
									else if (tmpFilterValue.Left(1) == "%") {
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										oper = "EndsWith";
									} 
									else {
										tmpFilterValue = tmpFilterValue.Replace("%", "");
										oper = "StartsWith";
									}
									filterValue = tmpFilterValue;
								}
								switch (oper) {
									case "==":
										var tmpTabelaRep1 = (string)filterValue;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										var tmpTabelaRep2 = (string)filterValue;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										var tmpTabelaRep7 = (string)filterValue;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										var tmpTabelaRep8 = (string)filterValue;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										var tmpTabelaRep9 = (string)filterValue;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
			}
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[QueryAttribute(HasSideEffects=false)]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<TabelasImposto> GetJsonPagedTabelasImposto(string serializedEntitySearch, int skip, int take) {
			return this.GetPagedTabelasImposto(serializedEntitySearch, skip, take);
		}

		[QueryAttribute(HasSideEffects=true)]
		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<TabelasImposto> GetPagedTabelasImposto(string serializedEntitySearch, int skip, int take) {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !",GetPagedTabelasImposto,GetJsonPagedTabelasImposto,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name))) {
					var result = new TabelasImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string whereClause = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			var listaComConversoes = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(TabelasImposto), onlyEntity: true);
			ObjectContextExtensions.GetEntityQueryExpression(listaComConversoes, ref whereClause, objectParameters, "", "it");
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			IQueryable<TabelasImposto> query;
			query = 
			((from entity0 in base.ObjectContext.TABELAS_IMPOSTO.Where(whereClause, objectParameters.ToArray())
			orderby entity0.COD_TAB_IMPOSTO
					select new TabelasImposto() {
						CodTabImposto = entity0.COD_TAB_IMPOSTO, 
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
						DescTabImposto = entity0.DESC_TAB_IMPOSTO, 
						Empresa = entity0.EMPRESA, 
						Inativo = entity0.INATIVO, 
						FiltroRep = ("COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO), 
						TabelaRep = "TABELAS_IMPOSTO"
					}) as IQueryable<TabelasImposto>);
			// The business filters are applied before Skip and Take, so the page is cut from the
			// matching rows.
			SetTabelasImpostoBusinessFilter(ref query, entitySearchList);
			// Paging is applied before OnSearching, so that hook receives a query that is already
			// cut to one page.
			query = query.Skip(skip).Take(take);
			TabelasImposto.OnSearching(ref query, true, entitySearchList);
			return query;
		}

		[TabelasImpostoQueryCustomAuthorizationAttribute()]
		[TabelasImpostoQueryCustomAuthorizationAutoAttribute()]
		[InvokeAttribute(HasSideEffects=true)]
		public int GetTabelasImpostoCounting(string serializedEntitySearch) {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || !",GetTabelasImpostoCounting,".Contains(string.Format(",{0},", base.ServiceContext.Operation.Name))) {
					var result = new TabelasImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string whereClause = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			var listaComConversoes = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(TabelasImposto), onlyEntity: true);
			ObjectContextExtensions.GetEntityQueryExpression(listaComConversoes, ref whereClause, objectParameters, "", "it");
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
			ObjectQuery<Beltaro.POS9531.EDM.TABELAS_IMPOSTO> qr = base.ObjectContext.TABELAS_IMPOSTO.Where(whereClause, objectParameters.ToArray());
				// Selecting a constant and counting it lets the database return the count without
				// loading any rows.
				return (
					from entity in qr
select 1).Count();
		}

		#region CRUD methods

        [TabelasImpostoUpdateCustomAuthorizationAttribute()]
        [TabelasImpostoUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
		public void UpdateTabelasImposto(TabelasImposto entity) {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateTabelasImposto")) {
					var result = new TabelasImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			// Marks the entity for update in the shared object context. Nothing is written until
			// the base class persists the change set.
			entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);
		}

        [TabelasImpostoInsertCustomAuthorizationAttribute()]
        [TabelasImpostoInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
		public void InsertTabelasImposto(TabelasImposto entity) {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertTabelasImposto")) {
					var result = new TabelasImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);
		}

        [TabelasImpostoDeleteCustomAuthorizationAttribute()]
        [TabelasImpostoDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
		public void DeleteTabelasImposto(TabelasImposto entity) {
			if (!IsSecure) {
				if ((AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteTabelasImposto")) {
					var result = new TabelasImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
				}
			}
			entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);
		}

		#endregion
	}
}

#pragma warning restore 1591
