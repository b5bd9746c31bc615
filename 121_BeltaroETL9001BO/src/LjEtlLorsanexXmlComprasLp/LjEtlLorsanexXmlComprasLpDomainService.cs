#pragma warning disable 1591
namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp;

    /// <summary>
    /// Beltaro BO 'LjEtlLorsanexXmlComprasLp'
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLorsanexXmlComprasLpDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLorsanexXmlComprasLpDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLorsanexXmlComprasLpDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        
        /// <summary>
        /// Inicializa uma nova instância do DomainService LjEtlLorsanexXmlComprasLpDomainService.
        /// </summary>
        public LjEtlLorsanexXmlComprasLpDomainService() : this("",null,null)
        {
        }
        
        /// <summary>
        /// Habilita os query predicates para chaves compostas onde algumas chaves foram declaradas como nulas
        /// </summary>
        private Boolean _controlKeyMapping = false;

        /// <summary>
        /// Inicializa uma nova instância do DomainService LjEtlLorsanexXmlComprasLpDomainService.
        /// </summary>
        public LjEtlLorsanexXmlComprasLpDomainService(string connectionString) : this(connectionString,null,null)
        {
        }

        /// <summary>
        /// Classe com o Contexto do EDM
        /// </summary>
        private POS9531 dataContext = null;

        /// <summary>
        /// Parametro de Conexão com Servidor
        /// </summary>
        private string connectionString = null;

        /// <summary>
        /// Informação se o BO está seguro
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Cabeçalhos 
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Inicializa uma nova instância do DomainService LjEtlLorsanexXmlComprasLpDomainService.
        /// </summary>
        /// <param name="headers">Cabeçalhos - Ex: this.LoggedUser.Token</param>
        public LjEtlLorsanexXmlComprasLpDomainService(Dictionary<string, string> headers) : this("",null,headers)
        {
        }

        /// <summary>
        /// Inicializa uma nova instância do DomainService LjEtlLorsanexXmlComprasLpDomainService.
        /// </summary>
        /// <param name="dataContext">Contexto do EDM</param>
        /// <param name="headers">Cabeçalhos - Ex: this.LoggedUser.Token</param>
        public LjEtlLorsanexXmlComprasLpDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("",dataContext,headers)
        {
        }
        
        /// <summary>
        /// Inicializa uma nova instância do DomainService LjEtlLorsanexXmlComprasLpDomainService.
        /// </summary>
        /// <param name="connectionString">Parametro de conexão - Convertido para get da classe</param>
        /// <param name="dataContext">Contexto do EDM</param>
        /// <param name="headers">Cabeçalhos - Ex: this.LoggedUser.Token</param>
        public LjEtlLorsanexXmlComprasLpDomainService(String connectionString,POS9531 dataContext,Dictionary<string, string> headers) : base()
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Mapeamento de chaves temporárias e reais
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Efetua a persistência de dados e retorna o mapeamento de chaves
        /// </summary>
        /// <param name="changeSetEntries">Entidades para persistência</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping, and Submit is not called at
            // all.
            if (changeSetEntries.Count == 0) return null;
            // The mapping list is shared by the instance, so it is cleared first; otherwise keys
            // from an earlier call would be returned again.
            this._keyMappings.Clear();
            // The flag is set only around this Submit, so key mappings are collected only for
            // saves made through this method. If Submit throws, the flag stays true for later
            // calls on this instance.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return this._keyMappings;
        }
        
        /// <summary>
        /// Estado de inicialização
        /// </summary>
        private bool _isInitialized = false;
        
        /// <summary>
        /// Inicializa o Domain Service criando um Authorization Context personalizado onde é passado o ServiceProvider
        /// para os CustomAttributes, assim podendo validar o token    
        /// </summary>
        /// <param name="context">Contexto do Domain Service</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize can be reached more than once, for example from SubmitData; the flag
            // keeps the base context and the custom AuthorizationContext from being rebuilt.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this service so that the custom authorization
                // attributes can read the headers, which carry the token, when they run.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLorsanexXmlComprasLpServiceProvider(this));
                this._isInitialized = true;
            }
        }

        #region Construtors

        /// <summary>
        /// Método que cria o Contexto do DomainService
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            // A context passed to the constructor is reused as is; only when none was given is one
            // built from the connection string and headers.
            if (dataContext == null)
            {
                // CommandTimeout is set to int.MaxValue, so database commands issued by this
                // context do not time out on the client side.
                this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, this.Headers) {CommandTimeout = int.MaxValue};
                ObjectContextExtensions.RefreshMetadata(dataContext);
            }
            return dataContext;
        }

        #endregion

        #region Utils
        
        /// <summary>
        /// Contexto de alterações em um SaveChanges 
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Retorna o ChangeSet da atualização atual.
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Retorna o contexto de dados da aplicação.
        /// </summary>
        [Ignore]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }
        
        /// <summary>
        /// Aplica um objeto modificado para atualizar a entidade persistida.
        /// </summary>
        /// <param name="changedEntity">Objeto modificado</param>
        /// <param name="originalEntity">Objeto original</param>
        /// <param name="operation">Operação</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Efetua o trabalho necessário para persistir as informações de uma entidade.
        /// </summary>
        /// <param name="context">Contexto do servidor</param>
        /// <param name="changedEntity">Objeto modificado</param>
        /// <param name="originalEntity">Objeto original</param>
        /// <param name="operation">Operação</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, so every ChangeOperation value used here needs a
            // DomainOperation member with the same name, or Enum.Parse throws.
            var changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString())) };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Efetua o trabalho necessário para persistir as informações de uma entidade.
        /// </summary>
        /// <param name="context">Contexto do servidor</param>
        /// <param name="entityChanges">Entidade para persistência</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            var changeSetEntries = new List<ChangeSetEntry>();
            for(int i = 0; i<entityChanges.Count; i++)
            {
                // Each entry's id is its position in the list, so ids are unique within this
                // change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation),entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Persiste as alterações no repositório de dados.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// Validar alterações no objeto antes de submeter as alterações ao banco de dados
        /// Pode ser usado para quaisquer validações pré-objeto. Este método não pode ser usado para efetuar alterações no 'Change Set'
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Validar alterações no objeto imediatamente antes de efetuar o evento changeSet.
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Validar alterações no objeto imediatamente após o evento changeSet
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Permite a iteração das entidades de alteração antes do inicio da Transação
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Permite a iteração das entidades de alterações imediatamente antes da confirmação da Transação
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ajustar a hierarquia das entidades antes de gravar  
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas</param>
        /// <returns>Changeset ajustado</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submete as alterações ao banco de dados
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas</param>
        /// <returns>Operation success</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                // The adjusted change set is stored before validation, so GetChangeSet returns it
                // even when validation stops the save.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                bool canContinue = this.OnValidatingChanges(changeSet);

                // When validation refuses, nothing is persisted, no scope is opened and
                // OnSavedChanges is skipped.
                if (!canContinue) return false;

                this.OnSavingChanges(changeSet);

                // base.Submit runs PersistChangeSet, which opens the transaction scope; everything
                // below depends on that scope still being open, so the key loop and Complete must
                // stay after this call and before the finally block.
                returnValue = base.Submit(changeSet);

                //Scope criado dentro do PersistChangeSet
                if (!changeSet.HasError && !this.transactionScope.IsNull()) 
                {
                    object realKey = null;
                    object tempKey = null;
                    string keyPropertyName = string.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        //Recupera as chaves reais para CallbackLog atualizar o informado na requisição
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is recorded, so for an entity with a
                            // composite key the mapping holds one column's temporary and real
                            // values, not the whole key.
                            keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                            // The temporary key has to be read before RefreshKeys below overwrites
                            // it with the value the database assigned; swapping these steps would
                            // record the real key twice.
                            tempKey = entry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        //RefreshKeys - Atualiza entidade com novos valores persistidos
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();
                       
                        //Recupera as chaves reais para CallbackLog atualizar o informado na requisição
                        if (_controlKeyMapping)
                        {
                            realKey = entry.Entity.GetPropertyValue(keyPropertyName);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realKey,
                                TempValue = tempKey
                            });
                        }
                    }
                    
                    this.OnTransactedChanges(changeSet);
                    // Complete must come after the key refresh and OnTransactedChanges: any
                    // exception thrown before it leaves the scope uncompleted and the database
                    // work is rolled back when the scope is disposed.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the inner exception are kept; the stack trace of ex itself
                // is not carried into the DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            { 
                // The scope is always disposed and cleared, even after a failure, so a later
                // Submit on the same instance starts without a stale scope and PersistChangeSet
                // can create a fresh one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // OnSavedChanges runs only when no exception escaped, after the scope is already
            // disposed, so it runs outside the transaction.
            this.OnSavedChanges(changeSet);
            
            return returnValue;
        }

        /// <summary>
        /// Scopo global de Transação
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Persiste as alterações no repositório de dados.
        /// </summary>
        /// <returns>
        /// true se o change set foi completado, com sucesso; caso contrário false.
        /// </returns>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise it starts a new one
            // with ReadCommitted isolation. The scope is left open here on purpose; Submit
            // completes and disposes it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                        new TransactionOptions
                        {
                            IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                        });
            // This hook runs after the scope is created, so any work it does is inside the
            // transaction.
            this.OnTransactingChanges(this.ChangeSet);
            var retorno = base.PersistChangeSet();
            return retorno;
        }

        #endregion
        
        #region Query

        /// <summary>
        /// Get dos Metadados da Entity
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Both names return the same serialized description; only the HasSideEffects flag on
            // the attribute differs.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Get dos Metadados da Entity
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var desc = new List<BeltaroEntityReferenceInfo>();

            // An entity name that matches neither listed type yields an empty list, which is still
            // serialized and returned.
            if (entityName.InList(new String[] { "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.WEtlLorsanexXmlComprasLp"}))
            {
                desc.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "WEtlLorsanexXmlComprasLp",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp",
                        ParentClassName = null,
                        DisplayName = "WEtlLorsanexXmlComprasLp",
                        ClearMethodName = "ClearWEtlLorsanexXmlComprasLp",
                        QueryMethodName = "GetPagedWEtlLorsanexXmlComprasLp",
                        CountingMethodName = "GetWEtlLorsanexXmlComprasLpCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.WEtlLorsanexXmlComprasLp").GetFunctionalPoints(false)
                    }
                );
            }
            
            if (entityName.InList(new String[] { "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLp"}))
            {
                desc.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "LorsanexXmlComprasLp",
                        NameSpace = "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp",
                        ParentClassName = null,
                        DisplayName = "LorsanexXmlComprasLp",
                        ClearMethodName = "ClearLorsanexXmlComprasLp",
                        QueryMethodName = "GetPagedLorsanexXmlComprasLp",
                        CountingMethodName = "GetLorsanexXmlComprasLpCounting",
                        Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLp").GetFunctionalPoints(false)
                    }
                );
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(desc);
        }

        /// <inheritdoc cref="ClearWEtlLorsanexXmlComprasLp"/>
        [Query(HasSideEffects = false)]
        public IEnumerable<WEtlLorsanexXmlComprasLp> ClearJsonWEtlLorsanexXmlComprasLp()
        {
            return ClearWEtlLorsanexXmlComprasLp();
        }

        /// <summary>
        /// Retorna uma lista vazia de WEtlLorsanexXmlComprasLp
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<WEtlLorsanexXmlComprasLp> ClearWEtlLorsanexXmlComprasLp()
        {
            // Despite the summary, the list holds one new, default instance, which clients can use
            // as a blank template.
            return new List<WEtlLorsanexXmlComprasLp> {new WEtlLorsanexXmlComprasLp()};
        }

        /// <inheritdoc cref="ClearLorsanexXmlComprasLp"/>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorsanexXmlComprasLp> ClearJsonLorsanexXmlComprasLp()
        {
            return ClearLorsanexXmlComprasLp();
        }

        /// <summary>
        /// Retorna uma lista vazia de LorsanexXmlComprasLp
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorsanexXmlComprasLp> ClearLorsanexXmlComprasLp()
        {
            return new List<LorsanexXmlComprasLp> {new LorsanexXmlComprasLp()};
        }

        /// <inheritdoc cref="GetWEtlLorsanexXmlComprasLp"/>
        [Query(HasSideEffects = false)]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization()]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetJsonWEtlLorsanexXmlComprasLp()
        {
            return GetWEtlLorsanexXmlComprasLp();
        }

        /// <summary>
        /// Método gerado por ferramentas
        /// </summary>
        [Query(HasSideEffects=true)]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization()]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLp()
        {
            // Once IsSecure is true, later queries on this instance skip the automatic
            // authorization check.
            if (!IsSecure)
            {
                // Autoriza quando não há contexto ou a chamada não vem diretamente de uma das operações de consulta
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWEtlLorsanexXmlComprasLp,GetJsonWEtlLorsanexXmlComprasLp,".Contains(String.Concat(",",this.ServiceContext.Operation.Name,",")))
                {
                    var result = new WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // The instance is marked secure only after the check returns Allowed; a denied
                    // check throws before this line.
                    this.IsSecure = true;
                }
            }
        
            IQueryable<WEtlLorsanexXmlComprasLp> query = this.ObjectContext
                .W_ETL_LORSANEX_XML_COMPRAS_LP
                .Select(entity0 => new WEtlLorsanexXmlComprasLp{
                    ChaveNfe = entity0.CHAVE_NFE, 
                    CnpjFornecedor = entity0.CNPJ_FORNECEDOR, 
                    CnpjLoja = entity0.CNPJ_LOJA, 
                    CodigoFilial = entity0.CODIGO_FILIAL, 
                    DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF, 
                    DataProcessado = entity0.DATA_PROCESSADO, 
                    DataRecebimento = entity0.DATA_RECEBIMENTO, 
                    Empresa = entity0.EMPRESA, 
                    FileName = entity0.FILE_NAME, 
                    Filial = entity0.FILIAL, 
                    Gsmdados = entity0.GSMDADOS, 
                    Id = entity0.ID, 
                    Numeronf = entity0.NUMERONF, 
                    Processado = entity0.PROCESSADO, 
                    ProtocolocoNf = entity0.PROTOCOLOCO_NF, 
                    RedeLojas = entity0.REDE_LOJAS, 
                    Serienf = entity0.SERIENF, 
                    XmlFile = entity0.XML_FILE, 
                    FiltroRep = "CNPJ_LOJA=" + entity0.CNPJ_LOJA+"{#}CHAVE_NFE=" + entity0.CHAVE_NFE, 
                    TabelaRep = "LORSANEX_XML_COMPRAS_LP"
                });

            // The query is passed by reference, so OnSearching can replace it with a filtered or
            // reshaped query before it is returned.
            WEtlLorsanexXmlComprasLp.OnSearching(ref query, false, null);
            return query;
        }

        /// <inheritdoc cref="GetWEtlLorsanexXmlComprasLpNoAssociations"/>
        [Query(HasSideEffects = false)]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization()]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetJsonWEtlLorsanexXmlComprasLpNoAssociations()
        {
            return GetWEtlLorsanexXmlComprasLpNoAssociations();
        }

                
        #endregion
    }
}
#pragma warning restore 1591
