/*
 * Serves three entity types, ClientesVarejo, Propriedade and PropClientesVarejo, to RIA Services
 * clients over the Omni_Stage_ERP object context. It offers reads, counts, metadata, blank
 * templates, and insert, update and delete. Reads turn a serialized list of EntitySearch objects
 * into an Entity SQL where-string with ObjectParameters and pass it to each entity type's
 * OnSearchingReplacement and OnSearching hooks; most read methods have a Json twin that only
 * delegates. Writes all go through Submit, reached from the RIA pipeline or from SaveEntities and
 * SubmitData, which build their own ChangeSets. base.Submit runs the Insert, Update and Delete
 * methods, then PersistChangeSet opens a TransactionScope; Submit completes it only after keys are
 * refreshed and, when asked, recorded as temp-to-real key mappings. The instance fields
 * currentChangeSet, transactionScope, _keyMappings and _controlKeyMapping carry state between
 * these steps.
 */
using System;

using System.Linq;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    using System.Collections.Generic;

    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Objects.SqlClient;
    using System.Transactions;
    using System.Collections;
    using Beltaro.Omni.Stage.ERP.EDM;
    using Beltaro.Business.Tools;
    
	
	/// <summary>
	/// EnableClientAccess exposes the public Query, Invoke, Insert, Update and Delete methods to
	/// RIA clients. Methods marked Ignore stay server-side helpers that other server code calls
	/// through this instance.
	/// </summary>
	[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewBeltaroOmniFIntClientesVarejoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
	[BeltaroOmniFIntClientesVarejoDomainServiceCustomAuthorizationAttribute]
    public class BeltaroOmniFIntClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {
// PRIVATE FIELDS

        private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds the context given to a constructor, or the one CreateObjectContext builds on first
        /// use. Once set it is reused for the life of this instance, so every query and save here
        /// shares one context and its change tracking.
        /// </summary>
        private Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP dataContext = null;
        /// <summary>
        /// Used only when no context was injected, as the connection argument of the extended
        /// context. The parameterless and header-only constructors store an empty string here.
        /// </summary>
        private string connectionString = null;
        /// <summary>
        /// Lets Initialize run its body only once. SubmitData calls Initialize on every use, and
        /// without the flag base.Initialize and the AuthorizationContext setup would run again each
        /// time.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Set by Submit to the set returned by AdjustHierarchyForSaving and read back through
        /// GetChangeSet. It keeps pointing at the last submitted set until the next Submit replaces
        /// it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then completed, disposed and reset
        /// to null by Submit. Submit treats a non-null value after base.Submit as proof that the
        /// persist step was reached.
        /// </summary>
        private TransactionScope transactionScope = null;

// PROPERTIES
        /// <summary>
        /// Gets or sets a value indicating if there is a SSL connection with Beltaro Connect.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Gets or sets the list of headers parameters from Beltaro Connect
        /// </summary>
        /// <value>The headers.</value>
        public Dictionary<string, string> Headers { get; set; }

// CONSTRUCTORS
        public BeltaroOmniFIntClientesVarejoDomainService() : this("", null, null) { }
        /// <summary>
        /// Every constructor chains to the three-argument one. An empty connection string or null
        /// context is stored as given, and the real context is only built later, in
        /// CreateObjectContext.
        /// </summary>
        public BeltaroOmniFIntClientesVarejoDomainService(string connectionString) : this(connectionString, null, null) { } 
        public BeltaroOmniFIntClientesVarejoDomainService(Dictionary<string, string> headers) : this("", null, headers) { } 
        /// <summary>
        /// With an injected context the connection string is never used, because
        /// CreateObjectContext builds a context only while the field is null.
        /// </summary>
        public BeltaroOmniFIntClientesVarejoDomainService(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { } 

        /// <summary>
        /// Collects one DataKeyMapping per change set entry while _controlKeyMapping is true.
        /// SaveEntities clears it at the start and returns this same list instance, so a later
        /// SaveEntities call empties a list that an earlier caller may still hold.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>(); 

        /// <summary>
        /// Only stores its arguments. Nothing touches the database until ObjectContext is first
        /// read, and the headers are handed to the extended context at that moment.
        /// </summary>
        public BeltaroOmniFIntClientesVarejoDomainService(string connectionString, Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Method used to insert new entities within Beltaro POG Framework
        /// </summary>
        /// <param name="changeSetEntries">list of ChangeSetEntry that with mock data</param>
        /// <returns>List<Beltaro.Data.DataKeyMapping>: List of KeyMapping</returns>
        [IgnoreAttribute()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty mapping list, and nothing is submitted.
            // Otherwise the entries go through the same Submit path as client submissions, with
            // key mapping switched on for that one call.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first means the returned list holds only this call's mappings.
            _keyMappings.Clear();
            // Submit reads this flag inside its entry loop, so it must be true before Submit runs
            // for any mapping to be recorded.
            _controlKeyMapping = true;

            // Entry ids, entities and operations come from the caller unchanged. Submit may
            // replace the set through AdjustHierarchyForSaving before the base pipeline sees it.
            this.Submit(new ChangeSet(changeSetEntries));

            // Resetting the flag stops later submissions, such as ones from RIA clients, from
            // adding to the list.
            _controlKeyMapping = false;

            // Holds one mapping per entry when the save reached the transaction with no errors in
            // the set. If the set had errors, or base.Submit stopped before PersistChangeSet, the
            // list comes back empty.
            return _keyMappings;
        }

        /// <summary>
        /// SubmitData calls Initialize itself before each submit. SaveEntities calls Submit
        /// directly, so it needs a service that has already been initialized.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call does anything. A later call with a different
            // DomainServiceContext is ignored, and the context from the first call stays in
            // effect.
            if( !_isInitialized )
            {
                // base.Initialize must run before the AuthorizationContext is set, so the
                // assignment below is not overwritten by the base setup.
                base.Initialize(context);

                // RIA passes this AuthorizationContext to authorization attributes as they are
                // evaluated. Its service provider is built around this instance.
                this.AuthorizationContext =  new AuthorizationContext( new BeltaroOmniFIntClientesVarejoServiceProvider(this) );

                _isInitialized = true;
            }
        }

        ///<summary>
        ///Create object context
        ///</summary>
        protected override Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP CreateObjectContext()
        {        
            // LinqToEntitiesDomainService calls CreateObjectContext when ObjectContext is first
            // needed. An injected context is returned as is, so the timeout and RefreshMetadata
            // setup below apply only to a context built here.
            if(dataContext == null)
            {
                // The extended context is built from the connection string and the Headers
                // dictionary as they stand at first use. Assigning a new dictionary to Headers
                // later does not change what this context received.
                dataContext = new ExtendedOmni_Stage_ERP(connectionString, Headers);
				// CommandTimeout is in seconds. Int32.MaxValue means commands from this context
				// effectively never time out on the client side.
				dataContext.CommandTimeout = Int32.MaxValue;
                // Runs once, right after construction, before the new context is returned for the
                // first time.
                dataContext.RefreshMetadata();
            }

            // Later calls return the same context, so queries and saves on this instance share one
            // change tracker.
            return dataContext;
        }


// METHODS

        /// <summary>
        /// Gets changeSet used in CustomSubmit
        /// </summary>
        /// <returns>[ChangeSet] Current ChangeSet</returns>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until the first Submit on this instance. Afterwards it returns the last
            // adjusted set, even once that submit has finished.
            return currentChangeSet;
        }

        /// <summary>
        /// Gets the current EntityFramework ObjectContext
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP GetEDM()
        {
            // Reading ObjectContext triggers CreateObjectContext on first use, so this call may
            // build the context.
            return this.ObjectContext;
        }

        /// <summary>
        /// Method to apply custom change to entity
        /// </summary>
        /// <param name="changedEntity">Entity with changes detected</param>
        /// <param name="originalEntity">Entity with original values</param>
        /// <param name="operation">Operation that was in action</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the object context without saving it. SaveCustomChanges must
            // follow for the change to reach the database, and that save runs without the
            // TransactionScope that PersistChangeSet opens.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Method to submit entity
        /// </summary>
        /// <param name="context">DomainService context</param>
        /// <param name="changedEntity">Entity with changes detected</param>
        /// <param name="originalEntity">Entity with original values</param>
        /// <param name="operation">Operation that was in action</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name through Enum.Parse, so both
            // enums must share names; a name missing from DomainOperation throws
            // ArgumentException. The single entry gets id 0.
            var changeSetEntries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))) };

            // Initialize must come before Submit because the base pipeline needs a
            // DomainServiceContext. The guard in Initialize makes repeat calls harmless, but only
            // the first context ever takes effect.
            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Method to submit entities
        /// </summary>
        /// <param name="context">DomainService context</param>
        /// <param name="entityChanges">List of EntityChange (entity, original and operation)</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is submitted and the service's
            // initialization state is left as it was.
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();

            // Entry ids are the list indexes, 0 to Count-1, so each entry in the set has a
            // distinct id. For example, three changes get ids 0, 1 and 2. The same name-based enum
            // conversion as the single-entity overload applies.
            for (int change = 0; change < entityChanges.Count; change++)
            {
                changeSetEntries.Add(new ChangeSetEntry(change,
                    entityChanges[change].Entity,
                    entityChanges[change].Original,
                    ((DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[change].Operation.ToString()))));
            }
                        
            this.Initialize(context);
            // Goes through this class's Submit override, so the hooks, transaction and key refresh
            // all apply. _controlKeyMapping stays false here, so no mappings are recorded.
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Method to save entity
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending in the object context, such as changes from
            // AddCustomChanges. AcceptAllChangesAfterSave then marks them unchanged, so a second
            // call does not write them again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Method to be executed before validate changeSet entries
        /// </summary>
        /// <param name="changeSet">Changeset with entries</param>
        /// <returns>true if valid, false if invalid</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false makes Submit return false before base.Submit runs. Nothing is
            // validated or saved, OnSavedChanges is skipped, and the finally block still runs. As
            // written, every change set passes.
            return true;
        }

        /// <summary>
        /// Method to be executed before saving changeSet entries
        /// </summary>
        /// <param name="changeSet">Changeset with entries</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
           
        }

        /// <summary>
        /// Method to be executed after saved changeSet entries
        /// </summary>
        /// <param name="changeSet">Changeset with entries</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Method to be executed when transaction is created, to persist entity
        /// </summary>
        /// <param name="changeSet">Changeset with entries</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Method to be executed when transaction is complete
        /// </summary>
        /// <param name="changeSet">Changeset with entries</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Method to set the correct order of changeSet entries
        /// Example: header goes before lines and deleted lines go before deleted header
        /// </summary>
        /// <param name="changeSet">Changeset with entries</param>
        /// <returns>changeSet</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Submit assigns the result to both its local changeSet and currentChangeSet, so any
            // reordering made here is what the base pipeline, the key loop and GetChangeSet all
            // see. As written, the set is returned unchanged.
            return changeSet;
        }

        /// <summary>
        /// Wraps the RIA submit pipeline in hooks and a transaction. The hierarchy adjustment and
        /// validation hook run first. base.Submit then runs the Insert, Update and Delete methods
        /// and calls PersistChangeSet. Only after that does this method refresh keys, record
        /// mappings and complete the scope PersistChangeSet opened. It returns base.Submit's value,
        /// or false when OnValidatingChanges rejects the set.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Stored before anything else, so code running during base.Submit gets this set
                // from GetChangeSet.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Runs before base.Submit, so it sees the entries before any Insert, Update or
                // Delete method has touched the object context.
                this.OnSavingChanges(changeSet);

                // If an earlier stage of base.Submit stops before PersistChangeSet,
                // transactionScope stays null and the key and commit block below is skipped.
                result = base.Submit(changeSet);

                // Keys are refreshed and the transaction completed only when the set has no errors
                // and a scope exists. Otherwise the finally block disposes the scope without
                // completing it, which rolls back anything saved inside it.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These locals are reused for every entry. Each mapping takes its values from
                    // the current entry's reads, not from an earlier one.
                    object realValue = null;
                    object tempValue = null;
                    string keyName = String.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property name is looked up per entry, so a set may mix
                            // entity types. A type with no key properties makes First throw, and
                            // the catch below rethrows that as a DomainException.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the key value the entry carried
                            // into the save.
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted Beltaro.Data.Entity instances get their keys refreshed.
                        // For updates, deletes and other objects, the key is read twice with no
                        // refresh in between.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // For example, an inserted entry whose key reads -1 before RefreshKeys
                            // and 57 after gives a mapping with TempValue -1 and RealValue 57,
                            // tagged with the entity type's full name. An updated entry with key
                            // 12 gives 12 and 12.
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    // Runs inside the still-open scope, so any database work it does commits or
                    // rolls back with the save.
                    this.OnTransactedChanges(changeSet);

                    // Complete only marks the scope to commit. The commit itself happens when the
                    // finally block disposes it, and any exception before this line leaves the
                    // scope to roll back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Every exception, from base.Submit or from a hook, is rethrown as a
                // DomainException with the original message. The inner exception passed on is the
                // original's InnerException, not the original itself, and OnSavedChanges does not
                // run.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early return alike, so the scope never
                // outlives this call. Clearing the field lets the next Submit start with no scope
                // left over.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation did not reject the set. By
            // then the transaction has already been committed or rolled back.
            this.OnSavedChanges(changeSet);
          
            return result;
        }   

        /// <summary>
        /// base.Submit calls this after the Insert, Update and Delete methods have applied their
        /// changes. The scope opened here stays open after this method returns, so the save and
        /// Submit's key handling share one transaction. Submit alone completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one,
            // here at ReadCommitted isolation.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // this.ChangeSet is the set base.Submit is working on, the adjusted set that Submit
            // passed in.
            this.OnTransactingChanges(this.ChangeSet);

            // The base implementation saves the object context's pending changes inside the scope.
            // Its result goes back to base.Submit unchanged.
            bool result = base.PersistChangeSet();

            return result;
        }

        /// <summary>
        /// Gets the entities meta data as a json string
        /// </summary>
        /// <param name="entityName">name of the entity</param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // The Json-named twins are marked HasSideEffects=false and the others true, which
            // tells RIA clients to use GET or POST. Both return the same string.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Gets the entities meta data as a json string
        /// </summary>
        /// <param name="entityName">name of the entity</param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        { 
            // Each of the three checks below tests the same name on its own, so a name matching
            // none of them serializes an empty list. Each descriptor names this service's Clear,
            // paged-query and counting methods for that entity.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
           	
            // The class, namespace and display names are fixed strings, and ParentClassName is
            // null, so each type is described as having no parent.
            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo.ClientesVarejo"))
                result.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "ClientesVarejo",
                        NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo",
                        ParentClassName = null,
                        DisplayName = "ClientesVarejo",
                        ClearMethodName = "ClearClientesVarejo",
                        QueryMethodName = "GetPagedClientesVarejo",
                        CountingMethodName = "GetClientesVarejoCounting",
                        Properties = typeof(ClientesVarejo).GetFunctionalPoints(false)
                    });
            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo.Propriedade"))
                result.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "Propriedade",
                        NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo",
                        ParentClassName = null,
                        DisplayName = "Propriedade",
                        ClearMethodName = "ClearPropriedade",
                        QueryMethodName = "GetPagedPropriedade",
                        CountingMethodName = "GetPropriedadeCounting",
                        Properties = typeof(Propriedade).GetFunctionalPoints(false)
                    });
            if (entityName.InList("Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo.PropClientesVarejo"))
                result.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "PropClientesVarejo",
                        NameSpace = "Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo",
                        ParentClassName = null,
                        DisplayName = "PropClientesVarejo",
                        ClearMethodName = "ClearPropClientesVarejo",
                        QueryMethodName = "GetPagedPropClientesVarejo",
                        CountingMethodName = "GetPropClientesVarejoCounting",
                        Properties = typeof(PropClientesVarejo).GetFunctionalPoints(false)
                    });
            // The result is always a serialized list, even when it holds one descriptor or none.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

		
        /// <summary>
        /// Clear methods return a one-element list holding a newly constructed entity, so clients
        /// get a blank instance with the type's default values. The Json twin differs only in
        /// HasSideEffects=false.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ClientesVarejo> ClearJsonClientesVarejo()
        {
            return this.ClearClientesVarejo();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ClientesVarejo> ClearClientesVarejo()
        {
            // A new instance is built on every call. Nothing here reads or attaches to the object
            // context.
            return new List<ClientesVarejo> { new ClientesVarejo() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Propriedade> ClearJsonPropriedade()
        {
            return this.ClearPropriedade();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Propriedade> ClearPropriedade()
        {
            // Same blank-template pattern for Propriedade. The instance is not tracked by the
            // object context.
            return new List<Propriedade> { new Propriedade() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<PropClientesVarejo> ClearJsonPropClientesVarejo()
        {
            return this.ClearPropClientesVarejo();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<PropClientesVarejo> ClearPropClientesVarejo()
        {
            // Same blank-template pattern for PropClientesVarejo.
            return new List<PropClientesVarejo> { new PropClientesVarejo() };
        }

        /// <summary>
        /// Gets all entities of type ClientesVarejo
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejo()
        {
            return this.GetClientesVarejo();
        }

        /// <summary>
        /// Gets all entities of type ClientesVarejo
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejo()
        {
            // OnSearchingReplacement gets null for the expression, the parameter list and the
            // search list, so no client filter reaches it. The identity Select returns the same
            // rows, and OnSearching then adjusts the query by reference. Passing false is the only
            // difference from GetClientesVarejoNoAssociations.
            IQueryable<ClientesVarejo> query = ClientesVarejo.OnSearchingReplacement(this.ObjectContext, null, null, null);
            query = query.Select(entity0 => entity0);
            ClientesVarejo.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Gets a ClientesVarejo without its relations
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoNoAssociations()
        {
            return this.GetClientesVarejoNoAssociations();
        }

        /// <summary>
        /// Gets a ClientesVarejo without its relations
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoNoAssociations()
        {
            IQueryable<ClientesVarejo> query = ClientesVarejo.OnSearchingReplacement(this.ObjectContext, null, null, null);
            query = query.Select(entity0 => entity0);
            // true is the flag the NoAssociations search variant and GetPagedClientesVarejo also
            // pass to OnSearching.
            ClientesVarejo.OnSearching(ref query, true, null);

            return query;
        }

        /// <summary>
        /// Gets all entities of type Propriedade
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetJsonPropriedade()
        {
            return this.GetPropriedade();
        }

        /// <summary>
        /// Gets all entities of type Propriedade
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPropriedade()
        {
            // Same unfiltered pattern as GetClientesVarejo, for Propriedade, passing false to
            // OnSearching.
            IQueryable<Propriedade> query = Propriedade.OnSearchingReplacement(this.ObjectContext, null, null, null);
            query = query.Select(entity0 => entity0);
            Propriedade.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Gets a Propriedade without its relations
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetJsonPropriedadeNoAssociations()
        {
            return this.GetPropriedadeNoAssociations();
        }

        /// <summary>
        /// Gets a Propriedade without its relations
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPropriedadeNoAssociations()
        {
            // Passes true to OnSearching, the only difference from GetPropriedade.
            IQueryable<Propriedade> query = Propriedade.OnSearchingReplacement(this.ObjectContext, null, null, null);
            query = query.Select(entity0 => entity0);
            Propriedade.OnSearching(ref query, true, null);

            return query;
        }

        /// <summary>
        /// Gets all entities of type PropClientesVarejo
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejo()
        {
            return this.GetPropClientesVarejo();
        }

        /// <summary>
        /// Gets all entities of type PropClientesVarejo
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejo()
        {
            // Same unfiltered pattern for PropClientesVarejo, passing false to OnSearching.
            IQueryable<PropClientesVarejo> query = PropClientesVarejo.OnSearchingReplacement(this.ObjectContext, null, null, null);
            query = query.Select(entity0 => entity0);
            PropClientesVarejo.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Gets a PropClientesVarejo without its relations
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoNoAssociations()
        {
            return this.GetPropClientesVarejoNoAssociations();
        }

        /// <summary>
        /// Gets a PropClientesVarejo without its relations
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoNoAssociations()
        {
            // Passes true to OnSearching, the only difference from GetPropClientesVarejo.
            IQueryable<PropClientesVarejo> query = PropClientesVarejo.OnSearchingReplacement(this.ObjectContext, null, null, null);
            query = query.Select(entity0 => entity0);
            PropClientesVarejo.OnSearching(ref query, true, null);

            return query;
        }

        /// <summary>
        /// Adds an EntitySerachId with the search definition to the web cache
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the definition under the Guid's string form, where the ByEntitySearchId
            // queries look it up. It is stored without parsing, so a malformed definition only
            // fails when one of those queries deserializes it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove an EntitySerachId with the search definition from web cache
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Once the entry is removed, ByEntitySearchId queries for this Guid return no rows
            // instead of failing.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
		
        /// <summary>
        /// Gets a ClientesVarejo
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, and then no rows are returned.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // The empty result is still an IQueryable, so clients can compose further operators on
            // it like on a real query.
            if (serializedEntitySearch == null)
                return new List<ClientesVarejo>().AsQueryable();

            // A cached string goes through the same path as a direct search request, so it must be
            // in the format GetClientesVarejoByEntitySearch deserializes.
            return GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets a ClientesVarejo without its relations
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, and then no rows are returned.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            if (serializedEntitySearch == null)
                return new List<ClientesVarejo>().AsQueryable();

            // Same lookup, but it hands off to the NoAssociations search, which passes true to
            // OnSearching.
            return GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets a Propriedade
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, and then no rows are returned.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            if (serializedEntitySearch == null)
                return new List<Propriedade>().AsQueryable();

            // Same cache lookup for Propriedade. A missing Guid gives an empty query.
            return GetPropriedadeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets a Propriedade without its relations
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, and then no rows are returned.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            if (serializedEntitySearch == null)
                return new List<Propriedade>().AsQueryable();

            // Hands off to the Propriedade NoAssociations search.
            return GetPropriedadeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets a PropClientesVarejo
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, and then no rows are returned.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            if (serializedEntitySearch == null)
                return new List<PropClientesVarejo>().AsQueryable();

            // Same cache lookup for PropClientesVarejo.
            return GetPropClientesVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets a PropClientesVarejo without its relations
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry becomes null, and then no rows are returned.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            if (serializedEntitySearch == null)
                return new List<PropClientesVarejo>().AsQueryable();

            // Hands off to the PropClientesVarejo NoAssociations search.
            return GetPropClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        } 
        /// <summary>
        /// Gets ClientesVarejo by example
        /// </summary>
        /// <param name="entity">ClientesVarejo type entity</param>
        [Ignore]
        public IEnumerable<ClientesVarejo> GetClientesVarejoByExample(ClientesVarejo entity)
        {
            // The example entity becomes an EntitySearch list and is serialized, only for
            // GetClientesVarejoByEntitySearch to deserialize it again. Example searches therefore
            // share one filter path with client searches.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Gets ClientesVarejo by example no associations
        /// </summary>
        /// <param name="entity">ClientesVarejo type entity</param>
        [Ignore]
        public IEnumerable<ClientesVarejo> GetClientesVarejoByExampleNoAssociations(ClientesVarejo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Same round trip, ending in the NoAssociations search.
            return GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets Propriedade by example
        /// </summary>
        /// <param name="entity">Propriedade type entity</param>
        [Ignore]
        public IEnumerable<Propriedade> GetPropriedadeByExample(Propriedade entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Same serialize-and-search round trip for Propriedade.
            return GetPropriedadeByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Gets Propriedade by example no associations
        /// </summary>
        /// <param name="entity">Propriedade type entity</param>
        [Ignore]
        public IEnumerable<Propriedade> GetPropriedadeByExampleNoAssociations(Propriedade entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Ends in the Propriedade NoAssociations search.
            return GetPropriedadeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets PropClientesVarejo by example
        /// </summary>
        /// <param name="entity">PropClientesVarejo type entity</param>
        [Ignore]
        public IEnumerable<PropClientesVarejo> GetPropClientesVarejoByExample(PropClientesVarejo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Same round trip for PropClientesVarejo.
            return GetPropClientesVarejoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Gets PropClientesVarejo by example no associations
        /// </summary>
        /// <param name="entity">PropClientesVarejo type entity</param>
        [Ignore]
        public IEnumerable<PropClientesVarejo> GetPropClientesVarejoByExampleNoAssociations(PropClientesVarejo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Ends in the PropClientesVarejo NoAssociations search.
            return GetPropClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets all entities of type ClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            // Json twin. Only the HasSideEffects flag differs.
            return this.GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }

	
        /// <summary>
        /// Gets all entities of type ClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty search list, which leads to the 'true'
            // expression below and so to an unfiltered where clause.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            // ReplaceFieldToFilterDataKey returns a new list that is used only to build the
            // expression. The hooks below still receive the original entitySearchList.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejo), true);
            // Fills linqExpression and entityObjectParameterList by reference. 'it' is the row
            // alias Entity Framework uses in ObjectQuery builder methods such as Where(string), so
            // the expression must refer to rows through it.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            // Example: an empty search list leaves linqExpression empty, so 'true' is used and
            // every row qualifies.
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";

            // Unlike GetClientesVarejo, this hook receives the built expression, its parameters
            // and the original search list.
            IQueryable<ClientesVarejo> query = ClientesVarejo.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            // OnSearching gets the search list too, so it can act on the same criteria the
            // expression was built from.
            ClientesVarejo.OnSearching(ref query, false, entitySearchList);


            return query;
        }

        /// <summary>
        /// Gets all entities of type ClientesVarejo without its relations that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Json twin of the NoAssociations search.
            return this.GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

	
        /// <summary>
        /// Gets all entities of type ClientesVarejo without its relations that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same build as GetClientesVarejoByEntitySearch. Only the true passed to OnSearching
            // below differs.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";

            IQueryable<ClientesVarejo> query = ClientesVarejo.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            // true selects the NoAssociations behaviour of OnSearching.
            ClientesVarejo.OnSearching(ref query, true, entitySearchList);


            return query;
        }

        /// <summary>
        /// Adds Where clauses for search entries whose EntityName is ClientesVarejo. A matching
        /// Field expression must be followed by an Operator at index+1 and a Value at index+2.
        /// Other layouts, empty values and operators missing from the switch add nothing. Each
        /// match adds its own Where, so several conditions combine with AND.
        /// </summary>
        [Ignore]
        private void SetClientesVarejoBusinessFilter(ref IQueryable<ClientesVarejo> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query as it was.
            if(entitySearchList.Count > 0)
            {
                // These locals are shared by both field loops below and overwritten for each
                // match.
                int expIndex = 0;
                string filterOperator;
                object filterValue = null;
                            
                // Entries for other entity names are skipped, so one search list can carry
                // criteria for several types.
                foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ClientesVarejo"))
                {
                    
    // Matches FiltroRep either by its property name or by the alternate expression string shown.
    // Both lead to the same FiltroRep comparison.
    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "\'EMPRESA=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")))
                    {
                        // The position of this Field is needed to read its Operator and Value from
                        // the next two slots.
                        expIndex = entitySearch.Expressions.IndexOf(expression);
                        
            // The bounds checks come before each index access, so a Field near the end of the list
            // is skipped instead of throwing.
            if((expIndex + 1) < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 1].Name == "Operator" && expIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 2].Name == "Value") 
            {
                filterOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                filterValue = entitySearch.Expressions[expIndex + 2].Value;
                
                // A null or empty value adds no condition, even when the operator is valid.
                if(!filterValue.IsNullOrEmpty())
                { 
                    // Like values become string methods by where the % signs sit. '%abc%' becomes
                    // Contains 'abc', '%abc' becomes EndsWith 'abc', and anything else, including
                    // 'abc%' and plain 'abc', becomes StartsWith. Replace strips every %, so
                    // 'a%b%' is searched as StartsWith 'ab'.
                    if(filterOperator == "Like")
                    {
                        string tmp = filterValue.ToString();

                        if(tmp.Right(1) == "%" && tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "Contains";
                        }
                        else if(tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "EndsWith";
                        }
                        else
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "StartsWith";
                        }
                        filterValue = tmp;
                    } 

                    // Only ==, != and the three string methods are handled. Operators such as < or
                    // > add no condition for this text field.
                    switch(filterOperator)
                    {
                        case "==":
                        // The value is cast, not converted, so a Value that is not a string throws
                        // InvalidCastException. Each case copies it into its own local, which the
                        // lambda captures and LINQ to Entities sends as a query parameter.
                        string tmpFiltroRep1 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                        break;
                        case "!=":
                        string tmpFiltroRep2 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                        break;
                        case "Contains":
                        string tmpFiltroRep7 = (string)filterValue;
                        // Each string method becomes part of the database query rather than
                        // running in memory. For example, Like '%abc%' keeps rows whose FiltroRep
                        // contains abc.
                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                        break;
                        case "StartsWith":
                        string tmpFiltroRep8 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                        break;
                        case "EndsWith":
                        string tmpFiltroRep9 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                        break;
                    }
                } 
            } 
        }
        
                    // Same triple layout and Like handling for TabelaRep, matched by its property
                    // name or by the alternate quoted form.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "\'EMPRESA\'")))
                    {
                        // Looked up again for this loop. Both loops share one expression list, but
                        // each matches different Field values.
                        expIndex = entitySearch.Expressions.IndexOf(expression);
                        
            if((expIndex + 1) < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 1].Name == "Operator" && expIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 2].Name == "Value") 
            {
                filterOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                filterValue = entitySearch.Expressions[expIndex + 2].Value;
                
                if(!filterValue.IsNullOrEmpty())
                { 
                    // Same Like-to-method conversion as the FiltroRep loop. For example, '%abc'
                    // becomes EndsWith 'abc'.
                    if(filterOperator == "Like")
                    {
                        string tmp = filterValue.ToString();

                        if(tmp.Right(1) == "%" && tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "Contains";
                        }
                        else if(tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "EndsWith";
                        }
                        else
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "StartsWith";
                        }
                        filterValue = tmp;
                    } 

                    switch(filterOperator)
                    {
                        case "==":
                        // The cast needs a string value, as in the FiltroRep loop.
                        string tmpTabelaRep1 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                        break;
                        case "!=":
                        string tmpTabelaRep2 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                        break;
                        case "Contains":
                        string tmpTabelaRep7 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                        break;
                        case "StartsWith":
                        string tmpTabelaRep8 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                        break;
                        case "EndsWith":
                        string tmpTabelaRep9 = (string)filterValue;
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
        /// Gets all entities of type Propriedade that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetJsonPropriedadeByEntitySearch(string serializedEntitySearch)
        {
            // Json twin. Only the HasSideEffects flag differs.
            return this.GetPropriedadeByEntitySearch(serializedEntitySearch);
        }

	
        /// <summary>
        /// Gets all entities of type Propriedade that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearch(string serializedEntitySearch)
        {
            // Same build as the ClientesVarejo search, but the data-key replacement and the hooks
            // use the Propriedade type.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            // 'true' keeps the where clause valid when no criteria were given.
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";

            // The hook gets the expression, the parameters and the original, unreplaced search
            // list.
            IQueryable<Propriedade> query = Propriedade.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            Propriedade.OnSearching(ref query, false, entitySearchList);


            return query;
        }

        /// <summary>
        /// Gets all entities of type Propriedade without its relations that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetJsonPropriedadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Json twin of the Propriedade NoAssociations search.
            return this.GetPropriedadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

	
        /// <summary>
        /// Gets all entities of type Propriedade without its relations that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same build as GetPropriedadeByEntitySearch. Only the OnSearching flag below differs.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";

            IQueryable<Propriedade> query = Propriedade.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            // true selects the NoAssociations behaviour of OnSearching.
            Propriedade.OnSearching(ref query, true, entitySearchList);


            return query;
        }

        /// <summary>
        /// Same business filter as the ClientesVarejo version, but it acts only on entries whose
        /// EntityName is Propriedade and filters FiltroRep and TabelaRep of Propriedade rows.
        /// </summary>
        [Ignore]
        private void SetPropriedadeBusinessFilter(ref IQueryable<Propriedade> query, List<EntitySearch> entitySearchList)
        {
            if(entitySearchList.Count > 0)
            {
                int expIndex = 0;
                string filterOperator;
                object filterValue = null;
                            
                foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Propriedade"))
                {
                    
    // FiltroRep is matched by property name or by the alternate expression string, as in the
    // ClientesVarejo filter.
    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "\'EMPRESA=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")))
                    {
                        expIndex = entitySearch.Expressions.IndexOf(expression);
                        
            // Same bounds checks, so an incomplete Field, Operator, Value triple adds nothing.
            if((expIndex + 1) < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 1].Name == "Operator" && expIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 2].Name == "Value") 
            {
                filterOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                filterValue = entitySearch.Expressions[expIndex + 2].Value;
                
                if(!filterValue.IsNullOrEmpty())
                { 
                    // Same Like conversion. '%x%' becomes Contains, '%x' becomes EndsWith, and
                    // anything else becomes StartsWith.
                    if(filterOperator == "Like")
                    {
                        string tmp = filterValue.ToString();

                        if(tmp.Right(1) == "%" && tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "Contains";
                        }
                        else if(tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "EndsWith";
                        }
                        else
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "StartsWith";
                        }
                        filterValue = tmp;
                    } 

                    switch(filterOperator)
                    {
                        case "==":
                        // The value must be a string, or this cast throws InvalidCastException.
                        string tmpFiltroRep1 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                        break;
                        case "!=":
                        string tmpFiltroRep2 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                        break;
                        case "Contains":
                        string tmpFiltroRep7 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                        break;
                        case "StartsWith":
                        string tmpFiltroRep8 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                        break;
                        case "EndsWith":
                        string tmpFiltroRep9 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                        break;
                    }
                } 
            } 
        }
        
                    // TabelaRep is matched by property name or by the alternate quoted form.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "\'EMPRESA\'")))
                    {
                        expIndex = entitySearch.Expressions.IndexOf(expression);
                        
            if((expIndex + 1) < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 1].Name == "Operator" && expIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 2].Name == "Value") 
            {
                filterOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                filterValue = entitySearch.Expressions[expIndex + 2].Value;
                
                if(!filterValue.IsNullOrEmpty())
                { 
                    // Same Like conversion as above.
                    if(filterOperator == "Like")
                    {
                        string tmp = filterValue.ToString();

                        if(tmp.Right(1) == "%" && tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "Contains";
                        }
                        else if(tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "EndsWith";
                        }
                        else
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "StartsWith";
                        }
                        filterValue = tmp;
                    } 

                    switch(filterOperator)
                    {
                        case "==":
                        // The value must be a string here too.
                        string tmpTabelaRep1 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                        break;
                        case "!=":
                        string tmpTabelaRep2 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                        break;
                        case "Contains":
                        string tmpTabelaRep7 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                        break;
                        case "StartsWith":
                        string tmpTabelaRep8 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                        break;
                        case "EndsWith":
                        string tmpTabelaRep9 = (string)filterValue;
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
        /// Gets all entities of type PropClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            // Json twin. Only the HasSideEffects flag differs.
            return this.GetPropClientesVarejoByEntitySearch(serializedEntitySearch);
        }

	
        /// <summary>
        /// Gets all entities of type PropClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            // Same build as the other searches, with the PropClientesVarejo type used for data-key
            // replacement and in the hooks.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            // 'true' keeps the where clause valid when no criteria were given.
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";

            IQueryable<PropClientesVarejo> query = PropClientesVarejo.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            // false gives the full query. The NoAssociations twin passes true.
            PropClientesVarejo.OnSearching(ref query, false, entitySearchList);


            return query;
        }

        /// <summary>
        /// Gets all entities of type PropClientesVarejo without its relations that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Json twin of the PropClientesVarejo NoAssociations search.
            return this.GetPropClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

	
        /// <summary>
        /// Gets all entities of type PropClientesVarejo without its relations that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same build as GetPropClientesVarejoByEntitySearch. Only the OnSearching flag
            // differs.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";

            IQueryable<PropClientesVarejo> query = PropClientesVarejo.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            PropClientesVarejo.OnSearching(ref query, true, entitySearchList);


            return query;
        }

        /// <summary>
        /// Business filter for PropClientesVarejo entries. It handles the numeric ItemPropriedade
        /// and the two text fields, FiltroRep and TabelaRep. Each match adds its own Where, so
        /// several conditions combine with AND.
        /// </summary>
        [Ignore]
        private void SetPropClientesVarejoBusinessFilter(ref IQueryable<PropClientesVarejo> query, List<EntitySearch> entitySearchList)
        {
            if(entitySearchList.Count > 0)
            {
                int expIndex = 0;
                string filterOperator;
                object filterValue = null;
                            
                foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PropClientesVarejo"))
                {
                    
    // ItemPropriedade is matched by its property name or by the column-style name shown.
    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ItemPropriedade" || e.Value.ToString() == "PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE")))
                    {
                        expIndex = entitySearch.Expressions.IndexOf(expression);
                        
            if((expIndex + 1) < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 1].Name == "Operator" && expIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 2].Name == "Value") 
            {
                filterOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                filterValue = entitySearch.Expressions[expIndex + 2].Value;
                
                // The numeric field has no Like conversion. A Like operator falls through the
                // switch and adds nothing.
                if(!filterValue.IsNullOrEmpty())
                { 
                switch(filterOperator)
                {
                    case "==":
                    // (short) unboxes the value, which needs a boxed short; a boxed int or a
                    // string throws InvalidCastException. Both sides are widened to int before
                    // comparing. For example, Value 3 with >= keeps rows whose ItemPropriedade is
                    // 3 or more.
                    short tmpItemPropriedade1 = (short)filterValue;
                    query = query.Where(r => (int)r.ItemPropriedade == (int)tmpItemPropriedade1);
                    break;
                    case "!=":
                    short tmpItemPropriedade2 = (short)filterValue;
                    query = query.Where(r => (int)r.ItemPropriedade != (int)tmpItemPropriedade2);
                    break;
                    case "<":
                    short tmpItemPropriedade3 = (short)filterValue;
                    query = query.Where(r => (int)r.ItemPropriedade < (int)tmpItemPropriedade3);
                    break;
                    case "<=":
                    short tmpItemPropriedade4 = (short)filterValue;
                    query = query.Where(r => (int)r.ItemPropriedade <= (int)tmpItemPropriedade4);
                    break;
                    case ">":
                    short tmpItemPropriedade5 = (short)filterValue;
                    query = query.Where(r => (int)r.ItemPropriedade > (int)tmpItemPropriedade5);
                    break;
                    case ">=":
                    short tmpItemPropriedade6 = (short)filterValue;
                    query = query.Where(r => (int)r.ItemPropriedade >= (int)tmpItemPropriedade6);
                    break;
                }
                }
            } 
        }
        
                    // FiltroRep for PropClientesVarejo, with the same matching and Like handling
                    // as the other filters.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "\'EMPRESA=\' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)EMPRESA.EMPRESA)).Trim()")))
                    {
                        expIndex = entitySearch.Expressions.IndexOf(expression);
                        
            if((expIndex + 1) < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 1].Name == "Operator" && expIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 2].Name == "Value") 
            {
                filterOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                filterValue = entitySearch.Expressions[expIndex + 2].Value;
                
                if(!filterValue.IsNullOrEmpty())
                { 
                    // '%x%' becomes Contains, '%x' becomes EndsWith, and anything else becomes
                    // StartsWith, after every % is removed.
                    if(filterOperator == "Like")
                    {
                        string tmp = filterValue.ToString();

                        if(tmp.Right(1) == "%" && tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "Contains";
                        }
                        else if(tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "EndsWith";
                        }
                        else
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "StartsWith";
                        }
                        filterValue = tmp;
                    } 

                    switch(filterOperator)
                    {
                        case "==":
                        string tmpFiltroRep1 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                        break;
                        case "!=":
                        string tmpFiltroRep2 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                        break;
                        case "Contains":
                        string tmpFiltroRep7 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                        break;
                        case "StartsWith":
                        string tmpFiltroRep8 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                        break;
                        case "EndsWith":
                        string tmpFiltroRep9 = (string)filterValue;
                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                        break;
                    }
                } 
            } 
        }
        
                    // TabelaRep for PropClientesVarejo, matched by property name or by the quoted
                    // form.
                    foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "\'EMPRESA\'")))
                    {
                        expIndex = entitySearch.Expressions.IndexOf(expression);
                        
            if((expIndex + 1) < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 1].Name == "Operator" && expIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expIndex + 2].Name == "Value") 
            {
                filterOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                filterValue = entitySearch.Expressions[expIndex + 2].Value;
                
                if(!filterValue.IsNullOrEmpty())
                { 
                    // Same Like conversion as the FiltroRep loop above.
                    if(filterOperator == "Like")
                    {
                        string tmp = filterValue.ToString();

                        if(tmp.Right(1) == "%" && tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "Contains";
                        }
                        else if(tmp.Left(1) == "%")
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "EndsWith";
                        }
                        else
                        {
                            tmp = tmp.Replace("%", "");
                            filterOperator = "StartsWith";
                        }
                        filterValue = tmp;
                    } 

                    switch(filterOperator)
                    {
                        case "==":
                        string tmpTabelaRep1 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                        break;
                        case "!=":
                        string tmpTabelaRep2 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                        break;
                        case "Contains":
                        string tmpTabelaRep7 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                        break;
                        case "StartsWith":
                        string tmpTabelaRep8 = (string)filterValue;
                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                        break;
                        case "EndsWith":
                        string tmpTabelaRep9 = (string)filterValue;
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
        /// Gets all entities of type ClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonPagedClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            // Json twin of the paged query.
            return this.GetPagedClientesVarejo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Gets all entities of type ClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetPagedClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            // Builds the same filter as the search methods and passes true to OnSearching, the
            // same flag as the NoAssociations variants.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            // 'true' keeps the where clause valid when no criteria were given.
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";
            IQueryable<ClientesVarejo> query = ClientesVarejo.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            ClientesVarejo.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Gets ClientesVarejo records counting
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetClientesVarejoCounting(string serializedEntitySearch)
        {
            // Builds the same Entity SQL expression as the paged query, from the list rewritten
            // for the ClientesVarejo type.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
            
            if (linqExpression.IsNullOrEmpty()) linqExpression = "true";

            // The expression is applied directly to the CLIENTES_VAREJO set through the Entity SQL
            // Where builder, without OnSearchingReplacement or OnSearching. It must therefore be
            // valid Entity SQL on the 'it' alias, and 'true' matches every row.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO> query = this.ObjectContext.CLIENTES_VAREJO.Where(linqExpression, entityObjectParameterList.ToArray());

            // Each row is projected to the constant 1 before Count, so the database computes the
            // count and no entity columns are selected.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// Gets all entities of type Propriedade that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetJsonPagedPropriedade(string serializedEntitySearch, int skip, int take)
        {
            // Json twin of the Propriedade paged query.
            return this.GetPagedPropriedade(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Gets all entities of type Propriedade that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPagedPropriedade(string serializedEntitySearch, int skip, int take)
        {
            // Same paged build for Propriedade, passing true to OnSearching.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";
            IQueryable<Propriedade> query = Propriedade.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            Propriedade.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Gets Propriedade records counting
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetPropriedadeCounting(string serializedEntitySearch)
        {
            // Same expression build as the paged query, for the Propriedade type.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
            
            if (linqExpression.IsNullOrEmpty()) linqExpression = "true";

            // Applied directly to the PROPRIEDADE set, without the entity hooks. 'true' counts
            // every row.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.PROPRIEDADE> query = this.ObjectContext.PROPRIEDADE.Where(linqExpression, entityObjectParameterList.ToArray());

            // The constant projection keeps the count query from selecting entity columns.
            return query.Select(entity => 1).Count();
        }
		
				
        /// <summary>
        /// Gets all entities of type PropClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetJsonPagedPropClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            // Json twin of the PropClientesVarejo paged query.
            return this.GetPagedPropClientesVarejo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Gets all entities of type PropClientesVarejo that contains a filter given by entitySearch user entity used by search
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPagedPropClientesVarejo(string serializedEntitySearch, int skip, int take)
        {
            // Same paged build for PropClientesVarejo, passing true to OnSearching.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
                        
            if(linqExpression.IsNullOrEmpty()) linqExpression = "true";
            IQueryable<PropClientesVarejo> query = PropClientesVarejo.OnSearchingReplacement(this.ObjectContext, linqExpression, entityObjectParameterList, entitySearchList);
            query = query.Select(entity0 => entity0);
            PropClientesVarejo.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Gets PropClientesVarejo records counting
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetPropClientesVarejoCounting(string serializedEntitySearch)
        {
            // Same expression build as the paged query, for the PropClientesVarejo type.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpression = string.Empty;
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropClientesVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref linqExpression, entityObjectParameterList, "", "it", 0);
            
            if (linqExpression.IsNullOrEmpty()) linqExpression = "true";

            // Applied directly to the PROP_CLIENTES_VAREJO set, without the entity hooks.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.PROP_CLIENTES_VAREJO> query = this.ObjectContext.PROP_CLIENTES_VAREJO.Where(linqExpression, entityObjectParameterList.ToArray());

            // The database counts the constant projection. An empty filter counts every row in the
            // set.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// base.Submit calls this for ClientesVarejo entries marked Update. It only applies the
        /// change to the object context with no original entity. The database write happens later,
        /// in PersistChangeSet, inside its TransactionScope.
        /// </summary>
        [Update()]
        [ClientesVarejoUpdateCustomAuthorization]
        public void UpdateClientesVarejo(ClientesVarejo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Called for ClientesVarejo inserts. The key the entity carries here is what Submit later
        /// records as TempValue when key mapping is on.
        /// </summary>
        [Insert()]
        [ClientesVarejoInsertCustomAuthorization]
        public void InsertClientesVarejo(ClientesVarejo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Called for ClientesVarejo deletes. The row is removed only when PersistChangeSet saves
        /// and Submit completes the transaction.
        /// </summary>
        [Delete()]
        [ClientesVarejoDeleteCustomAuthorization]
        public void DeleteClientesVarejo(ClientesVarejo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Propriedade updates are applied to the context now and saved in PersistChangeSet.
        /// </summary>
        [Update()]
        [PropriedadeUpdateCustomAuthorization]
        public void UpdatePropriedade(Propriedade entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Propriedade inserts get their keys refreshed in Submit after the save.
        /// </summary>
        [Insert()]
        [PropriedadeInsertCustomAuthorization]
        public void InsertPropriedade(Propriedade entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Propriedade deletes commit only if Submit completes the scope.
        /// </summary>
        [Delete()]
        [PropriedadeDeleteCustomAuthorization]
        public void DeletePropriedade(Propriedade entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// PropClientesVarejo updates follow the same apply-now, save-in-PersistChangeSet path.
        /// </summary>
        [Update()]
        [PropClientesVarejoUpdateCustomAuthorization]
        public void UpdatePropClientesVarejo(PropClientesVarejo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// PropClientesVarejo inserts get their keys refreshed and, if requested, mapped after the
        /// save.
        /// </summary>
        [Insert()]
        [PropClientesVarejoInsertCustomAuthorization]
        public void InsertPropClientesVarejo(PropClientesVarejo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// PropClientesVarejo deletes commit with the rest of the set or roll back with it.
        /// </summary>
        [Delete()]
        [PropClientesVarejoDeleteCustomAuthorization]
        public void DeletePropClientesVarejo(PropClientesVarejo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
