/*
 * Exposes MidSolucao records, their MidUrlSolucao children and LookUpMidUrl rows to clients
 * through a WCF RIA domain service built on the MID6601 Entity Framework context. Read methods
 * share one pattern. They deserialize EntitySearch filters, turn them into an Entity SQL predicate
 * with parameters, apply it to a context set, and project each row into a service entity type.
 * Writes go through Submit, which reshapes the change set and lets the base pipeline run the
 * Insert, Update and Delete methods. PersistChangeSet opens a TransactionScope that Submit
 * completes only when no entry has errors, after refreshing inserted keys. IsSecure is shared
 * instance state: once an inline authorization check passes, later calls on the same instance skip
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidSolucaoDS;
using Beltaro.MID6601.EDM;
using System.Transactions;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using System.Web;

namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidSolucaoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	  [MidSolucaoDSDomainServiceCustomAuthorization]
    public partial class MidSolucaoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Starts false and becomes true after any inline "Auto" authorization check succeeds.
        /// Nothing shown resets it, so it holds for the lifetime of this instance and also
        /// suppresses the checks in every later query and write method.
        /// </summary>
        public bool IsSecure {get; set; }
        /// <summary>
        /// Passed to ExtendedMID6601 when CreateObjectContext has to build the context itself; a
        /// context supplied to the constructor never receives these headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// True only while SaveEntities is inside Submit; that is what makes Submit record one
        /// DataKeyMapping per change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or created once by CreateObjectContext; once
        /// non-null it is reused for every later query and save.
        /// </summary>
        private MID6601 dataContext;
        /// <summary>
        /// Most constructors pass an empty string here; whatever is stored is handed unchanged to
        /// ExtendedMID6601.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so repeated calls from SubmitData do not initialize the base twice or
        /// replace the AuthorizationContext again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving has run on it. It is null until the
        /// first Submit and keeps the last one afterwards, even if that submit failed.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Non-null only between PersistChangeSet and the finally block of Submit, which makes it
        /// double as a flag that persistence was actually reached.
        /// </summary>
        private TransactionScope transactionScope;
        
        /// <summary>
        /// SaveEntities clears and returns this very list, so a caller holding the result of one
        /// call sees it emptied and refilled by the next.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Every constructor delegates to the three-argument one; a null context means the database
        /// context is created lazily on first use.
        /// </summary>
        public MidSolucaoDSDomainService() : this("", null, null)
        {            
        }
        
        public MidSolucaoDSDomainService(string connectionString) : this(connectionString, null, null)
        {            
        }
        
        public MidSolucaoDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {            
        }
        
        public MidSolucaoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {            
        }
        
        /// <summary>
        /// Only stores its arguments and opens no connection; the database is touched only when
        /// ObjectContext is first read.
        /// </summary>
        public MidSolucaoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;

        }

        /// <summary>
        /// Returns null rather than an empty list for an empty input. Otherwise the result holds
        /// one mapping per entry, pairing the first key property's value before and after
        /// RefreshKeys. For example, an insert whose key reads -1 before the refresh and 42 after
        /// it yields TempValue -1 and RealValue 42. Mappings are added only when the submit had no
        /// errors and a transaction was opened.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs the base initialization once and then installs an AuthorizationContext whose
        /// service provider wraps this instance, so authorization attributes can reach the service
        /// while they evaluate.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidSolucaoDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base ObjectContext property. An injected context is returned as is,
        /// keeping its own timeout and metadata. A newly built one gets an int.MaxValue command
        /// timeout and a metadata refresh before it is cached in dataContext.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, Headers);    
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }


        #region Public service methods

        /// <summary>
        /// Returns null before any Submit, and afterwards the adjusted change set of the most
        /// recent Submit, whether it succeeded or not.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext here creates the context through CreateObjectContext if it does
        /// not exist yet.
        /// </summary>
        [Ignore()]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Only stages the change in the context; nothing reaches the database until
        /// SaveCustomChanges or a later Submit saves the context.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {                     
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);            
        }

        /// <summary>
        /// Wraps a single entity in a one-entry change set with id 0. The ChangeOperation is
        /// converted to DomainOperation by enum name, so both enums must share member names, or
        /// Enum.Parse throws. Initialize must run before Submit because the pipeline needs the
        /// service context.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Each entry's id is its index in the list, so ids are unique within the change set. An
        /// empty list returns before Initialize, leaving the service untouched.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(
                    i,
                    entityChanges[i].Entity, 
                    entityChanges[i].Original, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                    )
                );
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Saves directly on the context, outside Submit. No TransactionScope from
        /// PersistChangeSet, no key refresh and no OnTransactedChanges hook apply to this save.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        #endregion Public service methods


        #region Submit pipeline methods

        /// <summary>
        /// Performs further validation of a ChangeSet before changes are submitted.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so the early "return false" in Submit is never taken.
            return true;
        }

        /// <summary>
        /// Extensibility point invoked immediately before changes are submitted.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Extensibility point invoked immediately after changes are persisted.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Extensibility point invoked immediately before changes are transacted.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Extensibility point invoked immediately after changes are transacted.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Each entity type's static hook receives only the entries of its own type. These
            // calls run before transactionScope.Complete, so an exception thrown by either hook
            // leaves the scope uncompleted and the transaction rolls back when it is disposed.
            MidSolucao.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidSolucao).ToArray());
MidUrlSolucao.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e =>e.Entity is MidUrlSolucao).ToArray());
        }

        
        
        /// <summary>
        /// Checks entities saved in one operation for entity composition and adjust ChangeSetEntries in case of items that should be saved in others
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Only entries whose runtime type is exactly MidSolucao (the Name test excludes
            // subclasses) and that carry no association data are offered to
            // MidSolucao.AdjustHierarchyForSaving. For example, a MidSolucao entry sent with
            // Associations filled in is left alone. When any parent reports an adjustment, a new
            // ChangeSet is built from the same entries collection so the rest of the pipeline
            // works on the adjusted list.
            bool adjusted = false;
            List<ChangeSetEntry> entriesParent = changeSet.ChangeSetEntries.Where(e => 
                e.Entity is MidSolucao && 
                e.Entity.GetType().Name == "MidSolucao" &&
                e.Associations == null &&
                e.OriginalAssociations == null
            ).ToList();

            foreach (var entryParent in entriesParent)
            {
                if ((entryParent.Entity as MidSolucao).AdjustHierarchyForSaving(entryParent, changeSet))
                {
                    adjusted = true;
                }
            }
            if (adjusted)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }


        /// <summary>
        /// Persists the set of data modifications contained within the specified
        /// <paramref name="changeSet"/> argument.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool status = false;
            try
            {

                // The adjusted set is stored before validation, so GetChangeSet reflects it even
                // when a later step fails.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;
                
                this.OnSavingChanges(changeSet);
                    
                // The base Submit authorizes and validates the change set, invokes the Insert,
                // Update and Delete methods below for each entry, and then calls PersistChangeSet.
                status = base.Submit(changeSet);

                // With errors in the change set, or when persistence never started, the scope is
                // not completed. The finally block then disposes it uncompleted, which rolls back
                // anything written.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    Object originalKey = null;
                    Object realKey = null;
                    String keyProperty = String.Empty;
                    // Iterates over every entry, not just inserts, so in key-mapping mode an
                    // updated or deleted entity also gets a mapping whose two values are normally
                    // equal.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if(_controlKeyMapping)
                        {
                            // Only the first key property is recorded, so for a composite key the
                            // other key parts do not appear in the mapping.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            originalKey = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Key refresh applies only to inserted entities derived from
                        // Beltaro.Data.Entity; other entity types keep whatever key values they
                        // already had.
                        if (entry.Entity is Beltaro.Data.Entity &&
                            changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        
                        if (_controlKeyMapping)
                        {
                            realKey = entry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realKey, TempValue = originalKey });
                        }
                    }

                    // The hook runs inside the still-open transaction, and only then is the scope
                    // marked complete, so the commit happens when the scope is disposed in the
                    // finally block.
                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure surfaces as a DomainException carrying the caught exception's
                // message and its inner exception. The finally block still disposes an open scope,
                // rolling back uncompleted work.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing without Complete aborts the transaction. The field is cleared so the
                // next Submit starts with no scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            
            // Reached only when no exception escaped, including when the change set contained
            // errors and nothing was committed.
            this.OnSavedChanges(changeSet);
            return status;
        }

        /// <summary>
        /// Persists the child-most active ChangeSet.
        /// </summary>
        /// <returns>true if the ChangeSet is successfully persisted; otherwise, false.</returns>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one already exists, at ReadCommitted
            // isolation. The scope stays open when this method returns, because Submit must
            // refresh keys and run OnTransactedChanges before completing it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);                            
            bool result = base.PersistChangeSet();
            return result;
        }

        #endregion Submit pipeline methods


        #region Query methods

        /// <summary>
        /// Query method GetLookUpMidUrl.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidUrl> GetAllJsonLookUpMidUrl()
        {
            // Passing three empty strings yields no filter expressions, so the predicate becomes
            // "true" and every MID_URL row is returned.
            return this.GetLookUpMidUrl(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Query method GetLookUpMidUrl.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidUrl> GetAllLookUpMidUrl()
        {
            return this.GetLookUpMidUrl(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Query method GetLookUpMidUrl.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidUrl> GetLookUpMidUrlByEntitySearch(String serializedEntitySearch)
        {
            return this.GetLookUpMidUrl(String.Empty, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query method GetLookUpMidUrl.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidUrl> GetJsonLookUpMidUrl(String propertyName, String serializedPropertyValue)
        {
            return this.GetLookUpMidUrl(propertyName, serializedPropertyValue, String.Empty);
        }

        /// <summary>
        /// Query method GetLookUpMidUrl.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidUrl> GetLookUpMidUrl(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Without a serialized search, the definition targets the MID_URL EDM entity with no
            // expressions. EntityName is overwritten with LookUpMidUrl in both cases before field
            // names are resolved.
            EntitySearch searchDefinition = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_URL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            searchDefinition.EntityName = "LookUpMidUrl";
            // A value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise no extra condition is added.
            Object localPropertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<System.Object>.StringToObject(serializedPropertyValue);            
            // When a previous expression exists, an "&&" Condition is inserted first, then Field,
            // Operator and Value. For example, propertyName "Url" with value "%abc%" adds a Like
            // comparison, while the value 5 or "abc" adds ==.
            if (!localPropertyValue.IsNullOrEmpty())
            {
                if (searchDefinition.Expressions.Count > 0)
                    searchDefinition.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Operator", (localPropertyValue != null && localPropertyValue is String && ((String)localPropertyValue).Contains("%")) ? "Like" : "=="));
                searchDefinition.Expressions.Add(new EntitySearchExpression("Value", localPropertyValue));    
            }
            String localQueryDefinition = String.Empty;
            List<System.Data.Objects.ObjectParameter> localParameters = new List<System.Data.Objects.ObjectParameter>();
            if (searchDefinition.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchContext = new List<EntitySearch>();
                entitySearchContext.Add(searchDefinition);
                // Field names are passed through ReplaceFieldToFilterDataKey against the
                // LookUpMidUrl type before GetEntityQueryExpression writes the predicate text and
                // fills the parameter list.
                List<Beltaro.Tools.EntitySearch> localEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchContext, typeof(LookUpMidUrl));
                ObjectContextExtensions.GetEntityQueryExpression(localEntitySearch, ref localQueryDefinition, localParameters);
            }
            // An empty predicate is replaced with "true" because the Entity SQL Where overload
            // needs a non-empty condition.
            if (localQueryDefinition.IsNullOrEmpty())
                localQueryDefinition = "true";
            // The predicate and its ObjectParameters are applied as Entity SQL, so the filter runs
            // in the database rather than in memory.
            ObjectQuery<MID_URL> localStore = this.ObjectContext.MID_URL.Where(localQueryDefinition, localParameters.ToArray());
            IQueryable<LookUpMidUrl> returnValue;
            // The projection is deferred: no SQL is executed until the client or caller enumerates
            // the returned query.
            returnValue = localStore.Select(entity => new LookUpMidUrl() { IdUrl = entity.ID_URL, IndicaPde = entity.INDICA_PDE, ServidorAtual = entity.SERVIDOR_ATUAL, TipoProcessamentoUrl = entity.TIPO_PROCESSAMENTO_URL, TipoServidor = entity.TIPO_SERVIDOR, Url = entity.URL });

            return returnValue;
        }

        /// <summary>
        /// Query method GetMetaData.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Query method GetMetaData.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            // Both blocks test for the same full type name, so asking for MidSolucao returns two
            // descriptors, the parent and its child MidUrlSolucao. Any other name returns an empty
            // list.
            List<BeltaroEntityReferenceInfo> returnValue = new List<BeltaroEntityReferenceInfo>();

            if ((entityName).InList("Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao"))
            {
            	returnValue.Add(new BeltaroEntityReferenceInfo
            		{
                		ClassName = "MidSolucao",
                		NameSpace = "Beltaro.MID6601.BO.MidSolucaoDS",
                		ParentClassName = null,
                		DisplayName = @"MidSolucao",
                		ClearMethodName = "ClearMidSolucao",
                		QueryMethodName = "GetPagedMidSolucao",
                		CountingMethodName = "GetMidSolucaoCounting",
                		Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao"))
            });
            }
            
            if ((entityName).InList("Beltaro.MID6601.BO.MidSolucaoDS.MidSolucao"))
            {
            	returnValue.Add(new BeltaroEntityReferenceInfo
            		{
                		ClassName = "MidUrlSolucao",
                		NameSpace = "Beltaro.MID6601.BO.MidSolucaoDS",
                		ParentClassName = "MidSolucao",
                		DisplayName = @"URLs da Solução",
                		ClearMethodName = "ClearMidUrlSolucao",
                		QueryMethodName = "GetPagedMidUrlSolucao",
                		CountingMethodName = "GetMidUrlSolucaoCounting",
                		Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidSolucaoDS.MidUrlSolucao"))
            });
            }
            
            // The descriptor list goes back to the client as a serialized string rather than as
            // typed objects.
            return returnValue.ObjectToString();
        }


        
        
        
        #region Methods to clear entities
        
        /// <summary>
        /// Clear method ClearMidSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidSolucao> ClearJsonMidSolucao()
        {
            return this.ClearMidSolucao();
        }
        
        /// <summary>
        /// Clear method ClearMidSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidSolucao> ClearMidSolucao()
        {
            // Builds a blank template: one new parent whose child list already holds one new
            // MidUrlSolucao, with nothing read from the database.
            List<MidSolucao> returnValue = new List<MidSolucao>() { new MidSolucao() };
            returnValue[0].MidUrlSolucaoList = new List<MidUrlSolucao>() { new MidUrlSolucao() };
                        
            return returnValue;            
        }
        
        
        /// <summary>
        /// Clear method ClearMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidUrlSolucao> ClearJsonMidUrlSolucao()
        {
            return this.ClearMidUrlSolucao();
        }
        
        /// <summary>
        /// Clear method ClearMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidUrlSolucao> ClearMidUrlSolucao()
        {
            return new List<MidUrlSolucao>() { new MidUrlSolucao() };
        }
        
        #endregion Methods to clear entities
                

        
        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidSolucaoQueryCustomAuthorization]
        [MidSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidSolucao> GetJsonMidSolucao()
        {
            return this.GetMidSolucao();
        }

        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetJsonMidUrlSolucao()
        {
            return this.GetMidUrlSolucao();
        }
        



        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidSolucaoQueryCustomAuthorization]
        [MidSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidSolucao> GetJsonMidSolucaoNoAssociations()
        {
            return this.GetMidSolucaoNoAssociations();
        }

        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidSolucaoQueryCustomAuthorizationAuto]
        [MidSolucaoQueryCustomAuthorization]
        public IQueryable<MidSolucao> GetMidSolucaoNoAssociations()
        {
        	// The inline check is skipped when IsSecure is already true, or when the current RIA
        	// operation is one of the two listed names, since the framework has then already
        	// evaluated the method's attributes. The commas make the match exact: the operation
        	// "GetMidSolucao" becomes ",GetMidSolucao,", which is not found, so the Auto attribute
        	// runs. Calls without a ServiceContext, such as direct in-process calls, always run
        	// the check.
        	AuthorizationResult authorizationResult;        	
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidSolucaoNoAssociations,GetJsonMidSolucaoNoAssociations,").Contains(String.Concat(",",this.ServiceContext.Operation.Name,",")))
				{
		            authorizationResult = (new MidSolucaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            // A single successful check marks the whole instance as authorized for the
		            // remaining calls.
		            this.IsSecure = true;
		        }
			}
			
            IQueryable<MidSolucao> returnValue;
			// The projection copies only the scalar columns, so MidUrlSolucaoList is not filled by
			// this method.
			returnValue = this.ObjectContext.MID_SOLUCAO.Select(entity => new MidSolucao() { Email = entity.EMAIL, EmailPd = entity.EMAIL_PD, IdSolucao = entity.ID_SOLUCAO, Solucao = entity.SOLUCAO, Vertical = entity.VERTICAL });
			return returnValue;
        }
        
        
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetJsonMidUrlSolucaoNoAssociations()
        {
            return this.GetMidUrlSolucaoNoAssociations();
        }
        

                

            
        #region Methods for query by entitySearch contexts
        
        /// <summary>
        /// Add cache service for service context
        /// </summary>
        [Invoke(HasSideEffects = true)]        
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form, so the ById methods can
            // later run it with only the Guid sent by the client.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// remove cache service for service context
        /// </summary>
        [Invoke(HasSideEffects = true)]        
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidSolucao> GetMidSolucaoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null through the "as" cast and is passed
            // on unchanged.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidSolucaoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrlSolucao> GetMidUrlSolucaoByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidUrlSolucaoByEntitySearch(serializedEntitySearch);            
        }




        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidSolucao> GetMidSolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A null from the cache turns into an empty filter list in the NoAssociations method,
            // which returns every MID_SOLUCAO row.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidSolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrlSolucao> GetMidUrlSolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidUrlSolucaoByEntitySearchNoAssociations(serializedEntitySearch);            
        }


        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidSolucao> GetMidSolucaoByExample(MidSolucao entity)
        {
            // The example entity is converted by ReadQueryFromEntityObject into EntitySearch
            // filters, which are serialized and sent through the same string-based search path as
            // client queries.
            List<EntitySearch> filters = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = filters.ObjectToString();
            return this.GetMidSolucaoByEntitySearch(serializedEntitySearch);            
        }
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidUrlSolucao> GetMidUrlSolucaoByExample(MidUrlSolucao entity)
        {
            List<EntitySearch> filters = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = filters.ObjectToString();
            return this.GetMidUrlSolucaoByEntitySearch(serializedEntitySearch);            
        }


        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidSolucao> GetMidSolucaoByExampleNoAssociations(MidSolucao entity)
        {
            List<EntitySearch> filters = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = filters.ObjectToString();
            return this.GetMidSolucaoByEntitySearchNoAssociations(serializedEntitySearch);            
        }
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidUrlSolucao> GetMidUrlSolucaoByExampleNoAssociations(MidUrlSolucao entity)
        {
            List<EntitySearch> filters = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = filters.ObjectToString();
            return this.GetMidUrlSolucaoByEntitySearchNoAssociations(serializedEntitySearch);            
        }

        
        



        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidSolucaoQueryCustomAuthorizationAuto]
        [MidSolucaoQueryCustomAuthorization]
        public IQueryable<MidSolucao> GetJsonMidSolucaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetMidSolucaoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetJsonMidUrlSolucaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetMidUrlSolucaoByEntitySearch(serializedEntitySearch);
        }
        


        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidSolucaoQueryCustomAuthorization]
        [MidSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidSolucao> GetJsonMidSolucaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetMidSolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidSolucaoQueryCustomAuthorization]
        [MidSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidSolucao> GetMidSolucaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
        	AuthorizationResult authorizationResult;        	
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidSolucaoByEntitySearchNoAssociations,GetJsonMidSolucaoByEntitySearchNoAssociations,").Contains(String.Concat(",",this.ServiceContext.Operation.Name,",")))
				{
		            authorizationResult = (new MidSolucaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
			
            // A null or empty string yields no filters, and GetEntityQueryExpression then leaves
            // the predicate empty, so "true" selects every row.
            List<EntitySearch> entitySearchContext = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String localQueryDefinition = String.Empty;
            List<System.Data.Objects.ObjectParameter> localParameters = new List<System.Data.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> localEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchContext, typeof(MidSolucao));
            ObjectContextExtensions.GetEntityQueryExpression(localEntitySearch, ref localQueryDefinition, localParameters);
            if (localQueryDefinition.IsNullOrEmpty())
                localQueryDefinition = "true";
            ObjectQuery<MID_SOLUCAO> localStore = this.ObjectContext.MID_SOLUCAO.Where(localQueryDefinition, localParameters.ToArray());
            
            IQueryable<MidSolucao> returnValue;
			returnValue = localStore.Select(entity => new MidSolucao() { Email = entity.EMAIL, EmailPd = entity.EMAIL_PD, IdSolucao = entity.ID_SOLUCAO, Solucao = entity.SOLUCAO, Vertical = entity.VERTICAL });
            return returnValue;
        }
        
        
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        [MidUrlSolucaoQueryCustomAuthorization]
        public IQueryable<MidUrlSolucao> GetJsonMidUrlSolucaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetMidUrlSolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        
        #endregion Methods for query by entitySearch contexts


        #region Methods for pagination behavior



        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidSolucaoQueryCustomAuthorization]
        [MidSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidSolucao> GetJsonPagedMidSolucao(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidSolucao(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Query method GetMidSolucao.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidSolucaoQueryCustomAuthorization]
        [MidSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidSolucao> GetPagedMidSolucao(String serializedEntitySearch, int skip, int take)
        {
        	AuthorizationResult authorizationResult;        	
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedMidSolucao,GetJsonPagedMidSolucao,").Contains(String.Concat(",",this.ServiceContext.Operation.Name,",")))
				{
		            authorizationResult = (new MidSolucaoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
			
            // The filter is built the same way as in GetMidSolucaoCounting, so the count and the
            // pages describe the same row set.
            List<EntitySearch> entitySearchContext = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String localQueryDefinition = String.Empty;
            List<System.Data.Objects.ObjectParameter> localParameters = new List<System.Data.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> localEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchContext, typeof(MidSolucao));
            ObjectContextExtensions.GetEntityQueryExpression(localEntitySearch, ref localQueryDefinition, localParameters);
            if (localQueryDefinition.IsNullOrEmpty())
                localQueryDefinition = "true";
            // The ordering by ID_SOLUCAO gives pages a stable order, and Skip in LINQ to Entities
            // requires an ordered query. For example, skip 20 and take 10 return the 21st through
            // 30th rows by ID_SOLUCAO.
            IOrderedQueryable<MID_SOLUCAO> localStore = this.ObjectContext.MID_SOLUCAO.Where(localQueryDefinition, localParameters.ToArray()).OrderBy(entity => entity.ID_SOLUCAO);
            
            IQueryable<MidSolucao> returnValue;
			returnValue = localStore.Select(entity => new MidSolucao() { Email = entity.EMAIL, EmailPd = entity.EMAIL_PD, IdSolucao = entity.ID_SOLUCAO, Solucao = entity.SOLUCAO, Vertical = entity.VERTICAL }).Skip(skip).Take(take);
            return returnValue;
        }
        
        /// <summary>
        /// Query method GetMidUrlSolucao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidUrlSolucaoQueryCustomAuthorization]
        [MidUrlSolucaoQueryCustomAuthorizationAuto]
        public IQueryable<MidUrlSolucao> GetJsonPagedMidUrlSolucao(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidUrlSolucao(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Query method GetMidSolucaoCount.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidSolucaoQueryCustomAuthorization]
        [MidSolucaoQueryCustomAuthorizationAuto]
        public Int32 GetMidSolucaoCounting(String serializedEntitySearch)
        {
            // Uses the same filter construction as the paged query, but Count runs immediately on
            // the server and returns a number instead of a deferred query.
            List<EntitySearch> entitySearchContext = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String localQueryDefinition = String.Empty;
            List<System.Data.Objects.ObjectParameter> localParameters = new List<System.Data.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> localEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchContext, typeof(MidSolucao));
            ObjectContextExtensions.GetEntityQueryExpression(localEntitySearch, ref localQueryDefinition, localParameters);
            if (localQueryDefinition.IsNullOrEmpty())
                localQueryDefinition = "true";
            ObjectQuery<MID_SOLUCAO> localStore = this.ObjectContext.MID_SOLUCAO.Where(localQueryDefinition, localParameters.ToArray());
            // Projecting a constant before Count keeps the generated SQL to a plain row count.
            return localStore.Select(entity => 1).Count();
        }
        


        #endregion Methods for pagination behavior


        #region Custom Insert, Update and Delete methods


        /// <summary>
        /// Update method for use in ROOT entity UpdateMidSolucao.
        /// </summary>
        [Update()]
        [MidSolucaoUpdateCustomAuthorization]
        [MidSolucaoUpdateCustomAuthorizationAuto]
        public void UpdateMidSolucao(MidSolucao entity)
        {
            // Same authorization pattern as the queries, but it compares against a single exact
            // operation name. ApplyChanges receives no prior state, so the whole entity is applied
            // as an update.
            if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidSolucao")
				{
		            AuthorizationResult authorizationResult = (new MidSolucaoUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Insert method for use in ROOT entity InsertMidSolucao.
        /// </summary>
        [Insert()]
        [MidSolucaoInsertCustomAuthorization]
        [MidSolucaoInsertCustomAuthorizationAuto]
        public void InsertMidSolucao(MidSolucao entity)
        {
            if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidSolucao")
				{
		            AuthorizationResult authorizationResult = (new MidSolucaoInsertCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
            // The entity is only attached to the context as an insert; the database write happens
            // later in PersistChangeSet, inside the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        
        /// <summary>
        /// Delete method for use in ROOT entity DeleteMidSolucao.
        /// </summary>
        [Delete()]
        [MidSolucaoDeleteCustomAuthorization]
        [MidSolucaoDeleteCustomAuthorizationAuto]
        public void DeleteMidSolucao(MidSolucao entity)
        {
            if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidSolucao")
				{
		            AuthorizationResult authorizationResult = (new MidSolucaoDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        

        /// <summary>
        /// Update method UpdateMidUrlSolucao.
        /// </summary>
        [Update()]
        [MidUrlSolucaoUpdateCustomAuthorizationAuto()]
        [MidUrlSolucaoUpdateCustomAuthorization]
        public void UpdateMidUrlSolucao(MidUrlSolucao entity)
        {
            if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidUrlSolucao")
				{
		            AuthorizationResult authorizationResult = (new MidUrlSolucaoUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
            // The child change is skipped only when its parent is in this change set and marked
            // for deletion. It is applied when the parent is null, when there is no change set, or
            // when the parent's operation is anything else. The parent is passed to ApplyChanges
            // so the child is linked to it in the context.
            if (entity.MidSolucao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidSolucao) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidSolucao);
        }
        
        /// <summary>
        /// Insert method InsertMidUrlSolucao.
        /// </summary>
        [Insert()]
        [MidUrlSolucaoInsertCustomAuthorizationAuto()]
        [MidUrlSolucaoInsertCustomAuthorization]
        public void InsertMidUrlSolucao(MidUrlSolucao entity)
        {
            if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidUrlSolucao")
				{
		            AuthorizationResult authorizationResult = (new MidUrlSolucaoInsertCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
            // The same parent-deletion rule applies to inserts: a new URL attached to a parent
            // that is being deleted is not added.
            if (entity.MidSolucao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidSolucao) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidSolucao);
        }
        
        /// <summary>
        /// Delete method DeleteMidUrlSolucao.
        /// </summary>
        [Delete()]
        [MidUrlSolucaoDeleteCustomAuthorizationAuto()]
        [MidUrlSolucaoDeleteCustomAuthorization]
        public void DeleteMidUrlSolucao(MidUrlSolucao entity)
        {
            if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidUrlSolucao")
				{
		            AuthorizationResult authorizationResult = (new MidUrlSolucaoDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
		            if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		            {
		                throw new DomainException(authorizationResult.ErrorMessage);
		            }
		            this.IsSecure = true;
		        }
			}
            // Child deletes are skipped when the parent is being deleted in the same change set;
            // otherwise the delete is applied with the parent passed along.
            if (entity.MidSolucao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidSolucao) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidSolucao);
        }
        


        #endregion Custom Insert, Update and Delete methods

        #endregion Query methods
    }
}
