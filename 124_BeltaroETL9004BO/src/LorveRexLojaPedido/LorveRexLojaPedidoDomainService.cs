namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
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
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Controladora do serviço de domínio
    /// </summary>
    [EnableClientAccess()]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Interno, utilizado no controle de substituições de chaves temporárias
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Interno, utilizado no controle de data context e query timeout
        /// </summary>
        private POS9508 dataContext;

        /// <summary>
        /// Interno, utilizado no controle de data context e query timeout
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Interno, indica se o serviço já foi inicializado
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Interno, ChangeSet atualmente em processamento
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Interno, transação utilizada no salvamento do ChangeSet
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Interno, utilizado em caso de customização de tokens, com as credenciais utilizadas no login
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Interno, utilizado em caso de injeção de tokens, com as credenciais utilizadas no login
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Estancia a classe controladora do serviço
        /// </summary>
        public LorveRexLojaPedidoDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Estancia a classe controladora do serviço
        /// </summary>
        public LorveRexLojaPedidoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Estancia a classe controladora do serviço
        /// </summary>
        public LorveRexLojaPedidoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Estancia a classe controladora do serviço
        /// </summary>
        public LorveRexLojaPedidoDomainService(POS9508 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Interno, utilizado na substituição de chaves temporárias
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Estancia a classe controladora do serviço
        /// </summary>
        public LorveRexLojaPedidoDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Interno, utilizado para salvar os dados via UOW
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades a serem salvas</param>
        /// <returns>Lista com o mapeamento entre chaves temporárias e reais quando inclusão</returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The mapping list is cleared and then reused, so the list returned by an earlier call
            // is emptied by the next one.
            _keyMappings.Clear();
            // This flag makes Submit record a key mapping for each entry. It is set back to false
            // only on success; if Submit throws, it stays true.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Inicializa o serviço de domínio
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Initialize may be called more than once (SubmitData calls it on every save); the
            // guard keeps the base context and the authorization context from being replaced.
            if (this._isInitialized == false)
            {
                base.Initialize(context);
                base.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LorveRexLojaPedidoServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Cria o contexto de dados
        /// </summary>
        protected override POS9508 CreateObjectContext()
        {
            // A context passed to the constructor is used as given; only when none was passed is
            // one created from the connection string and headers.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9508(this.connectionString, Headers);
                // The maximum command timeout makes database commands on this context wait without
                // a practical time limit.
                dataContext.CommandTimeout = int.MaxValue;

                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Recupera o ChangeSet do UOW
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Recupera o EDM Context do UOW
        /// </summary>
        /// <returns></returns>
        [Ignore]
        public POS9508 GetEDM()
        {
            return base.ObjectContext;
        }

        /// <summary>
        /// Adiciona alterações customizadas a instruções de banco de dados
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Instrução para Salvar alterações no Banco de Dados
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // DomainOperation is parsed by name from ChangeOperation, so both enums must keep
            // matching member names or Enum.Parse throws.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Instrução para Salvar alterações no Banco de Dados
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry Id, so the Ids are unique and follow the order
                // of the list.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Instrução para Salvar alterações no Banco de Dados
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave marks the tracked entities unchanged after the save, so a
            // second call writes nothing again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Método invocado antes do início das transações do UOW, caso seja 
        /// configurado com lógica de validação, irá invalidar as alterações 
        /// em todas as entidades da árvore de dependência, caso validação falhe
        /// </summary>
        /// <param name="changeSet">ChangeSet a ser totalmente validado</param>
        /// <returns>Define a aplicação ou não dos itens do ChangeSet</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Método invocado antes do gerenciamento de salvamento 
        /// de itens no ChangeSet, em caso de um removido pai em 
        /// uma árvore por exemplo, no qual na cadeia de filhos 
        /// se tem cascade delete, caso entidades na sequência 
        /// de filhos sejam alteradas, irão estar inválidas, sendo 
        /// um ponto adequado para sincronizar alterações.
        /// </summary>
        /// <param name="changeSet">ChangeSet a ser salvo</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método invocado após o gerenciamento de salvamento 
        /// de itens no ChangeSet, sendo um ponto adequado para 
        /// atualizar valores no histórico de alterações.
        /// </summary>
        /// <param name="changeSet">ChangeSet a ser salvo</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método invocado no início das transações de salvamento 
        /// de itens no ChangeSet, sendo um ponto adequado para 
        /// atualizar valores que vão interferir na integridade 
        /// da cadeia de filhos.
        /// </summary>
        /// <param name="changeSet">ChangeSet a ser salvo e atualizado</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método invocado após a conclusão com sucesso de todas 
        /// as transações de salvamento de itens no ChangeSet, 
        /// sendo um ponto adequado para as atualizações finais, 
        /// para aumento de performance e confiabilidade nos dados.
        /// </summary>
        /// <param name="changeSet">ChangeSet a ser salvo e atualizado</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Método para ajuste da hierarquia destruída pela criação de novos objetos por cima de chaves substituídas
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changeSetChanged = false;

            // Only entries whose runtime type is exactly LojaPedido (not a subclass) and that
            // carry no association data are rebuilt; entries with associations keep the hierarchy
            // the client sent.
            List<ChangeSetEntry> setEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaPedido && e.Entity.GetType().Name == "LojaPedido" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry entry in setEntries)
            {
                if (((LojaPedido)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    changeSetChanged = true;
                }
            }

            if (changeSetChanged)
            {
                // A new ChangeSet is built from the same entries so the parent/child graph is
                // worked out again after the per-order changes. When nothing changed, the original
                // instance is returned.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Persiste os dados na Base de Dados
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                // The hierarchy is repaired before anything else so that validation, the save
                // hooks and the base submit all see the same rebuilt ChangeSet; currentChangeSet
                // is set here so GetChangeSet returns that rebuilt set during the save.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);
                returnValue = base.Submit(changeSet);

                // transactionScope is created only inside PersistChangeSet, so it stays null when
                // the base submit stops before persisting; in that case no keys are refreshed, no
                // mappings are recorded and nothing is completed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The temporary key is read before RefreshKeys so that each mapping pairs
                        // the client's value with the value the database assigned. Only the first
                        // key property is used, so for a composite key the other parts are not
                        // mapped.
                        if (this._controlKeyMapping)
                        {
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted entities get their keys refreshed; for updates and deletes
                        // the temporary and real values recorded below are the same.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        // A mapping is added for every entry, not only for inserts, so the list
                        // returned by SaveEntities has one item per ChangeSet entry, in entry
                        // order.
                        if (this._controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    // This runs while the scope is still open and before Complete, so work done
                    // here commits or rolls back together with the saved entities.
                    OnTransactedChanges(changeSet);
                    // The scope is completed only when there are no errors; otherwise the Dispose
                    // in finally rolls the whole batch back.
                    transactionScope.Complete();
                }
            }
            catch (Exception exc)
            {
                // Any failure is rethrown as a DomainException carrying the original message and
                // inner exception; the exception that was caught is not itself passed on.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // The scope is disposed and set to null on every path, so a later Submit on the
                // same instance never reuses a finished transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // OnSavedChanges runs after the transaction has closed and only when no exception was
            // thrown. It also runs when the ChangeSet has errors.
            OnSavedChanges(changeSet);
            return returnValue;
        }

        /// <summary>
        /// Método sobreescrito com o objetivo de instanciar a TransactionScope de forma correta
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // The scope is opened here, where the base class starts persisting, so it covers only
            // the database writes. ReadCommitted is set explicitly because a TransactionScope
            // defaults to Serializable.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // OnTransactingChanges runs inside the new scope, so anything it changes is saved
            // within the same transaction.
            this.OnTransactingChanges(this.ChangeSet);
            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        /// <summary>
        /// Instrução para Retornar um Objeto com os Metadados da Entity
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // This query-style entry point has no side effects and delegates to GetMetaData, which
            // is an Invoke with side effects; both return the same text.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Instrução para Retornar um Objeto com os Metadados da Entity
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityCollection = new List<BeltaroEntityReferenceInfo>();

            // Every block checks for the LojaPedido type name, so only that name returns data: the
            // order plus its six child types, in this order. Any other name returns an empty list.
            if (entityName.InList(typeof(LorveRexLojaPedido.LojaPedido).FullName))
            {
                entityCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaPedido",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaPedido",
                    ParentClassName = null,
                    DisplayName = "LojaPedido",
                    ClearMethodName = "ClearLojaPedido",
                    QueryMethodName = "GetPagedLojaPedido",
                    CountingMethodName = "GetLojaPedidoCounting",
                    Properties = typeof(LorveRexLojaPedido.LojaPedido).GetFunctionalPoints(false)
                });
            };
            if (entityName.InList(typeof(LorveRexLojaPedido.LojaPedido).FullName))
            {
                entityCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaPedidoProduto",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaPedido",
                    ParentClassName = "LojaPedido",
                    DisplayName = "LojaPedidoProduto",
                    ClearMethodName = "ClearLojaPedidoProduto",
                    QueryMethodName = "GetPagedLojaPedidoProduto",
                    CountingMethodName = "GetLojaPedidoProdutoCounting",
                    Properties = typeof(LorveRexLojaPedido.LojaPedidoProduto).GetFunctionalPoints(false)
                });
            };
            if (entityName.InList(typeof(LorveRexLojaPedido.LojaPedido).FullName))
            {
                entityCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaPedidoPgto",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaPedido",
                    ParentClassName = "LojaPedido",
                    DisplayName = "LojaPedidoPgto",
                    ClearMethodName = "ClearLojaPedidoPgto",
                    QueryMethodName = "GetPagedLojaPedidoPgto",
                    CountingMethodName = "GetLojaPedidoPgtoCounting",
                    Properties = typeof(LorveRexLojaPedido.LojaPedidoPgto).GetFunctionalPoints(false)
                });
            };
            if (entityName.InList(typeof(LorveRexLojaPedido.LojaPedido).FullName))
            {
                entityCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaPedidoVendedor",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaPedido",
                    ParentClassName = "LojaPedido",
                    DisplayName = "LojaPedidoVendedor",
                    ClearMethodName = "ClearLojaPedidoVendedor",
                    QueryMethodName = "GetPagedLojaPedidoVendedor",
                    CountingMethodName = "GetLojaPedidoVendedorCounting",
                    Properties = typeof(LorveRexLojaPedido.LojaPedidoVendedor).GetFunctionalPoints(false)
                });
            };
            if (entityName.InList(typeof(LorveRexLojaPedido.LojaPedido).FullName))
            {
                entityCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaPedidoDevolucao",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaPedido",
                    ParentClassName = "LojaPedido",
                    DisplayName = "LojaPedidoDevolucao",
                    ClearMethodName = "ClearLojaPedidoDevolucao",
                    QueryMethodName = "GetPagedLojaPedidoDevolucao",
                    CountingMethodName = "GetLojaPedidoDevolucaoCounting",
                    Properties = typeof(LorveRexLojaPedido.LojaPedidoDevolucao).GetFunctionalPoints(false)
                });
            };
            if (entityName.InList(typeof(LorveRexLojaPedido.LojaPedido).FullName))
            {
                entityCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaPedidoVenda",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaPedido",
                    ParentClassName = "LojaPedido",
                    DisplayName = "LojaPedidoVenda",
                    ClearMethodName = "ClearLojaPedidoVenda",
                    QueryMethodName = "GetPagedLojaPedidoVenda",
                    CountingMethodName = "GetLojaPedidoVendaCounting",
                    Properties = typeof(LorveRexLojaPedido.LojaPedidoVenda).GetFunctionalPoints(false)
                });
            };
            if (entityName.InList(typeof(LorveRexLojaPedido.LojaPedido).FullName))
            {
                entityCollection.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaPedidoEntrega",
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaPedido",
                    ParentClassName = "LojaPedido",
                    DisplayName = "LojaPedidoEntrega",
                    ClearMethodName = "ClearLojaPedidoEntrega",
                    QueryMethodName = "GetPagedLojaPedidoEntrega",
                    CountingMethodName = "GetLojaPedidoEntregaCounting",
                    Properties = typeof(LorveRexLojaPedido.LojaPedidoEntrega).GetFunctionalPoints(false)
                });
            };

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityCollection);
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorveRexLojaPedido.LojaPedido> ClearJsonLojaPedido()
        {
            // Same template as ClearLojaPedido, exposed through a side-effect-free query.
            return ClearLojaPedido();
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorveRexLojaPedido.LojaPedido> ClearLojaPedido()
        {
            List<LorveRexLojaPedido.LojaPedido> result = new List<LorveRexLojaPedido.LojaPedido>();

            // The template holds one order, and each child list holds one empty item, so the
            // client receives the full structure of the hierarchy.
            result.Add(new LorveRexLojaPedido.LojaPedido());
            result[0].LojaPedidoProdutoList = new List<LorveRexLojaPedido.LojaPedidoProduto>();
            ((List<LojaPedidoProduto>)result[0].LojaPedidoProdutoList).Add(new LorveRexLojaPedido.LojaPedidoProduto());
            result[0].LojaPedidoPgtoList = new List<LorveRexLojaPedido.LojaPedidoPgto>();
            ((List<LojaPedidoPgto>)result[0].LojaPedidoPgtoList).Add(new LorveRexLojaPedido.LojaPedidoPgto());
            result[0].LojaPedidoVendedorList = new List<LorveRexLojaPedido.LojaPedidoVendedor>();
            ((List<LojaPedidoVendedor>)result[0].LojaPedidoVendedorList).Add(new LorveRexLojaPedido.LojaPedidoVendedor());
            result[0].LojaPedidoDevolucaoList = new List<LorveRexLojaPedido.LojaPedidoDevolucao>();
            ((List<LojaPedidoDevolucao>)result[0].LojaPedidoDevolucaoList).Add(new LorveRexLojaPedido.LojaPedidoDevolucao());
            result[0].LojaPedidoVendaList = new List<LorveRexLojaPedido.LojaPedidoVenda>();
            ((List<LojaPedidoVenda>)result[0].LojaPedidoVendaList).Add(new LorveRexLojaPedido.LojaPedidoVenda());
            result[0].LojaPedidoEntregaList = new List<LorveRexLojaPedido.LojaPedidoEntrega>();
            ((List<LojaPedidoEntrega>)result[0].LojaPedidoEntregaList).Add(new LorveRexLojaPedido.LojaPedidoEntrega());

            return result;
        }
        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoProduto> ClearJsonLojaPedidoProduto()
        {
            return ClearLojaPedidoProduto();
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoProduto> ClearLojaPedidoProduto()
        {
            return new List<LorveRexLojaPedido.LojaPedidoProduto>()
                { 
                    new LorveRexLojaPedido.LojaPedidoProduto()
                };
        }
        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoPgto> ClearJsonLojaPedidoPgto()
        {
            return ClearLojaPedidoPgto();
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoPgto> ClearLojaPedidoPgto()
        {
            return new List<LorveRexLojaPedido.LojaPedidoPgto>()
                { 
                    new LorveRexLojaPedido.LojaPedidoPgto()
                };
        }
        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoVendedor> ClearJsonLojaPedidoVendedor()
        {
            return ClearLojaPedidoVendedor();
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoVendedor> ClearLojaPedidoVendedor()
        {
            return new List<LorveRexLojaPedido.LojaPedidoVendedor>()
                { 
                    new LorveRexLojaPedido.LojaPedidoVendedor()
                };
        }
        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoDevolucao> ClearJsonLojaPedidoDevolucao()
        {
            return ClearLojaPedidoDevolucao();
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoDevolucao> ClearLojaPedidoDevolucao()
        {
            return new List<LorveRexLojaPedido.LojaPedidoDevolucao>()
                { 
                    new LorveRexLojaPedido.LojaPedidoDevolucao()
                };
        }
        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoVenda> ClearJsonLojaPedidoVenda()
        {
            return ClearLojaPedidoVenda();
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoVenda> ClearLojaPedidoVenda()
        {
            return new List<LorveRexLojaPedido.LojaPedidoVenda>()
                { 
                    new LorveRexLojaPedido.LojaPedidoVenda()
                };
        }
        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoEntrega> ClearJsonLojaPedidoEntrega()
        {
            return ClearLojaPedidoEntrega();
        }

        /// <summary>
        /// Instrução para Retornar uma Objeto vazio para manipulação na camada cliente
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LorveRexLojaPedido.LojaPedidoEntrega> ClearLojaPedidoEntrega()
        {
            return new List<LorveRexLojaPedido.LojaPedidoEntrega>()
                { 
                    new LorveRexLojaPedido.LojaPedidoEntrega()
                };
        }
        
        /// <summary>
        /// Instrução para Retornar a consulta da Business Entity LojaPedido
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoQueryCustomAuthorization]
        [LojaPedidoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedido> GetJsonLojaPedido()
        {
            return GetLojaPedido();
        }
    }
}
