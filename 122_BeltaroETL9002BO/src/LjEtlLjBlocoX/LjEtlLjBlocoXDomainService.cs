namespace Beltaro.ETL9002.BO.LjEtlLjBlocoX
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The domain identifier names a code processor type, so client code generation for this
    /// service goes through that processor rather than the default one.
    /// </summary>
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLjBlocoXDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLjBlocoXDomainServiceCustomAuthorization()]
    public class LjEtlLjBlocoXDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// This is true only while SaveEntities is running. In that window Submit records one key
        /// mapping per change-set entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Instancia de segurança de dados
        /// </summary>
        Beltaro.POS9502.EDM.POS9502 dataContext = null;

        /// <summary>
        /// Define se a segurança de dados foi instanciada previamente 
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Define se a conexão esta criptografada ou é uma string pura
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Registra Connection string previamente recebida
        /// </summary>
        string connectionString;

        /// <summary>
        /// ChangeSet em processamento
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Transação de dados aberta durante a persistência das mudanças
        /// </summary>
        private TransactionScope transactionScope;
        
        /// <summary>
        /// Headers que foram enviados pelo cliente
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// An empty connection string and a null context make CreateObjectContext build its own
        /// context on first use.
        /// </summary>
        public LjEtlLjBlocoXDomainService()
        : this(string.Empty, null, null)
        {
        }

        public LjEtlLjBlocoXDomainService(string connectionString)
        : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor com headers
        /// </summary>
        /// <param name="headers">Headers recebidos</param>
        public LjEtlLjBlocoXDomainService(System.Collections.Generic.Dictionary<string, string> headers)
        : this(string.Empty, null, headers)
        {
        }

        /// <summary>
        /// Construtor com segurança de dados e headers
        /// </summary>
        /// <param name="dataContext">Segurança de dados recebida</param>
        /// <param name="headers">Headers recebidos</param>
        public LjEtlLjBlocoXDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Lista de chaves mapeadas entre entidades do servidor e temporárias do cliente.
        /// Esse recurso é utilizado quando as mesmas são geradas pela base no momento da criação
        /// e retornadas por parâmetros ref ou out no DomainService
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Construtor padrão
        /// </summary>
        /// <param name="headers">Headers enviados pela chamada do cliente</param>
        public LjEtlLjBlocoXDomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            // A context passed in here is reused as is, and CreateObjectContext never replaces it.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Salva entidades manualmente
        /// </summary>
        /// <param name="changeSetEntries">Acoplamento das entidades do client com suas respectivas originais</param>
        /// <returns>Entidades com as chaves mapeadas manualmente computadas pela base (Entidade cliente = changeSetEntries)</returns>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            //Caso não existam entidades aborta a operação. Caso contrário continua o processo arquetípico
            if(changeSetEntries.Count == 0)
               return null;

            // The mappings from any earlier call are dropped, so the returned list reflects only
            // this submission.
            _keyMappings.Clear();
            // The flag must be set before Submit, because Submit reads it while walking the saved
            // entries.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            // If Submit throws, this line is skipped and the flag stays set for later submissions
            // on this instance.
            _controlKeyMapping = false;

            // The same list instance is returned and then cleared by the next SaveEntities call,
            // so callers that keep it should copy it.
            return _keyMappings;
        }

        /// <summary>
        /// Sobreposição da inicialização para processar headers personalizados que foram enviados
        /// </summary>
        /// <param name="context">Contexto de negócio</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize may be called again through SubmitData. The guard keeps the first context
            // and authorization setup and ignores later ones.
            if (!_isInitialized)
            {
                base.Initialize(context);
                
                // The authorization context gets a service provider built over this instance, so
                // authorization attributes can reach this service while they evaluate.
                AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext
                   (new LjEtlLjBlocoXServiceProvider(this));
                
                // The flag is set only after a successful base initialization, so a throw above
                // leaves the service uninitialized and the next call retries.
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Cria o contexto da entidade
        /// </summary>
        /// <returns>Contexto do EntityFramework</returns>
        protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext()
        {
            // The context is created lazily once per service instance, and every later
            // ObjectContext access returns the same instance.
            if(dataContext == null)
            {
                // CommandTimeout is set to int.MaxValue, so commands on this context are given no
                // practical time limit.
                dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Recupera o ChangeSet atual.  Util para validações no driver.
        /// </summary>
        /// <returns>ChangeSet atual</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // This is null until Submit runs, and afterwards it holds the change set as adjusted
            // by AdjustHierarchyForSaving.
            return currentChangeSet;
        }

        /// <summary>
        /// Recupera o DataContext atual.  Util para validações no driver.
        /// </summary>
        /// <returns>DataContext atual</returns>
        [Ignore()]
        public Beltaro.POS9502.EDM.POS9502 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Processa uma entidade modificada antes de proceder com a submissão
        /// </summary>
        /// <param name="changedEntity">Entidade modificada</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The change is applied to the shared ObjectContext only and nothing is written.
            // SaveCustomChanges or a submit is still needed to persist it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submete manualmente uma entidade para ser persistida
        /// </summary>
        /// <param name="changedEntity">Entidade persistida</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            //Cria a entidade para submissão
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            //Inicializa o contexto
            Initialize(context);

            //Submete a entidade
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Submete manualmente um lote de entidades para ser persistida
        /// </summary>
        /// <param name="entityChanges">Entidades persistidas</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            //Caso não exista entidades para processar, retorna
            if (entityChanges.Count == 0)
                return;

            //Cria as entidades que foram enviadas no lote
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Each entry id is its index in the input list, so ids are unique within the batch and
            // run 0, 1, 2 and so on.
            for (int idx = 0; idx < entityChanges.Count; idx++)
            {
                // Entity, Original and Operation are taken from each EntityChange unchanged. Only
                // the operation is converted by name, as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(idx, entityChanges[idx].Entity, entityChanges[idx].Original,  
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[idx].Operation.ToString())));
            }

            //Inicializa o contexto
            Initialize(context);

            //Submete as entidades
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salva as entidades modificadas manualmente
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // This save runs directly on the context, outside the TransactionScope that
            // PersistChangeSet opens, and it accepts all changes after saving.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Chamado para validar as mudanças antes de submete-las
        /// </summary>
        /// <param name="changeSet">Mudanças a serem validadas</param>
        /// <returns>Resultado do teste</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // This always returns true, so the early return in Submit never triggers.
            return true;
        }

        /// <summary>
        /// Detecta cada mudança ou conjunto de mudanças antes de serem salvas
        /// </summary>
        /// <param name="changeSet">Mudanças detectadas</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Detecta o momento em que as mudanças foram salvas
        /// </summary>
        /// <param name="changeSet">Conjunto de mudanças</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Detecta quando as mudanças começaram a ser salvas em uma transação
        /// </summary>
        /// <param name="changeSet">Conjunto de mudanças</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Detecta quando as mudanças foram salvas em uma transação
        /// </summary>
        /// <param name="changeSet">Conjunto de mudanças</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ajusta a hierarquia das entidades antes de salva-las
        /// </summary>
        /// <param name="changeSet">Conjunto de mudanças</param>
        /// <returns>novo conjunto de mudanças com hâerquia ajustada</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            //Indica se a coleção de entidades de mudança deve ser atualizada
            bool refreshChangeSet = false;

            //Faz o processamento dos detalhe de cada entidade dependente da principal
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjBlocoxControleGeraXml && e.Entity.GetType().Name == "LjBlocoxControleGeraXml" && e.Associations == null  && e.OriginalAssociations == null).ToList())
            {
                //Atualiza a coleção de identidades se houver ajustes na hierarquia
                if (((LjBlocoxControleGeraXml)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    refreshChangeSet = true;
            }

            //Atualiza a coleção de entidades de mudança caso tenha alguma mudança na hierarquia
            if (refreshChangeSet)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            // When nothing was adjusted, the original ChangeSet instance is returned unchanged.
            return changeSet;
        }

        /// <summary>
        /// Persiste as mudanças contidas em um ChangeSet
        /// </summary>
        /// <param name="changeSet">Coleção de entidades para ser modificada</param>
        /// <returns>Resultado do processamento</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // This stays false if an exception escapes before base.Submit returns.
            bool submitResult = false;

            try
            {
                //Ajusta a hierarquia das entidades antes de salva-las
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                //Chamado para validar as mudanças antes de submete-las
                if (!OnValidatingChanges(changeSet))
                    return false;

                //Detecta cada mudança ou conjunto de mudanças antes de serem salvas
                OnSavingChanges(changeSet);

                //Submete as mudanças
                submitResult = base.Submit(changeSet);

                //Caso todos os dados tenham sido salvos com sucesso
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These values are kept across loop iterations. When mapping is off they stay
                    // at their initial values and are not read.
                    object _realValue = null;
                    object _tempValue = null;
                    string _keyProperty = string.Empty;

                    //Varre cada entidade como ela foi submetida para pegar as chaves geradas.
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The temporary key has to be read before RefreshKeys, which replaces it
                        // with the value generated by the database.
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped, so a composite key yields a
                            // mapping for its first part only.
                            _keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            _tempValue = changeSetEntry.Entity.GetPropertyValue(_keyProperty);
                        }

                        //Atualiza as chaves das entidades mapeadas recem criadas
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

                        // A mapping is added for every entry, not only inserts. For entries that
                        // were not inserted, RealValue equals TempValue.
                        if (_controlKeyMapping)
                        {
                            _realValue = changeSetEntry.Entity.GetPropertyValue(_keyProperty);

                            // The full type name is stored so the client can tell apart equal key
                            // values that belong to different entity types.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = _realValue, TempValue = _tempValue });
                        }
                    }

                    //Processa o código caso todas as mudanças sejam salvas com sucesso.  Meio para poder atualizar entidades
                    //e realizar processamento extra.
                    OnTransactedChanges(changeSet);

                    //Completa a transação de dados atual
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException that carries the original message
                // and the original exception's own inner exception, not the original exception
                // itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is always disposed and cleared, so the next Submit on this instance
                // starts without a leftover transaction.
                if(!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            //Processa o código após as mudanças terem sido salvas com sucesso. Meio para realizar processamento extra.
            OnSavedChanges(changeSet);

            // The result is what base.Submit returned, and it is false if validation stopped the
            // submission.
            return submitResult;
        }

        /// <summary>
        /// Invoca o método pai.  Antes de invocar, enquanto as mudanças estão sendo persistidas, abre uma nova transação
        /// declarando o início de um conjunto de ações.
        /// </summary>
        /// <returns>Resultado do processamento</returns>
        protected override bool PersistChangeSet()
        {
            //Inicializa uma nova transação manualmente
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
                            { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            //Informa que o início das mudanças está sendo dispardo
            OnTransactingChanges(base.ChangeSet);
            
            //Salva as mudanças da forma nativa
            bool result = base.PersistChangeSet();

            return result;
        }
        
        /// <summary>
        /// Recupera os metadados dos DTO's como string JSON
        /// </summary>
        /// <param name="entityName">Entidade da qual se quer obter o XML (Passar Zero para devolver todas)</param>
        /// <returns>string JSON</returns>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            // The JSON variant returns exactly the same serialized string as GetMetaData.
            return GetMetaData(entityName);
        }
        
        /// <summary>
        /// Recupera os metadados dos DTO's
        /// </summary>
        /// <param name="entityName">Entidade da qual se quer obter o XML (Passar Zero para devolver todas)</param>
        /// <returns>string XML</returns>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            // Inicializa a coleção de entidades de retorno
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            
            // The parent and child blocks both test against the parent's full name, so the child's
            // entry is returned only when the parent type is requested.
            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml"))
            {
                // Coloca informações da Tabela Pai na coleção de entidades de retorno
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjBlocoxControleGeraXml", NameSpace = "Beltaro.ETL9002.BO.LjEtlLjBlocoX", ParentClassName = null, DisplayName = "LjBlocoxControleGeraXml", ClearMethodName = "ClearLjBlocoxControleGeraXml", QueryMethodName = "GetPagedLjBlocoxControleGeraXml", CountingMethodName = "GetLjBlocoxControleGeraXmlCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml"), false) });
            }

            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml"))
            {
                // Coloca informações da Tabela Filha 1 na coleção de entidades de retorno
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjBlocoxXml", NameSpace = "Beltaro.ETL9002.BO.LjEtlLjBlocoX", ParentClassName = "LjBlocoxControleGeraXml", DisplayName = "LjBlocoxXml", ClearMethodName = "ClearLjBlocoxXml", QueryMethodName = "GetPagedLjBlocoxXml", CountingMethodName = "GetLjBlocoxXmlCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml"), false) });
            }
                     
            // When neither check matches, an empty list is serialized rather than null.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #region Métodos para limpar as entidades

        /// <summary>
        /// Método que limpa a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client.
        /// </summary>
        /// <returns>Uma entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml limpa.</returns>
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> ClearJsonLjBlocoxControleGeraXml()
        {
            return ClearLjBlocoxControleGeraXml();
        }

        /// <summary>
        /// Método que limpa a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client.
        /// </summary>
        /// <returns>Uma entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml limpa.</returns>
        [Query(HasSideEffects=true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> ClearLjBlocoxControleGeraXml()
        {
            // The template holds one empty parent with one empty child in its list, so a client
            // gets an instance of each type.
            List<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> entity = new List<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml>();
            entity.Add(new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml());
            // The child collection is set as a List so that the cast on the next line succeeds.
            entity[0].LjBlocoxXmlList = new List<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> ();
            ((List<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml>)entity[0].LjBlocoxXmlList).Add(new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml());
            return entity;
        }
        
        /// <summary>
        /// Método que limpa a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client.
        /// </summary>
        /// <returns>Uma entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml limpa.</returns>
        [Query(HasSideEffects=false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> ClearJsonLjBlocoxXml()
        {
            return ClearLjBlocoxXml();
        }

        /// <summary>
        /// Método que limpa a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client.
        /// </summary>
        /// <returns>Uma entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml limpa.</returns>
        [Query(HasSideEffects=true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> ClearLjBlocoxXml()
        {
            // This returns a single empty child with no parent reference.
            return new List<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml>() { new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml() };
        }
        #endregion
             
        #region Métodos para atualizar entidades de armazenamento
        
        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetJsonLjBlocoxControleGeraXml()
        {
            return GetLjBlocoxControleGeraXml();
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXml()
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxControleGeraXml,GetJsonLjBlocoxControleGeraXml,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            
            // The query stays deferred. The data is read only when the caller enumerates it,
            // through the shared ObjectContext.
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> result = from entity0 in ObjectContext.LJ_BLOCOX_CONTROLE_GERA_XML
                                                                                                   select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml
                                                                                                   {
                                                                                                       CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                                       CodMsgRetSefaz = entity0.COD_MSG_RET_SEFAZ, 
                                                                                                       CodRetSefaz = entity0.COD_RET_SEFAZ, 
                                                                                                       Cro = entity0.CRO, 
                                                                                                       Crz = entity0.CRZ, 
                                                                                                       DataMes = entity0.DATA_MES, 
                                                                                                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                                       IdBlocox = entity0.ID_BLOCOX, 
                                                                                                       IdEquipamento = entity0.ID_EQUIPAMENTO, 
                                                                                                       MsgRetSefaz = entity0.MSG_RET_SEFAZ, 
                                                                                                       Recibo = entity0.RECIBO, 
                                                                                                       Situacao = entity0.SITUACAO,
                                                                                                       TipoArquivo = entity0.TIPO_ARQUIVO, 
                                                                                                       TabelaRep = @"LJ_BLOCOX_CONTROLE_GERA_XML", 
                                                                                                       FiltroRep = @"ID_BLOCOX=" + SqlFunctions.StringConvert((decimal?)entity0.ID_BLOCOX).Trim() + @"{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, 
                                                                                                       LjBlocoxXmlList = from entity1 in ObjectContext.LJ_BLOCOX_XML
                                                                                                                         where entity1.ID_BLOCOX == entity0.ID_BLOCOX && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL
                                                                                                                         select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml
                                                                                                                         {
                                                                                                                             CodigoFilial = entity1.CODIGO_FILIAL, 
                                                                                                                             DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                                                                                                                             IdBlocox = entity1.ID_BLOCOX, 
                                                                                                                             XmlArquivo = entity1.XML_ARQUIVO, 
                                                                                                                             XmlRecibo = entity1.XML_RECIBO
                                                                                                                         }
                                                                                                   };
            // The query is passed by ref, so OnSearching may replace it. The false flag here pairs
            // with the projection that includes associations, and the NoAssociations variants pass
            // true.
            Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.OnSearching(ref result, false, null);
            return result;
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetJsonLjBlocoxXml()
        {
            return GetLjBlocoxXml();
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXml()
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxXml,GetJsonLjBlocoxXml,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            
            // The child is projected alone here, with no reference to its parent filled in.
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> result = from entity0 in ObjectContext.LJ_BLOCOX_XML
                                                                                       select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml
                                                                                       {
                                                                                           CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                           IdBlocox = entity0.ID_BLOCOX, 
                                                                                           XmlArquivo = entity0.XML_ARQUIVO, 
                                                                                           XmlRecibo = entity0.XML_RECIBO
                                                                                       };
            return result;
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client sem as associações.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetJsonLjBlocoxControleGeraXmlNoAssociations()
        {
            return GetLjBlocoxControleGeraXmlNoAssociations();
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client sem as associações.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXmlNoAssociations()
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxControleGeraXmlNoAssociations,GetJsonLjBlocoxControleGeraXmlNoAssociations,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> result = from entity0 in ObjectContext.LJ_BLOCOX_CONTROLE_GERA_XML
                                                                                                   select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml
                                                                                                   {
                                                                                                       CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                                       CodMsgRetSefaz = entity0.COD_MSG_RET_SEFAZ, 
                                                                                                       CodRetSefaz = entity0.COD_RET_SEFAZ, 
                                                                                                       Cro = entity0.CRO, 
                                                                                                       Crz = entity0.CRZ, 
                                                                                                       DataMes = entity0.DATA_MES, 
                                                                                                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                                       IdBlocox = entity0.ID_BLOCOX, 
                                                                                                       IdEquipamento = entity0.ID_EQUIPAMENTO, 
                                                                                                       MsgRetSefaz = entity0.MSG_RET_SEFAZ, 
                                                                                                       Recibo = entity0.RECIBO, 
                                                                                                       Situacao = entity0.SITUACAO, 
                                                                                                       TipoArquivo = entity0.TIPO_ARQUIVO, 
                                                                                                       TabelaRep = @"LJ_BLOCOX_CONTROLE_GERA_XML", 
                                                                                                       FiltroRep = @"ID_BLOCOX=" + SqlFunctions.StringConvert((decimal?)entity0.ID_BLOCOX).Trim() + @"{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL
                                                                                                   };
            // The query is passed by ref, so OnSearching may replace the query built above.
            Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.OnSearching(ref result, true, null);
            return result;
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client sem as associações.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetJsonLjBlocoxXmlNoAssociations()
        {
            return GetLjBlocoxXmlNoAssociations();
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client sem as associações.
        /// </summary>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXmlNoAssociations()
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxXmlNoAssociations,GetJsonLjBlocoxXmlNoAssociations,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> result = from entity0 in ObjectContext.LJ_BLOCOX_XML
                                                                                       select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml
                                                                                       {
                                                                                           CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                           IdBlocox = entity0.ID_BLOCOX, 
                                                                                           XmlArquivo = entity0.XML_ARQUIVO, 
                                                                                           XmlRecibo = entity0.XML_RECIBO
                                                                                       };
            return result;
        }
        #endregion

        #region Métodos para atualizar entidades de armazenamento por EntitySearch
        
        /// <summary>
        /// Adiciona um id de dados na nuvem com sua respectiva busca para uso em consultas futuras.
        /// </summary>
        /// <param name="entitySearchId">Guid da busca na nuvem.</param>
        /// <param name="searchDefinition">Busca definida para posterior utilização.</param>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The GUID string is the cache key under which the serialized search is stored. It is
            // later read back by the ByEntitySearchId queries.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove a busca atrelada a um id de busca, caso este exista.
        /// </summary>
        /// <param name="entitySearchId">Guid da busca na nuvem para ser removida.</param>
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removing a key that is not in the cache is expected to be harmless, as the summary
            // says the removal happens only if it exists.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client pelo id da entidade no servidor.
        /// </summary>
        /// <param name="entitySearchId">Guid da busca na nuvem informado no cliente.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXmlByEntitySearchId(Guid entitySearchId)
        {
            // Obtém a busca para encontrar os registros relacionados a partir do entitySearchId
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            // Retorna os LjBlocoxControleGeraXml relacionados a partir da busca no servidor
            return GetLjBlocoxControleGeraXmlByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client pelo id da entidade no servidor.
        /// </summary>
        /// <param name="entitySearchId">Guid da busca na nuvem informado no cliente.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXmlByEntitySearchId(Guid entitySearchId)
        {
            // Obtém a busca para encontrar os registros relacionados a partir do entitySearchId
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            // Retorna os LjBlocoxXml relacionados a partir da busca no servidor
            return GetLjBlocoxXmlByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client sem as associações pelo id da entidade no servidor.
        /// </summary>
        /// <param name="entitySearchId">Guid da busca na nuvem informado no cliente.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXmlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém a busca para encontrar os registros relacionados a partir do entitySearchId
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            // Retorna os LjBlocoxControleGeraXml relacionados a partir da busca no servidor
            return GetLjBlocoxControleGeraXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client sem as associações pelo id da entidade no servidor.
        /// </summary>
        /// <param name="entitySearchId">Guid da busca na nuvem informado no cliente.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXmlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém a busca para encontrar os registros relacionados a partir do entitySearchId
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            
            // Retorna os LjBlocoxXml relacionados a partir da busca no servidor
            return GetLjBlocoxXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta por exemplo para o servidor e remete para o client.
        /// </summary>
        /// <param name="entity">Entidade de exemplo.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Ignore()]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXmlByExample(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml entity)
        {
            // Cria a coleção contendo a entidade para ser consultada
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa essa coleção recém criada
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Chama o método de recuperação de entidades de acordo com a busca informada
            return GetLjBlocoxControleGeraXmlByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Executa a consulta por exemplo para o servidor e remete para o client.
        /// </summary>
        /// <param name="entity">Entidade de exemplo.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Ignore()]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXmlByExample(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml entity)
        {
            // Cria a coleção contendo a entidade para ser consultada
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa essa coleção recém criada
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Chama o método de recuperação de entidades de acordo com a busca informada
            return GetLjBlocoxXmlByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Executa a consulta por exemplo sem as associações para o servidor e remete para o client.
        /// </summary>
        /// <param name="entity">Entidade de exemplo.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Ignore()]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXmlByExampleNoAssociations(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml entity)
        {
            // Cria a coleção contendo a entidade para ser consultada
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa essa coleção recém criada
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Chama o método de recuperação de entidades de acordo com a busca informada
            return GetLjBlocoxControleGeraXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Executa a consulta por exemplo sem as associações para o servidor e remete para o client.
        /// </summary>
        /// <param name="entity">Entidade de exemplo.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Ignore()]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXmlByExampleNoAssociations(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml entity)
        {
            // Cria a coleção contendo a entidade para ser consultada
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // Serializa essa coleção recém criada
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Chama o método de recuperação de entidades de acordo com a busca informada
            return GetLjBlocoxXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client pela pesquisa informada.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetJsonLjBlocoxControleGeraXmlByEntitySearch(string serializedEntitySearch)
        {
            return GetLjBlocoxControleGeraXmlByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client pela pesquisa informada.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXmlByEntitySearch(string serializedEntitySearch)
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxControleGeraXmlByEntitySearch,GetJsonLjBlocoxControleGeraXmlByEntitySearch,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxControleGeraXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The clause is Entity SQL with named parameters, so values are bound as parameters
            // rather than being concatenated into the text.
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LJ_BLOCOX_CONTROLE_GERA_XML> list = ObjectContext.LJ_BLOCOX_CONTROLE_GERA_XML.Where(whereClause, objectParameters.ToArray());

            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> result = from entity0 in list
                                                                                                   select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml
                                                                                                   {
                                                                                                       CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                                       CodMsgRetSefaz = entity0.COD_MSG_RET_SEFAZ, 
                                                                                                       CodRetSefaz = entity0.COD_RET_SEFAZ, 
                                                                                                       Cro = entity0.CRO, 
                                                                                                       Crz = entity0.CRZ, 
                                                                                                       DataMes = entity0.DATA_MES, 
                                                                                                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                                       IdBlocox = entity0.ID_BLOCOX, 
                                                                                                       IdEquipamento = entity0.ID_EQUIPAMENTO, 
                                                                                                       MsgRetSefaz = entity0.MSG_RET_SEFAZ, 
                                                                                                       Recibo = entity0.RECIBO, 
                                                                                                       Situacao = entity0.SITUACAO,
                                                                                                       TipoArquivo = entity0.TIPO_ARQUIVO, 
                                                                                                       TabelaRep = @"LJ_BLOCOX_CONTROLE_GERA_XML", 
                                                                                                       FiltroRep = @"ID_BLOCOX=" + SqlFunctions.StringConvert((decimal?)entity0.ID_BLOCOX).Trim() + @"{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, 
                                                                                                       LjBlocoxXmlList = from entity1 in ObjectContext.LJ_BLOCOX_XML
                                                                                                                         where entity1.ID_BLOCOX == entity0.ID_BLOCOX && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL
                                                                                                                         select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml
                                                                                                                         {
                                                                                                                             CodigoFilial = entity1.CODIGO_FILIAL, 
                                                                                                                             DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                                                                                                                             IdBlocox = entity1.ID_BLOCOX, 
                                                                                                                             XmlArquivo = entity1.XML_ARQUIVO, 
                                                                                                                             XmlRecibo = entity1.XML_RECIBO
                                                                                                                         }
                                                                                                   };

            //Sobrescreve os filtros com os filtros guardados na memória
            SetLjBlocoxControleGeraXmlBusinessFilter(ref result, entitySearchList);

            //Chama o código que será executado quando as buscas acontecerem
            Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.OnSearching(ref result, false, entitySearchList);

            return result;
        }
        
        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client pela pesquisa informada.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetJsonLjBlocoxXmlByEntitySearch(string serializedEntitySearch)
        {
            return GetLjBlocoxXmlByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client pela pesquisa informada.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXmlByEntitySearch(string serializedEntitySearch)
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxXmlByEntitySearch,GetJsonLjBlocoxXmlByEntitySearch,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The child search applies no business filter and does not call OnSearching.
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LJ_BLOCOX_XML> list = ObjectContext.LJ_BLOCOX_XML.Where(whereClause, objectParameters.ToArray());

            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> result = from entity0 in list
                                                                                       select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml
                                                                                       {
                                                                                           CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                           IdBlocox = entity0.ID_BLOCOX, 
                                                                                           XmlArquivo = entity0.XML_ARQUIVO, 
                                                                                           XmlRecibo = entity0.XML_RECIBO
                                                                                       };
            return result;
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client pela pesquisa
        /// informada sem as associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetJsonLjBlocoxControleGeraXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLjBlocoxControleGeraXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml para consumo no client pela pesquisa
        /// informada sem as associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetLjBlocoxControleGeraXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxControleGeraXmlByEntitySearchNoAssociations,GetJsonLjBlocoxControleGeraXmlByEntitySearchNoAssociations,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxControleGeraXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LJ_BLOCOX_CONTROLE_GERA_XML> list = ObjectContext.LJ_BLOCOX_CONTROLE_GERA_XML.Where(whereClause, objectParameters.ToArray());

            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> result = from entity0 in list
                                                                                                   select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml
                                                                                                   {
                                                                                                       CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                                       CodMsgRetSefaz = entity0.COD_MSG_RET_SEFAZ, 
                                                                                                       CodRetSefaz = entity0.COD_RET_SEFAZ, 
                                                                                                       Cro = entity0.CRO, 
                                                                                                       Crz = entity0.CRZ, 
                                                                                                       DataMes = entity0.DATA_MES, 
                                                                                                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                                       IdBlocox = entity0.ID_BLOCOX, 
                                                                                                       IdEquipamento = entity0.ID_EQUIPAMENTO, 
                                                                                                       MsgRetSefaz = entity0.MSG_RET_SEFAZ, 
                                                                                                       Recibo = entity0.RECIBO, 
                                                                                                       Situacao = entity0.SITUACAO,
                                                                                                       TipoArquivo = entity0.TIPO_ARQUIVO, 
                                                                                                       TabelaRep = @"LJ_BLOCOX_CONTROLE_GERA_XML", 
                                                                                                       FiltroRep = @"ID_BLOCOX=" + SqlFunctions.StringConvert((decimal?)entity0.ID_BLOCOX).Trim() + @"{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL
                                                                                                   };

            //Sobrescreve os filtros com os filtros guardados na memória
            SetLjBlocoxControleGeraXmlBusinessFilter(ref result, entitySearchList);

            //Chama o código que será executado quando as buscas acontecerem
            Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.OnSearching(ref result, true, entitySearchList);

            return result;
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client pela pesquisa informada
        /// sem as associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetJsonLjBlocoxXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLjBlocoxXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta a entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml para consumo no client pela pesquisa informada
        /// sem as associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>A entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetLjBlocoxXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetLjBlocoxXmlByEntitySearchNoAssociations,GetJsonLjBlocoxXmlByEntitySearchNoAssociations,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LJ_BLOCOX_XML> list = ObjectContext.LJ_BLOCOX_XML.Where(whereClause, objectParameters.ToArray());

            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> result = from entity0 in list
                                                                                       select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml
                                                                                       {
                                                                                           CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                           IdBlocox = entity0.ID_BLOCOX, 
                                                                                           XmlArquivo = entity0.XML_ARQUIVO, 
                                                                                           XmlRecibo = entity0.XML_RECIBO
                                                                                       };
            return result;
        }
        
        /// <summary>
        /// Sobrescreve os filtros ReadOnly com possíveis informações de segurança de dados
        /// </summary>
        /// <param name="query">Consulta retornada pela service api</param>
        [Ignore()]
        private void SetLjBlocoxControleGeraXmlBusinessFilter(ref IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list adds no filter and returns the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only searches aimed at this entity's name are read, and searches for other
                // entities in the list are ignored.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjBlocoxControleGeraXml"))
                {
                    
                    //TabelaRep
                    foreach (EntitySearchExpression esexp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_BLOCOX_CONTROLE_GERA_XML'")))
                    {
                       int index = entitySearch.Expressions.IndexOf(esexp);
                       // Each filter is expected as three consecutive expressions: Field, then
                       // Operator, then Value. A field that is not followed by that shape is
                       // skipped. IndexOf returns the first equal expression, so repeated
                       // identical fields resolve to the same position.
                       if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                       {
                          string _operator = entitySearch.Expressions[index + 1].Value.ToString();
                          object _value = entitySearch.Expressions[index + 2].Value;
                          
                          // A null or empty value adds no filter.
                          if (!_value.IsNullOrEmpty())
                          {
                             if (_operator == "Like")
                             {
                                string _val = _value.ToString();
                                // For example, "%abc%" becomes Contains "abc", "%abc" becomes
                                // EndsWith "abc", and "abc%" or "abc" becomes StartsWith "abc".
                                // Replace strips every percent sign, including inner ones, so
                                // "a%b%" becomes StartsWith "ab".
                                if (_val.Right(1) == "%" && _val.Left(1) == "%")
                                {
                                   _val = _val.Replace("%", "");
                                   _operator = "Contains";
                                }
                                else if (_val.Left(1) == "%")
                                {
                                   _val = _val.Replace("%", "");
                                   _operator = "EndsWith";
                                }
                                else
                                {
                                   _val = _val.Replace("%", "");
                                   _operator = "StartsWith";
                                }
                                _value = _val;
                             }
                             // The value is captured through a member of an object rather than a
                             // local, so LINQ to Entities sends it as a query parameter. The cast
                             // requires the value to be a string, or it throws
                             // InvalidCastException.
                             var tmpTabelaRep = new {
                                tmpTabelaRep1 = (string)_value,
                                tmpTabelaRep2 = (string)_value,
                                tmpTabelaRep7 = (string)_value,
                                tmpTabelaRep8 = (string)_value,
                                tmpTabelaRep9 = (string)_value };
                             
                             // Any operator other than these five, such as ">", adds no filter.
                             switch(_operator)
                             {
                                case "==":
                                   query = query.Where(r => r.TabelaRep == tmpTabelaRep.tmpTabelaRep1);
                                   break;
                                case "!=":
                                   query = query.Where(r => r.TabelaRep != tmpTabelaRep.tmpTabelaRep2);
                                   break;
                                case "Contains":
                                   query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep.tmpTabelaRep7));
                                   break;
                                case "StartsWith":
                                   query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep.tmpTabelaRep8));
                                   break;
                                case "EndsWith":
                                   query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep.tmpTabelaRep9));
                                   break;
                             }
                          }
                       }
                    }
                    
                    //FiltroRep
                    foreach (EntitySearchExpression esexp in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_BLOCOX=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX)).Trim() + '{#}CODIGO_FILIAL=' + LJ_BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL")))
                    {
                       int index = entitySearch.Expressions.IndexOf(esexp);
                       if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                       {
                          string _operator = entitySearch.Expressions[index + 1].Value.ToString();
                          object _value = entitySearch.Expressions[index + 2].Value;
                          
                          // A null or empty value adds no filter.
                          if (!_value.IsNullOrEmpty())
                          {
                             
                             if (_operator == "Like")
                             {
                                string _val = _value.ToString();
                                // The wildcard mapping is the same as for TabelaRep, for example
                                // "%ID_BLOCOX=1%" becomes Contains "ID_BLOCOX=1".
                                if (_val.Right(1) == "%" && _val.Left(1) == "%")
                                {
                                   _val = _val.Replace("%", "");
                                   _operator = "Contains";
                                }
                                else if (_val.Left(1) == "%")
                                {
                                   _val = _val.Replace("%", "");
                                   _operator = "EndsWith";
                                }
                                else
                                {
                                   _val = _val.Replace("%", "");
                                   _operator = "StartsWith";
                                }
                                _value = _val;
                             }
                             // The value is captured through an object member so that it is sent
                             // as a query parameter, and the cast requires a string.
                             var tmpFiltroRep = new {
                                tmpFiltroRep1 = (string)_value,
                                tmpFiltroRep2 = (string)_value,
                                tmpFiltroRep7 = (string)_value,
                                tmpFiltroRep8 = (string)_value,
                                tmpFiltroRep9 = (string)_value };
                             
                             // Any operator other than these five adds no filter.
                             switch(_operator)
                             {
                                case "==":
                                   query = query.Where(r => r.FiltroRep == tmpFiltroRep.tmpFiltroRep1);
                                   break;
                                case "!=":
                                   query = query.Where(r => r.FiltroRep != tmpFiltroRep.tmpFiltroRep2);
                                   break;
                                case "Contains":
                                   query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep.tmpFiltroRep7));
                                   break;
                                case "StartsWith":
                                   query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep.tmpFiltroRep8));
                                   break;
                                case "EndsWith":
                                   query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep.tmpFiltroRep9));
                                   break;
                             }
                          }
                       }
                    }
                }
            }
        }

        /// <summary>
        /// Recupera dados paginados mandados pelo cliente e ordenados por lote
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <param name="skip">Numero de linhas a desprezar.</param>
        /// <param name="take">Fatia a recuperar.</param>
        /// <returns>IQueryable para ser consumida pelo cliente.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetJsonPagedLjBlocoxControleGeraXml(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjBlocoxControleGeraXml(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Recupera dados paginados mandados pelo cliente e ordenados por lote
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <param name="skip">Numero de linhas a desprezar.</param>
        /// <param name="take">Fatia a recuperar.</param>
        /// <returns>IQueryable para ser consumida pelo cliente.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> GetPagedLjBlocoxControleGeraXml(string serializedEntitySearch, int skip, int take)
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetPagedLjBlocoxControleGeraXml,GetJsonPagedLjBlocoxControleGeraXml,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxControleGeraXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // An ordering is required before Skip in LINQ to Entities. CODIGO_FILIAL and then
            // ID_BLOCOX give pages a repeatable order.
            System.Linq.IOrderedQueryable<Beltaro.POS9502.EDM.LJ_BLOCOX_CONTROLE_GERA_XML> queryOrder = ObjectContext.LJ_BLOCOX_CONTROLE_GERA_XML.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_BLOCOX);
            
            // For example, skip 20 and take 10 returns rows 21 to 30 of that order.
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml> result = ( from entity0 in queryOrder
                                                                                                    select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml
                                                                                                    {
                                                                                                        CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                                        CodMsgRetSefaz = entity0.COD_MSG_RET_SEFAZ, 
                                                                                                        CodRetSefaz = entity0.COD_RET_SEFAZ, 
                                                                                                        Cro = entity0.CRO, 
                                                                                                        Crz = entity0.CRZ, 
                                                                                                        DataMes = entity0.DATA_MES, 
                                                                                                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                                        IdBlocox = entity0.ID_BLOCOX, 
                                                                                                        IdEquipamento = entity0.ID_EQUIPAMENTO, 
                                                                                                        MsgRetSefaz = entity0.MSG_RET_SEFAZ, 
                                                                                                        Recibo = entity0.RECIBO, 
                                                                                                        Situacao = entity0.SITUACAO,
                                                                                                        TipoArquivo = entity0.TIPO_ARQUIVO, 
                                                                                                        TabelaRep = @"LJ_BLOCOX_CONTROLE_GERA_XML", 
                                                                                                        FiltroRep = @"ID_BLOCOX=" + SqlFunctions.StringConvert((decimal?)entity0.ID_BLOCOX).Trim() + @"{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL
                                                                                                    });

            //Sobrescreve os filtros com os filtros guardados na memória
            SetLjBlocoxControleGeraXmlBusinessFilter(ref result, entitySearchList);

            result = result.Skip(skip).Take(take);

            //Chama o código que será executado quando as buscas acontecerem
            Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml.OnSearching(ref result, true, entitySearchList);

            return result;
        }

        /// <summary>
        /// Recupera dados paginados mandados pelo cliente e ordenados por lote
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <param name="skip">Numero de linhas a desprezar.</param>
        /// <param name="take">Fatia a recuperar.</param>
        /// <returns>IQueryable para ser consumida pelo cliente.</returns>
        [Query(HasSideEffects=false)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetJsonPagedLjBlocoxXml(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjBlocoxXml(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Recupera dados paginados mandados pelo cliente e ordenados por lote
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <param name="skip">Numero de linhas a desprezar.</param>
        /// <param name="take">Fatia a recuperar.</param>
        /// <returns>IQueryable para ser consumida pelo cliente.</returns>
        [Query(HasSideEffects=true)]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        [LjBlocoxXmlQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> GetPagedLjBlocoxXml(string serializedEntitySearch, int skip, int take)
        {
            //Valida se o método deverá ser seguro e que não existe o método de consulta sendo iniciado 
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !@",GetPagedLjBlocoxXml,GetJsonPagedLjBlocoxXml,".Contains(@"," + ServiceContext.Operation.Name + @",")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas consultas relacionadas na mesma transação
                IsSecure = true;
            }

            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The same ordering is used so that child pages follow a repeatable order.
            System.Linq.IOrderedQueryable<Beltaro.POS9502.EDM.LJ_BLOCOX_XML> queryOrder = ObjectContext.LJ_BLOCOX_XML.Where(whereClause, objectParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_BLOCOX);
            
            System.Linq.IQueryable<Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml> result = ( from entity0 in queryOrder
                                                                                          select new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml
                                                                                          {
                                                                                              CodigoFilial = entity0.CODIGO_FILIAL, 
                                                                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                                                                                              IdBlocox = entity0.ID_BLOCOX, 
                                                                                              XmlArquivo = entity0.XML_ARQUIVO, 
                                                                                              XmlRecibo = entity0.XML_RECIBO
                                                                                          }).Skip(skip).Take(take);

            return result;
        }

        #endregion

        /// <summary>
        /// Recupera o total de registros a partir de informações de busca passada pelo client
        /// no formato serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>Total de registros para salvar na memória do client.</returns>
        [Invoke(HasSideEffects=true)]
        [LjBlocoxControleGeraXmlQueryCustomAuthorization()]
        [LjBlocoxControleGeraXmlQueryCustomAuthorizationAuto()]
        public int GetLjBlocoxControleGeraXmlCounting(string serializedEntitySearch)
        {
            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxControleGeraXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LJ_BLOCOX_CONTROLE_GERA_XML> list = ObjectContext.LJ_BLOCOX_CONTROLE_GERA_XML.Where(whereClause, objectParameters.ToArray());

            // The count runs as a single query on the database. Projecting to a constant means no
            // columns need to be read.
            return (from entity in list select new { Total = 1 }).Count();
        }
        
        /// <summary>
        /// Recupera o total de registros a partir de informações de busca passada pelo client
        /// no formato serializado.
        /// </summary>
        /// <param name="serializedEntitySearch">Informações de pesquisa no formato serializado.</param>
        /// <returns>Total de registros para salvar na memória do client.</returns>
        [Invoke(HasSideEffects=true)]
        [LjBlocoxXmlQueryCustomAuthorization()]
        [LjBlocoxXmlQueryCustomAuthorizationAuto()]
        public int GetLjBlocoxXmlCounting(string serializedEntitySearch)
        {
            //Busca para encontrar os registros relacionados a partir do entitySearchId
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Serviços de Busca a adicionar variáveis dos filtros override
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameters = new System.Collections.Generic.List<ObjectParameter>();

            //Incluo os filtros preparando os tipos uma vez que são puros e ainda não podem fazer o download das EntitySearchWSExtended
            var preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjBlocoxXml), true);

            //Adiciona os parâmetros de filtro normalmente e lança a query
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref whereClause, objectParameters, "", "it");

            //Dispara a consulta normalmente indicando entidade a entidade qual seria a consulta direta e as subentidades
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LJ_BLOCOX_XML> list = ObjectContext.LJ_BLOCOX_XML.Where(whereClause, objectParameters.ToArray());

            return (from entity in list select new { Total = 1 }).Count();
        }

        #region Métodos para atualizar entidades de indepentente de entidades pai

        /// <summary>
        /// Atualização de entidades LjBlocoxControleGeraXml.
        /// </summary>
        /// <param name="entity">Entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml persistida.</param>
        [Update()]
        [LjBlocoxControleGeraXmlUpdateCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlUpdateCustomAuthorization()]
        public void UpdateLjBlocoxControleGeraXml(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml entity)
        {
            // The check runs here only when this method is called from another operation, or when
            // no context is available. A direct Update operation is already covered by its
            // attributes. Once the check passes, IsSecure skips every later check on this
            // instance.
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !( ServiceContext.Operation.Name == @"UpdateLjBlocoxControleGeraXml")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas inserções relacionadas na mesma transação
                IsSecure = true;
            }

             
            // A null original is passed, and the update is only registered on the context. The
            // write happens when the change set is persisted.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Inserção de entidades LjBlocoxControleGeraXml.
        /// </summary>
        /// <param name="entity">Entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml persistida.</param>
        [Insert()]
        [LjBlocoxControleGeraXmlInsertCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlInsertCustomAuthorization()]
        public void InsertLjBlocoxControleGeraXml(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml entity)
        {
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !( ServiceContext.Operation.Name == @"InsertLjBlocoxControleGeraXml")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlInsertCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas inserções relacionadas na mesma transação
                IsSecure = true;
            }

             
            // The insert is registered on the context, and keys generated by the database are read
            // back by RefreshKeys in Submit.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclusão de entidades LjBlocoxControleGeraXml.
        /// </summary>
        /// <param name="entity">Entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml excluída.</param>
        [Delete()]
        [LjBlocoxControleGeraXmlDeleteCustomAuthorizationAuto()]
        [LjBlocoxControleGeraXmlDeleteCustomAuthorization()]
        public void DeleteLjBlocoxControleGeraXml(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml entity)
        {
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !( ServiceContext.Operation.Name == @"DeleteLjBlocoxControleGeraXml")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXmlDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas inserções relacionadas na mesma transação
                IsSecure = true;
            }

             
            // The delete is registered on the context and is carried out when the change set is
            // persisted.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete
                                                                            , null);
        }
        
        /// <summary>
        /// Atualização de entidades LjBlocoxXml.
        /// </summary>
        /// <param name="entity">Entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml persistida.</param>
        [Update()]
        [LjBlocoxXmlUpdateCustomAuthorizationAuto()]
        [LjBlocoxXmlUpdateCustomAuthorization()]
        public void UpdateLjBlocoxXml(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml entity)
        {
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !( ServiceContext.Operation.Name == @"UpdateLjBlocoxXml")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas atualizações relacionadas na mesma transação
                IsSecure = true;
            }

            // The child change is applied unless its parent is being deleted in the same change
            // set. It is also applied when the child has no parent reference or when no change set
            // is active.
            if (entity.LjBlocoxControleGeraXml.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LjBlocoxControleGeraXml) != ChangeOperation.Delete)
            {
                 
                // The parent is passed so that the child change is applied relative to it.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LjBlocoxControleGeraXml);
            }
        }
        
        /// <summary>
        /// Inserção de entidades LjBlocoxXml.
        /// </summary>
        /// <param name="entity">Entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml persistida.</param>
        [Insert()]
        [LjBlocoxXmlInsertCustomAuthorizationAuto()]
        [LjBlocoxXmlInsertCustomAuthorization()]
        public void InsertLjBlocoxXml(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml entity)
        {
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !( ServiceContext.Operation.Name == @"InsertLjBlocoxXml")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlInsertCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas inserções relacionadas na mesma transação
                IsSecure = true;
            }

            // An insert under a parent that is being deleted in the same change set is not
            // applied.
            if (entity.LjBlocoxControleGeraXml.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LjBlocoxControleGeraXml) != ChangeOperation.Delete)
            {
                 
                // The parent is passed so that the insert can link to it, including a parent
                // inserted in the same change set.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LjBlocoxControleGeraXml);
            }
        }

        /// <summary>
        /// Exclusão de entidades LjBlocoxXml.
        /// </summary>
        /// <param name="entity">Entidade Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml excluída.</param>
        [Delete()]
        [LjBlocoxXmlDeleteCustomAuthorizationAuto()]
        [LjBlocoxXmlDeleteCustomAuthorization()]
        public void DeleteLjBlocoxXml(Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXml entity)
        {
            if (!IsSecure && (AuthorizationContext == null ||
                              ServiceContext == null ||
                              ServiceContext.Operation == null ||
                              !( ServiceContext.Operation.Name == @"DeleteLjBlocoxXml")))
            {
                //Realiza a validação de segurança
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxXmlDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                //Caso o resultado não seja positivo, gera um erro de segurança
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                //Caso ela seja segura, ativa a flag caso existam diversas inserções relacionadas na mesma transação
                IsSecure = true;
            }

            // A child whose parent is being deleted in the same change set is not deleted here.
            if (entity.LjBlocoxControleGeraXml.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LjBlocoxControleGeraXml) != ChangeOperation.Delete)
            {
                 
                // The parent is passed along with the delete, in the same way as for update and
                // insert.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete
                                                                            , entity.LjBlocoxControleGeraXml);
            }
        }
        #endregion
    }
}
