using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Configuration;using System.Reflection;namespace Beltaro.MID6600.BO.NFSe{
	
	/// <summary>
	/// Domain service for the three NFSe entities. The Json variants differ only in HasSideEffects,
	/// which RIA Services uses to pick GET for false and POST for true. Instances hold per-request
	/// state (change set, scope, IsSecure), so one instance must not serve concurrent submissions.
	/// </summary>
	[NFSeDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewNFSeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public class NFSeDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Stored by the constructor and not read anywhere in this class.
        /// </summary>
        private object dataContext;
        private string connectionString;
        private bool _isInitialized = false;
        /// <summary>
        /// Set only by callers through the IsSecure property; the guards only read it.
        /// </summary>
        private bool _isSecure = false;

        private Dictionary<string, string> _headers;
        public bool IsSecure { get { return _isSecure; } set { _isSecure = value; } }
        public Dictionary<string, string> Headers { get { return _headers; } set { _headers = value; } }

        /// <summary>
        /// The parameterless constructor passes an empty connection string and null context and
        /// headers.
        /// </summary>
        public NFSeDomainService()
            : this("", null, null)
        {
        }

        public NFSeDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        
        public NFSeDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public NFSeDomainService(object dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// True only while SaveEntities is running Submit; it turns on the key capture in Submit.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// This list is reused and cleared on each SaveEntities, so a returned list changes on the
        /// next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        private ChangeSet currentChangeSet = null;
        private System.Transactions.TransactionScope transactionScope = null;

        public NFSeDomainService(string connectionString, object dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        /// <summary>
        /// Método para salvar as entidades que foram refezentes aos entries
        /// </summary>
        /// <param name="changeSetEntries">Conjunto de objetos alterados</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null, not an empty list, and Submit is not called. A null
            // list throws here.
            if (changeSetEntries.Count == 0)
                return null;

            // Cleared before mapping so results from a previous call do not leak into this one.
            _keyMappings.Clear();

            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            // This line is reached only when Submit returns. An exception leaves the flag set on
            // this instance.
            _controlKeyMapping = false;
            // Returns the shared field, not a copy.
            return _keyMappings;
        }
        /// <summary>
        /// Função para inicialziar o serviço
        /// </summary>
        /// <param name="context">Contexto de geração do serviço</param>
        public override void Initialize(DomainServiceContext context)
        {
            //Verifica se o serviço já foi inicializado
            if (!_isInitialized)
            {
                // The guard means only the first context is used. Later calls, including those
                // from SubmitData, keep the original context and authorization.
                base.Initialize(context);
                // The authorization context is built around this instance, so the authorization
                // attributes see its state.
                base.AuthorizationContext = new AuthorizationContext(new NFSeServiceProvider(this));

                _isInitialized = true;
            }
        }
        /// <summary>
        /// Método para obter o conjunto de mudanças
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit, then the last set passed in, even if that Submit
            // failed.
            return currentChangeSet;
        }
        /// <summary>
        /// Método para adicionar alterações customizadas depois das alterações já terem sido carregadas na transação
        /// </summary>
        /// <param name="changedEntity">Entidade sendo alterada ou criada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação de submissão dos dados</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
        }
        /// <summary>
        /// Método para atualizar as entidades do contexto de dados
        /// </summary>
        /// <param name="context">Contexto de serviço de definição de dados</param>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação a ser executada no provider</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name. Every ChangeOperation value used must have a
            // DomainOperation with the same name, or Enum.Parse throws ArgumentException. The
            // single entry always gets id 0.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString())) };
            //Inicializa o serviço
            Initialize(context);
            //Submete para o banco de dados
            this.Submit(new ChangeSet(entries));
            
        }
        /// <summary>
        /// Método para atualizar as entidades de contexto de dados
        /// </summary>
        /// <param name="context">Contexto de serviço de definição de dados</param>
        /// <param name="entityChanges">Entidades alteradas</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting. A null list throws.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are list positions 0, 1, 2 and so on, so they are unique within the
                // set.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            //Inicializa o serviço
            Initialize(context);
            //Submete para o banco de dados
            this.Submit(new ChangeSet(entries));
        }
        /// <summary>
        /// Método para salvar as alterações customizadas
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
        }
        
        /// <summary>
        /// Método para validar a existência de alterações
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações</param>
        /// <returns>Retorna se as alterações foram validadas</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
        	// Returning false here makes Submit return false before anything is sent to
        	// base.Submit.
        	return true;
        }
        /// <summary>
        /// Método para submeter as alterações
        /// </summary>
        /// <param name="changeSet">Conjunto de mudanças</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Método disparado depois de salvar as alterações
        /// </summary>
        /// <param name="changeSet">Conjunto de mudanças</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Método disparado para salvar a transacção das alterações
        /// </summary>
        /// <param name="changeSet">Conjunto alterado</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Método disparado depois de salvar a transação das alterações
        /// </summary>
        /// <param name="changeSet">Conjunto alterado</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Método para ajustar os registros pais na hierarquia
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações</param>
        /// <returns>Retorna um novo conjunto de alterações</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
        	// The set returned here is the one Submit validates and saves, so a replacement set
        	// would also be what the key loop walks.
        	return changeSet;
        }
        /// <summary>
        /// Método para realizar uma submissão no contexto do domain service
        /// </summary>
        /// <param name="changeSet">Conjunto de mudanças</param>
        /// <returns>Retorna true caso as alterações foram marcadas no contexto do banco de dados</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the set, and then holds what base.Submit
            // reported.
            bool baseSubmit = false;
            try
            {
                // Stored before any adjustment so GetChangeSet returns the set as the caller
                // passed it.
                currentChangeSet = changeSet;

                //Ajusta a hierarquia caso seja necessário               
                changeSet = AdjustHierarchyForSaving(changeSet);
                
                //Verifica se as alterações foram validadas como válidas
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                //Grava as alterações
                this.OnSavingChanges(changeSet);

                //Grava os principais registros do banco de dados
                baseSubmit = base.Submit(changeSet);
                // The scope tested here is created only in PersistChangeSet. If base.Submit stops
                // before persisting, for example on authorization or validation errors, the scope
                // is still null and nothing is completed. Completion also requires HasError to be
                // false, so a change set with errors leaves the scope uncompleted and the
                // transaction rolls back when it is disposed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    //Valor temporario do objeto alterado
                    object prevValue = null;

                    //Valor temporario do objeto pai
                    object prevValueParent = null;

                    //Campo de chave primaria da entidade
                    string keyField = String.Empty;

                    //Percorre as entradas do conjunto de alterações
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        //Busca o valor atual da chave primaria
                        if (_controlKeyMapping)
                        {
                            //Busca o primeiro campo chave
                            keyField = changeSetEntry.Entity.GetType().GetKeyProperties().First();

                            //Busca o valor da chave da entidade original
                            prevValueParent = changeSetEntry.Entity.GetPropertyValue(keyField);
                        }

                        //Verifica se eh entidade para atualizar as chaves
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            // Refresh used to support reading computed columns
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        //Gera o mapping de valores caso seja habilitado
                        if (_controlKeyMapping)
                        {
                            //Busca o novo valor da chave primaria
                            prevValue = changeSetEntry.Entity.GetPropertyValue(keyField);

                            //Grava a nova chave primaria disponibilizada
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = prevValue,
                                TempValue = prevValueParent
                            });
                        }
                    }

                    //Indica que a transação foi realizada com sucesso
                    this.OnTransactedChanges(changeSet);

                    //Confirma a transação da alteração
                    transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                //Caso houve algum erro de invocação é criada uma exceção de domínio
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                //Verifica se o objeto foi criado
                if (!transactionScope.IsNull())
                {
                    //Libera o objeto de memoria
                    transactionScope.Dispose();
                    // The field is reset so the next Submit on this instance starts without a
                    // scope until PersistChangeSet creates a new one.
                    transactionScope = null;
                }
            }


            //Indica que as alterações foram realizadas com sucesso
            this.OnSavedChanges(changeSet);

            return baseSubmit;
        }
        /// <summary>
        /// Método para submeter as alterações que foram gravadas
        /// </summary>
        /// <returns>Retorna se as alterações foram persistidas</returns>
        protected override bool PersistChangeSet()
        {
            //Cria uma nova transacção
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                                                new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            //Grava a transação de mudancas
            OnTransactingChanges(this.ChangeSet);

            // The base persistence runs inside the scope created above, so the database work
            // enlists in that transaction.
            bool ret = base.PersistChangeSet();          
            
            return ret;
        }
        /// <summary>
        /// Metodo que gera a estrutura Json dos Métodos padrões
        /// </summary>
        /// <param name="entityName">Nome da Classe</param>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData; only the side-effect flag differs.
            return GetMetaData(entityName);
        }
        /// <summary>
        /// Metodo que gera a estrutura Json dos Métodos padrões
        /// </summary>
        /// <param name="entityName">Nome da Classe</param>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            // Each matching block adds one descriptor. A name that matches none returns a
            // serialized empty list.
            List<BeltaroEntityReferenceInfo> returns = new List<BeltaroEntityReferenceInfo>();
            // Full name with namespace is required; the short class name does not match.
            if (entityName.InList("Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio"))
            {
                returns.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "BeltaroEnviarLoteRpsEnvio",
                    NameSpace = "Beltaro.MID6600.BO.NFSe",
                    ParentClassName = null,
                    DisplayName = "BeltaroEnviarLoteRpsEnvio",
                    ClearMethodName = "ClearBeltaroEnviarLoteRpsEnvio",
                    QueryMethodName = "GetPagedBeltaroEnviarLoteRpsEnvio",
                    CountingMethodName = "GetBeltaroEnviarLoteRpsEnvioCounting",
                    Properties = typeof(BeltaroEnviarLoteRpsEnvio).GetFunctionalPoints(false),
                });
            }

            
            
            if (entityName.InList("Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta"))
            {
                returns.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "EnviarLoteRpsResposta",
                    NameSpace = "Beltaro.MID6600.BO.NFSe",
                    ParentClassName = null,
                    DisplayName = "EnviarLoteRpsResposta",
                    ClearMethodName = "ClearEnviarLoteRpsResposta",
                    QueryMethodName = "GetPagedEnviarLoteRpsResposta",
                    CountingMethodName = "GetEnviarLoteRpsRespostaCounting",
                    Properties = typeof(EnviarLoteRpsResposta).GetFunctionalPoints(false),
                });
            }

            
            
            if (entityName.InList("Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta"))
            {
                returns.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ConsultarLoteRpsResposta",
                    NameSpace = "Beltaro.MID6600.BO.NFSe",
                    ParentClassName = null,
                    DisplayName = "ConsultarLoteRpsResposta",
                    ClearMethodName = "ClearConsultarLoteRpsResposta",
                    QueryMethodName = "GetPagedConsultarLoteRpsResposta",
                    CountingMethodName = "GetConsultarLoteRpsRespostaCounting",
                    Properties = typeof(ConsultarLoteRpsResposta).GetFunctionalPoints(false),
                });
            }

            //Retorna o objeto
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(returns);
        }

        
        /// <summary>
        /// Método utilizado para limpar os dados na interface Json
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> ClearJsonBeltaroEnviarLoteRpsEnvio()
        {
            // Delegates, so Json and normal clients get the same blank template.
            return ClearBeltaroEnviarLoteRpsEnvio();
        }
        /// <summary>
        /// Método utilizado para limpar os dados na interface Json
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> ClearBeltaroEnviarLoteRpsEnvio()
        {
            var queryResult = new List<BeltaroEnviarLoteRpsEnvio>();
            // Always exactly one new instance, so clients get defaults to bind even with no data.
            queryResult.Add(new BeltaroEnviarLoteRpsEnvio()); //Garantindo que o método sempre retorne um objeto
            return queryResult;
        }
        
        
        
        /// <summary>
        /// Método utilizado para limpar os dados na interface Json
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<EnviarLoteRpsResposta> ClearJsonEnviarLoteRpsResposta()
        {
            return ClearEnviarLoteRpsResposta();
        }
        /// <summary>
        /// Método utilizado para limpar os dados na interface Json
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<EnviarLoteRpsResposta> ClearEnviarLoteRpsResposta()
        {
            var queryResult = new List<EnviarLoteRpsResposta>();
            queryResult.Add(new EnviarLoteRpsResposta()); //Garantindo que o método sempre retorne um objeto
            return queryResult;
        }
        
        
        
        /// <summary>
        /// Método utilizado para limpar os dados na interface Json
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<ConsultarLoteRpsResposta> ClearJsonConsultarLoteRpsResposta()
        {
            return ClearConsultarLoteRpsResposta();
        }
        /// <summary>
        /// Método utilizado para limpar os dados na interface Json
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<ConsultarLoteRpsResposta> ClearConsultarLoteRpsResposta()
        {
            var queryResult = new List<ConsultarLoteRpsResposta>();
            queryResult.Add(new ConsultarLoteRpsResposta()); //Garantindo que o método sempre retorne um objeto
            return queryResult;
        }
        
        /// <summary>
        /// Método para obter registros da entidade BeltaroEnviarLoteRpsEnvio
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=false)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetJsonBeltaroEnviarLoteRpsEnvio()
        {
            return GetBeltaroEnviarLoteRpsEnvio();
        }
        /// <summary>
        /// Método para obter registros da entidade BeltaroEnviarLoteRpsEnvio
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=true)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvio()
        {
            // The check is skipped once a caller has set IsSecure. Otherwise it runs the auto
            // authorization whenever this method is not the operation the framework is serving:
            // called from another method, or with no authorization or service context.
            // When it is the served operation, the framework attributes already apply.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBeltaroEnviarLoteRpsEnvio,GetJsonBeltaroEnviarLoteRpsEnvio,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            IEnumerable<BeltaroEnviarLoteRpsEnvio> queryResult = new List<BeltaroEnviarLoteRpsEnvio>();
            return queryResult;
        }
        
        /// <summary>
        /// Método para obter registros da entidade BeltaroEnviarLoteRpsEnvio sem suas associações
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=false)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetJsonBeltaroEnviarLoteRpsEnvioNoAssociations()
        {
            return GetBeltaroEnviarLoteRpsEnvioNoAssociations();
        }
        /// <summary>
        /// Método para obter registros da entidade BeltaroEnviarLoteRpsEnvio sem suas associações
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=true)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvioNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBeltaroEnviarLoteRpsEnvioNoAssociations,GetJsonBeltaroEnviarLoteRpsEnvioNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            IEnumerable<BeltaroEnviarLoteRpsEnvio> queryResult = new List<BeltaroEnviarLoteRpsEnvio>();
            return queryResult;
        }
        
        /// <summary>
        /// Método para obter registros da entidade EnviarLoteRpsResposta
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=false)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetJsonEnviarLoteRpsResposta()
        {
            return GetEnviarLoteRpsResposta();
        }
        /// <summary>
        /// Método para obter registros da entidade EnviarLoteRpsResposta
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=true)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsResposta()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEnviarLoteRpsResposta,GetJsonEnviarLoteRpsResposta,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            IEnumerable<EnviarLoteRpsResposta> queryResult = new List<EnviarLoteRpsResposta>();
            return queryResult;
        }
        
        /// <summary>
        /// Método para obter registros da entidade EnviarLoteRpsResposta sem suas associações
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=false)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetJsonEnviarLoteRpsRespostaNoAssociations()
        {
            return GetEnviarLoteRpsRespostaNoAssociations();
        }
        /// <summary>
        /// Método para obter registros da entidade EnviarLoteRpsResposta sem suas associações
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=true)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsRespostaNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEnviarLoteRpsRespostaNoAssociations,GetJsonEnviarLoteRpsRespostaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            IEnumerable<EnviarLoteRpsResposta> queryResult = new List<EnviarLoteRpsResposta>();
            return queryResult;
        }
        
        /// <summary>
        /// Método para obter registros da entidade ConsultarLoteRpsResposta
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=false)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetJsonConsultarLoteRpsResposta()
        {
            return GetConsultarLoteRpsResposta();
        }
        /// <summary>
        /// Método para obter registros da entidade ConsultarLoteRpsResposta
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=true)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsResposta()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConsultarLoteRpsResposta,GetJsonConsultarLoteRpsResposta,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            IEnumerable<ConsultarLoteRpsResposta> queryResult = new List<ConsultarLoteRpsResposta>();
            return queryResult;
        }
        
        /// <summary>
        /// Método para obter registros da entidade ConsultarLoteRpsResposta sem suas associações
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=false)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetJsonConsultarLoteRpsRespostaNoAssociations()
        {
            return GetConsultarLoteRpsRespostaNoAssociations();
        }
        /// <summary>
        /// Método para obter registros da entidade ConsultarLoteRpsResposta sem suas associações
        /// </summary>
        /// <returns>Consulta da entidade definida</returns>
        [Query(HasSideEffects=true)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsRespostaNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConsultarLoteRpsRespostaNoAssociations,GetJsonConsultarLoteRpsRespostaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            IEnumerable<ConsultarLoteRpsResposta> queryResult = new List<ConsultarLoteRpsResposta>();
            return queryResult;
        }
        
        /// <summary>
        /// Método para adicionar um Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa</param>
        /// <param name="searchDefinition">Definição de pesquisa</param>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The id's string form is the cache key; the value 8 is passed unchanged to
            // WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        /// <summary>
        /// Método para limpar um Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa a ser removido</param>
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same string key that AddEntitySearchId stored.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        /// <summary>
        /// Método para executar uma busca com base no Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa existente no servidor</param>
        [Query(HasSideEffects=true)]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvioByEntitySearchId(Guid entitySearchId)
        {
            // "as string" gives null when the entry is missing or not a string. The search then
            // treats null as no criteria.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetBeltaroEnviarLoteRpsEnvioByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa existente no servidor</param>
        [Query(HasSideEffects=true)]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetBeltaroEnviarLoteRpsEnvioByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa existente no servidor</param>
        [Query(HasSideEffects=true)]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsRespostaByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEnviarLoteRpsRespostaByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa existente no servidor</param>
        [Query(HasSideEffects=true)]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsRespostaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetEnviarLoteRpsRespostaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa existente no servidor</param>
        [Query(HasSideEffects=true)]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsRespostaByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConsultarLoteRpsRespostaByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no Id de pesquisa
        /// </summary>
        /// <param name="entitySearchId">Id de pesquisa existente no servidor</param>
        [Query(HasSideEffects=true)]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsRespostaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetConsultarLoteRpsRespostaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no exemplo de entidade
        /// </summary>
        /// <param name="entity">Exemplo de pesquisa</param>
        [Ignore]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvioByExample(BeltaroEnviarLoteRpsEnvio entity)
        {
            // The example is serialized and read back by the search method, so it follows the same
            // path as a remote search.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetBeltaroEnviarLoteRpsEnvioByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no exemplo de entidade
        /// </summary>
        /// <param name="entity">Exemplo de pesquisa</param>
        [Ignore]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvioByExampleNoAssociations(BeltaroEnviarLoteRpsEnvio entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetBeltaroEnviarLoteRpsEnvioByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no exemplo de entidade
        /// </summary>
        /// <param name="entity">Exemplo de pesquisa</param>
        [Ignore]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsRespostaByExample(EnviarLoteRpsResposta entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetEnviarLoteRpsRespostaByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no exemplo de entidade
        /// </summary>
        /// <param name="entity">Exemplo de pesquisa</param>
        [Ignore]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsRespostaByExampleNoAssociations(EnviarLoteRpsResposta entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetEnviarLoteRpsRespostaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no exemplo de entidade
        /// </summary>
        /// <param name="entity">Exemplo de pesquisa</param>
        [Ignore]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsRespostaByExample(ConsultarLoteRpsResposta entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetConsultarLoteRpsRespostaByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base no exemplo de entidade
        /// </summary>
        /// <param name="entity">Exemplo de pesquisa</param>
        [Ignore]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsRespostaByExampleNoAssociations(ConsultarLoteRpsResposta entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetConsultarLoteRpsRespostaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=false)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetJsonBeltaroEnviarLoteRpsEnvioByEntitySearch(string serializedEntitySearch)
        {
            return GetBeltaroEnviarLoteRpsEnvioByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=true)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvioByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBeltaroEnviarLoteRpsEnvioByEntitySearch,GetJsonBeltaroEnviarLoteRpsEnvioByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            // Null or empty input becomes an empty criteria list instead of a deserialization
            // call. Malformed text still goes to StringToObject.
            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<BeltaroEnviarLoteRpsEnvio> queryResult = new List<BeltaroEnviarLoteRpsEnvio>();
            return queryResult;
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=false)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetJsonBeltaroEnviarLoteRpsEnvioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetBeltaroEnviarLoteRpsEnvioByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=true)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetBeltaroEnviarLoteRpsEnvioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBeltaroEnviarLoteRpsEnvioByEntitySearchNoAssociations,GetJsonBeltaroEnviarLoteRpsEnvioByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<BeltaroEnviarLoteRpsEnvio> queryResult = new List<BeltaroEnviarLoteRpsEnvio>();
            return queryResult;
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=false)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetJsonEnviarLoteRpsRespostaByEntitySearch(string serializedEntitySearch)
        {
            return GetEnviarLoteRpsRespostaByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=true)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsRespostaByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEnviarLoteRpsRespostaByEntitySearch,GetJsonEnviarLoteRpsRespostaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<EnviarLoteRpsResposta> queryResult = new List<EnviarLoteRpsResposta>();
            return queryResult;
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=false)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetJsonEnviarLoteRpsRespostaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetEnviarLoteRpsRespostaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=true)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetEnviarLoteRpsRespostaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEnviarLoteRpsRespostaByEntitySearchNoAssociations,GetJsonEnviarLoteRpsRespostaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<EnviarLoteRpsResposta> queryResult = new List<EnviarLoteRpsResposta>();
            return queryResult;
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=false)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetJsonConsultarLoteRpsRespostaByEntitySearch(string serializedEntitySearch)
        {
            return GetConsultarLoteRpsRespostaByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=true)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsRespostaByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConsultarLoteRpsRespostaByEntitySearch,GetJsonConsultarLoteRpsRespostaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConsultarLoteRpsResposta> queryResult = new List<ConsultarLoteRpsResposta>();
            return queryResult;
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=false)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetJsonConsultarLoteRpsRespostaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetConsultarLoteRpsRespostaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Método para executar uma busca com base na pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Query(HasSideEffects=true)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetConsultarLoteRpsRespostaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetConsultarLoteRpsRespostaByEntitySearchNoAssociations,GetJsonConsultarLoteRpsRespostaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConsultarLoteRpsResposta> queryResult = new List<ConsultarLoteRpsResposta>();
            return queryResult;
        }
        /// <summary>
        /// Método para executar uma busca paginada com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        /// <param name="skip">Quantidade de elementos a pular</param>
        /// <param name="take">Quantidade de elementos a serem obtidos</param>
        [Query(HasSideEffects=false)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetJsonPagedBeltaroEnviarLoteRpsEnvio(string serializedEntitySearch, int skip, int take)
        {
            // Skip and take are passed through unchanged.
            return GetPagedBeltaroEnviarLoteRpsEnvio(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Método para executar uma busca paginada com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        /// <param name="skip">Quantidade de elementos a pular</param>
        /// <param name="take">Quantidade de elementos a serem obtidos</param>
        [Query(HasSideEffects=true)]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioQueryCustomAuthorization()]
        public IEnumerable<BeltaroEnviarLoteRpsEnvio> GetPagedBeltaroEnviarLoteRpsEnvio(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedBeltaroEnviarLoteRpsEnvio,GetJsonPagedBeltaroEnviarLoteRpsEnvio,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            // Skip and take are not read in this method body.
            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<BeltaroEnviarLoteRpsEnvio> queryResult = new List<BeltaroEnviarLoteRpsEnvio>();
            return queryResult;
        }
        /// <summary>
        /// Método para obter quantidade de elementos com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Invoke(HasSideEffects=true)]
        public int GetBeltaroEnviarLoteRpsEnvioCounting(string serializedEntitySearch)
        {
            // Returns 1 for any input, including null.
            return 1;
        }
        /// <summary>
        /// Método para executar uma busca paginada com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        /// <param name="skip">Quantidade de elementos a pular</param>
        /// <param name="take">Quantidade de elementos a serem obtidos</param>
        [Query(HasSideEffects=false)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetJsonPagedEnviarLoteRpsResposta(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedEnviarLoteRpsResposta(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Método para executar uma busca paginada com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        /// <param name="skip">Quantidade de elementos a pular</param>
        /// <param name="take">Quantidade de elementos a serem obtidos</param>
        [Query(HasSideEffects=true)]
        [EnviarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<EnviarLoteRpsResposta> GetPagedEnviarLoteRpsResposta(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedEnviarLoteRpsResposta,GetJsonPagedEnviarLoteRpsResposta,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<EnviarLoteRpsResposta> queryResult = new List<EnviarLoteRpsResposta>();
            return queryResult;
        }
        /// <summary>
        /// Método para obter quantidade de elementos com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Invoke(HasSideEffects=true)]
        public int GetEnviarLoteRpsRespostaCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Método para executar uma busca paginada com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        /// <param name="skip">Quantidade de elementos a pular</param>
        /// <param name="take">Quantidade de elementos a serem obtidos</param>
        [Query(HasSideEffects=false)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetJsonPagedConsultarLoteRpsResposta(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedConsultarLoteRpsResposta(serializedEntitySearch, skip, take);
        }
        /// <summary>
        /// Método para executar uma busca paginada com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        /// <param name="skip">Quantidade de elementos a pular</param>
        /// <param name="take">Quantidade de elementos a serem obtidos</param>
        [Query(HasSideEffects=true)]
        [ConsultarLoteRpsRespostaQueryCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaQueryCustomAuthorization()]
        public IEnumerable<ConsultarLoteRpsResposta> GetPagedConsultarLoteRpsResposta(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedConsultarLoteRpsResposta,GetJsonPagedConsultarLoteRpsResposta,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) 
                    throw new DomainException(result.ErrorMessage);
                
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConsultarLoteRpsResposta> queryResult = new List<ConsultarLoteRpsResposta>();
            return queryResult;
        }
        /// <summary>
        /// Método para obter quantidade de elementos com base em uma pesquisa dinâmica
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa dinâmica</param>
        [Invoke(HasSideEffects=true)]
        public int GetConsultarLoteRpsRespostaCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// Método para atualizar a entidade BeltaroEnviarLoteRpsEnvio
        /// </summary>
        /// <param name="entity">Entidade a ser alterada após a submissão</param>
        [Update]
        [BeltaroEnviarLoteRpsEnvioUpdateCustomAuthorization()]
        [BeltaroEnviarLoteRpsEnvioUpdateCustomAuthorizationAuto()]
        public void UpdateBeltaroEnviarLoteRpsEnvio(BeltaroEnviarLoteRpsEnvio entity)
        {
            // Unlike the queries, write operations compare against one exact name. A call that
            // arrives through a Json or other wrapper name therefore runs the auto authorization
            // itself.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateBeltaroEnviarLoteRpsEnvio"))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioUpdateCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
		}
        
        /// <summary>
        /// Método para inserir a entidade BeltaroEnviarLoteRpsEnvio
        /// </summary>
        /// <param name="entity">Entidade a ser recuperada após a gravação</param>
        [Insert]
        [BeltaroEnviarLoteRpsEnvioInsertCustomAuthorizationAuto()]
        [BeltaroEnviarLoteRpsEnvioInsertCustomAuthorization()]
        public void InsertBeltaroEnviarLoteRpsEnvio(BeltaroEnviarLoteRpsEnvio entity)
        {
            // Same guard as the update: any operation name other than this one triggers the auto
            // insert authorization.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertBeltaroEnviarLoteRpsEnvio"))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioInsertCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
		}
        
        /// <summary>
        /// Método para remover a entidade BeltaroEnviarLoteRpsEnvio
        /// </summary>
        /// <param name="entity">Entidade a ser excluída</param>
        [Delete()]
        [BeltaroEnviarLoteRpsEnvioDeleteCustomAuthorization()]
        [BeltaroEnviarLoteRpsEnvioDeleteCustomAuthorizationAuto()]
        public void DeleteBeltaroEnviarLoteRpsEnvio(BeltaroEnviarLoteRpsEnvio entity)
        {
            // Same guard for deletes. A denied result throws, and Submit turns that into a
            // DomainException and rolls back.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteBeltaroEnviarLoteRpsEnvio"))
            {
                AuthorizationResult result = new BeltaroEnviarLoteRpsEnvioDeleteCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
        }
        
        /// <summary>
        /// Método para atualizar a entidade EnviarLoteRpsResposta
        /// </summary>
        /// <param name="entity">Entidade a ser alterada após a submissão</param>
        [Update]
        [EnviarLoteRpsRespostaUpdateCustomAuthorization()]
        [EnviarLoteRpsRespostaUpdateCustomAuthorizationAuto()]
        public void UpdateEnviarLoteRpsResposta(EnviarLoteRpsResposta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEnviarLoteRpsResposta"))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaUpdateCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
		}
        
        /// <summary>
        /// Método para inserir a entidade EnviarLoteRpsResposta
        /// </summary>
        /// <param name="entity">Entidade a ser recuperada após a gravação</param>
        [Insert]
        [EnviarLoteRpsRespostaInsertCustomAuthorizationAuto()]
        [EnviarLoteRpsRespostaInsertCustomAuthorization()]
        public void InsertEnviarLoteRpsResposta(EnviarLoteRpsResposta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEnviarLoteRpsResposta"))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaInsertCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
		}
        
        /// <summary>
        /// Método para remover a entidade EnviarLoteRpsResposta
        /// </summary>
        /// <param name="entity">Entidade a ser excluída</param>
        [Delete()]
        [EnviarLoteRpsRespostaDeleteCustomAuthorization()]
        [EnviarLoteRpsRespostaDeleteCustomAuthorizationAuto()]
        public void DeleteEnviarLoteRpsResposta(EnviarLoteRpsResposta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEnviarLoteRpsResposta"))
            {
                AuthorizationResult result = new EnviarLoteRpsRespostaDeleteCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
        }
        
        /// <summary>
        /// Método para atualizar a entidade ConsultarLoteRpsResposta
        /// </summary>
        /// <param name="entity">Entidade a ser alterada após a submissão</param>
        [Update]
        [ConsultarLoteRpsRespostaUpdateCustomAuthorization()]
        [ConsultarLoteRpsRespostaUpdateCustomAuthorizationAuto()]
        public void UpdateConsultarLoteRpsResposta(ConsultarLoteRpsResposta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateConsultarLoteRpsResposta"))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaUpdateCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
		}
        
        /// <summary>
        /// Método para inserir a entidade ConsultarLoteRpsResposta
        /// </summary>
        /// <param name="entity">Entidade a ser recuperada após a gravação</param>
        [Insert]
        [ConsultarLoteRpsRespostaInsertCustomAuthorizationAuto()]
        [ConsultarLoteRpsRespostaInsertCustomAuthorization()]
        public void InsertConsultarLoteRpsResposta(ConsultarLoteRpsResposta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertConsultarLoteRpsResposta"))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaInsertCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
		}
        
        /// <summary>
        /// Método para remover a entidade ConsultarLoteRpsResposta
        /// </summary>
        /// <param name="entity">Entidade a ser excluída</param>
        [Delete()]
        [ConsultarLoteRpsRespostaDeleteCustomAuthorization()]
        [ConsultarLoteRpsRespostaDeleteCustomAuthorizationAuto()]
        public void DeleteConsultarLoteRpsResposta(ConsultarLoteRpsResposta entity)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteConsultarLoteRpsResposta"))
            {
                AuthorizationResult result = new ConsultarLoteRpsRespostaDeleteCustomAuthorizationAutoAttribute().Authorize(this);           
                if (result != AuthorizationResult.Allowed)
                   throw new DomainException(result.ErrorMessage);

            }
        }
    }
}
