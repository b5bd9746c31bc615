/*
 * Exposes the parameter group table as a client-accessible domain service. Queries project
 * TCS_PARAMETRO_GRUPO rows into TcsParametroGrupo objects, optionally filtered by a serialized
 * EntitySearch list that may come straight from the client, from a cached search id or from an
 * example object. Writes flow through Submit, which lets the base service call the Insert, Update
 * and Delete methods, wraps the save in a TransactionScope opened in PersistChangeSet, then
 * refreshes generated keys and completes the scope. SaveEntities and SubmitData let server code
 * feed change entries into that same path, and SaveEntities also reports each entity's key before
 * and after the save. All queries and writes of one instance share a single object context, which
 * is built on first use unless one was injected.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.TcsParametroGrupo
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    // Implements application logic using the TCS0101 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTcsParametroGrupoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [TcsParametroGrupoDomainServiceCustomAuthorization]
    public class TcsParametroGrupoDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        #region Controle de segurança

        /// <summary>
        /// Either injected through a constructor or built on first use by CreateObjectContext, then
        /// reused for every query and submit of this instance.
        /// </summary>
        private TCS0101 dataContext;
        /// <summary>
        /// Handed to the generated context only when no context was injected.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Set by the first Initialize call, so later calls, such as those made by SubmitData, skip
        /// base initialization.
        /// </summary>
        private bool _isInitialized;
        public bool IsSecure { get; set; }
        /// <summary>
        /// Read only by CreateObjectContext, which forwards it to the context it builds; ignored
        /// when a context was injected.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the full constructor with no context and no headers, so the context is built
        /// on first use.
        /// </summary>
        public TcsParametroGrupoDomainService() : this("", null, null) { 
        }

        public TcsParametroGrupoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        } 

        public TcsParametroGrupoDomainService(Dictionary<string, string> headers ) : this("", null, headers)
        {
        }

        /// <summary>
        /// Supplying a context makes every query and save of this service run on that same
        /// instance, because CreateObjectContext then never builds its own.
        /// </summary>
        public TcsParametroGrupoDomainService(TCS0101 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Access string connection between projects
        /// </summary>
        /// <param name="connectionString">The sever connection string</param>
        /// <param name="dataContext">The Context of EDM model</param>
        public TcsParametroGrupoDomainService(string connectionString, TCS0101 dataContext, Dictionary<string, string> headers )
        {
            // Only stores the values; nothing is opened or checked until the context is first
            // needed.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        /// <summary>
        /// True only while SaveEntities is inside Submit; it tells Submit to record a
        /// temporary-to-real key pair for each entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit during SaveEntities and returned as is, so the caller holds this same
        /// list, which the next SaveEntities call clears.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #region método usados para efetuar a gravação com controle de tempKeys/realKeys em um único túnel para client e server
        /// <summary>
        /// Performs a save with realKey/tempKey controls, all in a single tunnel from client to server
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns>Returns a list of keys rhat were changed</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty entry list submits nothing and returns null rather than an empty mapping
            // list.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();

            // The flag must be set before Submit, because Submit reads it for each entry after the
            // save.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }
        #endregion

        #region Initialize

        /// <summary>
        /// Initializes the a newly instantiated domain service with a given context and operation context.
        /// </summary>
        /// <param name="context">The domain service context.</param>
        /// <exception cref="InvalidOperationException">when the domain service instance has already been initialized.</exception> 
        /// <exception cref="ArgumentNullException">when context is null.</exception>
        public override void Initialize(DomainServiceContext context)
        {

            // The guard turns repeated calls into no-ops, so SubmitData can pass a context even
            // when the host has already initialized the service.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Set only after base initialization has run; the service provider is built around
                // this instance.
                this.AuthorizationContext = new AuthorizationContext(new TcsParametroGrupoServiceProvider(this));
                _isInitialized = true;
            }
        }

        #endregion

        #region ObjectContext

        /// <summary>
        /// Creates a new instance of the <see cref="TCS0101"/> object context.
        /// </summary>
        /// <returns>A new instance of the <see cref="TCS0101"/> object context.</returns>
        protected override TCS0101 CreateObjectContext()
        {
            // Returns the injected or previously built context; the base ObjectContext property
            // calls this, so all queries and saves share one instance.
            if (dataContext == null)
            {
                // ObjectContext.CommandTimeout is in seconds, so int.MaxValue lifts the practical
                // time limit on long queries and saves; the stored connection string and headers
                // go to the extended context.
                dataContext = new ExtendedTCS0101(connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        #endregion

        #region Custom Persistence

        /// <summary>
        /// Provides the checked ChangeSet provided by the SPA
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Holds the change set from the latest Submit, after AdjustHierarchyForSaving; null
            // until the first Submit and not cleared afterwards.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Provides access to the EDM model which is not exposed via the DomainService apis
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public TCS0101 GetEDM()
        {
            // Reading ObjectContext triggers CreateObjectContext on first use, so this call may
            // build the context.
            return this.ObjectContext;
        }

        /// <summary>
        /// Chamado pela extensão de custom submit, para que o domínio possa adicionar
        /// alterações customizadas a serem provisionadas no mesmo ChangeSet do SPA
        /// Atribuição realizada somente para instancias do tipo edm.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change to the same object context that the submit path uses, so it is
            // written by the next SaveChanges on that context.
            changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity change as a single change set entry with id 0 and sends it through
        /// Submit, so the hooks, the transaction and the key refresh all apply. The operation is
        /// mapped by name, so Enum.Parse throws ArgumentException if a ChangeOperation name has no
        /// DomainOperation counterpart.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = {
                            new ChangeSetEntry (
                                0, 
                                changedEntity, 
                                originalEntity, 
                                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
                            )
                        };

            // Initialize must run before Submit; the guard makes it a no-op for an instance that
            // is already initialized.
            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));

        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list submits nothing.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so ids stay distinct within the change set;
                // three changes, for example, get ids 0, 1 and 2.
                changeSetEntries.Add(new ChangeSetEntry(i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }


        /// <summary>
        /// Save data to ObjectContext
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending on the shared context and accepts those changes. It opens
            // no TransactionScope itself, so it joins a transaction only when the caller already
            // has an ambient one.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        ///     Performs additional exposure checks after the change set has been submitted.
        /// </summary>
        /// <param name="changeSet">The submitted change set.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always true, so Submit continues; a false result makes Submit return false before
            // base.Submit runs.
            return true;
        }

        /// <summary>
        ///     Performs additional exposure checks before the change set has been submitted.
        /// </summary>
        /// <param name="changeSet">The submitted change set.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        ///     Performs additional exposure checks  after the change set has been submitted.
        /// </summary>
        /// <param name="changeSet">The submitted change set.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        ///     Performs additional exposure checks after the change set has been submitted while transacting.
        /// </summary>
        /// <param name="changeSet">The submitted change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        ///     Performs additional exposure checks after the change set has been submitted while transacted.
        /// </summary>
        /// <param name="changeSet">The submitted change set.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        ///     Adjusts the client submitted change set for any parent object model changes.
        ///     For example, adding/attaching a child object may requires certain changes be reflected in a parent object model, 
        ///     such as incrementing a counter.
        /// </summary>
        /// <param name="changeSet">The change set sent from the client.</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {

            // Returns the change set unchanged, and Submit stores and submits whatever this
            // returns.
            return changeSet;
        }

        /// <summary>
        /// Assigned at the start of every Submit and read by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;


        /// <summary>
        /// Override do submit dos métodos do ServerSubmitExtension. Adciona o transactionScope
        /// De acordo com o ChangeSet retornado do cliente
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if OnValidatingChanges rejects the set or an exception is thrown;
            // otherwise it holds base.Submit's result.
            bool retorno = false;

            try
            {
                // Stored before validation, so GetChangeSet returns this set even when the submit
                // later fails.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // Base Submit authorizes and validates the set, calls the Insert, Update and
                // Delete methods below for each entry, then calls PersistChangeSet, which opens
                // transactionScope and saves.
                retorno = base.Submit(changeSet);

                // Keys are refreshed and the transaction completed only when the set has no errors
                // and PersistChangeSet ran; otherwise the finally block disposes the scope without
                // Complete, which rolls the transaction back.
                if (!changeSet.HasError)
                    if (!transactionScope.IsNull())
                    {
                        // --- Control for keyMapping
                        object realKey = null;
                        object tempKey = null;
                        string propertyName = String.Empty;
                        // ---

                        foreach (var entity in changeSet.ChangeSetEntries)
                        {
                            // --- Control for keyMapping
                            if (_controlKeyMapping)
                            {
                                // Only the first key property is tracked; an entity type with no
                                // key properties makes First throw, and the catch rethrows that as
                                // a DomainException.
                                propertyName = entity.Entity.GetType().GetKeyProperties().First();
                                // Read before RefreshKeys, so for an insert this is the temporary
                                // key that the client sent.
                                tempKey = entity.Entity.GetPropertyValue(propertyName);
                            }
                            // ---

                            if (entity.Entity is Entity)
                                if (changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert)
                                    (entity.Entity as Entity).RefreshKeys();

                            // --- Control for keyMapping
                            if (_controlKeyMapping)
                            {
                                // Read after RefreshKeys. An insert sent with key -1 that the
                                // database stored as 42, for example, records TempValue -1 and
                                // RealValue 42, while updates and deletes record the same value
                                // twice.
                                realKey = entity.Entity.GetPropertyValue(propertyName);

                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = entity.Entity.GetType().FullName,
                                    RealValue = realKey,
                                    TempValue = tempKey
                                });
                            }
                            // ---
                        }
                        // Runs while the transaction is still open, after keys are refreshed and
                        // before Complete.
                        this.OnTransactedChanges(changeSet);

                        // Complete only marks the work to be committed; for a scope that started
                        // the transaction, the commit happens when the finally block disposes it.
                        transactionScope.Complete();
                    }
            }
            catch (Exception ex)
            {
                // Every failure, including a failed save, surfaces as a DomainException built from
                // the caught exception's message and its inner exception; the finally block still
                // disposes the scope.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on error and on exception alike, and resets the field so the
                // next Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Skipped when OnValidatingChanges rejected the set or an exception escaped; otherwise
            // runs after the scope has been disposed.
            this.OnSavedChanges(changeSet);

            return retorno;
        }

        /// <summary>
        /// Non-null only between PersistChangeSet and the finally block of Submit.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Seta o objeto de transação
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one,
            // with ReadCommitted isolation. The scope stays open after this method returns, so
            // Submit can refresh keys before completing it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // Runs inside the new scope, before the context saves.
            OnTransactingChanges(base.ChangeSet);

            // The base save runs while the scope is open, so its database work enlists in that
            // transaction.
            bool retorno = base.PersistChangeSet();

            return retorno;
        }
        #endregion

        #region Metodos para pesquisas genericas

        /// <summary>
        /// Retorna uma serializacao da lista do metadados da entidade informada
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // The Json variants set HasSideEffects = false, which RIA Services exposes over HTTP
            // GET, and delegate to their side-effecting twins for the same result.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna uma serializacao da lista do metadados da entidade informada
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Stays empty for any other entity name, so an unknown name yields a serialized empty
            // list rather than an error.
            List<BeltaroEntityReferenceInfo> metaDataCollection = new List<BeltaroEntityReferenceInfo>();

            // Matches only the full namespace-qualified type name; the bare class name returns the
            // empty list.
            if (entityName.InList(new String[]{
"Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo"}))
            {
                // The clear, query and counting names match operations of this service.
                // Type.GetType with a namespace-qualified name searches only the calling assembly
                // and mscorlib.
                metaDataCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TcsParametroGrupo",
                    NameSpace = "Beltaro.TCS0101.BO.TcsParametroGrupo",
                    ParentClassName = null,
                    DisplayName = "Grupos de Parâmetro",
                    ClearMethodName = "ClearTcsParametroGrupo",
                    QueryMethodName = "GetPagedTcsParametroGrupo",
                    CountingMethodName = "GetTcsParametroGrupoCounting",
                    Properties = (System.Type.GetType("Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo")).GetFunctionalPoints(false)
                });
            }

// The caller receives the list serialized to text, not the objects themselves.
return SerializationManager< List<BeltaroEntityReferenceInfo>>.ObjectToString(
        metaDataCollection
        );
        }
        /// <summary>
        /// Cria e retorna um TcsParametroGrupo vazio e com as property keys preenchidas. 
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo> ClearJsonTcsParametroGrupo()
        {
            return ClearTcsParametroGrupo();
        }
        /// <summary>
        /// Cria e retorna um TcsParametroGrupo vazio e com as property keys preenchidas. 
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo> ClearTcsParametroGrupo()
        {
            // Returns a one-element list holding a new instance, so any preset key or default
            // values come only from the type's constructor.
            return new List<global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo> { new global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo() };
        }
        /// <summary>
        /// Retorna todos os TcsParametroGrupo. 
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroGrupoQueryCustomAuthorization()]
        public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupo()
        {
            return GetTcsParametroGrupo();
        }
        /// <summary>
        /// Returns a deferred query that projects the three columns of every row. Nothing runs
        /// until it is enumerated, so the client's own filters, sorting and paging are composed
        /// onto it first.
        /// </summary>
        [TcsParametroGrupoQueryCustomAuthorization()]
        /// <summary>
        /// Retorna todos os TcsParametroGrupo. 
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroGrupo> GetTcsParametroGrupo()
        {
            return from entity in ObjectContext.TCS_PARAMETRO_GRUPO
                   select new global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo
                {
				DescGrupoParametro = entity.DESC_GRUPO_PARAMETRO,
				IdGrupoParametro = entity.ID_GRUPO_PARAMETRO,
				IndicaGrupoParametroBeltaro = entity.INDICA_GRUPO_PARAMETRO_BELTARO
                };
        }
        /// <summary>
        /// Retorna todos os TcsParametroGrupo sem trazer suas associações (efeito colateral). 
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsParametroGrupoQueryCustomAuthorization()]
        public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupoNoAssociations()
        {
            return GetTcsParametroGrupoNoAssociations();
        }
        /// <summary>
        /// Uses the same projection as GetTcsParametroGrupo; no navigation properties are projected
        /// in either, so both return the same data.
        /// </summary>
        [TcsParametroGrupoQueryCustomAuthorization()]
        /// <summary>
        /// Retorna todos os TcsParametroGrupo sem trazer suas associações (efeito colateral). 
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoNoAssociations()
        {
            return from entity in ObjectContext.TCS_PARAMETRO_GRUPO
                   select new global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo
                {
				DescGrupoParametro = entity.DESC_GRUPO_PARAMETRO,
				IdGrupoParametro = entity.ID_GRUPO_PARAMETRO,
				IndicaGrupoParametroBeltaro = entity.INDICA_GRUPO_PARAMETRO_BELTARO
                };
        }

        
        /// <summary>
        /// Adiciona um id no cache de pesquisas da aplicaçao.
        /// </summary>
        /// <param name="entitySearchId">A chave da pesquisa</param>
        /// <param name="searchDefinition">A lista de filtros no formato de string</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the filter text under the id's string form, so later searches need to send
            // only the id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove um id do cache de pesquisas da aplicaçao.
        /// </summary>
        /// <param name="entitySearchId">A chave da pesquisa</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, searches with this id find no cached filter text.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Pesquisa as entidades no banco com base no id de pesquisa fornecido
        /// </summary>
        /// <param name="entitySearchId">A chave para uma string de filtros armazenada no cachde</param>
        [Query(HasSideEffects = true)]
        [TcsParametroGrupoQueryCustomAuthorization()]
        public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the entry is missing or is not a string, and that null
            // is passed on as the filter text.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetTcsParametroGrupoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa as entidades no banco com base no id de pesquisa fornecido
        /// </summary>
        /// <param name="entitySearchId">A chave para uma string de filtros armazenada no cachde</param>
        [Query(HasSideEffects = true)]
        [TcsParametroGrupoQueryCustomAuthorization()]
        public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above, feeding the search that has no associations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetTcsParametroGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Pesquisa as entidades por example
        /// </summary>
        /// <param name="entity">O example fornecido</param>
        [Ignore()]
        public IEnumerable<TcsParametroGrupo> GetTcsParametroGrupoByExample(TcsParametroGrupo entity)
        {
            // Turns the example's property values into search criteria and serializes them, so
            // example searches follow the same string-based filter path as client searches.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetTcsParametroGrupoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa as entidades por example
        /// </summary>
        /// <param name="entity">O example fornecido</param>
        [Ignore()]
        public IEnumerable<TcsParametroGrupo> GetTcsParametroGrupoByExampleNoAssociations(TcsParametroGrupo entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetTcsParametroGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa as entidades no banco com base na string de filtros fornecida
        /// </summary>
        /// <param name="serializedEntitySearch">Uma string de filtros</param>
        [Query(HasSideEffects = false)]
        [TcsParametroGrupoQueryCustomAuthorization()]
        public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupoByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsParametroGrupoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Builds a dynamic filter from serialized criteria. The criteria are rewritten by
        /// ReplaceFieldToFilterDataKey, turned into predicate text plus an ObjectParameter list,
        /// and applied through ObjectQuery.Where as Entity SQL before the projection.
        /// </summary>
        [TcsParametroGrupoQueryCustomAuthorization()]
        /// <summary>
        /// Pesquisa as entidades no banco com base na string de filtros fornecida
        /// </summary>
        /// <param name="serializedEntitySearch">Uma string de filtros</param>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearch(string serializedEntitySearch)
        {
            // When the string is empty, deserialization is skipped and the criteria list starts
            // empty.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Faz um replace na propriedade que esta marcada como chave de censura, ex. DataProperty that has key Provider by Provider.RazaoSocial
            string _propertyCensorship = String.Empty;
            // GetEntityQueryExpression fills this list alongside the predicate text.
            List<ObjectParameter> _parametersCensorship = new List<ObjectParameter>();

            List<EntitySearch> _entitySearchCensorship = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsParametroGrupo), true);
            // Writes the predicate through the ref argument and appends the matching parameters to
            // the list passed in.
            ObjectContextExtensions.GetEntityQueryExpression(_entitySearchCensorship, ref _propertyCensorship, _parametersCensorship);

            // When no predicate text comes back, the Entity SQL literal true makes Where keep
            // every row.
            if (_propertyCensorship.IsNullOrEmpty())
                _propertyCensorship = "true";

            // The filter becomes part of the database query, and the result stays deferred like
            // the unfiltered query.
            return
                from entity in ObjectContext.TCS_PARAMETRO_GRUPO.Where(_propertyCensorship, _parametersCensorship.ToArray())
                select new global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo
                {
				DescGrupoParametro = entity.DESC_GRUPO_PARAMETRO,
				IdGrupoParametro = entity.ID_GRUPO_PARAMETRO,
				IndicaGrupoParametroBeltaro = entity.INDICA_GRUPO_PARAMETRO_BELTARO
                };
        }

        /// <summary>
        /// Pesquisa as entidades no banco com base na string de filtros fornecida sem trazer suas associações (efeito colateral)
        /// </summary>
        /// <param name="serializedEntitySearch">Uma string de filtros</param>
        [TcsParametroGrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsParametroGrupo> GetJsonTcsParametroGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsParametroGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Pesquisa as entidades no banco com base na string de filtros fornecida sem trazer suas associações (efeito colateral)
        /// </summary>
        /// <param name="serializedEntitySearch">Uma string de filtros</param>
        [Query(HasSideEffects = true)]
        [TcsParametroGrupoQueryCustomAuthorization()]
        public IQueryable<TcsParametroGrupo> GetTcsParametroGrupoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same steps and projection as GetTcsParametroGrupoByEntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Faz um replace na propriedade que esta marcada como chave de censura, ex. DataProperty that has key Provider by Provider.RazaoSocial
            string _propertyCensorship = String.Empty;
            List<ObjectParameter> _parametersCensorship = new List<ObjectParameter>();

            List<EntitySearch> _entitySearchCensorship = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsParametroGrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(_entitySearchCensorship, ref _propertyCensorship, _parametersCensorship);

            if (_propertyCensorship.IsNullOrEmpty())
                _propertyCensorship = "true";

            return
                from entity in ObjectContext.TCS_PARAMETRO_GRUPO.Where(_propertyCensorship, _parametersCensorship.ToArray())
                select new global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo
                {
				DescGrupoParametro = entity.DESC_GRUPO_PARAMETRO,
				IdGrupoParametro = entity.ID_GRUPO_PARAMETRO,
				IndicaGrupoParametroBeltaro = entity.INDICA_GRUPO_PARAMETRO_BELTARO
                };
        }


        /// <summary>
        /// Recupera o resultado paginado de uma pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo a estrutura do EntitySearch para a pesquisa</param>
        /// <param name="skip">Número de registros para ignorar do início</param>
        /// <param name="take">Número de registros para trazer</param>
        [Query(HasSideEffects = false)]
        [TcsParametroGrupoQueryCustomAuthorization()]
        public IQueryable<TcsParametroGrupo> GetJsonPagedTcsParametroGrupo(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedTcsParametroGrupo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Recupera o resultado paginado de uma pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch">String contendo a estrutura do EntitySearch para a pesquisa</param>
        /// <param name="skip">Número de registros para ignorar do início</param>
        /// <param name="take">Número de registros para trazer</param>
        [TcsParametroGrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroGrupo> GetPagedTcsParametroGrupo(string serializedEntitySearch, int skip, int take)
        {
           // Builds the filter exactly as the search methods do before paging.
           List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Faz um replace na propriedade que esta marcada como chave de censura, ex. DataProperty that has key Provider by Provider.RazaoSocial
            string _propertyCensorship = String.Empty;
            List<ObjectParameter> _parametersCensorship = new List<ObjectParameter>();

            List<EntitySearch> _entitySearchCensorship = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsParametroGrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(_entitySearchCensorship, ref _propertyCensorship, _parametersCensorship);

            if (_propertyCensorship.IsNullOrEmpty())
                _propertyCensorship = "true";
            // Ordering by ID_GRUPO_PARAMETRO before Skip and Take is required because LINQ to
            // Entities rejects Skip on an unordered query, and it keeps pages stable. Skip 20 and
            // take 10, for example, return the 21st to 30th matching rows by id.
            return (
                        from entity in ObjectContext.TCS_PARAMETRO_GRUPO.Where(_propertyCensorship, _parametersCensorship.ToArray())
                        orderby entity.ID_GRUPO_PARAMETRO
                        select new global::Beltaro.TCS0101.BO.TcsParametroGrupo.TcsParametroGrupo
                {
				DescGrupoParametro = entity.DESC_GRUPO_PARAMETRO,
				IdGrupoParametro = entity.ID_GRUPO_PARAMETRO,
				IndicaGrupoParametroBeltaro = entity.INDICA_GRUPO_PARAMETRO_BELTARO
                }).Skip(skip).Take(take);
        }
        

        /// <summary>
        /// Retorna a quantidade de TcsParametroGrupo existentes no banco e que satisfazem a string de filtros fornecida
        /// </summary>
        /// <param name="serializedEntitySearch">Uma string de filtros</param>
        [Invoke(HasSideEffects = true)]
        public int GetTcsParametroGrupoCounting(string serializedEntitySearch)
        {
            // Shares the filter steps of the paged query, so the count matches the rows that
            // paging walks through.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Faz um replace na propriedade que esta marcada como chave de censura, ex. DataProperty that has key Provider by Provider.RazaoSocial
            string _propertyCensorship = String.Empty;
            List<ObjectParameter> _parametersCensorship = new List<ObjectParameter>();

            List<EntitySearch> _entitySearchCensorship = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsParametroGrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(_entitySearchCensorship, ref _propertyCensorship, _parametersCensorship);

            if (_propertyCensorship.IsNullOrEmpty())
                _propertyCensorship = "true";

            // Counts the matching rows in the database and runs immediately, unlike the deferred
            // queries above.
            return ObjectContext.TCS_PARAMETRO_GRUPO.Where(_propertyCensorship, _parametersCensorship.ToArray()).Select(entity => 1).Count();
        }
        
        #endregion

        /// <summary>
        /// Called by base Submit for each Update entry. It applies the entity to the shared context
        /// with no original, and nothing is written until PersistChangeSet saves.
        /// </summary>
        [TcsParametroGrupoUpdateCustomAuthorization()]
        [Update]
        public void UpdateTcsParametroGrupo(TcsParametroGrupo entity)
        {
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Called for each Insert entry; after the save, Submit calls RefreshKeys to read back the
        /// key the database stored.
        /// </summary>
        [Insert]
        [TcsParametroGrupoInsertCustomAuthorization()]
        public void InsertTcsParametroGrupo(TcsParametroGrupo entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Called for each Delete entry; like the other writes, it only applies the change to the
        /// context, and the save happens later in PersistChangeSet.
        /// </summary>
        [TcsParametroGrupoDeleteCustomAuthorization()]
        [Delete]
        public void DeleteTcsParametroGrupo(TcsParametroGrupo entity)
        {
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

    }
}
