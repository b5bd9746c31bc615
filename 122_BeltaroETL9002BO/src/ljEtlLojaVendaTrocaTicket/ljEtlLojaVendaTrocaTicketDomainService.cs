/*
 * Exposes the LOJA_VENDA_TROCA_TICKET table as LojaVendaTrocaTicket entities through a WCF RIA
 * Services domain service over the POS9502 Entity Framework context. Read operations build a
 * projection query and can narrow it with a serialized EntitySearch list. That list becomes an
 * Entity SQL predicate, plus LINQ filters on the computed FiltroRep and TabelaRep columns, and the
 * result then passes through the entity's OnSearching hook. Writes flow from Submit, SubmitData or
 * SaveEntities into base.Submit, which calls the Insert, Update and Delete methods and then
 * PersistChangeSet, where a ReadCommitted TransactionScope is opened; Submit later completes and
 * disposes that scope. All operations share the IsSecure flag, so once an inline authorization
 * check passes, later operations on the same instance skip it.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Implements application logic using the POS9502 context.
    /// </summary>
    [EnableClientAccess()]
    [ljEtlLojaVendaTrocaTicketDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewljEtlLojaVendaTrocaTicketDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class ljEtlLojaVendaTrocaTicketDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Private variables

        /// <summary>
        /// Guarda se for necessário algum Lock de controle
        /// </summary>
        private Boolean _controlKeyMapping = false;

        /// <summary>
        /// Guarda os novos valor de Keys criadas no server
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Contexto do EDM que será utilizado.
        /// </summary>
        POS9502 dataContext = null;

        /// <summary>
        /// String de conexão que será utilizada.
        /// </summary>
        string connectionString = "";

        /// <summary>
        /// Indica se o dataservice está inicializado.
        /// </summary>
        private Boolean _isInitialized = false;

        /// <summary>
        /// Guarda o changeset da atualização em execução
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// TransactionScope responsável por aplicar aos registros manipulados o isolamento informado nas configurações.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion Private variables

        #region Contructors
        /// <summary>
        /// Inicializa o Domain Service ljEtlLojaVendaTrocaTicketDomainService.
        /// </summary>
        public ljEtlLojaVendaTrocaTicketDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Inicializa o Domain Service ljEtlLojaVendaTrocaTicketDomainService.
        /// </summary>
        public ljEtlLojaVendaTrocaTicketDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Inicializa o Domain Service ljEtlLojaVendaTrocaTicketDomainService.
        /// </summary>
        public ljEtlLojaVendaTrocaTicketDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Inicializa o Domain Service ljEtlLojaVendaTrocaTicketDomainService.
        /// </summary>
        public ljEtlLojaVendaTrocaTicketDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Inicializa o Domain Service ljEtlLojaVendaTrocaTicketDomainService.
        /// </summary>
        public ljEtlLojaVendaTrocaTicketDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            // Every constructor chains here; an empty connection string and a null context leave
            // CreateObjectContext to build the context on first use, while a supplied context is
            // reused as it is.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            // Headers reach ExtendedPOS9502 only when CreateObjectContext builds the context, so
            // they must be set before the first ObjectContext access, and they have no effect when
            // a context was passed in.
            this.Headers = headers;
        }
        #endregion Contructors

        #region Extend Methods

        /// <summary>
        /// Metodo para salvar um conjunto de EntityChanges em uma unica transação
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list and leaves the mappings from
            // the previous call in place, so callers must test for null.
            if (changeSetEntries.Count == 0) { return null; }
            // The same list instance is returned on every call and cleared here, so a caller still
            // holding an earlier result sees it emptied by the next call.
            _keyMappings.Clear();

            // While this flag is true, Submit records a temporary-to-real key pair for each entry
            // after the save; the other submit paths leave it false and record nothing.
            _controlKeyMapping = true;
            // All entries go into one ChangeSet, so they are persisted together inside the single
            // transaction scope that PersistChangeSet opens.
            Submit(new ChangeSet(changeSetEntries));
            // Resetting the flag keeps later Submit calls made through other paths from adding to
            // _keyMappings.
            _controlKeyMapping = false;

            // Holds one DataKeyMapping per entry, in change-set order, when the save succeeded
            // with a transaction scope; otherwise the list stays empty.
            return _keyMappings;
        }

        #endregion Extend Methods

        #region DomainService
        /// <summary>
        /// Configura o Authorization Context
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard lets SubmitData call Initialize on every submission without running
            // base.Initialize again or replacing the AuthorizationContext after the first call.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this instance, so authorization attributes that are
                // evaluated through this context can reach the service itself.
                this.AuthorizationContext = new AuthorizationContext(new ljEtlLojaVendaTrocaTicketServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Create the ObjectContext instance to be used by the DomainService.
        /// </summary>
        /// <returns>The ObjectContext to be used by the DomainService</returns>
        protected override POS9502 CreateObjectContext()
        {
            // The context is created once and cached in dataContext; every later call, and all
            // query and save methods that go through ObjectContext, share that instance.
            if (this.dataContext == null)
            {
                // Setting CommandTimeout to int.MaxValue means long-running commands are not cut
                // off by the client-side command timeout.
                dataContext = new ExtendedPOS9502(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Metodo para recuperar o ChangeSet atual
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set that Submit last received, as returned by
            // AdjustHierarchyForSaving; it is null until the first Submit and keeps its value
            // after the save finishes.
            return currentChangeSet;
        }

        ///<summary>
        /// Metodo para recuperar o EDM atual
        ///</summary>
        [Ignore]
        public POS9502 GetEDM()
        {
            // Goes through the ObjectContext property, which calls CreateObjectContext on first
            // access, so callers get the same cached context the service uses.
            return this.ObjectContext;
        }

        /// <summary>
        /// Executar operações de adição em uma entidade.
        /// Obs.: Para aplicar modificações em massa através de códigos de processadores externos, é necessário invocar o método
        /// SaveCustomChanges após inserir as mudanças nos changesets pelo método AddCustomChanges.
        /// </summary>
        /// <param name="changedEntity">Nova entidade que vai aplicar as mudanças na entidade original.</param>
        /// <param name="originalEntity">Entidade atual que está na base de dados.</param>
        /// <param name="operation">Operação que será realizada com as entidades.</param>        
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Only stages the change in the ObjectContext; nothing reaches the database until
            // SaveCustomChanges runs, and no PersistChangeSet transaction scope is involved.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submeter os dados passados para o DomainService.
        /// </summary>
        /// <param name="context">Contexto do Domain Service, que possui informações da chamada.</param>
        /// <param name="changedEntity">Nova entidade que vai aplicar as mudanças na entidade original.</param>
        /// <param name="originalEntity">Entidade atual que está na base de dados.</param>
        /// <param name="operation">Operação que será realizada com os registros.</param>        
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entityChanges = new ChangeSetEntry[1];
            // The ChangeOperation is mapped to DomainOperation by member name, so Enum.Parse
            // throws ArgumentException if a ChangeOperation member has no DomainOperation member
            // of the same name; the single entry takes id 0.
            entityChanges[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // Initialize has to run before Submit so that the AuthorizationContext exists; after
            // the first call it does nothing.
            this.Initialize(context);

            // Goes through the overridden Submit, so the change is saved inside the
            // PersistChangeSet transaction, and no key mapping is recorded because
            // _controlKeyMapping is false here.
            this.Submit(new ChangeSet(entityChanges));
        }

        /// <summary>
        /// Submeter os dados passados para o DomainService.
        /// </summary>
        /// <param name="context">Contexto do Domain Service, que possui informações da chamada.</param>
        /// <param name="entityChanges">Lista de EntityChanges que representam as mudanças a serem feitas.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so the context argument is not applied in
            // that case.
            if (entityChanges.Count == 0) { return; }

            List<ChangeSetEntry> list = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry takes its list index as id, which keeps ids unique within the change
                // set; operations are mapped by name through Enum.Parse, as in the single-entity
                // overload.
                list.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            

            // Initialization comes after the entries are built, so a failing Enum.Parse above
            // leaves the service uninitialised.
            this.Initialize(context);

            this.Submit(new ChangeSet(list));
        }

        ///<summary>
        /// Salvar mudanças adicionadas nos changesets pelo método AddCustomChanges.
        ///</summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to Unchanged after the save,
            // so a second call without new AddCustomChanges writes nothing.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Validar a alterações antes de ser executada.
        /// </summary>
        /// <param name="changeSet">Alterações que serão executadas.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here makes Submit return false before base.Submit runs, so nothing
            // is persisted and no transaction scope is opened.
            return true;
        }

        /// <summary>
        /// Executar ações antes das alterações serem executadas.
        /// </summary>
        /// <param name="changeSet">Alterações que serão executadas.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Executar ações depois das alterações serem executadas.
        /// </summary>
        /// <param name="changeSet">Alterações que serão executadas.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Executar ações antes das alterações serem executadas dentro da transação.
        /// </summary>
        /// <param name="changeSet">Alterações que serão executadas.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Executar ações depois das alterações serem executadas dentro da transação.
        /// </summary>
        /// <param name="changeSet">Alterações que serão executadas.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Ajustar a hierarquia das entidades.
        /// </summary>
        /// <param name="changeSet">Alterações que serão executadas.</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Submit stores whatever this returns as currentChangeSet and hands it to every later
            // hook, so a change set returned here is the one that gets saved.
            return changeSet;
        }

        /// <summary>
        /// Submeter os dados passados para o DomainService.
        /// </summary>
        /// <param name="changeSet">ChangeSet que representam as mudanças a serem feitas</param>
        public override bool Submit(ChangeSet changeSet)
        {
            // The order below is fixed: adjust the hierarchy, validate, OnSavingChanges, and
            // base.Submit, which calls the Insert/Update/Delete methods and PersistChangeSet. Key
            // mapping and Complete follow while the scope is still open, and OnSavedChanges runs
            // only after the scope is disposed.
            bool result = false;
            try
            {
                // before persisting changes hierarchy needs fixing
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // The early return still runs the finally block; at that point PersistChangeSet
                // has not yet opened a scope for this submission.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // This runs outside any transaction, because PersistChangeSet has not opened the
                // scope yet.
                OnSavingChanges(changeSet);

                // When validation or an operation fails, base.Submit marks the change set with
                // HasError. The block below is then skipped, so Complete is never called, and the
                // finally block rolls the work back by disposing the scope.
                result = base.Submit(changeSet);

                // Popular uma lista com o FromTemp e o ToKeys gravadas no server, para que o client possa aplica-las
                // Nunca aplicar este passo em cargas!!!!!
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // This block runs only when the save raised no errors and a transaction scope
                    // is present, so keys are read while the transaction is still open, before it
                    // commits.
                    object real = null;
                    object temp = null;
                    String primaryKey = string.Empty;

                    // Entries are visited in change-set order, so the n-th DataKeyMapping matches
                    // the n-th entry that was passed to SaveEntities.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property of the entity type is recorded; with a
                            // composite key, the other key parts do not appear in the mapping.
                            primaryKey = entry.Entity.GetType().GetKeyProperties().First();
                            // This value is read before RefreshKeys, so for an insert it holds the
                            // key value that came in with the change set.
                            temp = entry.Entity.GetPropertyValue(primaryKey);
                        }

                        // Only inserted Beltaro.Data.Entity instances refresh their keys, so for
                        // updates and deletes the temp and real values recorded below are equal.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity).Equals(ChangeOperation.Insert))
                        {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // This value is read after RefreshKeys, so pairing it with temp lets
                            // the client replace the key it sent with the value the entity holds
                            // after the save.
                            real = entry.Entity.GetPropertyValue(primaryKey);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = real,
                                TempValue = temp
                            });
                        }
                    }

                    // This runs inside the open transaction; an exception here skips Complete, so
                    // the whole save is rolled back.
                    OnTransactedChanges(changeSet);
                    // Complete only marks the scope as successful; the commit itself happens when
                    // the finally block disposes it.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught message and the caught exception's
                // InnerException, not the caught exception itself; OnSavedChanges is skipped on
                // this path.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing the scope commits when Complete has run and rolls back otherwise;
                // resetting the field to null means the next Submit starts with no leftover scope.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // This is reached only when no exception escaped, after the commit or rollback, so any
            // work done here runs outside that transaction.
            OnSavedChanges(changeSet);

            // The result is false when validation rejected the change set or when base.Submit
            // reported errors.
            return result; // base.Submit picks up changes from Insert/Update/Delete methods
        }

        /// <summary>
        /// Apply the list of changes to the DomainService's underlying data source.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if there is one and otherwise starts a new
            // one. Because the scope is opened before base.PersistChangeSet saves the context,
            // that save runs with ReadCommitted isolation. The scope is left open here; Submit
            // completes and disposes it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Receives the base ChangeSet property, which is the change set that base.Submit is
            // currently processing.
            OnTransactingChanges(ChangeSet);
            // If this throws, the scope stays in the field, and Submit's finally block disposes it
            // and rolls the work back.
            bool result = base.PersistChangeSet(); // Invokes all Insert/Update/Delete
            return result;
        }
        #endregion DomainService

        #region Others methods

        /// <summary>
        /// Recupera o MetaData
        /// </summary>
        /// <returns>serializedEntityInfos</returns>
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            // Returns the same result as GetMetaData; the two differ only in the HasSideEffects
            // flag on their Invoke attributes.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Recupera o MetaData
        /// </summary>
        /// <returns>serializedEntityInfos</returns>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            // If entityName is anything other than the full type name of LojaVendaTrocaTicket,
            // this list stays empty, and the empty list is still serialized and returned.
            List<BeltaroEntityReferenceInfo> properties = new List<BeltaroEntityReferenceInfo>();

            // The name is compared with typeof(LojaVendaTrocaTicket).FullName, the
            // namespace-qualified name, not with the short class name.
            if (entityName.InList(new string[] { typeof(LojaVendaTrocaTicket).FullName }))
            {
                // The method names in these strings must match the clear, paged query and counting
                // operations of this service, so renaming one of those operations means updating
                // these strings as well.
                properties.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaVendaTrocaTicket",
                    NameSpace = "Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket",
                    ParentClassName = null,
                    DisplayName = "LojaVendaTrocaTicket",
                    ClearMethodName = "ClearLojaVendaTrocaTicket",
                    QueryMethodName = "GetPagedLojaVendaTrocaTicket",
                    CountingMethodName = "GetLojaVendaTrocaTicketCounting",
                    Properties = typeof(Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket.LojaVendaTrocaTicket).GetFunctionalPoints(false)
                });
            }

            // Callers receive the list in serialized string form, as produced by
            // SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(properties);
        }


        #endregion

        #region Entity methods

        #region LojaVendaTrocaTicket

        /// <summary>
        /// Reinicializar um objeto LojaVendaTrocaTicket.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaTrocaTicket> ClearJsonLojaVendaTrocaTicket()
        {
            // Delegates so that both variants share one implementation; only the HasSideEffects
            // flag on the Query attribute differs.
            return ClearLojaVendaTrocaTicket();
        }

        /// <summary>
        /// Reinicializar um objeto LojaVendaTrocaTicket.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaTrocaTicket> ClearLojaVendaTrocaTicket()
        {
            // Returns a one-element list holding a default-constructed entity, which gives the
            // caller a blank instance without touching the database.
            List<LojaVendaTrocaTicket> list = new List<LojaVendaTrocaTicket>();
            list.Add(new LojaVendaTrocaTicket());
            return list;
        }
        /// <summary>
        /// Recuperar os registros do Domain Service relacionados a entidade LojaVendaTrocaTicket.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetJsonLojaVendaTrocaTicket()
        {
            // Delegates to GetLojaVendaTrocaTicket, which runs the inline authorization check with
            // both operation names.
            return GetLojaVendaTrocaTicket();
        }

        /// <summary>
        /// Query that returns all entities and only its scalar properties, no navigation.
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicket()
        {
            // IsSecure is shared by every operation on this instance. Once any inline check passes
            // it stays true, and no method here resets it, so later calls on the same instance
            // skip the check.
            if (!this.IsSecure)
            {
                // The names are wrapped in commas so that only an exact name matches; for example,
                // the probe ",GetLojaVendaTrocaTicketNoAssociations," is not found in this list.
                // When the service was invoked directly as one of these operations, the framework
                // evaluates the method's authorization attributes itself, so nothing more is done
                // here.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaVendaTrocaTicket,GetJsonLojaVendaTrocaTicket,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    // Any other caller, such as another operation of this service or code running
                    // without a ServiceContext, is checked by running the auto attribute directly
                    // against this instance.
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A refusal is raised as a DomainException that carries the attribute's
                        // error message.
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    // Only this explicit check sets the flag; the branch for a matched operation
                    // name leaves IsSecure false.
                    this.IsSecure = true;
                }
            }
            
            
            // The query is deferred, so nothing is sent to the database until the caller
            // enumerates it; the projection copies only scalar columns into new
            // LojaVendaTrocaTicket objects.
            IQueryable<LojaVendaTrocaTicket> returnQuery = from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_TICKET
                    select new LojaVendaTrocaTicket()
                    {
                        // FiltroRep, further down, is computed in SQL as name=value pairs joined
                        // by {#}. Filial 01, ticket 123, a sale on day 5 of month 3 and item 2
                        // give CODIGO_FILIAL=01{#}TICKET=123{#}DATA_VENDA=5/3/ followed by the
                        // year, then {#}ITEM=2. StringConvert returns space-padded text, which is
                        // why each number is trimmed, and the day and month carry no leading zero.
                        // TabelaRep is always the table name.
                        CodigoBarra = entity0.CODIGO_BARRA,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity0.DATA_VENDA,
                        DescontoItem = entity0.DESCONTO_ITEM,
                        FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                        Item = entity0.ITEM,
                        PrecoLiquido = entity0.PRECO_LIQUIDO,
                        QtdeViasImpressas = entity0.QTDE_VIAS_IMPRESSAS,
                        StatusTroca = entity0.STATUS_TROCA,
                        Ticket = entity0.TICKET,
                        FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("day" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("month" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("year" , entity0.DATA_VENDA)).Trim() + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                        TabelaRep = "LOJA_VENDA_TROCA_TICKET"
                    };

            // OnSearching receives the query by ref and may replace it; the false flag and the
            // empty search list set this call apart from the NoAssociations and filtered variants.
            LojaVendaTrocaTicket.OnSearching(ref returnQuery, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return returnQuery;
        }

        /// <summary>
        /// Recuperar os registros do Domain Service relacionados a entidade LojaVendaTrocaTicket.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetJsonLojaVendaTrocaTicketNoAssociations()
        {
            // Delegates to GetLojaVendaTrocaTicketNoAssociations, which accepts both operation
            // names in its inline check.
            return GetLojaVendaTrocaTicketNoAssociations();
        }

        /// <summary>
        /// Query that returns all entities and only its scalar properties, no navigation.
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicketNoAssociations()
        {
            // This method matches GetLojaVendaTrocaTicket except for the operation names accepted
            // below and the true flag passed to OnSearching.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaVendaTrocaTicketNoAssociations,GetJsonLojaVendaTrocaTicketNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            
            IQueryable<LojaVendaTrocaTicket> returnQuery = from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_TICKET
                    select new LojaVendaTrocaTicket()
                    {
                        CodigoBarra = entity0.CODIGO_BARRA,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity0.DATA_VENDA,
                        DescontoItem = entity0.DESCONTO_ITEM,
                        FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                        Item = entity0.ITEM,
                        PrecoLiquido = entity0.PRECO_LIQUIDO,
                        QtdeViasImpressas = entity0.QTDE_VIAS_IMPRESSAS,
                        StatusTroca = entity0.STATUS_TROCA,
                        Ticket = entity0.TICKET,
                        FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("day" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("month" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("year" , entity0.DATA_VENDA)).Trim() + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                        TabelaRep = "LOJA_VENDA_TROCA_TICKET"
                    };

            // Passes true where GetLojaVendaTrocaTicket passes false, so any difference between
            // the two results comes from OnSearching.
            LojaVendaTrocaTicket.OnSearching(ref returnQuery, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return returnQuery;
        }

        /// <summary>
        /// Stores a serialized search definition in the web cache under the GUID's string form, so
        /// that the ByEntitySearchId queries can later refer to it by id instead of carrying the
        /// full definition.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition, so a later ByEntitySearchId call with the same id finds
        /// nothing in the cache.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Recuperar os registros do Domain Service relacionados a entidade LojaVendaTrocaTicket.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicketByEntitySearchId(Guid entitySearchId)
        {
            // The as cast turns a missing or non-string cache entry into null, and the search
            // query treats null like an empty filter, returning every row.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            
            // Authorization happens inside GetLojaVendaTrocaTicketByEntitySearch; the operation
            // name here is not in its list, so the auto attribute is evaluated directly unless
            // IsSecure is already true.
            return GetLojaVendaTrocaTicketByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Recuperar os registros do Domain Service relacionados a entidade LojaVendaTrocaTicket.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicketByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This performs the same cache lookup as GetLojaVendaTrocaTicketByEntitySearchId but
            // routes the result to the NoAssociations search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            
            return GetLojaVendaTrocaTicketByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Recuperar os registros do Domain Service.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicketByExample(LojaVendaTrocaTicket entity)
        {
            // The example entity is turned into an EntitySearch list and serialized, and the
            // callee deserializes it again, so only what survives that round trip takes part in
            // the filter.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLojaVendaTrocaTicketByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Recuperar os registros do Domain Service.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicketByExampleNoAssociations(LojaVendaTrocaTicket entity)
        {
            // This uses the same example round trip as GetLojaVendaTrocaTicketByExample, ending in
            // the NoAssociations search.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLojaVendaTrocaTicketByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query that accepts a serialized object as filter and returns entities their scalar properties, no navigation, with sorting and filtering provided by the Dynamic Data
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetJsonLojaVendaTrocaTicketByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetLojaVendaTrocaTicketByEntitySearch, whose inline check accepts this
            // operation name as well.
            return GetLojaVendaTrocaTicketByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters in two stages. The search list becomes an Entity SQL predicate that runs against
        /// LOJA_VENDA_TROCA_TICKET. Conditions on the computed FiltroRep and TabelaRep, which have
        /// no column to translate to, are then added as LINQ filters on the projection.
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicketByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Uses the same exact-name probe as GetLojaVendaTrocaTicket, here with the
                // by-search operation names.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaVendaTrocaTicketByEntitySearch,GetJsonLojaVendaTrocaTicketByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            // When IsNullOrEmpty is true, the search list is empty, which leads to the predicate
            // true below and so to every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The search fields are rewritten against LojaVendaTrocaTicket before the predicate is
            // built, but the business filter and OnSearching receive the original
            // entitySearchList, not lstQuery.
            List<EntitySearch> lstQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaTrocaTicket), true);
            // Writes the Entity SQL text into query using the alias it, and fills parameters with
            // the values that text refers to, so the values do not appear in the query text
            // itself.
            ObjectContextExtensions.GetEntityQueryExpression(lstQuery, ref query, parameters, "", "it", 0);
            // Where with a string needs some predicate, so an empty expression becomes true, which
            // keeps every row.
            if (query.IsNullOrEmpty()) query = "true";

            // ObjectQuery.Where with a string takes Entity SQL, where it refers to the current
            // LOJA_VENDA_TROCA_TICKET row.
            ObjectQuery<LOJA_VENDA_TROCA_TICKET> returnOQ = this.ObjectContext.LOJA_VENDA_TROCA_TICKET.Where(query, parameters.ToArray());
            
            // The projection is built on top of the filtered ObjectQuery, so the Entity SQL filter
            // and the later LINQ filters end up in a single SQL statement when the query is
            // enumerated.
            IQueryable<LojaVendaTrocaTicket> returnQuery = from entity0 in returnOQ
                    select new LojaVendaTrocaTicket()
                    {
                        CodigoBarra = entity0.CODIGO_BARRA,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity0.DATA_VENDA,
                        DescontoItem = entity0.DESCONTO_ITEM,
                        FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                        Item = entity0.ITEM,
                        PrecoLiquido = entity0.PRECO_LIQUIDO,
                        QtdeViasImpressas = entity0.QTDE_VIAS_IMPRESSAS,
                        StatusTroca = entity0.STATUS_TROCA,
                        Ticket = entity0.TICKET,
                        FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("day" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("month" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("year" , entity0.DATA_VENDA)).Trim() + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                        TabelaRep = "LOJA_VENDA_TROCA_TICKET"
                    };

            // This runs after the projection because FiltroRep and TabelaRep exist only on the
            // projected entity.
            SetLojaVendaTrocaTicketBusinessFilter(ref returnQuery, entitySearchList);

            // OnSearching receives the full search list along with the query that has already been
            // filtered.
            LojaVendaTrocaTicket.OnSearching(ref returnQuery, false, entitySearchList);
            return returnQuery;
        }

        /// <summary>
        /// Query that accepts a serialized object as filter and returns entities their scalar properties, no navigation, with sorting and filtering provided by the Dynamic Data
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetJsonLojaVendaTrocaTicketByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetLojaVendaTrocaTicketByEntitySearchNoAssociations, whose inline check
            // accepts this operation name.
            return GetLojaVendaTrocaTicketByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same pipeline as GetLojaVendaTrocaTicketByEntitySearch; only the accepted
        /// operation names and the true flag passed to OnSearching differ.
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetLojaVendaTrocaTicketByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLojaVendaTrocaTicketByEntitySearchNoAssociations,GetJsonLojaVendaTrocaTicketByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> lstQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaTrocaTicket), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstQuery, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty()) query = "true";

            ObjectQuery<LOJA_VENDA_TROCA_TICKET> returnOQ = this.ObjectContext.LOJA_VENDA_TROCA_TICKET.Where(query, parameters.ToArray());
            
            IQueryable<LojaVendaTrocaTicket> returnQuery = from entity0 in returnOQ
                    select new LojaVendaTrocaTicket()
                    {
                        CodigoBarra = entity0.CODIGO_BARRA,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity0.DATA_VENDA,
                        DescontoItem = entity0.DESCONTO_ITEM,
                        FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                        Item = entity0.ITEM,
                        PrecoLiquido = entity0.PRECO_LIQUIDO,
                        QtdeViasImpressas = entity0.QTDE_VIAS_IMPRESSAS,
                        StatusTroca = entity0.STATUS_TROCA,
                        Ticket = entity0.TICKET,
                        FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("day" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("month" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("year" , entity0.DATA_VENDA)).Trim() + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                        TabelaRep = "LOJA_VENDA_TROCA_TICKET"
                    };

            SetLojaVendaTrocaTicketBusinessFilter(ref returnQuery, entitySearchList);

            LojaVendaTrocaTicket.OnSearching(ref returnQuery, true, entitySearchList);
            return returnQuery;
        }

        /// <summary>
        /// Contêm as regras do filtro de negócio.
        /// </summary>
        [Ignore]
        private void SetLojaVendaTrocaTicketBusinessFilter(ref IQueryable<LojaVendaTrocaTicket> query, List<EntitySearch> entitySearchList)
        {
            // The expressions of each search entity form a flat list in which a Field is followed
            // by its Operator and its Value. Each matching triple adds a Where to the query, so
            // several conditions combine with AND.
            if (entitySearchList.Count > 0)
            {
                // Only searches addressed to LojaVendaTrocaTicket apply; other entity names in the
                // list are ignored here.
                foreach(EntitySearch searchEntity in entitySearchList.Where(e => e.EntityName == "LojaVendaTrocaTicket"))
                {
                    // A field matches either by its property name or by the exact text of the
                    // computed expression, so for the second form to match, this text has to stay
                    // identical to the expression sent by the search source.
                    foreach(EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_VENDA_TROCA_TICKET.CODIGO_FILIAL + '{#}TICKET=' + LOJA_VENDA_TROCA_TICKET.TICKET + '{#}DATA_VENDA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_VENDA_TROCA_TICKET.DATA_VENDA)).Trim() + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_VENDA_TROCA_TICKET.ITEM)).Trim()")))
                    {
                        // IndexOf returns the first position of this expression, which locates the
                        // Operator and Value that follow it.
                        int index = searchEntity.Expressions.IndexOf(searchExpression);
                        
                        // A Field at index 4 needs its Operator and Value at 5 and 6, so 6 must be
                        // less than Count; a triple cut short at the end of the list is skipped.
                        if (index + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[index + 1].Name == "Operator" && searchEntity.Expressions[index + 2].Name == "Value")
                            {
                                string strOperator = searchEntity.Expressions[index + 1].Value.ToString();
                                object strValue = searchEntity.Expressions[index + 2].Value;
                                
                                // A null or empty value adds no filter, so the condition is
                                // dropped rather than matched against empty text.
                                if (!strValue.IsNullOrEmpty())
                                {
                                    // Like patterns become string methods: %abc% becomes Contains
                                    // abc, %abc becomes EndsWith abc, and abc% or plain abc
                                    // becomes StartsWith abc.
                                    if (strOperator == "Like")
                                    {
                                        string aux = strValue.ToString();
                                        // Contains
                                        if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                        {
                                            // Replace removes every %, including inner ones, so a
                                            // pattern such as a%b% ends up as StartsWith ab.
                                            aux = aux.Replace("%", "");
                                            strOperator = "Contains";
                                        }
                                        // EndsWith
                                        else if (aux.Left(1) == "%")
                                        {
                                            aux = aux.Replace("%", "");
                                            strOperator = "EndsWith";
                                        }
                                        // StartsWith
                                        else
                                        {
                                            aux = aux.Replace("%", "");
                                            strOperator = "StartsWith";
                                        }
                                        strValue = aux;
                                    }

                                    // Only ==, !=, Contains, StartsWith and EndsWith add a filter;
                                    // any other operator, such as > or <, is passed over without
                                    // effect.
                                    switch(strOperator)
                                    {
                                        case "==":
                                            // The cast requires the value to be a string. Copying
                                            // it into a local gives the lambda a captured value,
                                            // which Entity Framework sends to SQL as a parameter.
                                            string tmpFiltroRep1 = (string) strValue;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string) strValue;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string) strValue;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string) strValue;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string) strValue;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }

                                }
                            }
                        }
                                                
                    }

                    // TabelaRep is always the literal LOJA_VENDA_TROCA_TICKET, so these filters
                    // keep either all rows or none: == "LOJA_VENDA_TROCA_TICKET" keeps every row,
                    // while == "X" keeps none.
                    foreach(EntitySearchExpression searchExpression in searchEntity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDA_TROCA_TICKET'")))
                    {
                        // This uses the same Field, Operator, Value layout and the same bounds
                        // rule as the FiltroRep loop above.
                        int index = searchEntity.Expressions.IndexOf(searchExpression);
                        
                        if (index + 2 < searchEntity.Expressions.Count)
                        {
                            if (searchEntity.Expressions[index + 1].Name == "Operator" && searchEntity.Expressions[index + 2].Name == "Value")
                            {
                                string strOperator = searchEntity.Expressions[index + 1].Value.ToString();
                                object strValue = searchEntity.Expressions[index + 2].Value;
                                
                                if (!strValue.IsNullOrEmpty())
                                {
                                    // The Like conversion here is the same as for FiltroRep,
                                    // including the removal of every % from the value.
                                    if (strOperator == "Like")
                                    {
                                        string aux = strValue.ToString();
                                        // Contains
                                        if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                        {
                                            aux = aux.Replace("%", "");
                                            strOperator = "Contains";
                                        }
                                        // EndsWith
                                        else if (aux.Left(1) == "%")
                                        {
                                            aux = aux.Replace("%", "");
                                            strOperator = "EndsWith";
                                        }
                                        // StartsWith
                                        else
                                        {
                                            aux = aux.Replace("%", "");
                                            strOperator = "StartsWith";
                                        }
                                        strValue = aux;
                                    }

                                    // As for FiltroRep, any operator outside these five cases
                                    // leaves the query unchanged.
                                    switch(strOperator)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string) strValue;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string) strValue;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string) strValue;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string) strValue;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string) strValue;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }

                                }
                            }
                        }
                                                
                    }

                }
                
            }
        }

        /// <summary>
        /// Query que aceita um filtro serializado e que retorna as entidades da lista com suas propriedades e não navega entre os relacionamentos, com sorting e filtering suportado por Dynamic Data, com paginação. Esta paginação por padrão recupera os itens que foram solicitados com o Take e pula os itens que foram solicitados com o Skip.
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaTrocaTicket> GetJsonPagedLojaVendaTrocaTicket(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedLojaVendaTrocaTicket, whose inline check accepts this operation
            // name as well.
            return GetPagedLojaVendaTrocaTicket(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters in the same way as GetLojaVendaTrocaTicketByEntitySearch, but orders the rows
        /// and applies Skip and Take after both filter stages, so a page counts only rows that
        /// passed all filters.
        /// </summary>
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaVendaTrocaTicket> GetPagedLojaVendaTrocaTicket(string serializedEntitySearch, int skip, int take)
        {
            // Uses the same exact-name probe as the other queries, here with the paged operation
            // names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLojaVendaTrocaTicket,GetJsonPagedLojaVendaTrocaTicket,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> lstQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaTrocaTicket), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstQuery, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty()) query = "true";
            // LINQ to Entities accepts Skip only on an ordered query, and a fixed order keeps
            // pages stable between calls. The ordering by CODIGO_FILIAL, DATA_VENDA, ITEM and
            // TICKET is applied to the table before the projection.
            IOrderedQueryable<LOJA_VENDA_TROCA_TICKET> orderedQuery = this.ObjectContext.LOJA_VENDA_TROCA_TICKET.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.TICKET);
            IQueryable<LojaVendaTrocaTicket> returnQuery = (from entity0 in orderedQuery
            select new LojaVendaTrocaTicket()
                    {
                        CodigoBarra = entity0.CODIGO_BARRA,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DataVenda = entity0.DATA_VENDA,
                        DescontoItem = entity0.DESCONTO_ITEM,
                        FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                        Item = entity0.ITEM,
                        PrecoLiquido = entity0.PRECO_LIQUIDO,
                        QtdeViasImpressas = entity0.QTDE_VIAS_IMPRESSAS,
                        StatusTroca = entity0.STATUS_TROCA,
                        Ticket = entity0.TICKET,
                        FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("day" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("month" , entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal) SqlFunctions.DatePart("year" , entity0.DATA_VENDA)).Trim() + "{#}ITEM=" + SqlFunctions.StringConvert((decimal)entity0.ITEM).Trim(),
                        TabelaRep = "LOJA_VENDA_TROCA_TICKET"
                    });

            // The business filter has to run before Skip and Take; run afterwards, it would remove
            // rows from a page that was already cut.
            SetLojaVendaTrocaTicketBusinessFilter(ref returnQuery, entitySearchList);
            // With skip 20 and take 10, rows 21 to 30 of the filtered, ordered result are
            // returned; take 0 returns no rows.
            returnQuery = returnQuery.Skip(skip).Take(take);

            // OnSearching receives the paged query, so any change it makes applies within the
            // page.
            LojaVendaTrocaTicket.OnSearching(ref returnQuery, true, entitySearchList);
            return returnQuery;
        }

        /// <summary>
        /// Recuperar os registros da entidade LojaVendaTrocaTicket respeitando os filtros passados.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaVendaTrocaTicketQueryCustomAuthorization()]
        [LojaVendaTrocaTicketQueryCustomAuthorizationAuto()]
        public int GetLojaVendaTrocaTicketCounting(string serializedEntitySearch)
        {
            // Unlike the search queries, this builds no projection and does not call
            // SetLojaVendaTrocaTicketBusinessFilter; only the Entity SQL predicate limits the
            // count.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> lstQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaTrocaTicket), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstQuery, ref query, parameters, "", "it", 0);
            // As in the search queries, an empty expression becomes true, so an empty search
            // counts every row of the table.
            if (query.IsNullOrEmpty()) query = "true";

            ObjectQuery<LOJA_VENDA_TROCA_TICKET> returnOQ = this.ObjectContext.LOJA_VENDA_TROCA_TICKET.Where(query, parameters.ToArray());

            // Selecting a constant avoids building entities, and Count is then translated into a
            // SQL COUNT.
            var result = from entity in returnOQ
                            select 1;

            // Count runs immediately, unlike the query methods, which return deferred queries.
            return result.Count();
        }
        #endregion

        #endregion Entity methods
        #region Authorizations

        #region Update
        
        /// <summary>
        /// Atualização em Lote de entidades LojaVendaTrocaTicket.
        /// Exemplo de Uso: InvoiceDomainService.UpdateInvoice(entity);
        /// </summary>
        [LojaVendaTrocaTicketUpdateCustomAuthorizationAuto()]
        [LojaVendaTrocaTicketUpdateCustomAuthorization()]
        [Update]
        public void UpdateLojaVendaTrocaTicket(LojaVendaTrocaTicket entity)
        {
            // The write operations test a single operation name for equality instead of a comma
            // list, because they have no Json twin.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLojaVendaTrocaTicket")
                {
                }
                else
                {
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            // Passing null as the original leaves all change handling to ApplyChanges. The change
            // is only staged in the context, and PersistChangeSet saves it later inside Submit's
            // transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        #endregion Update
        #region Insert
        
        /// <summary>
        /// Inclusão em Lote de entidades LojaVendaTrocaTicket.
        /// Exemplo de Uso: InvoiceDomainService.AddInvoice(entity);
        /// </summary>
        [LojaVendaTrocaTicketInsertCustomAuthorizationAuto()]
        [LojaVendaTrocaTicketInsertCustomAuthorization()]
        [Insert]
        public void InsertLojaVendaTrocaTicket(LojaVendaTrocaTicket entity)
        {
            // This applies the same inline authorization pattern as UpdateLojaVendaTrocaTicket,
            // using the insert attribute and operation name.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLojaVendaTrocaTicket")
                {
                }
                else
                {
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            // The entity is staged as an insert. After the save, Submit calls RefreshKeys on it
            // and, when called through SaveEntities, records its key before and after.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        #endregion Insert
        #region Delete
        
        /// <summary>
        /// Exclusão de entidades LojaVendaTrocaTicket.
        /// </summary>
        [Delete]
        [LojaVendaTrocaTicketDeleteCustomAuthorization()]
        [LojaVendaTrocaTicketDeleteCustomAuthorizationAuto()]
        public void DeleteLojaVendaTrocaTicket(LojaVendaTrocaTicket entity)
        {
            // This applies the same inline authorization pattern as UpdateLojaVendaTrocaTicket,
            // using the delete attribute and operation name.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLojaVendaTrocaTicket")
                {
                }
                else
                {
                    AuthorizationResult _authorizationResult = new LojaVendaTrocaTicketDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (_authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_authorizationResult.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            // The delete is only staged in the shared context; no row is removed until
            // PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion Delete

        /// <summary>
        /// Shared by every operation on this instance; it is set once an inline authorization check
        /// passes, and each query and write method reads it before doing its own check.
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// The constructors set this, and CreateObjectContext passes it to ExtendedPOS9502;
        /// changing it after the context exists does not affect that context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion Authorizations
    }
}

#pragma warning restore 1591
