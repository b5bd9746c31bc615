/*
 * Exposes rows of the FCI_FAIXA_CI_UF table as projected FciFaixaCiUf objects through a domain
 * service. It offers plain queries, searches driven by a serialized filter list, a paged search
 * and a row count, plus insert, update and delete operations that hand each entity to its own
 * ApplyChanges. Query and write methods run the matching Auto authorization attribute themselves
 * when they are not reached as their own client operation, then set IsSecure so later calls on the
 * same instance skip the check. Writes flow through the Submit override: base.Submit calls
 * PersistChangeSet, which opens a TransactionScope, and Submit then refreshes keys of inserted
 * entities, optionally records temp-to-real key mappings, and completes or discards that scope.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf
{
    /// <summary>
    /// Domain service over the POS9531 object context; it also implements IDataServiceContext so
    /// server code can submit change sets and read back the context and current change set
    /// directly.
    /// </summary>
    [EnableClientAccess()]
	[LjEtlFciFaixaCiUfDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlFciFaixaCiUfDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlFciFaixaCiUfDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
		/// <summary>
		/// Once true, every authorization block in the query and write methods below is skipped for
		/// the rest of this instance's life; it is set after the first successful Auto check, and
		/// the public setter lets a caller preset it.
		/// </summary>
		public bool IsSecure { get; set; }

        /// <summary>
        /// True only while SaveEntities is running its Submit call; it makes Submit read each
        /// entity's key before and after RefreshKeys and record the pair.
        /// </summary>
        private bool _controlKeyMapping;

        #region Class Implementation
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Either supplied through a constructor or created lazily by CreateObjectContext; once
        /// set, the same context is reused for every query and save.
        /// </summary>
        private POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Only used when no context was supplied; the parameterless and header-only constructors
        /// pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so the SubmitData overloads can call it on every submit without
        /// rebuilding the authorization context.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The change set most recently given to Submit, after AdjustHierarchyForSaving; it stays
        /// null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Created by PersistChangeSet, which base.Submit calls, and completed and disposed by
        /// Submit; it stays null when Submit returns before persistence, so the key refresh and
        /// Complete step are skipped.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// All constructors chain into the three-argument constructor, filling the missing values
        /// with an empty connection string or null.
        /// </summary>
        public LjEtlFciFaixaCiUfDomainService()
            : this("", null, null)
        {
        }

        public LjEtlFciFaixaCiUfDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlFciFaixaCiUfDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlFciFaixaCiUfDomainService(POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Cleared at the start of each SaveEntities call and filled by Submit; SaveEntities
        /// returns this same list instance, so a later SaveEntities call clears what an earlier
        /// caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no context is opened here, so an invalid connection string
        /// first fails when ObjectContext is touched.
        /// </summary>
        public LjEtlFciFaixaCiUfDomainService(string connectionString, POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the given entries and returns one DataKeyMapping per entry in entry order; an
        /// empty list returns null rather than an empty list, and a null list throws on Count.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count <= 0)
            {
                return null;
            }
            _keyMappings.Clear();
            // The flag must be raised before Submit, because Submit reads it inside its per-entry
            // loop after a successful save.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;


        }
        /// <summary>
        /// Runs the base initialization only once per instance and installs an AuthorizationContext
        /// whose service provider wraps this service; contexts passed on later calls are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new LjEtlFciFaixaCiUfServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class the first time ObjectContext is read; it builds the extended
        /// context with the stored connection string and headers, an unlimited command timeout, and
        /// refreshed metadata.
        /// </summary>
        protected override POS9531.EDM.POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                dataContext = new POS9531.EDM.ExtendedPOS9531(connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Returns null before any Submit has run on this instance.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext here can create the context through CreateObjectContext if it does
        /// not exist yet.
        /// </summary>
        [Ignore()]
        public POS9531.EDM.POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies the change straight to the object context without Submit, authorization or a
        /// transaction; nothing reaches the database until SaveCustomChanges or a later save.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity in a change set with id 0; the ChangeOperation is turned into a
        /// DomainOperation by name through Enum.Parse, so a name with no matching DomainOperation
        /// member throws ArgumentException.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity as object, originalEntity as object, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Initialize must run before Submit so that AuthorizationContext and the service
            // context are in place for the authorization checks.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Builds one ChangeSetEntry per change, using the list position as the entry id, so ids
        /// run from 0 to Count minus 1; an empty list returns before Initialize.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count <= 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int item = 0; item < entityChanges.Count; item++)
            {
                changeSetEntries.Add(new ChangeSetEntry(item, entityChanges[item].Entity as object, entityChanges[item].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[item].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        /// <summary>
        /// Saves whatever is pending in the object context outside Submit and outside any
        /// TransactionScope; AcceptAllChangesAfterSave resets the tracked entities to unchanged
        /// afterwards.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion


        #region Extensibility Method Definitions

        /// <summary>
        /// Extension hooks around Submit: returning false from OnValidatingChanges makes Submit
        /// return false before base.Submit, the other hooks do nothing, and
        /// AdjustHierarchyForSaving returns the change set unchanged.
        /// </summary>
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
        #endregion

        /// <summary>
        /// Runs a change set through the base pipeline and, on success, finishes the transaction
        /// that PersistChangeSet opened; the result is the value base.Submit returned.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation stops the submit before base.Submit runs.
            bool doCommit = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet)) return false;
                this.OnSavingChanges(changeSet);
                // The base call authorizes, runs the Insert, Update and Delete methods below for
                // each entry, and then calls PersistChangeSet, which creates transactionScope.
                doCommit = base.Submit(changeSet);

                // Keys are refreshed and the scope completed only when no entry has errors and
                // persistence actually opened a scope; otherwise the finally block disposes the
                // scope uncompleted, so the transaction does not commit.
                if ((!changeSet.HasError) && (!this.transactionScope.IsNull()))
                {
                    //Primary Key bug fix
                    
                    object entityKey = null;
                    object realKey = null;
                    String keyName = String.Empty;

                    // For example, an inserted entity sent with key -1 and given 42 by RefreshKeys
                    // yields a mapping with TempValue -1 and RealValue 42.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Uses the first key property name; the value read here, before
                        // RefreshKeys, becomes the mapping's TempValue despite the variable name.
                        if(this._controlKeyMapping)
                        {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            realKey = entry.Entity.GetPropertyValue(keyName);
                        }
                        // Only inserted Beltaro.Data.Entity instances get their keys refreshed;
                        // updates, deletes and other entity types keep their key, so their mapping
                        // has equal TempValue and RealValue.
                        if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                        {
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();
                        }
                        if (this._controlKeyMapping)
                        {
                            // The value read after RefreshKeys is stored as the mapping's
                            // RealValue.
                            entityKey = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = entityKey, TempValue = realKey });
                        }
                    }

                    // Complete is the last step inside the try, so any exception raised earlier
                    // leaves the scope uncompleted and the work is not committed.
                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Every failure surfaces as a DomainException carrying the original message and
                // the original exception's inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike; resetting the field to null
                // makes the next Submit start without a leftover scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when Submit neither threw nor returned early from validation.
            this.OnSavedChanges(changeSet);
            return doCommit;
        }

        /// <summary>
        /// Opens a Required, ReadCommitted TransactionScope before the base saves, so the save
        /// enlists in it; the scope is deliberately left open for Submit to complete after the key
        /// refresh.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();
            
            return result;
        }

		[System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Returns a serialized list describing the entity only for the exact full type name shown;
		/// any other name yields a serialized empty list.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> returnList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(new string[] {"Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf.FciFaixaCiUf"}))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "FciFaixaCiUf",
                    NameSpace = "Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf",
                    ParentClassName = null,
                    DisplayName = "FciFaixaCiUf",
                    ClearMethodName = "ClearFciFaixaCiUf",
                    QueryMethodName = "GetPagedFciFaixaCiUf",
                    CountingMethodName = "GetFciFaixaCiUfCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf.FciFaixaCiUf").GetFunctionalPoints(false)
                });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(returnList);
        }

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		public IEnumerable<FciFaixaCiUf> ClearJsonFciFaixaCiUf()
		{
			return ClearFciFaixaCiUf();
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IEnumerable<FciFaixaCiUf> ClearFciFaixaCiUf()
        {
		    // Always returns a list holding one freshly constructed FciFaixaCiUf with default
		    // values.
		    return new List<FciFaixaCiUf>() { new FciFaixaCiUf() };
        }

		[FciFaixaCiUfQueryCustomAuthorizationAutoAttribute()]
		[FciFaixaCiUfQueryCustomAuthorizationAttribute()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		public IQueryable<FciFaixaCiUf> GetJsonFciFaixaCiUf()
		{
			return GetFciFaixaCiUf();
		}

		/// <summary>
		/// Returns every row, projected and passed through OnSearching; the query is deferred, so
		/// nothing runs until the caller enumerates it.
		/// </summary>
		[FciFaixaCiUfQueryCustomAuthorizationAutoAttribute()]
		[FciFaixaCiUfQueryCustomAuthorizationAttribute()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<FciFaixaCiUf> GetFciFaixaCiUf()
        {
			if (IsSecure == false)
			{
				// Wrapping both the list and the name in commas forces whole-name matches, so
				// ",GetFciFaixaCiUf," does not match inside ",GetFciFaixaCiUfNoAssociations,"; the
				// Auto check runs here only when this method is reached by some other route, such
				// as a direct call.
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || !",GetFciFaixaCiUf,GetJsonFciFaixaCiUf,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new FciFaixaCiUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((result as AuthorizationResult).ErrorMessage);
					}
					// After one successful check, every later query or write on this instance
					// skips authorization.
					this.IsSecure = true;
				}
			}
            IQueryable<FciFaixaCiUf> query = from entity0 in this.ObjectContext.FCI_FAIXA_CI_UF
select new FciFaixaCiUf()
{
// FiltroRep is built in the store: StringConvert with length 8 and 2 decimals, trimmed, then a
// literal separator and the UF, so FAIXA_CI_INICIAL 40 with UF SP gives
// "FAIXA_CI_INICIAL=40.00{#}UF=SP".
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Empresa = entity0.EMPRESA,
FaixaCiFinal = entity0.FAIXA_CI_FINAL,
FaixaCiInicial = entity0.FAIXA_CI_INICIAL,
Inativo = entity0.INATIVO,
PorcCiUtilizada = entity0.PORC_CI_UTILIZADA,
Uf = entity0.UF,
FiltroRep = "FAIXA_CI_INICIAL=" + (SqlFunctions.StringConvert((decimal?)(decimal?)entity0.FAIXA_CI_INICIAL, 8, 2)).Trim() + "{#}UF=" + entity0.UF,
TabelaRep = "FCI_FAIXA_CI_UF"
}
;
			// The hook receives the query by ref and may replace it; false marks this as the
			// variant with associations, and null means no search list.
			FciFaixaCiUf.OnSearching(ref query, false, null);
			return query;
        }

		[FciFaixaCiUfQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[FciFaixaCiUfQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<FciFaixaCiUf> GetJsonFciFaixaCiUfNoAssociations()
		{
			return GetFciFaixaCiUfNoAssociations();
		}

		[FciFaixaCiUfQueryCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[FciFaixaCiUfQueryCustomAuthorization()]
		public IQueryable<FciFaixaCiUf> GetFciFaixaCiUfNoAssociations()
        {
			if (IsSecure == false)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || !",GetFciFaixaCiUfNoAssociations,GetJsonFciFaixaCiUfNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new FciFaixaCiUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((result as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            IQueryable<FciFaixaCiUf> query = from entity0 in this.ObjectContext.FCI_FAIXA_CI_UF
select new FciFaixaCiUf()
{
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Empresa = entity0.EMPRESA,
FaixaCiFinal = entity0.FAIXA_CI_FINAL,
FaixaCiInicial = entity0.FAIXA_CI_INICIAL,
Inativo = entity0.INATIVO,
PorcCiUtilizada = entity0.PORC_CI_UTILIZADA,
Uf = entity0.UF,
FiltroRep = "FAIXA_CI_INICIAL=" + (SqlFunctions.StringConvert((decimal?)(decimal?)entity0.FAIXA_CI_INICIAL, 8, 2)).Trim() + "{#}UF=" + entity0.UF,
TabelaRep = "FCI_FAIXA_CI_UF"
}
;
			FciFaixaCiUf.OnSearching(ref query, true, null);
			return query;
        }

		/// <summary>
		/// Stores the search definition in the web cache under the GUID's string form, passing 8 as
		/// the helper's third argument.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
		public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
		public void RemoveEntitySearchId(System.Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Looks up a cached search definition; a missing or non-string entry gives null, which the
		/// search treats as no filters, so all rows are returned.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IQueryable<FciFaixaCiUf> GetFciFaixaCiUfByEntitySearchId(System.Guid entitySearchId)
		{
			string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFciFaixaCiUfByEntitySearch(search);
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		public IQueryable<FciFaixaCiUf> GetFciFaixaCiUfByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFciFaixaCiUfByEntitySearchNoAssociations(search);
		}
		

		/// <summary>
		/// Turns the example entity into search expressions, serializes them and reuses the
		/// string-based search, so the same authorization and filters apply.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<FciFaixaCiUf> GetFciFaixaCiUfByExample(FciFaixaCiUf entity)
		{
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return GetFciFaixaCiUfByEntitySearch(serializedEntitySearch);
		}
		
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IEnumerable<FciFaixaCiUf> GetFciFaixaCiUfByExampleNoAssociations(FciFaixaCiUf entity)
		{
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
			return GetFciFaixaCiUfByEntitySearchNoAssociations(serializedEntitySearch);
		}
		


		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[FciFaixaCiUfQueryCustomAuthorization()]
		[FciFaixaCiUfQueryCustomAuthorizationAuto()]
		public IQueryable<FciFaixaCiUf> GetJsonFciFaixaCiUfByEntitySearch(string serializedEntitySearch)
		{
			return GetFciFaixaCiUfByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Search driven by a serialized EntitySearch list: part of it becomes an Entity SQL
		/// predicate on the table, and the FiltroRep and TabelaRep conditions are applied
		/// afterwards on the projected objects.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
		[FciFaixaCiUfQueryCustomAuthorization()]
		[FciFaixaCiUfQueryCustomAuthorizationAuto()]
		public IQueryable<FciFaixaCiUf> GetFciFaixaCiUfByEntitySearch(string serializedEntitySearch)
        {
			if (IsSecure == false)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || !",GetFciFaixaCiUfByEntitySearch,GetJsonFciFaixaCiUfByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authResult = new FciFaixaCiUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((authResult as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            // A null or empty string becomes an empty list, which produces no predicate and so
            // returns every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpressionResult = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // The mapped list feeds the Entity SQL predicate, while the original entitySearchList
            // is kept for SetFciFaixaCiUfBusinessFilter and OnSearching.
            List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FciFaixaCiUf), true);
            // Builds the predicate text into queryExpressionResult with "it" as the row alias and
            // adds values to queryParameters; an empty predicate is replaced by "true" because the
            // string-based Where needs an expression.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchList, ref queryExpressionResult, queryParameters, "", "it", 0);
            if (string.IsNullOrEmpty(queryExpressionResult))
                queryExpressionResult = "true";

            ObjectQuery<POS9531.EDM.FCI_FAIXA_CI_UF> query = this.ObjectContext.FCI_FAIXA_CI_UF.Where(queryExpressionResult, queryParameters.ToArray());
    
            IQueryable<FciFaixaCiUf> result = from entity0 in query
select new FciFaixaCiUf()
{
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Empresa = entity0.EMPRESA,
FaixaCiFinal = entity0.FAIXA_CI_FINAL,
FaixaCiInicial = entity0.FAIXA_CI_INICIAL,
Inativo = entity0.INATIVO,
PorcCiUtilizada = entity0.PORC_CI_UTILIZADA,
Uf = entity0.UF,
FiltroRep = "FAIXA_CI_INICIAL=" + (SqlFunctions.StringConvert((decimal?)(decimal?)entity0.FAIXA_CI_INICIAL, 8, 2)).Trim() + "{#}UF=" + entity0.UF,
TabelaRep = "FCI_FAIXA_CI_UF"
}
;
			// This filter runs after the projection because FiltroRep and TabelaRep exist only on
			// the projected type, not as table columns.
			SetFciFaixaCiUfBusinessFilter(ref result, entitySearchList);
			FciFaixaCiUf.OnSearching(ref result, false, entitySearchList);
			return result;
        }

		[FciFaixaCiUfQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[FciFaixaCiUfQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<FciFaixaCiUf> GetJsonFciFaixaCiUfByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetFciFaixaCiUfByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[FciFaixaCiUfQueryCustomAuthorizationAuto()]
		[FciFaixaCiUfQueryCustomAuthorization()]
		public IQueryable<FciFaixaCiUf> GetFciFaixaCiUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (IsSecure == false)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || !",GetFciFaixaCiUfByEntitySearchNoAssociations,GetJsonFciFaixaCiUfByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authResult = new FciFaixaCiUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((authResult as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpressionResult = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FciFaixaCiUf), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchList, ref queryExpressionResult, queryParameters, "", "it", 0);
            if (string.IsNullOrEmpty(queryExpressionResult))
                queryExpressionResult = "true";

            ObjectQuery<POS9531.EDM.FCI_FAIXA_CI_UF> query = this.ObjectContext.FCI_FAIXA_CI_UF.Where(queryExpressionResult, queryParameters.ToArray());
    
            IQueryable<FciFaixaCiUf> result = from entity0 in query
select new FciFaixaCiUf()
{
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Empresa = entity0.EMPRESA,
FaixaCiFinal = entity0.FAIXA_CI_FINAL,
FaixaCiInicial = entity0.FAIXA_CI_INICIAL,
Inativo = entity0.INATIVO,
PorcCiUtilizada = entity0.PORC_CI_UTILIZADA,
Uf = entity0.UF,
FiltroRep = "FAIXA_CI_INICIAL=" + (SqlFunctions.StringConvert((decimal?)(decimal?)entity0.FAIXA_CI_INICIAL, 8, 2)).Trim() + "{#}UF=" + entity0.UF,
TabelaRep = "FCI_FAIXA_CI_UF"
}
;
			SetFciFaixaCiUfBusinessFilter(ref result, entitySearchList);
			FciFaixaCiUf.OnSearching(ref result, true, entitySearchList);
			return result;
        }

		/// <summary>
		/// Each EntitySearch holds a flat list of expressions in which a Field entry is followed by
		/// Operator and Value entries; for every Field that names FiltroRep or TabelaRep, this adds
		/// a LINQ Where clause to the projected query.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		private void SetFciFaixaCiUfBusinessFilter(ref IQueryable<FciFaixaCiUf> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				foreach(EntitySearch search0 in entitySearchList.Where(e => e.EntityName == "FciFaixaCiUf"))
				{
					// A field matches either by property name or by the exact expression text that
					// defines FiltroRep.
					foreach(EntitySearchExpression search1 in search0.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FAIXA_CI_INICIAL=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)FCI_FAIXA_CI_UF.FAIXA_CI_INICIAL,8,2)).Trim() + '{#}UF=' + FCI_FAIXA_CI_UF.UF")))
					{
						// IndexOf returns the first expression equal to search1, and the next two
						// entries are then read as its operator and value.
						int index = search0.Expressions.IndexOf(search1);
						// Both following entries must exist, so a Field at the end of the list is
						// ignored.
						if (index + 2 < search0.Expressions.Count)
						{
							if (search0.Expressions[index+1].Name == "Operator" && search0.Expressions[index+2].Name == "Value")
							{
								string operatorFilter = search0.Expressions[index+1].Value.ToString();
								Object filterValue = search0.Expressions[index+2].Value;
								// A null or empty value adds no filter for this field.
								if (!filterValue.IsNullOrEmpty())
								{
									// Like is converted by where the percent signs sit: "%ab%"
									// becomes Contains "ab", "%ab" becomes EndsWith, and "ab%" or
									// plain "ab" becomes StartsWith; every percent sign is
									// removed, including any in the middle.
									if (operatorFilter == "Like")
									{
										string filterText = filterValue.ToString();
										if (filterText.Right(1) == "%" && filterText.Left(1) == "%")
										{
											filterText = filterText.Replace("%", "");
											operatorFilter = "Contains";
										}
										else if (filterText.Left(1) == "%")
										{
											filterText = filterText.Replace("%", "");
											operatorFilter = "EndsWith";
										}
										else
										{
											filterText = filterText.Replace("%", "");
											operatorFilter = "StartsWith";
										}
										filterValue = filterText;
									}
                                    
                                    // Each case uses its own local so every lambda captures the
                                    // value of its own filter, which LINQ to Entities then sends
                                    // as a parameter.
                                    String tmpFiltroRep1;
                                    String tmpFiltroRep2;
                                    String tmpFiltroRep7;
                                    String tmpFiltroRep8;
                                    String tmpFiltroRep9;
                                                                        
                                        
								
									// Operators other than these five leave the query unchanged,
									// and the cast to String throws InvalidCastException if the
									// value is not a string.
									switch (operatorFilter)
									{
									case "==" :
										tmpFiltroRep1 = ((String)filterValue);
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=" :
										tmpFiltroRep2 = ((String)filterValue);
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains" :
										tmpFiltroRep7 = ((String)filterValue);
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith" :
										tmpFiltroRep8 = ((String)filterValue);
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith" :
										tmpFiltroRep9 = ((String)filterValue);
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
									}                                    
								}
							}
						}
					}
					// Same handling for TabelaRep; because TabelaRep is always "FCI_FAIXA_CI_UF",
					// an equality filter keeps either every row or none.
					foreach(EntitySearchExpression search1 in search0.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'FCI_FAIXA_CI_UF'")))
					{
						int index = search0.Expressions.IndexOf(search1);
						if (index + 2 < search0.Expressions.Count)
						{
							if (search0.Expressions[index+1].Name == "Operator" && search0.Expressions[index+2].Name == "Value")
							{
								string operatorFilter = search0.Expressions[index+1].Value.ToString();
								Object filterValue = search0.Expressions[index+2].Value;
								if (!filterValue.IsNullOrEmpty())
								{
									if (operatorFilter == "Like")
									{
										string filterText = filterValue.ToString();
										if (filterText.Right(1) == "%" && filterText.Left(1) == "%")
										{
											filterText = filterText.Replace("%", "");
											operatorFilter = "Contains";
										}
										else if (filterText.Left(1) == "%")
										{
											filterText = filterText.Replace("%", "");
											operatorFilter = "EndsWith";
										}
										else
										{
											filterText = filterText.Replace("%", "");
											operatorFilter = "StartsWith";
										}
										filterValue = filterText;
									}
                                    
                                    
                                    String tmpTabelaRep1;
                                    String tmpTabelaRep2;
                                    String tmpTabelaRep7;
                                    String tmpTabelaRep8;
                                    String tmpTabelaRep9;
                                                                        
                                        
								
									switch (operatorFilter)
									{
									case "==" :
										tmpTabelaRep1 = ((String)filterValue);
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=" :
										tmpTabelaRep2 = ((String)filterValue);
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains" :
										tmpTabelaRep7 = ((String)filterValue);
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith" :
										tmpTabelaRep8 = ((String)filterValue);
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith" :
										tmpTabelaRep9 = ((String)filterValue);
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
									}                                    
								}
							}
						}
					}
				}
			}
		}

		[FciFaixaCiUfQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[FciFaixaCiUfQueryCustomAuthorizationAutoAttribute()]
		public IQueryable<FciFaixaCiUf> GetJsonPagedFciFaixaCiUf(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedFciFaixaCiUf(serializedEntitySearch, skip, take);
		}

		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[FciFaixaCiUfQueryCustomAuthorizationAuto()]
		[FciFaixaCiUfQueryCustomAuthorization()]
		public IQueryable<FciFaixaCiUf> GetPagedFciFaixaCiUf(string serializedEntitySearch, int skip, int take)
        {
			if (IsSecure == false)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || !",GetPagedFciFaixaCiUf,GetJsonPagedFciFaixaCiUf,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authResult = new FciFaixaCiUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((authResult as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpressionResult = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FciFaixaCiUf), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchList, ref queryExpressionResult, queryParameters, "", "it", 0);
            if (string.IsNullOrEmpty(queryExpressionResult))
                queryExpressionResult = "true";

            IQueryable<FciFaixaCiUf> result = (from entity0 in this.ObjectContext.FCI_FAIXA_CI_UF.Where(queryExpressionResult, queryParameters.ToArray()).OrderBy(e => e.FAIXA_CI_INICIAL).ThenBy(e => e.UF)
select new FciFaixaCiUf()
{
DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
Empresa = entity0.EMPRESA,
FaixaCiFinal = entity0.FAIXA_CI_FINAL,
FaixaCiInicial = entity0.FAIXA_CI_INICIAL,
Inativo = entity0.INATIVO,
PorcCiUtilizada = entity0.PORC_CI_UTILIZADA,
Uf = entity0.UF,
FiltroRep = "FAIXA_CI_INICIAL=" + (SqlFunctions.StringConvert((decimal?)(decimal?)entity0.FAIXA_CI_INICIAL, 8, 2)).Trim() + "{#}UF=" + entity0.UF,
TabelaRep = "FCI_FAIXA_CI_UF"
}
);
			SetFciFaixaCiUfBusinessFilter(ref result, entitySearchList);
			// With skip 20 and take 10 this returns rows 21 through 30 of the filtered, ordered
			// result; OnSearching afterwards receives the already paged query.
			result = result.Skip(skip).Take(take);
			FciFaixaCiUf.OnSearching(ref result, true, entitySearchList);
			return result;
		}

		[System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
		[FciFaixaCiUfQueryCustomAuthorizationAuto()]
		[FciFaixaCiUfQueryCustomAuthorization()]
        public int GetFciFaixaCiUfCounting(string serializedEntitySearch)
        {
			if (IsSecure == false)
			{
				// Unlike the queries, this compares against a single operation name, as there is
				// no Json wrapper for counting.
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetFciFaixaCiUfCounting"))
				{
					AuthorizationResult authResult = new FciFaixaCiUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((authResult as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpressionResult = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FciFaixaCiUf), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(searchList, ref queryExpressionResult, queryParameters, "", "it", 0);
			if (string.IsNullOrEmpty(queryExpressionResult))
                queryExpressionResult = "true";

            ObjectQuery<POS9531.EDM.FCI_FAIXA_CI_UF> query = this.ObjectContext.FCI_FAIXA_CI_UF.Where(queryExpressionResult, queryParameters.ToArray());

            // Selecting a constant before Count lets the count run in the store without projecting
            // any columns.
            return query.Select(entity => 1).Count();
        }

		[FciFaixaCiUfUpdateCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.UpdateAttribute]
		[FciFaixaCiUfUpdateCustomAuthorization()]
		public void UpdateFciFaixaCiUf(FciFaixaCiUf entity)
        {
			if (IsSecure == false)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateFciFaixaCiUf"))
				{
					AuthorizationResult result = new FciFaixaCiUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((result as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

		[FciFaixaCiUfInsertCustomAuthorizationAuto()]
		[System.ServiceModel.DomainServices.Server.InsertAttribute]
		[FciFaixaCiUfInsertCustomAuthorization()]
		public void InsertFciFaixaCiUf(FciFaixaCiUf entity)
        {
			if (IsSecure == false)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertFciFaixaCiUf"))
				{
					AuthorizationResult result = new FciFaixaCiUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((result as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

		[System.ServiceModel.DomainServices.Server.DeleteAttribute]
		[FciFaixaCiUfDeleteCustomAuthorizationAuto()]
		[FciFaixaCiUfDeleteCustomAuthorization()]
		public void DeleteFciFaixaCiUf(FciFaixaCiUf entity)
        {
			if (IsSecure == false)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || 
					(ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteFciFaixaCiUf"))
				{
					AuthorizationResult result = new FciFaixaCiUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException((result as AuthorizationResult).ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
