/*
 * Exposes the PRODUTOS_FICHA_IMPORTACAO table as ProdutosFichaImportacao objects through a WCF RIA
 * domain service. Query operations project table rows into that type, filter them with serialized
 * EntitySearch lists or cached search ids, and page or count them; Insert, Update and Delete only
 * attach changes to the shared object context. Writes reach the database through Submit: the base
 * service runs the change set, and PersistChangeSet wraps persistence in a ReadCommitted
 * TransactionScope. After a successful save Submit refreshes inserted keys and, when started from
 * SaveEntities, records temporary-to-real key pairs. Every query and write authorizes itself with
 * its Auto attribute unless the framework is running it as its own operation, and the IsSecure
 * flag then lets later calls on the same instance skip that check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacao
{
    /// <summary>
    /// Serviço de domínio que manipula processamento, cálculos e regras aplicáveis a <see cref="ProdutosFichaImportacao"/>.
    /// </summary>
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlProdutosFichaImportacaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlProdutosFichaImportacaoDomainServiceCustomAuthorization]
    public class LjEtlProdutosFichaImportacaoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Raised only while SaveEntities runs its Submit; while it is true, Submit reads each
        /// entry's first key property before and after RefreshKeys and adds the pair to
        /// _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Context handed in by a constructor, or built on first use by CreateObjectContext. When a
        /// caller supplies one, this service shares it and never creates its own.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Used to build ExtendedPOS9531 only when no context was supplied; the parameterless and
        /// header-only constructors leave it as an empty string.
        /// </summary>
        private String connectionString;
        /// <summary>
        /// Any method's authorization block sets this to true once its check passes. After that,
        /// every later query or write on this instance skips its own Auto authorization check.
        /// Because the setter is public, a caller can also set it beforehand to run operations
        /// without that check.
        /// </summary>
        public bool IsSecure { get; set; }        
        /// <summary>
        /// Passed to ExtendedPOS9531 when the context is created here; it has no effect when a
        /// ready context was given to a constructor.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Every constructor chains into the three-argument one. A missing connection string
        /// becomes an empty string, and a missing context or header dictionary stays null.
        /// </summary>
        public LjEtlProdutosFichaImportacaoDomainService() : this("", null, null) { }

        public LjEtlProdutosFichaImportacaoDomainService(String connectionString) : this(connectionString, null, null){ }

        public LjEtlProdutosFichaImportacaoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public LjEtlProdutosFichaImportacaoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Only stores the arguments; no database work happens until ObjectContext is first read
        /// and CreateObjectContext runs.
        /// </summary>
        public LjEtlProdutosFichaImportacaoDomainService(String connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }        
        
        /// <summary>
        /// Shared result list of SaveEntities. It is cleared at the start of each call and the same
        /// instance is returned, so a list kept from an earlier call is emptied and refilled by the
        /// next one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();     
        /// <summary>
        /// Salva a lista de entidades.
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
                return null;             
            _keyMappings.Clear();
            // The flag is raised only around this Submit, so key pairs are collected for this
            // batch and not for SubmitData or for submits driven by the framework.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Holds one mapping per change set entry, in submit order, and that includes entries
            // that were not inserts. It stays empty when Submit saved nothing, for example when
            // the change set had errors.
            return _keyMappings;
        }

        /// <summary>
        /// Inicializa o contexto do serviço de domínio com o contexto de domínio especificado.
        /// </summary>
        /// <param name="context">O contexto do serviço de domínio que fornece informações sobre a instância.</param>
        private bool _isInitialized = false;
        /// <summary>
        /// The _isInitialized guard means SubmitData, which calls this before every submit,
        /// initializes the base service and builds the AuthorizationContext only once per instance.
        /// Contexts passed in on later calls are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization attributes evaluated by the framework receive a service provider
                // that wraps this instance. The query and write methods below test
                // AuthorizationContext for null when deciding whether they must authorize
                // themselves.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlProdutosFichaImportacaoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Criar um contexto de objeto EDM dentro do serviço de domínio de EntityFramework.
        /// </summary>
        /// <returns></returns>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            // Builds the context only once. A context given to a constructor is returned as is,
            // without the timeout and metadata steps below.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(connectionString, Headers);
                // int.MaxValue removes any practical command time limit, so long statements are
                // not cut off by the provider timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Obter o ChangeSet que é enviado para Submit
        /// </summary>
        /// <returns></returns>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Returns the change set last stored by Submit, after AdjustHierarchyForSaving; it is null
        /// until Submit has run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        
        /// <summary>
        /// Obter o ObjectContext que está sendo usado
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            // ObjectContext comes from the base class, which calls CreateObjectContext on first
            // access. This therefore returns the same context that the queries and writes use.
            return this.ObjectContext;
        }

        /// <summary>
        /// Adicionar as atualizações feitas na entidade diretamente ao contexto de dados.
        /// </summary>
        /// <param name="changedEntity">Entidade que sofreu as alterações</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação efetuada</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {            
            // Attaches the change straight to the object context, with no change set and no
            // authorization step. Nothing is written until SaveCustomChanges or a later save of
            // the same context runs.
            changedEntity.ApplyChanges((System.Data.Objects.ObjectContext)this.ObjectContext, originalEntity, operation, null);            
        }

        /// <summary>
        /// Enviar a entidade para o submit da camada de dados.
        /// </summary>
        /// <param name="changedEntity">Entidade que sofreu as alterações</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação efetuada</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name: ChangeOperation.Update becomes the string
            // "Update", which Enum.Parse turns into DomainOperation.Update. Both enums therefore
            // need matching member names, or Parse throws ArgumentException. The single entry gets
            // id 0.
            var changes = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so the base service has its context and
            // AuthorizationContext; after the first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(changes));            
        }

        /// <summary>
        /// Enviar a lista de entidade para o submit da camada de dados.
        /// </summary>
        /// <param name="context">Contexto de dados</param>
        /// <param name="entityChanges">Listas de entidades com suas operações efetuadas</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;
            var changes = new List<ChangeSetEntry>();
            // Each entry takes its list index as its id, so ids are distinct within the change
            // set; three changes get ids 0, 1 and 2. Operations are converted by name, as in the
            // single-entity overload.
            for (var i = 0; i < entityChanges.Count; i++)            
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));            
            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Salva as alterações feitas diretamente ao Contexto de dados utilizando o AddCustomChanges.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {            
            // Saves every pending change in the shared context and then accepts them, so entities
            // attached by AddCustomChanges go back to the unchanged state. This call is outside
            // Submit, so no TransactionScope from PersistChangeSet surrounds it.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
            
        }

        // Implemente este método para efetuar as validações dos resultados expressão de consulta.
        // O nome do método deve ser OnValidatingChanges
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit calls this before base.Submit, and it returns true for every change set, so
            // validation is left entirely to the base service.
            return true;
        }

        // Implemente este método para efetuar qualquer alteração de código no resultado da expressão de consulta.
        // O nome do método deve ser OnSavingChanges
        private void OnSavingChanges(ChangeSet changeSet)
        {
            
        }

        // Implemente este método para efetuar qualquer alteração de código depois do salvar as alterações.
        // O nome do método deve ser OnSavedChanges
        private void OnSavedChanges(ChangeSet changeSet) { }

        // Implemente este método para efetuar qualquer alteração de código antes de iniciar a transição.        
        private void OnTransactingChanges(ChangeSet changeSet) { }

        // Implemente este método para efetuar qualquer alteração de código depois da transição.        
        private void OnTransactedChanges(ChangeSet changeSet) { }

        // Não implemente este metodo, pois será chamado automaticamente pelo submit.
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {            
            // Submit stores whatever this returns as currentChangeSet and uses it for every later
            // step. A different change set returned here would replace the caller's.
            return changeSet;
        }

        /// <summary>
        /// Created in PersistChangeSet and disposed in Submit's finally block. After base.Submit it
        /// is non-null only when the base service reached the persist step, and Submit uses that as
        /// the sign that saving went ahead.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Sobrescrever o metodo Submit do contexto do objeto EDM dentro do serviço de domínio de EntityFramework para controlar a transação de dados.
        /// </summary>
        /// <param name="changeSet">O conjunto de alterações.</param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Order of steps: AdjustHierarchyForSaving, then OnValidatingChanges and
            // OnSavingChanges. Next comes base.Submit, which calls PersistChangeSet and so opens
            // the transaction and runs OnTransactingChanges. Then the key refresh,
            // OnTransactedChanges and Complete run. Finally the scope is disposed and
            // OnSavedChanges runs.
            var returnObject = false;
            try
            {
                //Ajustar a hierarquia de dependencia entre as entidades principal e relacionamento
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result leaves before base.Submit, so no transaction is opened and
                // OnSavedChanges is skipped.
                if (!OnValidatingChanges(changeSet))
                    return false;
                // Runs before base.Submit and outside any transaction, so whatever it changes in
                // the entities is what the base service then authorizes, validates and executes.
                this.OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the change set, calling
                // operations such as InsertProdutosFichaImportacao for each entry. It persists
                // through PersistChangeSet only when no errors were found.
                returnObject = base.Submit(changeSet);

                //Gerar uma lista para conter os valores do autonumerados para devolver a interface.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyField = string.Empty;

                    // For each entry the first key property is read before and after RefreshKeys.
                    // Example: an inserted entity whose key was -1 when submitted and 57 after
                    // refreshing gives a mapping with TempValue -1 and RealValue 57. An updated
                    // entry gives equal values, since RefreshKeys runs only for inserts.
                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, so for a type with several
                            // key properties only one of them appears in the mapping. First()
                            // throws when the type has no key property.
                            keyField = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyField);
                        }

                        // Only entries whose entity derives from Entity and whose operation is
                        // Insert call RefreshKeys, so RealValue below reflects the refreshed key
                        // for inserted rows.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)                        
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();                        

                        if (_controlKeyMapping)
                        {
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyField);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    // Runs inside the still-open scope, before Complete, so database work done
                    // here enlists in the same ambient transaction as the saved changes.
                    this.OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from the hooks or from Complete, reaches the caller
                // as a DomainException carrying the original message. The finally block still
                // disposes the scope, which rolls back when Complete was not reached.
                throw new System.ServiceModel.DomainServices.Server.DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing the scope and clearing the field lets the next Submit start clean,
                // because PersistChangeSet opens a fresh scope each time.
                if (!transactionScope.IsNull())
                {
				    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Runs after the scope has been disposed, so it is outside the transaction. It also
            // runs when base.Submit reported errors, but not when validation returned false or an
            // exception was thrown.
            OnSavedChanges(changeSet);
            return returnObject;

        }



        /// <summary>
        /// Sobrescrever o metodo PersistChangeSet do contexto do objeto EDM dentro do serviço de domínio de EntityFramework para controlar a transação de dados.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // Required joins the caller's ambient transaction when there is one, and otherwise
            // starts a new ReadCommitted transaction. The scope is kept in the field so Submit can
            // complete and dispose it after persistence returns.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // Execução da lógica de antes para transacionar.
            this.OnTransactingChanges(this.ChangeSet);
            // The base persistence saves the object context inside this scope. The scope is not
            // completed here, so the decision to commit stays with Submit.
            var result = base.PersistChangeSet();

            return result;
        }


        /// <summary>
        /// This is the side-effect-free entry point, and it forwards to GetMetaData, which is
        /// marked as having side effects. The same pairing of a Json method with a plain method
        /// repeats for every operation below.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        /// <summary>
        /// Solicita os metadados no formato de Json de domain services
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public string GetJsonMetaData(string entityName)
        {
            return ((LjEtlProdutosFichaImportacaoDomainService)this).GetMetaData(entityName);
        }

        // O método GetMetaData retorna metadados da entidade, permitindo que o framework
        // as visualize e cuide das operações de CRUD.
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // When entityName matches the full type name of ProdutosFichaImportacao, one entry is
            // added. It names the clear, paged query and counting operations a client should call
            // for this entity. Any other name produces an empty list.
            List<BeltaroEntityReferenceInfo> entityFunctionalPoints = new List<BeltaroEntityReferenceInfo>();

            //Entidade ProdutosFichaImportacao
            if (entityName.InList(typeof(ProdutosFichaImportacao).FullName))
                entityFunctionalPoints.Add(new Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = nameof(ProdutosFichaImportacao),
                    NameSpace = typeof(ProdutosFichaImportacao).Namespace,
                    ParentClassName = null,
                    DisplayName = nameof(ProdutosFichaImportacao),
                    ClearMethodName = nameof(ClearProdutosFichaImportacao),
                    QueryMethodName = nameof(GetPagedProdutosFichaImportacao),
                    CountingMethodName = nameof(GetProdutosFichaImportacaoCounting),
                    Properties = typeof(ProdutosFichaImportacao).GetFunctionalPoints(false)
                });
            // The list is returned as a string produced by SerializationManager, so an unmatched
            // name still yields a serialized empty list rather than null.
            return SerializationManager<List<Tools.BeltaroEntityReferenceInfo>>.ObjectToString(entityFunctionalPoints);
        }

        #region ProdutosFichaImportacao

        /// <summary>
        /// Without side effects; it forwards to ClearProdutosFichaImportacao so a client can fetch
        /// a blank record.
        /// </summary>
        [Query(HasSideEffects = false)]
        /// <summary>
        /// Solicita limpar ProdutosFichaImportacao na interface.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ProdutosFichaImportacao> ClearJsonProdutosFichaImportacao()
        {
            return ((LjEtlProdutosFichaImportacaoDomainService)this).ClearProdutosFichaImportacao();
        }

        /// <summary>
        /// Solicita limpar ProdutosFichaImportacao na interface.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosFichaImportacao> ClearProdutosFichaImportacao()
        {
            // Returns one entity built by its default constructor, without touching the database;
            // GetMetaData names this as the clear operation.
            return new List<ProdutosFichaImportacao>() { new ProdutosFichaImportacao() };
        }

        /// <summary>
        /// Retorna todos os dados de ProdutosFichaImportacao no formato Json.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false), ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetJsonProdutosFichaImportacao()
        {
            // Forwards to GetProdutosFichaImportacao, which performs the authorization itself when
            // the framework is not running either of the two names listed there.
            return ((LjEtlProdutosFichaImportacaoDomainService)this).GetProdutosFichaImportacao();
        }

        /// <summary>
        /// Retorna todos os dados de ProdutosFichaImportacao.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true), ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetProdutosFichaImportacao()
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosFichaImportacao,GetJsonProdutosFichaImportacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The Auto check runs here by hand when the call did not come through the
                // framework as one of the two listed operations, for example when server code
                // calls this method directly. The names are wrapped in commas so that only whole
                // names match. The operation GetProdutosFichaImportacaoNoAssociations does not
                // match ",GetProdutosFichaImportacao,".
                var data = new ProdutosFichaImportacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                // A denied result throws before this line, so IsSecure becomes true only after an
                // allowed check and then stays true for this instance.
                IsSecure = true;
            }

            // The query is only composed here and runs when the caller enumerates it. FiltroRep
            // joins four columns: CODIGO_BARRA 789, CODIGO_FCI A1, FILIAL 01 and PRODUTO P10 give
            // "CODIGO_BARRA=789{#}CODIGO_FCI=A1{#}FILIAL=01{#}PRODUTO=P10". TabelaRep is the
            // constant table name.
            IQueryable<ProdutosFichaImportacao> result = from entity in this.ObjectContext.PRODUTOS_FICHA_IMPORTACAO
                                             select new ProdutosFichaImportacao()
                                             {
                                                CodigoBarra = entity.CODIGO_BARRA,
                                                CodigoFci = entity.CODIGO_FCI,
                                                ConteudoImportacaoCi = entity.CONTEUDO_IMPORTACAO_CI,
                                                DataInativacao = entity.DATA_INATIVACAO,
                                                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                Empresa = entity.EMPRESA,
                                                Filial = entity.FILIAL,
                                                Inativo = entity.INATIVO,
                                                InValidacaoFicha = entity.IN_VALIDACAO_FICHA,
                                                Produto = entity.PRODUTO,
                                                ValorParcelaImportadaExterior = entity.VALOR_PARCELA_IMPORTADA_EXTERIOR,
                                                ValorSaidaMercadoriaInterestadual = entity.VALOR_SAIDA_MERCADORIA_INTERESTADUAL,
                                                FiltroRep = "CODIGO_BARRA=" + entity.CODIGO_BARRA +"{#}CODIGO_FCI="+ entity.CODIGO_FCI +"{#}FILIAL="+ entity.FILIAL +"{#}PRODUTO="+ entity.PRODUTO,
                                                TabelaRep = "PRODUTOS_FICHA_IMPORTACAO"                                             
                                             };

            // OnSearching receives the query by reference and may replace it. This variant passes
            // false and no search list, while the NoAssociations variant passes true.
            ProdutosFichaImportacao.OnSearching(ref result, false, null);

            return result;
        }


        /// <summary>
        /// Retorna todos os dados de ProdutosFichaImportacao no formato Json sem os relacionamentos.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false), ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetJsonProdutosFichaImportacaoNoAssociations()
        {
            // Forwards to the NoAssociations query, which runs its own authorization when needed.
            return ((LjEtlProdutosFichaImportacaoDomainService)this).GetProdutosFichaImportacaoNoAssociations();
        }

        /// <summary>
        /// Retorna todos os dados de ProdutosFichaImportacao sem os relacionamentos.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true), ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetProdutosFichaImportacaoNoAssociations()
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosFichaImportacaoNoAssociations,GetJsonProdutosFichaImportacaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Same self-authorization as GetProdutosFichaImportacao, but it accepts only the
                // two NoAssociations operation names as framework-driven.
                var data = new ProdutosFichaImportacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                // The flag is set only after an allowed result; it then stays true for the
                // instance.
                IsSecure = true;
            }

            // Same projection as GetProdutosFichaImportacao. The two methods differ only in the
            // operation names accepted above and in the true passed to OnSearching.
            IQueryable<ProdutosFichaImportacao> result = from entity in this.ObjectContext.PRODUTOS_FICHA_IMPORTACAO
                                             select new ProdutosFichaImportacao()
                                             {
                                                CodigoBarra = entity.CODIGO_BARRA,
                                                CodigoFci = entity.CODIGO_FCI,
                                                ConteudoImportacaoCi = entity.CONTEUDO_IMPORTACAO_CI,
                                                DataInativacao = entity.DATA_INATIVACAO,
                                                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                Empresa = entity.EMPRESA,
                                                Filial = entity.FILIAL,
                                                Inativo = entity.INATIVO,
                                                InValidacaoFicha = entity.IN_VALIDACAO_FICHA,
                                                Produto = entity.PRODUTO,
                                                ValorParcelaImportadaExterior = entity.VALOR_PARCELA_IMPORTADA_EXTERIOR,
                                                ValorSaidaMercadoriaInterestadual = entity.VALOR_SAIDA_MERCADORIA_INTERESTADUAL,
                                                FiltroRep = "CODIGO_BARRA=" + entity.CODIGO_BARRA +"{#}CODIGO_FCI="+ entity.CODIGO_FCI +"{#}FILIAL="+ entity.FILIAL +"{#}PRODUTO="+ entity.PRODUTO,
                                                TabelaRep = "PRODUTOS_FICHA_IMPORTACAO"                                             
                                             };

            // Passing true here, with no search list, is what distinguishes the result from
            // GetProdutosFichaImportacao.
            ProdutosFichaImportacao.OnSearching(ref result, true, null);

            return result;
        }
        
        /// <summary>
        /// Invoca o serviço da pesquisa através do identificador e armazena em cache.
        /// </summary>
        /// <param name="entitySearchId">Identificar da pesquisa</param>
        /// <param name="searchDefinition">DefinitionID recurso de segurança</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {            
            // Cria no cache o entitysearchId para recuperar os dados pela string de pesquisa.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove do cache o identificador da pesquisa.
        /// </summary>
        /// <param name="entitySearchId">Identificar da pesquisa</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Remove o entitysearchId do cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());        
        }


        /// <summary>
        /// Retorna todos os dados de ProdutosFichaImportacao pesquisado pelo id da pesquisa.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFichaImportacao> GetProdutosFichaImportacaoByEntitySearchId(Guid entitySearchId)
        {
            // Obtém a string de pesquisa do identificador através do cache.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            // When the cache lookup yields null or a non-string value, entitySearch is null. The
            // called method treats that as an empty search and returns every row the authorization
            // allows.
            return GetProdutosFichaImportacaoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Retorna todos os dados de ProdutosFichaImportacao pesquisado pelo id da pesquisa sem as associações.
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosFichaImportacao> GetProdutosFichaImportacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Obtém a string de pesquisa do identificador através do cache.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            // A null lookup result becomes an empty search here too, so every row is returned
            // without associations.
            return GetProdutosFichaImportacaoByEntitySearchNoAssociations(entitySearch);
        }


        /// <summary>
        /// Retorna os dados de ProdutosFichaImportacao conforme a entidade de exemplo.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<ProdutosFichaImportacao> GetProdutosFichaImportacaoByExample(ProdutosFichaImportacao entity)
        {
            // Builds a search list from the example entity and serializes it, only for
            // GetProdutosFichaImportacaoByEntitySearch to deserialize it again. Example searches
            // therefore follow the same filtering and authorization path as client searches.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetProdutosFichaImportacaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os dados de ProdutosFichaImportacao conforme a entidade de exemplo sem as associações.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        [Ignore]
        public IEnumerable<ProdutosFichaImportacao> GetProdutosFichaImportacaoByExampleNoAssociations(ProdutosFichaImportacao entity)
        {
            // Same round trip through a serialized string, ending in the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetProdutosFichaImportacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }



        /// <summary>
        /// Without side effects; it forwards the serialized search list unchanged to
        /// GetProdutosFichaImportacaoByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        /// <summary>
        /// Retorna os dados de ProdutosFichaImportacao conforme a lista de pesquisa.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        public IQueryable<ProdutosFichaImportacao> GetJsonProdutosFichaImportacaoByEntitySearch(String serializedEntitySearch)
        {
            return ((LjEtlProdutosFichaImportacaoDomainService)this).GetProdutosFichaImportacaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os dados de ProdutosFichaImportacao conforme a lista de pesquisa.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true), ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetProdutosFichaImportacaoByEntitySearch(String serializedEntitySearch)
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosFichaImportacaoByEntitySearch,GetJsonProdutosFichaImportacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // The check runs unless the framework is running one of the two listed search
                // operations, or IsSecure is already true.
                var data = new ProdutosFichaImportacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string becomes an empty search list instead of being deserialized.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryExpression = String.Empty;
            var parameters = new List<ObjectParameter>();
            // The database predicate is built from the list returned by
            // ReplaceFieldToFilterDataKey, while the business filter below receives the
            // deserialized list. FiltroRep and TabelaRep exist only in the projection, not as
            // columns of PRODUTOS_FICHA_IMPORTACAO.
            var entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosFichaImportacao), true);
            // GetEntityQueryExpression fills queryExpression and parameters using "it" as the row
            // alias, which is the alias ObjectQuery.Where expects in its Entity SQL predicate.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch2, ref queryExpression, parameters, "", "it", 0);
            // An empty search produces no expression, and "true" keeps Where valid while matching
            // every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";


            // The string overload of Where runs the predicate as Entity SQL on the database,
            // binding the collected ObjectParameters.
            ObjectQuery<PRODUTOS_FICHA_IMPORTACAO> query = this.ObjectContext.PRODUTOS_FICHA_IMPORTACAO.Where(queryExpression, parameters.ToArray());

            //Selecionar os campos
            var result = from entity in query
                                             select new ProdutosFichaImportacao()
                                             {
                                                CodigoBarra = entity.CODIGO_BARRA,
                                                CodigoFci = entity.CODIGO_FCI,
                                                ConteudoImportacaoCi = entity.CONTEUDO_IMPORTACAO_CI,
                                                DataInativacao = entity.DATA_INATIVACAO,
                                                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                Empresa = entity.EMPRESA,
                                                Filial = entity.FILIAL,
                                                Inativo = entity.INATIVO,
                                                InValidacaoFicha = entity.IN_VALIDACAO_FICHA,
                                                Produto = entity.PRODUTO,
                                                ValorParcelaImportadaExterior = entity.VALOR_PARCELA_IMPORTADA_EXTERIOR,
                                                ValorSaidaMercadoriaInterestadual = entity.VALOR_SAIDA_MERCADORIA_INTERESTADUAL,
                                                FiltroRep = "CODIGO_BARRA=" + entity.CODIGO_BARRA +"{#}CODIGO_FCI="+ entity.CODIGO_FCI +"{#}FILIAL="+ entity.FILIAL +"{#}PRODUTO="+ entity.PRODUTO,
                                                TabelaRep = "PRODUTOS_FICHA_IMPORTACAO"                                             
                                             };                                             
            // The business filter runs after the projection and before OnSearching, so FiltroRep
            // and TabelaRep conditions become LINQ predicates on the projected strings.
            SetProdutosFichaImportacaoBusinessFilter(ref result, entitySearch);
            // OnSearching receives the already filtered query, with false and the deserialized
            // search list.
            ProdutosFichaImportacao.OnSearching(ref result, false, entitySearch);

            return result;
        }

        /// <summary>
        /// Retorna os dados de ProdutosFichaImportacao conforme a lista de pesquisa sem as associações.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        [ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetJsonProdutosFichaImportacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Without side effects; it forwards to the NoAssociations search with the same
            // serialized list.
            return ((LjEtlProdutosFichaImportacaoDomainService)this).GetProdutosFichaImportacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os dados de ProdutosFichaImportacao conforme a lista de pesquisa sem as associações.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true), ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetProdutosFichaImportacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosFichaImportacaoByEntitySearchNoAssociations,GetJsonProdutosFichaImportacaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Only the two NoAssociations search names count as framework-driven; any other
                // call runs the Auto check unless IsSecure is already true.
                var data = new ProdutosFichaImportacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                IsSecure = true;
            }


            // An empty or null string again means no conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryExpression = String.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosFichaImportacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch2, ref queryExpression, parameters, "", "it", 0);
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";


            // Same Entity SQL filtering as the search with associations, with "true" when no
            // expression was produced.
            ObjectQuery<PRODUTOS_FICHA_IMPORTACAO> query = this.ObjectContext.PRODUTOS_FICHA_IMPORTACAO.Where(queryExpression, parameters.ToArray());

            //Selecionar os campos
            var result = from entity in query
                                             select new ProdutosFichaImportacao()
                                             {
                                                CodigoBarra = entity.CODIGO_BARRA,
                                                CodigoFci = entity.CODIGO_FCI,
                                                ConteudoImportacaoCi = entity.CONTEUDO_IMPORTACAO_CI,
                                                DataInativacao = entity.DATA_INATIVACAO,
                                                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                Empresa = entity.EMPRESA,
                                                Filial = entity.FILIAL,
                                                Inativo = entity.INATIVO,
                                                InValidacaoFicha = entity.IN_VALIDACAO_FICHA,
                                                Produto = entity.PRODUTO,
                                                ValorParcelaImportadaExterior = entity.VALOR_PARCELA_IMPORTADA_EXTERIOR,
                                                ValorSaidaMercadoriaInterestadual = entity.VALOR_SAIDA_MERCADORIA_INTERESTADUAL,
                                                FiltroRep = "CODIGO_BARRA=" + entity.CODIGO_BARRA +"{#}CODIGO_FCI="+ entity.CODIGO_FCI +"{#}FILIAL="+ entity.FILIAL +"{#}PRODUTO="+ entity.PRODUTO,
                                                TabelaRep = "PRODUTOS_FICHA_IMPORTACAO"                                             
                                             };                       
            // FiltroRep and TabelaRep conditions are applied on the projected rows, as in the
            // other searches.
            SetProdutosFichaImportacaoBusinessFilter(ref result, entitySearch);
            // The only difference from GetProdutosFichaImportacaoByEntitySearch is the true passed
            // here.
            ProdutosFichaImportacao.OnSearching(ref result, true, entitySearch);

            return result;
        }
        /// <summary>
        /// Chama o processamento interno na BO para filtrar a entidade no retorno da consulta
        /// </summary>
        /// <param name="query"></param>
        /// <param name="entitySearchList"></param>
        [Ignore]
        private void SetProdutosFichaImportacaoBusinessFilter(ref IQueryable<ProdutosFichaImportacao> query, List<EntitySearch> entitySearchList)
        {
            // Expressions is a flat list in which a Field item is followed by an Operator item and
            // a Value item. Only FiltroRep and TabelaRep fields are handled here, matched either
            // by property name or by the quoted column expression they stand for. Each matching
            // triple adds one Where, so several conditions combine with AND.
            if (entitySearchList.Count > 0)
            {
            // Only search entries for this entity name take part; entries for other entities are
            // ignored here.
            foreach (var entitySearch2Item in entitySearchList.Where(e => e.EntityName == "ProdutosFichaImportacao"))
            {
                foreach (var expression in entitySearch2Item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_BARRA=' + PRODUTOS_FICHA_IMPORTACAO.CODIGO_BARRA + '{#}CODIGO_FCI=' + PRODUTOS_FICHA_IMPORTACAO.CODIGO_FCI + '{#}FILIAL=' + PRODUTOS_FICHA_IMPORTACAO.FILIAL + '{#}PRODUTO=' + PRODUTOS_FICHA_IMPORTACAO.PRODUTO")))
                {
                    // IndexOf locates the Field item so its two followers can be read. The bounds
                    // test stops a Field near the end of the list from reading past it, and a
                    // Field not followed by Operator and then Value is skipped.
                    var indexField = entitySearch2Item.Expressions.IndexOf(expression);
                    if (indexField + 2 < entitySearch2Item.Expressions.Count && entitySearch2Item.Expressions[indexField + 1].Name == "Operator" && entitySearch2Item.Expressions[indexField + 2].Name == "Value")
                    {
                        var operatorItem = entitySearch2Item.Expressions[indexField + 1].Value.ToString();
                        var valueItem = entitySearch2Item.Expressions[indexField + 2].Value;
                        // A null or empty value adds no condition.
                        if (!valueItem.IsNullOrEmpty())
                        {
                            // Like patterns become string methods according to where the % signs
                            // sit. "%01%" becomes Contains "01", "%01" becomes EndsWith "01", and
                            // "01%" or any pattern without a leading %, such as "01", becomes
                            // StartsWith "01". Every % sign is removed from the value.
                            if (operatorItem == "Like")
                            {
                                var likeString = valueItem.ToString();
                                if (likeString.Right(1) == "%" && likeString.Left(1) == "%")
                                {
                                    likeString = likeString.Replace("%", "");
                                    operatorItem = "Contains";
                                }
                                else if (likeString.Left(1) == "%")
                                {
                                    likeString = likeString.Replace("%", "");
                                    operatorItem = "EndsWith";
                                }
                                else
                                {
                                    likeString = likeString.Replace("%", "");
                                    operatorItem = "StartsWith";
                                }
                                // The stripped pattern replaces the value, so the switch below
                                // works on a plain string.
                                valueItem = likeString;
                            }

                            // Only ==, !=, Contains, StartsWith and EndsWith add a filter; any
                            // other operator, such as ">", leaves the query unchanged. The value
                            // is cast to String, so a value of another type throws
                            // InvalidCastException.
                            switch (operatorItem)
                            {
                                case "==":
                                    // Each case copies the value into its own local before
                                    // building the lambda, so each added Where captures the value
                                    // of its own triple.
                                    var tmpFiltroRep1 = (String)valueItem;
                                    query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                    break;
                                case "!=":
                                    var tmpFiltroRep2 = (String)valueItem;
                                    query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                    break;                                
                                case "Contains":
                                    var tmpFiltroRep7 = (String)valueItem;
                                    query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                    break;
                                case "StartsWith":
                                    var tmpFiltroRep8 = (String)valueItem;
                                    query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                    break;
                                case "EndsWith":
                                    var tmpFiltroRep9 = (String)valueItem;
                                    query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                    break;
                            }
                        }
                    }
                }
                // Same handling for TabelaRep, whose projected value is always
                // "PRODUTOS_FICHA_IMPORTACAO", so these conditions keep or drop every row at once.
                // == "PRODUTOS_FICHA_IMPORTACAO" keeps all rows, while == "X" or StartsWith "X"
                // returns none.
                foreach (var expression in entitySearch2Item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_FICHA_IMPORTACAO'")))
                {
                    var indexField = entitySearch2Item.Expressions.IndexOf(expression);
                    // Same triple check as for FiltroRep: the Operator and Value items must
                    // directly follow the Field item.
                    if (indexField + 2 < entitySearch2Item.Expressions.Count && entitySearch2Item.Expressions[indexField + 1].Name == "Operator" && entitySearch2Item.Expressions[indexField + 2].Name == "Value")
                    {
                        var operatorItem = entitySearch2Item.Expressions[indexField + 1].Value.ToString();
                        var valueItem = entitySearch2Item.Expressions[indexField + 2].Value;
                        if (!valueItem.IsNullOrEmpty())
                        {
                            // Like patterns map to Contains, EndsWith or StartsWith exactly as for
                            // FiltroRep.
                            if (operatorItem == "Like")
                            {
                                var likeString = valueItem.ToString();
                                if (likeString.Right(1) == "%" && likeString.Left(1) == "%")
                                {
                                    likeString = likeString.Replace("%", "");
                                    operatorItem = "Contains";
                                }
                                else if (likeString.Left(1) == "%")
                                {
                                    likeString = likeString.Replace("%", "");
                                    operatorItem = "EndsWith";
                                }
                                else
                                {
                                    likeString = likeString.Replace("%", "");
                                    operatorItem = "StartsWith";
                                }
                                valueItem = likeString;
                            }

                            // Unknown operators again add no condition.
                            switch (operatorItem)
                            {
                                case "==":
                                    var tmpTabelaRep1 = (String)valueItem;
                                    query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                    break;
                                case "!=":
                                    var tmpTabelaRep2 = (String)valueItem;
                                    query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                    break;                                
                                case "Contains":
                                    var tmpTabelaRep7 = (String)valueItem;
                                    query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                    break;
                                case "StartsWith":
                                    var tmpTabelaRep8 = (String)valueItem;
                                    query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                    break;
                                case "EndsWith":
                                    var tmpTabelaRep9 = (String)valueItem;
                                    query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                    break;
                            }
                        }
                    }
                }
            }
}
        }

        /// <summary>
        /// Without side effects; it forwards the search string and paging values to
        /// GetPagedProdutosFichaImportacao.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        /// <summary>
        /// Retorna um número de registros conforme os parâmetros de Skip e Take.
        /// </summary>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <returns></returns>
        public IQueryable<ProdutosFichaImportacao> GetJsonPagedProdutosFichaImportacao(String serializedEntitySearch, int skip, int take)
        {
            return ((LjEtlProdutosFichaImportacaoDomainService)this).GetPagedProdutosFichaImportacao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna um número de registros conforme os parâmetros de Skip e Take.
        /// </summary>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true), ProdutosFichaImportacaoQueryCustomAuthorization, ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosFichaImportacao> GetPagedProdutosFichaImportacao(String serializedEntitySearch, int skip, int take)
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProdutosFichaImportacao,GetJsonPagedProdutosFichaImportacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Self-authorization for direct calls, as in the other queries, limited to the two
                // paged operation names.
                var data = new ProdutosFichaImportacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                IsSecure = true;
            }

            // Builds the same Entity SQL predicate as the searches, starting from an empty list
            // when the string is null or empty.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryExpression = String.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosFichaImportacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch2, ref queryExpression, parameters, "", "it", 0);
            // With no expression every row matches. The rows are then ordered by CODIGO_BARRA,
            // CODIGO_FCI, FILIAL and PRODUTO before projection, because LINQ to Entities needs an
            // ordered query for Skip, and a fixed order keeps pages consistent between calls.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            //Selecionar os campos
            IQueryable<ProdutosFichaImportacao> result = (from entity in this.ObjectContext.PRODUTOS_FICHA_IMPORTACAO.Where(queryExpression, parameters.ToArray()).OrderBy(r => r.CODIGO_BARRA).ThenBy(r => r.CODIGO_FCI).ThenBy(r => r.FILIAL).ThenBy(r => r.PRODUTO)
                                             select new ProdutosFichaImportacao()
                                             {
                                                CodigoBarra = entity.CODIGO_BARRA,
                                                CodigoFci = entity.CODIGO_FCI,
                                                ConteudoImportacaoCi = entity.CONTEUDO_IMPORTACAO_CI,
                                                DataInativacao = entity.DATA_INATIVACAO,
                                                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                Empresa = entity.EMPRESA,
                                                Filial = entity.FILIAL,
                                                Inativo = entity.INATIVO,
                                                InValidacaoFicha = entity.IN_VALIDACAO_FICHA,
                                                Produto = entity.PRODUTO,
                                                ValorParcelaImportadaExterior = entity.VALOR_PARCELA_IMPORTADA_EXTERIOR,
                                                ValorSaidaMercadoriaInterestadual = entity.VALOR_SAIDA_MERCADORIA_INTERESTADUAL,
                                                FiltroRep = "CODIGO_BARRA=" + entity.CODIGO_BARRA +"{#}CODIGO_FCI="+ entity.CODIGO_FCI +"{#}FILIAL="+ entity.FILIAL +"{#}PRODUTO="+ entity.PRODUTO,
                                                TabelaRep = "PRODUTOS_FICHA_IMPORTACAO"                                             
                                             });
                                             
            // The business filter is applied before Skip and Take, so FiltroRep and TabelaRep
            // conditions narrow the rows first and pages are cut from the filtered rows.
            SetProdutosFichaImportacaoBusinessFilter(ref result, entitySearch);
            // With skip 20 and take 10 the result holds the 21st to 30th rows of that order; take
            // 0 returns no rows.
            result = result.Skip(skip).Take(take);
            // OnSearching receives the already paged query, so anything it adds applies within the
            // page.
            ProdutosFichaImportacao.OnSearching(ref result, true, entitySearch);

            return result;
        }

        /// <summary>
        /// Retorna a quantidade de registros conforme a lista de pesquisa.
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        [ProdutosFichaImportacaoQueryCustomAuthorization]
        [ProdutosFichaImportacaoQueryCustomAuthorizationAuto()]
        public int GetProdutosFichaImportacaoCounting(String serializedEntitySearch)
        {
            // Builds the same Entity SQL predicate as the search methods, with "true" when the
            // search list is empty or absent.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryExpression = String.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearch2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosFichaImportacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch2, ref queryExpression, parameters, "", "it", 0);
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            
            ObjectQuery<PRODUTOS_FICHA_IMPORTACAO> query = this.ObjectContext.PRODUTOS_FICHA_IMPORTACAO.Where(queryExpression, parameters.ToArray());
            // Selecting the constant 1 lets the database return only a row count instead of entity
            // columns.
            return (from entity in query
                    select 1).Count();
        }
        
        /// <summary>
        /// Atualiza ProdutosFichaImportacao.
        /// </summary>
        [Update]
        [ProdutosFichaImportacaoUpdateCustomAuthorization, ProdutosFichaImportacaoUpdateCustomAuthorizationAuto()]
        public void UpdateProdutosFichaImportacao(ProdutosFichaImportacao entity)
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateProdutosFichaImportacao"))
            {
                // Only the single operation name UpdateProdutosFichaImportacao counts as
                // framework-driven. Any other case, such as a direct call from server code, runs
                // the Auto check unless IsSecure is already true.
                var data = new ProdutosFichaImportacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                IsSecure = true;
            }

            // Only attaches the change to the shared context, with a null original entity. The
            // database write happens when PersistChangeSet saves the context inside Submit's
            // transaction.
            entity.ApplyChanges((System.Data.Objects.ObjectContext)this.ObjectContext, null, ChangeOperation.Update, null);

        }

        /// <summary>
        /// Inseri ProdutosFichaImportacao.
        /// </summary>
        [Insert]
        [ProdutosFichaImportacaoInsertCustomAuthorization, ProdutosFichaImportacaoInsertCustomAuthorizationAuto()]
        public void InsertProdutosFichaImportacao(ProdutosFichaImportacao entity)
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertProdutosFichaImportacao"))
            {
                // Same rule as for update, with InsertProdutosFichaImportacao as the only
                // framework-driven name.
                var data = new ProdutosFichaImportacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                IsSecure = true;
            }

            // The insert is attached as pending. Within Submit, RefreshKeys then runs for it after
            // a successful save, and SaveEntities records its key pair.
            entity.ApplyChanges((System.Data.Objects.ObjectContext)this.ObjectContext, null, ChangeOperation.Insert, null);

        }

       /// <summary>
        /// Remove ProdutosFichaImportacao.
        /// </summary>
        [Delete]
        [ProdutosFichaImportacaoDeleteCustomAuthorization, ProdutosFichaImportacaoDeleteCustomAuthorizationAuto()]
        public void DeleteProdutosFichaImportacao(ProdutosFichaImportacao entity)
        {
            // Executa a autorização caso não esteja em uma sequencia de execução
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteProdutosFichaImportacao"))
            {
                // Same rule as for update, with DeleteProdutosFichaImportacao as the only
                // framework-driven name.
                var data = new ProdutosFichaImportacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (data != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(data.ErrorMessage);
                IsSecure = true;
            }

            // Marks the entity for deletion in the shared context; the row is removed when the
            // context is saved inside Submit's transaction.
            entity.ApplyChanges((System.Data.Objects.ObjectContext)this.ObjectContext, null, ChangeOperation.Delete, null);

        }


        #endregion

    }
}
