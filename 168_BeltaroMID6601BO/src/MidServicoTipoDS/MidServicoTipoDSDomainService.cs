/*
 * Exposes the MID_SERVICO_TIPO table as MidServicoTipo entities through a domain service: queries
 * for all rows, rows filtered by a serialized search, a page of rows, a row count, metadata, and
 * insert, update and delete operations. Each query and write first runs a guard that skips the
 * explicit authorization check when the call arrived as one of its own named operations, and
 * otherwise authorizes once and records success in IsSecure. Writes pass through Submit, which
 * calls the entity hooks, lets the base class run the write methods and PersistChangeSet, and then
 * completes or discards the TransactionScope that PersistChangeSet opened. When SaveEntities
 * starts the save, Submit also collects pairs of key values from before and after RefreshKeys into
 * _keyMappings. SubmitData accepts changes built outside a domain request, initializes the service
 * once and sends them through the same Submit path.
 */
namespace Beltaro.MID6601.BO.MidServicoTipoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;

    [MidServicoTipoDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidServicoTipoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public class MidServicoTipoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Set only for the length of the Submit call made by SaveEntities. While it is true,
        /// Submit reads each entry's first key property before and after RefreshKeys and adds a
        /// DataKeyMapping to _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Once true, every guarded query and write on this instance skips its authorization block.
        /// It is set after the first explicit authorization returns Allowed and is never reset
        /// here.
        /// </summary>
        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the three-argument constructor with an empty connection string and no context,
        /// so CreateObjectContext builds the context lazily.
        /// </summary>
        public MidServicoTipoDSDomainService() : this("", null, null)
        {
        }

        public MidServicoTipoDSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public MidServicoTipoDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// A supplied context is returned as-is by CreateObjectContext, so it keeps its own
        /// CommandTimeout and metadata state; the connection string is not used.
        /// </summary>
        public MidServicoTipoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        private MID6601 dataContext;
        private string connectionString;
        /// <summary>
        /// One list that every SaveEntities call reuses. The caller receives this same instance,
        /// and the next SaveEntities call clears it.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores the arguments. The object context is built later, when the base class first
        /// asks for ObjectContext.
        /// </summary>
        public MidServicoTipoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits a batch of raw entries outside a normal domain request and returns the key
        /// mappings that Submit collected. An empty batch returns null rather than an empty list.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            //---------------------------------------------------------------------
            // Verificando se existem mudanças para serem submetidas
            //---------------------------------------------------------------------
            if (changeSetEntries.Count == 0) 
            {
                return null;
            }

            // Clearing first keeps mappings from an earlier batch out of this result.
            _keyMappings.Clear();
            // The flag is raised only around this Submit, so saves made through SubmitData or a
            // normal client request do not build mappings.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            // If Submit throws, this line is not reached and the flag stays true for later submits
            // on this instance.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Makes Initialize run once per instance. SubmitData calls Initialize on every call, so
        /// without this guard the base initialization would run again and AuthorizationContext
        /// would be replaced each time.
        /// </summary>
        private bool _isInitialized;
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized) 
            {
                base.Initialize(context);
                // The authorization context wraps a service provider built around this instance,
                // so authorization attributes can reach the service while they run.
                this.AuthorizationContext = new AuthorizationContext(new MidServicoTipoDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Builds the context on first use and caches it in dataContext, so every later
        /// ObjectContext access shares the same instance and its change tracking.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                //---------------------------------------------------------------------
                // Criando instância para acesso a base através do CSDL
                //---------------------------------------------------------------------
                dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, this.Headers);
                // ObjectContext.CommandTimeout is measured in seconds, so Int32.MaxValue leaves
                // database commands with no practical time limit.
                dataContext.CommandTimeout = Int32.MaxValue;
                // Runs only when the context is created here, not for a context passed to the
                // constructor.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        #region CustomChanges

        /// <summary>
        /// Points at the change set that the latest Submit is handling, after
        /// AdjustHierarchyForSaving. It is null until the first Submit and is not cleared
        /// afterwards.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Retorna o ChangeSet atual
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Entity hooks receive this service and can use this to inspect the rest of the batch
            // being saved.
            return currentChangeSet;
        }

        /// <summary>
        /// Retorna o dataContext
        /// </summary>
        [Ignore()]
        public MID6601 GetEDM()
        {
            // Returns ObjectContext, which creates the context through CreateObjectContext if it
            // does not yet exist.
            return this.ObjectContext;
        }

        /// <summary>
        /// Recebe as entidades alteradas e aplica as mudanças no objectContext
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            //---------------------------------------------------------------------
            // Aplicando mudanças standard
            //---------------------------------------------------------------------
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Salva as mudanças recebidas no objectContext e retorna o DomainServiceContext
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Criando array de ChangeSetEntry
            ChangeSetEntry[] entityEntries = new ChangeSetEntry[]{
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Initialize runs before Submit because the base Submit needs a service context; when
            // it has already run, the guard makes this call do nothing. Enum.Parse maps
            // ChangeOperation to DomainOperation by member name, so a name with no matching
            // DomainOperation member throws ArgumentException.
            Initialize(context);
            this.Submit(new ChangeSet(entityEntries));
        }

        /// <summary>
        /// Builds one ChangeSetEntry per change and gives each entry its list index as its id, so
        /// the ids in one batch are distinct (0, 1, 2 for three changes). An empty list returns
        /// before Initialize runs.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Verificando se existem mudanças para serem submetidas
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entityEntries = new List<ChangeSetEntry>();

            for (var i = 0; i < entityChanges.Count; i++)
            {
                // The operation is converted by name, as in the single-entity overload.
                entityEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            
            this.Initialize(context);
            this.Submit(new ChangeSet(entityEntries));
        }

        /// <summary>
        /// Salva as mudanças recebidas no objectContext
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            //---------------------------------------------------------------------
            // Aplicando as mudanças da entidade no objectContext
            //---------------------------------------------------------------------
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region SubmitMethods
        /// <summary>
        /// Opened in PersistChangeSet and completed, disposed and set back to null in Submit. When
        /// it is null after base.Submit, the post-save steps are skipped.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Submit stops and returns false when this returns false. Here it always returns true, so
        /// every change set goes on to OnSavingChanges.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, so these hooks run before the write methods and outside the
        /// TransactionScope. Only entries whose entity is a MidServicoTipo are passed to their
        /// hook, together with that entity's operation.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            //---------------------------------------------------------------------
            // Chamando o método OnSavingChanges customizado
            //---------------------------------------------------------------------
            foreach (ChangeSetEntry changeSetItem in changeSet.ChangeSetEntries.Where(e => e.Entity as MidServicoTipo != null))
            {
                ((MidServicoTipo)changeSetItem.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));
            }
        }

        /// <summary>
        /// Called after the scope is disposed, and only when Submit did not throw and did not stop
        /// at validation.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope is opened, so work the hooks do
        /// on the database is part of the same transaction as the save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            //---------------------------------------------------------------------
            // Chamando o método OnTransactingChanges customizado
            //---------------------------------------------------------------------
            foreach (ChangeSetEntry changeSetItem in changeSet.ChangeSetEntries.Where(e => e.Entity as MidServicoTipo != null))
            {
                ((MidServicoTipo)changeSetItem.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(changeSetItem.Entity));
            }
        }

        /// <summary>
        /// Called inside the scope after keys are refreshed and before Complete, so anything done
        /// here is committed together with the save.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged. Submit stores whatever this returns as the current
        /// change set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        private static Func<ChangeSetEntry, bool> dns = e => e.Entity is IDataSearchReadOnly;
        private static Func<ChangeSetEntry, bool> dnt = e => e.Entity is ITransient;
    
        /// <summary>
        /// The base Submit runs the Insert, Update and Delete methods below and then
        /// PersistChangeSet. This override adds the hooks, key refresh and key mapping, and decides
        /// whether the transaction commits. Any exception is rethrown as a DomainException that
        /// carries the original message and the caught exception's InnerException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitOk = false;
            try
            {
                try
                {
                    // The adjusted set is stored for GetChangeSet and also replaces the local
                    // value, so every later step works on the same object.
                    this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                    // A false result returns before base.Submit. The finally block still runs, but
                    // no scope has been opened at this point.
                    if (!OnValidatingChanges(changeSet))
                    {
                        return false;
                    }

                    OnSavingChanges(changeSet);

                    // If this fails before PersistChangeSet opens a scope, or leaves errors on the
                    // change set, the block below is skipped. The scope is then disposed in
                    // finally without Complete, which rolls the transaction back.
                    submitOk = base.Submit(changeSet);

                    // The post-save steps and Complete run only when the change set has no errors
                    // and PersistChangeSet actually opened a scope.
                    if (!changeSet.HasError && !transactionScope.IsNull())
                    {
                        object oldKeyValue = null;
                        object newKeyValue = null;
                        string keyProperty = String.Empty;
                        foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                        {
                            if (this._controlKeyMapping)
                            {
                                // Uses the first key property of the entity's type, so composite
                                // keys map only their first part. First throws if the type reports
                                // no key properties.
                                keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                                newKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                            }

                            // Only inserted Beltaro.Data.Entity instances refresh their keys. For
                            // updated or deleted entries the key values read before and after are
                            // the same.
                            if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                            }
                            
                                                        
                            if (this._controlKeyMapping)
                            {
                                // The value read before RefreshKeys becomes TempValue and the
                                // value read after it becomes RealValue. For example, an inserted
                                // entity whose key is -1 before and 57 after gives TempValue -1
                                // and RealValue 57.
                                oldKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                                this._keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = oldKeyValue, TempValue = newKeyValue });
                            }                            
                        }

                        OnTransactedChanges(changeSet);

                        // Complete marks the transaction to commit when the scope is disposed in
                        // finally. If an exception happens before this line, disposing rolls the
                        // transaction back.
                        transactionScope.Complete();
                    }
                }
                catch (Exception e)
                {
                    // Only the message and the inner exception are passed on, so the type and
                    // stack trace of the caught exception are not kept in the new one.
                    throw new DomainException(e.Message, e.InnerException);
                }
            }
            finally
            {
                // The scope is disposed and cleared on every exit, including the early validation
                // return and thrown exceptions, so the next Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction has committed or been rolled back, and is skipped when an
            // exception is thrown.
            OnSavedChanges(changeSet);
            return submitOk;
        }

        /// <summary>
        /// Se necessário sobrescrever o método PersistChanges para execução de alguma instrução
        /// relativa ao salvamento dos dados
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins a transaction that is already in progress or starts a new one. Every
            // operation of this save, including OnTransactingChanges, runs at ReadCommitted.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Uses the base ChangeSet property, which during this call is the set passed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);
            // The base call saves the tracked changes inside the scope. The scope stays open and
            // is completed or rolled back later by Submit.
            bool retorno = base.PersistChangeSet();
            return retorno;
        }

        #endregion

        /// <summary>
        /// Recupera os metadados das entidades deste BO, passando seu caminho completo em forma de
        /// string
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // The Json name is marked without side effects and the target with side effects; it
            // only forwards the call, as the other Json-prefixed methods below do.
            return GetMetaData(entityName);
        }
        
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferenceInfos = new List<BeltaroEntityReferenceInfo>();
            // Only this exact full type name produces an entry. Any other name, including a short
            // class name, serializes an empty list.
            if (entityName.InList(new string[]{"Beltaro.MID6601.BO.MidServicoTipoDS.MidServicoTipo"}))
            {
                entityReferenceInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidServicoTipo",
                    NameSpace = "Beltaro.MID6601.BO.MidServicoTipoDS",
                    ParentClassName = null, 
                    DisplayName = "MidServicoTipo",
                    ClearMethodName = "ClearMidServicoTipo",
                    QueryMethodName = "GetPagedMidServicoTipo",
                    CountingMethodName = "GetMidServicoTipoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidServicoTipoDS.MidServicoTipo"), false)
                });
            }                
            
            // The serialized list lets a caller find the clear, query and count operations by name
            // and read the entity's properties.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfos);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MidServicoTipo> ClearJsonMidServicoTipo()
        {
            return this.ClearMidServicoTipo();
        }

        /// <summary>
        /// Returns a one-item list holding a newly built entity with only its default values.
        /// Nothing is read from the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServicoTipo> ClearMidServicoTipo()
        {
            //---------------------------------------------------------------------
            // Retornar instância de entidade vazia (somente com valores default)
            //---------------------------------------------------------------------
            return new List<MidServicoTipo>() { new MidServicoTipo() };
        }
        
        [MidServicoTipoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        public IQueryable<MidServicoTipo> GetJsonMidServicoTipo()
        {
            return this.GetMidServicoTipo();
        }

        /// <summary>
        /// Deferred query over the whole table, projected onto MidServicoTipo. No filter or
        /// ordering is applied, and the database is not queried until the result is enumerated.
        /// </summary>
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidServicoTipoQueryCustomAuthorization]
        public IQueryable<MidServicoTipo> GetMidServicoTipo()
        {
            //---------------------------------------------------------------------
            // Aplicando AutorizationAttributes customizados
            //---------------------------------------------------------------------
            if (!this.IsSecure)
            {
                // Each name is wrapped in commas, so only whole names match. The name
                // GetMidServicoTipo finds ",GetMidServicoTipo,", while
                // GetMidServicoTipoNoAssociations does not match, because
                // ",GetMidServicoTipoNoAssociations," is not in this list. A match leaves the
                // branch empty and skips the explicit check. A call from inside another operation,
                // or with no service context, runs the check below.
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (",GetMidServicoTipo,GetJsonMidServicoTipo,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                }
                else
                {
                    // A result other than Allowed throws a DomainException with the result's
                    // message, so the query is never built.
                    AuthorizationResult result = new MidServicoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Later guarded calls on this instance skip authorization, including calls to
                    // other operations.
                    this.IsSecure = true;
                }
            }


            //---------------------------------------------------------------------
            // Query retornando as propriedades da entidade MidServicoTipo
            //---------------------------------------------------------------------
            var query = from entity in ObjectContext.MID_SERVICO_TIPO
                    select new MidServicoTipo
                    {
                        DescrServicoTipo = entity.DESCR_SERVICO_TIPO
                        , IdServicoTipo = entity.ID_SERVICO_TIPO
                        , LxGrupoServico = entity.LX_GRUPO_SERVICO
                        , UrlComplementar = entity.URL_COMPLEMENTAR
                    };
            // Returned as a deferred query, so the framework can still add paging or sorting
            // before it runs against the database.
            return query;
        }

        [MidServicoTipoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        public IQueryable<MidServicoTipo> GetJsonMidServicoTipoNoAssociations()
        {
            //---------------------------------------------------------------------
            // Método necessário para resolver a interface com client
            //---------------------------------------------------------------------
            return this.GetMidServicoTipoNoAssociations();
        }

        /// <summary>
        /// Same guard and projection as GetMidServicoTipo. Only the operation names that pass the
        /// guard differ.
        /// </summary>
        [MidServicoTipoQueryCustomAuthorization]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoTipo> GetMidServicoTipoNoAssociations()
        {
            //---------------------------------------------------------------------
            // Aplicando AutorizationAttributes customizados
            //---------------------------------------------------------------------
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (",GetMidServicoTipoNoAssociations,GetJsonMidServicoTipoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            //---------------------------------------------------------------------
            // Query retornando as propriedades da entidade MidServicoTipo
            // (todas menos as associações)
            //---------------------------------------------------------------------
            var query = from entity in ObjectContext.MID_SERVICO_TIPO
                    select new MidServicoTipo
                    {
                        DescrServicoTipo = entity.DESCR_SERVICO_TIPO
                        , IdServicoTipo = entity.ID_SERVICO_TIPO
                        , LxGrupoServico = entity.LX_GRUPO_SERVICO
                        , UrlComplementar = entity.URL_COMPLEMENTAR
                    };
            return query;
        }

        /// <summary>
        /// Recentemente foram implementados métodos de consulta por EntitySearchId, que consistem em criar uma entrada de sessão 
        /// com um id único e um conteúdo do EntitySearch, desta forma existe a possibilidade de diminuir a quantidade de dados
        /// trafegados na rede, caso o objeto de busca contenha uma quantidade muito grande de informações.
        /// Os métodos AddEntitySearchId e RemoveEntitySearchId estão atualmente com o atributo Invoke porque para permitir que
        /// eles sejam chamados sem um contexto de domínio ativo precisou ser setado como EnableClientAccessAttribute, desta
        /// forma, para não tornar esta entidade exposta o método foi marcado como Invoke.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's string form is the cache key. The stored definition is later read back by
            // the ByEntitySearchId queries.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Removes the entry under the same Guid string key used by AddEntitySearchId.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [MidServicoTipoQueryCustomAuthorization]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoTipo> GetMidServicoTipoByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast gives null when nothing is cached under the key or the cached value is
            // not a string, and that null is passed on as the search text.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidServicoTipoByEntitySearch(serializedEntitySearch);
        }

        [MidServicoTipoQueryCustomAuthorization]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoTipo> GetMidServicoTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the cached search the same way as the query above, then runs the variant
            // without associations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidServicoTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidServicoTipo> GetMidServicoTipoByExample(MidServicoTipo entity)
        {
            // Builds search criteria from the example entity's values. The list is serialized only
            // so it can go through the same string-based query path, which deserializes it again.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetMidServicoTipoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip as GetMidServicoTipoByExample, ending in the variant without
        /// associations.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidServicoTipo> GetMidServicoTipoByExampleNoAssociations(MidServicoTipo entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetMidServicoTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidServicoTipoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        public IQueryable<MidServicoTipo> GetJsonMidServicoTipoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidServicoTipoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Turns a serialized list of EntitySearch criteria into an Entity SQL filter string plus
        /// parameters and applies it to MID_SERVICO_TIPO. The result is then projected onto
        /// MidServicoTipo.
        /// </summary>
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidServicoTipoQueryCustomAuthorization]
        public IQueryable<MidServicoTipo> GetMidServicoTipoByEntitySearch(string serializedEntitySearch)
        {
            //---------------------------------------------------------------------
            // Aplicando AutorizationAttributes customizados
            //---------------------------------------------------------------------
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (",GetMidServicoTipoByEntitySearch,GetJsonMidServicoTipoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // An empty search string becomes an empty criteria list, which leaves the table
            // unfiltered.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityFilter = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Adjusts the criteria field names to match this entity type before they are turned
            // into a filter.
            List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServicoTipo));
            
            //---------------------------------------------------------------------
            // Gerando a expressão EntityFilter baseado nos filtros passados
            //---------------------------------------------------------------------
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearches, ref entityFilter, parameterList, "", "it");

            // ObjectQuery.Where needs a predicate, so an empty filter becomes the Entity SQL
            // literal true, which matches every row.
            if (entityFilter.IsNullOrEmpty())
            {
                entityFilter = "true";
            }

            // The string-based Where treats the filter as Entity SQL. The "it" alias passed above
            // matches the default alias of ObjectQuery builder methods, so filter terms refer to
            // the row as it.
            ObjectQuery<Beltaro.MID6601.EDM.MID_SERVICO_TIPO> objectQuery = this.ObjectContext.MID_SERVICO_TIPO.Where(entityFilter, parameterList.ToArray());

            //---------------------------------------------------------------------
            // Query retornando as propriedades da entidade MidServicoTipo com o filtro passado
            //---------------------------------------------------------------------
            var query = from entity in objectQuery
                    select new MidServicoTipo
                    {
                        DescrServicoTipo = entity.DESCR_SERVICO_TIPO
                        , IdServicoTipo = entity.ID_SERVICO_TIPO
                        , LxGrupoServico = entity.LX_GRUPO_SERVICO
                        , UrlComplementar = entity.URL_COMPLEMENTAR
                    };
            return query;
        }

        [MidServicoTipoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        public IQueryable<MidServicoTipo> GetJsonMidServicoTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //---------------------------------------------------------------------
            // Metodo necessario para resolver a interface com client
            //---------------------------------------------------------------------
            return this.GetMidServicoTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetMidServicoTipoByEntitySearch: deserialize, adjust the fields, build the
        /// filter, default to true, filter and project. Only the operation names that pass the
        /// guard differ.
        /// </summary>
        [MidServicoTipoQueryCustomAuthorization]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoTipo> GetMidServicoTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //---------------------------------------------------------------------
            // Aplicando AutorizationAttributes customizados
            //---------------------------------------------------------------------
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (",GetMidServicoTipoByEntitySearchNoAssociations,GetJsonMidServicoTipoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // An empty search string again means no criteria and therefore every row.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityFilter = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServicoTipo));
            
            //---------------------------------------------------------------------
            // Gerando a expressão EntityFilter baseado nos filtros passados
            //---------------------------------------------------------------------
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearches, ref entityFilter, parameterList, "", "it");

            if (entityFilter.IsNullOrEmpty())
            {
                entityFilter = "true";
            }

            ObjectQuery<Beltaro.MID6601.EDM.MID_SERVICO_TIPO> objectQuery = this.ObjectContext.MID_SERVICO_TIPO.Where(entityFilter, parameterList.ToArray());

            //---------------------------------------------------------------------
            // Query retornando as propriedades da entidade MidServicoTipo com o filtro passado
            // (todas menos as associações)
            //---------------------------------------------------------------------
            var query = from entity in objectQuery
                    select new MidServicoTipo
                    {
                        DescrServicoTipo = entity.DESCR_SERVICO_TIPO
                        , IdServicoTipo = entity.ID_SERVICO_TIPO
                        , LxGrupoServico = entity.LX_GRUPO_SERVICO
                        , UrlComplementar = entity.URL_COMPLEMENTAR
                    };
            return query;
        }

        [MidServicoTipoQueryCustomAuthorization]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServicoTipo> GetJsonPagedMidServicoTipo(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidServicoTipo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters the same way as the entity-search query, orders by ID_SERVICO_TIPO, then skips
        /// and takes on the database side. LINQ to Entities only supports Skip on sorted input, so
        /// the OrderBy is required.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidServicoTipoQueryCustomAuthorization]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        public IQueryable<MidServicoTipo> GetPagedMidServicoTipo(string serializedEntitySearch, int skip, int take)
        {
            //---------------------------------------------------------------------
            // Aplicando AutorizationAttributes customizados
            //---------------------------------------------------------------------
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (",GetPagedMidServicoTipo,GetJsonPagedMidServicoTipo,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityFilter = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServicoTipo));
            
            //---------------------------------------------------------------------
            // Gerando a expressão EntityFilter baseado nos filtros passados
            //---------------------------------------------------------------------
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearches, ref entityFilter, parameterList, "", "it");

            if (entityFilter.IsNullOrEmpty())
            {
                entityFilter = "true";
            }

            //---------------------------------------------------------------------
            // Query retornando as propriedades da entidade MidServicoTipo com o filtro passado 
            // e ordenado pelos campos chave.
            // As ordenações definidas não devem ser alteradas, dado que os botões de controle existentes
            // na tela de pesquisa foram baseados nesta ordenação.
            //---------------------------------------------------------------------
            var query = from entity in this.ObjectContext.MID_SERVICO_TIPO.Where(entityFilter, parameterList.ToArray()).OrderBy(entity => entity.ID_SERVICO_TIPO)
                    select new MidServicoTipo
                    {
                        // The projection runs after ordering. The key order is kept in the
                        // projected query, so Skip and Take page through rows in ID_SERVICO_TIPO
                        // order.
                        DescrServicoTipo = entity.DESCR_SERVICO_TIPO
                        , IdServicoTipo = entity.ID_SERVICO_TIPO
                        , LxGrupoServico = entity.LX_GRUPO_SERVICO
                        , UrlComplementar = entity.URL_COMPLEMENTAR
                    };
            // For example, skip 20 and take 10 return the 21st to 30th rows in key order. A page
            // past the last row returns no rows.
            return query.Skip(skip).Take(take);
        }

        /// <summary>
        /// Uses the same filter steps as the entity-search queries, so a count and a paged query
        /// built from the same search string describe the same set of rows. This guard compares
        /// against its single operation name exactly.
        /// </summary>
        [MidServicoTipoQueryCustomAuthorization]
        [MidServicoTipoQueryCustomAuthorizationAuto]
        [Invoke(HasSideEffects = true)]
        public int GetMidServicoTipoCounting(string serializedEntitySearch)
        {
            //---------------------------------------------------------------------
            // Aplicando AutorizationAttributes customizados
            //---------------------------------------------------------------------
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetMidServicoTipoCounting")))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string entityFilter = String.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServicoTipo));
            
            //---------------------------------------------------------------------
            // Gerando a expressão EntityFilter baseado nos filtros passados
            // caso algum filtro seja passado
            //---------------------------------------------------------------------
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearches, ref entityFilter, parameterList, "", "it");

            if (entityFilter.IsNullOrEmpty())
            {
                entityFilter = "true";
            }

            // Selecting a constant before Count lets the database count the filtered rows without
            // returning any of their columns.
            ObjectQuery<Beltaro.MID6601.EDM.MID_SERVICO_TIPO> objectQuery = this.ObjectContext.MID_SERVICO_TIPO.Where(entityFilter, parameterList.ToArray());

            //---------------------------------------------------------------------
            // Utilizando a instrução Count para retornar quantos registros
            // existem com o filtro passado
            //---------------------------------------------------------------------
            return objectQuery.Select(entity => 1).Count();
        }

        /// <summary>
        /// The base Submit calls this method for each updated MidServicoTipo. ApplyChanges gets no
        /// original entity, so it works from the entity's current values only.
        /// </summary>
        [MidServicoTipoUpdateCustomAuthorizationAuto]
        [MidServicoTipoUpdateCustomAuthorization]
        [Update()]
        public void UpdateMidServicoTipo(MidServicoTipo entity)
        {
            if (!this.IsSecure)
            {
                // Only an exact match on UpdateMidServicoTipo skips the explicit check. Any other
                // path uses the update authorization attribute.
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "UpdateMidServicoTipo")))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// The base Submit calls this method for each inserted MidServicoTipo. The key the database
        /// generates is read back afterwards through RefreshKeys in Submit.
        /// </summary>
        [MidServicoTipoInsertCustomAuthorizationAuto]
        [MidServicoTipoInsertCustomAuthorization]
        [Insert()]
        public void InsertMidServicoTipo(MidServicoTipo entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertMidServicoTipo")))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // Only stages the insert in the object context. The row is written when
            // PersistChangeSet saves inside the TransactionScope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Guarded by the delete authorization attribute, with only the exact name
        /// DeleteMidServicoTipo skipping the explicit check.
        /// </summary>
        [MidServicoTipoDeleteCustomAuthorizationAuto]
        [MidServicoTipoDeleteCustomAuthorization]
        [Delete()]
        public void DeleteMidServicoTipo(MidServicoTipo entity)
        {
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeleteMidServicoTipo")))
                {
                }
                else
                {
                    AuthorizationResult result = new MidServicoTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }


            // Like the insert and update methods, this only stages the delete, and it is saved
            // together with the rest of the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }       
    }
}
