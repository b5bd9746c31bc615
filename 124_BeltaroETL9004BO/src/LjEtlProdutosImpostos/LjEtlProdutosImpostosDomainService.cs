/*
 * Exposes the PRODUTOS_IMPOSTOS table as ProdutosImpostos records through a WCF RIA domain service
 * over the POS9531 entity context, with queries, paging, counting, metadata, and insert, update
 * and delete. Each filtered read builds an Entity SQL predicate from a serialized EntitySearch
 * list and projects the rows into ProdutosImpostos, which adds two computed columns, FiltroRep and
 * TabelaRep. It then narrows the query on those computed columns with composed LINQ. Every query
 * and write method first runs an authorization check unless IsSecure is already true. Writes go
 * through Submit, which runs hook methods around the base submit and commits the TransactionScope
 * that PersistChangeSet opens; when SaveEntities started the call, it also records each entity's
 * key before and after RefreshKeys. The Json-prefixed methods only forward to their counterparts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Linq;
using Beltaro.ETL9004.BO.LjEtlProdutosImpostos;
using Beltaro.POS9531.EDM;
using System.Transactions;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LjEtlProdutosImpostos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosImpostosDomainService",CodeProcessor= typeof(MethodPatchingCodeProcessor))] 

	[LjEtlProdutosImpostosDomainServiceCustomAuthorization()]
    public class LjEtlProdutosImpostosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
	   /// <summary>
	   /// True only while SaveEntities is running; while it is set, Submit records a key pair for
	   /// every change set entry into _keyMappings.
	   /// </summary>
	   private Boolean _controlKeyMapping = false;
        /// <summary>
        /// Holds a context passed to a constructor, or one that CreateObjectContext creates when
        /// this is null; either way it becomes the instance's ObjectContext.
        /// </summary>
        private POS9531 dataContext;
        /// <summary>
        /// Passed to ExtendedPOS9531 only when no context was injected; it is an empty string for
        /// the constructors that do not take one.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize, so repeated calls (one per SubmitData) keep the first service context
        /// and AuthorizationContext.
        /// </summary>
        private Boolean _isInitialized;
        /// <summary>
        /// Holds the change set last passed through Submit; GetChangeSet exposes it so code running
        /// during a submit can inspect it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// PersistChangeSet creates this, and Submit completes, disposes and clears it. It is null
        /// outside a submit, and Submit reads a null as persistence not having run.
        /// </summary>
        private TransactionScope transactionScope = null;

		/// <summary>
		/// When true, every query and write method skips its own authorization check. Each method
		/// sets it after a manual check succeeds, so one successful check covers later calls on the
		/// same instance.
		/// </summary>
		public Boolean IsSecure { get; set; }
	    /// <summary>
	    /// Request headers that are handed to ExtendedPOS9531 when the context is created here.
	    /// </summary>
	    public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Passes an empty connection string, no context and no headers, so CreateObjectContext
        /// later builds the context from an empty connection string.
        /// </summary>
        public LjEtlProdutosImpostosDomainService()
            : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Builds its own context from the given connection string when the context is first
        /// needed.
        /// </summary>
        public LjEtlProdutosImpostosDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

	    /// <summary>
	    /// Passes an empty connection string plus headers; the headers reach ExtendedPOS9531 when
	    /// the context is created.
	    /// </summary>
	    public LjEtlProdutosImpostosDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

	  /// <summary>
	  /// Uses the given context as is, so CreateObjectContext creates none and the headers are only
	  /// stored.
	  /// </summary>
	  public LjEtlProdutosImpostosDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }
		/// <summary>
		/// Temp-to-real key pairs that Submit fills while _controlKeyMapping is set. SaveEntities
		/// returns this same list instance, so the next SaveEntities call clears the list a caller
		/// may still hold.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
        /// <summary>
        /// All other constructors chain here. Nothing is opened yet: the base class resolves the
        /// context through CreateObjectContext only when ObjectContext is first used.
        /// </summary>
        public LjEtlProdutosImpostosDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries as one change set and returns, for each entry, the first key
        /// property read before and after RefreshKeys. It returns null rather than an empty list
        /// when there are no entries. For example, an inserted entity whose key reads -1 and then
        /// 57 after refresh yields TempValue -1 and RealValue 57. Pairs are recorded only when
        /// Submit reaches its success branch.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clears the list first so pairs from an earlier call do not leak into this result.
            this._keyMappings.Clear();
            // Turns on key capture inside Submit for this call only; it is switched off again
            // after Submit returns.
            this._controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext backed by
        /// LjEtlProdutosImpostosServiceProvider, but only once per instance; later calls with
        /// another context change nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosImpostosServiceProvider(this));
				this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// The base class calls this when ObjectContext is first needed. An injected context is
        /// returned unchanged. Otherwise an ExtendedPOS9531 is built from the stored connection
        /// string and headers with the largest possible command timeout, and RefreshMetadata is
        /// called once.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers)             {
                  CommandTimeout = int.MaxValue};
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns whatever Submit last stored, or null before any submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Returns the same context instance this service saves through, so changes tracked on it
        /// are saved the next time that context saves.
        /// </summary>
        [Ignore()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Lets the entity apply itself to this service's context with the given original and
        /// operation. This bypasses Submit, its hooks and its TransactionScope.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one change in a change set entry with id 0 and submits it. Enum.Parse converts the
        /// ChangeOperation to a DomainOperation by name, so a name that DomainOperation lacks
        /// throws ArgumentException before anything is submitted.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before Submit so the base service has its context and the
            // AuthorizationContext exists; it does nothing if the instance is already initialized.
            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Turns each change into an entry whose id is its position in the list and submits them
        /// all in one change set. An empty list returns without initializing or submitting.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (var index = 0; index < entityChanges.Count; index++)
            {
                // Uses the same name-based ChangeOperation to DomainOperation conversion as the
                // single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves the context directly with AcceptAllChangesAfterSave, outside Submit. No
        /// TransactionScope from PersistChangeSet, no hook and no key mapping applies.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit calls this before the base submit; a false result makes Submit return false
        /// without submitting. It returns true, so Submit always proceeds.
        /// </summary>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Submit calls this after validation passes and before base.Submit; it does nothing.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called at the very end of Submit, after the scope is disposed. It is not reached when
        /// Submit returns early or throws.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// PersistChangeSet calls this once the TransactionScope is open and before the base
        /// persist, so work done here runs inside the transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside Submit's success branch, after key capture and before Complete, so work
        /// done here is still part of the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged; Submit stores the result and uses it for every later
        /// step.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// base.Submit validates the change set, runs the insert, update and delete methods, and
        /// calls PersistChangeSet. After an error-free submit, and only if PersistChangeSet opened
        /// a scope, this method refreshes the keys of inserted entities, captures key pairs if
        /// asked, and completes the transaction. The finally block always disposes the scope, so a
        /// scope that was not completed rolls back. Any exception is rethrown as a DomainException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            
            try
            {
                // Stores the adjusted change set and reuses it, so GetChangeSet and the later
                // steps see the same object.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    // Returning here still runs the finally block, but skips OnSavedChanges.
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // The base submit invokes PersistChangeSet, which opens transactionScope; it
                // returns false when the change set has errors.
                returnValue = base.Submit(changeSet);

                #region Rotina de retorno dos keys referentes a chamada do bo-save-entities

                // A null scope means PersistChangeSet never ran; HasError catches failures that
                // were recorded in the change set rather than thrown.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    Object realKeyValue = null;
                    Object ioKeyValue = null;
                    String keyName = String.Empty;
                                        
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Takes the name of the entity type's first key property and reads its
                            // value before RefreshKeys can change it.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            ioKeyValue = entry.Entity.GetPropertyValue(keyName);
                        }
                        // Only inserted entities of type Beltaro.Data.Entity are refreshed. For
                        // updates and deletes the two key reads happen with no refresh in between.
                        if ((entry.Entity is global::Beltaro.Data.Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((global::Beltaro.Data.Entity) (entry.Entity)).RefreshKeys();
                        }
                        if (this._controlKeyMapping)
                        {    
                            // Takes the second read after the refresh and stores it with the first
                            // read under the entity's full type name.
                            realKeyValue = entry.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realKeyValue, TempValue = ioKeyValue });
                        }
                    }

                    #region TaskComandoExecucao
					
                    // Runs inside the still-open scope, before Complete.
                    this.OnTransactedChanges(changeSet);

                    #endregion

                    // Commits the work done under the scope. This is skipped whenever the submit
                    // had errors, so the disposal in finally rolls it back.
                    this.transactionScope.Complete();
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Keeps only the message and the inner exception of the caught exception; the
                // caught exception itself is not attached.
                throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early validation return and exceptions, so no
                // scope outlives a submit.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when validation passed and no exception occurred.
            this.OnSavedChanges(changeSet);
                                     
            return returnValue;
        }

        /// <summary>
        /// Opens a Required TransactionScope with ReadCommitted isolation before the base persist,
        /// so the save joins an ambient transaction if one exists and otherwise starts one. The
        /// scope stays open here; Submit completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // Reads the base class ChangeSet property, which holds the change set being submitted.
            this.OnTransactingChanges(this.ChangeSet);

            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        /// <summary>
        /// JSON-facing alias marked as having no side effects; it forwards unchanged.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns serialized metadata for the one recognised entity name; any other name yields a
        /// serialized empty list. The entry points to the clear, paged query and counting methods
        /// below. Its Properties come from the ProdutosImpostos type, looked up by its full name.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9004.BO.LjEtlProdutosImpostos.ProdutosImpostos"))
            {
                metaInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProdutosImpostos",
                    NameSpace = "Beltaro.ETL9004.BO.LjEtlProdutosImpostos",
                    ParentClassName = null,
                    DisplayName = "ProdutosImpostos",
                    ClearMethodName = "ClearProdutosImpostos",
                    QueryMethodName = "GetPagedProdutosImpostos",
                    CountingMethodName = "GetProdutosImpostosCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlProdutosImpostos.ProdutosImpostos").GetFunctionalPoints()
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaInfo);
        }

        /// <summary>
        /// JSON-facing alias for ClearProdutosImpostos.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosImpostos> ClearJsonProdutosImpostos()
        {
            return this.ClearProdutosImpostos();
        }

        /// <summary>
        /// Returns one new, default ProdutosImpostos without touching the database; the metadata
        /// names this as the clear method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosImpostos> ClearProdutosImpostos()
        {
            return new List<ProdutosImpostos>() { new ProdutosImpostos() };
        }

        /// <summary>
        /// Alias for GetProdutosImpostos. Its name is in the list GetProdutosImpostos checks, so a
        /// call through this operation skips the manual authorization.
        /// </summary>
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [ProdutosImpostosQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosImpostos> GetJsonProdutosImpostos()
        {
            return this.GetProdutosImpostos();
        }

        /// <summary>
        /// Returns every row, projected, with OnSearching applied (second argument false).
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosImpostosQueryCustomAuthorization()]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosImpostos> GetProdutosImpostos()
        {
            // All query methods share this authorization rule. If the current framework operation
            // is one of the names listed (operations whose attributes the framework evaluates),
            // nothing more happens. Otherwise, for a direct call or a missing context, the Auto
            // attribute decides, and any result other than Allowed throws a DomainException. The
            // surrounding commas make the match whole-name, so ",GetProdutosImpostos," does not
            // match an operation named "GetProdutos".
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProdutosImpostos,GetJsonProdutosImpostos,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = new ProdutosImpostosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					// Marks the instance as authorized, so later calls on it skip this check.
					this.IsSecure = true;
				}
            }

            // FiltroRep joins both columns; for example, COD_TAB_IMPOSTO 3 and PRODUTO "A10" give
            // "COD_TAB_IMPOSTO=3{#}PRODUTO=A10". TabelaRep is always the table name. Both exist
            // only in this projection, not in the table.
            var newQuery = this.ObjectContext.PRODUTOS_IMPOSTOS.Select(entity0 => new ProdutosImpostos
			{
				CodTabImposto = entity0.COD_TAB_IMPOSTO,  
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  
				PorcImposto = entity0.PORC_IMPOSTO,  
				Produto = entity0.PRODUTO,  
				ValorImposto = entity0.VALOR_IMPOSTO,  
				FiltroRep = "COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO + "{#}PRODUTO=" + entity0.PRODUTO,				
				TabelaRep = "PRODUTOS_IMPOSTOS"
            });

            // Hands the composed query to ProdutosImpostos.OnSearching by ref, so OnSearching may
            // replace it; no search list is passed here.
            ProdutosImpostos.OnSearching(ref newQuery, false, null);

            return newQuery;
        }

        /// <summary>
        /// JSON-facing alias for GetProdutosImpostosNoAssociations; its name is in that method's
        /// operation list.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [ProdutosImpostosQueryCustomAuthorization()]
        public IQueryable<ProdutosImpostos> GetJsonProdutosImpostosNoAssociations()
        {
            return this.GetProdutosImpostosNoAssociations();
        }

        /// <summary>
        /// Same as GetProdutosImpostos, except that OnSearching receives true.
        /// </summary>
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [ProdutosImpostosQueryCustomAuthorization()]
        public IQueryable<ProdutosImpostos> GetProdutosImpostosNoAssociations()
        {
            // Same authorization rule as GetProdutosImpostos, matched against the NoAssociations
            // operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProdutosImpostosNoAssociations,GetJsonProdutosImpostosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = new ProdutosImpostosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }

            var newQuery = this.ObjectContext.PRODUTOS_IMPOSTOS.Select(entity0 => new ProdutosImpostos
			{
				CodTabImposto = entity0.COD_TAB_IMPOSTO,  
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  
				PorcImposto = entity0.PORC_IMPOSTO,  
				Produto = entity0.PRODUTO,  
				ValorImposto = entity0.VALOR_IMPOSTO,  
				FiltroRep = "COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO + "{#}PRODUTO=" + entity0.PRODUTO,				
				TabelaRep = "PRODUTOS_IMPOSTOS"
            });

            ProdutosImpostos.OnSearching(ref newQuery, true, null);

            return newQuery;
        }

        /// <summary>
        /// Stores the search definition in the web cache under the GUID's string form, so the
        /// ByEntitySearchId queries can find it later.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(),
                                                                   searchDefinition,
                                                                   8);                              
        }

        /// <summary>
        /// Drops the cached definition stored under this id by AddEntitySearchId.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up a definition that AddEntitySearchId cached. The as-cast turns a non-string
        /// entry into null, and the result goes to GetProdutosImpostosByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosImpostos> GetProdutosImpostosByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetProdutosImpostosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup as the method above, routed to the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosImpostos> GetProdutosImpostosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetProdutosImpostosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query by example: EntitySearch reads the entity's values into a search list, which is
        /// serialized and then parsed again by the search method, so the call follows the same path
        /// as a client search.
        /// </summary>
        [Ignore()]
        public IEnumerable<ProdutosImpostos> GetProdutosImpostosByExample(ProdutosImpostos entity)
        {
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search); 
            
            return this.GetProdutosImpostosByEntitySearch(serializedEntitySearch);
        }
        
		/// <summary>
		/// Same as GetProdutosImpostosByExample, but goes through the NoAssociations search.
		/// </summary>
		[Ignore()]
        public IEnumerable<ProdutosImpostos> GetProdutosImpostosByExampleNoAssociations(ProdutosImpostos entity)
        {
            var search = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(search); 
            
            return this.GetProdutosImpostosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// JSON-facing alias for GetProdutosImpostosByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [ProdutosImpostosQueryCustomAuthorization()]
        public IQueryable<ProdutosImpostos> GetJsonProdutosImpostosByEntitySearch(String serializedEntitySearch)
        {
            return this.GetProdutosImpostosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the search list into an Entity SQL predicate over the table, with alias "it" and
        /// ObjectParameters. It then projects the rows and applies the FiltroRep and TabelaRep
        /// conditions from the original list to the projection.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [ProdutosImpostosQueryCustomAuthorization()]
        public IQueryable<ProdutosImpostos> GetProdutosImpostosByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProdutosImpostosByEntitySearch,GetJsonProdutosImpostosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = new ProdutosImpostosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }

            // A null or empty input means no search conditions.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereExpression = string.Empty;
            
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // Only the list sent to the expression builder goes through
            // ReplaceFieldToFilterDataKey; the original entitySearchList is kept for the business
            // filter and OnSearching.
            var entitySearchSend = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosImpostos), true);
            
            // Fills whereExpression by ref and appends to parameterList; "it" is the Entity SQL
            // alias the predicate refers to.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchSend, ref whereExpression, parameterList, "", "it", 0);
            
            // An empty predicate becomes "true", so Where receives a predicate that matches every
            // row.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
                                    
            // This is ObjectQuery's Entity SQL string overload of Where, so the predicate is
            // evaluated in the database.
            var qr = this.ObjectContext.PRODUTOS_IMPOSTOS                .Where(whereExpression, parameterList.ToArray());
                
            var newQuery = qr.Select(entity0 => new ProdutosImpostos																	
			{
				CodTabImposto = entity0.COD_TAB_IMPOSTO,  
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  
				PorcImposto = entity0.PORC_IMPOSTO,  
				Produto = entity0.PRODUTO,  
				ValorImposto = entity0.VALOR_IMPOSTO,  
				FiltroRep = "COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO + "{#}PRODUTO=" + entity0.PRODUTO,				
				TabelaRep = "PRODUTOS_IMPOSTOS"
            });

            // Applied after the projection because FiltroRep and TabelaRep are computed there.
            this.SetProdutosImpostosBusinessFilter(ref newQuery, entitySearchList);
                        
            // OnSearching receives false and the parsed, unreplaced search list.
            ProdutosImpostos.OnSearching(ref newQuery, false, entitySearchList);
            
            return newQuery;
        }

        /// <summary>
        /// JSON-facing alias for GetProdutosImpostosByEntitySearchNoAssociations.
        /// </summary>
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [ProdutosImpostosQueryCustomAuthorization()]
        public IQueryable<ProdutosImpostos> GetJsonProdutosImpostosByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetProdutosImpostosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Identical to GetProdutosImpostosByEntitySearch, except that OnSearching receives true.
        /// </summary>
        [ProdutosImpostosQueryCustomAuthorization()]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosImpostos> GetProdutosImpostosByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProdutosImpostosByEntitySearchNoAssociations,GetJsonProdutosImpostosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = new ProdutosImpostosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereExpression = string.Empty;
            
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            var entitySearchSend = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosImpostos), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchSend, ref whereExpression, parameterList, "", "it", 0);
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
                                    
            var qr = this.ObjectContext.PRODUTOS_IMPOSTOS                .Where(whereExpression, parameterList.ToArray());
                
            var newQuery = qr.Select(entity0 => new ProdutosImpostos																	
			{
				CodTabImposto = entity0.COD_TAB_IMPOSTO,  
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  
				PorcImposto = entity0.PORC_IMPOSTO,  
				Produto = entity0.PRODUTO,  
				ValorImposto = entity0.VALOR_IMPOSTO,  
				FiltroRep = "COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO + "{#}PRODUTO=" + entity0.PRODUTO,				
				TabelaRep = "PRODUTOS_IMPOSTOS"
            });

            this.SetProdutosImpostosBusinessFilter(ref newQuery, entitySearchList);
                        
            ProdutosImpostos.OnSearching(ref newQuery, true, entitySearchList);
            
            return newQuery;
        }

		/// <summary>
		/// Adds a Where clause for each FiltroRep or TabelaRep condition found in entries whose
		/// EntityName is "ProdutosImpostos"; several conditions combine as AND. A condition is a
		/// Field expression followed directly by an Operator expression and then a Value
		/// expression. The field may be named by its property or by the SQL text that builds the
		/// column.
		/// </summary>
		[Ignore]
		private void SetProdutosImpostosBusinessFilter(ref IQueryable<ProdutosImpostos> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list the query is left unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosImpostos"))
                {
                    #region FiltroRep

				    // Matches FiltroRep either by property name or by the SQL expression that
				    // computes it.
				    foreach (var filtro_rep_expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COD_TAB_IMPOSTO=' + PRODUTOS_IMPOSTOS.COD_TAB_IMPOSTO + '{#}PRODUTO=' + PRODUTOS_IMPOSTOS.PRODUTO")))
				    {
					    var index_filtro_rep_expression = entitySearch.Expressions.IndexOf(filtro_rep_expression);
					    // The bounds check keeps a trailing Field from indexing past the end.
					    // Fields not followed by Operator and then Value are skipped.
					    if (index_filtro_rep_expression + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index_filtro_rep_expression + 1].Name == "Operator" && entitySearch.Expressions[index_filtro_rep_expression + 2].Name == "Value")
					    {
						    String operadorLogico = entitySearch.Expressions[index_filtro_rep_expression + 1].Value.ToString();
						    Object valor = entitySearch.Expressions[index_filtro_rep_expression + 2].Value;

						    if (!valor.IsNullOrEmpty())
						    {
                                // Like is rewritten according to where the percent signs sit.
                                // "%abc%" becomes Contains "abc", and "%abc" becomes EndsWith
                                // "abc". Anything else, such as "abc%" or plain "abc", becomes
                                // StartsWith "abc". Every "%" is removed, including inner ones, so
                                // "a%b%" becomes StartsWith "ab".
                                if (operadorLogico == "Like")
                                {
                                    string str = valor.ToString();
                                    if (str.Right(1) == "%" && str.Left(1) == "%")
                                    {
                                        str = str.Replace("%", "");
                                        operadorLogico = "Contains";
                                    }
                                    else if (str.Left(1) == "%")
                                    {
                                        str = str.Replace("%", "");
                                        operadorLogico = "EndsWith";
                                    }
                                    else
                                    {
                                        str = str.Replace("%", "");
                                        operadorLogico = "StartsWith";
                                    }
                                    valor = str;
                                }
                                // The value is cast, not converted, to String, so a non-string
                                // value throws InvalidCastException unless the Like branch has
                                // already turned it into a string.
                                var tmpFiltroRep = (String) valor;
                                // Any operator other than these five, such as "<", adds no
                                // condition.
                                switch(operadorLogico)  
                                {
                                    case "==" :
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep);
                                        break;
                                    case "!=" :
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep);
                                        break;
                                    case "Contains" :
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
                                        break;
                                    case "StartsWith" :
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
                                        break;
                                    case "EndsWith" :
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
                                        break;
                                }
							}
						}
					}

                    #endregion
                    #region TabelaRep

				    // Uses the same parsing for TabelaRep, matched by name or by the quoted
				    // table-name literal. Because TabelaRep is always "PRODUTOS_IMPOSTOS", each
				    // such condition keeps either all rows or none.
				    foreach (var filtro_rep_expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_IMPOSTOS'")))
				    {
					    var index_filtro_rep_expression = entitySearch.Expressions.IndexOf(filtro_rep_expression);
					    if (index_filtro_rep_expression + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index_filtro_rep_expression + 1].Name == "Operator" && entitySearch.Expressions[index_filtro_rep_expression + 2].Name == "Value")
					    {
						    String operadorLogico = entitySearch.Expressions[index_filtro_rep_expression + 1].Value.ToString();
						    Object valor = entitySearch.Expressions[index_filtro_rep_expression + 2].Value;

						    if (!valor.IsNullOrEmpty())
						    {
                                if (operadorLogico == "Like")
                                {
                                    string str = valor.ToString();
                                    if (str.Right(1) == "%" && str.Left(1) == "%")
                                    {
                                        str = str.Replace("%", "");
                                        operadorLogico = "Contains";
                                    }
                                    else if (str.Left(1) == "%")
                                    {
                                        str = str.Replace("%", "");
                                        operadorLogico = "EndsWith";
                                    }
                                    else
                                    {
                                        str = str.Replace("%", "");
                                        operadorLogico = "StartsWith";
                                    }
                                    valor = str;
                                }
                                var tmpTabelaRep = (String) valor;
                                switch(operadorLogico)  
                                {
                                    case "==" :
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep);
                                        break;
                                    case "!=" :
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep);
                                        break;
                                    case "Contains" :
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
                                        break;
                                    case "StartsWith" :
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
                                        break;
                                    case "EndsWith" :
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
                                        break;
                                }
							}
						}
					}

                    #endregion
                }
            }
        }

        /// <summary>
        /// JSON-facing alias for GetPagedProdutosImpostos.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [ProdutosImpostosQueryCustomAuthorization()]
        public IQueryable<ProdutosImpostos> GetJsonPagedProdutosImpostos(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedProdutosImpostos(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Rows are ordered by COD_TAB_IMPOSTO and then PRODUTO before projection, so Skip and Take
        /// cut a repeatable page. For example, skip 20 and take 10 return the 21st to 30th matching
        /// rows in that order.
        /// </summary>
        [ProdutosImpostosQueryCustomAuthorization()]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosImpostos> GetPagedProdutosImpostos(String serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedProdutosImpostos,GetJsonPagedProdutosImpostos,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = new ProdutosImpostosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereExpression = string.Empty;
            
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            var entitySearchSend = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosImpostos), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchSend, ref whereExpression, parameterList, "", "it", 0);
            
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
                                    
            // LINQ to Entities needs an ordering before Skip; ordering on both columns makes the
            // sequence deterministic.
            var itOT = this.ObjectContext.PRODUTOS_IMPOSTOS              .Where(whereExpression, parameterList.ToArray())
              .OrderBy(entity0 => entity0.COD_TAB_IMPOSTO)
              .ThenBy(entity0 => entity0.PRODUTO);
              
            var it = itOT.Select(entity0 => new ProdutosImpostos
			{
				CodTabImposto = entity0.COD_TAB_IMPOSTO,  
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,  
				PorcImposto = entity0.PORC_IMPOSTO,  
				Produto = entity0.PRODUTO,  
				ValorImposto = entity0.VALOR_IMPOSTO,  
				FiltroRep = "COD_TAB_IMPOSTO=" + entity0.COD_TAB_IMPOSTO + "{#}PRODUTO=" + entity0.PRODUTO,				
				TabelaRep = "PRODUTOS_IMPOSTOS"
            });

            // Paging is applied after the business filter, so FiltroRep or TabelaRep conditions
            // filter all rows and the page is cut from the matching ones.
            this.SetProdutosImpostosBusinessFilter(ref it, entitySearchList);

            // Skip comes before Take; reversing them would take a page first and then skip within
            // it.
            it = it.Skip(skip);
            it = it.Take(take);

            // OnSearching runs after Skip and Take and receives true, so any operator it appends
            // applies to the page.
            ProdutosImpostos.OnSearching(ref it, true, entitySearchList);

            return it;
        }

        /// <summary>
        /// Counts the table rows that match the Entity SQL filter. Unlike the query methods, it
        /// applies neither SetProdutosImpostosBusinessFilter nor OnSearching, so FiltroRep and
        /// TabelaRep conditions do not change the count. Only its own name is in the operation list
        /// because it has no JSON alias.
        /// </summary>
        [ProdutosImpostosQueryCustomAuthorization()]
        [ProdutosImpostosQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public int GetProdutosImpostosCounting(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetProdutosImpostosCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = new ProdutosImpostosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereExpression = string.Empty;
            
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            var entitySearchSend = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosImpostos), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchSend, ref whereExpression, parameterList, "", "it", 0);            

            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
                                    
            var it = this.ObjectContext.PRODUTOS_IMPOSTOS                .Where(whereExpression, parameterList.ToArray());
                
            // Projects each row to a constant before Count, so the count query reads no columns.
            var oDBContext_resultado = it.Select(entity => 1);

            return oDBContext_resultado.Count();
        }

        /// <summary>
        /// Uses the same authorization pattern as the queries, but compares the operation name
        /// exactly and asks the update Auto attribute. The entity then applies itself to the
        /// context as an update with no original.
        /// </summary>
        [ProdutosImpostosUpdateCustomAuthorizationAuto()]
        [Update()]
        [ProdutosImpostosUpdateCustomAuthorization()]
        public void UpdateProdutosImpostos(ProdutosImpostos entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateProdutosImpostos")
				{
					AuthorizationResult result = new ProdutosImpostosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        
        /// <summary>
        /// Authorizes with the insert Auto attribute unless the call is the InsertProdutosImpostos
        /// operation. The entity then applies itself as an insert with no original.
        /// </summary>
        [Insert()]
        [ProdutosImpostosInsertCustomAuthorization()]
        [ProdutosImpostosInsertCustomAuthorizationAuto()]
        public void InsertProdutosImpostos(ProdutosImpostos entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertProdutosImpostos")
				{
					AuthorizationResult result = new ProdutosImpostosInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Authorizes with the delete Auto attribute unless the call is the DeleteProdutosImpostos
        /// operation. The entity then applies itself as a delete with no original.
        /// </summary>
        [ProdutosImpostosDeleteCustomAuthorizationAuto()]
        [Delete()]
        [ProdutosImpostosDeleteCustomAuthorization()]
        public void DeleteProdutosImpostos(ProdutosImpostos entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProdutosImpostos")
				{
					AuthorizationResult result = new ProdutosImpostosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
						throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
					this.IsSecure = true;
				}
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }        
    }
}
