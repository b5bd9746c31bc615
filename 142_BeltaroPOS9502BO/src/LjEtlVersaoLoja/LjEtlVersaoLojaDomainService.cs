namespace Beltaro.POS9502.BO.LjEtlVersaoLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Data.Objects;

    
    
    /// <summary>
    /// Implementa as operações referentes a tabela LJ_ETL_VERSAO_LOJA. Para maiores informações contate o Beltaro Professional Services.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlVersaoLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlVersaoLojaDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public class LjEtlVersaoLojaDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Obtém ou define um valor que indica se a conexão entre o cliente e o servidor utilizará criptografia
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Obtém ou define o headers da conexão
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Construtor sem parâmetros do DomainService
        /// </summary>
        public LjEtlVersaoLojaDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Construtor do DomainService que recebe como parâmetro a string de conexão com o banco de dados
        /// </summary>
        /// <param name="connectionString">string de conexão com o banco de dados</param>
        public LjEtlVersaoLojaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor do DomainService que recebe como parâmetro o headers de conexão com o banco de dados
        /// </summary>
        /// <param name="headers">headers de conexão com o banco de dados</param>
        public LjEtlVersaoLojaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Construtor do DomainService que recebe como parâmetro o DataObject da entidade e o headers de conexão com o banco de dados
        /// </summary>
        /// <param name="dataContext">DataObject da entidade</param>
        /// <param name="headers">headers de conexão com o banco de dados</param>
        public LjEtlVersaoLojaDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();


        /// <summary>
        /// Construtor do DomainService
        /// </summary>
        /// <param name="connectionString">String de conexão com o banco de dados</param>
        /// <param name="dataContext">DataObject da entidade</param>
        /// <param name="headers">Headers de conexão com o banco de dados</param>
        public LjEtlVersaoLojaDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Método utilizado para a inserção em lote das novas entidades criadas
        /// </summary>
        /// <param name="changeSetEntries">Conjunto de entidades que foram alteradas no cliente e que serão atualizadas no servidor</param>
        /// <returns>De/para das keys tempororárias com keys persistidas no banco</returns>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();

            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        private TransactionScope transactionScope;

        /// <summary>
        /// Inicializar o DomainService
        /// </summary>
        /// <param name="context">Contexto</param>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new Beltaro.POS9502.BO.LjEtlVersaoLoja.LjEtlVersaoLojaServiceProvider(this));
                this._isInitialized = true;
            }
        }

        private string connectionString;


        /// <summary>
        /// Cria o DataContext da entidade
        /// </summary>
        /// <returns>Retorna o DataContext da entidade</returns>
        protected override POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9502(connectionString, this.Headers) {CommandTimeout = int.MaxValue};
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        private bool _isInitialized = false;
        private ChangeSet currentChangeSet;
        private POS9502 dataContext;

        /// <summary>
        /// Retorna o ChangeSet atual. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <returns>ChangeSet atual</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Retorna o DataContext da entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <returns>DataContext da entidade</returns>
        [Ignore()]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Método que faz a inserção dos registros com base nas alterações realizadas no cliente. Esse método é utilizado para inserir uma entidade no servidor sem ter que realizar um Submit da mesma, bastando fazer o Submit de uma outra entidade no servidor ou chamar o método SaveCustomChanges. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação realizada na entidade (inserção, alteração ou remoção)</param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Método que salva alterações na entidade atual
        /// </summary>
        /// <param name="context">Contexto</param>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação realizada na entidade (inserção, alteração ou remoção)</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método que salva alterações na entidade atual após inserir alterações em outras entidades sem ter que fazer um Submit das mesmas (por exemplo: AddCustomChanges)
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Método que salva alterações na entidade atual após inserir alterações em outras entidades sem ter que fazer um Submit das mesmas (por exemplo: AddCustomChanges)
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }


        #region Métodos Partial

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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
	return changeSet;
        }

        #endregion

        /// <summary>
        /// Salva alterações no ChangeSet
        /// </summary>
        /// <param name="changeSet">ChangeSet com as alterações a realizar</param>
        /// <returns>Se salvou ou não as alterações</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool retorno = false;

            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                retorno = base.Submit(changeSet);

                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyName = String.Empty;

                    foreach (var change in changeSet.ChangeSetEntries)
                    {
                        if(_controlKeyMapping)
                        {
                            keyName = change.Entity.GetType().GetKeyProperties().First();
                            tempValue = change.Entity.GetPropertyValue(keyName);
                        }

                        if (change.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(change.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)change.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = change.Entity.GetPropertyValue(keyName);

                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = change.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue
                                });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Transform exception messages into something more friendly on client side
                // This happens because exception raised on the server-side is not serialized and passed to the client side.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);

            return retorno;
        }

        /// <summary>
        /// Persiste as alterações no banco de dados.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool retorno = base.PersistChangeSet();

            return retorno;
        }

        /// <summary>
        /// Carrega os metadados da entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <returns>Metadados da entidade</returns>
        #if !SILVERLIGHT
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        #endif
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> classesInfoList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlVersaoLoja.LjEtlVersaoLoja"))
            {
                classesInfoList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjEtlVersaoLoja",
                    NameSpace = "Beltaro.POS9502.BO.LjEtlVersaoLoja",
                    ParentClassName = null,
                    DisplayName = "LjEtlVersaoLoja",
                    ClearMethodName = "ClearLjEtlVersaoLoja",
                    QueryMethodName = "GetPagedLjEtlVersaoLoja",
                    CountingMethodName = "GetLjEtlVersaoLojaCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(
                        Type.GetType("Beltaro.POS9502.BO.LjEtlVersaoLoja.LjEtlVersaoLoja"), false)
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(classesInfoList);
        }

        #region Métodos referentes a LjEtlVersaoLoja
        
        

        /// <summary>
        /// Método para obter todos os registros dessa entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <returns>Enumerador com todos os registros da entidade LjEtlVersaoLoja</returns>
        #if !SILVERLIGHT
        [Query(HasSideEffects = false)]
        #endif
        public IEnumerable<LjEtlVersaoLoja> ClearJsonLjEtlVersaoLoja()
        {
            return ClearLjEtlVersaoLoja();
        }

        /// <summary>
        /// Método para obter todos os registros dessa entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <returns>Enumerador com todos os registros da entidade LjEtlVersaoLoja</returns>
        #if !SILVERLIGHT
        [Query(HasSideEffects = true)]
        #endif
        public IEnumerable<LjEtlVersaoLoja> ClearLjEtlVersaoLoja()
        {
            var returnEntity = new List<LjEtlVersaoLoja>();
            returnEntity.Add(new LjEtlVersaoLoja());
            return returnEntity;
        }

        /// <summary>
        /// Método para retornar todos os registros da entidade LjEtlVersaoLoja com todos os dados associados dessa entidade retornados.
        /// </summary>
        /// <returns>IQueryable com todos os registros da entidade LjEtlVersaoLoja com os associados</returns>
        #if !SILVERLIGHT
        [Query(HasSideEffects = false)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetJsonLjEtlVersaoLoja()
        {
            return GetLjEtlVersaoLoja();
        }

        /// <summary>
        /// Método para retornar todos os registros da entidade LjEtlVersaoLoja com todos os dados associados dessa entidade retornados.
        /// </summary>
        /// <returns>IQueryable com todos os registros da entidade LjEtlVersaoLoja com os associados</returns>
        #if !SILVERLIGHT
        [Query(HasSideEffects = true)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetLjEtlVersaoLoja()
        {
            var baseQuery = this.ObjectContext.LJ_ETL_VERSAO_LOJA;
            
            IQueryable<LjEtlVersaoLoja> query = baseQuery.Select(entity0 => new LjEtlVersaoLoja()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraComunicacao = entity0.DATA_HORA_COMUNICACAO,
                Filial = entity0.FILIAL,
                IdVersaoLoja = entity0.ID_VERSAO_LOJA,
                Inativo = entity0.INATIVO,
                UrlCommunicator = entity0.URL_COMMUNICATOR,
                Versao = entity0.VERSAO,
                Versaobuild = entity0.VERSAOBUILD
            });
            
            return query;
        }

        /// <summary>
        /// Método para retornar todos os registros da entidade LjEtlVersaoLoja
        /// </summary>
        /// <returns>IQueryable com todos os registros da entidade LjEtlVersaoLoja</returns>
        #if !SILVERLIGHT
        [Query(HasSideEffects = false)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetJsonLjEtlVersaoLojaNoAssociations()
        {
            return GetLjEtlVersaoLojaNoAssociations();
        }

        /// <summary>
        /// Método para retornar todos os registros da entidade LjEtlVersaoLoja
        /// </summary>
        /// <returns>IQueryable com todos os registros da entidade LjEtlVersaoLoja</returns>
        #if !SILVERLIGHT
        [Query(HasSideEffects = true)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetLjEtlVersaoLojaNoAssociations()
        {
            var baseQuery = this.ObjectContext.LJ_ETL_VERSAO_LOJA;
            

            IQueryable<LjEtlVersaoLoja> query = baseQuery.Select(entity0 => new LjEtlVersaoLoja()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraComunicacao = entity0.DATA_HORA_COMUNICACAO,
                Filial = entity0.FILIAL,
                IdVersaoLoja = entity0.ID_VERSAO_LOJA,
                Inativo = entity0.INATIVO,
                UrlCommunicator = entity0.URL_COMMUNICATOR,
                Versao = entity0.VERSAO,
                Versaobuild = entity0.VERSAOBUILD
            });

            return query;
        }

        /// <summary>
        /// Método para adicionar um filtro por entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        #if SILVERLIGHT
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            entitySearchId.ToString().AddWebCache(searchDefinition, 8);
        }
        #else
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            entitySearchId.ToString().AddWebCache(searchDefinition, 8);
        }
        #endif

        /// <summary>
        /// Método para remover um filtro com base na entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        #if SILVERLIGHT
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            entitySearchId.ToString().RemoveWebCache();
        }
        #else
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            entitySearchId.ToString().RemoveWebCache();
        }
        #endif

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="entitySearchId">EntitySearch passado como parâmetro</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = true)]
        #else
        [Query(HasSideEffects = true)]
        #endif
        public IQueryable<LjEtlVersaoLoja> GetLjEtlVersaoLojaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = entitySearchId.ToString().GetWebCache() as string;

            return GetLjEtlVersaoLojaByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro e sem trazer as associações da entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="entitySearchId">EntitySearch passado como parâmetro</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = true)]
        #else
        [Query(HasSideEffects = true)]
        #endif
        public IQueryable<LjEtlVersaoLoja> GetLjEtlVersaoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = entitySearchId.ToString().GetWebCache() as string;

            return GetLjEtlVersaoLojaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="entity">Entidade do tipo LjEtlVersaoLoja</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Ignore()]
        #endif
        public IEnumerable<LjEtlVersaoLoja> GetLjEtlVersaoLojaByExample(LjEtlVersaoLoja entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlVersaoLojaByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="entity">Entidade do tipo LjEtlVersaoLoja</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Ignore()]
        #endif
        public IEnumerable<LjEtlVersaoLoja> GetLjEtlVersaoLojaByExampleNoAssociations(LjEtlVersaoLoja entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlVersaoLojaByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch passado como parâmetro</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Query(HasSideEffects = false)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetJsonLjEtlVersaoLojaByEntitySearch(string serializedEntitySearch)
        {
            return GetLjEtlVersaoLojaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch passado como parâmetro</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = true)]
        #else
        [Query(HasSideEffects = true)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetLjEtlVersaoLojaByEntitySearch(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlVersaoLoja), true);

            entitySearchNew.GetEntityQueryExpression(ref strQuery, parameters, "", "it");

            if (strQuery.IsNullOrEmpty())
                strQuery = "true";

            var it = this.ObjectContext.LJ_ETL_VERSAO_LOJA.Where(strQuery, parameters.ToArray());
            IQueryable<LjEtlVersaoLoja> query = it.Select(entity0 => new LjEtlVersaoLoja()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraComunicacao = entity0.DATA_HORA_COMUNICACAO,
                Filial = entity0.FILIAL,
                IdVersaoLoja = entity0.ID_VERSAO_LOJA,
                Inativo = entity0.INATIVO,
                UrlCommunicator = entity0.URL_COMMUNICATOR,
                Versao = entity0.VERSAO,
                Versaobuild = entity0.VERSAOBUILD
            });
            

            return query;
        }

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro e sem trazer as associações da entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch passado como parâmetro em formato de texto</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Query(HasSideEffects = false)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetJsonLjEtlVersaoLojaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLjEtlVersaoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os registros com base em um filtro de entidade passado como parâmetro e sem trazer as associações da entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch passado como parâmetro em formato de texto</param>
        /// <returns>IQueryable com os registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Query(HasSideEffects = true)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetLjEtlVersaoLojaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlVersaoLoja), true);

            entitySearchNew.GetEntityQueryExpression(ref strQuery, parameters, "", "it");

            if (strQuery.IsNullOrEmpty())
                strQuery = "true";

            var it = this.ObjectContext.LJ_ETL_VERSAO_LOJA.Where(strQuery, parameters.ToArray());
            IQueryable<LjEtlVersaoLoja> query = it.Select(entity0 => new LjEtlVersaoLoja()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraComunicacao = entity0.DATA_HORA_COMUNICACAO,
                Filial = entity0.FILIAL,
                IdVersaoLoja = entity0.ID_VERSAO_LOJA,
                Inativo = entity0.INATIVO,
                UrlCommunicator = entity0.URL_COMMUNICATOR,
                Versao = entity0.VERSAO,
                Versaobuild = entity0.VERSAOBUILD
            });
            

            return query;
        }

        /// <summary>
        /// Método para retornar um intervalo de registros dessa entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch passado como parâmetro</param>
        /// <param name="skip">Número de registros que será feito skip</param>
        /// <param name="take">Número de registros que será feito take após realizar o skip</param>
        /// <returns>IQueryable com o intervalo de registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Query(HasSideEffects = false)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetJsonPagedLjEtlVersaoLoja(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlVersaoLoja(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Método para retornar um intervalo de registros dessa entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch passado como parâmetro</param>
        /// <param name="skip">Número de registros que será feito skip</param>
        /// <param name="take">Número de registros que será feito take após realizar o skip</param>
        /// <returns>IQueryable com o intervalo de registros da entidade que atendem aos critérios do entitySearch</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Query(HasSideEffects = true)]
        #endif
        [LjEtlVersaoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlVersaoLoja> GetPagedLjEtlVersaoLoja(string serializedEntitySearch, int skip, int take)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlVersaoLoja), true);

            entitySearchNew.GetEntityQueryExpression(ref strQuery, parameters, "", "it");

            if (strQuery.IsNullOrEmpty())
                strQuery = "true";


            var query = this.ObjectContext.LJ_ETL_VERSAO_LOJA.Where(strQuery, parameters.ToArray()).OrderBy(entity0 => entity0.ID_VERSAO_LOJA).Select(entity0 => new LjEtlVersaoLoja()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataHoraComunicacao = entity0.DATA_HORA_COMUNICACAO,
                Filial = entity0.FILIAL,
                IdVersaoLoja = entity0.ID_VERSAO_LOJA,
                Inativo = entity0.INATIVO,
                UrlCommunicator = entity0.URL_COMMUNICATOR,
                Versao = entity0.VERSAO,
                Versaobuild = entity0.VERSAOBUILD
            }).Skip(skip).Take(take);

            return query;
        }

        /// <summary>
        /// Método para retornar a quantidade de registros retornados com base em um filtro de entidade passado como parâmetro. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch passado como parâmetro em formato de texto</param>
        /// <returns>Quantidade de registros que atende ao filtro passado como parâmetro</returns>
        #if SILVERLIGHT
        [Query(HasSideEffects = false)]
        #else
        [Invoke(HasSideEffects = true)]
        #endif
        public int GetLjEtlVersaoLojaCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlVersaoLoja), true);

            entitySearchNew.GetEntityQueryExpression(ref strQuery, parameters, "", "it");

            if (strQuery.IsNullOrEmpty())
                strQuery = "true";

            var it = this.ObjectContext.LJ_ETL_VERSAO_LOJA.Where(strQuery, parameters.ToArray());

            return it.Select(entity => 1).Count();
        }

        /// <summary>
        /// Método para atualizar um registro dessa entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada</param>
        #if SILVERLIGHT
        public void UpdateLjEtlVersaoLoja(LjEtlVersaoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #else
        [LjEtlVersaoLojaUpdateCustomAuthorization]
        [Update]
        public void UpdateLjEtlVersaoLoja(LjEtlVersaoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endif

        /// <summary>
        /// Método para inserir um registro dessa entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida</param>
        #if SILVERLIGHT
        public void InsertLjEtlVersaoLoja(LjEtlVersaoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #else
        [LjEtlVersaoLojaInsertCustomAuthorization]
        [Insert]
        public void InsertLjEtlVersaoLoja(LjEtlVersaoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endif

        /// <summary>
        /// Método para excluir um registro dessa entidade. Para maiores informações contate o Beltaro Professional Services.
        /// </summary>
        /// <param name="entity">Entidade a ser excluída</param>
        #if SILVERLIGHT
        public void DeleteLjEtlVersaoLoja(LjEtlVersaoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #else
        [LjEtlVersaoLojaDeleteCustomAuthorization]
        [Delete]
        public void DeleteLjEtlVersaoLoja(LjEtlVersaoLoja entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endif

        #endregion

    }
}
