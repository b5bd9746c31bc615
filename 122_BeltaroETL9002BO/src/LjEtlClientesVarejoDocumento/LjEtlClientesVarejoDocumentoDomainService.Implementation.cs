/*
 * Exposes the CLIENTES_VAREJO_DOCUMENTO table as a RIA domain service. Reads project each row into
 * a ClientesVarejoDocumento object, and inserts, updates and deletes apply that object back to the
 * Entity Framework context. Every query and change operation runs a custom authorization check
 * unless the request's own operation is that method, and a successful check sets IsSecure for the
 * rest of the instance's life. Searches arrive as a serialized EntitySearch list, passed directly,
 * built from an example entity or read from a web-cache entry; each becomes an Entity SQL filter
 * plus a LINQ filter on two computed fields. Writes go through Submit, which wraps persistence in
 * a TransactionScope opened in PersistChangeSet and, when started through SaveEntities, records
 * pairs of temporary and real keys.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9531.EDM;
using Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento {
    /// <summary>
    /// Domain service over the POS9531 entity model. Methods marked Ignore are kept out of the
    /// operations the service exposes and are meant to be called from server code.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlClientesVarejoDocumentoDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoDocumentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlClientesVarejoDocumentoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext {

        #region Context

        /// <summary>
        /// True only while SaveEntities runs Submit, and tells Submit to record a DataKeyMapping
        /// for each change-set entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either supplied by the caller or created lazily in CreateObjectContext. Once set, it is
        /// reused for the life of the service.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Passed to ExtendedPOS9531 only when no context was supplied. The parameterless and
        /// header-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Once true, every authorization check in this class is skipped. The checks set it after a
        /// first successful Authorize, so it stays set for later calls on the same instance.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to ExtendedPOS9531 when the context is created here. It has no effect on a
        /// context supplied through the constructor.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Uses an empty connection string and no context, so CreateObjectContext later builds a
        /// context from the empty string and null headers.
        /// </summary>
        public LjEtlClientesVarejoDocumentoDomainService()
            : this("", null, null) {

        }

        public LjEtlClientesVarejoDocumentoDomainService(string connectionString)
            : this(connectionString, null, null) {

        }

        public LjEtlClientesVarejoDocumentoDomainService(Dictionary<string, string> headers)
            : this("", null, headers) {

        }

        /// <summary>
        /// With a context supplied, CreateObjectContext returns it as is, without the timeout and
        /// metadata refresh applied to contexts built here.
        /// </summary>
        public LjEtlClientesVarejoDocumentoDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) {

        }

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set. SaveEntities clears and returns this
        /// same list instance, so a caller that keeps the list sees it emptied by the next
        /// SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// All constructors end here. None of them touches the database, because the context is
        /// only built when ObjectContext is first used.
        /// </summary>
        public LjEtlClientesVarejoDocumentoDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : base() {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Runs a change set built from the given entries and returns the key pairs Submit
        /// collected. An empty list returns null without touching the database. The mapping flag is
        /// raised only around the Submit call, so ordinary submits record nothing. The list stays
        /// empty unless Submit reaches its post-save step, which needs a change set without errors
        /// and an open transaction scope.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0) {
                return null;
            }
            _keyMappings.Clear();

            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Guards Initialize, which SubmitData calls on every use.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext backed by a service
        /// provider over this instance, only once. Later calls with another context are ignored, so
        /// the first context stays in force.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlClientesVarejoDocumentoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Returns the supplied context if there is one. Otherwise it builds an ExtendedPOS9531
        /// from the connection string and headers, raises its command timeout to int.MaxValue so
        /// commands have no practical time limit, and refreshes its metadata before first use.
        /// </summary>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext() {
            if (dataContext == null) {
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, this.Headers);
                ((Beltaro.POS9531.EDM.ExtendedPOS9531)dataContext).CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        #endregion

        #region Submit

        #region Standards

        /// <summary>
        /// Holds the last change set given to Submit, after AdjustHierarchyForSaving. GetChangeSet
        /// exposes it, and it is null before the first Submit.
        /// </summary>
        ChangeSet currentChangeSet;

        [Ignore()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// Returns the context in use, creating it through CreateObjectContext if needed.
        /// </summary>
        [Ignore()]
        public Beltaro.POS9531.EDM.POS9531 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity's change straight to the context without a Submit. Nothing is saved
        /// until SaveChanges runs, for example through SaveCustomChanges.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submit para uma entidade que pode ter relacionamento.
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            ChangeSetEntry[] changeSetEntries;

            // Wraps the single change as entry 0. ChangeOperation is mapped to DomainOperation by
            // member name, so Enum.Parse throws if a name has no DomainOperation counterpart.
            changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize has to run before Submit so the authorization context exists. Its guard
            // makes the repeated calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));

        }

        /// <summary>
        /// Submit para várias entidades que podem ter relacionamentos.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns without initializing or opening a transaction.
            if (entityChanges.Count == 0) {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Each entry's id is its list index, which keeps ids unique within the change set.
            // Operations are mapped by name, as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++) {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// assinatura obsoleta, não utilizar.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges() {
            // Saves straight through the context, outside Submit, so none of the PersistChangeSet
            // transaction scope, the hooks or the key mapping applies.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Evento executado antes do Submit acontecer.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns>
        /// Deve retornar true se o Submit puder continuar. Se não pode continuar, pode-se colocar informações de qual é o erro:
        /// changeSet.AddOperationError(changeSetEntry, "Descrição para o erro qualquer", "NomePropriedadeObjetoNecessariaParaOErro");
        /// </returns>
        private bool OnValidatingChanges(ChangeSet changeSet) {

            // Returning false makes Submit return false before base.Submit runs, so nothing is
            // persisted and no transaction is opened.
            return true;
        }

        /// <summary>
        /// Evento executado durante um Submit antes de salvar as alterações no database.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet) {

        }

        /// <summary>
        /// Evento executado durante um Submit depois de salvar as alterações no database.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet) {

        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope opens and before the base save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {

        }

        /// <summary>
        /// Called after keys are refreshed and just before the scope is completed, so work done
        /// here is still inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {

        }

        /// <summary>
        /// método para montar a hierarquia de modificações em múltiplas tabelas. Criar somente se necessário.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {

            // Returns the change set unchanged. Submit stores whatever this method returns as
            // currentChangeSet and uses it for every later step.
            return changeSet;
        }

        /// <summary>
        /// Opened by PersistChangeSet, which runs inside base.Submit, then completed and disposed
        /// by Submit. It stays null when base.Submit returns before persisting, and that skips the
        /// key step.
        /// </summary>
        TransactionScope transactionScope;

        /// <summary>
        /// salva as alterações que foram informadas no ChangeSet
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet) {

            // Stays false when validation rejects the set.
            bool returnValue = false;

            try {
                // The adjusted set replaces the parameter, so every later step, including
                // OnSavedChanges, sees the adjusted set.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) {
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // base.Submit runs the insert, update and delete methods below and then
                // PersistChangeSet, which opens transactionScope.
                returnValue = base.Submit(changeSet);

                // Key refresh and commit happen only when the save reported no errors and a scope
                // exists. Otherwise the finally block disposes the scope without Complete, which
                // rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull()) {

                    object realValue = null;
                    object tempValue = null;
                    string keyFieldName = string.Empty;

                    // Entries are processed in change-set order, so _keyMappings follows that
                    // order.
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries) {
                        if (_controlKeyMapping) {
                            // Only the first key property is recorded. Its value is read before
                            // RefreshKeys, so it holds the key the entity carried when submitted.
                            keyFieldName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyFieldName);
                        }

                        // Only inserted Beltaro.Data.Entity objects get their keys refreshed. For
                        // updates and deletes, the mapping records the same value twice.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert) {
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping) {
                            // Read after the refresh. For an insert sent with key -1 that the
                            // refresh sets to 57, the recorded pair is TempValue -1 and RealValue
                            // 57.
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyFieldName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Commits the transaction. Without this call, disposing the scope rolls back
                    // everything saved in it.
                    transactionScope.Complete();

                }
            }
            catch (Exception ex) {
                // Any failure, including one thrown by a hook, surfaces as a DomainException that
                // carries the original message and the original exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                // Releases and clears the scope on every path, so the next Submit starts with no
                // scope.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only after the scope is disposed, and only when no exception escaped.
            this.OnSavedChanges(changeSet);
            return returnValue;

        }

        /// <summary>
        /// Opens a ReadCommitted scope that joins any ambient transaction, as Required does. The
        /// base save and everything Submit does before Complete then commit or roll back together.
        /// </summary>
        protected override bool PersistChangeSet() {

            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #endregion

        #region LjEtlClientesVarejoDocumento

        /// <summary>
        /// Gives the same result as GetMetaData. The two differ only in the HasSideEffects flag.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing the entity: class and namespace, the names of the
        /// clear, paged query and counting operations, and the functional points of its properties.
        /// Any other entity name yields a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(
                "Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento")) {

                // The type is looked up by name with Type.GetType. Given a namespace-qualified
                // name without an assembly, that call finds only types in the calling assembly or
                // the core library.
                entityReferences.Add(new BeltaroEntityReferenceInfo() { ClassName = "ClientesVarejoDocumento", NameSpace = "Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento", ParentClassName = null, DisplayName = "ClientesVarejoDocumento", ClearMethodName = "ClearClientesVarejoDocumento", QueryMethodName = "GetPagedClientesVarejoDocumento", CountingMethodName = "GetClientesVarejoDocumentoCounting", Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento").GetFunctionalPoints(false) });

            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);

        }

        /// <summary>
        /// A entidade LjEtlClientesVarejoDocumento retornada não corresponde a uma entidade real do sistema.
        /// A entidade retornada pode ser utilizada como layout para a persistência dos dados (métodos inserir, alterar ou excluir).
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ClientesVarejoDocumento> ClearJsonClientesVarejoDocumento() {
            // Gives the same one-element layout list as ClearClientesVarejoDocumento.
            return ClearClientesVarejoDocumento();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ClientesVarejoDocumento> ClearClientesVarejoDocumento() {

            // A single blank entity serves as the layout for insert, update and delete calls.
            // Nothing is read from the database.
            List<ClientesVarejoDocumento> entity = new List<ClientesVarejoDocumento>();
            entity.Add(new ClientesVarejoDocumento());
            return entity;

        }

        /// <summary>
        /// Json twin of GetClientesVarejoDocumento, differing only in HasSideEffects. The inner
        /// check accepts either name as the request's operation.
        /// </summary>
        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<ClientesVarejoDocumento> GetJsonClientesVarejoDocumento() {
            return GetClientesVarejoDocumento();
        }

        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoDocumento> GetClientesVarejoDocumento() {
            // The explicit check runs only when IsSecure is false and the call is not the
            // request's own operation. That covers a missing authorization or service context, no
            // current operation, or an operation name other than this method and its Json twin,
            // such as another operation calling it. Wrapping the names in commas keeps a longer
            // name such as GetClientesVarejoDocumentoCounting from matching as a substring. A
            // denied result throws DomainException with its message.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetClientesVarejoDocumento,GetJsonClientesVarejoDocumento,".ToString().Contains("," + this.ServiceContext.Operation.Name + ",")))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }

            // Builds a deferred query. Nothing runs until the caller enumerates it.
            ObjectSet<CLIENTES_VAREJO_DOCUMENTO> pOS9531 = this.ObjectContext.CLIENTES_VAREJO_DOCUMENTO;
            // FiltroRep is composite key text built in SQL. StringConvert renders ID right-aligned
            // in ten characters, hence the Trim, and each code gets trailing spaces and is cut to
            // 25 characters by Left. For ID 7 and client code C1, the text starts
            // ID=7{#}CODIGO_CLIENTE=C1, followed by padding spaces. TabelaRep is the constant
            // table name.
            IQueryable<ClientesVarejoDocumento> queryClientesVarejoDocumento = pOS9531.Select(entity0 => new ClientesVarejoDocumento
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Conteudo = entity0.CONTEUDO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Id = entity0.ID,
                IdDocTipo = entity0.ID_DOC_TIPO,
                Inativo = entity0.INATIVO,
                Legenda = entity0.LEGENDA,
                PathArquivo = entity0.PATH_ARQUIVO,
                Responsavel = entity0.RESPONSAVEL,
                FiltroRep = "ID=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID)).Trim() + "{#}CODIGO_CLIENTE=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_CLIENTE + "                       ", 25) + "{#}CODIGO_FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_FILIAL + "                       ", 25),
                TabelaRep = ("CLIENTES_VAREJO_DOCUMENTO")
            });

            // OnSearching may replace the query through the ref parameter. The false argument is
            // the only difference from the NoAssociations method.
            ClientesVarejoDocumento.OnSearching(ref queryClientesVarejoDocumento, false, null);

            return queryClientesVarejoDocumento;

        }

        /// <summary>
        /// Json twin of GetClientesVarejoDocumentoNoAssociations, differing only in HasSideEffects.
        /// </summary>
        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<ClientesVarejoDocumento> GetJsonClientesVarejoDocumentoNoAssociations() {
            return GetClientesVarejoDocumentoNoAssociations();
        }

        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoDocumento> GetClientesVarejoDocumentoNoAssociations() {
            // Uses the same authorization pattern as GetClientesVarejoDocumento, with this
            // method's own pair of names.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetClientesVarejoDocumentoNoAssociations,GetJsonClientesVarejoDocumentoNoAssociations,".ToString().Contains("," + this.ServiceContext.Operation.Name + ",")))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }

            ObjectSet<CLIENTES_VAREJO_DOCUMENTO> pOS9531 = this.ObjectContext.CLIENTES_VAREJO_DOCUMENTO;
            IQueryable<ClientesVarejoDocumento> queryClientesVarejoDocumento = pOS9531.Select(entity0 => new ClientesVarejoDocumento
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Conteudo = entity0.CONTEUDO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Id = entity0.ID,
                IdDocTipo = entity0.ID_DOC_TIPO,
                Inativo = entity0.INATIVO,
                Legenda = entity0.LEGENDA,
                PathArquivo = entity0.PATH_ARQUIVO,
                Responsavel = entity0.RESPONSAVEL,
                FiltroRep = "ID=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID)).Trim() + "{#}CODIGO_CLIENTE=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_CLIENTE + "                       ", 25) + "{#}CODIGO_FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_FILIAL + "                       ", 25),
                TabelaRep = ("CLIENTES_VAREJO_DOCUMENTO")
            });

            // Passes true where GetClientesVarejoDocumento passes false. The query itself is
            // identical.
            ClientesVarejoDocumento.OnSearching(ref queryClientesVarejoDocumento, true, null);

            return queryClientesVarejoDocumento;

        }

        #region Search

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // Stores the search definition under the Guid's string form, so later queries can
            // fetch it by that id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // Drops the cached definition. Queries using this id afterwards no longer find it.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoDocumento> GetClientesVarejoDocumentoByEntitySearchId(Guid entitySearchId) {
            // The as-cast yields null when nothing is cached under the id or the entry is not a
            // string. That null is handed on as the serialized search.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetClientesVarejoDocumentoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoDocumento> GetClientesVarejoDocumentoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Same lookup as above, routed to the NoAssociations search.
            return this.GetClientesVarejoDocumentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<ClientesVarejoDocumento> GetClientesVarejoDocumentoByExample(ClientesVarejoDocumento entity) {
            // Builds search criteria from the example entity's values and serializes them. The
            // query then runs through the same string path and authorization as a client search.
            List<EntitySearch> queryExample = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryExample);
            return this.GetClientesVarejoDocumentoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<ClientesVarejoDocumento> GetClientesVarejoDocumentoByExampleNoAssociations(ClientesVarejoDocumento entity) {
            // Same as the example search above, routed to the NoAssociations variant.
            List<EntitySearch> queryExample = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryExample);
            return this.GetClientesVarejoDocumentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Json twin of GetClientesVarejoDocumentoByEntitySearch, differing only in HasSideEffects.
        /// </summary>
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<ClientesVarejoDocumento> GetJsonClientesVarejoDocumentoByEntitySearch(string serializedEntitySearch) {
            return this.GetClientesVarejoDocumentoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        public IQueryable<ClientesVarejoDocumento> GetClientesVarejoDocumentoByEntitySearch(string serializedEntitySearch) {
            // Same authorization pattern, accepting this search method and its Json twin as the
            // request's operation.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetClientesVarejoDocumentoByEntitySearch,GetJsonClientesVarejoDocumentoByEntitySearch,".ToString().Contains("," + this.ServiceContext.Operation.Name + ",")))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }

            // When the string IsNullOrEmpty, the search starts from an empty list and no criteria
            // apply.
            List<EntitySearch> lstSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Criteria are rewritten against typeof(ClientesVarejoDocumento) for the Entity SQL
            // filter. The unrewritten lstSearch is kept for the business filter and OnSearching.
            List<EntitySearch> lstSearchCache = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(ClientesVarejoDocumento), true);
            // Appends an Entity SQL predicate over the alias it, the default name
            // ObjectQuery.Where uses for the current row, and collects the matching
            // ObjectParameters.
            lstSearchCache.GetEntityQueryExpression(ref filterExpression, parameters, string.Empty, "it", 0);

            // With no criteria the predicate is the literal true, so Where stays valid and returns
            // every row.
            if (filterExpression.IsNullOrEmpty()) {
                filterExpression = "true";
            }

            // Filters the table rows before projection, so these criteria run in the database
            // against the table's columns.
            ObjectQuery<CLIENTES_VAREJO_DOCUMENTO> clientesVarejoDocumento = this.ObjectContext.CLIENTES_VAREJO_DOCUMENTO.Where(filterExpression, parameters.ToArray());

            IQueryable<ClientesVarejoDocumento> queryClientesVarejoDocumento = clientesVarejoDocumento.Select(entity0 => new ClientesVarejoDocumento
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Conteudo = entity0.CONTEUDO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Id = entity0.ID,
                IdDocTipo = entity0.ID_DOC_TIPO,
                Inativo = entity0.INATIVO,
                Legenda = entity0.LEGENDA,
                PathArquivo = entity0.PATH_ARQUIVO,
                Responsavel = entity0.RESPONSAVEL,
                FiltroRep = "ID=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID)).Trim() + "{#}CODIGO_CLIENTE=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_CLIENTE + "                       ", 25) + "{#}CODIGO_FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_FILIAL + "                       ", 25),
                TabelaRep = ("CLIENTES_VAREJO_DOCUMENTO")
            });

            // The computed columns FiltroRep and TabelaRep are filtered here in LINQ over the
            // projected objects, after the Entity SQL filter.
            SetClientesVarejoDocumentoBusinessFilter(ref queryClientesVarejoDocumento, lstSearch);

            // OnSearching receives the original criteria and may replace the query.
            ClientesVarejoDocumento.OnSearching(ref queryClientesVarejoDocumento, false, lstSearch);

            return queryClientesVarejoDocumento;

        }

        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<ClientesVarejoDocumento> GetJsonClientesVarejoDocumentoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Json twin of GetClientesVarejoDocumentoByEntitySearchNoAssociations, differing only
            // in HasSideEffects.
            return this.GetClientesVarejoDocumentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoDocumento> GetClientesVarejoDocumentoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Same authorization pattern, accepting this method and its Json twin.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetClientesVarejoDocumentoByEntitySearchNoAssociations,GetJsonClientesVarejoDocumentoByEntitySearchNoAssociations,".ToString().Contains("," + this.ServiceContext.Operation.Name + ",")))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }

            List<EntitySearch> lstSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Steps up to the business filter match GetClientesVarejoDocumentoByEntitySearch,
            // except that OnSearching below receives true.
            List<EntitySearch> lstSearchCache = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(ClientesVarejoDocumento), true);
            lstSearchCache.GetEntityQueryExpression(ref filterExpression, parameters, string.Empty, "it", 0);

            if (filterExpression.IsNullOrEmpty()) {
                filterExpression = "true";
            }

            ObjectQuery<CLIENTES_VAREJO_DOCUMENTO> clientesVarejoDocumento = this.ObjectContext.CLIENTES_VAREJO_DOCUMENTO.Where(filterExpression, parameters.ToArray());

            IQueryable<ClientesVarejoDocumento> queryClientesVarejoDocumento = clientesVarejoDocumento.Select(entity0 => new ClientesVarejoDocumento
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Conteudo = entity0.CONTEUDO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Id = entity0.ID,
                IdDocTipo = entity0.ID_DOC_TIPO,
                Inativo = entity0.INATIVO,
                Legenda = entity0.LEGENDA,
                PathArquivo = entity0.PATH_ARQUIVO,
                Responsavel = entity0.RESPONSAVEL,
                FiltroRep = "ID=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID)).Trim() + "{#}CODIGO_CLIENTE=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_CLIENTE + "                       ", 25) + "{#}CODIGO_FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_FILIAL + "                       ", 25),
                TabelaRep = ("CLIENTES_VAREJO_DOCUMENTO")
            });

            SetClientesVarejoDocumentoBusinessFilter(ref queryClientesVarejoDocumento, lstSearch);

            ClientesVarejoDocumento.OnSearching(ref queryClientesVarejoDocumento, true, lstSearch);

            return queryClientesVarejoDocumento;

        }

        /// <summary>
        /// Adds LINQ filters for criteria on the two computed columns. It applies only to searches
        /// whose EntityName is ClientesVarejoDocumento and leaves the query unchanged when the list
        /// is empty. Criteria on other fields are left to the Entity SQL filter.
        /// </summary>
        [Ignore()]
        private void SetClientesVarejoDocumentoBusinessFilter(ref IQueryable<ClientesVarejoDocumento> query, List<EntitySearch> entitySearchList) {
            if ((entitySearchList.Count > 0)) {
                foreach (var search in entitySearchList.Where(e => e.EntityName == "ClientesVarejoDocumento")) {
                    // Matches a criterion that names FiltroRep either by property name or by this
                    // exact expression text. The text has to be equal character for character,
                    // spaces included, or the criterion is skipped here.
                    foreach (var pi in search.Expressions.Where(e => ((e.Name == "Field") && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CLIENTES_VAREJO_DOCUMENTO.ID)).Trim() + '{#}CODIGO_CLIENTE=' + System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_CLIENTE + '                       ',25) + '{#}CODIGO_FILIAL='+ System.Data.Objects.EntityFunctions.Left(CLIENTES_VAREJO_DOCUMENTO.CODIGO_FILIAL + '                       ',25)")))) {
                        // IndexOf locates the Field entry so the operator and value can be read
                        // from the two positions after it.
                        int i = search.Expressions.IndexOf(pi);
                        // A criterion is a Field, Operator, Value triple in consecutive positions.
                        // A Field not followed by both is ignored.
                        if ((((i + 2) < search.Expressions.Count) && (search.Expressions[(i + 1)].Name == "Operator")) && (search.Expressions[(i + 2)].Name == "Value")) {
                            string operador = search.Expressions[(i + 1)].Value.ToString();
                            object value = search.Expressions[(i + 2)].Value;
                            // An empty value adds no filter.
                            if ((!(value.IsNullOrEmpty()))) {
                                // Like patterns become string methods. %abc% becomes Contains abc,
                                // and %abc becomes EndsWith abc.
                                if ((operador == "Like")) {
                                    string val = value.ToString();
                                    if ((val.Right(1) == "%" && (val.Left(1) == "%"))) {
                                        val = val.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else {
                                        if ((val.Left(1) == "%")) {
                                            val = val.Replace("%", "");
                                            operador = "EndsWith";
                                        }
                                        else {
                                            // Covers abc% and also any value without a leading %,
                                            // such as abc. Every % is removed, so a%c becomes
                                            // StartsWith ac.
                                            val = val.Replace("%", "");
                                            operador = "StartsWith";
                                        }
                                    }
                                    value = val;
                                }
                                string tmpFiltroRep1;
                                string tmpFiltroRep2;
                                string tmpFiltroRep7;
                                string tmpFiltroRep8;
                                string tmpFiltroRep9;
                                // Operators other than the five cases below add no filter. Each
                                // case copies the value into its own local, so each lambda
                                // captures that value.
                                switch (operador) {
                                    case "==":
                                        tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
                                        break;
                                    case "!=":
                                        tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
                                        break;
                                    case "Contains":
                                        tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => (r.FiltroRep.Contains(tmpFiltroRep7)));
                                        break;
                                    case "StartsWith":
                                        tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => (r.FiltroRep.StartsWith(tmpFiltroRep8)));
                                        break;
                                    case "EndsWith":
                                        tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => (r.FiltroRep.EndsWith(tmpFiltroRep9)));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Gives TabelaRep the same handling. TabelaRep always holds the constant table
                    // name, so == CLIENTES_VAREJO_DOCUMENTO keeps all rows and any other value
                    // keeps none.
                    foreach (var pi in search.Expressions.Where(e => ((e.Name == "Field") && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CLIENTES_VAREJO_DOCUMENTO'")))) {
                        int i = search.Expressions.IndexOf(pi);
                        if ((((i + 2) < search.Expressions.Count) && (search.Expressions[(i + 1)].Name == "Operator")) && (search.Expressions[(i + 2)].Name == "Value")) {
                            string operador = search.Expressions[(i + 1)].Value.ToString();
                            object value = search.Expressions[(i + 2)].Value;
                            if ((!(value.IsNullOrEmpty()))) {
                                if ((operador == "Like")) {
                                    string val = value.ToString();
                                    if ((val.Right(1) == "%" && (val.Left(1) == "%"))) {
                                        val = val.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else {
                                        if ((val.Left(1) == "%")) {
                                            val = val.Replace("%", "");
                                            operador = "EndsWith";
                                        }
                                        else {
                                            val = val.Replace("%", "");
                                            operador = "StartsWith";
                                        }
                                    }
                                    value = val;
                                }
                                string tmpTabelaRep1;
                                string tmpTabelaRep2;
                                string tmpTabelaRep7;
                                string tmpTabelaRep8;
                                string tmpTabelaRep9;
                                switch (operador) {
                                    case "==":
                                        tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
                                        break;
                                    case "!=":
                                        tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
                                        break;
                                    case "Contains":
                                        tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => (r.TabelaRep.Contains(tmpTabelaRep7)));
                                        break;
                                    case "StartsWith":
                                        tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => (r.TabelaRep.StartsWith(tmpTabelaRep8)));
                                        break;
                                    case "EndsWith":
                                        tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => (r.TabelaRep.EndsWith(tmpTabelaRep9)));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Pagination

        /// <summary>
        /// Json twin of GetPagedClientesVarejoDocumento, differing only in HasSideEffects.
        /// </summary>
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        public IQueryable<ClientesVarejoDocumento> GetJsonPagedClientesVarejoDocumento(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedClientesVarejoDocumento(serializedEntitySearch, skip, take);
        }

        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        public IQueryable<ClientesVarejoDocumento> GetPagedClientesVarejoDocumento(string serializedEntitySearch, int skip, int take) {
            // Same authorization pattern, accepting this paging method and its Json twin.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(",GetPagedClientesVarejoDocumento,GetJsonPagedClientesVarejoDocumento,".ToString().Contains("," + this.ServiceContext.Operation.Name + ",")))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }

            // Criteria are parsed and turned into Entity SQL exactly as in the search methods.
            List<EntitySearch> lstSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> lstSearchCache = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(ClientesVarejoDocumento), true);
            lstSearchCache.GetEntityQueryExpression(ref filterExpression, parameters, string.Empty, "it", 0);

            if (filterExpression.IsNullOrEmpty()) {
                filterExpression = "true";
            }

            ObjectSet<CLIENTES_VAREJO_DOCUMENTO> pOS9531 = this.ObjectContext.CLIENTES_VAREJO_DOCUMENTO;
            // Sorting by client code, branch code and ID before projecting gives Skip and Take a
            // stable order. LINQ to Entities also needs an ordering before Skip.
            IQueryable<ClientesVarejoDocumento> queryClientesVarejoDocumento = pOS9531.Where(filterExpression, parameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_CLIENTE)
                .ThenBy(entity0 => entity0.CODIGO_FILIAL)
                .ThenBy(entity0 => entity0.ID)
                .Select(entity0 => new ClientesVarejoDocumento
                {
                    CodigoCliente = entity0.CODIGO_CLIENTE,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Conteudo = entity0.CONTEUDO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Id = entity0.ID,
                    IdDocTipo = entity0.ID_DOC_TIPO,
                    Inativo = entity0.INATIVO,
                    Legenda = entity0.LEGENDA,
                    PathArquivo = entity0.PATH_ARQUIVO,
                    Responsavel = entity0.RESPONSAVEL,
                    FiltroRep = "ID=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID)).Trim() + "{#}CODIGO_CLIENTE=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_CLIENTE + "                       ", 25) + "{#}CODIGO_FILIAL=" + System.Data.Objects.EntityFunctions.Left(entity0.CODIGO_FILIAL + "                       ", 25),
                    TabelaRep = ("CLIENTES_VAREJO_DOCUMENTO")
                });

            // The computed-column filter runs before paging, so pages are cut from rows that
            // already passed it.
            SetClientesVarejoDocumentoBusinessFilter(ref queryClientesVarejoDocumento, lstSearch);

            // With skip 20 and take 10, this returns the 21st to 30th matching rows in the order
            // above.
            queryClientesVarejoDocumento = queryClientesVarejoDocumento.Skip(skip).Take(take);

            // OnSearching receives the already paged query.
            ClientesVarejoDocumento.OnSearching(ref queryClientesVarejoDocumento, true, lstSearch);

            return queryClientesVarejoDocumento;

        }

        [ClientesVarejoDocumentoQueryCustomAuthorization()]
        [ClientesVarejoDocumentoQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public int GetClientesVarejoDocumentoCounting(string serializedEntitySearch) {
            // Accepts a single operation name, since counting has no Json twin.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetClientesVarejoDocumentoCounting"))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }

            List<EntitySearch> lstSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> lstSearchCache = EntitySearch.ReplaceFieldToFilterDataKey(lstSearch, typeof(ClientesVarejoDocumento), true);
            lstSearchCache.GetEntityQueryExpression(ref filterExpression, parameters, string.Empty, "it", 0);

            if (filterExpression.IsNullOrEmpty()) {
                filterExpression = "true";
            }

            // Applies the same Entity SQL filter as the searches, with no projection.
            ObjectQuery<CLIENTES_VAREJO_DOCUMENTO> clientesVarejoDocumento = this.ObjectContext.CLIENTES_VAREJO_DOCUMENTO.Where(filterExpression, parameters.ToArray());

            // Counts rows that pass the Entity SQL filter only. Criteria on FiltroRep or TabelaRep
            // and OnSearching are not applied here, so for such searches the count can differ from
            // what the paged query returns.
            return clientesVarejoDocumento.Select(entity => 1).Count();
        }

        #endregion

        [ClientesVarejoDocumentoUpdateCustomAuthorizationAuto()]
        [ClientesVarejoDocumentoUpdateCustomAuthorization()]
        [Update()]
        public void UpdateClientesVarejoDocumento(ClientesVarejoDocumento entity) {
            // Same authorization pattern as the queries, using the update attribute and this
            // single operation name.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "UpdateClientesVarejoDocumento"))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }
            // Records the update on the context with no original entity. The row is written when
            // Submit persists the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [ClientesVarejoDocumentoInsertCustomAuthorizationAuto()]
        [ClientesVarejoDocumentoInsertCustomAuthorization()]
        [Insert()]
        public void InsertClientesVarejoDocumento(ClientesVarejoDocumento entity) {
            // Same authorization pattern, using the insert attribute.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "InsertClientesVarejoDocumento"))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }
            // Records the insert on the context. Submit later refreshes its keys and, under
            // SaveEntities, maps them.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [ClientesVarejoDocumentoDeleteCustomAuthorizationAuto()]
        [ClientesVarejoDocumentoDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteClientesVarejoDocumento(ClientesVarejoDocumento entity) {
            // Same authorization pattern, using the delete attribute.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "DeleteClientesVarejoDocumento"))) {

                AuthorizationResult authorizationResult = new ClientesVarejoDocumentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                IsSecure = true;

            }
            // Records the delete on the context with no original. It takes effect inside the
            // Submit transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion
    }
}
