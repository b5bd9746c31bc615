/*
 * Serves one log table of the POS9502 model as a domain service. Reads project
 * LINXPAY_LOG_ENVIO_RECEBIMENTO rows into LinxpayLogEnvioRecebimento objects that carry two
 * computed fields, FiltroRep and TabelaRep. Every query and write first passes one gate: it either
 * accepts the running service operation or runs the matching Auto attribute, and then sets
 * IsSecure. Searches arrive as serialized EntitySearch lists and become an Entity SQL predicate
 * with parameters. A LINQ filter on the computed fields then narrows them, and OnSearching sees
 * the result last. Writes reach the database through Submit, which completes the ReadCommitted
 * scope opened in PersistChangeSet only when there are no errors.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Data;
using Beltaro.POS9502.EDM;
using System.Collections;
using System.Transactions;
using System.Data.Objects;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento {
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    [LjEtlBeltaroPayLogEnvioRecebimentoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewLjEtlBeltaroPayLogEnvioRecebimentoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class LjEtlBeltaroPayLogEnvioRecebimentoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Construtores

        /// <summary>
        /// Adiciona suporte para SaveEntities
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Allow = False, Secure = True.
        /// Este flag irá controlar se ele passou pelo processo de segurança ou não.
        /// </summary>
        public bool IsSecure { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the data context.
        /// </summary>
        /// <value>
        /// The data context.
        /// </value>
        private POS9502 dataContext;

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        /// <value>
        /// The connection string.
        /// </value>
        private string connectionString;

        /// <summary>
        /// Controla se o serviço já foi inicializado
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// ChangeSet em processamento
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Transação usada na persistência
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Realiza a chamada de headers
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlBeltaroPayLogEnvioRecebimentoDomainService"/> class.
        /// </summary>
        public LjEtlBeltaroPayLogEnvioRecebimentoDomainService()
            : this("", null, null)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlBeltaroPayLogEnvioRecebimentoDomainService"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public LjEtlBeltaroPayLogEnvioRecebimentoDomainService(string connectionString)
            : this(connectionString, null, null)
        {  }

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlBeltaroPayLogEnvioRecebimentoDomainService"/> class.
        /// </summary>
        /// <param name="headers">The headers.</param>
        public LjEtlBeltaroPayLogEnvioRecebimentoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlBeltaroPayLogEnvioRecebimentoDomainService"/> class.
        /// </summary>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public LjEtlBeltaroPayLogEnvioRecebimentoDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LjEtlBeltaroPayLogEnvioRecebimentoDomainService"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="dataContext">The data context.</param>
        /// <param name="headers">The headers.</param>
        public LjEtlBeltaroPayLogEnvioRecebimentoDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            // Only stores the inputs; an empty connection string or a null context is kept as
            // given. CreateObjectContext builds a context only while dataContext is still null, so
            // an injected context always takes precedence over the connection string.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            // Headers may be null, since the parameterless and connection-string constructors pass
            // null. It is forwarded unchanged to the context built in CreateObjectContext.
            this.Headers = headers;
        }

        #region Métodos de apoio para as camadas superiores

        /// <summary>
        /// Faz a persistências de alterações
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Saves a batch outside the client channel and returns one entry per change, holding the
        /// entity type name and the key value before and after the save. An empty batch returns
        /// null, not an empty list. The returned list is the instance field itself, so a caller
        /// that keeps it will see it cleared and refilled by the next SaveEntities call on this
        /// instance.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Drops mappings left from any previous call so the result describes only this batch.
            _keyMappings.Clear();

            // The flag tells Submit to read each entry's first key both before and after
            // RefreshKeys. It is raised only around this Submit, so Submit calls coming from other
            // paths record no mappings.
            _controlKeyMapping = true;
            // Submit's return value is not used here. Mappings are added only when the change set
            // has no errors and PersistChangeSet has opened a transaction scope, so a failed save
            // leaves the list empty.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion

        /// <summary>
        /// Checks the access rights.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Keeps the base initialization from running twice. SubmitData calls Initialize on
            // every call, so only the first DomainServiceContext handed to an instance is used and
            // later ones are ignored.
            if (!_isInitialized)
            {
                // Chama o inicializador original da classe base
                base.Initialize(context);

                // Define o AuthorizationContext para o método que implementa o serviço
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlBeltaroPayLogEnvioRecebimentoServiceProvider(this));

                // Inicializa
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Cria o objeto de contexto ou retorna o atual
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            // The context is created lazily and then reused. ObjectContext, GetEDM, every query
            // and every write share this one instance for the life of the service.
            if (this.dataContext == null)
            {
                // CommandTimeout is measured in seconds, so int.MaxValue leaves commands with
                // practically no time limit. It is set only on contexts built here, never on one
                // passed to the constructor.
                this.dataContext = new ExtendedPOS9502(
                    connectionString, Headers)
                {
                    // Esse é um controle para o Entity, evita de quebrar a consulta por excesso de registros,
                    // realiza uma consulta grande, que funciona como se estivesse em multiset
                    CommandTimeout = int.MaxValue
                };
                // RefreshMetadata runs once, right after creation and before the context is first
                // handed out.
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Funcao para acesso do BO a DomainContext ao ChangeSet
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set last stored by Submit. It is null before the first Submit,
            // and afterwards it keeps the most recent one, including one that failed.
            return currentChangeSet;
        }

        /// <summary>
        /// Função usada quando for necessária a obtenção do objeto de contexto do Entity DataModel
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public POS9502 GetEDM()
        {
            // Reads through the ObjectContext property, so a context is created on first use when
            // none was injected.
            return this.ObjectContext;
        }

        /// <summary>
        /// Função criada para permitir que esses métodos sejam usados nos serviços genéricos 
        /// de gravação de dados
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Passes the original entity through to ApplyChanges, unlike the Update, Insert and
            // Delete operations below, which pass null. The change is only staged: nothing is
            // written until SaveCustomChanges or a Submit persists the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Implementação de gravação de dados de forma genérica
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by member name, so both enums must share
            // the name. For example, Insert becomes the text "Insert" and parses to
            // DomainOperation.Insert. A name missing from DomainOperation makes Enum.Parse throw
            // ArgumentException. The single entry takes id 0.
            var entityChanges = new ChangeSetEntry[] { 
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                };

            // Initialize has to come before Submit so the base service and AuthorizationContext
            // are in place. On an instance that is already initialized, the context passed here is
            // ignored.
            this.Initialize(context);
            this.Submit(new ChangeSet(entityChanges));
        }

        /// <summary>
        /// Implementação de gravação de dados de forma genérica
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing the service or opening a
            // transaction.
            if (entityChanges.Count == 0)
            {
                return;
            }

            var changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions (0, 1, 2 and so on), so every entry in the change
            // set gets a distinct id.
            for (int ix = 0; ix < entityChanges.Count; ix++)
            {
                // Uses the same name-based enum conversion as the single-entity overload, so an
                // operation name unknown to DomainOperation throws before anything is submitted.
                changeSetEntries.Add(new ChangeSetEntry(ix, entityChanges[ix].Entity, entityChanges[ix].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[ix].Operation.ToString())));
            }

            this.Initialize(context);
            // All entries go through one Submit, so they share one transaction scope. Either they
            // all commit, or on any error the scope is disposed without Complete.
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Função apenas para permitir salvar os dados, mas normalmente não será usado, porque não 
        /// há controle contra SQL INJECTION
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending in the context directly. Because it bypasses Submit, it
            // opens no TransactionScope, records no key mappings and runs none of the change-set
            // hooks. AcceptAllChangesAfterSave returns tracked entities to Unchanged after a
            // successful save.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Funções de eventos de persistência para Business

        /// <summary>
        /// Occurs when [validate changes].
        /// </summary>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // If this returns false, Submit returns false before the base submit runs; as written,
            // every change set passes.
            return true;
        }

        /// <summary>
        /// Called when [saving changes].
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        { }

        /// <summary>
        /// Called when [saved changes].
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        { }

        /// <summary>
        /// Called from PersistChangeSet right after the scope opens and before base persistence, so
        /// any database work done here joins the same transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        { }

        /// <summary>
        /// Called from Submit after key mapping and just before Complete, so work done here still
        /// runs inside the transaction that is about to commit.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        { }

        #endregion

        /// <summary>
        /// Faz o ajuste da hierarquia do change set
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns its input unchanged. Submit stores whatever this returns as currentChangeSet
            // and uses it for every later step.
            return changeSet;
        }

        /// <summary>
        /// Submits the specified change set.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the change set or an exception is thrown.
            bool retorno = false;

            // The outer try makes sure the transaction scope is always disposed; the inner try
            // turns any exception into a DomainException.
            try
            {
                try
                {
                    // currentChangeSet is assigned before validation, so GetChangeSet already
                    // exposes this batch to any code that runs during the save.
                    currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                    if (!OnValidatingChanges(changeSet))
                    {
                        // This early return still runs the finally block, but it skips
                        // OnSavedChanges.
                        return false;
                    }

                    OnSavingChanges(changeSet);
                    // The base submit runs the Insert, Update and Delete operations and then calls
                    // PersistChangeSet, which opens transactionScope. If persistence is never
                    // reached, the scope stays null, and the key mapping and Complete below are
                    // skipped.
                    retorno = base.Submit(changeSet);

                    // Mapeamento das chaves que foram criadas
                    if (!changeSet.HasError && transactionScope != null)
                    {
                        // These values are reused across entries; v_fieldPk keeps the key name for
                        // the current entry so that both reads use the same property.
                        object v_real = null;
                        object v_temporary = null;
                        string v_fieldPk = string.Empty;

                        #region Mapeamento para chaves int identity

                        // Walks every entry, not only inserts. With _controlKeyMapping set,
                        // updates and deletes also get a mapping, and because RefreshKeys is not
                        // run for them, their temporary and real values hold the same key.
                        foreach (ChangeSetEntry change in changeSet.ChangeSetEntries)
                        {
                            if (_controlKeyMapping)
                            {
                                // Only the first key property is used, so a composite key is
                                // reported by one column alone. First throws
                                // InvalidOperationException when the type exposes no key property.
                                v_fieldPk = change.Entity.GetType().GetKeyProperties().First();
                                // Read before RefreshKeys, so it holds the value the caller sent,
                                // for example a temporary -1 on a new row.
                                v_temporary = change.Entity.GetPropertyValue(v_fieldPk);
                            }

                            // Refresh nos keys
                            if (change.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(change.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)change.Entity).RefreshKeys();
                            }

                            // Mapeamento para o delphi
                            if (_controlKeyMapping)
                            {
                                // Read after RefreshKeys. For the row above saved with identity
                                // 57, the mapping becomes TempValue -1 and RealValue 57, which
                                // lets the caller match its temporary keys to the stored ones.
                                v_real = change.Entity.GetPropertyValue(v_fieldPk);

                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = change.Entity.GetType().FullName,
                                    RealValue = v_real,
                                    TempValue = v_temporary
                                });
                            }
                        }

                        #endregion

                        // Runs only on the error-free path with an open scope, after every key has
                        // been mapped.
                        OnTransactedChanges(changeSet);
                        // Reached only when there were no errors and a scope exists. Otherwise the
                        // finally block disposes the scope without Complete, and the transaction
                        // rolls back.
                        transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    // Every exception, including one from the hooks, key mapping or Complete, is
                    // rethrown as a DomainException. The new exception carries the original
                    // message and the original's inner exception, not the original exception
                    // itself.
                    throw new DomainException(ex.Message, ex.InnerException);
                }
            }
            finally
            {
                // Runs on success, on error and on early return, so a scope never outlives one
                // Submit and the next PersistChangeSet always starts a fresh one.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    // Clearing the field is what lets the next Submit tell whether persistence
                    // opened a new scope during that call.
                    transactionScope = null;
                }
            }

            // Reached only when Submit neither returned early nor threw; by this point the
            // transaction has already been committed or rolled back.
            OnSavedChanges(changeSet);
            return retorno;
        }

        /// <summary>
        /// Persists the change set.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if there is one and
            // starts a new one otherwise, always at ReadCommitted. The scope is not completed
            // here. Submit completes and disposes it after key mapping, so the refreshed keys are
            // read inside the same transaction.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                        new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            // Base persistence saves the context's pending changes inside the scope opened above.
            bool retorno = base.PersistChangeSet();

            return retorno;
        }

        #region Metodos de metadata

        /// <summary>
        /// Gets the meta data.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Gives the same result; the two methods differ only in the HasSideEffects setting of
            // their Invoke attribute, which decides whether clients may call them by HTTP GET.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Gets the meta data.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Starts empty, so any other entity name yields a serialized empty list rather than
            // null or an error.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Type.GetType with a namespace-qualified name but no assembly finds types only in the
            // calling assembly or mscorlib. When the type is not found, GetFunctionalPoints
            // receives null.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento.LinxpayLogEnvioRecebimento"))
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LinxpayLogEnvioRecebimento",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento",
                    ParentClassName = null,
                    DisplayName = "LinxpayLogEnvioRecebimento",
                    ClearMethodName = "ClearLinxpayLogEnvioRecebimento",
                    QueryMethodName = "GetPagedLinxpayLogEnvioRecebimento",
                    CountingMethodName = "GetLinxpayLogEnvioRecebimentoCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento.LinxpayLogEnvioRecebimento"), false)
                });

            // The list is serialized to a string so the whole result reaches the caller as a
            // single value.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #endregion

        #region Metodos customizados para Serialização

        #region Metodos para LinxpayLogEnvioRecebimento

        /// <summary>
        /// Controla entidade para registro vazio LinxpayLogEnvioRecebimento
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LinxpayLogEnvioRecebimento> ClearJsonLinxpayLogEnvioRecebimento()
        {
            return ClearLinxpayLogEnvioRecebimento();
        }

        /// <summary>
        /// Controla entidade para registro vazio LinxpayLogEnvioRecebimento
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LinxpayLogEnvioRecebimento> ClearLinxpayLogEnvioRecebimento()
        {
            // Returns one default-constructed entity without touching the database, giving the
            // caller a blank record filled with default values.
            return new List<LinxpayLogEnvioRecebimento>() { new LinxpayLogEnvioRecebimento() };
        }

        /// <summary>
        /// Obtém todos os registros de LinxpayLogEnvioRecebimento
        /// </summary>
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [Query()]
        public IQueryable<LinxpayLogEnvioRecebimento> GetJsonLinxpayLogEnvioRecebimento()
        {
            // Runs the same gate and query. When called as this operation, its name is on the
            // allow list checked inside GetLinxpayLogEnvioRecebimento.
            return GetLinxpayLogEnvioRecebimento();
        }

        /// <summary>
        /// Obtém todos os registros de LinxpayLogEnvioRecebimento
        /// </summary>
        [Query(HasSideEffects = true)]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        public IQueryable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimento()
        {

            // IsSecure belongs to the instance and is never reset in this class. After the first
            // successful check, every later query or write on this instance skips authorization.
            if (!IsSecure)
            {
                // Names are wrapped in commas before the search, so only whole names match. For
                // example, the operation GetLinxpayLogEnvioRecebimentoNoAssociations gives
                // ",GetLinxpayLogEnvioRecebimentoNoAssociations,", which is not in this list. When
                // the running service operation is one of the two listed, the explicit check is
                // skipped and IsSecure is left unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLinxpayLogEnvioRecebimento,GetJsonLinxpayLogEnvioRecebimento,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the call with the attribute's error
                    // message before any query is built.
                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }


            // Builds a deferred projection; nothing runs against the database until the caller
            // enumerates it. FiltroRep joins three columns with {#} separators, for example
            // CODIGO_FILIAL_ORIGEM=F1{#}PEDIDO=1234{#}IDPAGAMENTO=P9. SqlFunctions.StringConvert
            // pads the number to a fixed width, so Trim removes the leading spaces. TabelaRep is
            // the constant table name.
            var query = this.ObjectContext.LINXPAY_LOG_ENVIO_RECEBIMENTO.Select(it => new LinxpayLogEnvioRecebimento()
            {
                Amount = it.AMOUNT,
                Authorizationcode = it.AUTHORIZATIONCODE,
                Bin = it.BIN,
                Brand = it.BRAND,
                CodigoFilialOrigem = it.CODIGO_FILIAL_ORIGEM,
                Country = it.COUNTRY,
                Createdat = it.CREATEDAT,
                Currencyb = it.CURRENCYB,
                Currencyt = it.CURRENCYT,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                DataVenda = it.DATA_VENDA,
                Email = it.EMAIL,
                EmailEnviado = it.EMAIL_ENVIADO,
                Envio = it.ENVIO,
                ExpiraLink = it.EXPIRA_LINK,
                Idpagamento = it.IDPAGAMENTO,
                Installments = it.INSTALLMENTS,
                Lasttransactionstatus = it.LASTTRANSACTIONSTATUS,
                LinkPagamento = it.LINK_PAGAMENTO,
                Merchantorderid = it.MERCHANTORDERID,
                Mode = it.MODE,
                MotivoCancelamento = it.MOTIVO_CANCELAMENTO,
                Nsu = it.NSU,
                Pan = it.PAN,
                Payertransactionstatus = it.PAYERTRANSACTIONSTATUS,
                Pedido = it.PEDIDO,
                Requestid = it.REQUESTID,
                Retorno = it.RETORNO,
                SequencialPreVenda = it.SEQUENCIAL_PRE_VENDA,
                Signature = it.SIGNATURE,
                Statusp = it.STATUSP,
                Suppliername = it.SUPPLIERNAME,
                Terminal = it.TERMINAL,
                Ticket = it.TICKET,
                FiltroRep = "CODIGO_FILIAL_ORIGEM=" + it.CODIGO_FILIAL_ORIGEM + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)it.PEDIDO).Trim() + "{#}IDPAGAMENTO=" + it.IDPAGAMENTO,
                TabelaRep = "LINXPAY_LOG_ENVIO_RECEBIMENTO"
            });

// OnSearching receives the query by ref and may replace it. The flag is false here and true in the
// NoAssociations variant; no search list is passed because this method takes no criteria.
LinxpayLogEnvioRecebimento.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Obtém todos os registros de LinxpayLogEnvioRecebimento
        /// </summary>
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        [Query()]
        public IQueryable<LinxpayLogEnvioRecebimento> GetJsonLinxpayLogEnvioRecebimentoNoAssociations()
        {
            return GetLinxpayLogEnvioRecebimentoNoAssociations();
        }

        /// <summary>
        /// Obtém todos os registros de LinxpayLogEnvioRecebimento
        /// </summary>
        [Query(HasSideEffects = true)]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        public IQueryable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimentoNoAssociations()
        {

            // Same gate as in GetLinxpayLogEnvioRecebimento, with this method's own two operation
            // names on the allow list.
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLinxpayLogEnvioRecebimentoNoAssociations,GetJsonLinxpayLogEnvioRecebimentoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }


            var query = this.ObjectContext.LINXPAY_LOG_ENVIO_RECEBIMENTO.Select(it => new LinxpayLogEnvioRecebimento()
            {
                Amount = it.AMOUNT,
                Authorizationcode = it.AUTHORIZATIONCODE,
                Bin = it.BIN,
                Brand = it.BRAND,
                CodigoFilialOrigem = it.CODIGO_FILIAL_ORIGEM,
                Country = it.COUNTRY,
                Createdat = it.CREATEDAT,
                Currencyb = it.CURRENCYB,
                Currencyt = it.CURRENCYT,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                DataVenda = it.DATA_VENDA,
                Email = it.EMAIL,
                EmailEnviado = it.EMAIL_ENVIADO,
                Envio = it.ENVIO,
                ExpiraLink = it.EXPIRA_LINK,
                Idpagamento = it.IDPAGAMENTO,
                Installments = it.INSTALLMENTS,
                Lasttransactionstatus = it.LASTTRANSACTIONSTATUS,
                LinkPagamento = it.LINK_PAGAMENTO,
                Merchantorderid = it.MERCHANTORDERID,
                Mode = it.MODE,
                MotivoCancelamento = it.MOTIVO_CANCELAMENTO,
                Nsu = it.NSU,
                Pan = it.PAN,
                Payertransactionstatus = it.PAYERTRANSACTIONSTATUS,
                Pedido = it.PEDIDO,
                Requestid = it.REQUESTID,
                Retorno = it.RETORNO,
                SequencialPreVenda = it.SEQUENCIAL_PRE_VENDA,
                Signature = it.SIGNATURE,
                Statusp = it.STATUSP,
                Suppliername = it.SUPPLIERNAME,
                Terminal = it.TERMINAL,
                Ticket = it.TICKET,
                FiltroRep = "CODIGO_FILIAL_ORIGEM=" + it.CODIGO_FILIAL_ORIGEM + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)it.PEDIDO).Trim() + "{#}IDPAGAMENTO=" + it.IDPAGAMENTO,
                TabelaRep = "LINXPAY_LOG_ENVIO_RECEBIMENTO"
            });

// Passes true, unlike GetLinxpayLogEnvioRecebimento, which passes false for the same query.
LinxpayLogEnvioRecebimento.OnSearching(ref query, true, null);

            return query;
        }

        /// <summary>
        /// Adiciona o ID da sessão para ser recuperada posteriormente
        /// </summary>
        /// <param name="entitySearchId"></param>
        /// <param name="searchDefinition"></param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Caches the serialized search under the Guid's string form so the ByEntitySearchId
            // queries can later run it by id. The third argument goes to the cache helper as
            // given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove o ID do search da memória
        /// </summary>
        /// <param name="entitySearchId"></param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition, so a later ByEntitySearchId call with this id finds
            // nothing in the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimentoByEntitySearchId(Guid entitySearchId)
        {
            // The as cast gives null when the id is not cached or the cached value is not a
            // string, and that null is passed on as the serialized search.
            string v_serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Goes through GetLinxpayLogEnvioRecebimentoByEntitySearch, whose allow list does not
            // contain this operation's name. That method's gate therefore runs the Auto attribute
            // here unless IsSecure is already set.
            return GetLinxpayLogEnvioRecebimentoByEntitySearch(v_serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string v_serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLinxpayLogEnvioRecebimentoByEntitySearchNoAssociations(v_serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimentoByExample(LinxpayLogEnvioRecebimento entity)
        {
            // Turns the example entity's values into EntitySearch criteria and serializes them, so
            // a search by example follows the same string path as a client search.
            List<EntitySearch> v_EntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string v_serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(v_EntitySearch);

            // Returns the IQueryable typed as IEnumerable; the query is still deferred until
            // enumerated.
            return GetLinxpayLogEnvioRecebimentoByEntitySearch(v_serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimentoByExampleNoAssociations(LinxpayLogEnvioRecebimento entity)
        {
            List<EntitySearch> v_EntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string v_serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(v_EntitySearch);

            return GetLinxpayLogEnvioRecebimentoByEntitySearchNoAssociations(v_serializedEntitySearch);
        }

        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LinxpayLogEnvioRecebimento> GetJsonLinxpayLogEnvioRecebimentoByEntitySearch(string serializedEntitySearch)
        {
            return GetLinxpayLogEnvioRecebimentoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        public IQueryable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimentoByEntitySearch(string serializedEntitySearch)
        {

            // Same gate, with allow-list names matching this method and its Json wrapper.
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLinxpayLogEnvioRecebimentoByEntitySearch,GetJsonLinxpayLogEnvioRecebimentoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // A null or empty string means no criteria. Any other value must deserialize into a
            // list of EntitySearch.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string finalQuery = string.Empty;

            var objCriterios = new List<System.Data.Objects.ObjectParameter>();
            // The replaced list feeds the Entity SQL predicate, while the business filter and
            // OnSearching below receive the list exactly as it was deserialized.
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LinxpayLogEnvioRecebimento), true);
            // Fills finalQuery with an Entity SQL condition on the alias it and appends the
            // matching ObjectParameter values to objCriterios. The two must stay in step, because
            // the condition refers to those parameters by name.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref finalQuery, objCriterios, "", "it", 0);

            // With no criteria the condition becomes the literal true, so Where always gets a
            // valid expression and an empty search returns every row.
            if (finalQuery.IsNullOrEmpty())
            {
                finalQuery = "true";
            }

            // The Entity SQL Where runs on the table before projection, so its condition names
            // table columns. Conditions on FiltroRep and TabelaRep, which exist only in the
            // projection, are applied afterwards by the business filter.
            var query = this.ObjectContext.LINXPAY_LOG_ENVIO_RECEBIMENTO.Where(finalQuery, objCriterios.ToArray()).Select(it => new LinxpayLogEnvioRecebimento()
            {
                Amount = it.AMOUNT,
                Authorizationcode = it.AUTHORIZATIONCODE,
                Bin = it.BIN,
                Brand = it.BRAND,
                CodigoFilialOrigem = it.CODIGO_FILIAL_ORIGEM,
                Country = it.COUNTRY,
                Createdat = it.CREATEDAT,
                Currencyb = it.CURRENCYB,
                Currencyt = it.CURRENCYT,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                DataVenda = it.DATA_VENDA,
                Email = it.EMAIL,
                EmailEnviado = it.EMAIL_ENVIADO,
                Envio = it.ENVIO,
                ExpiraLink = it.EXPIRA_LINK,
                Idpagamento = it.IDPAGAMENTO,
                Installments = it.INSTALLMENTS,
                Lasttransactionstatus = it.LASTTRANSACTIONSTATUS,
                LinkPagamento = it.LINK_PAGAMENTO,
                Merchantorderid = it.MERCHANTORDERID,
                Mode = it.MODE,
                MotivoCancelamento = it.MOTIVO_CANCELAMENTO,
                Nsu = it.NSU,
                Pan = it.PAN,
                Payertransactionstatus = it.PAYERTRANSACTIONSTATUS,
                Pedido = it.PEDIDO,
                Requestid = it.REQUESTID,
                Retorno = it.RETORNO,
                SequencialPreVenda = it.SEQUENCIAL_PRE_VENDA,
                Signature = it.SIGNATURE,
                Statusp = it.STATUSP,
                Suppliername = it.SUPPLIERNAME,
                Terminal = it.TERMINAL,
                Ticket = it.TICKET,
                FiltroRep = "CODIGO_FILIAL_ORIGEM=" + it.CODIGO_FILIAL_ORIGEM + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)it.PEDIDO).Trim() + "{#}IDPAGAMENTO=" + it.IDPAGAMENTO,
                TabelaRep = "LINXPAY_LOG_ENVIO_RECEBIMENTO"
            });

            // Applied to the projected query so that its conditions can use the computed FiltroRep
            // and TabelaRep properties.
            SetLinxpayLogEnvioRecebimentoBusinessFilter(ref query, entitySearchList);

            // Runs last, so OnSearching sees the query with both the Entity SQL and the business
            // filter already applied.
            LinxpayLogEnvioRecebimento.OnSearching(ref query, false, entitySearchList);

            return query;
        }

        // Faz a execução da Criteria para recuperação da entidade que está sendo usada no BO Customizado

        [System.ServiceModel.DomainServices.Server.Ignore()]
        private void SetLinxpayLogEnvioRecebimentoBusinessFilter(ref IQueryable<LinxpayLogEnvioRecebimento> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list adds no condition and returns the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly LinxpayLogEnvioRecebimento count;
                // criteria aimed at other entities are ignored here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(search =>
                        search.EntityName == "LinxpayLogEnvioRecebimento"))
                {
                    // A field is recognized either by the property name FiltroRep or by the exact
                    // text of the expression that builds it. Any other text, even one that means
                    // the same thing, is not matched.
                    foreach (EntitySearchExpression entitySearchExpressionField0 in entitySearch.Expressions.Where(expression => expression.Name == "Field" &&
                                (expression.Value.ToString() == "FiltroRep" || expression.Value.ToString() == "'CODIGO_FILIAL_ORIGEM=' + LINXPAY_LOG_ENVIO_RECEBIMENTO.CODIGO_FILIAL_ORIGEM + '{#}PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LINXPAY_LOG_ENVIO_RECEBIMENTO.PEDIDO)).Trim() + '{#}IDPAGAMENTO=' + LINXPAY_LOG_ENVIO_RECEBIMENTO.IDPAGAMENTO")))
                    {
                        // IndexOf returns the first element equal to this expression, and the
                        // operator and value are read from the two positions right after it.
                        int index0 = entitySearch.Expressions.IndexOf(entitySearchExpressionField0);

                        // Expects Field, Operator and Value in consecutive positions. If the list
                        // ends early or the next two elements have other names, this field is
                        // skipped without an error.
                        if (index0 + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index0 + 1].Name == "Operator" && entitySearch.Expressions[index0 + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[index0 + 1].Value.ToString();
                            object value = entitySearch.Expressions[index0 + 2].Value;

                            // A null or empty value adds no condition for this field.
                            if (!value.IsNullOrEmpty())
                            {
                                // Turns Like patterns into string methods. "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and anything
                                // else, such as "abc%" or plain "abc", becomes StartsWith. Every %
                                // is removed, including inner ones, so "a%b%" becomes StartsWith
                                // "ab".
                                if (op == "Like")
                                {
                                    string operatorLike = value.ToString();

                                    if (operatorLike.Right(1) == "%" && operatorLike.Left(1) == "%")
                                    {
                                        operatorLike = operatorLike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (operatorLike.Left(1) == "%")
                                    {
                                        operatorLike = operatorLike.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        operatorLike = operatorLike.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = operatorLike;
                                }

                                // Each case uses its own local, so each lambda captures a separate
                                // variable, and LINQ to Entities sends that variable as a query
                                // parameter.
                                string tmpFiltroRep1;
                                string tmpFiltroRep2;
                                string tmpFiltroRep7;
                                string tmpFiltroRep8;
                                string tmpFiltroRep9;

                                // Only ==, !=, Contains, StartsWith and EndsWith are handled; any
                                // other operator, such as > or <, adds no condition. The (string)
                                // cast throws InvalidCastException when the value is not a string.
                                switch (op)
                                {
                                    case "==":
                                        tmpFiltroRep1 = (string)value;
                                        // Each Where is chained onto the query, so several
                                        // matching expressions combine with AND.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // Handles TabelaRep the same way. Since every row carries the same constant
                    // table name, == "LINXPAY_LOG_ENVIO_RECEBIMENTO" keeps all rows and != with
                    // that value removes all of them.
                    foreach (EntitySearchExpression entitySearchExpressionField0 in entitySearch.Expressions.Where(expression => expression.Name == "Field" &&
                                (expression.Value.ToString() == "TabelaRep" || expression.Value.ToString() == "'LINXPAY_LOG_ENVIO_RECEBIMENTO'")))
                    {
                        int index0 = entitySearch.Expressions.IndexOf(entitySearchExpressionField0);

                        // Needs the same consecutive Field, Operator, Value layout; otherwise the
                        // field is skipped.
                        if (index0 + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index0 + 1].Name == "Operator" && entitySearch.Expressions[index0 + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[index0 + 1].Value.ToString();
                            object value = entitySearch.Expressions[index0 + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                // Like patterns are rewritten exactly as for FiltroRep: leading
                                // and trailing % gives Contains, leading only gives EndsWith, and
                                // anything else gives StartsWith.
                                if (op == "Like")
                                {
                                    string operatorLike = value.ToString();

                                    if (operatorLike.Right(1) == "%" && operatorLike.Left(1) == "%")
                                    {
                                        operatorLike = operatorLike.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (operatorLike.Left(1) == "%")
                                    {
                                        operatorLike = operatorLike.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        operatorLike = operatorLike.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = operatorLike;
                                }

                                string tmpTabelaRep1;
                                string tmpTabelaRep2;
                                string tmpTabelaRep7;
                                string tmpTabelaRep8;
                                string tmpTabelaRep9;

                                // Same operator set as for FiltroRep; any unknown operator leaves
                                // the query unchanged.
                                switch (op)
                                {
                                    case "==":
                                        tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [Query(HasSideEffects = false)]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        public IQueryable<LinxpayLogEnvioRecebimento> GetJsonLinxpayLogEnvioRecebimentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLinxpayLogEnvioRecebimentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        public IQueryable<LinxpayLogEnvioRecebimento> GetLinxpayLogEnvioRecebimentoByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // Same gate, with allow-list names matching this method and its Json wrapper.
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLinxpayLogEnvioRecebimentoByEntitySearchNoAssociations,GetJsonLinxpayLogEnvioRecebimentoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // A null or empty string again means no criteria, which leads to the literal true
            // below.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string finalQuery = string.Empty;

            var objCriterios = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LinxpayLogEnvioRecebimento), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref finalQuery, objCriterios, "", "it", 0);

            if (finalQuery.IsNullOrEmpty())
            {
                finalQuery = "true";
            }

            var query = this.ObjectContext.LINXPAY_LOG_ENVIO_RECEBIMENTO.Where(finalQuery, objCriterios.ToArray()).Select(it => new LinxpayLogEnvioRecebimento()
            {
                Amount = it.AMOUNT,
                Authorizationcode = it.AUTHORIZATIONCODE,
                Bin = it.BIN,
                Brand = it.BRAND,
                CodigoFilialOrigem = it.CODIGO_FILIAL_ORIGEM,
                Country = it.COUNTRY,
                Createdat = it.CREATEDAT,
                Currencyb = it.CURRENCYB,
                Currencyt = it.CURRENCYT,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                DataVenda = it.DATA_VENDA,
                Email = it.EMAIL,
                EmailEnviado = it.EMAIL_ENVIADO,
                Envio = it.ENVIO,
                ExpiraLink = it.EXPIRA_LINK,
                Idpagamento = it.IDPAGAMENTO,
                Installments = it.INSTALLMENTS,
                Lasttransactionstatus = it.LASTTRANSACTIONSTATUS,
                LinkPagamento = it.LINK_PAGAMENTO,
                Merchantorderid = it.MERCHANTORDERID,
                Mode = it.MODE,
                MotivoCancelamento = it.MOTIVO_CANCELAMENTO,
                Nsu = it.NSU,
                Pan = it.PAN,
                Payertransactionstatus = it.PAYERTRANSACTIONSTATUS,
                Pedido = it.PEDIDO,
                Requestid = it.REQUESTID,
                Retorno = it.RETORNO,
                SequencialPreVenda = it.SEQUENCIAL_PRE_VENDA,
                Signature = it.SIGNATURE,
                Statusp = it.STATUSP,
                Suppliername = it.SUPPLIERNAME,
                Terminal = it.TERMINAL,
                Ticket = it.TICKET,
                FiltroRep = "CODIGO_FILIAL_ORIGEM=" + it.CODIGO_FILIAL_ORIGEM + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)it.PEDIDO).Trim() + "{#}IDPAGAMENTO=" + it.IDPAGAMENTO,
                TabelaRep = "LINXPAY_LOG_ENVIO_RECEBIMENTO"
            });

            // Receives the list as deserialized, not the key-replaced copy used for the Entity
            // SQL.
            SetLinxpayLogEnvioRecebimentoBusinessFilter(ref query, entitySearchList);

            // Passes true for the flag, the same value the other NoAssociations variant passes.
            LinxpayLogEnvioRecebimento.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Obtém todos os registros de LinxpayLogEnvioRecebimento com paginação
        /// </summary>
        [Query()]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        public IQueryable<LinxpayLogEnvioRecebimento> GetJsonPagedLinxpayLogEnvioRecebimento(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLinxpayLogEnvioRecebimento(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Obtém todos os registros de LinxpayLogEnvioRecebimento com paginação
        /// </summary>
        [Query(HasSideEffects = true)]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        public IQueryable<LinxpayLogEnvioRecebimento> GetPagedLinxpayLogEnvioRecebimento(string serializedEntitySearch, int skip, int take)
        {

            // Same gate, with allow-list names matching the paged method and its Json wrapper.
            if (!IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLinxpayLogEnvioRecebimento,GetJsonPagedLinxpayLogEnvioRecebimento,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The list as sent is kept under its own name because the business filter and
            // OnSearching need it, while the key-replaced copy below builds the Entity SQL
            // predicate.
            List<EntitySearch> entitySearchListOriginal = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string finalQuery = string.Empty;

            var objCriterios = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchListOriginal, typeof(LinxpayLogEnvioRecebimento), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref finalQuery, objCriterios, "", "it", 0);

            if (finalQuery.IsNullOrEmpty())
            {
                finalQuery = "true";
            }

            // Rows are ordered by CODIGO_FILIAL_ORIGEM, IDPAGAMENTO and PEDIDO before projection.
            // LINQ to Entities requires an ordering before Skip, and a fixed order keeps pages
            // from overlapping or dropping rows between calls.
            var query = this.ObjectContext.LINXPAY_LOG_ENVIO_RECEBIMENTO.Where(finalQuery, objCriterios.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).ThenBy(entity0 => entity0.IDPAGAMENTO).ThenBy(entity0 => entity0.PEDIDO).Select(it => new LinxpayLogEnvioRecebimento()
            {
                Amount = it.AMOUNT,
                Authorizationcode = it.AUTHORIZATIONCODE,
                Bin = it.BIN,
                Brand = it.BRAND,
                CodigoFilialOrigem = it.CODIGO_FILIAL_ORIGEM,
                Country = it.COUNTRY,
                Createdat = it.CREATEDAT,
                Currencyb = it.CURRENCYB,
                Currencyt = it.CURRENCYT,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                DataVenda = it.DATA_VENDA,
                Email = it.EMAIL,
                EmailEnviado = it.EMAIL_ENVIADO,
                Envio = it.ENVIO,
                ExpiraLink = it.EXPIRA_LINK,
                Idpagamento = it.IDPAGAMENTO,
                Installments = it.INSTALLMENTS,
                Lasttransactionstatus = it.LASTTRANSACTIONSTATUS,
                LinkPagamento = it.LINK_PAGAMENTO,
                Merchantorderid = it.MERCHANTORDERID,
                Mode = it.MODE,
                MotivoCancelamento = it.MOTIVO_CANCELAMENTO,
                Nsu = it.NSU,
                Pan = it.PAN,
                Payertransactionstatus = it.PAYERTRANSACTIONSTATUS,
                Pedido = it.PEDIDO,
                Requestid = it.REQUESTID,
                Retorno = it.RETORNO,
                SequencialPreVenda = it.SEQUENCIAL_PRE_VENDA,
                Signature = it.SIGNATURE,
                Statusp = it.STATUSP,
                Suppliername = it.SUPPLIERNAME,
                Terminal = it.TERMINAL,
                Ticket = it.TICKET,
                FiltroRep = "CODIGO_FILIAL_ORIGEM=" + it.CODIGO_FILIAL_ORIGEM + "{#}PEDIDO=" + SqlFunctions.StringConvert((decimal)it.PEDIDO).Trim() + "{#}IDPAGAMENTO=" + it.IDPAGAMENTO,
                TabelaRep = "LINXPAY_LOG_ENVIO_RECEBIMENTO"
            });

            // The business filter runs before paging, so Skip and Take count only the rows that
            // pass every condition.
            SetLinxpayLogEnvioRecebimentoBusinessFilter(ref query, entitySearchListOriginal);

            // With skip 20 and take 10, this returns rows 21 to 30 of the ordered, filtered
            // result.
            query = query.Skip(skip).Take(take);

            // OnSearching receives the query after paging has been applied.
            LinxpayLogEnvioRecebimento.OnSearching(ref query, true, entitySearchListOriginal);

            return query;
        }

        [Invoke(HasSideEffects = true)]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorization]
        [LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAuto]
        public int GetLinxpayLogEnvioRecebimentoCounting(string serializedEntitySearch)
        {
            // Parses the criteria the same way as the search methods; with no criteria, the count
            // covers every row of the table.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string finalQuery = string.Empty;

            var objCriterios = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LinxpayLogEnvioRecebimento), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref finalQuery, objCriterios, "", "it", 0);

            if (finalQuery.IsNullOrEmpty())
            {
                finalQuery = "true";
            }

            // Select(entity => 1) drops the columns before Count, so the count runs as one
            // aggregate on the server and only the number comes back.
            var qtdRegistros = this.ObjectContext.LINXPAY_LOG_ENVIO_RECEBIMENTO.Where(finalQuery, objCriterios.ToArray()).Select(entity => 1).Count();
            return qtdRegistros;
        }

        #region Update, Insert, Delete

        [LinxpayLogEnvioRecebimentoUpdateCustomAuthorization]
        [LinxpayLogEnvioRecebimentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLinxpayLogEnvioRecebimento(LinxpayLogEnvioRecebimento entity)
        {
            // Unlike the queries, the write operations compare against a single exact operation
            // name instead of a comma-wrapped list.
            if (!IsSecure)
            {
                // When this is the running service operation, the explicit check is skipped. When
                // it is reached any other way, the Update Auto attribute is run here before the
                // change is staged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLinxpayLogEnvioRecebimento")
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
            // A null original means ApplyChanges gets no prior values. The change is only staged
            // in the context and is written when PersistChangeSet runs inside Submit's
            // transaction.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [LinxpayLogEnvioRecebimentoInsertCustomAuthorization]
        [LinxpayLogEnvioRecebimentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLinxpayLogEnvioRecebimento(LinxpayLogEnvioRecebimento entity)
        {
            if (!IsSecure)
            {
                // Same exact-name rule as for updates, here with the Insert Auto attribute as the
                // fallback check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLinxpayLogEnvioRecebimento")
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
            // Staged like the update; the key assigned by the database is read back later by
            // RefreshKeys inside Submit.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [LinxpayLogEnvioRecebimentoDeleteCustomAuthorizationAuto]
        [LinxpayLogEnvioRecebimentoDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLinxpayLogEnvioRecebimento(LinxpayLogEnvioRecebimento entity)
        {
            if (!IsSecure)
            {
                // Same exact-name rule, with the Delete Auto attribute as the fallback check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLinxpayLogEnvioRecebimento")
                {
                }
                else
                {
                    // Obtém a criteriosa do método para elementos de Querys para o caso acima não ter ocorrido
                    var v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize = new LinxpayLogEnvioRecebimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(v_resultLjEtlBeltaroPayLogEnvioRecebimentoDomainServiceAuthorize.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }
            // The delete is only staged; nothing reaches the database until the change set is
            // persisted within Submit's transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }

        #endregion

        #endregion

        #endregion
    }
}
