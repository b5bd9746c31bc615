/*
 * Exposes the MidVersao entity through a client-accessible domain service over the MID6601 Entity
 * Framework context, and defines the authorization attributes it uses. Query, insert, update and
 * delete operations each pass an authorization check once per service instance, recorded in
 * IsSecure. Saves go through Submit, which wraps the base pipeline; the base pipeline calls
 * PersistChangeSet, which opens a ReadCommitted transaction scope that Submit later completes and
 * disposes. SaveEntities switches on key mapping so that Submit records each entity's key before
 * and after keys are refreshed. Search definitions can be cached under a Guid and replayed by the
 * ById queries.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Data;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

using System.ServiceModel;

namespace Beltaro.MID6601.BO.MidVersaoDS
{
    // Implements application logic using the MID6601 context.
    [EnableClientAccess]
    [MidVersaoDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidVersaoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class MidVersaoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// While true, Submit records a DataKeyMapping per change entry; only SaveEntities sets it,
        /// and only for the length of its Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Once any operation passes its authorization check, this is set to true and later
        /// operations on the same instance skip their checks.
        /// </summary>
        public Boolean IsSecure { get; set; }
        /// <summary>
        /// Request headers handed to the created context and to the auto authorization attributes;
        /// they may be null when a parameterless or connection-string constructor was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Either supplied by a constructor or created lazily by CreateObjectContext; once set, it
        /// is reused for the life of the service.
        /// </summary>
        Beltaro.MID6601.EDM.MID6601 dataContext;
        string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated calls from SubmitData keep the first
        /// AuthorizationContext.
        /// </summary>
        bool _isInitialized;
        /// <summary>
        /// The change set of the latest Submit, exposed through GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet, and completed and disposed by Submit; it is non-null only
        /// between those two points.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// Passes an empty connection string with no context or headers, so CreateObjectContext
        /// builds the context from "".
        /// </summary>
        public MidVersaoDSDomainService() : this("", null, null)
        {
        }
        public MidVersaoDSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }


        public MidVersaoDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        /// <summary>
        /// Uses the given context as is, so CreateObjectContext will neither create a new one nor
        /// refresh its metadata.
        /// </summary>
        public MidVersaoDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }


        /// <summary>
        /// Holds the mappings collected by Submit; SaveEntities clears it and returns this same
        /// instance, so a later call empties a list already handed out.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Every other constructor chains here; nothing is created or connected until the framework
        /// asks for the object context.
        /// </summary>
        public MidVersaoDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and no submit runs.
            if (changeSetEntries.Count == 0) return null;

            _keyMappings.Clear();
            // Turns on key capture just for this Submit, so that each entry's temporary key and
            // its refreshed key are paired in _keyMappings.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }


        public override void Initialize(DomainServiceContext context)
        {

            // Base initialization and the AuthorizationContext are set up only on the first call;
            // later calls, such as those from SubmitData, do nothing.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this instance, so the auto authorization attributes
                // can get this service back through GetService and read its Headers.
                this.AuthorizationContext = new AuthorizationContext(new MidVersaoDSServiceProvider(this));
                _isInitialized = true;
            }
        }


        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // A context supplied to the constructor is returned untouched; otherwise one
            // ExtendedMID6601 is built from the stored connection string and headers and is kept
            // for later calls.
            if (dataContext == null)
            {
                // Int32.MaxValue as CommandTimeout means commands are given the longest timeout
                // the property allows.
                dataContext = new ExtendedMID6601(connectionString, Headers) { CommandTimeout = Int32.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }


        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            // Returns the framework's ObjectContext, which CreateObjectContext supplies, so this
            // is the same instance held in dataContext.
            return (Beltaro.MID6601.EDM.MID6601)this.ObjectContext;
        }



        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight onto the ObjectContext, outside Submit; nothing is saved
            // until SaveCustomChanges is called.
            changedEntity.ApplyChanges(((System.Data.Objects.ObjectContext)this.ObjectContext), originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps the ChangeOperation to a DomainOperation by member name through Enum.Parse,
            // which throws ArgumentException if no DomainOperation has that name; the single entry
            // gets id 0.
            ChangeSetEntry[] changeEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), (operation).ToString())), };
            // Initialize must run before Submit so the framework has a context and the
            // AuthorizationContext exists.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so three changes get ids 0, 1 and 2;
                // operations are converted by name as in the single-entity overload.
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), (entityChanges[i].Operation).ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeEntries));
        }

        /// <summary>
        /// Saves everything attached through AddCustomChanges directly on the ObjectContext and
        /// accepts the changes afterwards; it does not go through Submit, the authorization checks
        /// or the transaction scope.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            ((System.Data.Objects.ObjectContext)this.ObjectContext).SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #region [ Eventos ]
        /// <summary>
        /// Submit stops and returns false when this returns false; as written it returns true, so
        /// submission always continues.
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
        #endregion


        /// <summary>
        /// Submit routes the change set through here before validation; the set is returned
        /// unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps base.Submit with the hooks above, key refresh for inserts, optional key mapping
        /// and completion of the transaction opened in PersistChangeSet. Order: adjust, validate,
        /// OnSavingChanges, base.Submit, then, only with no errors and a live scope, key handling,
        /// OnTransactedChanges and Complete. The finally block always disposes the scope, and
        /// OnSavedChanges runs only when no exception escapes and validation passed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                // Stores the adjusted set so GetChangeSet returns what is actually being saved.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                OnSavingChanges(changeSet);

                // The base pipeline calls PersistChangeSet, which creates transactionScope; if it
                // never gets that far, the scope stays null and the key and commit block below is
                // skipped.
                returnValue = base.Submit(changeSet);

                // The scope is completed only when no entry has errors; otherwise it is disposed
                // uncompleted in finally, so the transaction does not commit.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newKey = null;
                    object valueKeyTemp = null;

                    string nameKeyTemp = String.Empty;
                    foreach (var entity in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Takes the entity type's first key property name and reads its value
                            // before the key is refreshed; First throws if the type reports no key
                            // properties, and the catch below rethrows that as a DomainException.
                            nameKeyTemp = ((Type)(((object)entity.Entity)).GetType()).GetKeyProperties().First();
                            valueKeyTemp = entity.Entity.GetPropertyValue(nameKeyTemp);
                        }


                        if (entity.Entity is Entity)
                        {
                            // Only inserted entities refresh their keys, since only they can hold
                            // a temporary key that the database replaces.
                            if (changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert)
                            {
                                //Atualizando chaves das entidades
                                ((Entity)entity.Entity).RefreshKeys();
                            }
                        }

                        if (this._controlKeyMapping)
                        {
                            // Reads the same key property again after the refresh. Example: an
                            // insert sent with key -1 that the database stores as 42 yields
                            // TempValue -1 and RealValue 42, tagged with the entity's full type
                            // name. Updates and deletes are also recorded, usually with equal
                            // values.
                            newKey = entity.Entity.GetPropertyValue(nameKeyTemp);

                            _keyMappings.Add(new DataKeyMapping()
                              {
                                  EntityTypeName = entity.Entity.GetType().FullName,
                                  RealValue = newKey,
                                  TempValue = valueKeyTemp
                              });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Marks the ReadCommitted transaction as complete; the commit itself happens
                    // when the scope is disposed in finally.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException carrying the caught exception's
                // message and its InnerException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    // Disposing and nulling the scope means the next Submit starts without one
                    // until PersistChangeSet creates a new one.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            OnSavedChanges(changeSet);

            return returnValue;
        }



        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise it starts a new one;
            // ReadCommitted sets the isolation. The scope is left open so Submit can refresh keys
            // inside it before completing it.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Uses the framework's ChangeSet property, which holds the set being persisted by this
            // submit.
            this.OnTransactingChanges(ChangeSet);
            bool returnValue = base.PersistChangeSet();
            return returnValue;
        }

        /// <summary>
        /// Same result as GetMetaData; it differs only in being marked free of side effects, so the
        /// framework can serve it as a read-only operation.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Only the full MidVersao type name yields an entry; any other name serializes an
            // empty list.
            if (entityName.InList("Beltaro.MID6601.BO.MidVersaoDS.MidVersao"))
            {
                // Describes the entity for clients, naming the operations of this service that
                // clear, page and count it, and listing its functional points by reflection on the
                // MidVersao type.
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidVersao",
                    NameSpace = "Beltaro.MID6601.BO.MidVersaoDS",
                    ParentClassName = null,
                    DisplayName = "MidVersao",
                    ClearMethodName = "ClearMidVersao",
                    QueryMethodName = "GetPagedMidVersao",
                    CountingMethodName = "GetMidVersaoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidVersaoDS.MidVersao"), false)
                });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MidVersao> ClearJsonMidVersao()
        {
            return ClearMidVersao();
        }

        /// <summary>
        /// Returns a list with one new MidVersao, to be used as an empty template for a new record.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidVersao> ClearMidVersao()
        {
            List<MidVersao> result = new List<MidVersao>();
            result.Add(new MidVersao());
            return result;
        }

        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidVersao> GetJsonMidVersao()
        {
            return GetMidVersao();
        }

        [Query(HasSideEffects = true)]
        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        public IEnumerable<MidVersao> GetMidVersao()
        {
            if (!IsSecure)
            {
                // When the current operation is not one of the two names listed, this method was
                // called from code or another operation, so it authorizes itself through the query
                // auto attribute. The leading and trailing commas match whole names only: for
                // GetMidVersaoNoAssociations the test looks for ",GetMidVersaoNoAssociations,",
                // which is not in this list, so the check runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidVersao,GetJsonMidVersao,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidVersaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // A successful check marks the instance as secure, so later calls on it skip
                    // authorization.
                    IsSecure = true;
                }
            }

            // Returns a new list with no items.
            return new List<MidVersao>();
        }

        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidVersao> GetJsonMidVersaoNoAssociations()
        {
            return GetMidVersaoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        public IEnumerable<MidVersao> GetMidVersaoNoAssociations()
        {
            if (!IsSecure)
            {
                // Same self-authorization rule as GetMidVersao, matched against this pair of
                // operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidVersaoNoAssociations,GetJsonMidVersaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidVersaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            return new List<MidVersao>();
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form, with 8
            // passed as the third argument, so a later ById query can look it up by the same Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());

        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidVersao> GetMidVersaoByEntitySearchId(System.Guid entitySearchId)
        {
            // The as cast yields null when nothing is cached under the Guid or the value is not a
            // string; the search method then takes its empty-search branch.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidVersaoByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidVersao> GetMidVersaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidVersaoByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidVersao> GetMidVersaoByExample(MidVersao entity)
        {
            // Builds search criteria from the example entity and serializes them, so example
            // searches go through the same string-based query and its authorization check.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySeach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetMidVersaoByEntitySearch(serializedEntitySeach);
        }

        [Ignore]
        public IEnumerable<MidVersao> GetMidVersaoByExampleNoAssociations(MidVersao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySeach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetMidVersaoByEntitySearchNoAssociations(serializedEntitySeach);
        }

        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidVersao> GetJsonMidVersaoByEntitySearch(string serializedEntitySearch)
        {
            return GetMidVersaoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        public IEnumerable<MidVersao> GetMidVersaoByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Same self-authorization rule, matched against the entity-search operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidVersaoByEntitySearch,GetJsonMidVersaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidVersaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Only a non-empty string is deserialized; null or an empty string takes the
            // empty-list branch instead of being parsed.
            if (!serializedEntitySearch.IsNullOrEmpty())
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            else
                new List<EntitySearch>();

            return new List<MidVersao>();
        }

        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidVersao> GetJsonMidVersaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidVersaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidVersaoQueryCustomAuthorizationAuto]
        [MidVersaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidVersao> GetMidVersaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Same self-authorization rule, for the no-associations entity-search pair.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidVersaoByEntitySearchNoAssociations,GetJsonMidVersaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidVersaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            if (!serializedEntitySearch.IsNullOrEmpty())
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            else
                new List<EntitySearch>();

            return new List<MidVersao>();
        }

        [MidVersaoQueryCustomAuthorizationAuto]
        [MidVersaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidVersao> GetJsonPagedMidVersao(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidVersao(serializedEntitySearch, skip, take);
        }

        [MidVersaoQueryCustomAuthorization]
        [MidVersaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidVersao> GetPagedMidVersao(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Same self-authorization rule, for the paged query pair; skip and take are
                // received but not read.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidVersao,GetJsonPagedMidVersao,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new MidVersaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            if (!serializedEntitySearch.IsNullOrEmpty())
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            else
                new List<EntitySearch>();

            return new List<MidVersao>();
        }

        [Invoke(HasSideEffects = true)]
        public int GetMidVersaoCounting(string serializedEntitySearch)
        {
            // Returns 1 for any input.
            return 1;
        }

        [MidVersaoUpdateCustomAuthorizationAuto]
        [MidVersaoUpdateCustomAuthorization]
        [Update]
        public void UpdateMidVersao(MidVersao entity)
        {
            if (!IsSecure)
            {
                // Update, insert and delete compare against a single operation name rather than a
                // list; any other caller, or a missing context or operation, runs the update auto
                // attribute with this service.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidVersao")
                {
                    AuthorizationResult authorizationResult = new MidVersaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
        }

        [MidVersaoInsertCustomAuthorizationAuto]
        [MidVersaoInsertCustomAuthorization]
        [Insert]
        public void InsertMidVersao(MidVersao entity)
        {
            if (!IsSecure)
            {
                // Same rule as UpdateMidVersao, using the insert auto attribute and the operation
                // name InsertMidVersao.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidVersao")
                {
                    AuthorizationResult authorizationResult = new MidVersaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
        }

        [MidVersaoDeleteCustomAuthorization]
        [MidVersaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidVersao(MidVersao entity)
        {
            if (!IsSecure)
            {
                // Same rule as UpdateMidVersao, using the delete auto attribute and the operation
                // name DeleteMidVersao.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidVersao")
                {
                    AuthorizationResult authorizationResult = new MidVersaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
        }

        [Invoke(HasSideEffects = true)]
        public string GetVersao()
        {
            // Returns a fixed version string; it does not read anything.
            return "1.0.36.01";
        }
    }

    /// <summary>
    /// Grants every update request regardless of the principal or context.
    /// </summary>
    public class MidVersaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every insert request regardless of the principal or context.
    /// </summary>
    public class MidVersaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every delete request regardless of the principal or context.
    /// </summary>
    public class MidVersaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every query request regardless of the principal or context.
    /// </summary>
    public class MidVersaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidVersaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize when the service calls it directly; it is null when the framework
        /// checks the attribute itself.
        /// </summary>
        private MidVersaoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            //Pegando o DomainService
            var domainService = _domainService;
            // Without a stored service, it asks the authorization context for one; Initialize
            // builds that context around the service, so GetService can return it. With no context
            // either, domainService stays null.
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(MidVersaoDSDomainService)) as MidVersaoDSDomainService;

            //Realizando a chamada da autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidVersaoDS.MidVersao", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);

        }

        /// <summary>
        /// Lets the service run the check from code: it stores the service and calls IsAuthorized
        /// with a null principal and context, so the decision rests on the headers alone.
        /// </summary>
        public AuthorizationResult Authorize(MidVersaoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class MidVersaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidVersaoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            //Pegando o DomainService
            var domainService = _domainService;
            // Same lookup as the update attribute: the stored service first, then the
            // authorization context, and otherwise null, which makes the call fall back to the
            // current HTTP headers.
            if (domainService.IsNull())
                domainService = authorizationContext.IsNull() ? null : authorizationContext.GetService(typeof(MidVersaoDSDomainService)) as MidVersaoDSDomainService;

            //Realizando a chamada da autorização
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidVersaoDS.MidVersao", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);

        }

        /// <summary>
        /// Entry point used by InsertMidVersao; it stores the service so its Headers are used
        /// instead of looking up the request.
        /// </summary>
        public AuthorizationResult Authorize(MidVersaoDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
