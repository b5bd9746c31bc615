using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using System.Collections.Generic;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data;
using OP = Beltaro.POS9531.EDM;
using SP = SolsaDex.EDM;
using System.Linq;
using System;
using Beltaro.POS9531.EDM;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices;
using CSL = System;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    /// <summary>
    /// Provides application services to a Silverlight business application.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjEtlNfeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlNfeDomainServiceCustomAuthorization]
    public partial class LjEtlNfeDomainService : LinqToEntitiesDomainService<OP.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only during SaveEntities; while set, Submit records a temp-to-real key pair for
        /// each change set entry.
        /// </summary>
        private bool _controlKeyMapping;
        #region Parameters

        /// <summary>
        /// Gets or sets if is secure.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the custom headers that will be sent to the service.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get;
            set;
        }

        #endregion Parameters

        #region CreateFunctions

        /// <summary>
        /// Initialize a new instance of <see cref="LjEtlNfeDomainService"/> class.
        /// </summary>
        public LjEtlNfeDomainService()
            : this(string.Empty, null, null)
        {
        }

        /// <summary>
        /// Initialize a new instance of <see cref="LjEtlNfeDomainService"/> class.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        public LjEtlNfeDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Initialize a new instance of <see cref="LjEtlNfeDomainService"/> class.
        /// </summary>
        /// <param name="headers">Custom headers that will be sent to the service.</param>
        public LjEtlNfeDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Initialize a new instance of <see cref="LjEtlNfeDomainService"/> class.
        /// </summary>
        /// <param name="dataContext">External data context to be used.</param>
        /// <param name="headers">Custom headers that will be sent to the service.</param>
        public LjEtlNfeDomainService(OP.POS9531 dataContext, Dictionary<string,string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        #endregion CreateFunctions

        #region Private Attributes

        private OP.POS9531 dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Set by PersistChangeSet, then completed and disposed by Submit; it is null outside a
        /// submit.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion Private Attributes

        #region Private Methods

        /// <summary>
        /// Relação entre as tabelas filhas.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion Private Methods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of LjEtlNfeDomainService.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        /// <param name="dataContext">External data context to be used.</param>
        /// <param name="headers">Custom headers that will be sent to the service.</param>
        public LjEtlNfeDomainService(string connectionString, OP.POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion Constructors
        
        #region SaveEntities

        /// <summary>
        /// Saves the data and returns EDM entities and keys with mapping between client keys and generated server keys.
        /// </summary>
        /// <param name="changeSetEntries">Entities that will be persisted.</param>
        /// <returns>Entities and key mapping.</returns>
        [IgnoreAttribute()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty mapping list; callers must handle both.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The mapping list is a field shared across calls, so it is cleared first to keep keys
            // from an earlier save out of this result.
            _keyMappings.Clear();

            // This flag makes Submit record temp-to-real key pairs; it is set only for this call
            // so SubmitData and direct client submits skip the mapping work.
            this._controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            // If Submit throws, this line is skipped and the flag stays true, so later submits on
            // this instance would also record key mappings.
            this._controlKeyMapping = false;

            // The same list instance is returned that the next SaveEntities call clears, so
            // callers that keep it across calls see it emptied.
            return _keyMappings;
        }

        #endregion SaveEntities

        #region Initialize

        /// <summary>
        /// Initialize LjEtlNfe DomainService pattern.
        /// </summary>
        /// <param name="context">Domain Service context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize can be called several times on one instance, through SubmitData and
            // through the hosting pipeline, so the guard keeps the base context and the
            // authorization context from being replaced after the first call.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built over this service so the authorization
                // attributes can reach its state, such as IsSecure and the current operation.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlNfeServiceProvider(this));
                this._isInitialized = true;
            }
        }

        #endregion Initialize

        #region Custom functions

        /// <summary>
        /// Creates the LjEtlNfe context.
        /// </summary>
        protected override OP.POS9531 CreateObjectContext()
        {
            // A context passed into the constructor is reused as is; only when none was given is
            // one built from the connection string and headers.
            if (this.dataContext == null)
            {
                this.dataContext = new OP.ExtendedPOS9531(this.connectionString, this.Headers);
                ((OP.ExtendedPOS9531)this.dataContext).CommandTimeout = Int32.MaxValue;

                // Metadata is refreshed only for a context this class creates; an external context
                // is used without the refresh.
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }

            return this.dataContext;
        }
        #endregion Custom functions

        #region IDataServiceContext Members

        /// <summary>
        /// Gets the current change set.
        /// </summary>
        /// <returns>The current change set.</returns>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Gets the EDM data context.
        /// </summary>
        /// <returns>The EDM data context.</returns>
        [IgnoreAttribute()]
        public OP.POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Adds changes to the entities, without persisting.
        /// </summary>
        /// <param name="changedEntity">Modified entity.</param>
        /// <param name="originalEntity">Original version of entity.</param>
        /// <param name="operation">Operation that is being executed.</param>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submits data to the database, creating a new domain service context at runtime.
        /// </summary>
        /// <param name="context">Domain Service context.</param>
        /// <param name="changedEntity">Modified entity.</param>
        /// <param name="originalEntity">Original version of entity.</param>
        /// <param name="operation">Operation being executed.</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Index 0 is the single entry's id; the operation name is parsed into DomainOperation
            // by name, so a ChangeOperation value with no matching DomainOperation name throws.
            ChangeSetEntry[] listEntryDatabase = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            this.Initialize(context);
            this.Submit(new ChangeSet(listEntryDatabase));
        }

        /// <summary>
        /// Submits data to the database, creating a new domain service context at runtime.
        /// </summary>
        /// <param name="context">Domain Service context.</param>
        /// <param name="entityChanges">List of entities with changes that will be persisted.</param>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize and Submit, so no transaction is opened.
            if (entityChanges.Count == 0)
            {
                return;
            }

            // Entry ids follow list positions, 0, 1, 2, so each id is unique within the change
            // set.
            List<ChangeSetEntry> listEntryDatabase = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                listEntryDatabase.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(listEntryDatabase));
        }

        /// <summary>
        /// Saves custom changes to the database.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to unchanged once the save
            // succeeds, so the same changes are not written twice.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion IDataServiceContext Members

        #region Submit & PersistChangeSet

        /// <summary>
        /// This method runs before the SubmitChanges methods are called.
        /// </summary>
        /// <param name="changeSet">Existing ChangeSet the domain service is working on.</param>
        /// <returns>Value indicating whether the save operation should continue.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// This method runs before the save operation starts.
        /// </summary>
        /// <param name="changeSet">Existing ChangeSet the domain service is working on.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method runs once the save operation is complete.
        /// </summary>
        /// <param name="changeSet">Existing ChangeSet the domain service is working on.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method runs when an transaction is generated.
        /// </summary>
        /// <param name="changeSet">Existing ChangeSet the domain service is working on.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This method runs once the save operation is complete.
        /// </summary>
        /// <param name="changeSet">Existing ChangeSet the domain service is working on.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Adjusts the hierarchy information of the change set before saving.
        /// </summary>
        /// <param name="changeSet">Existing ChangeSet the domain service is working on.</param>
        /// <returns>The new ChangeSet.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Resolves the submit changes command sent from the client.
        /// </summary>
        /// <param name="changeSet">Set of entities with their changes from the client.</param>
        /// <returns>Whether the save was successful.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;

            // Executa a submissão.
            try
            {
                // Adjust the hierarchy information.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Call the OnValidatingChanges method.
                if (!this.OnValidatingChanges(changeSet))
                {
                    // Stop any processing here.
                    return false;
                }

                // Call the OnSavingChanges method.
                this.OnSavingChanges(changeSet);

                // Call the base Submit method.
                success = base.Submit(changeSet);

                // Key mapping and transaction completion run only when the base submit left no
                // errors and a transaction scope was opened; the scope exists only if
                // PersistChangeSet ran during base.Submit, so a change set rejected before
                // persistence never reaches Complete.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    // Control com dados das entidades.
                    object realValue = null;
                    object tempValue = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The temporary key is read before RefreshKeys runs, because after the
                        // refresh the same property holds the server-generated value.
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is mapped; an entity with a composite
                            // key gets a mapping for that one column only.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities have their keys refreshed; for updates and
                        // deletes the temp and real values in the mapping come out equal.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        // A mapping is added for every entry, not only inserts, so the returned
                        // list has one item per change set entry, in change set order.
                        if (this._controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            
                            this._keyMappings.Add(
                                new DataKeyMapping()
                                {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue
                                }
                            );
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete is called only after every entry's key has been read back; any
                    // exception before this point leaves the scope uncompleted, so disposing it in
                    // the finally block rolls the whole change set back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception are carried into the DomainException;
                // the caught exception itself is not passed on as the inner one.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed and cleared on every path, success or failure, so a later
                // Submit on the same instance starts with no scope and PersistChangeSet opens a
                // fresh one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Call the OnSavedChanges method.
            this.OnSavedChanges(changeSet);

            // Return whether the persistence was successful.
            return success;
        }

        /// <summary>
        /// Submits all transactions saved in the ChangeSet to the data source.
        /// </summary>
        /// <returns>Value indicating success.</returns>
        protected override bool PersistChangeSet()
        {
            // The scope is opened here, inside base.Submit, with ReadCommitted isolation; Submit
            // completes and disposes it after key mapping, so the database work and the key
            // read-back share one transaction.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool success = base.PersistChangeSet();

            return success;
        }

        #endregion Submit & PersistChangeSet

        #region Methods

        #region GetJsonMetaData

        /// <summary>
        /// Gets the model meta data in json format.
        /// </summary>
        /// <param name="entityName">Entity name to filter the search.</param>
        /// <returns>object list in json format.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        #endregion

        #region GetMetaData

        /// <summary>
        /// Gets the model meta data.
        /// </summary>
        /// <param name="entityName">Entity name to filter the search.</param>
        /// <returns>Entities model info in json format.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var entitiesInfo = new List<BeltaroEntityReferenceInfo>();
            #region ControleSaldoSt

            // Each block adds the metadata only when the given name is exactly the entity's full
            // type name, so an unknown name yields an empty, serialized list.
            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoSt" }))
            {
                entitiesInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ControleSaldoSt",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlNfe",
                    ParentClassName = null,
                    DisplayName = "ControleSaldoSt",
                    ClearMethodName = "ClearControleSaldoSt",
                    QueryMethodName = "GetPagedControleSaldoSt",
                    CountingMethodName = "GetControleSaldoStCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoSt").GetFunctionalPoints(false)
                });
            }
            #endregion
            #region ControleSaldoStUf

            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoStUf" }))
            {
                entitiesInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ControleSaldoStUf",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlNfe",
                    ParentClassName = null,
                    DisplayName = "ControleSaldoStUf",
                    ClearMethodName = "ClearControleSaldoStUf",
                    QueryMethodName = "GetPagedControleSaldoStUf",
                    CountingMethodName = "GetControleSaldoStUfCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlNfe.ControleSaldoStUf").GetFunctionalPoints(false)
                });
            }
            #endregion
            #region VwEtlControleSaldoSt

            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt" }))
            {
                entitiesInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "VwEtlControleSaldoSt",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlNfe",
                    ParentClassName = null,
                    DisplayName = "VwEtlControleSaldoSt",
                    ClearMethodName = "ClearVwEtlControleSaldoSt",
                    QueryMethodName = "GetPagedVwEtlControleSaldoSt",
                    CountingMethodName = "GetVwEtlControleSaldoStCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoSt").GetFunctionalPoints(false)
                });
            }
            #endregion
            #region VwEtlControleSaldoStUf

            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoStUf" }))
            {
                entitiesInfo.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "VwEtlControleSaldoStUf",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlNfe",
                    ParentClassName = null,
                    DisplayName = "VwEtlControleSaldoStUf",
                    ClearMethodName = "ClearVwEtlControleSaldoStUf",
                    QueryMethodName = "GetPagedVwEtlControleSaldoStUf",
                    CountingMethodName = "GetVwEtlControleSaldoStUfCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlNfe.VwEtlControleSaldoStUf").GetFunctionalPoints(false)
                });
            }
            #endregion
            // The metadata list is serialized to a string here, so GetJsonMetaData and GetMetaData
            // return the same output.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entitiesInfo);
        }
        #endregion

        #endregion Methods

        #region ControleSaldoSt

        #region Clear

        #region ClearJsonControleSaldoSt

        /// <summary>
        /// Provides the list of entities <see cref="ControleSaldoSt" />, in json format.
        /// </summary>
        /// <returns>object list in json format.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ControleSaldoSt> ClearJsonControleSaldoSt()
        {
            return this.ClearControleSaldoSt();
        }
        #endregion

        #region ClearControleSaldoSt

        /// <summary>
        /// Provides the list of entities <see cref="ControleSaldoSt" />, in DataContract format.
        /// </summary>
        /// <returns>list of entities with DataContract <see cref="ControleSaldoSt" />.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ControleSaldoSt> ClearControleSaldoSt()
        {
            // The Clear queries return one new default instance, which clients can use as an empty
            // template for the entity.
            return new List<ControleSaldoSt>() { new ControleSaldoSt() };
        }
        #endregion

        #region ClearJsonControleSaldoStUf

        /// <summary>
        /// Provides the list of entities <see cref="ControleSaldoStUf" />, in json format.
        /// </summary>
        /// <returns>object list in json format.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ControleSaldoStUf> ClearJsonControleSaldoStUf()
        {
            return this.ClearControleSaldoStUf();
        }
        #endregion

        #region ClearControleSaldoStUf

        /// <summary>
        /// Provides the list of entities <see cref="ControleSaldoStUf" />, in DataContract format.
        /// </summary>
        /// <returns>list of entities with DataContract <see cref="ControleSaldoStUf" />.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ControleSaldoStUf> ClearControleSaldoStUf()
        {
            return new List<ControleSaldoStUf>() { new ControleSaldoStUf() };
        }
        #endregion

        #region ClearJsonVwEtlControleSaldoSt

        /// <summary>
        /// Provides the list of entities <see cref="VwEtlControleSaldoSt" />, in json format.
        /// </summary>
        /// <returns>object list in json format.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<VwEtlControleSaldoSt> ClearJsonVwEtlControleSaldoSt()
        {
            return this.ClearVwEtlControleSaldoSt();
        }
        #endregion

        #region ClearVwEtlControleSaldoSt

        /// <summary>
        /// Provides the list of entities <see cref="VwEtlControleSaldoSt" />, in DataContract format.
        /// </summary>
        /// <returns>list of entities with DataContract <see cref="VwEtlControleSaldoSt" />.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<VwEtlControleSaldoSt> ClearVwEtlControleSaldoSt()
        {
            return new List<VwEtlControleSaldoSt>() { new VwEtlControleSaldoSt() };
        }
        #endregion

        #region ClearJsonVwEtlControleSaldoStUf

        /// <summary>
        /// Provides the list of entities <see cref="VwEtlControleSaldoStUf" />, in json format.
        /// </summary>
        /// <returns>object list in json format.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<VwEtlControleSaldoStUf> ClearJsonVwEtlControleSaldoStUf()
        {
            return this.ClearVwEtlControleSaldoStUf();
        }
        #endregion

        #region ClearVwEtlControleSaldoStUf

        /// <summary>
        /// Provides the list of entities <see cref="VwEtlControleSaldoStUf" />, in DataContract format.
        /// </summary>
        /// <returns>list of entities with DataContract <see cref="VwEtlControleSaldoStUf" />.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<VwEtlControleSaldoStUf> ClearVwEtlControleSaldoStUf()
        {
            return new List<VwEtlControleSaldoStUf>() { new VwEtlControleSaldoStUf() };
        }
        #endregion
        #endregion

        #region GetJsonControleSaldoSt

        /// <summary>
        /// Provides the list of entities <see cref="ControleSaldoSt" />, in json format.
        /// </summary>
        /// <returns>object list in json format.</returns>
        [ControleSaldoStQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoSt> GetJsonControleSaldoSt()
        {
            return this.GetControleSaldoSt();
        }
        #endregion

        #region GetControleSaldoSt
        /// <summary>
        /// Provides the list of entities <see cref="ControleSaldoSt" />.
        /// </summary>
        /// <returns>list of entities with DataContract <see cref="ControleSaldoSt" />.</returns>
        [Query(HasSideEffects = true)]
        [ControleSaldoStQueryCustomAuthorization]
        [ControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoSt> GetControleSaldoSt()
        {
            if (!this.IsSecure)
            {
                // The authorization check is skipped when the running operation is this query or
                // its Json wrapper, because those methods already carry the authorization
                // attributes; it runs only when the method is called from some other operation or
                // with no operation context. The commas on both sides make the match exact, so a
                // name that merely contains another is not taken as a match.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && ((",GetControleSaldoSt,GetJsonControleSaldoSt,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // After one successful check the instance is marked secure, so later calls on
                    // the same instance skip authorization.
                    this.IsSecure = true;
                }
            }


            // The query is only composed here and stays deferred; filtering and paging added by
            // the caller are run by the database.
            IQueryable<ControleSaldoSt> query = this.ObjectContext.CONTROLE_SALDO_ST.Select(entity0 => new ControleSaldoSt()
            {
                AjusteManual = entity0.AJUSTE_MANUAL, 
                BaseImposto = entity0.BASE_IMPOSTO, 
                BaseImpostoUltNota = entity0.BASE_IMPOSTO_ULT_NOTA, 
                CodTabelaFilha = entity0.COD_TABELA_FILHA, 
                CorItem = entity0.COR_ITEM, 
                DataFechamento = entity0.DATA_FECHAMENTO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DataReprocessado = entity0.DATA_REPROCESSADO, 
                Filial = entity0.FILIAL, 
                Id = entity0.ID, 
                IdImposto = entity0.ID_IMPOSTO, 
                Item = entity0.ITEM, 
                MediaBaseImposto = entity0.MEDIA_BASE_IMPOSTO, 
                QtdeTotal = entity0.QTDE_TOTAL, 
                Tamanho = entity0.TAMANHO, 
                ValorUnIcmsSubstituto = entity0.VALOR_UN_ICMS_SUBSTITUTO, 
                ValorUnIcmsSubstitutoUltNota = entity0.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA
            });

            return query;
        }
        #endregion

        #region GetJsonControleSaldoStNoAssociations

        /// <summary>
        /// Provides the list of entities <see cref="ControleSaldoSt" />, in json format.
        /// </summary>
        /// <returns>object list in json format.</returns>
        [ControleSaldoStQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ControleSaldoStQueryCustomAuthorizationAuto]
        public IQueryable<ControleSaldoSt> GetJsonControleSaldoStNoAssociations()
        {
            return this.GetControleSaldoStNoAssociations();
        }
        #endregion
        #endregion
    }

}
