/*
 * Exposes the LCF_LX_PAIS table to clients as LcfLxPais objects through a domain service built on
 * an Entity Framework object context. Every query and write method first runs an authorization
 * check unless IsSecure is already set. Queries then project table rows into LcfLxPais and can
 * filter them by a serialized EntitySearch list: the list becomes an Entity SQL where clause on
 * the table, plus LINQ conditions on the computed FiltroRep and TabelaRep fields. Writes go
 * through Submit, where the framework calls the Insert, Update and Delete methods and
 * PersistChangeSet opens a transaction scope that Submit later completes and disposes. When
 * SaveEntities drives Submit, each entry's key before and after saving is collected and returned
 * as a key mapping.
 */
#pragma warning disable 1591
#pragma warning disable CS0618

namespace Beltaro.ETL9001.BO.LjEtlLcfLxPais
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using global::Beltaro.ETL9001.BO;
    using global::Beltaro.ETL9001.BO.LjEtlLcfLxPais;
    using global::Beltaro.POS9531.EDM;
    using global::Beltaro.Tools;
    using global::Beltaro.Data;

    /// <summary>
    /// The class holds per-instance state that its methods share: the lazily created context, the
    /// IsSecure flag set by the first passed authorization check, the current change set, the open
    /// transaction scope, and the key mapping list that SaveEntities returns. A single instance is
    /// therefore meant to serve one unit of work. Reusing it carries IsSecure and the
    /// initialization flag over to later calls.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLcfLxPaisDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLcfLxPaisDomainServiceCustomAuthorization()]
    public class LjEtlLcfLxPaisDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {

        /// <summary>
        /// Flag used to define if key mapping should be activated.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// The data context that will be used to access data.
        /// </summary>
        private global::Beltaro.POS9531.EDM.POS9531 dataContext = null;

        /// <summary>
        /// The connection that will be used to access data.
        /// </summary>
        private string connectionString = null;

        /// <summary>
        /// Flag for controling execution of Initialize method.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Defines a flag used to decide if the client is secure
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Structure that defines the key mapping to be returned to the client.
        /// </summary>
        private List<global::Beltaro.Data.DataKeyMapping> _keyMappings = new List<global::Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// The ChangeSet currently being processed by the domain service.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Transaction used while the changes are persisted.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// HTTP headers
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LjEtlLcfLxPaisDomainService()
        {
            // An empty connection string and a null context mean CreateObjectContext builds the
            // context on first use and passes it these values.
            connectionString = "";
            this.dataContext = null;
            Headers = null;
        }

        /// <summary>
        /// Constructor to be used when we want to specify a specific connection string to be used by the domain service.
        /// </summary>
        /// <param name="connectionString">Connection string to be used by the domain service when trying to access the datasource.</param>
        public LjEtlLcfLxPaisDomainService(string connectionString)
        {
            // The connection string is read only by CreateObjectContext, and only while no context
            // has been supplied or created yet.
            this.connectionString = connectionString;
            this.dataContext = null;
            Headers = null;
        }

        /// <summary>
        /// Constructor to be used when we want to specify dictionary with headers.
        /// </summary>
        /// <param name="headers">Headers.</param>
        public LjEtlLcfLxPaisDomainService(Dictionary<string, string> headers)
        {
            // The headers are handed to ExtendedPOS9531 when CreateObjectContext creates the
            // context. They are not used anywhere else in this class.
            connectionString = "";
            this.dataContext = null;
            Headers = headers;
        }

        /// <summary>
        /// Constructor to be used when we want to specify a specific connection string and a specific data context to be used by the domain service.
        /// </summary>
        /// <param name="dataContext">Data context to be used by the domain service when trying to access the datasource.</param>
        public LjEtlLcfLxPaisDomainService(global::Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            // A context supplied here is returned unchanged by CreateObjectContext. It does not
            // get the long command timeout or the metadata refresh that a context built by this
            // class receives.
            connectionString = "";
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Constructor to be used when we want to specify a specific connection string and a specific data context to be used by the domain service.
        /// </summary>
        /// <param name="connectionString">Connection string to be used by the domain service when trying to access the datasource.</param>
        /// <param name="dataContext">Data context to be used by the domain service when trying to access the datasource.</param>
        public LjEtlLcfLxPaisDomainService(string connectionString, global::Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            // When both values are given, the supplied context takes precedence.
            // CreateObjectContext reads the connection string only when dataContext is null, so
            // here it is never used.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Saves the entity changes using the ChangeSet structure sent by Silverlight client.
        /// </summary>
        /// <param name="changeSetEntries">The entity changes using the ChangeSet structure sent by Silverlight client.</param>
        /// <returns>The <see cref="DataKeyMapping"/> object indicating which items should be updatd at client side in case of table with identity columns (Like SQLAzure) </returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Quick exit to avoid useless submitting operation
            if (changeSetEntries.Count == 0)
            {
                // Callers get null, not an empty list, when nothing was sent. If changeSetEntries
                // itself is null, the Count access throws before anything is submitted.
                return null;
            }

            // The list is a field, and the same instance is returned below. A later SaveEntities
            // call on this service clears the list a previous caller still holds.
            _keyMappings.Clear();
            // While this flag is set, Submit adds one DataKeyMapping per change set entry, pairing
            // the key read before RefreshKeys with the key read after it.
            _controlKeyMapping = true;
            // The boolean result of Submit is not used. The mapping list is filled only when the
            // change set has no errors and a transaction scope was opened during persistence.
            this.Submit(new ChangeSet(changeSetEntries));
            // The flag is reset so that Submit calls coming from SubmitData do not record key
            // mappings.
            _controlKeyMapping = false;
            // Entries appear in the same order as changeSet.ChangeSetEntries. Each one carries the
            // entity's full type name, so the caller can match it to its own objects.
            return _keyMappings;
        }

        /// <summary>
        /// Override the Initialize method to create customized authorization context
        /// </summary>
        /// <param name="context">Domain service context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes Initialize a one-time step per instance. SubmitData calls it before
            // every submit, and later calls, including any with a different context, change
            // nothing.
            if (!_isInitialized)
            {
                // The base call stores the service context. The authorization context is assigned
                // after it, so the custom provider wrapping this service is the one in force.
                base.Initialize(context);
                // The query and write methods test AuthorizationContext for null in their
                // operation-name check. Until Initialize has run, that test fails and the explicit
                // authorization attribute is evaluated instead.
                base.AuthorizationContext =
                    new System.ComponentModel.DataAnnotations.AuthorizationContext(
                        new LjEtlLcfLxPaisServiceProvider(this));
                // The flag is set only after both assignments succeed. If base.Initialize throws,
                // a later call tries the whole initialization again.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Creates the ObjectContext used by this DomainService.
        /// </summary>
        /// <returns>ObjectContext instance used by the service in its each operation.</returns>
        protected override global::Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            // The created context is stored in dataContext, so every later call returns the same
            // instance, and all queries and saves in this service share one object state manager.
            if (this.dataContext == null)
            {
                // CommandTimeout is measured in seconds, so int.MaxValue allows a command to run
                // for about 68 years, which in practice lifts the limit for long ETL queries.
                this.dataContext = new ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };

                // The metadata refresh runs only for contexts built here. A context passed to a
                // constructor skips it.
                ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }
            // The same instance is returned whether it was supplied, created just now or created
            // earlier.
            return this.dataContext;
        }

        /// <summary>
        /// Return the ChangeSet that this DomainService is processing
        /// </summary>
        /// <returns>The current ChangeSet that this DomainService is processing</returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // The field is set at the start of Submit and not cleared afterwards. It returns null
            // before the first Submit and the last adjusted change set after it.
            return currentChangeSet;
        }

        /// <summary>
        /// Return the EDM that this DomainService is using
        /// </summary>
        /// <returns>The EDM that this DomainService is using</returns>
        [Ignore]
        public global::Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            // ObjectContext creates the context through CreateObjectContext on first access.
            // Callers therefore get the same context that the queries and Submit use.
            return this.ObjectContext;
        }

        /// <summary>
        /// This method was created as default implementation to force that all entity received by DomainService
        /// be attached to ObjectContext. This will avoid the error message "A object with the same key already exist in
        /// ObjectStateManager... when we call ApplyChanges() method.
        /// </summary>
        /// <param name="changedEntity">Entity to be changed.</param>
        /// <param name="originalEntity">Original entity (only populated in update mode).</param>
        /// <param name="operation">Operation to be performed.</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Passing this service's ObjectContext attaches the entity to the context that Submit
            // persists. That way the later save does not meet a second tracked copy of the same
            // key. The last argument is passed as null.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// This method is called by BusinessEntities in cases that some updates are done in fields not present at client side
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Enum.Parse maps by name, so every ChangeOperation value used here needs a
            // DomainOperation member with the same name, or an ArgumentException is thrown. For
            // example, ChangeOperation.Update becomes the text "Update" and then
            // DomainOperation.Update. The single entry gets id 0.
            ChangeSetEntry[] arrayOfEntities = new ChangeSetEntry[] {
		        new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
	        };

            // Initialize must run before Submit, because the framework's submit pipeline needs a
            // service context. After the first call it does nothing, thanks to _isInitialized.
            this.Initialize(context);
            // Key mapping is not switched on along this path, so any keys assigned on insert are
            // not reported back to the caller.
            this.Submit(new ChangeSet(arrayOfEntities));
        }

        /// <summary>
        /// This method is called by BusinessEntities in cases that some updates are done in fields not present at client side
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Quick exit to avoid useless submitting operation
            if (entityChanges.Count == 0)
            {
                // An empty list returns before Initialize and Submit, so no transaction is opened.
                // A null list throws on the Count access.
                return;
            }

            // The entries are built in the same order as entityChanges, so a change set entry's
            // position and id both match the index of its source change.
            List<ChangeSetEntry> arrayOfEntities = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The loop index serves as the entry id, which keeps ids unique inside the change
                // set. For example, three changes get ids 0, 1 and 2. Each operation is converted
                // by name, as in the single-entity overload.
                arrayOfEntities.Add
                (
                   new ChangeSetEntry
                   (
                        i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                   )
                );
            }

            // Called after the entries are built, so a failing Enum.Parse stops the method before
            // any initialization or submit happens.
            this.Initialize(context);
            // All changes go through one Submit, and so through one transaction scope opened in
            // PersistChangeSet. Either they are all completed together, or the scope is disposed
            // without completion.
            this.Submit(new ChangeSet(arrayOfEntities));
        }

        /// <summary>
        /// This method is called by BusinessEntities in cases that some updates are done in fields not present at client side
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // This saves the context directly, so no transaction scope is opened here and none of
            // the Submit hooks or key mapping steps run. AcceptAllChangesAfterSave marks the saved
            // entries as unchanged once the save succeeds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// This method is called when a Submit operation is done and user must validate if he wants to continue or not.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false makes Submit return false before base.Submit runs, so no operation
            // executes and no transaction is opened. OnSavedChanges is skipped as well.
            return true;
        }

        /// <summary>
        /// This method is called after OnValidatingChanges and we can make some changes to avoid problems
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method is called after Submit method execution to give the chance to developer to do something before execute
        /// the save processing
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called when the transaction that persists the changes has been opened.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after the changes were persisted, before the transaction is completed.
        /// </summary>
        /// <param name="changeSet">Changeset with the data processed by database.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// For entities that have child records in a multi-level hierarchy, this method can be used to define the
        /// behavior of the Add, Update, and Remove operations with regard to the graph of data objects.
        /// </summary>
        /// <param name="changeSet">The changeset that is being processed by the Save method.</param>
        /// <returns>A changeset that has been adjusted to ensure that all operations are saved.  May be null if no operations are being saved.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // The change set is returned unchanged. Submit stores whatever this returns as both
            // the current and the working change set.
            return changeSet;
        }

        /// <summary>
        /// This abstract method should execute the submit operation for this changeset.  Any previously acquired rowdata for the operation, including soft values like Timestamp, will be found in DomainService.CurrentContext["Original_" + soft value name].
        /// </summary>
        /// <param name="changeSet">The changeset representing the complete set of add, update, and remove operations to process.</param>
        /// <returns>
        /// true if all operations in the changeset succeeded, false if any operation could not be processed and should be re-tried within the base.Submit method.
        /// </returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // The result stays false when validation rejects the change set or when base.Submit
            // reports failure.
            bool result = false;

            try
            {
                // GetChangeSet exposes the adjusted change set from this point on, even if the
                // submit later fails.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // The early return still passes through the finally block. That block finds no
                // transaction scope, because PersistChangeSet has not run yet.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // This runs before base.Submit, so adjustments made here are seen by the
                // authorization, validation and execution steps that follow.
                OnSavingChanges(changeSet);

                // The base pipeline authorizes, validates and executes the change set, which calls
                // the Insert, Update and Delete methods below, and then persists it through
                // PersistChangeSet. If the pipeline stops before persisting, transactionScope
                // stays null and the key handling below is skipped.
                result = base.Submit(changeSet);

                //Após a execução do Submit, caso tudo tenha ocorrido sem erro, iremos retornar as chaves para o cliente.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These are declared outside the loop because one iteration reads the key name
                    // and old value before RefreshKeys, then reads the new value after it.
                    object propertyValue = null;
                    object propertyValueOld = null;
                    string propertyName = string.Empty;
                    // Every entry is visited, whatever its operation, so updates and deletes also
                    // produce a mapping, with equal old and new values.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key must be read before RefreshKeys runs, because after that the
                        // property may hold the value stored in the database.
                        if (_controlKeyMapping)
                        {
                            //Recuperar informações sobre as chaves para realizar mapeamento.
                            propertyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Only the first key property is mapped, so for a composite key only
                            // one part reaches the client. First throws if the entity type reports
                            // no key properties.
                            propertyValueOld = entry.Entity.GetPropertyValue(propertyName);
                        }

                        //Atualizar as chaves compostas
                        if (entry.Entity is Entity)
                        {
                            // Only inserted entities refresh their keys. For example, if an
                            // inserted row held -1 before RefreshKeys and 57 after it, the mapping
                            // records TempValue -1 and RealValue 57.
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }
                        }

                        // The same propertyName from this iteration is reused, so the before and
                        // after values always come from the same property.
                        if (_controlKeyMapping)
                        {
                            //Recuperar informações sobre as chaves para realizar mapeamento.
                            propertyValue = entry.Entity.GetPropertyValue(propertyName);
                            // The full type name lets the caller tell apart entries of different
                            // entity types that happen to hold the same key value.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = propertyValue, TempValue = propertyValueOld });
                        }
                    }

                    // The hook runs while the transaction scope is still open and not yet
                    // completed, so database work done there becomes part of the same transaction.
                    this.OnTransactedChanges(changeSet);

                    //Caso nenhum erro tenha ocorrido, iremos efetivar a operação.
                    transactionScope.Complete();
                }
            }
            catch (System.Exception ex)
            {
                // The new exception keeps the caught exception's message and that exception's own
                // inner exception, but not the caught exception itself. Callers therefore lose its
                // type and stack trace.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope whose Complete was not called rolls the transaction back. So
                // an exception, or a change set with errors, leaves nothing committed.
                if (!transactionScope.IsNull())
                {
                    // Disposal happens whether or not Complete was called. This keeps the scope
                    // from outliving the Submit call that opened it.
                    transactionScope.Dispose();
                    // Resetting to null means the next Submit on this instance sees only the scope
                    // its own PersistChangeSet opens.
                    transactionScope = null;
                }
            }

            // This runs after the transaction has been completed or rolled back. It is skipped
            // when validation returns false or when an exception propagates.
            this.OnSavedChanges(changeSet);

            // The result comes from base.Submit, even when the change set had errors and nothing
            // was committed.
            return result;
        }

        /// <summary>
        /// Controls if trasaction should be used to save the changes.
        /// </summary>
        /// <returns>True when the changes have been saved successfully.</returns>
        protected override bool PersistChangeSet()
        {
            // The scope is opened just before the base save, so the context's SaveChanges enlists
            // in it. Required joins an ambient transaction when one exists, and ReadCommitted sets
            // the isolation level. The scope is left open on purpose: Submit completes it after
            // refreshing keys and disposes it in its finally block.
            transactionScope =
            new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Required
                , new System.Transactions.TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });

            // ChangeSet is the framework's change set under persistence. The hook runs inside the
            // newly opened scope, before anything is saved.
            this.OnTransactingChanges(this.ChangeSet);

            // If the base save throws, the exception reaches Submit's catch block. Submit's
            // finally block then disposes the still-open scope, which undoes the partial work.
            bool result = base.PersistChangeSet();

            return result;
        }


        /// <summary>
        /// A thin wrapper that marks the metadata call as free of side effects. The work is done in
        /// GetMetaData.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Return a JSON with the metadata present at this assembly.
        /// </summary>
        /// <param name="entityName">EntityName to be returned. Just concrete entities are supported.</param>
        /// <returns>A JSON with the request metadata.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Any entity name that does not match leaves the list empty, and the caller gets a
            // serialized empty list rather than an error.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Only the fully qualified LcfLxPais name is offered to InList. Any other name
            // produces no entry.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLcfLxPais.LcfLxPais"))
            {
                // The method names recorded here, ClearLcfLxPais, GetPagedLcfLxPais and
                // GetLcfLxPaisCounting, are the operations defined below, so renaming any of them
                // means updating these strings too.
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfLxPais",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLcfLxPais",
                    ParentClassName = null,
                    DisplayName = "LcfLxPais",
                    ClearMethodName = "ClearLcfLxPais",
                    QueryMethodName = "GetPagedLcfLxPais",
                    CountingMethodName = "GetLcfLxPaisCounting",
                    Properties = typeof(LcfLxPais).GetFunctionalPoints(false)
                });
            }
            // The list is returned as text from SerializationManager, not as objects, so the
            // caller must deserialize it.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public System.Collections.Generic.IEnumerable<LcfLxPais> ClearJsonLcfLxPais()
        {
            // Delegates directly. The only difference is the HasSideEffects setting on the query
            // attribute.
            return ClearLcfLxPais();
        }

        /// <summary>
        /// This aux method go to change state and reference to empty list
        /// </summary>
        /// <returns>List with empty item</returns>
        [Query(HasSideEffects = true)]
        public System.Collections.Generic.IEnumerable<LcfLxPais> ClearLcfLxPais()
        {
            // The list always holds exactly one default-constructed LcfLxPais and never touches
            // the database.
            return new List<LcfLxPais> { new LcfLxPais() };
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LcfLxPaisQueryCustomAuthorization()]
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<LcfLxPais> GetJsonLcfLxPais()
        {
            // Delegates to GetLcfLxPais, whose name check also accepts GetJsonLcfLxPais as the
            // running operation.
            return GetLcfLxPais();
        }

        /// <summary>
        /// Get all LcfLxPais entities that exist at DEFAULT table.
        /// </summary>
        /// <returns>IQueryable with all itens selected from DEFAULT.LcfLxPais table.</returns>
        [Query(HasSideEffects = true)]
        [LcfLxPaisQueryCustomAuthorization()]
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<LcfLxPais> GetLcfLxPais()
        {
            // Once any check in this instance has passed, IsSecure is true and every later query
            // or write method skips authorization here.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the search, so only whole names
                // match. For example, an operation named GetLcfLxPaisNoAssociations searches for
                // ",GetLcfLxPaisNoAssociations,", which ",GetLcfLxPais,GetJsonLcfLxPais," does not
                // contain. When it matches, the empty branch does nothing and the explicit check
                // below is skipped.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLcfLxPais,GetJsonLcfLxPais,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // The check runs here when the method is reached any other way, for example
                    // from another method or before Initialize. A failure throws DomainException
                    // with the result's message, and a success sets IsSecure for the rest of this
                    // instance's life.
                    var authorizationResult = new LcfLxPaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // The query is only composed here. Nothing is sent to the database until the caller
            // enumerates it, and the rows come back sorted by DATA_PARA_TRANSFERENCIA.
            IQueryable<LcfLxPais> query = from e0 in ObjectContext.LCF_LX_PAIS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                          select new LcfLxPais
                                          {
                                              // FiltroRep is computed in the database. SQL's STR
                                              // right-aligns the number in ten characters by
                                              // default, so Trim is needed: ID_PAIS 105 gives "
                                              // 105", then "105", then "ID_PAIS=105". TabelaRep is
                                              // the same constant for every row.
                                              CodPaisBc = e0.COD_PAIS_BC,
                                              CodPaisSiscomex = e0.COD_PAIS_SISCOMEX,
                                              DataParaTransferencia = e0.DATA_PARA_TRANSFERENCIA,
                                              DescPais = e0.DESC_PAIS,
                                              IdPais = e0.ID_PAIS,
                                              FiltroRep = "ID_PAIS=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(decimal)e0.ID_PAIS))).Trim()),
                                              TabelaRep = "LCF_LX_PAIS"
                                          };
            // The query is passed by reference, so OnSearching may replace it. The false flag and
            // null search list separate this call from the NoAssociations variant.
            LcfLxPais.OnSearching(ref query, false, null);
            // Callers get the possibly replaced query, still unexecuted.
            return query;
        }

        [LcfLxPaisQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LcfLxPaisQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxPais> GetJsonLcfLxPaisNoAssociations()
        {
            // Delegates to GetLcfLxPaisNoAssociations, whose name check also accepts this
            // wrapper's operation name.
            return GetLcfLxPaisNoAssociations();
        }

        /// <summary>
        /// Get all LcfLxPais entities that exist at DEFAULT table.
        /// </summary>
        /// <returns>IQueryable with all itens selected from DEFAULT.LcfLxPais table.</returns>
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LcfLxPaisQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxPais> GetLcfLxPaisNoAssociations()
        {
            // Same authorization pattern as GetLcfLxPais, but this check accepts only the two
            // NoAssociations operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLcfLxPaisNoAssociations,GetJsonLcfLxPaisNoAssociations,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // A passed check sets IsSecure, so later calls on the same instance skip this
                    // block.
                    var authorizationResult = new LcfLxPaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // The projection and ordering are identical to GetLcfLxPais, so the two methods differ
            // only in the flag passed to OnSearching.
            IQueryable<LcfLxPais> query = from e0 in ObjectContext.LCF_LX_PAIS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                          select new LcfLxPais
                                          {
                                              CodPaisBc = e0.COD_PAIS_BC,
                                              CodPaisSiscomex = e0.COD_PAIS_SISCOMEX,
                                              DataParaTransferencia = e0.DATA_PARA_TRANSFERENCIA,
                                              DescPais = e0.DESC_PAIS,
                                              IdPais = e0.ID_PAIS,
                                              FiltroRep = "ID_PAIS=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(decimal)e0.ID_PAIS))).Trim()),
                                              TabelaRep = "LCF_LX_PAIS"
                                          };
            // The true flag is the only difference from GetLcfLxPais.
            LcfLxPais.OnSearching(ref query, true, null);
            return query;
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid's string form, so the ById queries
            // below can fetch it later by the same Guid. The third argument is passed to the cache
            // helper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // The key is built the same way as in AddEntitySearchId, so both methods address the
            // same cache entry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public System.Linq.IQueryable<LcfLxPais> GetLcfLxPaisByEntitySearchId(Guid entitySearchId)
        {
            //Recuperar a string serializada que representa a pesquisa que deveremos executar.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The as cast yields null when the entry is missing or is not a string. Null then
            // counts as an empty search in GetLcfLxPaisByEntitySearch, so every row is returned.
            return GetLcfLxPaisByEntitySearch(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public System.Linq.IQueryable<LcfLxPais> GetLcfLxPaisByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            //Recuperar a string serializada que representa a pesquisa que deveremos executar.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same lookup as above, routed to the NoAssociations search, which passes true to
            // OnSearching.
            return GetLcfLxPaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Get entities based on an example entity.
        /// </summary>
        /// <param name="entity">Entity whose values are used as filter.</param>
        /// <returns>IQueryable with the entities found.</returns>
        [Ignore]
        public IEnumerable<LcfLxPais> GetLcfLxPaisByExample(LcfLxPais entity)
        {
            //Gerar o filtro apenas com critério "=" de comparação, utilizando os campos chaves da entidade.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The generated search list is serialized so that it can go through the same
            // string-based path as a client-supplied search.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // The entity search method's authorization check runs here too, unless IsSecure is
            // already set.
            return GetLcfLxPaisByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LcfLxPais> GetLcfLxPaisByExampleNoAssociations(LcfLxPais entity)
        {
            //Gerar o filtro apenas com critério "=" de comparação, utilizando os campos chaves da entidade.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized the same way as in GetLcfLxPaisByExample, so only the target query
            // differs.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Delegates to the NoAssociations variant.
            return GetLcfLxPaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LcfLxPaisQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LcfLxPaisQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxPais> GetJsonLcfLxPaisByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetLcfLxPaisByEntitySearch, whose name check also accepts this
            // wrapper's operation name.
            return GetLcfLxPaisByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Get entities based on EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized search to be applied to database.</param>
        /// <returns>IQueryable with the filter applied.</returns>
        [Query(HasSideEffects = true)]
        [LcfLxPaisQueryCustomAuthorization()]
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<LcfLxPais> GetLcfLxPaisByEntitySearch(string serializedEntitySearch)
        {
            // Same authorization pattern as the other queries, accepting the two EntitySearch
            // operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLcfLxPaisByEntitySearch,GetJsonLcfLxPaisByEntitySearch,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // A passed check sets IsSecure, so later calls on this instance skip this
                    // block.
                    var authorizationResult = new LcfLxPaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            //Deserializar a pesquisa e recuperar as informações.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Montar a expressão que será executada no banco de dados.
            string whereClause = string.Empty;
            // GetEntityQueryExpression fills this list together with whereClause, so the parameter
            // names in the clause match the entries here.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // The parsed list is used only to build the where clause. The original list is what
            // goes to SetLcfLxPaisBusinessFilter and OnSearching.
            List<EntitySearch> parsedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfLxPais), true);
            // "it" is the alias that ObjectQuery.Where gives the current row in Entity SQL. When
            // nothing is produced, the clause is replaced by the literal true below, which keeps
            // every row.
            ObjectContextExtensions.GetEntityQueryExpression(parsedEntitySearchList, ref whereClause, objectParameterList, "", "it", 0);

            //Verificar se a expressão foi montada corretamente
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            //Realizar a consulta no banco de dados.
            IQueryable<LcfLxPais> query = from e0 in ObjectContext.LCF_LX_PAIS.Where(whereClause, objectParameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                          select new LcfLxPais
                                          {
                                              // The Entity SQL filter applies to table columns
                                              // before projection. Conditions on the computed
                                              // FiltroRep and TabelaRep fields are added
                                              // afterwards by SetLcfLxPaisBusinessFilter.
                                              CodPaisBc = e0.COD_PAIS_BC,
                                              CodPaisSiscomex = e0.COD_PAIS_SISCOMEX,
                                              DataParaTransferencia = e0.DATA_PARA_TRANSFERENCIA,
                                              DescPais = e0.DESC_PAIS,
                                              IdPais = e0.ID_PAIS,
                                              FiltroRep = "ID_PAIS=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(decimal)e0.ID_PAIS))).Trim()),
                                              TabelaRep = "LCF_LX_PAIS"
                                          };
            // The business filter is applied before OnSearching, so OnSearching sees the query
            // already narrowed by FiltroRep and TabelaRep.
            SetLcfLxPaisBusinessFilter(ref query, entitySearchList); LcfLxPais.OnSearching(ref query, false, entitySearchList);
            // The query is still unexecuted, so a caller can add further operators before it runs.
            return query;
        }

        [LcfLxPaisQueryCustomAuthorizationAuto()]
        [LcfLxPaisQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public System.Linq.IQueryable<LcfLxPais> GetJsonLcfLxPaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetLcfLxPaisByEntitySearchNoAssociations.
            return GetLcfLxPaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Get entities based on EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized search to be applied to database.</param>
        /// <returns>IQueryable with the filter applied.</returns>
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LcfLxPaisQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxPais> GetLcfLxPaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same authorization pattern, accepting only the two EntitySearch NoAssociations
            // operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLcfLxPaisByEntitySearchNoAssociations,GetJsonLcfLxPaisByEntitySearchNoAssociations,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // A passed check sets IsSecure for the rest of this instance's life.
                    var authorizationResult = new LcfLxPaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            //Deserializar a pesquisa e recuperar as informações.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Montar a expressão que será executada no banco de dados.
            string whereClause = string.Empty;
            // Filled together with whereClause by GetEntityQueryExpression.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // As in GetLcfLxPaisByEntitySearch, only the where clause uses the parsed list.
            List<EntitySearch> parsedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfLxPais), true);
            // An empty result is replaced by "true" below, so an empty search returns every row.
            ObjectContextExtensions.GetEntityQueryExpression(parsedEntitySearchList, ref whereClause, objectParameterList, "", "it", 0);

            //Verificar se a expressão foi montada corretamente
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            //Realizar a consulta no banco de dados.
            IQueryable<LcfLxPais> query = from e0 in ObjectContext.LCF_LX_PAIS.Where(whereClause, objectParameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                          select new LcfLxPais
                                          {
                                              // The projection matches GetLcfLxPaisByEntitySearch,
                                              // including the computed FiltroRep and TabelaRep
                                              // fields.
                                              CodPaisBc = e0.COD_PAIS_BC,
                                              CodPaisSiscomex = e0.COD_PAIS_SISCOMEX,
                                              DataParaTransferencia = e0.DATA_PARA_TRANSFERENCIA,
                                              DescPais = e0.DESC_PAIS,
                                              IdPais = e0.ID_PAIS,
                                              FiltroRep = "ID_PAIS=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(decimal)e0.ID_PAIS))).Trim()),
                                              TabelaRep = "LCF_LX_PAIS"
                                          };
            // The true flag passed to OnSearching is the only difference from
            // GetLcfLxPaisByEntitySearch.
            SetLcfLxPaisBusinessFilter(ref query, entitySearchList); LcfLxPais.OnSearching(ref query, true, entitySearchList);
            // The query is returned unexecuted.
            return query;
        }

        /// <summary>
        /// Ignored by the framework, so clients cannot call it. It reads each search as a flat
        /// sequence of expressions and treats a Field entry followed directly by an Operator and
        /// then a Value as one condition on FiltroRep or TabelaRep. Any other layout adds no
        /// condition.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        private void SetLcfLxPaisBusinessFilter(ref System.Linq.IQueryable<LcfLxPais> query, List<EntitySearch> entitySearchList)
        {
            //Verificar se temos algo a processar na pesquisa.
            if (entitySearchList.Count > 0)
            {
                //Recuperar o índice da expressão FiltroRep.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LcfLxPais"))
                {
                    // A field counts as FiltroRep either by its property name or by the exact text
                    // of the database expression behind it. Any other spelling of that expression
                    // is not recognized.
                    foreach (EntitySearchExpression entitySearchExpressionFiltroRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_PAIS=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LCF_LX_PAIS.ID_PAIS)).Trim()")))
                    {
                        // IndexOf locates this expression's position, so the operator and value
                        // can be read from the next two slots.
                        int indexFiltroRep = entitySearch.Expressions.IndexOf(entitySearchExpressionFiltroRep);

                        //Verificar se realmente o FiltroRep é utilizado na pesquisa. NOTA: o valor nesta posição não pode ser alterado.
                        if ((indexFiltroRep + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[indexFiltroRep + 1].Name == "Operator" && entitySearch.Expressions[indexFiltroRep + 2].Name == "Value")
                        {
                            //Recuperar operador e valor para realizar a comparação.
                            string filtroRepOperator = entitySearch.Expressions[indexFiltroRep + 1].Value.ToString();
                            // The value is kept as an object, because the string cast happens
                            // later, inside each operator case.
                            object filtroRepValue = entitySearch.Expressions[indexFiltroRep + 2].Value;

                            // A null or empty value adds no condition, so an empty search box does
                            // not filter anything.
                            if (!filtroRepValue.IsNullOrEmpty())
                            {
                                //Caso estejamos usando Like, precisamos tratar o valor que será utilizado no filtro.
                                if (filtroRepOperator == "Like")
                                {
                                    // The value is treated as text here, so the percent signs can
                                    // be examined and removed.
                                    string formattedValue = filtroRepValue.ToString();

                                    // The outer percent signs choose the operator, and Replace
                                    // then removes every percent sign, inner ones included. For
                                    // example, "%10%" becomes Contains "10", "%10" becomes
                                    // EndsWith "10", and both "10%" and a plain "10" become
                                    // StartsWith "10".
                                    if ((formattedValue.Right(1) == "%") && (formattedValue.Left(1) == "%"))
                                    {
                                        formattedValue = formattedValue.Replace("%", "");
                                        filtroRepOperator = "Contains";
                                    }
                                    else if ((formattedValue.Left(1) == "%"))
                                    {
                                        formattedValue = formattedValue.Replace("%", "");
                                        filtroRepOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        formattedValue = formattedValue.Replace("%", "");
                                        filtroRepOperator = "StartsWith";
                                    }

                                    // From here on, the value and operator are the rewritten ones,
                                    // so the switch below never sees "Like".
                                    filtroRepValue = formattedValue;
                                }

                                // The variable is declared inside the loop body, so each Where
                                // lambda captures its own copy. A second FiltroRep condition does
                                // not overwrite the value of the first.
                                string tmpFiltroRep = String.Empty;
                                // Operators outside these five cases, such as "<" or ">", add no
                                // condition at all.
                                switch (filtroRepOperator)
                                {
                                    case "==":
                                        {
                                            // The string cast throws InvalidCastException when the
                                            // value is not a string, for example a boxed number.
                                            tmpFiltroRep = (string)filtroRepValue;
                                            // The condition compares the full computed text, so a
                                            // value of "ID_PAIS=105" matches only the row whose
                                            // ID_PAIS is 105.
                                            query = query.Where(r => r.FiltroRep == (string)tmpFiltroRep);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpFiltroRep = (string)filtroRepValue;
                                            // Excludes only the row whose computed text equals the
                                            // value and keeps all others.
                                            query = query.Where(r => r.FiltroRep != (string)tmpFiltroRep);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            tmpFiltroRep = (string)filtroRepValue;
                                            // Matches anywhere in the text. For example, "10"
                                            // matches ID_PAIS 10, 105 and 210.
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            tmpFiltroRep = (string)filtroRepValue;
                                            // The value is compared with the start of the full
                                            // text, so it has to begin with "ID_PAIS=" to match
                                            // anything.
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            tmpFiltroRep = (string)filtroRepValue;
                                            // Matches the end of the text, which is the trimmed
                                            // ID_PAIS digits.
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // TabelaRep is recognized by its property name or by the quoted constant it is
                    // projected from.
                    foreach (EntitySearchExpression entitySearchExpressionTabelaRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LCF_LX_PAIS'")))
                    {
                        // Locates this expression so the operator and value can be read from the
                        // next two slots.
                        int indexTabelaRep = entitySearch.Expressions.IndexOf(entitySearchExpressionTabelaRep);

                        //Verificar se realmente o TabelaRep é utilizado na pesquisa. NOTA: o valor nesta posição não pode ser alterado.
                        if ((indexTabelaRep + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[indexTabelaRep + 1].Name == "Operator" && entitySearch.Expressions[indexTabelaRep + 2].Name == "Value")
                        {
                            //Recuperar operador e valor para realizar a comparação.
                            string tabelaRepOperator = entitySearch.Expressions[indexTabelaRep + 1].Value.ToString();
                            // The value is kept as an object until a case casts it.
                            object tabelaRepValue = entitySearch.Expressions[indexTabelaRep + 2].Value;

                            // A null or empty value adds no condition.
                            if (!tabelaRepValue.IsNullOrEmpty())
                            {
                                //Caso estejamos usando Like, precisamos tratar o valor que será utilizado no filtro.
                                if (tabelaRepOperator == "Like")
                                {
                                    // The percent handling is the same as for FiltroRep.
                                    string formattedValue = tabelaRepValue.ToString();

                                    // For example, "%PAIS%" becomes Contains "PAIS", "%PAIS"
                                    // becomes EndsWith, and "LCF%" becomes StartsWith "LCF".
                                    if ((formattedValue.Right(1) == "%") && (formattedValue.Left(1) == "%"))
                                    {
                                        formattedValue = formattedValue.Replace("%", "");
                                        tabelaRepOperator = "Contains";
                                    }
                                    else if ((formattedValue.Left(1) == "%"))
                                    {
                                        formattedValue = formattedValue.Replace("%", "");
                                        tabelaRepOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        formattedValue = formattedValue.Replace("%", "");
                                        tabelaRepOperator = "StartsWith";
                                    }

                                    // From here on, the rewritten value is used.
                                    tabelaRepValue = formattedValue;
                                }

                                // Declared per loop pass so each lambda captures its own copy.
                                string tmpTabelaRep = String.Empty;
                                // Operators outside these cases add no condition.
                                switch (tabelaRepOperator)
                                {
                                    case "==":
                                        {
                                            // The cast throws when the value is not a string.
                                            tmpTabelaRep = (string)tabelaRepValue;
                                            // TabelaRep is the same constant on every row, so "=="
                                            // with "LCF_LX_PAIS" keeps all rows and any other
                                            // value keeps none.
                                            query = query.Where(r => r.TabelaRep == (string)tmpTabelaRep);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            tmpTabelaRep = (string)tabelaRepValue;
                                            // Because TabelaRep never varies, this keeps either
                                            // every row or none of them.
                                            query = query.Where(r => r.TabelaRep != (string)tmpTabelaRep);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            tmpTabelaRep = (string)tabelaRepValue;
                                            // Matches all rows or none, depending only on whether
                                            // the constant contains the value.
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            tmpTabelaRep = (string)tabelaRepValue;
                                            // Tests the start of the constant.
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            tmpTabelaRep = (string)tabelaRepValue;
                                            // Tests the end of the constant.
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to GetPagedLcfLxPais, whose name check also accepts this wrapper's operation
        /// name.
        /// </summary>
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LcfLxPaisQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxPais> GetJsonPagedLcfLxPais(string serializedEntitySearch, int skip, int take)
        {
            // The skip and take values are passed through without any check.
            return GetPagedLcfLxPais(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Get entities based on EntitySearch and take respecting the paged behavior.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized search to be applied to database.</param>
        /// <param name="skip">Skip how many records before take data.</param>
        /// <param name="take">Take how many records.</param>
        /// <returns>IQueryable with pagination applied.</returns>
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LcfLxPaisQueryCustomAuthorization()]
        public System.Linq.IQueryable<LcfLxPais> GetPagedLcfLxPais(string serializedEntitySearch, int skip, int take)
        {
            // Same authorization pattern, accepting the two Paged operation names.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetPagedLcfLxPais,GetJsonPagedLcfLxPais,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // A passed check sets IsSecure for this instance.
                    var authorizationResult = new LcfLxPaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            //Deserializar a pesquisa e recuperar as informações.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Montar a expressão que será executada no banco de dados.
            string whereClause = string.Empty;
            // Filled together with whereClause by GetEntityQueryExpression.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // Only the where clause uses the parsed list. The business filter uses the original
            // list.
            List<EntitySearch> parsedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfLxPais), true);
            // An empty clause is replaced by "true" below, so an empty search pages over every
            // row.
            ObjectContextExtensions.GetEntityQueryExpression(parsedEntitySearchList, ref whereClause, objectParameterList, "", "it", 0);

            //Verificar se a expressão foi montada corretamente
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            //Realizar a consulta no banco de dados.
            IQueryable<LcfLxPais> query = (from e0 in ObjectContext.LCF_LX_PAIS.Where(whereClause, objectParameterList.ToArray()).OrderBy(entity0 => entity0.ID_PAIS)
                                           select new LcfLxPais
                                           {
                                               // Unlike the other queries, this one is ordered by
                                               // ID_PAIS. LINQ to Entities requires a sorted query
                                               // before Skip, and this ordering sets which rows
                                               // land on each page.
                                               CodPaisBc = e0.COD_PAIS_BC,
                                               CodPaisSiscomex = e0.COD_PAIS_SISCOMEX,
                                               DataParaTransferencia = e0.DATA_PARA_TRANSFERENCIA,
                                               DescPais = e0.DESC_PAIS,
                                               IdPais = e0.ID_PAIS,
                                               FiltroRep = "ID_PAIS=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(decimal)e0.ID_PAIS))).Trim()),
                                               TabelaRep = "LCF_LX_PAIS"
                                           });
            // The business filter is applied before paging, so pages are cut from the filtered
            // rows. For example, skip 20 and take 10 return rows 21 to 30 of the filtered,
            // ID_PAIS-ordered result. OnSearching receives the query after paging.
            SetLcfLxPaisBusinessFilter(ref query, entitySearchList); query = query.Skip(skip).Take(take); LcfLxPais.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        /// <summary>
        /// Counts rows for the paged grid using the same where clause construction as
        /// GetPagedLcfLxPais. The count reflects only that clause: the FiltroRep and TabelaRep
        /// conditions from SetLcfLxPaisBusinessFilter and the OnSearching step are not part of it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [LcfLxPaisQueryCustomAuthorization()]
        [LcfLxPaisQueryCustomAuthorizationAuto()]
        public int GetLcfLxPaisCounting(string serializedEntitySearch)
        {
            //Deserializar a pesquisa e recuperar as informações.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Montar a expressão que será executada no banco de dados.
            string whereClause = string.Empty;
            // Filled together with whereClause.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // The search is parsed the same way as in the paged query, so both agree on the Entity
            // SQL part of the filter.
            List<EntitySearch> parsedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfLxPais), true);
            // An empty clause is replaced by "true" below, so an empty search counts every row in
            // the table.
            ObjectContextExtensions.GetEntityQueryExpression(parsedEntitySearchList, ref whereClause, objectParameterList, "", "it", 0);

            //Verificar se a expressão foi montada corretamente
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // This queries the table entity directly, with no projection to LcfLxPais.
            ObjectQuery<global::Beltaro.POS9531.EDM.LCF_LX_PAIS> query = ObjectContext.LCF_LX_PAIS.Where(whereClause, objectParameterList.ToArray());
            // Selecting a constant before Count keeps the projected columns out of the counting
            // query. The count runs at once, unlike the deferred queries above.
            return query.Select(entity => 1).Count();
        }

        /// <summary>
        /// Called by the framework for each Update entry while base.Submit executes the change set.
        /// It stages the change on the shared context, and PersistChangeSet then saves it inside
        /// the transaction.
        /// </summary>
        [LcfLxPaisUpdateCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute]
        [LcfLxPaisUpdateCustomAuthorizationAuto()]
        public void UpdateLcfLxPais(LcfLxPais entity)
        {
            // Same authorization pattern as the queries, accepting only the UpdateLcfLxPais
            // operation name.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",UpdateLcfLxPais,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // Uses the Update authorization attribute, not the Query one. A pass sets
                    // IsSecure, which also covers the later queries on this instance.
                    var authorizationResult = new LcfLxPaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // Null is passed as the original entity here, even though the change set entry may
            // hold one.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Called by the framework for each Insert entry. After the save, Submit refreshes the keys
        /// of inserted entities and, when SaveEntities is driving, records their old and new key
        /// values.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute]
        [LcfLxPaisInsertCustomAuthorization()]
        [LcfLxPaisInsertCustomAuthorizationAuto()]
        public void InsertLcfLxPais(LcfLxPais entity)
        {
            // Same authorization pattern, accepting only the InsertLcfLxPais operation name.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",InsertLcfLxPais,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // Uses the Insert authorization attribute. A pass sets IsSecure for the rest
                    // of this instance's life.
                    var authorizationResult = new LcfLxPaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // Stages the insert on the shared context. Nothing reaches the database until
            // PersistChangeSet saves it.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Called by the framework for each Delete entry in the change set.
        /// </summary>
        [LcfLxPaisDeleteCustomAuthorizationAuto()]
        [LcfLxPaisDeleteCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.DeleteAttribute]
        public void DeleteLcfLxPais(LcfLxPais entity)
        {
            // Same authorization pattern, accepting only the DeleteLcfLxPais operation name.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",DeleteLcfLxPais,".Contains(("," + this.ServiceContext.Operation.Name) + ",")))
                {
                }
                else
                {

                    // Uses the Delete authorization attribute. A pass sets IsSecure for this
                    // instance.
                    var authorizationResult = new LcfLxPaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // Stages the delete on the shared context. The row is removed only when the
            // transaction scope is completed in Submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
