using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Concurrent;

/*
*
* Observações: Todas as alterações (de atributos e códigos) feitas neste arquivo serão perdidas em caso de regeração do mesmo.
* Caso esta classe de serviço não possa ser regenerada, o arquivo deverá receber a configuração de Regenerar Arquivo = Não
* no menu de propriedades.
*
*/

namespace Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [MidNotaProcessoIncompletoDSDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewMidNotaProcessoIncompletoDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public class MidNotaProcessoIncompletoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Controle de Inicialização

        /// <summary>
        /// Indica se o submit em andamento deve registrar o mapeamento entre chaves temporárias e reais.
        /// </summary>
        private bool _controlKeyMapping = false;


        #endregion
        #region Controle de DataContext EDM

        /// <summary>
        /// DataContext EDM é setado caso a classe de serviço seja inicializada com um DataContext pré-existente.
        /// Caso contrário o DataContext permanece sem inicialização, possibilitando a implementação do método
        /// manual CreateObjectContext fornecer um objeto customizado com a string de conexão desejada.
        /// </summary>
        private MID6601 dataContext = null;

        #endregion        
        #region Controle de Transação

        /// <summary>
        /// String de conexão para atender as solicitações do serviço de dados na segurança via Contexto Ativo.
        /// <para></para>
        /// Esta propriedade permite que mais de uma conexão seja estabelecida dentro do mesmo contexto ActiveContext/SessionContext,
        /// possibilitando o uso de transações com múltiplas conexões.
        /// <para></para>
        /// Se atribuído via construtor esta variável recebe valor atribuído pelo contexto de conexão solicitante.
        /// <para></para>
        /// No construtor padrão sem parâmetros a variável recebe o objeto DataContext, e posteriormente se utilizado internamente, carrega a string.
        /// <para></para>
        /// </summary>        
        private string connectionString = string.Empty;

        /// <summary>
        /// Controle de inicialização do objeto primordial da classe de serviço.
        /// </summary>        
        private bool _isInitialized;

        /// <summary>
        /// Variável de controle interno para classes que apresentam comportamento stateless.
        /// <para></para>
        /// Esta variável pode ser acessada/atribuída no pre-processamento do OnValidatingChanges para que se submeta
        /// dados adicionais junto aos dados da classe.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Permite obter o a lista de cabeçalhos http na aplicação
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion
        /// <summary>
        /// ChangeSet atualmente em processamento
        /// </summary>
        private ChangeSet currentChangeSet;


        /// <summary>
        /// Construtor que determina a string de conexão para obter nova instância do DataContext.
        /// <para></para>
        /// Este construtor sempre evocará a criação de um novo objeto DataContext e, portanto, deve ser usado APENAS quando a rastreabilidade do objeto EDM é importante.
        /// </summary>
        public MidNotaProcessoIncompletoDSDomainService()
            : this(String.Empty, null, null)
        {
        }

        /// <summary>
        /// Construtor que determina a string de conexão para obter nova instância do DataContext.
        /// <para></para>
        /// Este construtor sempre evocará a criação de um novo objeto DataContext e, portanto, deve ser usado APENAS quando a rastreabilidade do objeto EDM é importante.
        /// </summary>
        /// <param name="connectionString">Informa qual entrada de configuração de string de conexão é usada para estabelecer a conexão no NovaInstancia()</param>
        public MidNotaProcessoIncompletoDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor que determina a string de conexão para obter nova instância do DataContext.
        /// <para></para>
        /// Este construtor sempre evocará a criação de um novo objeto DataContext e, portanto, deve ser usado APENAS quando a rastreabilidade do objeto EDM é importante.
        /// </summary>
        /// <param name="headers">Lista de cabeçalhos da página que deve ser redirecionada ao webservice</param>
        public MidNotaProcessoIncompletoDSDomainService(Dictionary<string, string> headers)
            : this(String.Empty, null, headers)
        {
        }

        /// <summary> 
        /// Construtor que usa objeto EDM já existente.
        /// <para></para>
        /// Construtor preferencial se vier a chamar outras classes que precisam do mesmo contexto ATIVO.
        /// </summary>
        /// <param name="dataContext">Objeto EDM já existente. Este objeto deve ser apenas alimentado de qualquer string de conexão.</param>
        public MidNotaProcessoIncompletoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this(String.Empty, dataContext, headers)
        {
        }
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public MidNotaProcessoIncompletoDSDomainService(String connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

		#region Implementação de IDataServiceContext

		#region Novos Métodos para suporte ao DataServiceBase

        /// <summary>
        /// Método que permite a construção irrestrita de um InvokeOperation.
        /// Isto implica que a classe chamadora deve implementar todas as regras para composição correta da relação.
        /// <para></para>
        /// Este método chama o código interno de SubmeterDados e ao final chama o método SubmitChanges do objeto primordial.
        /// </summary>
        /// <param name="changeSetEntries">Lista com as entidades modificadas</param>
        /// <returns>Lista das entidades que tiveram seu número temporário de chave gerado</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null instead of an empty mapping list, so callers must check
            // for null.
            if (changeSetEntries.Count == 0) return null;
            // The mapping list is a field shared by the instance and is cleared on every call; the
            // list returned is that same field, so a later call changes a list already handed out.
            _keyMappings.Clear();
            // The flag is set only for the span of this submit; if Submit throws, it is not reset
            // here and stays true for the next submit on this instance.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        #region Implementação de switchs para permitir cenários de uso específico

        /// <summary>
        /// Inicialização necessária para o framework dataservice em uso. Não deve ser alterada em nenhuma circunstância.
        /// </summary>
        /// <param name="context">Contexto de dados, segurança e autenticação (DomainServiceContext, AuthenticationContext, LinqToEntitiesDomainService context, DataControllerContext)</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize may be called again by SubmitData on every submit; the flag keeps the
            // base initialization and the authorization context from being rebuilt.
            if (!this._isInitialized)
            {
                base.Initialize(context);

				// nova inicialização de contexto
                this.AuthorizationContext = new AuthorizationContext(new MidNotaProcessoIncompletoDSServiceProvider(this));                
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Cria um novo DataContext utilizando uma string de conexão desta instância do DomainService, caso o DataContext não tenha sido
        /// instanciado pelo construtor inicial.
        /// </summary>
        /// <returns>Objeto EDM instanciado e com informações de auditoria inchecadas</returns>
        protected override MID6601 CreateObjectContext()
        {
			// nova conexão ativa contexto
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers)
                {
                   CommandTimeout = int.MaxValue
                };
                this.dataContext.RefreshMetadata();                
            }
                        
            return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        #endregion

        #region Implementação de funcionalidades para Client Tier

        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }        

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Para Uso da Transação Encadeada RIA Service.
        /// </summary>
        /// <param name="context">Contexto desta classe</param>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação de alteração de entidade</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, so every ChangeOperation value used here must
            // have a DomainOperation member with the same name or Enum.Parse throws.
            ChangeSetEntry[] changesets = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };                                                
            this.Initialize(context);
            this.Submit(new ChangeSet(changesets));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The loop index becomes the changeset entry id, so ids run 0, 1, 2 in list order,
                // e.g. three changes give ids 0 to 2.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Para Uso da Transação Encadeada RIA Service.
        /// Implementação customizada do método SaveChanges()
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to unchanged after a successful
            // save, so a second call does not write the same changes again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Fornece ponto de entrada que permite sobrecarga do processamento do submit antes da validação dos objetos da lista
        /// </summary>
        /// <param name="changeSet">Lista de objetos contendo os detalhes das alterações</param>
        /// <returns>Retorna falso para indicar que não é necessário seguir em frente no processo de atualização</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here makes Submit return false before anything is saved.
            return true;
        }

        /// <summary>
        /// Fornece ponto de entrada que permite sobrecarga do processamento do submit antes de SaveChanges() do contexto
        /// </summary>
        /// <param name="changeSet">Lista de objetos contendo os detalhes das alterações</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }
        
        /// <summary>
        /// Fornece ponto de entrada que permite sobrecarga do processamento do submit após o SaveChanges() do contexto
        /// </summary>
        /// <param name="changeSet">Lista de objetos contendo os detalhes das alterações</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Fornece ponto de entrada que permite sobrecarga do processamento do início da transação
        /// </summary>
        /// <param name="changeSet">Lista de objetos contendo os detalhes das alterações</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Fornece ponto de entrada que permite sobrecarga do processamento do término da transação
        /// </summary>
        /// <param name="changeSet">Lista de objetos contendo os detalhes das alterações</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método que permite o ajuste de propriedades antes do submitdata
        /// </summary>
        /// <param name="changeSet">Lista de objetos contendo os detalhes das alterações</param>
        /// <returns>A lista de objetos em ordem topológica para operação de banco</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Submit works with the returned changeset, so any reordering done here decides the
            // order in which operations reach the database.
            return changeSet;
        }

        /// <summary>
        /// Sobrescrita do método ativado por Submit() advindo do contexto de Service Domain, para efetuar
        /// o controle transacional.
        /// </summary>
        /// <param name="changeSet">Lista de objetos contendo os detalhes das alterações</param>
        /// <returns>True se processo submit executado com sucesso</returns>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool result = false;          

            // The changeset is reassigned so every later step, including OnSavedChanges after the
            // finally block, sees the adjusted hierarchy rather than the caller's original list.
            try
            {   
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;
                OnSavingChanges(changeSet);

                // SubmitChanges
                result = base.Submit(changeSet);

                //Recupera o código gerado pela procedure chamada pelo trigger para mapear no Cliente
                if (!changeSet.HasError && this.transactionScope != null)
                {

                    object realValue = null;
                    object tempValue = null;
                    string pkName = String.Empty;


                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        // The temporary key must be read before RefreshKeys runs, because after
                        // the refresh the same property holds the key generated by the database.
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is recorded, so for a composite key the
                            // mapping carries just one part. First throws if the entity type
                            // exposes no key properties.
                            pkName = item.Entity.GetType().GetKeyProperties().First();
                            tempValue = item.Entity.GetPropertyValue(pkName);
                        }

                        // Only inserted entities get their keys refreshed; for updates and deletes
                        // the temp and real values in the mapping are the same.
                        if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity).ToString() == "Insert")
                        {
                            ((Entity)item.Entity).RefreshKeys();
                        }

                        // Mappings are collected only while SaveEntities has set the flag, so
                        // ordinary client submits leave _keyMappings untouched.
                        if (_controlKeyMapping)
                        {
                            realValue = item.Entity.GetPropertyValue(pkName);

                            this._keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }

                    }

                    OnTransactedChanges(changeSet);
                    // Complete is called before the scope is disposed in the finally block;
                    // without it the transaction rolls back on dispose.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The exception is rewrapped with the original message but only the inner
                // exception of the caught one, so the caught exception's own stack is not kept as
                // the cause.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The field is cleared after disposal so a later Submit on the same instance does
                // not dispose a scope twice or reuse a finished one.
                if (this.transactionScope != null)
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // This runs only when no exception escaped, after the transaction has been completed
            // or disposed, so work here is outside the transaction.
            OnSavedChanges(changeSet);

            return result;
        }

        #region Controle de Transação

        /// <summary>
        /// Controle da Transação atual
        /// <para></para>
        /// Guarda o objeto de controle da transação.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Método sobrescrito do DataService que efetiva alterações, mas antes do run-time
        /// realiza as alterações e a transação é completada na sobrescrita de Submit()
        /// </summary>
        /// <returns>True quando o SaveChanges é executado com sucesso</returns>
        protected override bool PersistChangeSet()
        {
            // The transaction scope is opened here rather than in Submit so it wraps only the
            // persist step; Submit completes or disposes it, so a scope left open here is disposed
            // in Submit's finally block even when persisting fails.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();           

            return result;
        }

        #endregion

        #endregion

        #endregion

        #region Funções

        /// <summary>
        /// This and GetMetaData differ only in the HasSideEffects flag, which lets the same
        /// metadata be requested by either HTTP verb.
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

            // Metadata is built only for the exact full type name listed; any other name yields a
            // serialized empty list.
            if (entityName.InList(new[] { "Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto" }))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaProcessoIncompleto",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaProcessoIncompleto",
                    ClearMethodName = "ClearMidNotaProcessoIncompleto",
                    QueryMethodName = "GetPagedMidNotaProcessoIncompleto",
                    CountingMethodName = "GetMidNotaProcessoIncompletoCounting",
                    Properties = Type.GetType("Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto").GetFunctionalPoints(false)

                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        [Query(HasSideEffects = false)]
        public System.Collections.Generic.IEnumerable<MidNotaProcessoIncompleto> ClearJsonMidNotaProcessoIncompleto()
        {           
            return ClearMidNotaProcessoIncompleto();
        }

        /// <summary>
        /// Returns a single new entity with default values, giving the client a blank record to
        /// start from.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Collections.Generic.IEnumerable<MidNotaProcessoIncompleto> ClearMidNotaProcessoIncompleto()
        {
            List<MidNotaProcessoIncompleto> result = new List<MidNotaProcessoIncompleto>();
            result.Add(new MidNotaProcessoIncompleto());
            return result;
        }

        #endregion

        #region Query Methods

        [Query(HasSideEffects = false)]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetJsonMidNotaProcessoIncompleto()
		{
			return this.GetMidNotaProcessoIncompleto();
		}

        [Query(HasSideEffects = true)]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompleto()
        {
			// Authorization runs once per instance; after it succeeds IsSecure is true and every
			// later query on the same instance skips the check.
			if (!this.IsSecure)
			{
				// When the current operation is this query or its Json twin, the check is left to
				// the authorization attributes on the method; the inline check covers calls from
				// other operations or without a service context.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaProcessoIncompleto,GetJsonMidNotaProcessoIncompleto,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					// Setting IsSecure also exempts insert, update and delete calls on this
					// instance from their own inline checks.
					this.IsSecure = true;
				}
			}

			var query = base.ObjectContext.MID_NOTA_PROCESSO_INCOMPLETO.Select(c0 => new MidNotaProcessoIncompleto(){DataAlteracao = c0.DATA_ALTERACAO, DataInclusao = c0.DATA_INCLUSAO, IdCadastroEmissor = c0.ID_CADASTRO_EMISSOR, IdNotaProcessoIncompleto = c0.ID_NOTA_PROCESSO_INCOMPLETO, IdProduto = c0.ID_PRODUTO, IndicaInutilizacao = c0.INDICA_INUTILIZACAO, Justificativa = c0.JUSTIFICATIVA, LxStatusProcessoIncompleto = c0.LX_STATUS_PROCESSO_INCOMPLETO, Mensagem = c0.MENSAGEM, NfNumero = c0.NF_NUMERO, NfNumeroFim = c0.NF_NUMERO_FIM, NfNumeroSubs = c0.NF_NUMERO_SUBS, NfSerie = c0.NF_SERIE, NfSerieSubs = c0.NF_SERIE_SUBS, PermiteInutCont = c0.PERMITE_INUT_CONT});
			return query;
        }

        [Query(HasSideEffects = false)]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetJsonMidNotaProcessoIncompletoNoAssociations()
		{
			return this.GetMidNotaProcessoIncompletoNoAssociations();
		}

        [Query(HasSideEffects = true)]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompletoNoAssociations()
        {
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaProcessoIncompletoNoAssociations,GetJsonMidNotaProcessoIncompletoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			var query = base.ObjectContext.MID_NOTA_PROCESSO_INCOMPLETO.Select(c0 => new MidNotaProcessoIncompleto(){DataAlteracao = c0.DATA_ALTERACAO, DataInclusao = c0.DATA_INCLUSAO, IdCadastroEmissor = c0.ID_CADASTRO_EMISSOR, IdNotaProcessoIncompleto = c0.ID_NOTA_PROCESSO_INCOMPLETO, IdProduto = c0.ID_PRODUTO, IndicaInutilizacao = c0.INDICA_INUTILIZACAO, Justificativa = c0.JUSTIFICATIVA, LxStatusProcessoIncompleto = c0.LX_STATUS_PROCESSO_INCOMPLETO, Mensagem = c0.MENSAGEM, NfNumero = c0.NF_NUMERO, NfNumeroFim = c0.NF_NUMERO_FIM, NfNumeroSubs = c0.NF_NUMERO_SUBS, NfSerie = c0.NF_SERIE, NfSerieSubs = c0.NF_SERIE_SUBS, PermiteInutCont = c0.PERMITE_INUT_CONT});
			return query;
        }

        #endregion

		#region Web Cache Methods

        [Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The search definition is stored under the search id with the value 8 passed to the
			// cache helper; later lookups by the same id read it back.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

        [Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

        [Query(HasSideEffects = true)]
		public IQueryable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompletoByEntitySearchId(Guid entitySearchId)
		{
			// If the entry is missing or not a string the search becomes null, which the search
			// query treats as no filter and returns every row.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;				
			return this.GetMidNotaProcessoIncompletoByEntitySearch(serializedEntitySearch);
		}

        [Query(HasSideEffects = true)]
		public IQueryable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompletoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;				
			return this.GetMidNotaProcessoIncompletoByEntitySearchNoAssociations(serializedEntitySearch);
		}

        [Ignore]
		public IEnumerable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompletoByExample(MidNotaProcessoIncompleto entity)
		{
			// The filter is built from the example entity's values and serialized so it follows
			// the same path as a search sent by a client.
			List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
			return this.GetMidNotaProcessoIncompletoByEntitySearch(serializedEntitySearch);
		}

        [Ignore]
		public IEnumerable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompletoByExampleNoAssociations(MidNotaProcessoIncompleto entity)
		{
			List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
			return this.GetMidNotaProcessoIncompletoByEntitySearchNoAssociations(serializedEntitySearch);
		}

        [Query(HasSideEffects = false)]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetJsonMidNotaProcessoIncompletoByEntitySearch(string serializedEntitySearch)
		{
			return this.GetMidNotaProcessoIncompletoByEntitySearch(serializedEntitySearch);
		}

        [Query(HasSideEffects = true)]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompletoByEntitySearch(string serializedEntitySearch)
        {
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaProcessoIncompletoByEntitySearch,GetJsonMidNotaProcessoIncompletoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}
							
			// A null or empty search gives an empty criteria list, which leads to the "true"
			// condition below.
			List<EntitySearch> searchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string strWhere = string.Empty;
			List<ObjectParameter> parameters = new List <ObjectParameter>();
			List<EntitySearch> newSearchObject = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(MidNotaProcessoIncompleto));
			
			ObjectContextExtensions.GetEntityQueryExpression(newSearchObject, ref strWhere, parameters);

			// Where needs a predicate, so an empty expression is replaced by "true", which matches
			// every row.
			if (strWhere.IsNullOrEmpty())
				strWhere = "true";

			var query = base.ObjectContext.MID_NOTA_PROCESSO_INCOMPLETO.Where(strWhere, parameters.ToArray()).Select(c0 => new MidNotaProcessoIncompleto(){DataAlteracao = c0.DATA_ALTERACAO, DataInclusao = c0.DATA_INCLUSAO, IdCadastroEmissor = c0.ID_CADASTRO_EMISSOR, IdNotaProcessoIncompleto = c0.ID_NOTA_PROCESSO_INCOMPLETO, IdProduto = c0.ID_PRODUTO, IndicaInutilizacao = c0.INDICA_INUTILIZACAO, Justificativa = c0.JUSTIFICATIVA, LxStatusProcessoIncompleto = c0.LX_STATUS_PROCESSO_INCOMPLETO, Mensagem = c0.MENSAGEM, NfNumero = c0.NF_NUMERO, NfNumeroFim = c0.NF_NUMERO_FIM, NfNumeroSubs = c0.NF_NUMERO_SUBS, NfSerie = c0.NF_SERIE, NfSerieSubs = c0.NF_SERIE_SUBS, PermiteInutCont = c0.PERMITE_INUT_CONT});
			return query;
        }

        [Query(HasSideEffects = false)]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetJsonMidNotaProcessoIncompletoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetMidNotaProcessoIncompletoByEntitySearchNoAssociations(serializedEntitySearch);
		}

        [Query(HasSideEffects = true)]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetMidNotaProcessoIncompletoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaProcessoIncompletoByEntitySearchNoAssociations,GetJsonMidNotaProcessoIncompletoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}
							
			List<EntitySearch> searchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string strWhere = string.Empty;
			List<ObjectParameter> parameters = new List <ObjectParameter>();
			List<EntitySearch> newSearchObject = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(MidNotaProcessoIncompleto));
			
			ObjectContextExtensions.GetEntityQueryExpression(newSearchObject, ref strWhere, parameters);

			if (strWhere.IsNullOrEmpty())
				strWhere = "true";

			var query = base.ObjectContext.MID_NOTA_PROCESSO_INCOMPLETO.Where(strWhere, parameters.ToArray()).Select(c0 => new MidNotaProcessoIncompleto(){DataAlteracao = c0.DATA_ALTERACAO, DataInclusao = c0.DATA_INCLUSAO, IdCadastroEmissor = c0.ID_CADASTRO_EMISSOR, IdNotaProcessoIncompleto = c0.ID_NOTA_PROCESSO_INCOMPLETO, IdProduto = c0.ID_PRODUTO, IndicaInutilizacao = c0.INDICA_INUTILIZACAO, Justificativa = c0.JUSTIFICATIVA, LxStatusProcessoIncompleto = c0.LX_STATUS_PROCESSO_INCOMPLETO, Mensagem = c0.MENSAGEM, NfNumero = c0.NF_NUMERO, NfNumeroFim = c0.NF_NUMERO_FIM, NfNumeroSubs = c0.NF_NUMERO_SUBS, NfSerie = c0.NF_SERIE, NfSerieSubs = c0.NF_SERIE_SUBS, PermiteInutCont = c0.PERMITE_INUT_CONT});
			return query;
        }

        #endregion

		#region Paged Methods

        [Query(HasSideEffects = false)]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetJsonPagedMidNotaProcessoIncompleto(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedMidNotaProcessoIncompleto(serializedEntitySearch, skip, take);
		}

        [Query(HasSideEffects = true)]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		public System.Linq.IQueryable<MidNotaProcessoIncompleto> GetPagedMidNotaProcessoIncompleto(string serializedEntitySearch, int skip, int take)
        {
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMidNotaProcessoIncompleto,GetJsonPagedMidNotaProcessoIncompleto,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}
							
			List<EntitySearch> searchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string strWhere = string.Empty;
			List<ObjectParameter> parameters = new List <ObjectParameter>();
			List<EntitySearch> newSearchObject = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(MidNotaProcessoIncompleto));
			
			ObjectContextExtensions.GetEntityQueryExpression(newSearchObject, ref strWhere, parameters);

			if (strWhere.IsNullOrEmpty())
				strWhere = "true";

			// Skip and Take need a stable order, so rows are ordered by the record id before
			// paging; for example skip 20 and take 10 returns the 21st to 30th records by id.
			var query = base.ObjectContext.MID_NOTA_PROCESSO_INCOMPLETO.Where(strWhere, parameters.ToArray()).OrderBy(entity0 => entity0.ID_NOTA_PROCESSO_INCOMPLETO).Select(c0 => new MidNotaProcessoIncompleto(){DataAlteracao = c0.DATA_ALTERACAO, DataInclusao = c0.DATA_INCLUSAO, IdCadastroEmissor = c0.ID_CADASTRO_EMISSOR, IdNotaProcessoIncompleto = c0.ID_NOTA_PROCESSO_INCOMPLETO, IdProduto = c0.ID_PRODUTO, IndicaInutilizacao = c0.INDICA_INUTILIZACAO, Justificativa = c0.JUSTIFICATIVA, LxStatusProcessoIncompleto = c0.LX_STATUS_PROCESSO_INCOMPLETO, Mensagem = c0.MENSAGEM, NfNumero = c0.NF_NUMERO, NfNumeroFim = c0.NF_NUMERO_FIM, NfNumeroSubs = c0.NF_NUMERO_SUBS, NfSerie = c0.NF_SERIE, NfSerieSubs = c0.NF_SERIE_SUBS, PermiteInutCont = c0.PERMITE_INUT_CONT}).Skip(skip).Take(take);
			return query;
        }

        [Invoke(HasSideEffects = true)]
		[MidNotaProcessoIncompletoQueryCustomAuthorization]
		[MidNotaProcessoIncompletoQueryCustomAuthorizationAuto]
		public int GetMidNotaProcessoIncompletoCounting(string serializedEntitySearch)
        {
			if (!this.IsSecure)
			{
				// Only the counting operation itself is listed here, since it has no Json twin.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidNotaProcessoIncompletoCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				}
				else
				{
					MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoQueryCustomAuthorizationAutoAttribute();
					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}
				
			List<EntitySearch> searchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string strWhere = string.Empty;
			List<ObjectParameter> parameters = new List <ObjectParameter>();
			List<EntitySearch> newSearchObject = EntitySearch.ReplaceFieldToFilterDataKey(searchObject, typeof(MidNotaProcessoIncompleto));
			
			ObjectContextExtensions.GetEntityQueryExpression(newSearchObject, ref strWhere, parameters);

			if (strWhere.IsNullOrEmpty())
				strWhere = "true";

			// The count uses the same filter as the paged query, so it gives the total the pages
			// are drawn from.
			var query = base.ObjectContext.MID_NOTA_PROCESSO_INCOMPLETO.Where(strWhere, parameters.ToArray()).Select(entity => 1).Count();
			return query;
        }

        #endregion
                
        #region Update Methods

        [Update]
		[MidNotaProcessoIncompletoUpdateCustomAuthorization]
		[MidNotaProcessoIncompletoUpdateCustomAuthorizationAuto]
		public void UpdateMidNotaProcessoIncompleto(MidNotaProcessoIncompleto entity)
        {
			if (!this.IsSecure)
			{
				// Update, insert and delete compare the operation name exactly, because each has a
				// single entry point.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaProcessoIncompleto")
				{
				}
				else
				{					
                    MidNotaProcessoIncompletoUpdateCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoUpdateCustomAuthorizationAutoAttribute();

					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}
								
			// The entity is attached to the context with the update state; nothing is written
			// until the changeset is persisted inside the transaction.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        #endregion
        
        #region Insert Methods

        [Insert]
		[MidNotaProcessoIncompletoInsertCustomAuthorization]
		[MidNotaProcessoIncompletoInsertCustomAuthorizationAuto]
		public void InsertMidNotaProcessoIncompleto(MidNotaProcessoIncompleto entity)
        {
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaProcessoIncompleto")
				{
				}
				else
				{					
                    MidNotaProcessoIncompletoInsertCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoInsertCustomAuthorizationAutoAttribute();

					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}
								
			// Inserted entities are given their database keys later, in Submit, through
			// RefreshKeys.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        #endregion
        
        #region Delete Methods        

        [MidNotaProcessoIncompletoDeleteCustomAuthorizationAuto]
		[MidNotaProcessoIncompletoDeleteCustomAuthorization]
		[Delete]
		public void DeleteMidNotaProcessoIncompleto(MidNotaProcessoIncompleto entity)
        {
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaProcessoIncompleto")
				{
				}
				else
				{					
                    MidNotaProcessoIncompletoDeleteCustomAuthorizationAutoAttribute attribute = new MidNotaProcessoIncompletoDeleteCustomAuthorizationAutoAttribute();

					AuthorizationResult result = attribute.Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			// The delete is only marked in the context here and happens when the changeset is
			// persisted.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion
    }
}
