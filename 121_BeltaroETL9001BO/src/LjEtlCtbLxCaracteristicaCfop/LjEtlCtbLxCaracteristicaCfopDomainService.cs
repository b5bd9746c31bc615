/*
 * Exposes the CTB_LX_CARACTERISTICA_CFOP table as a domain service. Queries project its rows into
 * CtbLxCaracteristicaCfop objects, and the insert, update and delete methods apply entities to the
 * object context. Every query comes in a pair: the Json variant only forwards, and the forwarded
 * method runs an inline authorization check unless IsSecure is already set or the current
 * operation belongs to that pair. Filtered queries turn a serialized EntitySearch list into an
 * Entity SQL where clause, then add LINQ predicates for the computed FiltroRep and TabelaRep
 * columns. Writes pass through the overridden Submit, which shares a TransactionScope with
 * PersistChangeSet and can record temporary-to-real key mappings for SaveEntities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlCtbLxCaracteristicaCfop
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// EnableClientAccess makes the query, invoke and CUD methods below reachable by clients. The
    /// class-level custom authorization and the DomainIdentifier with its code processor apply to
    /// the whole service, and per-method attributes add checks for each operation.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbLxCaracteristicaCfopDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlCtbLxCaracteristicaCfopDomainServiceCustomAuthorization]
	public class LjEtlCtbLxCaracteristicaCfopDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext 
    {
		/// <summary>
		/// Once true, every method below skips its inline authorization check for the rest of this
		/// instance's life. A method sets it after one successful check, so a single authorized
		/// call covers later direct calls on the same instance.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to ExtendedPOS9531 when CreateObjectContext has to build its own context.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
        /// <summary>
        /// True only while SaveEntities is inside Submit. When it is set, Submit reads each entry's
        /// first key property before and after RefreshKeys and records the pair.
        /// </summary>
        private bool _controlKeyMapping;
        
        #region Custom Constructor
        /// <summary>
        /// Takes no context and no headers, so CreateObjectContext builds the context lazily on
        /// first use.
        /// </summary>
        public LjEtlCtbLxCaracteristicaCfopDomainService() : this("", null, null)
        {}

        /// <summary>
        /// Only the connection string is given, so the context is built lazily from it.
        /// </summary>
        public LjEtlCtbLxCaracteristicaCfopDomainService(string connectionString) : this(connectionString, null, null)
        {}

		/// <summary>
		/// The headers reach the lazily built ExtendedPOS9531 context.
		/// </summary>
		public LjEtlCtbLxCaracteristicaCfopDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{}

		/// <summary>
		/// With a supplied context, CreateObjectContext returns it unchanged. Work done through
		/// this service then shares that context's tracked entities.
		/// </summary>
		public LjEtlCtbLxCaracteristicaCfopDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {}

		/// <summary>
		/// Reused across calls: SaveEntities clears it and returns this same list instance. A
		/// caller holding the previous result sees it emptied by the next SaveEntities on this
		/// instance.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Only stores its arguments. The context is resolved later by CreateObjectContext, and
		/// authorization is set up later by Initialize.
		/// </summary>
		public LjEtlCtbLxCaracteristicaCfopDomainService(string connectionString, POS9531 dataContext,
                                         Dictionary<string, string> headers)
		{
            this.connectionString = connectionString;
            this.dataContext = dataContext;
			Headers = headers;
		}
		#endregion
		#region CUD Custom

        /// <summary>
        /// Submits a batch and returns one DataKeyMapping per entry. For example, an inserted
        /// entity whose key was -1 before saving and 42 after yields TempValue -1 and RealValue 42.
        /// An empty input returns null, not an empty list, and nothing is submitted.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Clearing first keeps mappings from a previous batch out of this result.
            _keyMappings.Clear();
            // The flag must be raised before Submit, because Submit checks it per entry inside its
            // loop. It is lowered only after Submit returns.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
		#endregion
		#region Internal Infra
        private POS9531 dataContext;
        private string connectionString;
        private bool _isInitialized;
        
        /// <summary>
        /// Guarded so that a second call is a no-op. This lets SubmitData call it every time
        /// without rebuilding the AuthorizationContext, which wraps this service through its
        /// service provider.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

				AuthorizationContext = new AuthorizationContext(new LjEtlCtbLxCaracteristicaCfopServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Builds the context only when none was supplied or built before, and every later call
        /// returns the same instance. The int.MaxValue command timeout lets long-running commands
        /// finish without a timeout, and RefreshMetadata runs once, right after creation.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Returns the change set most recently passed through Submit, after
        /// AdjustHierarchyForSaving. It is null before any Submit on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Returns the service's ObjectContext. LinqToEntitiesDomainService fills that property
        /// through CreateObjectContext on first access.
        /// </summary>
        [Ignore()]
        public POS9531 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Applies one change to the context without saving it. SaveCustomChanges must be called
        /// afterwards to write the change, and that write happens outside Submit and its
        /// TransactionScope.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by its name: Insert becomes
            // "Insert" and then DomainOperation.Insert. Enum.Parse throws if the name has no
            // DomainOperation counterpart. The single entry gets id 0.
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before Submit so the service context and AuthorizationContext
            // exist when the framework pipeline runs.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is set up or submitted.
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index (0, 1, 2 and so on), and the operation is
                // mapped by name as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to unchanged after a
            // successful write. No TransactionScope from PersistChangeSet wraps this call.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit never stops at validation. Returning false here would
        /// make Submit return false before base.Submit runs.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
          return true;
        }

        /// <summary>
        /// Empty hook called before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook called after the transaction scope is disposed, when Submit completes without
        /// an exception.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook called inside PersistChangeSet after the transaction scope is opened.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook called just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged, so Submit works on exactly the caller's set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Shared between the two overrides: PersistChangeSet creates it, and Submit completes it
        /// and disposes it. It is null whenever no submit is in progress.
        /// </summary>
        private TransactionScope transactionScope;
		private ChangeSet currentChangeSet;

        /// <summary>
        /// Control runs from validation and the saving hook into base.Submit. That call runs the
        /// framework's authorization and validation, the Insert, Update and Delete methods below,
        /// and PersistChangeSet. Afterwards the key-mapping loop runs, then the scope is completed
        /// and disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Stored before anything else so GetChangeSet returns this set during and after
                // the submit.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // When base.Submit reaches persisting, PersistChangeSet has set transactionScope.
                // When it stops earlier, the scope stays null.
                result = base.Submit(changeSet);

                // The scope is completed only when no entry has errors and a scope was opened.
                // Otherwise disposing it in finally rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyField = string.Empty;

                    // Record keyMapping changes after action.
                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Uses the first key property only, and reads its value before
                            // RefreshKeys so it holds the client-side temporary key.
                            keyField = ObjectExtension.GetKeyProperties(item.Entity.GetType()).First();
                            tempValue = item.Entity.GetPropertyValue(keyField);
                        }

                        // Only inserted entities that derive from Entity have their keys
                        // refreshed. Updates and deletes keep their key values, so their mappings
                        // have equal TempValue and RealValue.
                        if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)(object)item.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys. For an insert this is the stored key, for
                            // example 42 where tempValue was -1.
                            realValue = item.Entity.GetPropertyValue(keyField);
                            // A mapping is added for every entry while the flag is set, each
                            // tagged with the entity's full type name so the caller can match it
                            // by type.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Marks the ambient transaction to commit when the scope is disposed in
                    // finally. Without this call the dispose rolls the save back.
                    transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Any exception is rethrown as a DomainException. It carries the caught
                // exception's message and that exception's inner exception, not the caught
                // exception itself.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on success, on errors and on exceptions, so the next Submit always starts
                // with no scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped, including when the change set has errors.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Opens the scope before base.PersistChangeSet writes, so the save runs inside it at
        /// ReadCommitted isolation. Required joins an ambient transaction if one exists. The scope
        /// is left open for Submit to complete or dispose.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            bool success = base.PersistChangeSet();

            return success;
        }
		

		/// <summary>
		/// Forwards to GetMetaData and returns its result unchanged.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName) {
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Returns a serialized list describing CtbLxCaracteristicaCfop: its class and namespace,
		/// display name, the names of its clear, paged-query and counting methods, and its
		/// properties. When entityName does not match, an empty list is serialized instead.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName) {
			List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = new List<BeltaroEntityReferenceInfo>();
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbLxCaracteristicaCfop.CtbLxCaracteristicaCfop"))
				beltaroEntityReferenceInfo.Add(new BeltaroEntityReferenceInfo()
					{
						ClassName = "CtbLxCaracteristicaCfop",
						NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbLxCaracteristicaCfop",
						ParentClassName = null,
						DisplayName = "CtbLxCaracteristicaCfop",
						ClearMethodName = "ClearCtbLxCaracteristicaCfop",
						QueryMethodName = "GetPagedCtbLxCaracteristicaCfop",
						CountingMethodName = "GetCtbLxCaracteristicaCfopCounting",
						Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlCtbLxCaracteristicaCfop.CtbLxCaracteristicaCfop"), false)
					});
			// Serializes the list to a string. Either way a list is returned, never null.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfo);
		}

		#endregion
		
		#region CtbLxCaracteristicaCfop ICollection

		/// <summary>
		/// Forwards to ClearCtbLxCaracteristicaCfop.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<CtbLxCaracteristicaCfop> ClearJsonCtbLxCaracteristicaCfop() {
            return ClearCtbLxCaracteristicaCfop();
        }

        /// <summary>
        /// Returns a one-element list holding a new default-constructed entity. No database access
        /// takes place.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<CtbLxCaracteristicaCfop> ClearCtbLxCaracteristicaCfop() {
			return new List<CtbLxCaracteristicaCfop>() { new CtbLxCaracteristicaCfop() };
				
        }

        
		/// <summary>
		/// Forwards to GetCtbLxCaracteristicaCfop. Because the pair's name list includes this Json
		/// operation, the inline check is skipped when it is the current operation.
		/// </summary>
		[Query(HasSideEffects = false)]
		[CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
		[CtbLxCaracteristicaCfopQueryCustomAuthorization]
		public IQueryable<CtbLxCaracteristicaCfop> GetJsonCtbLxCaracteristicaCfop() {
            return GetCtbLxCaracteristicaCfop();
        }

        /// <summary>
        /// Returns every row, unfiltered and unordered, as a deferred query, passing false and no
        /// filters to the OnSearching hook. The inline check runs unless IsSecure is set or the
        /// current operation is in the comma-padded pair list. The padding prevents partial
        /// matches: ",GetCtbLxCaracteristicaCfopNoAssociations," is not found in this list.
        /// </summary>
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfop() {
			if(!IsSecure)
			{
			   if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetCtbLxCaracteristicaCfop,GetJsonCtbLxCaracteristicaCfop,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// Applies the same automatic query attribute explicitly. Any result other than
					// Allowed becomes a DomainException carrying its message.
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Later direct calls on this instance skip the check.
					IsSecure = true;
				}
			}
			#pragma warning disable 0168
			// Nothing runs against the database yet, because the query is only composed here.
			ObjectSet<CTB_LX_CARACTERISTICA_CFOP> query = this.ObjectContext.CTB_LX_CARACTERISTICA_CFOP;
			IQueryable<CtbLxCaracteristicaCfop> iQueryable = (
				from entity0 in query
						select new CtbLxCaracteristicaCfop 
						{
							// The projection runs in SQL. FiltroRep joins the three key columns
							// with the "{#}" separator, and StringConvert pads numbers, hence
							// Trim. Values 1, 2 and 3 give
							// "CTB_TIPO_OPERACAO=1{#}INDICADOR_CFOP=2{#}INDICADOR_FISCAL_TERCEIRO=3".
							// TabelaRep is a constant literal on every row.
							CodigoFiscalExteriorFk = entity0.CODIGO_FISCAL_EXTERIOR_FK,
							CodigoFiscalInterestadualFk = entity0.CODIGO_FISCAL_INTERESTADUAL_FK,
							CodigoFiscalOperacaoFk = entity0.CODIGO_FISCAL_OPERACAO_FK,
							CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Inativo = entity0.INATIVO,
							IndicadorCfop = entity0.INDICADOR_CFOP,
							IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
							FiltroRep = "CTB_TIPO_OPERACAO=" + (SqlFunctions.StringConvert((decimal)entity0.CTB_TIPO_OPERACAO)).Trim() + "{#}INDICADOR_CFOP=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_CFOP)).Trim() + "{#}INDICADOR_FISCAL_TERCEIRO=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_FISCAL_TERCEIRO)).Trim(),
							TabelaRep = "CTB_LX_CARACTERISTICA_CFOP "
						});
			#pragma warning restore 0168
			// Passed by ref, so the entity's OnSearching may replace the query. False and null
			// distinguish this path from the other callers.
			CtbLxCaracteristicaCfop.OnSearching(ref iQueryable, false, null);
			return iQueryable;
        }

        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        public IQueryable<CtbLxCaracteristicaCfop> GetJsonCtbLxCaracteristicaCfopNoAssociations() {
			// Forwards to GetCtbLxCaracteristicaCfopNoAssociations.
			return GetCtbLxCaracteristicaCfopNoAssociations();
        }

        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfopNoAssociations() {
			// Identical to GetCtbLxCaracteristicaCfop, except that its own pair of operation names
			// is checked and OnSearching receives true.
			if(!IsSecure)
			{
			   if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetCtbLxCaracteristicaCfopNoAssociations,GetJsonCtbLxCaracteristicaCfopNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// Uses the same automatic query attribute as the other queries.
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			#pragma warning disable 0168
			// Composed only here, and sent to the database when the caller enumerates it.
			ObjectSet<CTB_LX_CARACTERISTICA_CFOP> query = this.ObjectContext.CTB_LX_CARACTERISTICA_CFOP;
			IQueryable<CtbLxCaracteristicaCfop> iQueryable = (
				from entity0 in query
						select new CtbLxCaracteristicaCfop 
						{
							// Same projection as GetCtbLxCaracteristicaCfop, including the
							// computed FiltroRep and the constant TabelaRep.
							CodigoFiscalExteriorFk = entity0.CODIGO_FISCAL_EXTERIOR_FK,
							CodigoFiscalInterestadualFk = entity0.CODIGO_FISCAL_INTERESTADUAL_FK,
							CodigoFiscalOperacaoFk = entity0.CODIGO_FISCAL_OPERACAO_FK,
							CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Inativo = entity0.INATIVO,
							IndicadorCfop = entity0.INDICADOR_CFOP,
							IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
							FiltroRep = "CTB_TIPO_OPERACAO=" + (SqlFunctions.StringConvert((decimal)entity0.CTB_TIPO_OPERACAO)).Trim() + "{#}INDICADOR_CFOP=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_CFOP)).Trim() + "{#}INDICADOR_FISCAL_TERCEIRO=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_FISCAL_TERCEIRO)).Trim(),
							TabelaRep = "CTB_LX_CARACTERISTICA_CFOP "
						});
			#pragma warning restore 0168
			// The true flag is the only difference from GetCtbLxCaracteristicaCfop passed to the
			// hook.
			CtbLxCaracteristicaCfop.OnSearching(ref iQueryable, true, null);
			return iQueryable;
        }

        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
           // Stores the serialized search under the GUID's string form, passing 8 to the cache
           // helper unchanged. The ById queries later look it up with the same key.
           WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
 
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // Removes the entry stored by AddEntitySearchId for the same GUID.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfopByEntitySearchId(Guid entitySearchId) {
            // A missing or non-string cache entry becomes null through the as cast, and that null
            // is passed on as the serialized search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbLxCaracteristicaCfopByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfopByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same lookup as GetCtbLxCaracteristicaCfopByEntitySearchId, but it forwards to the
            // NoAssociations search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbLxCaracteristicaCfopByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfopByExample(CtbLxCaracteristicaCfop entity) {
            // Builds filters from the example entity's values and round-trips them through
            // serialization. The same string-based search code then handles both example and
            // client searches.
            List<EntitySearch> entityFilterList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilterList);
            return GetCtbLxCaracteristicaCfopByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfopByExampleNoAssociations(CtbLxCaracteristicaCfop entity) {
            // Same as GetCtbLxCaracteristicaCfopByExample, but it routes to the NoAssociations
            // search.
            List<EntitySearch> entityFilterList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilterList);
            return GetCtbLxCaracteristicaCfopByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
		[CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
		public IQueryable<CtbLxCaracteristicaCfop> GetJsonCtbLxCaracteristicaCfopByEntitySearch(string serializedEntitySearch) {
            // Forwards to GetCtbLxCaracteristicaCfopByEntitySearch.
            return GetCtbLxCaracteristicaCfopByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
		[CtbLxCaracteristicaCfopQueryCustomAuthorization]
		[CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
		public IQueryable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfopByEntitySearch(string serializedEntitySearch) {
			// The inline check follows the same rule as the other queries, against this pair's
			// names.
			if(!IsSecure)
			{
			   if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetCtbLxCaracteristicaCfopByEntitySearch,GetJsonCtbLxCaracteristicaCfopByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // A null or empty string yields an empty filter list, which later leads to the "true"
            // where clause and so to all rows.
            List<EntitySearch> entityFilterList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
			// Only this rewritten list feeds the where clause. The original entityFilterList goes
			// to the business filter and to OnSearching.
			var entitySearchListWithNewFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(CtbLxCaracteristicaCfop), true);
            // Appends Entity SQL conditions to whereClause, referring to the row as "it", and adds
            // matching ObjectParameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithNewFieldToFilterDataKey, ref whereClause, parameters, "", "it", 0);
			// ObjectQuery.Where needs a predicate, so an empty clause becomes "true" and matches
			// every row.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

			// The string overload of Where composes the Entity SQL predicate with its parameters
			// onto the table query.
			ObjectQuery<CTB_LX_CARACTERISTICA_CFOP> query = this.ObjectContext.CTB_LX_CARACTERISTICA_CFOP.Where(whereClause, parameters.ToArray());
			IQueryable<CtbLxCaracteristicaCfop> iQueryable = (
				from entity0 in query
						select new CtbLxCaracteristicaCfop 
						{
							// Same projection as the unfiltered queries, so FiltroRep and
							// TabelaRep exist for the business filter.
							CodigoFiscalExteriorFk = entity0.CODIGO_FISCAL_EXTERIOR_FK,
							CodigoFiscalInterestadualFk = entity0.CODIGO_FISCAL_INTERESTADUAL_FK,
							CodigoFiscalOperacaoFk = entity0.CODIGO_FISCAL_OPERACAO_FK,
							CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Inativo = entity0.INATIVO,
							IndicadorCfop = entity0.INDICADOR_CFOP,
							IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
							FiltroRep = "CTB_TIPO_OPERACAO=" + (SqlFunctions.StringConvert((decimal)entity0.CTB_TIPO_OPERACAO)).Trim() + "{#}INDICADOR_CFOP=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_CFOP)).Trim() + "{#}INDICADOR_FISCAL_TERCEIRO=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_FISCAL_TERCEIRO)).Trim(),
							TabelaRep = "CTB_LX_CARACTERISTICA_CFOP "
						});
			// FiltroRep and TabelaRep exist only on the projected type, so their filters must be
			// added after the projection.
			SetCtbLxCaracteristicaCfopBusinessFilter(ref iQueryable, entityFilterList);
			// Called with false and the original filter list.
			CtbLxCaracteristicaCfop.OnSearching(ref iQueryable, false, entityFilterList);
			return iQueryable;
        }

        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        public IQueryable<CtbLxCaracteristicaCfop> GetJsonCtbLxCaracteristicaCfopByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Forwards to GetCtbLxCaracteristicaCfopByEntitySearchNoAssociations.
            return GetCtbLxCaracteristicaCfopByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        public IQueryable<CtbLxCaracteristicaCfop> GetCtbLxCaracteristicaCfopByEntitySearchNoAssociations(string serializedEntitySearch) {
			// The inline check follows the same rule as the other queries, against this pair's
			// names.
			if(!IsSecure)
			{
			   if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetCtbLxCaracteristicaCfopByEntitySearchNoAssociations,GetJsonCtbLxCaracteristicaCfopByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Same filter parsing as GetCtbLxCaracteristicaCfopByEntitySearch. A null or empty
            // string yields an empty list.
            List<EntitySearch> entityFilterList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
			// The rewritten list feeds only the where clause, and the original list goes to the
			// business filter.
			var entitySearchListWithNewFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(CtbLxCaracteristicaCfop), true);
            // Builds the Entity SQL condition and parameters, with "it" as the row alias.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithNewFieldToFilterDataKey, ref whereClause, parameters, "", "it", 0);
			// An empty clause becomes "true" so every row matches.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

			// Applies the Entity SQL predicate to the table query.
			ObjectQuery<CTB_LX_CARACTERISTICA_CFOP> query = this.ObjectContext.CTB_LX_CARACTERISTICA_CFOP.Where(whereClause, parameters.ToArray());
			IQueryable<CtbLxCaracteristicaCfop> iQueryable = (
				from entity0 in query
						select new CtbLxCaracteristicaCfop 
						{
							// Same projection as the other queries.
							CodigoFiscalExteriorFk = entity0.CODIGO_FISCAL_EXTERIOR_FK,
							CodigoFiscalInterestadualFk = entity0.CODIGO_FISCAL_INTERESTADUAL_FK,
							CodigoFiscalOperacaoFk = entity0.CODIGO_FISCAL_OPERACAO_FK,
							CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Inativo = entity0.INATIVO,
							IndicadorCfop = entity0.INDICADOR_CFOP,
							IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
							FiltroRep = "CTB_TIPO_OPERACAO=" + (SqlFunctions.StringConvert((decimal)entity0.CTB_TIPO_OPERACAO)).Trim() + "{#}INDICADOR_CFOP=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_CFOP)).Trim() + "{#}INDICADOR_FISCAL_TERCEIRO=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_FISCAL_TERCEIRO)).Trim(),
							TabelaRep = "CTB_LX_CARACTERISTICA_CFOP "
						});
			// Adds the FiltroRep and TabelaRep predicates to the projected query.
			SetCtbLxCaracteristicaCfopBusinessFilter(ref iQueryable, entityFilterList);
			// Differs from GetCtbLxCaracteristicaCfopByEntitySearch only in the true flag.
			CtbLxCaracteristicaCfop.OnSearching(ref iQueryable, true, entityFilterList);
			return iQueryable;
        }
        
        /// <summary>
        /// Adds LINQ predicates for filters on the computed FiltroRep and TabelaRep columns. Each
        /// filter is read as a Field, Operator, Value triple of consecutive expressions. For
        /// example, Field "FiltroRep", Operator "==" and Value "CTB_TIPO_OPERACAO=1{#}..." add an
        /// equality predicate. An empty list leaves the query untouched.
        /// </summary>
        [Ignore]
		private void SetCtbLxCaracteristicaCfopBusinessFilter(ref IQueryable<CtbLxCaracteristicaCfop> query, List<EntitySearch> entityFilterList)
        {
            if (entityFilterList.Count > 0)
            {
                string @operator;
                object fieldValue;
                // Only searches addressed to this entity name are considered, and searches for
                // other entities are ignored.
                var eList = entityFilterList.Where(e => e.EntityName == "CtbLxCaracteristicaCfop");
                foreach (EntitySearch item in eList)
                {
                    // A field matches either by its property name or by the full expression text
                    // that builds FiltroRep.
                    foreach (EntitySearchExpression itemExpression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CTB_TIPO_OPERACAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.CTB_TIPO_OPERACAO)).Trim() + '{#}INDICADOR_CFOP=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.INDICADOR_CFOP)).Trim() + '{#}INDICADOR_FISCAL_TERCEIRO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_CARACTERISTICA_CFOP.INDICADOR_FISCAL_TERCEIRO)).Trim()")))
                    {
                        // IndexOf returns the first equal expression. The bounds check ensures
                        // that both the Operator and the Value follow before they are read.
                        int index = item.Expressions.IndexOf(itemExpression);
                        if (index + 2 < item.Expressions.Count &&
                            item.Expressions[index + 1].Name == "Operator" &&
                            item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            fieldValue = item.Expressions[index + 2].Value;

                            // A filter with an empty value adds no predicate.
                            if (!fieldValue.IsNullOrEmpty())
                            {
                                #region Correcting wildcards and operator  
                                // Like patterns are rewritten by wildcard position: "%abc%"
                                // becomes Contains "abc", "%abc" becomes EndsWith, and "abc%" or
                                // plain "abc" becomes StartsWith. Every "%" is removed, inner ones
                                // included, so "a%b%" searches for "ab".
                                if (@operator == "Like")
                                {
                                    string textValue = fieldValue.ToString();
                                    if (textValue.Right(1) == "%" && textValue.Left(1) == "%")
                                    {
                                        textValue = textValue.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (textValue.Left(1) == "%")
                                    {
                                        textValue = textValue.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else
                                    {
                                        textValue = textValue.Replace("%", "");
                                        @operator = "StartsWith";
                                    }
                                    fieldValue = textValue;
                                }
                                #endregion

                                // Operators outside these five, such as ">", add no predicate. The
                                // string cast throws if the value is not a string.
                                switch (@operator)
                                {
                                    case "==":
                                        {
                                            // Copying into a local fixes the value that the
                                            // predicate captures.
                                            string tmpFiltroRep1 = (string)fieldValue;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            string tmpFiltroRep2 = (string)fieldValue;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            string tmpFiltroRep7 = (string)fieldValue;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            string tmpFiltroRep8 = (string)fieldValue;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            string tmpFiltroRep9 = (string)fieldValue;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple handling and Like rewriting as for FiltroRep, applied to
                    // TabelaRep by its property name or its literal text.
                    foreach (EntitySearchExpression itemExpression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CTB_LX_CARACTERISTICA_CFOP '")))
                    {
                        // Takes the first matching expression, then requires that Operator and
                        // Value follow it.
                        int index = item.Expressions.IndexOf(itemExpression);
                        if (index + 2 < item.Expressions.Count &&
                            item.Expressions[index + 1].Name == "Operator" &&
                            item.Expressions[index + 2].Name == "Value")
                        {
                            @operator = item.Expressions[index + 1].Value.ToString();
                            fieldValue = item.Expressions[index + 2].Value;

                            // An empty value adds no predicate.
                            if (!fieldValue.IsNullOrEmpty())
                            {
                                #region Correcting wildcards and operator  
                                // Wildcard positions choose Contains, EndsWith or StartsWith, the
                                // same as for FiltroRep.
                                if (@operator == "Like")
                                {
                                    string textValue = fieldValue.ToString();
                                    if (textValue.Right(1) == "%" && textValue.Left(1) == "%")
                                    {
                                        textValue = textValue.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (textValue.Left(1) == "%")
                                    {
                                        textValue = textValue.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else
                                    {
                                        textValue = textValue.Replace("%", "");
                                        @operator = "StartsWith";
                                    }
                                    fieldValue = textValue;
                                }
                                #endregion

                                // Unlisted operators add nothing, and a non-string value throws at
                                // the cast.
                                switch (@operator)
                                {
                                    case "==":
                                        {
                                            string tmpTabelaRep1 = (string)fieldValue;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        }
                                        break;
                                    case "!=":
                                        {
                                            string tmpTabelaRep2 = (string)fieldValue;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        }
                                        break;
                                    case "Contains":
                                        {
                                            string tmpTabelaRep7 = (string)fieldValue;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        }
                                        break;
                                    case "StartsWith":
                                        {
                                            string tmpTabelaRep8 = (string)fieldValue;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        }
                                        break;
                                    case "EndsWith":
                                        {
                                            string tmpTabelaRep9 = (string)fieldValue;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        [Query(HasSideEffects = false)]
        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        public IQueryable<CtbLxCaracteristicaCfop> GetJsonPagedCtbLxCaracteristicaCfop(string serializedEntitySearch, int skip, int take) {
            // Forwards to GetPagedCtbLxCaracteristicaCfop with the same paging values.
            return GetPagedCtbLxCaracteristicaCfop(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Runs the steps in this order: Entity SQL filter, ordering, projection, business filter,
        /// paging, then OnSearching with true. Paging after the business filter means pages count
        /// only rows that passed every filter.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        public IQueryable<CtbLxCaracteristicaCfop> GetPagedCtbLxCaracteristicaCfop(string serializedEntitySearch, int skip, int take) {
			// The inline check follows the same rule, against the paged pair's names.
			if(!IsSecure)
			{
			   if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetPagedCtbLxCaracteristicaCfop,GetJsonPagedCtbLxCaracteristicaCfop,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Same parsing as the other searches, where empty input means no filters.
            List<EntitySearch> entityFilterList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
			// The rewritten list is used for SQL, and the original list for the business filter.
			var entitySearchListWithNewFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(CtbLxCaracteristicaCfop), true);
            // Builds the Entity SQL condition and parameters with the "it" alias.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithNewFieldToFilterDataKey, ref whereClause, parameters, "", "it", 0);
			// An empty clause becomes "true" so every row matches.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

			// Ordering by the three key columns gives Skip and Take a fixed row order, so
			// consecutive pages neither repeat nor miss rows.
			IOrderedQueryable<CTB_LX_CARACTERISTICA_CFOP> query = this.ObjectContext.CTB_LX_CARACTERISTICA_CFOP.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CTB_TIPO_OPERACAO).ThenBy(entity0 => entity0.INDICADOR_CFOP).ThenBy(entity0 => entity0.INDICADOR_FISCAL_TERCEIRO);
			IQueryable<CtbLxCaracteristicaCfop> iQueryable = (
				from entity0 in query
						select new CtbLxCaracteristicaCfop 
						{
							// The ordered query is projected the same way as the other queries.
							CodigoFiscalExteriorFk = entity0.CODIGO_FISCAL_EXTERIOR_FK,
							CodigoFiscalInterestadualFk = entity0.CODIGO_FISCAL_INTERESTADUAL_FK,
							CodigoFiscalOperacaoFk = entity0.CODIGO_FISCAL_OPERACAO_FK,
							CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Inativo = entity0.INATIVO,
							IndicadorCfop = entity0.INDICADOR_CFOP,
							IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
							FiltroRep = "CTB_TIPO_OPERACAO=" + (SqlFunctions.StringConvert((decimal)entity0.CTB_TIPO_OPERACAO)).Trim() + "{#}INDICADOR_CFOP=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_CFOP)).Trim() + "{#}INDICADOR_FISCAL_TERCEIRO=" + (SqlFunctions.StringConvert((decimal)entity0.INDICADOR_FISCAL_TERCEIRO)).Trim(),
							TabelaRep = "CTB_LX_CARACTERISTICA_CFOP "
						});
			// The predicates are added before paging so that filtered-out rows do not take page
			// slots.
			SetCtbLxCaracteristicaCfopBusinessFilter(ref iQueryable, entityFilterList);
			// For example, skip 20 and take 10 return the 21st through 30th rows in key order.
			iQueryable = iQueryable.Skip(skip).Take(take);
			// The hook receives the already paged query.
			CtbLxCaracteristicaCfop.OnSearching(ref iQueryable, true, entityFilterList);
			return iQueryable;
        }

        /// <summary>
        /// Counts rows matching only the Entity SQL where clause. It has no inline authorization
        /// check and applies no FiltroRep or TabelaRep predicates, so its count covers only the
        /// SQL-level filters.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [CtbLxCaracteristicaCfopQueryCustomAuthorization]
        [CtbLxCaracteristicaCfopQueryCustomAuthorizationAuto]
        public int GetCtbLxCaracteristicaCfopCounting(string serializedEntitySearch) {
            // Same parsing as the searches: null or empty means count all rows.
            List<EntitySearch> entityFilterList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
			// The rewritten filters feed the where clause, as in the other searches.
			var entitySearchListWithNewFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(CtbLxCaracteristicaCfop), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithNewFieldToFilterDataKey, ref whereClause, parameters, "", "it", 0);
			// An empty clause becomes "true" so every row is counted.
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<CTB_LX_CARACTERISTICA_CFOP> query = this.ObjectContext.CTB_LX_CARACTERISTICA_CFOP.Where(whereClause, parameters.ToArray());
            
            // Projecting to a constant lets the count run in SQL without loading any entity
            // columns.
            return query.Select(entity => 1).Count();
        }
  
        /// <summary>
        /// Runs inside base.Submit for each update entry. The inline check compares the exact
        /// operation name, so a call from any other operation, or a direct call, is authorized
        /// explicitly unless IsSecure is set.
        /// </summary>
        [CtbLxCaracteristicaCfopUpdateCustomAuthorizationAuto]
        [CtbLxCaracteristicaCfopUpdateCustomAuthorization]
        [Update]
        public void UpdateCtbLxCaracteristicaCfop(CtbLxCaracteristicaCfop entity) {
			if(!IsSecure)
			{
				if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| ServiceContext.Operation.Name != "UpdateCtbLxCaracteristicaCfop")
				{
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Only attaches the change to the context with no original entity. Writing happens
			// later, in PersistChangeSet inside the transaction scope.
			entity.ApplyChanges((System.Data.Objects.ObjectContext)(this.ObjectContext), null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Runs inside base.Submit for each insert entry, with the same exact-name rule for the
        /// inline insert authorization.
        /// </summary>
        [CtbLxCaracteristicaCfopInsertCustomAuthorizationAuto]
        [Insert]
        [CtbLxCaracteristicaCfopInsertCustomAuthorization]
        public void InsertCtbLxCaracteristicaCfop(CtbLxCaracteristicaCfop entity) { 
			if(!IsSecure)
			{
				if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| ServiceContext.Operation.Name != "InsertCtbLxCaracteristicaCfop")
				{
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Attaches the new entity for insertion. Its real key is read later by RefreshKeys in
			// Submit.
			entity.ApplyChanges((System.Data.Objects.ObjectContext)(this.ObjectContext), null, ChangeOperation.Insert, null); 
        }

        /// <summary>
        /// Runs inside base.Submit for each delete entry, with the same exact-name rule for the
        /// inline delete authorization.
        /// </summary>
        [CtbLxCaracteristicaCfopDeleteCustomAuthorization]
        [Delete]
        [CtbLxCaracteristicaCfopDeleteCustomAuthorizationAuto]
        public void DeleteCtbLxCaracteristicaCfop(CtbLxCaracteristicaCfop entity) { 
			if(!IsSecure)
			{
				if(AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| ServiceContext.Operation.Name != "DeleteCtbLxCaracteristicaCfop")
				{
					AuthorizationResult authorizationResult = new CtbLxCaracteristicaCfopDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Marks the entity for deletion in the context. The delete reaches the database when
			// PersistChangeSet saves.
			entity.ApplyChanges((System.Data.Objects.ObjectContext)(this.ObjectContext), null, ChangeOperation.Delete, null); 
        }

    
		#endregion

	}
}
