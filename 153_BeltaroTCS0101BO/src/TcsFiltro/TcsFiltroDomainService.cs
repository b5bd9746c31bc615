#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsFiltro
{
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
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.TCS0101.EDM;
    using System.Transactions;
    using Beltaro.Resources.Localization;

    /// <summary>
    /// Partner class, inherits DomainService, it has all functions retrieve and save data (CRUD, retrieve list of entity, retrieve page of entity, retrieve info for lookup, save...)
    /// You need registry this domain service to domain service Web (TCS0101_Web.Web.TcsFiltroDomainService).
    /// Most functions has two version, retrieve data with OData parameters and simple parameters.
    /// </summary>
    [EnableClientAccess()]
    [TcsFiltroDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewTcsFiltroDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class TcsFiltroDomainService : LinqToEntitiesDomainService<EDM.TCS0101>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Data context instance used for securing connection with DataBase
        /// </summary>
        private EDM.TCS0101 dataContext;

        /// <summary>
        /// DataBase connection string, this value must be consumed for constructor in startup Domain Service instance
        /// Look in the Web project, file Web.Config, section "beltaro.security.CryptoSection"
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Turn true value when all query configurations of instance are done.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// indicates if Current this object is asynchronous processing
        /// </summary>
        private bool isSecure = false;

        /// <summary>
        /// Respective headers from message request.
        /// </summary>
        private Dictionary<string, string> headers;

        /// <summary>
        /// Turn true when instance of Domain Service Web generated for operation of synchronize assemblies
        /// </summary>
        public bool IsSecure
        {
            get { return this.isSecure; }
            set { this.isSecure = value; }
        }

        /// <summary>
        /// Headers is handed to ExtendedTCS0101 when CreateObjectContext builds the context, so it
        /// must be set before ObjectContext is first read; changing it afterwards has no effect on
        /// the context already built.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get { return this.headers; }
            set { this.headers = value; }
        }

        #region Constructors

        /// <summary>
        /// Constructor with empty parameters
        /// </summary>
        public TcsFiltroDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Constructor with Connection String parameter
        /// </summary>
        /// <param name="connectionString">Connection string</param>
        public TcsFiltroDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Constructor with Headers parameter
        /// </summary>
        /// <param name="headers">HTTP headers</param>
        public TcsFiltroDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Constructor with pre instance of Data Context
        /// </summary>
        /// <param name="dataContext">Instance of data base for use turnaround
        /// It is useful for unit test, where it creates a memory-based Data Context for get/set test data 
        /// </param>
        public TcsFiltroDomainService(EDM.TCS0101 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Constructor with Parameters
        /// </summary>
        /// <param name="dataContext">Instance of data base for use turnaround
        /// It is useful for unit test, where it creates a memory-based Data Context for get/set test data</param>
        public TcsFiltroDomainService(string connectionString, EDM.TCS0101 dataContext, Dictionary<string, string> headers)
        {
            // Every other constructor chains here, and nothing is opened yet: when dataContext is
            // null the context is built on first use from connectionString and Headers in
            // CreateObjectContext.
            this.connectionString = connectionString;
            // A non-null context passed in is returned as is by CreateObjectContext, so it skips
            // the timeout and metadata setup done there and the connection string is never used.
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region Common


        /// <summary>
        /// Saves a list of entities without validation for all operations.
        /// It is useful in reversal process.
        /// </summary>
        /// <param name="changeSetEntries">List of entities to be saved.</param>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called at all, so callers must handle a null result.
            if (changeSetEntries.Count == 0)
                return null;

            // The mapping list is an instance field filled by Submit, so it is emptied first;
            // otherwise pairs from an earlier SaveEntities call would be returned again.
            _keyMappings.Clear();
            // While this flag is true, Submit reads each entity's first key before and after
            // RefreshKeys and appends a DataKeyMapping for every entry.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            // Turning the flag off again keeps later Submit calls, such as those from SubmitData
            // or from the client, from adding mappings.
            _controlKeyMapping = false;

            // The returned list is the _keyMappings field itself, so the next SaveEntities call on
            // this instance clears the very list the caller holds.
            return _keyMappings;
        }

        /// <summary>
        /// SubmitData calls Initialize before each submit, so this method can run more than once on
        /// one instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context) 
        {
            // The guard makes every call after the first a no-op, so the context and authorization
            // setup from the first call stay in place for the life of the instance.
            if (!this._isInitialized) 
            { 
                base.Initialize(context);   
                
				// Authorization attributes on the class and on each operation receive this
				// AuthorizationContext; its service provider is built around this instance.
				this.AuthorizationContext = new AuthorizationContext(new TcsFiltroServiceProvider(this));
				
                this._isInitialized = true; 
            }
        }

        /// <summary>
        /// Standard method for initialize and return data context instance
        /// </summary>
        /// <returns>Data context instance</returns>
        protected override EDM.TCS0101 CreateObjectContext() 
        { 
            // The context is built only once per instance and then reused by every query, Submit
            // and SaveCustomChanges, so they all share one change tracker.
            if(this.dataContext == null)
            {
                this.dataContext = new ExtendedTCS0101(connectionString, this.Headers);
                // The command timeout is set to the largest int value, so long commands are not
                // cut short by the context's timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                // Runs only for a context built here, right after creation and before anything
                // else can use it.
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }
    
            return this.dataContext; 
        }

        /// <summary>
        /// True only while SaveEntities has a Submit in progress; Submit reads it twice per entry
        /// to decide whether to record key pairs.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Collects one DataKeyMapping per change set entry during SaveEntities; cleared at the
        /// start of each SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set most recently passed to Submit, after AdjustHierarchyForSaving; it
        /// is not cleared afterwards, so it keeps the last set until the next Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created in PersistChangeSet during base.Submit, completed and disposed in Submit; it is
        /// null between submits and stays null when persistence is never reached.
        /// </summary>
        private TransactionScope transactionScope = null;

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            // Returns null on an instance that has not submitted yet, and the last submitted set
            // otherwise, including during the hooks that Submit runs.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Gets instance of the EDM (EntityFramework) of the Project.
        /// </summary>
        /// <returns>(EntityFramework) of the Project.</returns>
        [IgnoreAttribute]
        public EDM.TCS0101 GetEDM()
        {
            // Reading ObjectContext goes through CreateObjectContext on first use, so callers get
            // the same shared context that queries and Submit use.
            return this.ObjectContext;
        }

        /// <summary>
        /// Custom operation for add changes in entity
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Works on the same shared ObjectContext that Submit and SaveCustomChanges use, so
            // whatever ApplyChanges does lands in the context those methods save.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Custom operation for submit data from Asynchronous Server.
        /// Apply changes in changedEntity with ChangeOp (Insert, Update, Delete) of operation parameter.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by member name through Enum.Parse:
            // Insert becomes "Insert" and then DomainOperation.Insert; a name with no match in
            // DomainOperation throws. The single entry gets id 0.
            var changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize has to run before Submit; on an instance that is already initialized the
            // guard makes this call a no-op.
            this.Initialize(context);
            // The bool from Submit is not returned here, so a failure shows only as the
            // DomainException thrown from Submit or as errors on the change set.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Custom operation for submit data from Asynchronous Server.
        /// Apply changes list by parameter.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing the service or opening a
            // transaction.
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();

            // Each entry's id is its index in the list, so ids run 0 to n-1 and are unique within
            // the change set.
            for(int i = 0; i < entityChanges.Count; i++)
            {
            // Each operation is mapped to DomainOperation by name, the same way as in the
            // single-entity overload.
            changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Custom operation for save data in context
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
             // Saves the shared context directly, outside Submit: no TransactionScope from
             // PersistChangeSet, no OnTransactingChanges hook and no key refresh or key mapping.
             this.ObjectContext.SaveChanges();
        }

        #endregion

        #region Submit events

        /// <summary>
        /// Submit returns false before saving anything when this returns false; as written it
        /// always returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {

            return true;
        }

        /// <summary>
        /// Runs after validation and before base.Submit, outside any transaction.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }        
        
        /// <summary>
        /// Runs at the end of Submit, after the scope has been disposed, and only when no exception
        /// was thrown.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// PersistChangeSet calls this right after opening the TransactionScope and before the base
        /// persist, so any database work the handler does joins the same transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        { 
            // Only entries whose entity is FilterExpressions are passed on; TcsFiltro entries go
            // through the normal persist. When the change set has none, the handler gets an empty
            // array.
            FilterExpressions.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is FilterExpressions).ToArray());
        }


        /// <summary>
        /// Runs inside the open transaction after keys are refreshed and before Complete, so an
        /// exception thrown here prevents the commit.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }


        #endregion

        /// <summary>
        /// Returns the change set unchanged. Because Submit calls it first, any reshaping added
        /// here would be seen by validation, by every hook and by currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {

            return changeSet;
        }

        /// <summary>
        /// Custom save method
        /// </summary>
        /// <param name="changeSet">Entities and state of them -- Insert/Dete/Update (with original values) </param>
        /// <returns>Save result</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation stops the submit; otherwise it takes the value from
            // base.Submit.
            bool result = false;

			try 
			{
                // The adjusted set is stored in the field before any hook runs, so code that
                // reaches this service during the submit sees it through GetChangeSet.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning here still runs the finally block, but with no scope open, and it
                // skips OnSavedChanges.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

				// OnSavingChanges runs before any operation methods run and before a transaction
				// is opened.
				this.OnSavingChanges(changeSet);
                // base.Submit runs authorization, validation, the Insert/Update/Delete methods and
                // then PersistChangeSet, which is where transactionScope is assigned; if the set
                // fails before persistence, the scope stays null.
                result = base.Submit(changeSet);

                // Key refresh and Complete happen only after a persist with no errors on the
                // change set; otherwise the scope is disposed in finally without Complete, which
                // rolls the transaction back.
                if(!changeSet.HasError && !transactionScope.IsNull())
                { 
                    // These values are declared outside the loop, so pkName from one entry is
                    // reused only when the flag is on, and it is set again for each entry.
                    object idRef = null;
                    object tmpRef = null;
                    string pkName = string.Empty;
                    foreach (ChangeSetEntry e in changeSet.ChangeSetEntries)
                    {
						if (_controlKeyMapping)
							{						
							// Only the first key property is mapped; for an entity with a
							// composite key, the other key parts are not recorded.
							pkName = e.Entity.GetType().GetKeyProperties().First();
							// The key value is read before RefreshKeys, so it is the value the
							// entity carried when it was submitted.
							tmpRef = e.Entity.GetPropertyValue(pkName);
							}

						// RefreshKeys is called only for inserted entries that derive from Entity,
						// between the two key reads, so any key change it makes shows up as the
						// difference between TempValue and RealValue.
						if (e.Entity is Entity)
							if (changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert)
								((Entity)e.Entity).RefreshKeys();
		
					    if (_controlKeyMapping)
						    {
						    // The key is read again after the possible refresh, using the same
						    // property name as before.
						    idRef = e.Entity.GetPropertyValue(pkName);
						    // Example: an inserted entity submitted with key -1 that reads 42
						    // after RefreshKeys yields EntityTypeName set to its full type name,
						    // TempValue -1 and RealValue 42; for updates and deletes both values
						    // are equal.
						    _keyMappings.Add(new DataKeyMapping() {EntityTypeName = e.Entity.GetType().FullName, RealValue = idRef, TempValue = tmpRef});
						    }
                    }

    				// This runs before Complete, so an exception here skips Complete and the
    				// transaction is rolled back in finally.
    				this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope for commit; the commit itself happens when the
                    // scope is disposed in finally.
                    transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
                // Every failure reaches the caller as a DomainException carrying the original
                // message, with ex.InnerException, not ex itself, as its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
                // Runs on success, on failure and on the early validation return; a scope disposed
                // without Complete rolls back, and setting the field to null lets the next Submit
                // start clean.
                if (!transactionScope.IsNull())
				{
                    transactionScope.Dispose();
					transactionScope = null;
				}
			}

            // Reached whenever no exception was thrown, including when base.Submit returned false
            // with errors on the change set.
            this.OnSavedChanges(changeSet);

            // Returns base.Submit's result unchanged, even when the change set has errors.
            return result;
        }

        /// <summary>
        /// base.Submit calls this after the Insert/Update/Delete methods have run, so the scope
        /// covers only the hook and the actual save.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists and otherwise starts one with
            // ReadCommitted; the scope is left open for Submit to complete and dispose.
            this.transactionScope = new TransactionScope(
                TransactionScopeOption.Required,
                new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // this.ChangeSet is the set the base class is submitting; the hook runs inside the new
            // scope before the base persist.
            this.OnTransactingChanges(this.ChangeSet);

            // The base persist saves the shared ObjectContext inside the open scope; the scope is
            // not completed here.
            bool result = base.PersistChangeSet();

            return result;
        }


        #region Query Methods

        /// <summary>
        /// Each lookup has a Json variant with HasSideEffects = false, so it can be called with
        /// HTTP GET, and a variant with HasSideEffects = true, which needs POST; both return the
        /// same data.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuario()
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes only the serialized search, so no single-property filter is added.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Passes a property name and a serialized value, so the result is filtered by that one
        /// property.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsUsuario(propertyName, serializedPropertyValue, string.Empty);
        }        
        
        /// <summary>
        /// The main lookup for user names and ids; every other LookUpTcsUsuario method delegates
        /// here.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new EntitySearch targeting "TCS_USUARIO" is used; a
            // supplied search is taken as deserialized.
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
            new EntitySearch() { EdmEntityName = "TCS_USUARIO" } :
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten even on a deserialized search, so a client cannot point
            // the lookup at another entity name.
            entitySearch.EntityName = "LookUpTcsUsuario";

            // A property filter is used only when both the name and the serialized value are
            // given; otherwise propertyValue is null and no expressions are added.
            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ?
            null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An && Condition is added only when expressions already exist, so the new
                // Field/Operator/Value triple joins the client's search rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % uses Like and anything else uses ==: "%abc%" gives
                // Like, while "abc" or 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions, no predicate is built and entityQueryExpression stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entityQuerys = new List<EntitySearch>();
                entityQuerys.Add(entitySearch);
                // The single search is wrapped in a list because both helpers take lists;
                // GetEntityQueryExpression fills the predicate text and the parameters list by
                // reference.
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entityQuerys, typeof(LookUpTcsUsuario), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);
            }

            // An empty predicate becomes "true", so the Where below accepts every row instead of
            // being given empty text.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // ObjectQuery.Where takes the text as an Entity SQL predicate with ObjectParameters;
            // the query is not run until the result is enumerated.
            var edmResult = this.ObjectContext.TCS_USUARIO.Where(entityQueryExpression, parameters.ToArray());
















            //Add complex type members parameterless constructor in anonymous type projection

            return edmResult.Select(entity => new LookUpTcsUsuario() { 
                        NomeUsuario = entity.NOME_USUARIO, 
                        UidUsuario = entity.UID_USUARIO
             });

        }
        /// <summary>
        /// Same GET and POST pairing as the user lookup, for LookUpTcsObjetoFiltro.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsObjetoFiltro> GetAllJsonLookUpTcsObjetoFiltro()
        {
            return this.GetLookUpTcsObjetoFiltro(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsObjetoFiltro> GetAllLookUpTcsObjetoFiltro()
        {
            return this.GetLookUpTcsObjetoFiltro(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsObjetoFiltro> GetLookUpTcsObjetoFiltroByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsObjetoFiltro(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsObjetoFiltro> GetJsonLookUpTcsObjetoFiltro(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsObjetoFiltro(propertyName, serializedPropertyValue, string.Empty);
        }        
        
        /// <summary>
        /// Builds the search the same way as the user lookup, but the rows come from a static
        /// handler on TcsFiltro rather than from the context.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsObjetoFiltro> GetLookUpTcsObjetoFiltro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
            new EntitySearch() { EdmEntityName = "" } :
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // The entity name is forced, as in the other lookups.
            entitySearch.EntityName = "LookUpTcsObjetoFiltro";

            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ?
            null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entityQuerys = new List<EntitySearch>();
                entityQuerys.Add(entitySearch);
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entityQuerys, typeof(LookUpTcsObjetoFiltro), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            IQueryable<LookUpTcsObjetoFiltro> edmResult = null;
            // The handler receives the search and the property name and sets edmResult by
            // reference; if it leaves it null, null is returned.
            TcsFiltro.OnLookUpingLookUpTcsObjetoFiltro(ref edmResult, propertyName, entitySearch);

            return edmResult;
        }
        /// <summary>
        /// Same GET and POST pairing, for LookUpTables; these lookups return IEnumerable, so any
        /// filtering is not done by the database query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LookUpTables> GetAllJsonLookUpTables()
        {
            return this.GetLookUpTables(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LookUpTables> GetAllLookUpTables()
        {
            return this.GetLookUpTables(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LookUpTables> GetLookUpTablesByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTables(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LookUpTables> GetJsonLookUpTables(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTables(propertyName, serializedPropertyValue, string.Empty);
        }        
        
        /// <summary>
        /// Builds the search like the other lookups, but the rows come from a static handler on
        /// FilterExpressions.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LookUpTables> GetLookUpTables(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
            new EntitySearch() { EdmEntityName = "" } :
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // The entity name is forced to LookUpTables whatever the client sent.
            entitySearch.EntityName = "LookUpTables";

            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ?
            null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entityQuerys = new List<EntitySearch>();
                entityQuerys.Add(entitySearch);
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entityQuerys, typeof(LookUpTables), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            IEnumerable<LookUpTables> edmResult = null;
            // FilterExpressions.OnLookUpingLookUpTables fills edmResult by reference from the
            // search and property name; null is returned if it sets nothing.
            FilterExpressions.OnLookUpingLookUpTables(ref edmResult, propertyName, entitySearch);

            return edmResult;
        }
        /// <summary>
        /// Same GET and POST pairing, for LookUpParams.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LookUpParams> GetAllJsonLookUpParams()
        {
            return this.GetLookUpParams(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LookUpParams> GetAllLookUpParams()
        {
            return this.GetLookUpParams(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LookUpParams> GetLookUpParamsByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpParams(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LookUpParams> GetJsonLookUpParams(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpParams(propertyName, serializedPropertyValue, string.Empty);
        }        
        
        /// <summary>
        /// Same search-building steps as LookUpTables, ending in a FilterExpressions handler.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LookUpParams> GetLookUpParams(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ?
            new EntitySearch() { EdmEntityName = "" } :
            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // The entity name is forced to LookUpParams whatever the client sent.
            entitySearch.EntityName = "LookUpParams";

            object propertyValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ?
            null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entityQuerys = new List<EntitySearch>();
                entityQuerys.Add(entitySearch);
                List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entityQuerys, typeof(LookUpParams), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            IEnumerable<LookUpParams> edmResult = null;
            // FilterExpressions.OnLookUpingLookUpParams supplies the rows by reference; null is
            // returned if it sets nothing.
            FilterExpressions.OnLookUpingLookUpParams(ref edmResult, propertyName, entitySearch);

            return edmResult;
        }

        #endregion

        /// <summary>
        /// GET-callable twin of GetMetaData with the same result.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing the named entity and the names of this service's
        /// methods that clear, page and count it, so a client can call them by name.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // An entity name that matches neither check below leaves the list empty, and an empty
            // list is still serialized and returned.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Matches only the exact full type name: "Beltaro.TCS0101.BO.TcsFiltro.TcsFiltro" adds
            // one entry naming ClearTcsFiltro, GetPagedTcsFiltro and GetTcsFiltroCounting.
            if (entityName.InList(new string[] { "Beltaro.TCS0101.BO.TcsFiltro.TcsFiltro" })) {
                // Properties are read from the TcsFiltro type itself through GetFunctionalPoints
                // each time this runs.
                result.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "TcsFiltro"
                    , NameSpace = "Beltaro.TCS0101.BO.TcsFiltro"
                    , ParentClassName = null
                    , DisplayName = "TcsFiltro"
                    , ClearMethodName = "ClearTcsFiltro"
                    , QueryMethodName = "GetPagedTcsFiltro"
                    , CountingMethodName = "GetTcsFiltroCounting"
                    , Properties = typeof(Beltaro.TCS0101.BO.TcsFiltro.TcsFiltro).GetFunctionalPoints(false)
                });
            }

            // The FilterExpressions entry names ClearFilterExpressions, GetPagedFilterExpressions
            // and GetFilterExpressionsCounting, which are all methods of this service.
            if (entityName.InList(new string[] { "Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions" })) {
                result.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "FilterExpressions"
                    , NameSpace = "Beltaro.TCS0101.BO.TcsFiltro"
                    , ParentClassName = null
                    , DisplayName = "FilterExpressions"
                    , ClearMethodName = "ClearFilterExpressions"
                    , QueryMethodName = "GetPagedFilterExpressions"
                    , CountingMethodName = "GetFilterExpressionsCounting"
                    , Properties = typeof(Beltaro.TCS0101.BO.TcsFiltro.FilterExpressions).GetFunctionalPoints(false)
                });
            }

            // The list is sent to the client as one serialized string rather than as entities.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #region Clear Methods

        /// <summary>
        /// GET-callable twin of ClearTcsFiltro.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsFiltro> ClearJsonTcsFiltro()
        {
            return this.ClearTcsFiltro();
        }

        /// <summary>
        /// Gives the client a one-element list holding a new TcsFiltro built with the false
        /// argument; nothing is read from the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsFiltro> ClearTcsFiltro()
        {
            //Add complex type members parameterless constructor in anonymous type projection

            return new List<TcsFiltro>() { new TcsFiltro(false) };
        }

        /// <summary>
        /// GET-callable twin of ClearFilterExpressions.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<FilterExpressions> ClearJsonFilterExpressions()
        {
            return this.ClearFilterExpressions();
        }

        /// <summary>
        /// Returns a single new FilterExpressions built with its parameterless constructor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<FilterExpressions> ClearFilterExpressions()
        {
            //Add complex type members parameterless constructor in anonymous type projection

            return new List<FilterExpressions>() { new FilterExpressions() };
        }

        #endregion

        #region Query Methods

        /// <summary>
        /// GET-callable twin of GetTcsFiltro, under the same query authorization.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetJsonTcsFiltro()
        {
            return this.GetTcsFiltro();
        }

        /// <summary>
        /// Projects every TCS_FILTRO row into TcsFiltro together with its user's name and id, taken
        /// from the TCS_USUARIO navigation.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetTcsFiltro()
        {
            // No filter is applied, so all rows are returned; paging and filtering are left to the
            // client's query.
            var entitySet = this.ObjectContext.TCS_FILTRO;

            //Add complex type members parameterless constructor in anonymous type projection

            return entitySet.Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_USUARIO })
            .Select(joined => new TcsFiltro() { 
                        ComandoFiltro = joined.entity0.COMANDO_FILTRO, 
                        DescFiltro = joined.entity0.DESC_FILTRO, 
                        IdFiltro = joined.entity0.ID_FILTRO, 
                        LxTipoFiltro = joined.entity0.LX_TIPO_FILTRO, 
                        NomeUsuario = joined.entity0Al1.NOME_USUARIO, 
                        ObsFiltro = joined.entity0.OBS_FILTRO, 
                        Publico = joined.entity0.PUBLICO, 
                        UidObjeto = joined.entity0.UID_OBJETO, 
                        UidUsuario = (Guid?)joined.entity0Al1.UID_USUARIO
             });
        }
        /// <summary>
        /// GET-callable twin of GetTcsFiltroNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetJsonTcsFiltroNoAssociations()
        {
            return this.GetTcsFiltroNoAssociations();
        }

        /// <summary>
        /// Despite its name, this returns the same projection as GetTcsFiltro, including the user
        /// name from the navigation.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetTcsFiltroNoAssociations()
        {
            // Reads the same unfiltered set as GetTcsFiltro.
            var entitySet = this.ObjectContext.TCS_FILTRO;

            //Add complex type members parameterless constructor in anonymous type projection

            return entitySet.Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_USUARIO })
            .Select(joined => new TcsFiltro() { 
                        ComandoFiltro = joined.entity0.COMANDO_FILTRO, 
                        DescFiltro = joined.entity0.DESC_FILTRO, 
                        IdFiltro = joined.entity0.ID_FILTRO, 
                        LxTipoFiltro = joined.entity0.LX_TIPO_FILTRO, 
                        NomeUsuario = joined.entity0Al1.NOME_USUARIO, 
                        ObsFiltro = joined.entity0.OBS_FILTRO, 
                        Publico = joined.entity0.PUBLICO, 
                        UidObjeto = joined.entity0.UID_OBJETO, 
                        UidUsuario = (Guid?)joined.entity0Al1.UID_USUARIO
             });
        }

        /// <summary>
        /// GET-callable twin of GetFilterExpressions.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetJsonFilterExpressions()
        {
            return this.GetFilterExpressions();
        }

        /// <summary>
        /// Filter expressions are not read from the context: they come from the static
        /// FilterExpressions.OnSearchingReplacement, which is called here with a null search.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetFilterExpressions()
        {
            //Add complex type members parameterless constructor in anonymous type projection

            return FilterExpressions.OnSearchingReplacement(null).Select(entity0 => entity0);
        }
        /// <summary>
        /// GET-callable twin of GetFilterExpressionsNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetJsonFilterExpressionsNoAssociations()
        {
            return this.GetFilterExpressionsNoAssociations();
        }

        /// <summary>
        /// Returns the same sequence as GetFilterExpressions.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetFilterExpressionsNoAssociations()
        {
            //Add complex type members parameterless constructor in anonymous type projection

            return FilterExpressions.OnSearchingReplacement(null).Select(entity0 => entity0);
        }

        #endregion

        /// <summary>
        /// Stores a serialized search in the web cache under the string form of the Guid, so later
        /// ById queries can send only the id; the third argument 8 is passed straight through to
        /// WebCacheHelper.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached search for this id; later ById calls with the same id get no cached
        /// search.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #region Query Methods with entitySearchId

        [Query(HasSideEffects = true)]
        public IQueryable<TcsFiltro> GetTcsFiltroByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry or a value that is not a string gives null through the as cast, and
            // that null is passed on to the search method as is.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsFiltroByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsFiltro> GetTcsFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetTcsFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup for filter expressions, forwarded to the FilterExpressions search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<FilterExpressions> GetFilterExpressionsByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFilterExpressionsByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the FilterExpressions NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<FilterExpressions> GetFilterExpressionsByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFilterExpressionsByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region Query Example Methods

        /// <summary>
        /// IgnoreAttribute keeps these example methods out of the client-facing operations; they
        /// are meant for server-side callers.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsFiltro> GetTcsFiltroByExample(TcsFiltro entity)
        {
            // The example entity is turned into a list of EntitySearch and then serialized, so it
            // goes through exactly the same deserialize-and-filter path as a client's search
            // string.
            List<EntitySearch> entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

            return this.GetTcsFiltroByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip as GetTcsFiltroByExample, ending in the NoAssociations variant.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<TcsFiltro> GetTcsFiltroByExampleNoAssociations(TcsFiltro entity)
        {
            List<EntitySearch> entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

            return this.GetTcsFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip, ending in FilterExpressions.OnSearchingReplacement through
        /// GetFilterExpressionsByEntitySearch.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<FilterExpressions> GetFilterExpressionsByExample(FilterExpressions entity)
        {
            List<EntitySearch> entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

            return this.GetFilterExpressionsByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip, ending in the FilterExpressions NoAssociations variant.
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<FilterExpressions> GetFilterExpressionsByExampleNoAssociations(FilterExpressions entity)
        {
            List<EntitySearch> entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

            return this.GetFilterExpressionsByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region Query Methods with serialized search

        /// <summary>
        /// GET-callable twin of GetTcsFiltroByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetJsonTcsFiltroByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsFiltroByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters TCS_FILTRO with a client-built search and projects it like GetTcsFiltro.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetTcsFiltroByEntitySearch(string serializedEntitySearch)
        {
            // Here the string must hold a list of EntitySearch, unlike the lookups, which take a
            // single EntitySearch; a null or empty string gives an empty list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The field mapping is done against the TcsFiltro type before the Entity SQL predicate
            // and its parameters are generated.
            List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsFiltro), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);

            // An empty search yields no predicate text, so "true" is used and every row is
            // returned.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The filter is applied to TCS_FILTRO before the projection, so predicate field names
            // must belong to the EDM set rather than to the TcsFiltro type.
            var entitySet = this.ObjectContext.TCS_FILTRO.Where(entityQueryExpression, parameters.ToArray());

            return entitySet.Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_USUARIO })
            .Select(joined => new TcsFiltro() { 
                        ComandoFiltro = joined.entity0.COMANDO_FILTRO, 
                        DescFiltro = joined.entity0.DESC_FILTRO, 
                        IdFiltro = joined.entity0.ID_FILTRO, 
                        LxTipoFiltro = joined.entity0.LX_TIPO_FILTRO, 
                        NomeUsuario = joined.entity0Al1.NOME_USUARIO, 
                        ObsFiltro = joined.entity0.OBS_FILTRO, 
                        Publico = joined.entity0.PUBLICO, 
                        UidObjeto = joined.entity0.UID_OBJETO, 
                        UidUsuario = (Guid?)joined.entity0Al1.UID_USUARIO
             });
        }

        /// <summary>
        /// GET-callable twin of GetTcsFiltroByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetJsonTcsFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetTcsFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds the same filter and the same projection as GetTcsFiltroByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetTcsFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list, so no predicate is built.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsFiltro), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The same predicate and parameters are applied to the EDM set before projecting.
            var entitySet = this.ObjectContext.TCS_FILTRO.Where(entityQueryExpression, parameters.ToArray());

            return entitySet.Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_USUARIO })
            .Select(joined => new TcsFiltro() { 
                        ComandoFiltro = joined.entity0.COMANDO_FILTRO, 
                        DescFiltro = joined.entity0.DESC_FILTRO, 
                        IdFiltro = joined.entity0.ID_FILTRO, 
                        LxTipoFiltro = joined.entity0.LX_TIPO_FILTRO, 
                        NomeUsuario = joined.entity0Al1.NOME_USUARIO, 
                        ObsFiltro = joined.entity0.OBS_FILTRO, 
                        Publico = joined.entity0.PUBLICO, 
                        UidObjeto = joined.entity0.UID_OBJETO, 
                        UidUsuario = (Guid?)joined.entity0Al1.UID_USUARIO
             });
        }

        /// <summary>
        /// GET-callable twin of GetFilterExpressionsByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetJsonFilterExpressionsByEntitySearch(string serializedEntitySearch)
        {
            return this.GetFilterExpressionsByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// The deserialized search goes straight to FilterExpressions.OnSearchingReplacement; no
        /// Entity SQL predicate is built for filter expressions.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetFilterExpressionsByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty list rather than null before it is handed to
            // the handler.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Add complex type members parameterless constructor in anonymous type projection

            return FilterExpressions.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);
        }

        /// <summary>
        /// GET-callable twin of GetFilterExpressionsByEntitySearchNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetJsonFilterExpressionsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetFilterExpressionsByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Identical to GetFilterExpressionsByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetFilterExpressionsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list here as well.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Add complex type members parameterless constructor in anonymous type projection

            return FilterExpressions.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);
        }
        #endregion

        #region Query Methods with parameters (Paged Query)

        /// <summary>
        /// GET-callable twin of GetPagedTcsFiltro.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetJsonPagedTcsFiltro(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsFiltro(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of the filtered TcsFiltro projection; GetTcsFiltroCounting applies the
        /// same filter to get the total.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsFiltroQueryCustomAuthorization]
        public IQueryable<TcsFiltro> GetPagedTcsFiltro(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty search gives an empty list, which means the page is taken from all
            // rows.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The field mapping runs against the TcsFiltro type, as in the other search methods.
            List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsFiltro), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The predicate is applied before ordering and paging, so Skip and Take count only
            // matching rows.
            var entitySet = this.ObjectContext.TCS_FILTRO.Where(entityQueryExpression, parameters.ToArray());

            // LINQ to Entities needs a sorted sequence before Skip, so rows are ordered by
            // ID_FILTRO; with skip 20 and take 10, the page holds the 21st to 30th matching rows
            // in that order.
            return entitySet.Select(entity0 => new { entity0, entity0Al1 = entity0.TCS_USUARIO })
            .OrderBy(joined => joined.entity0.ID_FILTRO)
            .Select(joined => new TcsFiltro() { 
                        ComandoFiltro = joined.entity0.COMANDO_FILTRO, 
                        DescFiltro = joined.entity0.DESC_FILTRO, 
                        IdFiltro = joined.entity0.ID_FILTRO, 
                        LxTipoFiltro = joined.entity0.LX_TIPO_FILTRO, 
                        NomeUsuario = joined.entity0Al1.NOME_USUARIO, 
                        ObsFiltro = joined.entity0.OBS_FILTRO, 
                        Publico = joined.entity0.PUBLICO, 
                        UidObjeto = joined.entity0.UID_OBJETO, 
                        UidUsuario = (Guid?)joined.entity0Al1.UID_USUARIO
             })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Counts the rows the same search would return, so a client can compute page counts for
        /// GetPagedTcsFiltro.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTcsFiltroCounting(string serializedEntitySearch)
        {
            // A null or empty search gives an empty list, so every row is counted.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The search is built exactly as in GetPagedTcsFiltro, so the count and the pages
            // agree.
            List<EntitySearch> entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsFiltro), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref entityQueryExpression, parameters);

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The same Where as the paged query, with no ordering or paging.
            var entitySet = this.ObjectContext.TCS_FILTRO.Where(entityQueryExpression, parameters.ToArray());

            // Each row is projected to the constant 1, so the database only counts and loads no
            // columns.
            var edmResult = entitySet.Select(entity => new { entity, entityAl1 = entity.TCS_USUARIO })
            .Select(joined => 1);

            return edmResult.Count();
        }

        /// <summary>
        /// GET-callable twin of GetPagedFilterExpressions.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetJsonPagedFilterExpressions(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedFilterExpressions(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns whatever FilterExpressions.OnSearchingReplacement yields for the deserialized
        /// search.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FilterExpressionsQueryCustomAuthorization]
        public IEnumerable<FilterExpressions> GetPagedFilterExpressions(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty search gives an empty list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
            new List<EntitySearch>() :
            SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Add complex type members parameterless constructor in anonymous type projection

            return FilterExpressions.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);
        }

        [Invoke(HasSideEffects = true)]
        public int GetFilterExpressionsCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        #endregion

        #region Insert, Update and Delete methods

        /// <summary>
        /// Called by base.Submit for each updated TcsFiltro, before PersistChangeSet opens the
        /// transaction; the original entity is passed as null.
        /// </summary>
        [Update()]
        [TcsFiltroUpdateCustomAuthorization]
        public void UpdateTcsFiltro(TcsFiltro entity)
        {
            // ApplyChanges works on the shared context, so its effect is saved when
            // PersistChangeSet runs inside the scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Called by base.Submit for each inserted TcsFiltro; after the save, Submit calls
        /// RefreshKeys on the entity and records key pairs when SaveEntities is running.
        /// </summary>
        [Insert()]
        [TcsFiltroInsertCustomAuthorization]
        public void InsertTcsFiltro(TcsFiltro entity)
        {
            // Applies the insert to the shared context with a null original entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Called by base.Submit for each deleted TcsFiltro, under its own delete authorization.
        /// </summary>
        [Delete()]
        [TcsFiltroDeleteCustomAuthorization]
        public void DeleteTcsFiltro(TcsFiltro entity)
        {
            // Applies the delete to the shared context with a null original entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// The body is empty; updated FilterExpressions entries still reach
        /// FilterExpressions.OnTransactingContextChanges through OnTransactingChanges.
        /// </summary>
        [Update()]
        [FilterExpressionsUpdateCustomAuthorization]
        public void UpdateFilterExpressions(FilterExpressions entity)
        {
        }

        /// <summary>
        /// The body is empty; inserted FilterExpressions entries reach the static handler inside
        /// the transaction.
        /// </summary>
        [Insert()]
        [FilterExpressionsInsertCustomAuthorization]
        public void InsertFilterExpressions(FilterExpressions entity)
        {
        }

        /// <summary>
        /// The body is empty; deleted FilterExpressions entries also reach the static handler
        /// inside the transaction.
        /// </summary>
        [Delete()]
        [FilterExpressionsDeleteCustomAuthorization]
        public void DeleteFilterExpressions(FilterExpressions entity)
        {
        }

        #endregion
    }

    #pragma warning restore 1591
}
