/*
 * Serves change-log records as a domain service over an Entity Framework context: each query reads
 * MID_LOG_HISTORICO_ALTERACAO rows and projects them into MidLogHistoricoAlteracao objects,
 * optionally filtered by a serialized EntitySearch list, paged or counted. Writes go through
 * Submit, which runs the framework pipeline; PersistChangeSet opens a TransactionScope that Submit
 * later completes and always disposes. When SaveEntities drives Submit, it turns on a flag so that
 * Submit records each entity's key before and after saving. Query and change methods share an
 * in-body authorization step that, once it passes, sets IsSecure so that later calls on the same
 * instance skip it.
 */
namespace Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Linq;
    using EDM = global::Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Concreate Domain service class (version independent) that represents an Milog_Historico_AlteracaoDS _DomainContext operation.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewMidLogHistoricoAlteracaoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidLogHistoricoAlteracaoDSDomainServiceCustomAuthorization]
    public class MidLogHistoricoAlteracaoDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        #region Constructors

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it makes Submit collect
        /// temporary-to-real key pairs into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same instance, so the next
        /// SaveEntities call clears a list a caller may still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Either supplied through a constructor or built on first use by CreateObjectContext; once
        /// set, it is reused and never replaced.
        /// </summary>
        private EDM.MID6601 dataContext = null;
        /// <summary>
        /// Kept only to build the context in CreateObjectContext; ignored when a context was
        /// injected.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated SubmitData calls do not re-run base initialization or
        /// replace the AuthorizationContext.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// The change set of the most recent Submit, after AdjustHierarchyForSaving; exposed
        /// through GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Opened by PersistChangeSet and ended by Submit, so it lives across the base.Submit call;
        /// null whenever no submit is in progress.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Habilita os atributos de segurança da camada de negócio
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Cabeçalhos da requisição.
        /// </summary>         
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Passes an empty connection string and no context or headers; the context is only built
        /// later, when the framework asks CreateObjectContext for it.
        /// </summary>
        public MidLogHistoricoAlteracaoDSDomainService() : this("", null, null) { }

        /// <param name="connectionString">Connection string to define an individual database.</param>
        public MidLogHistoricoAlteracaoDSDomainService(string connectionString) : this(connectionString, null, null) { }

        /// <param name="headers">Cabeçalhos da requisição</param>
        public MidLogHistoricoAlteracaoDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <param name="dataContext">Contexto Entity preexistente</param>
        /// <param name="headers">Cabeçalhos da requisição</param>
        public MidLogHistoricoAlteracaoDSDomainService(EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <param name="connectionString">Connection string to define an individual database.</param>
        /// <param name="dataContext">Contexto Entity preexistente</param>
        /// <param name="headers">Cabeçalhos da requisição</param>
        public MidLogHistoricoAlteracaoDSDomainService(string connectionString, EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            // Only stores the arguments; no connection or context is opened until
            // CreateObjectContext runs.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        #endregion

        #region Contexto

        /// <summary>
        /// Saves a batch of entries through Submit and returns, for each entry, its entity type and
        /// its key before and after the save. An empty batch returns null rather than an empty
        /// list.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Drop pairs from the previous batch, because Submit only appends.
            _keyMappings.Clear();

            // The flag must be set before Submit, since Submit reads it for every entry to decide
            // whether to record keys.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one pair per change entry, and only if Submit reached its commit branch; if
            // the save had errors, the list stays empty.
            return _keyMappings;
        }

        /// <summary>
        /// Runs the base initialization and installs an AuthorizationContext bound to a service
        /// provider built from this instance. The flag makes later calls no-ops, so the first
        /// DomainServiceContext passed in is the one kept.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Ativação da segurança de níveis de usuário
                this.AuthorizationContext = new AuthorizationContext(new MidLogHistoricoAlteracaoDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns a new instance of the DataContext/ObjectContext instance. Called once per DomainService instance during initialization.
        /// </summary>
        /// <returns>A new instance of DataContext/ObjectContext</returns>
        protected override EDM.MID6601 CreateObjectContext()
        {
            // Criação do objeto de conexão...
            if (dataContext == null)
            {
                // Builds the extended context from the stored connection string and request
                // headers; CommandTimeout at int.MaxValue lets long commands run without the usual
                // timeout.
                dataContext = new EDM.ExtendedMID6601(connectionString, Headers);
                dataContext.CommandTimeout = int.MaxValue;

                this.dataContext.RefreshMetadata();
            }

            // With an injected context, that same instance is returned unchanged: its timeout is
            // not altered and RefreshMetadata is not called.
            return dataContext;
        }

        /// <summary>
        /// Returns the change set from the last Submit on this instance, or null if Submit has not
        /// run.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Exposes the framework's ObjectContext, which is the instance CreateObjectContext
        /// returned.
        /// </summary>
        [Ignore()]
        public EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity's change to the ObjectContext without saving; SaveCustomChanges or a
        /// later submit must persist it.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // originalEntity is passed through as the baseline for the change.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and submits it through
        /// the full pipeline, transaction included.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by member name with Enum.Parse, so
            // a name with no matching DomainOperation member throws ArgumentException here, before
            // anything is submitted.
            ChangeSetEntry[] changeEntries = new ChangeSetEntry[1] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Submit needs a service context for authorization and operation lookup, so
            // initialization must come first; if the instance is already initialized, this call
            // does nothing.
            this.Initialize(context);

            this.Submit(new ChangeSet(changeEntries));
        }

        /// <summary>
        /// Batch form of SubmitData: all changes go into one change set and therefore share one
        /// transaction.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns early, before Initialize, so the service may stay
            // uninitialized.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeEntries = new List<ChangeSetEntry>();
            // Entry ids are the list positions, for example 0, 1 and 2 for three changes, which
            // keeps them unique inside the change set as the framework expects.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(changeEntries));
        }

        /// <summary>
        /// Saves whatever is pending in the ObjectContext straight away, for example changes queued
        /// by AddCustomChanges. It bypasses Submit, so no TransactionScope is opened here and no
        /// hooks or key mappings run.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Always returns true, so Submit never stops at the validation step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) { return true; }

        private void OnSavingChanges(ChangeSet changeSet) { }

        private void OnSavedChanges(ChangeSet changeSet) { }

        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        private void OnTransactedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Returns the change set unchanged; Submit stores and uses whatever this returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the framework submit inside the hook sequence. base.Submit calls PersistChangeSet,
        /// which opens the transaction; on success this method refreshes keys for inserts and
        /// optionally records key pairs, then commits. The scope is disposed in every case, so a
        /// save that is not completed rolls back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnSubmit = false;

            try
            {
                // Salvar para uso futuro
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before base.Submit, so no transaction is opened and
                // OnSavedChanges is skipped, although the finally block still runs.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                returnSubmit = base.Submit(changeSet);

                // Committing requires both an error-free change set and an open scope. The scope
                // exists only if PersistChangeSet ran, so a change set the framework rejected
                // earlier never reaches Complete.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object entityKeyValue = null;
                    object entityKeyTempValue = null;
                    string entityKeyName = string.Empty;

                    foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys. Only the first key property is used,
                        // so for a composite key only its first part is mapped.
                        if (_controlKeyMapping)
                        {
                            entityKeyName = changeEntry.Entity.GetType().GetKeyProperties().First();
                            entityKeyTempValue = changeEntry.Entity.GetPropertyValue(entityKeyName);
                        }

                        // Only inserted Entity instances get RefreshKeys; updates and deletes keep
                        // their keys as they were.
                        if ((changeEntry.Entity is Entity) && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeEntry.Entity).RefreshKeys();
                        }

                        // For example, an entity inserted with a temporary key of -1 and saved as
                        // 57 adds the pair TempValue -1 and RealValue 57. For entries that were
                        // not inserts, both values normally match.
                        if (_controlKeyMapping)
                        {
                            entityKeyValue = changeEntry.Entity.GetPropertyValue(entityKeyName);
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = changeEntry.Entity.GetType().FullName,
                                RealValue = entityKeyValue,
                                TempValue = entityKeyTempValue
                            });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Marks the transaction for commit; the actual commit happens when the scope
                    // is disposed in the finally block.
                    transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Every exception is rethrown as a DomainException carrying the original message,
                // with the original's InnerException as the inner exception rather than the
                // original itself.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Disposing without Complete rolls the transaction back; resetting the field to
                // null prepares the instance for the next Submit.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed, whether or not the
            // change set had errors.
            OnSavedChanges(changeSet);

            return returnSubmit;
        }

        /// <summary>
        /// Opens a Required, ReadCommitted TransactionScope before the base persistence, so the
        /// context's save runs inside it. The scope is deliberately left open here, because Submit
        /// decides whether to complete it once it has inspected the result.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            // this.ChangeSet is the set the framework is persisting; the hook runs inside the new
            // transaction and before the save.
            this.OnTransactingChanges(this.ChangeSet);
            bool retorno = base.PersistChangeSet();

            return retorno;
        }

        #endregion

        #region Resultados nomeados da camada de negócio

        /// <summary>
        /// Same result as GetMetaData, exposed as an invoke operation marked without side effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns serialized reference metadata for this entity type. Only the exact full type
        /// name matches, and any other name, even one with different casing, produces a serialized
        /// empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();
            // InList checks entityName against this single accepted full name.
            if (entityName.InList(new string[]{
"Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS.MidLogHistoricoAlteracao"}))
            {
                // The method names given here are the names of this service's own clear, paged
                // query and counting operations, so renaming those operations requires updating
                // these strings.
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidLogHistoricoAlteracao",
                    NameSpace = "Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS",
                    ParentClassName = null,
                    DisplayName = "MidLogHistoricoAlteracao",
                    ClearMethodName = ("ClearMidLogHistoricoAlteracao"),
                    QueryMethodName = ("GetPagedMidLogHistoricoAlteracao"),
                    CountingMethodName = ("GetMidLogHistoricoAlteracaoCounting"),
                    Properties = (System.Type.GetType("Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS.MidLogHistoricoAlteracao").GetFunctionalPoints(false))
                });
            }
            // Serialized even when the list is empty, so callers always receive a string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }

        /// <summary>
        /// Side-effect-free alias of ClearMidLogHistoricoAlteracao.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidLogHistoricoAlteracao> ClearJsonMidLogHistoricoAlteracao()
        {
            return this.ClearMidLogHistoricoAlteracao();
        }

        /// <summary>
        /// Returns a list with exactly one default-constructed entity and never touches the
        /// database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidLogHistoricoAlteracao> ClearMidLogHistoricoAlteracao()
        {
            return new List<MidLogHistoricoAlteracao>()
            {
                new MidLogHistoricoAlteracao()
            };
        }

        /// <summary>
        /// Side-effect-free alias; the operation name it runs under is whitelisted in the check
        /// inside GetMidLogHistoricoAlteracao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidLogHistoricoAlteracaoQueryCustomAuthorization()]
        [MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogHistoricoAlteracao> GetJsonMidLogHistoricoAlteracao()
        {
            return this.GetMidLogHistoricoAlteracao();
        }

        /// <summary>
        /// Returns every log row, newest DATA_HORA first, as a deferred query that runs only when
        /// enumerated.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto(),
        MidLogHistoricoAlteracaoQueryCustomAuthorization()
        ]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracao()
        {
            // The in-body check runs only when a context is present and the current operation is
            // neither this method nor its Json alias, which the attributes already cover. The
            // commas keep the match exact: the operation
            // GetMidLogHistoricoAlteracaoByEntitySearchId yields
            // ",GetMidLogHistoricoAlteracaoByEntitySearchId,", which is not in the list, so the
            // check runs.
            if (!this.IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && !String.Format(",GetMidLogHistoricoAlteracao,GetJsonMidLogHistoricoAlteracao,").Contains(String.Format(",{0},", this.ServiceContext.Operation.Name)))
            {
                var validationResult = new MidLogHistoricoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                // After one successful check, every later in-body check on this instance is
                // skipped.
                this.IsSecure = true;
            }

            // Both the ordering and the projection are translated into the store query; each field
            // is copied one-to-one, and no related data is loaded.
            return
                ((((IQueryable<Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO>)this.ObjectContext.MID_LOG_HISTORICO_ALTERACAO).OrderByDescending(entity0 => entity0.DATA_HORA)) // Ordenação padrão
                .Select(c => new MidLogHistoricoAlteracao()
                {
                    IdLogHistoricoAlteracao = c.ID_LOG_HISTORICO_ALTERACAO,
                    Log = c.LOG,
                    Operacao = c.OPERACAO,
                    Detalhe = c.DETALHE,
                    DataHora = c.DATA_HORA,
                    Usuario = c.USUARIO,
                }));
        }

        /// <summary>
        /// Side-effect-free alias of GetMidLogHistoricoAlteracaoNoAssociations.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto(),
        MidLogHistoricoAlteracaoQueryCustomAuthorization()
        ]
        [Query(HasSideEffects = false)]
        public IQueryable<MidLogHistoricoAlteracao> GetJsonMidLogHistoricoAlteracaoNoAssociations()
        {
            return this.GetMidLogHistoricoAlteracaoNoAssociations();
        }

        /// <summary>
        /// Same rows, order and projection as GetMidLogHistoricoAlteracao; only the operation names
        /// whitelisted in the check differ.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorization(),
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto()
        ]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracaoNoAssociations()
        {
            if (!this.IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && !String.Format(",GetMidLogHistoricoAlteracaoNoAssociations,GetJsonMidLogHistoricoAlteracaoNoAssociations,").Contains(String.Format(",{0},", this.ServiceContext.Operation.Name)))
            {
                var validationResult = new MidLogHistoricoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            return
                ((((IQueryable<Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO>)this.ObjectContext.MID_LOG_HISTORICO_ALTERACAO).OrderByDescending(entity0 => entity0.DATA_HORA)) // Ordenação padrão
                .Select(c => new MidLogHistoricoAlteracao()
                {
                    IdLogHistoricoAlteracao = c.ID_LOG_HISTORICO_ALTERACAO,
                    Log = c.LOG,
                    Operacao = c.OPERACAO,
                    Detalhe = c.DETALHE,
                    DataHora = c.DATA_HORA,
                    Usuario = c.USUARIO,
                }));
        }

        #region Lance Searches

        /// <summary>
        /// Stores a serialized search definition in the web cache under the string form of the
        /// GUID, so that later queries can refer to it by id alone.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The third argument is passed to WebCacheHelper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; later lookups by this id find no string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up a cached search definition by id and runs the filtered search with it.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracaoByEntitySearchId(Guid entitySearchId)
        {
            // If the cache holds no string under this id, the cast yields null and the search
            // below applies no filter, so all rows are returned.
            string serializedCacheObject = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidLogHistoricoAlteracaoByEntitySearch(serializedCacheObject);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedCacheObject = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidLogHistoricoAlteracaoByEntitySearchNoAssociations(serializedCacheObject);
        }

        /// <summary>
        /// Turns the filled-in fields of an example entity into search criteria. These are
        /// serialized and fed to the string-based search, so both entry points share one filtering
        /// path.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracaoByExample(MidLogHistoricoAlteracao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetMidLogHistoricoAlteracaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetMidLogHistoricoAlteracaoByExample, but it routes to the NoAssociations
        /// search.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracaoByExampleNoAssociations(MidLogHistoricoAlteracao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetMidLogHistoricoAlteracaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Side-effect-free alias; its name is whitelisted in the check of the method it calls.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidLogHistoricoAlteracaoQueryCustomAuthorization()]
        [MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogHistoricoAlteracao> GetJsonMidLogHistoricoAlteracaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidLogHistoricoAlteracaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Returns log rows that match a serialized EntitySearch list, newest first. A null or
        /// empty string means no criteria.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorization(),
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto()
        ]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracaoByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && !String.Format(",GetMidLogHistoricoAlteracaoByEntitySearch,GetJsonMidLogHistoricoAlteracaoByEntitySearch,").Contains(String.Format(",{0},", this.ServiceContext.Operation.Name)))
            {
                var validationResult = new MidLogHistoricoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // Deserializing a non-empty string that is not a valid EntitySearch list fails here,
            // before any query is built.
            var gridSearch = (
                                (String.IsNullOrEmpty(serializedEntitySearch)) ?
                                new List<EntitySearch>() :
                                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                             );
            string whereClause = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();

            // The criteria are mapped against the MidLogHistoricoAlteracao type before the where
            // text is generated.
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(gridSearch, typeof(MidLogHistoricoAlteracao), true);
            // Fills whereClause with Entity SQL text that uses the alias "it", the default name
            // ObjectQuery gives the current row, and fills listParameters with the values it
            // refers to.
            ObjectContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref whereClause, listParameters, "", "it", 0);

            if (String.IsNullOrEmpty(whereClause))
            {
                // With no criteria, the predicate becomes "true", so the Where call stays valid
                // and matches every row.
                whereClause = "true";
            }

            // The Where(string, parameters) call is the ObjectQuery Entity SQL filter; it is
            // applied before ordering and projection, so all three run in one store query.
            return
                ((((IQueryable<Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO>)this.ObjectContext.MID_LOG_HISTORICO_ALTERACAO.Where(whereClause, listParameters.ToArray())).OrderByDescending(entity0 => entity0.DATA_HORA)) // Ordenação padrão
                .Select(c => new MidLogHistoricoAlteracao()
                {
                    IdLogHistoricoAlteracao = c.ID_LOG_HISTORICO_ALTERACAO,
                    Log = c.LOG,
                    Operacao = c.OPERACAO,
                    Detalhe = c.DETALHE,
                    DataHora = c.DATA_HORA,
                    Usuario = c.USUARIO,
                }));
        }

        /// <summary>
        /// Side-effect-free alias of the NoAssociations search.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto(),
        MidLogHistoricoAlteracaoQueryCustomAuthorization()
        ]
        [Query(HasSideEffects = false)]
        public IQueryable<MidLogHistoricoAlteracao> GetJsonMidLogHistoricoAlteracaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidLogHistoricoAlteracaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Identical filter, order and projection to GetMidLogHistoricoAlteracaoByEntitySearch;
        /// only the whitelisted operation names differ.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorization(),
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto()
        ]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogHistoricoAlteracao> GetMidLogHistoricoAlteracaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && !String.Format(",GetMidLogHistoricoAlteracaoByEntitySearchNoAssociations,GetJsonMidLogHistoricoAlteracaoByEntitySearchNoAssociations,").Contains(String.Format(",{0},", this.ServiceContext.Operation.Name)))
            {
                var validationResult = new MidLogHistoricoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // An empty or null input again means no criteria.
            var gridSearch = (
                                (String.IsNullOrEmpty(serializedEntitySearch)) ?
                                new List<EntitySearch>() :
                                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                             );
            string whereClause = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();

            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(gridSearch, typeof(MidLogHistoricoAlteracao), true);
            // Builds the where text and parameters the same way as the associated search, so both
            // return the same rows.
            ObjectContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref whereClause, listParameters, "", "it", 0);

            if (String.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }

            return
                ((((IQueryable<Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO>)this.ObjectContext.MID_LOG_HISTORICO_ALTERACAO.Where(whereClause, listParameters.ToArray())).OrderByDescending(entity0 => entity0.DATA_HORA)) // Ordenação padrão
                .Select(c => new MidLogHistoricoAlteracao()
                {
                    IdLogHistoricoAlteracao = c.ID_LOG_HISTORICO_ALTERACAO,
                    Log = c.LOG,
                    Operacao = c.OPERACAO,
                    Detalhe = c.DETALHE,
                    DataHora = c.DATA_HORA,
                    Usuario = c.USUARIO,
                }));
        }

        /// <summary>
        /// Side-effect-free alias of the paged query.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto(),
        MidLogHistoricoAlteracaoQueryCustomAuthorization()
        ]
        [Query(HasSideEffects = false)]
        public IQueryable<MidLogHistoricoAlteracao> GetJsonPagedMidLogHistoricoAlteracao(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            return this.GetPagedMidLogHistoricoAlteracao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of the filtered rows. Paging uses ascending ID_LOG_HISTORICO_ALTERACAO,
        /// not the DATA_HORA order of the other queries.
        /// </summary>
        [
        MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto(),
        MidLogHistoricoAlteracaoQueryCustomAuthorization()
        ]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogHistoricoAlteracao> GetPagedMidLogHistoricoAlteracao(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            if (!this.IsSecure && this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && !String.Format(",GetPagedMidLogHistoricoAlteracao,GetJsonPagedMidLogHistoricoAlteracao,").Contains(String.Format(",{0},", this.ServiceContext.Operation.Name)))
            {
                var validationResult = new MidLogHistoricoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // The filter steps match GetMidLogHistoricoAlteracaoCounting, so that count describes
            // the same row set that is paged here.
            var gridSearch = (
                                (String.IsNullOrEmpty(serializedEntitySearch)) ?
                                new List<EntitySearch>() :
                                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                             );
            string whereClause = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();

            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(gridSearch, typeof(MidLogHistoricoAlteracao), true);
            ObjectContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref whereClause, listParameters, "", "it", 0);

            if (String.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }

            // Entity Framework requires an order before Skip; ordering by the ID gives stable
            // pages. For example, skip 20 and take 10 return the 21st to 30th rows by ascending ID
            // among the matching rows.
            return
                (((((IQueryable<Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO>)this.ObjectContext.MID_LOG_HISTORICO_ALTERACAO.Where(whereClause, listParameters.ToArray())).OrderBy(entity0 => entity0.ID_LOG_HISTORICO_ALTERACAO)) // Ordenação padrão
                .Select(c => new MidLogHistoricoAlteracao()
                {
                    IdLogHistoricoAlteracao = c.ID_LOG_HISTORICO_ALTERACAO,
                    Log = c.LOG,
                    Operacao = c.OPERACAO,
                    Detalhe = c.DETALHE,
                    DataHora = c.DATA_HORA,
                    Usuario = c.USUARIO,
                })).Skip(skip).Take(take));
        }

        /// <summary>
        /// Counts the rows matching the same filter as the paged query, so a caller can work out
        /// the number of pages; the count runs as a store-side query.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidLogHistoricoAlteracaoQueryCustomAuthorization()]
        [MidLogHistoricoAlteracaoQueryCustomAuthorizationAuto()]
        public Int32 GetMidLogHistoricoAlteracaoCounting(string serializedEntitySearch)
        {
            // The body contains no authorization check like the query methods'; only the
            // attributes on this method apply.
            var gridSearch = (
                                (String.IsNullOrEmpty(serializedEntitySearch)) ?
                                new List<EntitySearch>() :
                                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                             );

            string whereClause = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            List<EntitySearch> filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(gridSearch, typeof(MidLogHistoricoAlteracao), true);
            ObjectContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref whereClause, listParameters, "", "it", 0);

            // An empty filter becomes "true", so the count covers the whole table.
            if (String.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }
            var entityQuery = this.ObjectContext.MID_LOG_HISTORICO_ALTERACAO.Where(whereClause, listParameters.ToArray());
            // Projecting to a constant before Count leaves the row count unchanged and avoids
            // materializing any columns.
            return (Int32)(((IQueryable<Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO>)entityQuery).Select(entity => 1).Count());
        }

        #endregion

        #region methods Update or Insert stereotyped

        /// <summary>
        /// Queues an update of the given entity in the ObjectContext; the save happens later, in
        /// PersistChangeSet within Submit.
        /// </summary>
        [
        Update]
        [MidLogHistoricoAlteracaoUpdateCustomAuthorizationAuto()]
        [MidLogHistoricoAlteracaoUpdateCustomAuthorization()]
        public void UpdateMidLogHistoricoAlteracao(MidLogHistoricoAlteracao entity)
        {
            // Unlike the query methods, this check also runs when the authorization context,
            // service context or operation is missing. It is skipped only when IsSecure is already
            // set, or when the current operation is exactly UpdateMidLogHistoricoAlteracao, which
            // the attributes cover.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidLogHistoricoAlteracao"))
            {
                var validationResult = new MidLogHistoricoAlteracaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // A null original is passed, so no baseline values are supplied for the update.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Queues an insert. The key it carries is the temporary value that Submit later refreshes
        /// and, under SaveEntities, maps to the real key.
        /// </summary>
        [
        Insert]
        [MidLogHistoricoAlteracaoInsertCustomAuthorizationAuto()]
        [MidLogHistoricoAlteracaoInsertCustomAuthorization()]
        public void InsertMidLogHistoricoAlteracao(MidLogHistoricoAlteracao entity)
        {
            // The in-body check is skipped only when IsSecure is set or the operation is exactly
            // InsertMidLogHistoricoAlteracao; a missing context forces the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidLogHistoricoAlteracao"))
            {
                var validationResult = new MidLogHistoricoAlteracaoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Queues a delete of the given entity, to be persisted with the rest of the change set in
        /// one transaction.
        /// </summary>
        [
        Delete]
        [MidLogHistoricoAlteracaoDeleteCustomAuthorization()]
        [MidLogHistoricoAlteracaoDeleteCustomAuthorizationAuto()]
        public void DeleteMidLogHistoricoAlteracao(MidLogHistoricoAlteracao entity)
        {
            // Same rule as for insert and update: a missing context forces the check, and the
            // direct DeleteMidLogHistoricoAlteracao operation relies on its attributes.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidLogHistoricoAlteracao"))
            {
                var validationResult = new MidLogHistoricoAlteracaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (validationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            // Nothing is removed from the database until Submit saves the change set; a rollback
            // there discards the delete.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

        #endregion
    }
}
