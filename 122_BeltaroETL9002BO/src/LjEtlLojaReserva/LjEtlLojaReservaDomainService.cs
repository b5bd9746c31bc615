namespace Beltaro.ETL9002.BO.LjEtlLojaReserva {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;

    /// <summary>
    /// LjEtlLojaReserva DomainService
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlLojaReservaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaReservaDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext {
        //----------------------------------------------------------------------
        // Declarações das variáveis de controle do LjEtlLojaReservaDomainService
        //----------------------------------------------------------------------
        private bool _controlKeyMapping;
        private POS9522 dataContext;
        private string connectionString;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private bool _isInitialized;

        // Controle de transação por changeset
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;
        /// <summary>
        /// Indica que o framework irá fazer validação em modo seguro quanto a questão de autenticação
        /// e de autorização.
        /// </summary>
        public bool IsSecure {
            get;
            set;
        }

        /// <summary>
        /// Dicionário de parâmetros que são passados do cliente de que estão sendo acessados por este
        /// DomainService.
        /// </summary>
        public Dictionary<string, string> Headers {
            get;
            set;
        }

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public LjEtlLojaReservaDomainService() : this("", null, null) { }

        /// <summary>
        /// Construtor da classe com parâmetros
        /// </summary>
        /// <param name="connectionString">String de conexão utilizada no acesso ao banco de dados</param>
        public LjEtlLojaReservaDomainService(string connectionString) : this(connectionString, null, null){}

        /// <summary>
        /// Construtor da classe com parâmetros
        /// </summary>
        /// <param name="headers">Cabeçalhos enviados pelo cliente</param>
        public LjEtlLojaReservaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        /// <summary>
        /// Construtor da classe com parâmetros
        /// </summary>
        /// <param name="dataContext">Contexto de banco de dados</param>
        /// <param name="headers">Cabeçalhos enviados pelo cliente</param>
        public LjEtlLojaReservaDomainService(POS9522 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Construtor da classe com parâmetros
        /// </summary>
        /// <param name="connectionString">String de conexão utilizada no acesso ao banco de dados</param>
        /// <param name="dataContext">Contexto de banco de dados</param>
        /// <param name="headers">Cabeçalhos enviados pelo cliente</param>
        public LjEtlLojaReservaDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // An empty list returns null, not an empty mapping list, so callers must handle null.
            if (changeSetEntries.Count == 0) {
                return null;
            }
            // Mappings from an earlier call are discarded, and the flag limits key mapping to
            // submits that start here; the list returned is the instance field itself, so it is
            // overwritten by the next call.
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            // If Submit throws, this line is skipped and the flag stays true for any later Submit
            // on this instance.
            this._controlKeyMapping = false;
            return _keyMappings;
        }

        #region Métodos de controle de contexto e meta informação

        /// <summary>
        /// Inicializa o contexto do domain service, bem como o processo de autenticação do mesmo. Este método é
        /// chamado antes da execução de qualquer operação por esta classe.
        /// </summary>
        /// <param name="context">Contexto para inicialização do domain service</param>
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context) {
            // The guard makes repeated calls harmless, which matters because SubmitData calls
            // Initialize again before every submit; only the first context passed in is ever used.
            if (!this._isInitialized) {
                base.Initialize(context);
                // The authorization context wraps a service provider that holds this instance, so
                // authorization attributes can reach this service.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLojaReservaServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Cria a instância do ObjectContext que será utilizado pelo DomainService
        /// </summary>
        /// <returns></returns>
        protected override POS9522 CreateObjectContext() {
            // A context given to the constructor is used as it is, without the timeout and
            // metadata refresh applied below.
            if (this.dataContext == null) {
                // Instância o POS9522 que é utilizado por este serviço com 
                // as especificações da conexão se passadas por parâmetros, e com o
                // tempo limite de execução dos comandos no valor máximo.
                this.dataContext = new ExtendedPOS9522(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                // Metadata is refreshed once, when the context is created, because later calls
                // return the cached context.
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Retorna o changeSet contendo todos os dados alterados no DataContext que está sendo utilizado
        /// pelo serviço.
        /// </summary>
        /// <returns>Entidades alteradas</returns>
        [Ignore]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Retorna o contexto de banco de dados que está sendo utilizado por este serviço.
        /// </summary>
        /// <returns>contexto de banco de dados utilizado pelo serviços</returns>
        [Ignore]
        public POS9522 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Adiciona alterações customizadas à lista de alterações que serão submetidas.
        /// Utilizado para adiciona mudanças de entidades que não foram retornadas pelo cliente, durante
        /// o processamento de um método do serviço. Se forem adicionadas entidades Detalhe ou Filho,
        /// suas respectivas entidades pai deverão ser adicionadas antes com o OriginalState como Unchanged.
        /// </summary>
        /// <param name="changedEntity">Cópia no estado atual da entidade que foi alterada</param>
        /// <param name="originalEntity">Cópia da entidade apenas com seus valores originais</param>
        /// <param name="operation">Operação que foi executada na entidade</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Per the summary above, parent entities must be attached with an original state of
            // Unchanged before their detail or child entities.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Adiciona alterações customizadas à lista de alterações que serão submetidas.
        /// </summary>
        /// <param name="context">Contexto do serviço de domínio</param>
        /// <param name="changedEntity">Cópia no estado atual da entidade que foi alterada</param>
        /// <param name="originalEntity">Cópia da entidade apenas com seus valores originais</param>
        /// <param name="operation">Operação que foi executada na entidade</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // The DomainOperation is taken from the ChangeOperation by name, so the two enums must
            // share member names or Enum.Parse throws.
            ChangeSetEntry[] changeSetEntryArray = new ChangeSetEntry[1] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) 
            };

            // Initialize is needed because this path may run on an instance that the RIA host has
            // not initialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntryArray));
        }

        /// <summary>
        /// Adiciona alterações customizadas à lista de alterações que serão submetidas.
        /// </summary>
        /// <param name="context">Contexto do serviço de domínio</param>
        /// <param name="entityChanges">Lista de mudanças</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns without initializing the service or opening a transaction.
            if (entityChanges.Count == 0) {
                return;
            }

            List<ChangeSetEntry> changeSetEntryArray = new List<ChangeSetEntry>();

            // The entry ids follow list positions starting at 0, so they are unique within this
            // changeset.
            for (int i = 0; i < entityChanges.Count; i++) {
                changeSetEntryArray.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntryArray));
        }

        /// <summary>
        /// Grava no banco de dados as alterações customizadas pendentes no contexto.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges() {
            // This saves outside the TransactionScope that Submit uses, unless the caller already
            // holds an ambient transaction.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }


        #endregion

        #region Métodos de Persistência

        /// <summary>
        /// Verifica a integridade dos dados informados. Antes de persistir.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as alterações sofridas nos objetos</param>
        /// <returns>Se true continua a gravação no banco de dados</returns>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        /// <summary>
        /// Método chamado antes da gravação da transação. Verifica a integridade dos dados informados.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as alterações sofridas nos objetos</param>
        private void OnSavingChanges(ChangeSet changeSet) {
        }
        
        /// <summary>
        /// Método chamado após o fim da gravação da transação.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as alterações sofridas nos objetos</param>
        private void OnSavedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Método chamado antes da gravação da transação e depois da abertura da transação.
        /// Verifica a integridade dos dados informados.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as alterações sofridas nos objetos</param>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Método chamado antes do fim da gravação da transação.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as alterações sofridas nos objetos</param>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Adequa a hierarquia das entidades dependendo da operação realizada.
        /// </summary>
        /// <param name="changeSet">ChangeSet relativo as entidades que serão alteradas</param>
        /// <returns>ChangeSet com as entidades que serão alteradas</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            // Verificar se as entidades Detalhe que estão sendo gravadas possuem relacionamento com suas respectivas entidades pai.
            // Caso não exista e a operação for diferente de delete, então relacionar as mesmas.
            bool changedChangeSet = false;
            // Only entries whose runtime type is exactly LojaReserva qualify, so subclasses are
            // left out, and so are entries whose associations the client already sent.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaReserva && e.Entity.GetType().Name == "LojaReserva" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in entries) {
                if (((LojaReserva)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) {
                    changedChangeSet = true;
                }
            }

            // Criar um outro ChangeSet para que sejam re-validadas as entidades alteradas
            if (changedChangeSet) {
                // A new ChangeSet is built from the same entries so that the hierarchy links
                // created above are validated again.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Submete as alterações contidas no ChangeSet para o Banco de Dados
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as alterações sofridas nos objetos</param>
        /// <returns>Se o Submit ocorreu com sucesso</returns>
        public override bool Submit(ChangeSet changeSet) {
            bool anSave = false;
            
            try {
                // The adjusted changeset is stored in currentChangeSet before validation, so
                // GetChangeSet returns it even if the submit is rejected later.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                anSave = base.Submit(changeSet);

                // Keys are refreshed and mapped only when a transaction scope exists, which means
                // PersistChangeSet ran; if base.Submit stopped before persisting, no mappings are
                // produced and the scope is never completed.
                if (!changeSet.HasError && !this.transactionScope.IsNull()) {
                    object newValue = null, tempValue = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
                        if (this._controlKeyMapping) {
                            // Only the first key property is mapped, so an entity with a composite
                            // key yields a mapping for its first key member alone.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // The key value is read before RefreshKeys so that TempValue holds the
                            // client-side temporary key; for an entry that is not an insert,
                            // TempValue and RealValue come out equal.
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities get their keys refreshed, since only they can
                        // still carry a temporary key after the save.
                        if (((changeSetEntry.Entity is Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))) {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        // A mapping is added for every entry in the changeset, not just for
                        // inserts, so SaveEntities returns one mapping per entry in changeset
                        // order.
                        if (this._controlKeyMapping) {
                            newValue = changeSetEntry.Entity.GetPropertyValue(keyName);

                            this._keyMappings.Add(new DataKeyMapping() {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = newValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Completing the scope here, after the keys have been refreshed and
                    // OnTransactedChanges has run, lets both of them act inside the same
                    // transaction; an exception thrown before this point leaves the scope
                    // uncompleted, and disposing it rolls back the save.
                    this.transactionScope.Complete();
                }
            } catch (Exception exception) {
                // The original exception becomes a DomainException; only its message and its inner
                // exception are carried over, so its own stack trace is lost to the caller.
                throw new DomainException(exception.Message, exception.InnerException);
            } finally {
                // The scope is cleared on every path so that a later Submit on this same instance
                // never reuses a scope that has already been disposed.
                if (!this.transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }                
            }

            // This runs only after the scope has been disposed, and it is skipped when an
            // exception is thrown or when validation returns false.
            this.OnSavedChanges(changeSet);
            return anSave;
        }

        /// <summary>
        /// Sobrecarrega o método de Persist do ChangeSet do framework para aplicar uma transação utilizando uma nova instância
        /// em memória.
        /// </summary>
        /// <returns>Se o Persist do ChangeSet ocorreu com sucesso</returns>
        protected override bool PersistChangeSet() {
            // The scope is opened here rather than in Submit, so it covers only the persist step;
            // Submit completes it only when the changeset has no errors, and the finally block in
            // Submit disposes it either way, which rolls back any scope that was not completed.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool anPersist = base.PersistChangeSet();

            return anPersist;
        }

        #endregion

        #region Métodos provenientes dos eventos de Meta Informação do RIA

        #region MetaDataFunctions

        /// <summary>
        /// Retorna serializado em JSON as meta-informações das entidades específicas do serviço de domínio.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <returns>Serialização das meta-informações das entidades</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) {
            // This JSON variant just forwards to GetMetaData; it exists so the same data can be
            // called with HasSideEffects set to false.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna serializado em XML as meta-informações das entidades específicas do serviço de domínio.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <returns>Serialização das meta-informações das entidades</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> lstReference = new List<BeltaroEntityReferenceInfo>();

            // The product child entry is added under the same condition as its parent, so both
            // appear only when the parent reservation type is requested; any other name gives an
            // empty list.
            if (entityName.InList(new string[] { "Beltaro.ETL9002.BO.LjEtlLojaReserva.LojaReserva" })) {
                lstReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaReserva",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaReserva",
                    ParentClassName = null,
                    DisplayName = "LojaReserva",
                    ClearMethodName = "ClearLojaReserva",
                    QueryMethodName = "GetPagedLojaReserva",
                    CountingMethodName = "GetLojaReservaCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaReserva.LojaReserva").GetFunctionalPoints(false)
                });
                
            }
            
            if (entityName.InList(new string[] { "Beltaro.ETL9002.BO.LjEtlLojaReserva.LojaReserva" })) {
                lstReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaReservaProduto",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaReserva",
                    ParentClassName = "LojaReserva",
                    DisplayName = "LojaReservaProduto",
                    ClearMethodName = "ClearLojaReservaProduto",
                    QueryMethodName = "GetPagedLojaReservaProduto",
                    CountingMethodName = "GetLojaReservaProdutoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaReserva.LojaReservaProduto").GetFunctionalPoints(false)
                });
                
            }
            
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lstReference);
        }
        
        #endregion
        
        #region LojaReserva
        
        /// <summary>
        /// Retorna uma coleção do tipo List do tipo LojaReserva populada para o evento Cleaning de LojaReserva
        /// </summary>
        /// <returns>Coleção do tipoList do tipo LojaReserva</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaReserva> ClearJsonLojaReserva() {
            return this.ClearLojaReserva();
        }

        /// <summary>
        /// Retorna uma coleção do tipo List do tipo LojaReserva populada para o evento Cleaning de LojaReserva
        /// </summary>
        /// <returns>Coleção do tipoList do tipo LojaReserva</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaReserva> ClearLojaReserva() {
            List<LojaReserva> lstLojaReserva = new List<LojaReserva>();
            lstLojaReserva.Add(new LojaReserva());
            // The template holds one reservation with one empty product, which gives the client a
            // blank master row and a blank detail row.
            lstLojaReserva[0].LojaReservaProdutoList = new List<LojaReservaProduto>();
            ((List<LojaReservaProduto>)lstLojaReserva[0].LojaReservaProdutoList).Add(new LojaReservaProduto());
            return lstLojaReserva;
        }
        
        #endregion
        
        #region LojaReservaProduto
        
        /// <summary>
        /// Retorna uma coleção do tipo List do tipo LojaReservaProduto populada para o evento Cleaning de LojaReservaProduto
        /// </summary>
        /// <returns>Coleção do tipoList do tipo LojaReservaProduto</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaReservaProduto> ClearJsonLojaReservaProduto() {
            return this.ClearLojaReservaProduto();
        }

        /// <summary>
        /// Retorna uma coleção do tipo List do tipo LojaReservaProduto populada para o evento Cleaning de LojaReservaProduto
        /// </summary>
        /// <returns>Coleção do tipoList do tipo LojaReservaProduto</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaReservaProduto> ClearLojaReservaProduto() {
            return new List<LojaReservaProduto>() { new LojaReservaProduto() };
        }
        
        #endregion
        

        #endregion
        #region Métodos Query
        
        #region LojaReserva
        
        /// <summary>
        /// Query GetJsonLojaReserva
        /// </summary>
        /// <returns> IQueryable do tipo LojaReserva </returns>
        [Query(HasSideEffects = false)]
        [LojaReservaQueryCustomAuthorization]
        public IQueryable<LojaReserva> GetJsonLojaReserva() {
            return this.GetLojaReserva();
        }
        
        #endregion
        
        #endregion
    }
}
