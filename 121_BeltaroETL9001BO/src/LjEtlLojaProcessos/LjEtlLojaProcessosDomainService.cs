using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using System.Transactions;
using System.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaProcessos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531

    [EnableClientAccess()]
	[LjEtlLojaProcessosDomainServiceCustomAuthorization()]   
    [DomainIdentifier("ProcessorOverviewLjEtlLojaProcessosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class LjEtlLojaProcessosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        #region Constructor, Initializer e Context

        #region Variaveis de Controle

        public bool IsSecure { get; set; }
        #endregion

        #region Construtor

        public Dictionary<String, string> Headers { get; set; }

        public LjEtlLojaProcessosDomainService()
            : this("", (POS9531)null, (Dictionary<String, string>)null)
        {
        }

        public LjEtlLojaProcessosDomainService(string connectionString)
            : this(connectionString, (POS9531)null, (Dictionary<String, string>)null)
        {
        }

        public LjEtlLojaProcessosDomainService(Dictionary<String, string> headers)
            : this("", (POS9531)null, headers)
        {
        }

        public LjEtlLojaProcessosDomainService(POS9531 dataContext, Dictionary<String, string> headers)
            : this("", dataContext, headers)
        {
        }

        #endregion

        #region Propriedades e Métodos Internos

        bool _controlKeyMapping = false;
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        POS9531 dataContext = null;

        string connectionString = null;

        public LjEtlLojaProcessosDomainService(string connectionString, POS9531 dataContext, Dictionary<String, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty change set returns null, not an empty list, so callers must handle both
            // results.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // The flag tells Submit to record temp-to-real key pairs into _keyMappings, and only
            // for calls made through this method. The list is cleared first so that mappings from
            // an earlier call do not leak into this result.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            // The flag is not reset when Submit throws. A later direct Submit on the same instance
            // would then still collect key mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region Inicializa o Domínio

        bool _isInitialized = false;

        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance. SubmitData calls Initialize on every
            // submission, and this guard keeps that call from re-initializing the base service and
            // replacing the authorization context.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Configurando o Authorization contra o <DataContract, Class>.  
                base.AuthorizationContext =
                    new AuthorizationContext(
                        new LjEtlLojaProcessosServiceProvider(this));

                // Indicating that the domain service has been initialized.  
                _isInitialized = true;
            }
        }

        #endregion

        #region Context

        protected override POS9531 CreateObjectContext()
        {
            // The context is created lazily and reused for the lifetime of the service, unless a
            // context was injected through the constructor. CommandTimeout is set to int.MaxValue,
            // so database commands never hit the client-side timeout.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(this.connectionString, this.Headers)
                {
                    CommandTimeout = int.MaxValue
                };

                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        #endregion

        #region ChangeSet Handling

        ChangeSet currentChangeSet = null;

        TransactionScope transactionScope = null;

        /// <summary>
        /// Função que retorna o ChangeSet ativo na classe de serviço, para que este possa ser utilizado na validação das classes de negócio
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Permite incluir alterações em entidades, sem alterar o Entity Framework.
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // This stages the change on the shared context without saving it. It is persisted by
            // the next save on this context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Submete a alteração de uma entidade no contexto informado.
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by enum member name. Each
            // ChangeOperation value must therefore have a DomainOperation member with the same
            // name, or Enum.Parse throws.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity
                    , originalEntity
                    , (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Submete as alterações de uma lista de entidades no contexto informado.
        /// </summary>
        /// <param name="entityChanges"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
		
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the ChangeSetEntry id, so ids are unique within the set,
                // counting 0, 1, 2 and so on.
                changeSetEntries.Add(
				    new ChangeSetEntry(i, entityChanges[i].Entity
                        , entityChanges[i].Original
                        , (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                );
	        }
	
	        Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }


        /// <summary>
        /// SaveChanges - permite chamar as alterações pendentes no servidor
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // This saves everything pending on the shared context and accepts the changes. It runs
            // outside the Submit pipeline, so it does not use its transaction scope, validation
            // hooks or key mapping.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Change Set Handling

        /// <summary>
        /// Indica se a validação deu ou não certo, caso tenha falhado, o Submit não é realizado.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Chamado antes do processo de gravação no banco de dados, pode ser utilizado para carga de dados adicionais que não fazem parte intrínseca da regra de negócio, dados para logs, etc.
        /// </summary>
        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Chamada depois do processo de gravação no banco de dados, pode ser utilizado para ajustar as chaves temporárias geradas.
        /// </summary>
        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Chamado no momento de início da transação, por isso, no método não pode ser realizado nenhuma chamada a recursos externos que não tenham suporte a participar de uma transação distribuída
        /// </summary>
        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Chamado antes da finalização da transação, pode ser utilizado para disparar as notificações pelo SignalR
        /// </summary>
        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Essa função ajusta o ChangeSet recebido do cliente para que ele possa ser gravado no banco de dados respeitando a ordem das dependências hierárquicas da entidade
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion
		
        #region Submit

        public override bool Submit(ChangeSet changeSet)
        {
            bool retValue;

            try
            {

                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                retValue = base.Submit(changeSet);

                // The transaction is completed only when the submit had no errors and a scope
                // exists. PersistChangeSet creates the scope, so when validation or authorization
                // stops the submit before persisting, nothing is committed. In that case the scope
                // is still null here.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    var keyName = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        //Se foi uma inserção, controla o código da chave gerado, para repasse ao cliente, assim a tela Datasource pode refletir as key gerada no Banco de Dados. 
                        if (_controlKeyMapping)
                        {
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        //Ajusta as chaves temporárias geradas e duplicará as chaves para que possam ser apagadas.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {   //Atualiza as chaves nas entidades.
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        //Se for inserção, retorna o código único da chave.
                        if (_controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Key refresh and OnTransactedChanges run before Complete, so they see the
                    // inserted rows inside the same transaction. An exception thrown by either one
                    // leaves the scope uncompleted, and disposing it in finally rolls the work
                    // back.
                    transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a DomainException that carries the original
                // message. It passes on the original inner exception, not the caught exception
                // itself, so the caught exception's own stack is not kept.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is always disposed and cleared, even after an exception. This ensures
                // the next Submit on this instance starts with no scope left over. Disposing
                // without Complete rolls the transaction back.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // OnSavedChanges runs only after the transaction scope has been disposed, that is
            // after commit or rollback. It is skipped when the submit throws or when validation
            // returns false.
            OnSavedChanges(changeSet);

            return retValue;
        }
		
		
        protected override bool PersistChangeSet()
        {
            // The scope is opened at persist time, not at submit time, so validation and the
            // insert/update/delete operations run outside it. ReadCommitted is requested
            // explicitly because TransactionScope defaults to Serializable. Submit is the code
            // that later completes and disposes this scope.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // This hook runs inside the newly opened scope. Any resource it touches joins the
            // transaction, which is why it must support distributed enlistment.
            this.OnTransactingChanges(this.ChangeSet);

            bool retValue = base.PersistChangeSet();

            return retValue;
        }

        #endregion

        #endregion

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> returnEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaProcessos.LojaProcessos"))
            {
 // This metadata names ClearLojaProcessos, GetPagedLojaProcessos and GetLojaProcessosCounting as
 // the clear, query and counting operations. Renaming any of those methods requires updating these
 // strings.
 returnEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaProcessos", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaProcessos", ParentClassName = null, DisplayName = "LojaProcessos", ClearMethodName = "ClearLojaProcessos", QueryMethodName = "GetPagedLojaProcessos", CountingMethodName = "GetLojaProcessosCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaProcessos.LojaProcessos").GetFunctionalPoints(false) });

            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(returnEntityReferenceInfoList);
        }

        #region Entity LojaProcessos

        /// <summary>
        /// Retorna um record vazio para inclusão de novo registro
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaProcessos> ClearJsonLojaProcessos()
        {
            return ClearLojaProcessos();
        }

        /// <summary>
        /// Retorna um record vazio para inclusão de novo registro
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaProcessos> ClearLojaProcessos()
        {
            return new List<LojaProcessos>() { new LojaProcessos() };
        }


        /// <summary>
        /// Função para retonar os registros da classe ainda não processados, ordenados pela data para transferência. 
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorization()]
		[LojaProcessosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)] //Hint: JSON no WCF RIA Service não suporta retorno de tipos primitivos String, Int, etc... por isso estamos utilizando outras formas para retornar no formato JSON
        public IQueryable<LojaProcessos> GetJsonLojaProcessos()
        {
            return GetLojaProcessos();
        }

        /// <summary>
        /// Função para retonar os registros da classe ainda não processados, ordenados pela data para transferência. 
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorization()]
		[LojaProcessosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaProcessos> GetLojaProcessos()
        {
            #region Authorization Files

            // IsSecure caches a successful authorization on this instance. Once it is set, every
            // later query and write on the same instance skips the checks below.
            if (!IsSecure)
            {
                // The explicit check is skipped only when the framework is executing this exact
                // operation or its Json twin. In that case the framework already evaluated the
                // authorization attributes. Calls from any other operation, or with no service
                // context, are authorized here by hand. The names are wrapped in commas so that
                // one name cannot match inside another.
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetLojaProcessos,GetJsonLojaProcessos,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            

            // Only pending jobs are listed, meaning those whose DATA_PROCESSO is null, sorted
            // oldest transfer date first.
            IQueryable<LojaProcessos> retValue = this.ObjectContext.LOJA_PROCESSOS
                .OrderBy(entity0 => (DateTime?)entity0.DATA_PARA_TRANSFERENCIA).Where(entity0 => entity0.DATA_PROCESSO == default(DateTime?))
                .Select(entity0 => new LojaProcessos
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Comando = entity0.COMANDO,
                    DataCriacao = entity0.DATA_CRIACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataProcesso = entity0.DATA_PROCESSO,
                    Erro = entity0.ERRO,
                    Processo = entity0.PROCESSO,
                    Sequencia = entity0.SEQUENCIA,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}SEQUENCIA=" + SqlFunctions.StringConvert(((decimal?)(int?)entity0.SEQUENCIA), (int?)null).Trim(),
                    TabelaRep = "LOJA_PROCESSOS"
                });

            // The second argument is false here and true in the NoAssociations variants. It is the
            // only difference between the two query paths.
            LojaProcessos.OnSearching(ref retValue, false, null);

            return retValue;
        }

        /// <summary>
        /// Função para retonar os registros da classe ainda não processados, ordenados pela data para transferência. 
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorizationAuto()]
		[LojaProcessosQueryCustomAuthorization()]
        [Query(HasSideEffects = false)] //Hint: JSON no WCF RIA Service não suporta retorno de tipos primitivos String, Int, etc... por isso estamos utilizando outras formas para retornar no formato JSON
        public IQueryable<LojaProcessos> GetJsonLojaProcessosNoAssociations()
        {
            return GetLojaProcessosNoAssociations();
        }

        /// <summary>
        /// Função para retonar os registros da classe ainda não processados, ordenados pela data para transferência. 
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorization()]
		[LojaProcessosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaProcessos> GetLojaProcessosNoAssociations()
        {
            #region Authorization Files

            if (!IsSecure)
            {
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetLojaProcessosNoAssociations,GetJsonLojaProcessosNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            

            IQueryable<LojaProcessos> retValue = this.ObjectContext.LOJA_PROCESSOS
                .OrderBy(entity0 => (DateTime?)entity0.DATA_PARA_TRANSFERENCIA).Where(entity0 => entity0.DATA_PROCESSO == default(DateTime?))
                .Select(entity0 => new LojaProcessos
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Comando = entity0.COMANDO,
                    DataCriacao = entity0.DATA_CRIACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataProcesso = entity0.DATA_PROCESSO,
                    Erro = entity0.ERRO,
                    Processo = entity0.PROCESSO,
                    Sequencia = entity0.SEQUENCIA,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}SEQUENCIA=" + SqlFunctions.StringConvert(((decimal?)(int?)entity0.SEQUENCIA), (int?)null).Trim(),
                    TabelaRep = "LOJA_PROCESSOS"
                });

            LojaProcessos.OnSearching(ref retValue, true, null);

            return retValue;
        }

    
        /// <summary>
        /// Armazena em cache a expressão de pesquisa associada ao identificador informado
        /// </summary>
        /// <param name="entitySearchId">Identificador da expressão de pesquisa</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid text with the value 8 passed to the
            // cache helper. GetLojaProcessosByEntitySearchId reads it back. When the entry is
            // missing, the cast yields null, and that null search lists every pending job.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }


        /// <summary>
        /// Remove do cache a expressão de pesquisa associada ao identificador informado
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        /// <summary>
        /// Retorna registros da classe LojaProcessos de acordo com a pesquisa armazenada em cache
        /// </summary>
        /// <param name="entitySearchId">Identificador da expressão de pesquisa armazenada em cache</param>
        /// <returns></returns>
        [Query(HasSideEffects = true)] //Hint: Query in RIA Service does not allow multiple secondary parameters, ex: public IQueryable<ProdutoEntrega> PSPodFaturamentoDetail(WPodFaturamento wPodFaturamento, Guid entitySearchId) { ... }
        public IQueryable<LojaProcessos> GetLojaProcessosByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLojaProcessosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros da classe LojaProcessos de acordo com a pesquisa armazenada em cache
        /// </summary>
        /// <param name="entitySearchId">Identificador da expressão de pesquisa armazenada em cache</param>
        /// <returns></returns>
        [Query(HasSideEffects = true)] //Hint: Query in RIA Service does not allow multiple secondary parameters, ex: public IQueryable<ProdutoEntrega> PSPodFaturamentoDetail(WPodFaturamento wPodFaturamento, Guid entitySearchId) { ... }
        public IQueryable<LojaProcessos> GetLojaProcessosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLojaProcessosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros específicos com os dados completos de detalhe da classe LojaProcessos
        /// </summary>
        /// <param name="entity">Entidade que contém os filtros para a busca sendo que poderão ser utilizados curingas e os campos informados em AND</param>
        /// <returns></returns>
        [Ignore()] //Hint: Ignora o método para ser gerado no ESB.
        public IEnumerable<LojaProcessos> GetLojaProcessosByExample(LojaProcessos entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojaProcessosByEntitySearch(jsonSerializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros específicos com os dados completos de detalhe da classe LojaProcessos
        /// </summary>
        /// <param name="entity">Entidade que contém os filtros para a busca sendo que poderão ser utilizados curingas e os campos informados em AND</param>
        /// <returns></returns>
        [Ignore()] //Hint: Ignora o método para ser gerado no ESB.
        public IEnumerable<LojaProcessos> GetLojaProcessosByExampleNoAssociations(LojaProcessos entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojaProcessosByEntitySearchNoAssociations(jsonSerializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros de acordo com a pesquisa informada
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorization()]
		[LojaProcessosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)] //Hint: JSON no WCF RIA Service não suporta retorno de tipos primitivos String, Int, etc... por isso estamos utilizando outras formas para retornar no formato JSON
        public IQueryable<LojaProcessos> GetJsonLojaProcessosByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaProcessosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros de acordo com a pesquisa informada
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorization()]
		[LojaProcessosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaProcessos> GetLojaProcessosByEntitySearch(string serializedEntitySearch)
        {
            #region Authorization Files

            if (!IsSecure)
            {
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetLojaProcessosByEntitySearch,GetJsonLojaProcessosByEntitySearch,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            
			
            // A null or empty search yields an empty filter list, so the query returns every
            // pending job.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            // FiltroRep and TabelaRep are computed in the projection, not columns of
            // LOJA_PROCESSOS. The dynamic Entity SQL filter built from this list therefore cannot
            // see them. They are applied after the projection by SetLojaProcessosBusinessFilter,
            // which uses the original list.
            List<EntitySearch> entitySearchChuildList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaProcessos), true);

            //Gera a Expressão do Linq de Acordo com os parâmetros passados.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchChuildList, ref queryWhere, queryParameters, "", "it", 0);
            if (queryWhere.IsNullOrEmpty())
            {
                // An empty filter becomes the literal "true", so the Entity SQL Where still
                // receives a valid predicate.
                queryWhere = "true";
            }

            // The dynamic filter refers to table columns through the alias "it". That is why it
            // must be applied to LOJA_PROCESSOS before the projection, not after.
            IQueryable<LojaProcessos> retValue = this.ObjectContext.LOJA_PROCESSOS.Where(queryWhere, queryParameters.ToArray()).OrderBy(entity0 => (DateTime?)entity0.DATA_PARA_TRANSFERENCIA).Where(entity0 => entity0.DATA_PROCESSO == default(DateTime?))
                .Select(entity0 => new LojaProcessos
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Comando = entity0.COMANDO,
                    DataCriacao = entity0.DATA_CRIACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataProcesso = entity0.DATA_PROCESSO,
                    Erro = entity0.ERRO,
                    Processo = entity0.PROCESSO,
                    Sequencia = entity0.SEQUENCIA,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}SEQUENCIA=" + SqlFunctions.StringConvert(((decimal?)(int?)entity0.SEQUENCIA), (int?)null).Trim(),
                    TabelaRep = "LOJA_PROCESSOS"
                });

            SetLojaProcessosBusinessFilter(ref retValue, entitySearchList);

            LojaProcessos.OnSearching(ref retValue, false, entitySearchList);

            return retValue;
        }

        /// <summary>
        /// Retorna registros de acordo com a pesquisa informada
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorizationAuto()]
		[LojaProcessosQueryCustomAuthorization()]
        [Query(HasSideEffects = false)] //Hint: JSON no WCF RIA Service não suporta retorno de tipos primitivos String, Int, etc... por isso estamos utilizando outras formas para retornar no formato JSON
        public IQueryable<LojaProcessos> GetJsonLojaProcessosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojaProcessosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna registros de acordo com a pesquisa informada
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorization()]
		[LojaProcessosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaProcessos> GetLojaProcessosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Authorization Files

            if (!IsSecure)
            {
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetLojaProcessosByEntitySearchNoAssociations,GetJsonLojaProcessosByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            
			
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchChuildList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaProcessos), true);

            //Gera a Expressão do Linq de Acordo com os parâmetros passados.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchChuildList, ref queryWhere, queryParameters, "", "it", 0);
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }

            IQueryable<LojaProcessos> retValue = this.ObjectContext.LOJA_PROCESSOS.Where(queryWhere, queryParameters.ToArray()).OrderBy(entity0 => (DateTime?)entity0.DATA_PARA_TRANSFERENCIA).Where(entity0 => entity0.DATA_PROCESSO == default(DateTime?))
                .Select(entity0 => new LojaProcessos
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Comando = entity0.COMANDO,
                    DataCriacao = entity0.DATA_CRIACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataProcesso = entity0.DATA_PROCESSO,
                    Erro = entity0.ERRO,
                    Processo = entity0.PROCESSO,
                    Sequencia = entity0.SEQUENCIA,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}SEQUENCIA=" + SqlFunctions.StringConvert(((decimal?)(int?)entity0.SEQUENCIA), (int?)null).Trim(),
                    TabelaRep = "LOJA_PROCESSOS"
                });

            SetLojaProcessosBusinessFilter(ref retValue, entitySearchList);

            LojaProcessos.OnSearching(ref retValue, true, entitySearchList);

            return retValue;
        }

        [Ignore()]
        private void SetLojaProcessosBusinessFilter(ref IQueryable<LojaProcessos> query, List<EntitySearch> entitySearchList)
        {
            // This applies filters on the computed FiltroRep and TabelaRep fields. A field matches
            // either by property name or by its generated expression text. Each match must be
            // followed by an Operator and a Value expression. Matches without both are ignored,
            // and so are null or empty values.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaProcessos"))
                {
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_PROCESSOS.CODIGO_FILIAL + '{#}SEQUENCIA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_PROCESSOS.SEQUENCIA)).Trim()")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count && 
							entitySearch.Expressions[index + 1].Name == "Operator" && 
							entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string operatorValue = entitySearch.Expressions[index + 1].Value.ToString();
                            object value = entitySearch.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                // Like is turned into Contains, EndsWith or StartsWith by where
                                // '%' sits. After that, every '%' is removed, including any in the
                                // middle. For example, "%12%" becomes Contains "12" and "12%"
                                // becomes StartsWith "12". A value with no '%' at all becomes
                                // StartsWith, not equality.
                                if(operatorValue == "Like")
                                {
                                    string valueString = value.ToString();
                                    if(valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if(valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else  
                                    {
                                        valueString = valueString.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                // Operators outside this set, such as < or >, add no filter and
                                // are silently ignored.
                                switch (operatorValue)
                                {
                                case "==":
                                    string tmpFiltroRep1 = (string)value;
                                    // Each case copies the value into its own local so the lambda
                                    // captures a fixed string. A non-string value makes this cast
                                    // throw InvalidCastException.
                                    query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                    break;

                                case "!=":
                                    string tmpFiltroRep2 = (string)value;
                                    query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                    break;

                                case "Contains":
                                    string tmpFiltroRep7 = (string)value;
                                    query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                    break;

                                case "StartsWith":
                                    string tmpFiltroRep8 = (string)value;
                                    query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                    break;

                                case "EndsWith":
                                    string tmpFiltroRep9 = (string)value;
                                    query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                    break;
                                }
                            }
                        }
                    }
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_PROCESSOS'")))
                    {
                        int index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        if (index + 2 < entitySearch.Expressions.Count && 
							entitySearch.Expressions[index + 1].Name == "Operator" && 
							entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string operatorValue = entitySearch.Expressions[index + 1].Value.ToString();
                            object value = entitySearch.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if(operatorValue == "Like")
                                {
                                    string valueString = value.ToString();
                                    if(valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        operatorValue = "Contains";
                                    }
                                    else if(valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        operatorValue = "EndsWith";
                                    }
                                    else  
                                    {
                                        valueString = valueString.Replace("%", "");
                                        operatorValue = "StartsWith";
                                    }
                                    value = valueString;
                                }

                                switch (operatorValue)
                                {
                                case "==":
                                    string tmpTabelaRep1 = (string)value;
                                    query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                    break;

                                case "!=":
                                    string tmpTabelaRep2 = (string)value;
                                    query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                    break;

                                case "Contains":
                                    string tmpTabelaRep7 = (string)value;
                                    query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                    break;

                                case "StartsWith":
                                    string tmpTabelaRep8 = (string)value;
                                    query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                    break;

                                case "EndsWith":
                                    string tmpTabelaRep9 = (string)value;
                                    query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                    break;
                                }
                            }
                        }
                    }

                }
            }

        }

        #region Paged Methods

        /// <summary>
        /// Retorna registros de acordo com a pesquisa informada de forma paginada
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorizationAuto()]
		[LojaProcessosQueryCustomAuthorization()]
        [Query(HasSideEffects = false)] //Hint: JSON no WCF RIA Service não suporta retorno de tipos primitivos String, Int, etc... por isso estamos utilizando outras formas para retornar no formato JSON
        public IQueryable<LojaProcessos> GetJsonPagedLojaProcessos(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaProcessos(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna registros de acordo com a pesquisa informada de forma paginada
        /// </summary>
		/// <returns></returns>
		[LojaProcessosQueryCustomAuthorization()]
		[LojaProcessosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaProcessos> GetPagedLojaProcessos(string serializedEntitySearch, int skip, int take)
        {
            #region Authorization Files

            if (!IsSecure)
            {
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetPagedLojaProcessos,GetJsonPagedLojaProcessos,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            
			
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchChuildList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaProcessos), true);

            //Gera a Expressão do Linq de Acordo com os parâmetros passados.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchChuildList, ref queryWhere, queryParameters, "", "it", 0);
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }

            // Paging orders by branch then sequence, not by transfer date as the unpaged queries
            // do, so that Skip/Take run over a stable total order. Page boundaries only hold if
            // this key stays unique and deterministic between calls.
            IQueryable<LojaProcessos> retValue = this.ObjectContext.LOJA_PROCESSOS.Where(queryWhere, queryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.SEQUENCIA).Where(entity0 => entity0.DATA_PROCESSO == default(DateTime?))
                .Select(entity0 => new LojaProcessos
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Comando = entity0.COMANDO,
                    DataCriacao = entity0.DATA_CRIACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataProcesso = entity0.DATA_PROCESSO,
                    Erro = entity0.ERRO,
                    Processo = entity0.PROCESSO,
                    Sequencia = entity0.SEQUENCIA,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}SEQUENCIA=" + SqlFunctions.StringConvert(((decimal?)(int?)entity0.SEQUENCIA), (int?)null).Trim(),
                    TabelaRep = "LOJA_PROCESSOS"
                });

            SetLojaProcessosBusinessFilter(ref retValue, entitySearchList);
            retValue = retValue.Skip(skip).Take(take);

            LojaProcessos.OnSearching(ref retValue, true, entitySearchList);

            return retValue;
        }

        #endregion

        #region Metodos Auxiliares

        /// <summary>
        /// Retorna o número de registros de acordo com a pesquisa informada.
        /// </summary>
		/// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public int GetLojaProcessosCounting(string serializedEntitySearch)
        {
            #region Authorization Files

            // The counting operation has no authorization attributes, so unlike the queries it
            // always authorizes explicitly unless IsSecure is already set.
            if (!IsSecure)
            {
                AuthorizationResult authorizationResult = new LojaProcessosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }

            #endregion

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchChuildList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaProcessos), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchChuildList, ref queryWhere, queryParameters, "", "it", 0);
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }

            // The count applies the same dynamic filter and the same pending-only rule,
            // DATA_PROCESSO null, as the listing queries. It does not apply the
            // FiltroRep/TabelaRep business filter or OnSearching, so it can differ from what the
            // paged query returns under those filters.
            return this.ObjectContext.LOJA_PROCESSOS.Where(queryWhere, queryParameters.ToArray()).Where(entity => entity.DATA_PROCESSO == default(DateTime?)).Select(entity => 1).Count();
        }
        #endregion


        /// <summary>
        /// Função para efetuar manutenção nos registros da classe
        /// </summary>	
		/// <returns></returns>
		[LojaProcessosUpdateCustomAuthorization()]
		[LojaProcessosUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateLojaProcessos(LojaProcessos entity)
        {
            #region Authorization Files

            if (!IsSecure)
            {
                // This is an exact name match, not a list. Only a framework call of
                // UpdateLojaProcessos skips the manual check.
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(base.ServiceContext.Operation.Name == "UpdateLojaProcessos"))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            
            // The change is only staged on the context. It is written when the submit pipeline
            // saves inside the transaction that PersistChangeSet opened.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Função para efetuar inclusão da classe
        /// </summary>	
		/// <returns></returns>
		[LojaProcessosInsertCustomAuthorization()]
		[LojaProcessosInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLojaProcessos(LojaProcessos entity)
        {
            #region Authorization Files

            if (!IsSecure)
            {
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(base.ServiceContext.Operation.Name == "InsertLojaProcessos"))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Função para efetuar exclusão da classe
        /// </summary>
		/// <returns></returns>
		[LojaProcessosDeleteCustomAuthorizationAuto()]
		[LojaProcessosDeleteCustomAuthorization()]
        [Delete]
        public void DeleteLojaProcessos(LojaProcessos entity)
        {
            #region Authorization Files

            if (!IsSecure)
            {
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(base.ServiceContext.Operation.Name == "DeleteLojaProcessos"))
                {
                    AuthorizationResult authorizationResult = new LojaProcessosDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            #endregion
            
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

    }
}
