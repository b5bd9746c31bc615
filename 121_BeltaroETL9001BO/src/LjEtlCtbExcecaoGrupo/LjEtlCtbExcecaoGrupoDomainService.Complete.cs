/*
 * Exposes one table, CTB_EXCECAO_GRUPO, as a RIA domain service: query operations project its rows
 * into CtbExcecaoGrupo objects, and insert, update and delete operations push CtbExcecaoGrupo
 * changes back through ApplyChanges. Every query and change operation runs the same guard first.
 * If the operation was not reached under its own name, it authorizes in code and sets IsSecure,
 * which stays set for later calls on the same instance. Submit wraps the base pipeline:
 * PersistChangeSet opens a TransactionScope, and Submit refreshes inserted keys, can record
 * temporary-to-real key pairs for SaveEntities, completes the scope and disposes it. Search
 * queries take a serialized EntitySearch list, turn it into an Entity SQL predicate and then
 * filter the computed FiltroRep and TabelaRep columns in LINQ.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Runtime.Serialization.Json;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	using Beltaro.POS9531.EDM;
    
	/// <summary>
    /// Define a DomainService class.
    /// </summary>
    [EnableClientAccess()]
	[LjEtlCtbExcecaoGrupoDomainServiceCustomAuthorization()]
   	[DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoGrupoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlCtbExcecaoGrupoDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; it makes Submit record one
		/// DataKeyMapping per change set entry.
		/// </summary>
		private bool _controlKeyMapping = false;
        /// <summary>
        /// Either supplied by a constructor or created lazily by CreateObjectContext; once set, the
        /// same context is reused for the life of the service.
        /// </summary>
        global::Beltaro.POS9531.EDM.POS9531 dataContext;
        string connectionString;
        bool _isInitialized;
        /// <summary>
        /// Holds the change set last passed to Submit after AdjustHierarchyForSaving, and is
        /// exposed through GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet;
		/// <summary>
		/// Created in PersistChangeSet and left open so Submit can refresh keys inside the same
		/// transaction before calling Complete; Submit disposes it and resets it to null in its
		/// finally block.
		/// </summary>
		private TransactionScope transactionScope;
        
        /// <summary>
        /// Once an operation has authorized in code, this is set to true and every later guarded
        /// operation on this instance skips its check.
        /// </summary>
        public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Each shorter constructor forwards to the three-argument one, using an empty connection
        /// string and null for whatever it does not receive.
        /// </summary>
        public LjEtlCtbExcecaoGrupoDomainService() : this("", null, null)
		{           
        }
        
        public LjEtlCtbExcecaoGrupoDomainService(string connectionString) : this(connectionString, null, null)
		{           
        }

		public LjEtlCtbExcecaoGrupoDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}

		public LjEtlCtbExcecaoGrupoDomainService(global::Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}

		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();		
        /// <summary>
        /// With a null dataContext, CreateObjectContext later builds one from connectionString and
        /// Headers; passing a context makes the service use it as is.
        /// </summary>
        public LjEtlCtbExcecaoGrupoDomainService(string connectionString, global::Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		#region KeyMapping

		/// <summary>
		/// Submits the entries and returns, for each one, the entity type name with its first key
		/// value before and after saving. An empty input returns null, not an empty list. The
		/// returned list is the shared _keyMappings instance, which the next call clears.
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			if (changeSetEntries.Count == 0)
				return null;

			// Clears results of a previous call, because Submit only appends to this list.
			_keyMappings.Clear();
			// The flag must be on before Submit runs, because Submit checks it for every entry
			// when it records mappings.
			_controlKeyMapping = true;

			this.Submit(new ChangeSet(changeSetEntries));

			_controlKeyMapping = false;

			return _keyMappings;
		}

		#endregion

		/// <summary>
		/// Guarded so that the SubmitData overloads can call this before each Submit without
		/// running base initialization twice.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);

				// Replaces the authorization context with one whose service provider wraps this
				// service, so authorization attributes can reach it.
				base.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlCtbExcecaoGrupoServiceProvider(this));

				_isInitialized = true;
			}
		}

		/// <summary>
		/// Called by the base class when ObjectContext is first needed. A context given to a
		/// constructor is returned unchanged.
		/// </summary>
		protected override POS9531 CreateObjectContext()
		{
			if (dataContext == null)
			{
                dataContext = new global::Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, this.Headers);
                // int.MaxValue effectively removes the command timeout for every query run through
                // this context.
                dataContext.CommandTimeout = int.MaxValue;
                ((ObjectContext)dataContext).RefreshMetadata();
            }
            return dataContext;
        }
		
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public global::Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change straight to the object context without going through Submit,
        /// so nothing is saved until SaveCustomChanges runs.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

		/// <summary>
		/// Wraps one change as a change set with entry id 0 and submits it through this class's
		/// Submit, transaction handling included.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
            // ChangeOperation is converted to DomainOperation by member name, so Enum.Parse throws
            // ArgumentException if a name has no match in DomainOperation.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

        /// <summary>
        /// Does nothing for an empty list. Otherwise each change becomes an entry whose id is its
        /// list index, for example 0, 1, 2 for three changes, and all of them go through one Submit
        /// call.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int j = 0; j < entityChanges.Count; j++)
            {
                changeSetEntries.Add(new ChangeSetEntry(j, entityChanges[j].Entity, entityChanges[j].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[j].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges put in the object context, outside the Submit pipeline
        /// and its TransactionScope, and accepts the changes afterwards.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// Invoked after the method <see cref="Submit(ChangeSet)"/> validates the changes.
        /// </summary>
        /// <param name="changeSet">The submitted changes.</param>
        /// <returns>Returns false to cancel process.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
	       return true;
        }

        /// <summary>
        /// Invoked before the method <see cref="Submit(ChangeSet)"/> persists the changes.
        /// </summary>
        /// <param name="changeSet">The submitted changes.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Invoked after the method <see cref="Submit(ChangeSet)"/> persists the changes.
        /// </summary>
        /// <param name="changeSet">The submitted changes.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside the TransactionScope just opened by PersistChangeSet, before the base class
        /// persists anything.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when the change set has no errors and a scope is open, after inserted keys are
        /// refreshed and just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        { 
        }

        /// <summary>
        /// Its return value replaces the submitted change set for the rest of Submit and becomes
        /// currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
	       return changeSet;
        }

        #endregion
		
        /// <summary>
        /// Persists submitted changes. This is the entry point from Domain service clients.
        /// </summary>
        /// <param name="changeSet">The changeset to submit.</param>
        /// <returns>true on success; false otherwise.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            object tempValue;
            object realValue;
            string keyName;
            bool result = false;
            
            try
            {
                // Steps run in this order: AdjustHierarchyForSaving, OnValidatingChanges,
                // OnSavingChanges, base.Submit (which reaches PersistChangeSet), key refresh,
                // OnTransactedChanges, Complete, and OnSavedChanges last.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Allow customization to cancel Submit flow
                if (!OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // Runs the base submit pipeline, which calls this class's PersistChangeSet
                // override and leaves transactionScope set when persistence was reached.
                result = base.Submit(changeSet);

				// Keys are refreshed and the scope completed only when there are no errors and a
				// scope was opened. Otherwise the scope is disposed in finally without Complete,
				// and TransactionScope then rolls the transaction back.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
                    tempValue = null;
                    realValue = null;
                    keyName = String.Empty;

					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
                            // Uses only the first key property of the entity's type and reads its
                            // value before RefreshKeys can change it.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            realValue = entry.Entity.GetPropertyValue(keyName);
                        }

						// RefreshKeys runs only for inserted Beltaro.Data.Entity instances;
						// updated and deleted entries keep the key they arrived with, so their
						// mapping has the same value on both sides.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
                            // The key is read again after RefreshKeys. An insert whose key was -1
                            // and whose refreshed key is 57 records TempValue -1 and RealValue 57.
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = tempValue, TempValue = realValue });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
					// Marks the ambient transaction to commit. The commit happens when the scope
					// is disposed in finally.
					transactionScope.Complete();
				}
			}
			catch (Exception exception)
			{
				// Any failure, including one raised by Complete, is rethrown as a DomainException
				// that carries the message and the inner exception of the original.
				throw new DomainException(exception.Message, exception.InnerException);
			}
			finally
			{
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
            // Reached only when Submit neither returned early nor threw, after the transaction
            // scope has been disposed.
            this.OnSavedChanges(changeSet);
            return result;
        }
		
        /// <summary>
        /// Called to persist a single set of changes. This method participates in several template methods.
        /// </summary>
        /// <returns>true on success; false otherwise.</returns>
        protected override bool PersistChangeSet()
        {
            bool success;
		
	        // The scope is stored in the field, not disposed here, so the database work of
	        // base.PersistChangeSet and Submit's key refresh share one ReadCommitted transaction.
	        transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
	        this.OnTransactingChanges(this.ChangeSet);
	        success = base.PersistChangeSet();

            return success;
        }
		
		/// <summary>
		/// Delegates to GetMetaData but is marked as having no side effects.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}
		
		/// <summary>
		/// Returns a serialized list. It has one entry describing CtbExcecaoGrupo and the names of
		/// its clear, paged query and counting operations when entityName is the full type name,
		/// and it is an empty list for any other name.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
			if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo" }))
				beltaroEntityReferenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "CtbExcecaoGrupo", NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo",  ParentClassName = null, DisplayName = "CtbExcecaoGrupo", ClearMethodName = "ClearCtbExcecaoGrupo", QueryMethodName = "GetPagedCtbExcecaoGrupo", CountingMethodName = "GetCtbExcecaoGrupoCounting", Properties = typeof(CtbExcecaoGrupo).GetFunctionalPoints(false) });
			
			return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
		}

		/// <summary>
		/// Delegates to ClearCtbExcecaoGrupo but is marked as having no side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> ClearJsonCtbExcecaoGrupo()
		{
			return ClearCtbExcecaoGrupo();
		}
		
		/// <summary>
		/// Does not touch the database. It returns a one-item list holding a new CtbExcecaoGrupo
		/// with default property values.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> ClearCtbExcecaoGrupo()
		{
            return new List<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo>() { new global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo() };
		}

		/// <summary>
		/// Delegates to GetCtbExcecaoGrupo but is marked as having no side effects. Its name
		/// appears in the guard list of the called method.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetJsonCtbExcecaoGrupo()
		{
			return GetCtbExcecaoGrupo();
		}

		[Query(HasSideEffects = true)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetCtbExcecaoGrupo()
		{
			// Authorization guard shared by the query operations. When the request came in under
			// one of the listed operation names, the authorization attributes on that operation
			// apply and nothing is checked here. Otherwise, as in an internal call from another
			// operation, the Auto attribute is evaluated in code.
			if (!IsSecure)
			{
				// Names are wrapped in commas so that only whole names match:
				// ",GetCtbExcecaoGrupoNoAssociations," is not found in
				// ",GetCtbExcecaoGrupo,GetJsonCtbExcecaoGrupo,".
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && ",GetCtbExcecaoGrupo,GetJsonCtbExcecaoGrupo,".Contains("," + base.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					// Authorization succeeded, so later guarded calls on this instance skip their
					// checks.
					IsSecure = true;
				}
			}

			// Orders the whole table by DATA_PARA_TRANSFERENCIA and projects each row. FiltroRep
			// is built in SQL: StringConvert right-pads the number into a fixed width, and Trim
			// strips that padding, so ID 42 becomes "ID_EXCECAO_GRUPO=42". TabelaRep is the same
			// constant for every row.
			IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> beltaroCtbExcecaoGrupo = this.ObjectContext.CTB_EXCECAO_GRUPO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
			.Select(entity0 => new
			  global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo { 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescExcecaoGrupo = entity0.DESC_EXCECAO_GRUPO, 
				IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO, 
				ObsExcecaoGrupo = entity0.OBS_EXCECAO_GRUPO, 
				FiltroRep = "ID_EXCECAO_GRUPO=" + SqlFunctions.StringConvert((decimal)entity0.ID_EXCECAO_GRUPO).Trim(), 
				TabelaRep = "CTB_EXCECAO_GRUPO" });

			// The query is passed by ref, so OnSearching may replace it. This overload passes
			// false and an empty search list.
			global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo.OnSearching(ref beltaroCtbExcecaoGrupo, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return beltaroCtbExcecaoGrupo;
		}
				
		/// <summary>
		/// Delegates to GetCtbExcecaoGrupoNoAssociations but is marked as having no side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetJsonCtbExcecaoGrupoNoAssociations()
		{
			return GetCtbExcecaoGrupoNoAssociations();
		}

		[Query(HasSideEffects = true)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetCtbExcecaoGrupoNoAssociations()
		{
			if (!IsSecure)
			{
				// Same guard as GetCtbExcecaoGrupo, with this operation's own pair of names.
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && ",GetCtbExcecaoGrupoNoAssociations,GetJsonCtbExcecaoGrupoNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}
				

			IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> beltaroCtbExcecaoGrupo = this.ObjectContext.CTB_EXCECAO_GRUPO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
			.Select(entity0 => new
			  global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo { 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescExcecaoGrupo = entity0.DESC_EXCECAO_GRUPO, 
				IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO, 
				ObsExcecaoGrupo = entity0.OBS_EXCECAO_GRUPO, 
				FiltroRep = "ID_EXCECAO_GRUPO=" + SqlFunctions.StringConvert((decimal)entity0.ID_EXCECAO_GRUPO).Trim(), 
				TabelaRep = "CTB_EXCECAO_GRUPO" });

			// Same query as GetCtbExcecaoGrupo, except that OnSearching receives true as its flag.
			global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo.OnSearching(ref beltaroCtbExcecaoGrupo, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return beltaroCtbExcecaoGrupo;
		}
		
		/// <summary>
		/// Stores a serialized search definition in the web cache under the GUID's string form so
		/// later ByEntitySearchId queries can use it. The 8 is passed through to WebCacheHelper as
		/// given.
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
		/// These ById queries carry no authorization attributes of their own. The called
		/// ByEntitySearch method is reached under a different operation name, so its guard
		/// authorizes in code unless IsSecure is already set.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetCtbExcecaoGrupoByEntitySearchId(System.Guid entitySearchId)
		{
			// A missing entry or one that is not a string gives null, which the called method
			// treats as an empty search, so every row is returned.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetCtbExcecaoGrupoByEntitySearch(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetCtbExcecaoGrupoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetCtbExcecaoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		
		/// <summary>
		/// Turns the example entity into a search list and serializes it, because the search method
		/// only accepts the serialized form, which it deserializes again.
		/// </summary>
		[Ignore()]
		public IEnumerable<CtbExcecaoGrupo> GetCtbExcecaoGrupoByExample(CtbExcecaoGrupo entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return GetCtbExcecaoGrupoByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore()]
		public IEnumerable<CtbExcecaoGrupo> GetCtbExcecaoGrupoByExampleNoAssociations(CtbExcecaoGrupo entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			
			return GetCtbExcecaoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Delegates to GetCtbExcecaoGrupoByEntitySearch but is marked as having no side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetJsonCtbExcecaoGrupoByEntitySearch(string serializedEntitySearch)
		{
			return GetCtbExcecaoGrupoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetCtbExcecaoGrupoByEntitySearch(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// Same guard as GetCtbExcecaoGrupo, with this operation's own pair of names.
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && ",GetCtbExcecaoGrupoByEntitySearch,GetJsonCtbExcecaoGrupoByEntitySearch,".Contains("," + base.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}
			
			// A null or empty argument means no criteria, not an error.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);			
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// The Entity SQL predicate is built from the list returned by
			// ReplaceFieldToFilterDataKey. The original entitySearchList is kept for the business
			// filter and OnSearching.
			List<EntitySearch> cloneEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbExcecaoGrupo), true);

			// Fills query with an Entity SQL predicate over the alias "it" and adds its values to
			// parameters.
			cloneEntitySearchList.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
			// With no criteria the predicate "true" is used, so the Where below keeps every row.
			if (query.IsNullOrEmpty())
				query = "true";

			// The Entity SQL Where filters the table before ordering and projection. Only after
			// projection do the computed FiltroRep and TabelaRep columns exist for the business
			// filter.
			IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> beltaroCtbExcecaoGrupo = this.ObjectContext.CTB_EXCECAO_GRUPO.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
			.Select(entity0 => new
			  global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo { 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescExcecaoGrupo = entity0.DESC_EXCECAO_GRUPO, 
				IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO, 
				ObsExcecaoGrupo = entity0.OBS_EXCECAO_GRUPO, 
				FiltroRep = "ID_EXCECAO_GRUPO=" + SqlFunctions.StringConvert((decimal)entity0.ID_EXCECAO_GRUPO).Trim(), 
				TabelaRep = "CTB_EXCECAO_GRUPO" });

			// Adds LINQ conditions for any FiltroRep or TabelaRep criteria found in the original
			// search list.
			this.SetCtbExcecaoGrupoBusinessFilter(ref beltaroCtbExcecaoGrupo, entitySearchList);

			global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo.OnSearching(ref beltaroCtbExcecaoGrupo, false, entitySearchList);

			return beltaroCtbExcecaoGrupo;
		}
		
		/// <summary>
		/// Delegates to GetCtbExcecaoGrupoByEntitySearchNoAssociations but is marked as having no
		/// side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetJsonCtbExcecaoGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetCtbExcecaoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetCtbExcecaoGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// Same guard as GetCtbExcecaoGrupo, with this operation's own pair of names.
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && ",GetCtbExcecaoGrupoByEntitySearchNoAssociations,GetJsonCtbExcecaoGrupoByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}
			
			// Same steps as GetCtbExcecaoGrupoByEntitySearch. The only difference is the true flag
			// passed to OnSearching at the end.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> cloneEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbExcecaoGrupo), true);

			cloneEntitySearchList.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
			if (query.IsNullOrEmpty())
				query = "true";

			IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> beltaroCtbExcecaoGrupo = this.ObjectContext.CTB_EXCECAO_GRUPO.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
			.Select(entity0 => new
			  global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo { 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescExcecaoGrupo = entity0.DESC_EXCECAO_GRUPO, 
				IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO, 
				ObsExcecaoGrupo = entity0.OBS_EXCECAO_GRUPO, 
				FiltroRep = "ID_EXCECAO_GRUPO=" + SqlFunctions.StringConvert((decimal)entity0.ID_EXCECAO_GRUPO).Trim(), 
				TabelaRep = "CTB_EXCECAO_GRUPO" });

			this.SetCtbExcecaoGrupoBusinessFilter(ref beltaroCtbExcecaoGrupo, entitySearchList);

			global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo.OnSearching(ref beltaroCtbExcecaoGrupo, true, entitySearchList);

			return beltaroCtbExcecaoGrupo;
		}
		
		/// <summary>
		/// Looks in each CtbExcecaoGrupo search for a Field expression naming FiltroRep or
		/// TabelaRep, either by property name or by the expression text the projection uses. The
		/// Operator and Value expressions must come right after it. Each match adds one Where on
		/// the projected query, so several matches are combined with AND.
		/// </summary>
		[Ignore()]
		private void SetCtbExcecaoGrupoBusinessFilter(ref IQueryable<CtbExcecaoGrupo> query, List<EntitySearch> entitySearchList)
		{
			// An empty list adds no conditions.
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CtbExcecaoGrupo"))
				{
					// Both spellings of the field are accepted, because either the property name
					// or its projection expression may arrive as the field value.
					foreach (EntitySearchExpression filterField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_EXCECAO_GRUPO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_EXCECAO_GRUPO.ID_EXCECAO_GRUPO)).Trim()")))
					{
						int filterFieldIdx = entitySearch.Expressions.IndexOf(filterField);
						// The first matching index is used, and both neighbours must exist and be
						// named Operator and Value in that order. Otherwise the field is skipped.
						if ((filterFieldIdx + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[filterFieldIdx + 1].Name == "Operator") && (entitySearch.Expressions[filterFieldIdx + 2].Name == "Value"))
						{
							var op = entitySearch.Expressions[filterFieldIdx + 1].Value.ToString();
							var value = entitySearch.Expressions[filterFieldIdx + 2].Value;
							
							// Empty values add no condition.
							if(!value.IsNullOrEmpty())
							{
								// Like patterns are mapped to string methods, and every % is
								// removed from the value: "%42%" becomes Contains "42", "%42"
								// becomes EndsWith "42", and "42%" or a value with no leading %
								// becomes StartsWith "42".
								if (op == "Like")
								{
									var stringValue = value.ToString();
									if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										op = "Contains";
									}
									else if (stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										op = "EndsWith";
									}
									else
									{
										stringValue = stringValue.Replace("%","");
										op = "StartsWith";
									}
									
									value = stringValue;
								}
								

                                // Only ==, !=, Contains, StartsWith and EndsWith add a condition.
                                // Any other operator is ignored. The value is cast to string, so a
                                // value of another type makes the cast throw.
                                switch (op)
								{
									case "==":
										// Each case copies the value into its own local, so the
										// closure captures that value for the query.
										string tmpFiltroRep1 = (string)value;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										string tmpFiltroRep2 = (string)value;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										string tmpFiltroRep7 = (string)value;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										string tmpFiltroRep8 = (string)value;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										string tmpFiltroRep9 = (string)value;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}

					// Same handling as the FiltroRep loop above, applied to the constant TabelaRep
					// column.
					foreach (EntitySearchExpression filterField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CTB_EXCECAO_GRUPO'")))
					{
						int filterFieldIdx = entitySearch.Expressions.IndexOf(filterField);
						if ((filterFieldIdx + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[filterFieldIdx + 1].Name == "Operator") && (entitySearch.Expressions[filterFieldIdx + 2].Name == "Value"))
						{
							var op = entitySearch.Expressions[filterFieldIdx + 1].Value.ToString();
							var value = entitySearch.Expressions[filterFieldIdx + 2].Value;
							
							if(!value.IsNullOrEmpty())
							{
								if (op == "Like")
								{
									var stringValue = value.ToString();
									if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										op = "Contains";
									}
									else if (stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										op = "EndsWith";
									}
									else
									{
										stringValue = stringValue.Replace("%","");
										op = "StartsWith";
									}
									
									value = stringValue;
								}
								

                                switch (op)
								{
									case "==":
										string tmpTabelaRep1 = (string)value;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										string tmpTabelaRep2 = (string)value;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										string tmpTabelaRep7 = (string)value;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										string tmpTabelaRep8 = (string)value;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										string tmpTabelaRep9 = (string)value;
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
		/// Delegates to GetPagedCtbExcecaoGrupo but is marked as having no side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetJsonPagedCtbExcecaoGrupo(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedCtbExcecaoGrupo(serializedEntitySearch, skip, take);
		}
		
		[Query(HasSideEffects = true)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> GetPagedCtbExcecaoGrupo(string serializedEntitySearch, int skip, int take)
		{
			if (!IsSecure)
			{
				// Same guard as GetCtbExcecaoGrupo, with this operation's own pair of names.
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && ",GetPagedCtbExcecaoGrupo,GetJsonPagedCtbExcecaoGrupo,".Contains("," + base.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> cloneEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbExcecaoGrupo), true);

			cloneEntitySearchList.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
			if (query.IsNullOrEmpty())
				query = "true";

			// Unlike the other queries this one orders by ID_EXCECAO_GRUPO, which gives Skip and
			// Take below a fixed order.
			IQueryable<global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo> beltaroCtbExcecaoGrupo = this.ObjectContext.CTB_EXCECAO_GRUPO.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.ID_EXCECAO_GRUPO)
			.Select(entity0 => new
			  global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo { 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescExcecaoGrupo = entity0.DESC_EXCECAO_GRUPO, 
				IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO, 
				ObsExcecaoGrupo = entity0.OBS_EXCECAO_GRUPO, 
				FiltroRep = "ID_EXCECAO_GRUPO=" + SqlFunctions.StringConvert((decimal)entity0.ID_EXCECAO_GRUPO).Trim(), 
				TabelaRep = "CTB_EXCECAO_GRUPO" });

			// The business filter is applied before paging, so a page counts only rows that pass
			// it.
			this.SetCtbExcecaoGrupoBusinessFilter(ref beltaroCtbExcecaoGrupo, entitySearchList);
			// For example, skip 20 and take 10 return the 21st to 30th matching rows in ID order.
			beltaroCtbExcecaoGrupo = beltaroCtbExcecaoGrupo.Skip(skip).Take(take);

			global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo.OnSearching(ref beltaroCtbExcecaoGrupo, true, entitySearchList);

			return beltaroCtbExcecaoGrupo;
		}
		
		/// <summary>
		/// Returns the number of rows that match the Entity SQL predicate built from the search.
		/// The projection, the business filter and OnSearching are not applied, so FiltroRep and
		/// TabelaRep criteria do not change this count.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[CtbExcecaoGrupoQueryCustomAuthorization()]
		[CtbExcecaoGrupoQueryCustomAuthorizationAuto()]
		public int GetCtbExcecaoGrupoCounting(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// There is no Json variant of this operation, so the guard compares against one
				// name with plain equality.
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name == "GetCtbExcecaoGrupoCounting"))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> cloneEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbExcecaoGrupo), true);

			cloneEntitySearchList.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
			if (query.IsNullOrEmpty())
				query = "true";

			// Projecting to a constant lets Count run as a database count without loading entity
			// data.
			return this.ObjectContext.CTB_EXCECAO_GRUPO.Where(query, parameters.ToArray())
                       .Select(entity => 1).Count();
		}
		
		/// <summary>
		/// Called by the base Submit for each update entry. The guard follows the same pattern as
		/// the queries, using the Update attributes.
		/// </summary>
		[Update()]
        [CtbExcecaoGrupoUpdateCustomAuthorization()]
		[CtbExcecaoGrupoUpdateCustomAuthorizationAuto()]
		public void UpdateCtbExcecaoGrupo(global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo entity)
		{
			if (!IsSecure)
			{
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name == "UpdateCtbExcecaoGrupo"))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}

			// Passes null as the original entity, so ApplyChanges works from the submitted entity
			// alone.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Called by the base Submit for each insert entry. After persistence, Submit's RefreshKeys
		/// call gives the entity its stored key.
		/// </summary>
		[Insert()]
        [CtbExcecaoGrupoInsertCustomAuthorization()]
		[CtbExcecaoGrupoInsertCustomAuthorizationAuto()]
		public void InsertCtbExcecaoGrupo(global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo entity)
		{
			if (!IsSecure)
			{
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name == "InsertCtbExcecaoGrupo"))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}
		
		/// <summary>
		/// Called by the base Submit for each delete entry. Like update and insert, it passes null
		/// as the original entity.
		/// </summary>
		[Delete()]
        [CtbExcecaoGrupoDeleteCustomAuthorization()]
		[CtbExcecaoGrupoDeleteCustomAuthorizationAuto()]
		public void DeleteCtbExcecaoGrupo(global::Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo.CtbExcecaoGrupo entity)
		{
			if (!IsSecure)
			{
				if ((base.AuthorizationContext != null && base.ServiceContext != null && base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name == "DeleteCtbExcecaoGrupo"))
				{
				}
				else
				{
					var result = new CtbExcecaoGrupoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(result.ErrorMessage);
					
					IsSecure = true;
				}
			}

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}
	}
}
