using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidLogMotivoDesvio;
using Beltaro.Tools;
using System.Transactions;
using System.Data.SqlClient;

namespace Beltaro.MID6601.BO.MidLogMotivoDesvio
{
    [DomainIdentifier("ProcessorOverviewMidLogMotivoDesvioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [MidLogMotivoDesvioDomainServiceCustomAuthorization()]
    public class MidLogMotivoDesvioDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Set only for the duration of a SaveEntities call, so a plain Submit never fills
        /// _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Se a consulta do domínio da entidade é segura (se a autorização customizada foi executada)
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Chaves que devem ser objeto de de-para no cliente
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty list; callers must handle both.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The list is reused across calls, so it is cleared first. The returned reference is
            // that same field and its contents change on the next SaveEntities call.
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            // This reset is skipped if Submit throws, leaving key mapping switched on for later
            // Submit calls on this instance.
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        /// <summary>
        /// headers do serviço 
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public MidLogMotivoDesvioDomainService() : this("", null, null) { }

        public MidLogMotivoDesvioDomainService(string connectionString) : this(connectionString, null, null) { }        

        public MidLogMotivoDesvioDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public MidLogMotivoDesvioDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="connectionString">String de conexão</param>
        /// <param name="dataContext">Data Context do Objeto</param>        
        public MidLogMotivoDesvioDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;            
            this.Headers = headers;
        }

        private Beltaro.MID6601.EDM.MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized = false;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;

        /// <summary>
        /// Inicializa o serviço uma única vez e define o contexto de autorização.
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
            // Guards against a second Initialize from SubmitData, which would otherwise rebuild
            // the AuthorizationContext and re-run the base initialization.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // The authorization context wraps this service, so authorization attributes can
                // see its state, including IsSecure and Headers.
                this.AuthorizationContext = new AuthorizationContext(new MidLogMotivoDesvioServiceProvider(this));

                this._isInitialized = true;
            }
        }

        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // A context passed to the constructor is used as given; a new one is built only when
            // none was supplied.
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, this.Headers);
                // int.MaxValue seconds effectively removes the command timeout, so long queries
                // run until they finish.
                this.dataContext.CommandTimeout = int.MaxValue;
                ((Beltaro.MID6601.EDM.ExtendedMID6601)this.dataContext).RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Obtém o ChangeSet atual
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Obtém o context de desenvolvimento para uso em Extensions da Model
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Aplica mudanças no ChangeSet ... todas as Entities do Domínio passam por aqui! :)
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Permite adicionar uma mudança no ChangeSet atual
        /// </summary>
        /// <param name="changedEntity">Entidade com valores alterados</param>
        /// <param name="originalEntity">Entidade com valores originais</param>
        /// <param name="operation">Operação que está sendo realizada</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by its name, so the two enums
            // must share member names; a name missing from DomainOperation makes Enum.Parse throw
            // an ArgumentException.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must come before Submit so that ServiceContext and AuthorizationContext
            // exist for the authorization checks.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Permite adicionar uma mudança no ChangeSet atual
        /// </summary>
        /// <param name="entityChanges">Entidades com valores alterados</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list is a no-op: nothing is initialized and no transaction is opened.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int counter = 0; counter < entityChanges.Count; counter++)
            {
                // The loop counter is used as the entry id, giving ids 0, 1, 2 in list order.
                changeSetEntries.Add(new ChangeSetEntry(counter,
                                                        entityChanges[counter].Entity,
                                                        entityChanges[counter].Original,
                                                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[counter].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Apenas salva alterações
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves outside the TransactionScope that Submit opens, unless the caller already
            // holds an ambient transaction.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Ao validar mudanças
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Antes de salvar mudanças
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Depois de salvar mudanças
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Antes de controlar transações
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Depois de controlar transações
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Se necessário, ajusta a hierarquia da ChangeSet atual
        /// (por ex.: se existe uma tabela filha, faz com que o update de uma tabela pai realmente a atualize, mesmo que ela não tenha sido alterada no cliente)
        /// </summary>
        /// <param name="changeSet">changeSet para ajustar</param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool rError = false;
            try
            {
                // The adjusted change set replaces the argument and is stored so GetChangeSet
                // returns the same object the hooks see.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before any scope is opened, so nothing is saved and the
                // finally block has nothing to dispose.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // base.Submit drives the Insert/Update/Delete methods and then PersistChangeSet,
                // which opens transactionScope; the key refresh and Complete below must run after
                // it, while the scope is still open, or the work is never committed.
                rError = base.Submit(changeSet);

                // Caso a submissão do ChangeSet tenha ocorrido corretamente 
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object originalKey = null;
                    object realKey = null;
                    string keyPropertyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is recorded, so an entity with a
                            // composite key gets a mapping for that one column only.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // The key is read before RefreshKeys so TempValue holds the value the
                            // client sent, which for a new row is the placeholder the client must
                            // swap for the stored one.
                            originalKey = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Recupera a chave gerada no servidor
                        if (changeSetEntry.Entity is Entity)
                        {
                            // Caso seja um INSERT, refresca a chave da classe, caso necessário
                            if (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)changeSetEntry.Entity).RefreshKeys();
                            }
                        }

                        if (this._controlKeyMapping)
                        {
                            // Read again after RefreshKeys; for an insert this is the key the
                            // database produced. For updates and deletes TempValue and RealValue
                            // come out equal.
                            realKey = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                TempValue = originalKey,
                                RealValue = realKey
                            });
                        }
                    }

                    // Runs inside the open transaction, so work done here is committed or rolled
                    // back with the change set.
                    this.OnTransactedChanges(changeSet);

                    // Completa a transação
                    transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Only the message and the inner exception are carried over; the outer exception's
                // own stack trace is not kept in the DomainException.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Descarta a transação
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Runs only when no exception escaped, and after the transaction has been committed or
            // rolled back.
            this.OnSavedChanges(changeSet);
            return rError;
        }

        protected override bool PersistChangeSet()
        {
            // The scope opens here, right before the base class saves, so every write of one
            // change set shares one ReadCommitted transaction. Required joins an ambient
            // transaction if the caller already has one, in which case that caller decides the
            // final commit.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool rL1 = base.PersistChangeSet();

            return rL1;
        }

        /// <summary>
        /// Retorna alguma propriedade do json possivel ao cliente
        /// </summary>
        /// <param name="entityName">classe || all (recupera todas as classes)</param>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna alguma propriedade do json possivel ao cliente
        /// </summary>
        /// <param name="entityName">classe || all (recupera todas as classes)</param>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

                        // Only the full type name of the entity, as written, or "all" adds an
                        // entry; any other name yields an empty serialized list.
                        if (entityName.InList("all", "Beltaro.MID6601.BO.MidLogMotivoDesvio.MidLogMotivoDesvio"))
            {
                result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidLogMotivoDesvio",
                    NameSpace = "Beltaro.MID6601.BO.MidLogMotivoDesvio",
                    ParentClassName = null,
                    DisplayName = "MidLogMotivoDesvio",
                    ClearMethodName = "ClearMidLogMotivoDesvio",
                    QueryMethodName = "GetPagedMidLogMotivoDesvio",
                    CountingMethodName = "GetMidLogMotivoDesvioCounting",
                    Properties = Type.GetType("Beltaro.MID6601.BO.MidLogMotivoDesvio.MidLogMotivoDesvio").GetFunctionalPoints(false)
                });
            }
            
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #region ClearMidLogMotivoDesvio

        /// <summary>
        /// Recupera novo objeto da Classe
        /// </summary>
        /// <remarks>
        /// Usado para criar novas linhas no datagrid 
        /// </remarks>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidLogMotivoDesvio> ClearJsonMidLogMotivoDesvio()
        {
            return ClearMidLogMotivoDesvio();
        }

        /// <summary>
        /// Recupera novo objeto da Classe
        /// </summary>
        /// <remarks>
        /// Usado para criar novas linhas no datagrid 
        /// </remarks>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidLogMotivoDesvio> ClearMidLogMotivoDesvio()
        {
            return new List<MidLogMotivoDesvio>()
                {
                    new MidLogMotivoDesvio()
                };
        }

        #endregion

        #region GetMidLogMotivoDesvio & GetJsonMidLogMotivoDesvio

        /// <summary>
        /// Recupera objeto da Classe (ou lista de)
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)] 
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvio()
        {
            return GetMidLogMotivoDesvio();
        }

        /// <summary>
        /// Recupera objeto da Classe (ou lista de)
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvio()
        {
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidLogMotivoDesvio,GetJsonMidLogMotivoDesvio,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    //Sanitiza 
                    var result = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // The result is an unexecuted query; filtering, sorting and paging the client adds are
            // turned into SQL before it runs.
            return 
                            from entity0 in this.ObjectContext.MID_LOG_MOTIVO_DESVIO
                            select   new MidLogMotivoDesvio 
                            {
                                Ambiente = entity0.AMBIENTE,
                                DataHora = entity0.DATA_HORA,
                                Endereco = entity0.ENDERECO,
                                IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR,
                                IdLogMotivoDesvio = entity0.ID_LOG_MOTIVO_DESVIO,
                                LxTipoLogMotivoDesvio = entity0.LX_TIPO_LOG_MOTIVO_DESVIO,
                                Motivo = entity0.MOTIVO,
                                ValorMedido = entity0.VALOR_MEDIDO,
                                ValorParametro = entity0.VALOR_PARAMETRO
                               };
        }
        
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvioNoAssociations()
        {
            return GetMidLogMotivoDesvioNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioNoAssociations()
        {
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidLogMotivoDesvioNoAssociations,GetJsonMidLogMotivoDesvioNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    //Sanitiza 
                    var result = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            return 
                            from entity0 in this.ObjectContext.MID_LOG_MOTIVO_DESVIO
                            select   new MidLogMotivoDesvio 
                            {
                                Ambiente = entity0.AMBIENTE,
                                DataHora = entity0.DATA_HORA,
                                Endereco = entity0.ENDERECO,
                                IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR,
                                IdLogMotivoDesvio = entity0.ID_LOG_MOTIVO_DESVIO,
                                LxTipoLogMotivoDesvio = entity0.LX_TIPO_LOG_MOTIVO_DESVIO,
                                Motivo = entity0.MOTIVO,
                                ValorMedido = entity0.VALOR_MEDIDO,
                                ValorParametro = entity0.VALOR_PARAMETRO
                               };
        }

        #endregion

        #region GetByEntitySearchId & AddQueryCache & RemoveQueryCache

        /// <summary>
        /// Adiciona um cache para consulta principal
        /// </summary>
        /// <param name="entitySearchId">Guid seed</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid's text with the value 8 passed to the
            // cache helper, so a later ...ByEntitySearchId call can run it without sending it
            // again.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove um cache para consulta principal
        /// </summary>
        /// <param name="entitySearchId">Guid seed</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Realiza a consulta a partir da definição de busca guardada no cache
        /// </summary>
        /// <param name="entitySearchId">Guid seed</param>        
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearchId(Guid entitySearchId)
        {
            // If the entry is missing or not a string, this is null and the search below runs with
            // no filter, returning every row.
            string sentitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidLogMotivoDesvioByEntitySearch(sentitySearch);
        }

        /// <summary>
        /// Realiza a consulta a partir da definição de busca guardada no cache
        /// </summary>
        /// <param name="entitySearchId">Guid seed</param>        
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string sentitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidLogMotivoDesvioByEntitySearchNoAssociations(sentitySearch);
        }

        /// <summary>
        /// Realiza o filtro por exemplo
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByExample(MidLogMotivoDesvio entity)
        {
            // The filter is built from the example entity's values and serialized, so it runs
            // through the same path as a search sent by a client.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sentitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetMidLogMotivoDesvioByEntitySearch(sentitySearch);
        }

        /// <summary>
        /// Realiza o filtro por exemplo
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByExampleNoAssociations(MidLogMotivoDesvio entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sentitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetMidLogMotivoDesvioByEntitySearchNoAssociations(sentitySearch);
        }

        /// <summary>
        /// Realiza a consulta a partir da entidade serializada do searchDefinition
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvioByEntitySearch(string serializedEntitySearch)
        {
            return GetMidLogMotivoDesvioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Realiza a consulta a partir da entidade serializada do searchDefinition
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearch(string serializedEntitySearch)
        {
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidLogMotivoDesvioByEntitySearch,GetJsonMidLogMotivoDesvioByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    //Sanitiza 
                    var result = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A null or empty search definition means no filter conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClauseEntity = string.Empty;

            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // Translates the search's field names for this entity type before the where clause is
            // built.
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidLogMotivoDesvio), true);

            // Builds an Entity SQL predicate over the alias "it" and adds its values to
            // parameterList as ObjectParameters, so the values are passed as parameters instead of
            // being written into the text.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClauseEntity, parameterList, "", "it", 0);

            if (whereClauseEntity.IsNullOrEmpty())
            {
                // With no conditions, the literal predicate "true" keeps Where valid and matches
                // every row.
                whereClauseEntity = "true";
            }

            var queryEntity = ObjectContext.MID_LOG_MOTIVO_DESVIO.Where(whereClauseEntity, parameterList.ToArray());

            return 
                            from entity0 in queryEntity
                            select   new MidLogMotivoDesvio 
                            {
                                Ambiente = entity0.AMBIENTE,
                                DataHora = entity0.DATA_HORA,
                                Endereco = entity0.ENDERECO,
                                IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR,
                                IdLogMotivoDesvio = entity0.ID_LOG_MOTIVO_DESVIO,
                                LxTipoLogMotivoDesvio = entity0.LX_TIPO_LOG_MOTIVO_DESVIO,
                                Motivo = entity0.MOTIVO,
                                ValorMedido = entity0.VALOR_MEDIDO,
                                ValorParametro = entity0.VALOR_PARAMETRO
                               };
        }
        
        /// <summary>
        /// Realiza a consulta a partir da entidade serializada do searchDefinition
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetJsonMidLogMotivoDesvioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidLogMotivoDesvioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Realiza a consulta a partir da entidade serializada do searchDefinition
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidLogMotivoDesvioByEntitySearchNoAssociations,GetJsonMidLogMotivoDesvioByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    //Sanitiza 
                    var result = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClauseEntity = string.Empty;

            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidLogMotivoDesvio), true);

            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClauseEntity, parameterList, "", "it", 0);

            if (whereClauseEntity.IsNullOrEmpty())
            {
                whereClauseEntity = "true";
            }

            var queryEntity = ObjectContext.MID_LOG_MOTIVO_DESVIO.Where(whereClauseEntity, parameterList.ToArray());

            return 
                            from entity0 in queryEntity
                            select   new MidLogMotivoDesvio 
                            {
                                Ambiente = entity0.AMBIENTE,
                                DataHora = entity0.DATA_HORA,
                                Endereco = entity0.ENDERECO,
                                IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR,
                                IdLogMotivoDesvio = entity0.ID_LOG_MOTIVO_DESVIO,
                                LxTipoLogMotivoDesvio = entity0.LX_TIPO_LOG_MOTIVO_DESVIO,
                                Motivo = entity0.MOTIVO,
                                ValorMedido = entity0.VALOR_MEDIDO,
                                ValorParametro = entity0.VALOR_PARAMETRO
                               };
        }

        #endregion

        #region GetPagedMidLogMotivoDesvio & GetJsonPagedMidLogMotivoDesvio

        /// <summary>
        /// Consultar uma lista de Classes e realizar a paginacao
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado para customizacao do where da consulta</param>
        /// <param name="skip">shipping de registros de consulta</param>
        /// <param name="take">recuperado quantidade de registros de consulta</param>
        /// <returns>Lista de MidLogMotivoDesvio</returns>
        [Query(HasSideEffects = false)]        
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public IQueryable<MidLogMotivoDesvio> GetJsonPagedMidLogMotivoDesvio(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidLogMotivoDesvio(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Consultar uma lista de Classes e realizar a paginacao
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado para customizacao do where da consulta</param>
        /// <param name="skip">shipping de registros de consulta</param>
        /// <param name="take">recuperado quantidade de registros de consulta</param>
        /// <returns>Lista de MidLogMotivoDesvio</returns>
        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public IQueryable<MidLogMotivoDesvio> GetPagedMidLogMotivoDesvio(string serializedEntitySearch, int skip, int take)
        {
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidLogMotivoDesvio,GetJsonPagedMidLogMotivoDesvio,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    //Sanitiza 
                    var result = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClauseEntity = string.Empty;

            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidLogMotivoDesvio), true);

            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClauseEntity, parameterList, "", "it", 0);

            if (whereClauseEntity.IsNullOrEmpty())
            {
                whereClauseEntity = "true";
            }

            // A fixed order by the key is needed before Skip/Take; without it, LINQ to Entities
            // rejects Skip, and pages could overlap or leave rows out. Example: skip 20, take 10
            // returns rows 21 to 30 in key order.
            var queryEntity = this.ObjectContext.MID_LOG_MOTIVO_DESVIO.Where(whereClauseEntity, parameterList.ToArray()).OrderBy(entity0 => entity0.ID_LOG_MOTIVO_DESVIO);

            return 
                            (from entity0 in queryEntity
                            select   new MidLogMotivoDesvio 
                            {
                                Ambiente = entity0.AMBIENTE,
                                DataHora = entity0.DATA_HORA,
                                Endereco = entity0.ENDERECO,
                                IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR,
                                IdLogMotivoDesvio = entity0.ID_LOG_MOTIVO_DESVIO,
                                LxTipoLogMotivoDesvio = entity0.LX_TIPO_LOG_MOTIVO_DESVIO,
                                Motivo = entity0.MOTIVO,
                                ValorMedido = entity0.VALOR_MEDIDO,
                                ValorParametro = entity0.VALOR_PARAMETRO
                               }).Skip(skip).Take(take);

        }

        #endregion

        #region GetMidLogMotivoDesvioCounting

        /// <summary>
        /// Consultar a quantidade de Classes retornaria passando os parametros
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado para customizacao do where da consulta</param>
        /// <returns>Quantidade de registros encontrado</returns>
        [Invoke(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        public int GetMidLogMotivoDesvioCounting(string serializedEntitySearch)
        {
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidLogMotivoDesvioCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    //Sanitiza 
                    var result = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClauseEntity = string.Empty;

            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidLogMotivoDesvio), true);

            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClauseEntity, parameterList, "", "it", 0);

            if (whereClauseEntity.IsNullOrEmpty())
            {
                whereClauseEntity = "true";
            }

            var queryEntity = ObjectContext.MID_LOG_MOTIVO_DESVIO.Where(whereClauseEntity, parameterList.ToArray());

            // Projecting to a constant before Count keeps the generated query from selecting any
            // columns; the count runs now, unlike the query methods that return IQueryable.
            return queryEntity.Select(entity => 1).Count();

        }

        #endregion

        #region UpdateMidLogMotivoDesvio

        /// <summary>
        /// atualizar Classe
        /// </summary>
        /// <param name="entity"></param>
        [Update]
        [MidLogMotivoDesvioUpdateCustomAuthorizationAuto()]
        [MidLogMotivoDesvioUpdateCustomAuthorization()]
        public void UpdateMidLogMotivoDesvio(MidLogMotivoDesvio entity)
        {             
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidLogMotivoDesvio")
                { 
                   //Sanitiza 
                   var result = new  MidLogMotivoDesvioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                   if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   {
                      throw new DomainException(result.ErrorMessage);
                   }
                   this.IsSecure = true;
                }
            }

            // Only changes the object context; the write reaches the database when the base class
            // persists the change set inside the transaction Submit opened.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        #endregion


        #region InsertMidLogMotivoDesvio

        /// <summary>
        /// inserir a Classe
        /// </summary>
        /// <param name="entity"></param>
        [Insert]
        [MidLogMotivoDesvioInsertCustomAuthorizationAuto()]
        [MidLogMotivoDesvioInsertCustomAuthorization()]
        public void InsertMidLogMotivoDesvio(MidLogMotivoDesvio entity)
        {             
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidLogMotivoDesvio")
                { 
                   //Sanitiza 
                   var result = new  MidLogMotivoDesvioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                   if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   {
                      throw new DomainException(result.ErrorMessage);
                   }
                   this.IsSecure = true;
                }
            }

            // A key generated by the database is known only after saving; Submit reads it back
            // through RefreshKeys and reports it in the key mappings.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        #endregion


        #region DeleteMidLogMotivoDesvio

        /// <summary>
        /// deletar a Classe
        /// </summary>
        /// <param name="entity"></param>
        [Delete]
        [MidLogMotivoDesvioDeleteCustomAuthorizationAuto()]
        [MidLogMotivoDesvioDeleteCustomAuthorization()]
        public void DeleteMidLogMotivoDesvio(MidLogMotivoDesvio entity)
        {             
            //Controle da Autorizaçao por Query: se NÃO sanitizou
            if (!this.IsSecure)
            {
                //Se NÃO existe contexto ou Se o nome da operação é diferente do método de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidLogMotivoDesvio")
                { 
                   //Sanitiza 
                   var result = new  MidLogMotivoDesvioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                   if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                   {
                      throw new DomainException(result.ErrorMessage);
                   }
                   this.IsSecure = true;
                }
            }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

    }
}
