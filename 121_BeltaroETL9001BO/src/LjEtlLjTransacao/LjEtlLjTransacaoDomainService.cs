/*
 * Exposes the LJ_TRANSACAO table of the POS9531 Entity Framework context as LjTransacao objects
 * through a WCF RIA domain service, with plain, paged and counted searches plus insert, update and
 * delete. Reads project each row into LjTransacao, add the computed FiltroRep and TabelaRep
 * fields, apply filters deserialized from an EntitySearch list, and pass the query to
 * LjTransacao.OnSearching. Writes go through Submit, whether they come from the RIA client or from
 * SaveEntities and SubmitData. PersistChangeSet opens a TransactionScope; Submit completes it
 * after collecting key mappings and disposes it in its finally block. The LjTransacao query, count
 * and write methods check authorization until one check succeeds, and then record that in IsSecure
 * so later calls on the same instance skip it.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLjTransacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;


    // Implements application logic using the POS9531 context.
    [LjEtlLjTransacaoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLjTransacaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class LjEtlLjTransacaoDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Once true, every guarded query, count and write method on this instance skips its
        /// authorization check. The guarded methods set it after a successful check. Code outside
        /// this class can also set it through the public setter.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext builds its own context. The
        /// constructors that take no headers leave it null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        // Variavel "_controlKeyMapping" ativa no re-mapeamento de chaves durante a importação
        private bool _controlKeyMapping = false;
        // O "_keyMappings" recebe os pares de chaves antiga do cliente e nova do servidor no final do submit
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Either injected through a constructor or created lazily by CreateObjectContext. Once
        /// set, it is never replaced, so every ObjectContext call on this instance shares it.
        /// </summary>
        private POS9531 dataContext;
        /// <summary>
        /// Used only when no context was injected, as the first argument to ExtendedPOS9531.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated calls from SubmitData do not rerun base.Initialize or
        /// rebuild AuthorizationContext.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set from the latest Submit, after AdjustHierarchyForSaving.
        /// GetChangeSet reads it, and it stays set after Submit returns or throws.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, completed by Submit when there are no
        /// errors, and always disposed and reset to null in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope;

        #region Constructors
        /// <summary>
        /// Delegates to the connection-string constructor with an empty string, so
        /// CreateObjectContext later builds its own context with no headers.
        /// </summary>
        public LjEtlLjTransacaoDomainService()
            : this("")
        {
        }

        public LjEtlLjTransacaoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlLjTransacaoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlLjTransacaoDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// All other constructors end here. A non-null dataContext makes CreateObjectContext return
        /// it as is, so the connection string is then never used.
        /// </summary>
        public LjEtlLjTransacaoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        /// <summary>
        /// Submits a batch outside the RIA client pipeline and returns, for each entry, the
        /// entity's type name with its key value before and after saving.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null, not an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0)
                return null;
            // The list is an instance field, so it is cleared first to keep mappings from an
            // earlier batch out of this result.
            _keyMappings.Clear();
            // Submit reads this flag to decide whether to record key values around RefreshKeys for
            // each entry.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            // Turning the flag off afterwards means ordinary client submits on the same instance
            // record no mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs the base initialization and sets up AuthorizationContext only on the first call;
        /// later calls return at once, even when they pass a different context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Builds the authorization context around a service provider wrapping this
                // instance. The guarded methods only run their own Authorize call when
                // AuthorizationContext is non-null and the current operation name matches.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLjTransacaoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Supplies the ObjectContext for the base class, building the context only when none was
        /// injected and caching it in dataContext.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // CommandTimeout of int.MaxValue seconds means commands issued through this
                // context effectively never time out on the client side.
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, this.Headers)
                                  {
                                      CommandTimeout = int.MaxValue
                                  };
                // Runs once, right after construction, before the new context is returned for the
                // first time.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Returns the change set captured by the latest Submit, or null if Submit has not run on
        /// this instance.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext goes through CreateObjectContext when needed, so this also builds
        /// the context on first use.
        /// </summary>
        [Ignore()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to the shared ObjectContext without saving. Pair it with
        /// SaveCustomChanges to write the change.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps a single change in a one-entry change set with id 0 and sends it through the full
        /// Submit path, including the transaction and the Insert, Update and Delete methods.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by enum name. For example,
            // ChangeOperation.Update becomes "Update" and then DomainOperation.Update. A name that
            // DomainOperation lacks makes Enum.Parse throw ArgumentException.
            var changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Batch form of SubmitData. Entry ids follow list position, 0 to n−1, and each operation
        /// is converted by enum name as in the single-entity overload.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize or Submit runs, so no transaction is opened.
            if (entityChanges.Count == 0)
                return;
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            // Initialize must run before Submit so that AuthorizationContext is set; the
            // initialization guard makes repeat calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever the ObjectContext holds, such as changes from AddCustomChanges, directly
        /// through Entity Framework. This bypasses Submit, so no TransactionScope from this class
        /// applies.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit stops and returns false when this returns false; as written it always returns
        /// true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) { return true; }

        private void OnSavingChanges(ChangeSet changeSet) { }

        private void OnSavedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope exists and before the base
        /// persists the changes.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) { }

        private void OnTransactedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Submit stores and uses whatever change set this returns; as written it returns its input
        /// unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) { return changeSet; }

        /// <summary>
        /// Runs the domain-service submit, then, inside the scope opened by PersistChangeSet,
        /// refreshes keys, records mappings, and commits. Any exception is rethrown as a
        /// DomainException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // The adjusted change set replaces the parameter, so validation, the base submit,
                // the key loop and OnSavedChanges all see the same object that GetChangeSet
                // returns.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet))
                    return false;
                this.OnSavingChanges(changeSet);
                // The base submit calls InsertLjTransacao, UpdateLjTransacao or DeleteLjTransacao
                // for each entry and then PersistChangeSet, which is where transactionScope gets
                // created.
                result = base.Submit(changeSet);
                // Key mapping and Complete run only when the change set has no errors and a scope
                // exists. Otherwise the finally block disposes an uncompleted scope, and the
                // transaction rolls back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newIdValue = null;
                    object oldIdValue = null;
                    string keyPropertyName = string.Empty;
                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The key name and the value before the refresh are read only while
                        // SaveEntities is running. Otherwise the values from the previous
                        // iteration stay in these locals.
                        if (this._controlKeyMapping)
                        {
                            // Takes the first key property reported for the entity's runtime type.
                            // First throws InvalidOperationException if the type reports no key
                            // property.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            oldIdValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }
                        // RefreshKeys runs only for inserts of Beltaro.Data.Entity instances.
                        // Updated or deleted entries still produce a mapping whose real and
                        // temporary values are equal.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        // The value read here comes after RefreshKeys, so for inserts it reflects
                        // whatever RefreshKeys set, while TempValue keeps the client-side value.
                        if (this._controlKeyMapping)
                        {
                            newIdValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            // Mappings are keyed by the runtime type's full name, so callers can
                            // match them back to their own entities of the same type.
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = newIdValue,
                                TempValue = oldIdValue
                            });
                        }
                    }
                    // Both OnTransactedChanges and Complete run inside the scope. An exception
                    // from either one leaves the scope uncompleted when it is disposed.
                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception cEx)
            {
                // The DomainException carries the caught exception's message and that exception's
                // inner exception.
                throw new DomainException(cEx.Message, cEx.InnerException);
            }
            finally
            {
                // Runs on success, failure and the early validation return alike, so a scope is
                // never left open across calls.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when nothing was thrown, including when the change set has errors or
            // validation returned false.
            this.OnSavedChanges(changeSet);
            return result;
        }

        /// <summary>
        /// Opens the transaction that Submit later completes, then lets the base class persist the
        /// change set inside it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one.
            // ReadCommitted applies to a new transaction.
            this.transactionScope = new System.Transactions.TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            // Receives the base class's current ChangeSet, which is the one Submit passed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);
            var saveResult = base.PersistChangeSet();
            return saveResult;
        }

        /// <summary>
        /// Exposes GetMetaData as an operation marked without side effects; the result is
        /// identical.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(String entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Serializes the list of entity reference descriptions for entityName. The list has one
        /// entry for the LjTransacao full type name and is empty for any other name.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> beltaroEntityReferenceList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            // The entry names ClearLjTransacao, GetPagedLjTransacao and GetLjTransacaoCounting as
            // the clear, query and count operations for clients. Renaming any of those methods
            // requires changing these strings too.
            if (Beltaro.Tools.StringExtension.InList(entityName, new string[] { "Beltaro.ETL9001.BO.LjEtlLjTransacao.LjTransacao" }))
                beltaroEntityReferenceList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo { ClassName = "LjTransacao", NameSpace = "Beltaro.ETL9001.BO.LjEtlLjTransacao", ParentClassName = null, DisplayName = "LjTransacao", ClearMethodName = "ClearLjTransacao", QueryMethodName = "GetPagedLjTransacao", CountingMethodName = "GetLjTransacaoCounting", Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLjTransacao.LjTransacao"), false) });
            // An unknown entity name still returns a serialized empty list rather than null.
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceList);
        }

        /// <summary>
        /// Exposes ClearLjTransacao as an operation marked without side effects; the result is
        /// identical.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjTransacao> ClearJsonLjTransacao()
        {
            return ClearLjTransacao();
        }

        /// <summary>
        /// Returns a list with a single newly constructed LjTransacao and touches no database or
        /// authorization.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjTransacao> ClearLjTransacao()
        {
            return new List<LjTransacao> { new LjTransacao() };
        }

        /// <summary>
        /// Forwards to GetLjTransacao. The operation-name list there includes this method's name,
        /// so the same authorization rule applies to both.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetJsonLjTransacao()
        {
            return GetLjTransacao();
        }

        /// <summary>
        /// Returns every LJ_TRANSACAO row as a deferred, ordered, projected query; nothing runs
        /// until the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetLjTransacao()
        {
            // Authorization logic shared by the guarded methods: the explicit check is skipped
            // once IsSecure is true.
            if (!this.IsSecure)
            {
                // The explicit Authorize call is skipped only when the current operation is this
                // method or its Json twin. The surrounding commas stop partial matches:
                // ",GetLjTransacaoNoAssociations," is not a substring of
                // ",GetLjTransacao,GetJsonLjTransacao,", so a nested call from that operation
                // still checks here.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLjTransacao,GetJsonLjTransacao,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    // A fresh attribute instance authorizes against this service; any result other
                    // than Allowed throws with the attribute's message.
                    AuthorizationResult authorizationResult = new LjTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // FiltroRep is built per row on the server. StringConvert pads the decimal to a fixed
            // width, and Trim removes the padding, so for example ID 42 gives "ID_TRANSACAO=42".
            var query = ObjectContext.LJ_TRANSACAO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LjTransacao
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdTransacao = entity0.ID_TRANSACAO,
                IdTransacaoSuperior = entity0.ID_TRANSACAO_SUPERIOR,
                NomeTransacao = entity0.NOME_TRANSACAO,
                SomenteAcessoEspecial = entity0.SOMENTE_ACESSO_ESPECIAL,
                TipoTransacao = entity0.TIPO_TRANSACAO,
                TituloTransacao = entity0.TITULO_TRANSACAO,
                FiltroRep = "ID_TRANSACAO=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_TRANSACAO).Trim(),
                TabelaRep = "LJ_TRANSACAO"
            });
            // OnSearching receives the query by ref and may replace it. This variant passes false
            // and no search list; the NoAssociations variant passes true.
            LjTransacao.OnSearching(ref query, false, null);
            return query;
        }

        /// <summary>
        /// Forwards to GetLjTransacaoNoAssociations, whose operation list names this method as
        /// well.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetJsonLjTransacaoNoAssociations()
        {
            return GetLjTransacaoNoAssociations();
        }

        /// <summary>
        /// Same projection and ordering as GetLjTransacao; only the flag passed to OnSearching
        /// differs.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetLjTransacaoNoAssociations()
        {
            if (!this.IsSecure)
            {
                // Uses this method's own pair of operation names, so calling it from within
                // GetLjTransacao would still run the explicit check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLjTransacaoNoAssociations,GetJsonLjTransacaoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            var query = ObjectContext.LJ_TRANSACAO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LjTransacao
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdTransacao = entity0.ID_TRANSACAO,
                IdTransacaoSuperior = entity0.ID_TRANSACAO_SUPERIOR,
                NomeTransacao = entity0.NOME_TRANSACAO,
                SomenteAcessoEspecial = entity0.SOMENTE_ACESSO_ESPECIAL,
                TipoTransacao = entity0.TIPO_TRANSACAO,
                TituloTransacao = entity0.TITULO_TRANSACAO,
                FiltroRep = "ID_TRANSACAO=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_TRANSACAO).Trim(),
                TabelaRep = "LJ_TRANSACAO"
            });
            // Passes true where GetLjTransacao passes false.
            LjTransacao.OnSearching(ref query, true, null);
            return query;
        }

        /// <summary>
        /// Stores a serialized search definition in the web cache under the GUID's string form, so
        /// later queries can reference it by id instead of sending it again.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The definition is stored as given, with no parsing. The third argument is passed
            // through to AddWebCache unchanged.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition stored by AddEntitySearchId under the same GUID string.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        /// <summary>
        /// Looks up a search cached by AddEntitySearchId and runs it through
        /// GetLjTransacaoByEntitySearch, including its authorization check.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjTransacao> GetLjTransacaoByEntitySearchId(Guid entitySearchId)
        {
            // The as cast gives null if the cache returns null or a non-string value.
            // GetLjTransacaoByEntitySearch then applies no filter when IsNullOrEmpty holds for
            // that value.
            String serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjTransacaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Cached-search form of GetLjTransacaoByEntitySearchNoAssociations; the lookup and null
        /// handling match the method above.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjTransacao> GetLjTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjTransacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Query by example: the filled fields of entity become search criteria, which then follow
        /// the same path as a client-sent search string.
        /// </summary>
        [Ignore]
        public IEnumerable<LjTransacao> GetLjTransacaoByExample(LjTransacao entity)
        {
            // Reads criteria from the example entity; which of its fields become criteria is
            // decided by ReadQueryFromEntityObject.
            var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            // Serializing and then passing the string means the search is deserialized again
            // inside. This keeps one parsing and filtering path for local and remote callers.
            var result = this.GetLjTransacaoByEntitySearch(serializedEntitySearch);
            return result;
        }

        /// <summary>
        /// Same as GetLjTransacaoByExample but ends in the NoAssociations search, so OnSearching
        /// receives true.
        /// </summary>
        [Ignore]
        public IEnumerable<LjTransacao> GetLjTransacaoByExampleNoAssociations(LjTransacao entity)
        {
            var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            var result = this.GetLjTransacaoByEntitySearchNoAssociations(serializedEntitySearch);
            return result;
        }

        /// <summary>
        /// Forwards to GetLjTransacaoByEntitySearch, whose operation list names this method too.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetJsonLjTransacaoByEntitySearch(String serializedEntitySearch)
        {
            return GetLjTransacaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters LJ_TRANSACAO by a serialized EntitySearch list in two stages. An Entity SQL
        /// predicate runs against the table, and then LINQ filters run on the computed FiltroRep
        /// and TabelaRep of the projection.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetLjTransacaoByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Authorization follows the same rule as GetLjTransacao, with this method and its
                // Json twin as the operations that skip the explicit check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLjTransacaoByEntitySearch,GetJsonLjTransacaoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // When IsNullOrEmpty holds for the input, an empty search list is used, which later
            // yields the "true" predicate and returns all rows.
            var entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string selectEntityQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Only the rewritten list feeds the Entity SQL builder; the business filter and
            // OnSearching below get the original deserialized list.
            var newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjTransacao), true);
            // Fills selectEntityQuery and parameters with an Entity SQL predicate over the alias
            // "it". The parameter list is passed into Where below so that placeholders in the text
            // resolve.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref selectEntityQuery, parameters, "", "it", 0);
            // Where(string) needs a predicate, so an empty result becomes the Entity SQL literal
            // true, which keeps every row.
            if (selectEntityQuery.IsNullOrEmpty())
                selectEntityQuery = "true";
            // The string Where runs on the base entities before projection. FiltroRep and
            // TabelaRep exist only in the projection and are filtered afterwards.
            var query = ObjectContext.LJ_TRANSACAO.Where(selectEntityQuery, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LjTransacao
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdTransacao = entity0.ID_TRANSACAO,
                IdTransacaoSuperior = entity0.ID_TRANSACAO_SUPERIOR,
                NomeTransacao = entity0.NOME_TRANSACAO,
                SomenteAcessoEspecial = entity0.SOMENTE_ACESSO_ESPECIAL,
                TipoTransacao = entity0.TIPO_TRANSACAO,
                TituloTransacao = entity0.TITULO_TRANSACAO,
                FiltroRep = "ID_TRANSACAO=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_TRANSACAO).Trim(),
                TabelaRep = "LJ_TRANSACAO"
            });
            // Adds LINQ conditions on the computed fields; it receives the query by ref and may
            // replace it.
            this.SetLjTransacaoBusinessFilter(ref query, entitySearchs);
            // Runs last, after all filters, with the original search list and false.
            LjTransacao.OnSearching(ref query, false, entitySearchs);
            return query;
        }

        /// <summary>
        /// Forwards to GetLjTransacaoByEntitySearchNoAssociations, whose operation list names this
        /// method too.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetJsonLjTransacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetLjTransacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same two-stage filtering as GetLjTransacaoByEntitySearch, but passes true to
        /// OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetLjTransacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Uses this method's own pair of operation names for the skip rule.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLjTransacaoByEntitySearchNoAssociations,GetJsonLjTransacaoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Same deserialization, Entity SQL building and "true" fallback as
            // GetLjTransacaoByEntitySearch.
            var entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string selectEntityQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjTransacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref selectEntityQuery, parameters, "", "it", 0);
            if (selectEntityQuery.IsNullOrEmpty())
                selectEntityQuery = "true";
            var query = ObjectContext.LJ_TRANSACAO.Where(selectEntityQuery, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LjTransacao
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdTransacao = entity0.ID_TRANSACAO,
                IdTransacaoSuperior = entity0.ID_TRANSACAO_SUPERIOR,
                NomeTransacao = entity0.NOME_TRANSACAO,
                SomenteAcessoEspecial = entity0.SOMENTE_ACESSO_ESPECIAL,
                TipoTransacao = entity0.TIPO_TRANSACAO,
                TituloTransacao = entity0.TITULO_TRANSACAO,
                FiltroRep = "ID_TRANSACAO=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_TRANSACAO).Trim(),
                TabelaRep = "LJ_TRANSACAO"
            });
            this.SetLjTransacaoBusinessFilter(ref query, entitySearchs);
            // Passes true with the original search list, where GetLjTransacaoByEntitySearch passes
            // false.
            LjTransacao.OnSearching(ref query, true, entitySearchs);
            return query;
        }

        /// <summary>
        /// Turns the search criteria on the computed fields FiltroRep and TabelaRep into LINQ Where
        /// clauses on the projected query. Criteria on other fields and on other entity names are
        /// left to the Entity SQL stage.
        /// </summary>
        [Ignore]
        private void SetLjTransacaoBusinessFilter(ref IQueryable<LjTransacao> query, List<EntitySearch> entitySearchList)
        {
            // With an empty search list the query is left untouched.
            if (entitySearchList.Count > 0)
            {
                // Only searches whose EntityName is exactly "LjTransacao" are examined.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjTransacao"))
                {
                    // A field matches either by its property name or by the same expression text
                    // that builds FiltroRep, so both forms a client may send are handled.
                    foreach (var expressionFiltroRep in entitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "FiltroRep") || (e.Value.ToString() == "'ID_TRANSACAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_TRANSACAO.ID_TRANSACAO)).Trim()"))))
                    {
                        // A criterion is expected as three consecutive expressions: Field,
                        // Operator and Value. The field's index is located first so the next two
                        // can be read.
                        int index = entitySearch.Expressions.IndexOf(expressionFiltroRep);
                        // The bounds check and the Name checks skip a Field that is not followed
                        // by an Operator and a Value, instead of throwing.
                        if (index + 2 < entitySearch.Expressions.Count)
                            if ((entitySearch.Expressions[index + 1].Name == "Operator") && (entitySearch.Expressions[index + 2].Name == "Value"))
                            {
                                // The operator text selects the LINQ condition below; an empty
                                // value adds no condition.
                                var @operator = entitySearch.Expressions[index + 1].Value.ToString();
                                var @value = entitySearch.Expressions[index + 2].Value;
                                if (!@value.IsNullOrEmpty())
                                {
                                    // A Like value is turned into a string method by where its %
                                    // signs sit. "%12%" becomes Contains "12", "%12" becomes
                                    // EndsWith "12", and "ID%" or "ID" becomes StartsWith.
                                    if (@operator == "Like")
                                    {
                                        var tempString = @value.ToString();
                                        // Left and Right take the first and last character. Every
                                        // % in the value is removed, including inner ones, so
                                        // "A%B%" becomes StartsWith "AB".
                                        if ((tempString.Right(1) == "%") && (tempString.Left(1) == "%"))
                                        {
                                            tempString = tempString.Replace("%", "");
                                            @operator = "Contains";
                                        }
                                        else if (tempString.Left(1) == "%")
                                        {
                                            tempString = tempString.Replace("%", "");
                                            @operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tempString = tempString.Replace("%", "");
                                            @operator = "StartsWith";
                                        }
                                        @value = tempString;
                                    }
                                    // Only ==, !=, Contains, StartsWith and EndsWith add a
                                    // condition. Any other operator is ignored, and the cast to
                                    // string requires the value to be a string.
                                    switch (@operator)
                                    {
                                        case "==":
                                            // The value is copied into a local so that the lambda
                                            // captures a plain string, which LINQ to Entities
                                            // sends as a query parameter.
                                            string tmpFiltroRep1 = (string)@value;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)@value;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)@value;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)@value;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)@value;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                };
                            };
                    };
                    // Same Field, Operator, Value handling as the FiltroRep loop, for TabelaRep.
                    // Since TabelaRep is always "LJ_TRANSACAO", a criterion here keeps either
                    // every row or none; for example, == "LJ_TRANSACAO" keeps all rows.
                    foreach (var expressionTabelaRep in entitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() == "TabelaRep") || (e.Value.ToString() == "'LJ_TRANSACAO'"))))
                    {
                        // Locates the TabelaRep field so that the operator and value can be read
                        // from the next two positions.
                        int index = entitySearch.Expressions.IndexOf(expressionTabelaRep);
                        if (index + 2 < entitySearch.Expressions.Count)
                            if ((entitySearch.Expressions[index + 1].Name == "Operator") && (entitySearch.Expressions[index + 2].Name == "Value"))
                            {
                                var @operator = entitySearch.Expressions[index + 1].Value.ToString();
                                var @value = entitySearch.Expressions[index + 2].Value;
                                if (!@value.IsNullOrEmpty())
                                {
                                    // Like conversion follows the FiltroRep rules: position of %
                                    // picks Contains, EndsWith or StartsWith, and all % characters
                                    // are removed.
                                    if (@operator == "Like")
                                    {
                                        var tempString = @value.ToString();
                                        if ((tempString.Right(1) == "%") && (tempString.Left(1) == "%"))
                                        {
                                            tempString = tempString.Replace("%", "");
                                            @operator = "Contains";
                                        }
                                        else if (tempString.Left(1) == "%")
                                        {
                                            tempString = tempString.Replace("%", "");
                                            @operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tempString = tempString.Replace("%", "");
                                            @operator = "StartsWith";
                                        }
                                        @value = tempString;
                                    }
                                    // Unrecognized operators again add no condition.
                                    switch (@operator)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)@value;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)@value;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)@value;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)@value;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)@value;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                };
                            };
                    };
                }
            }
        }

        /// <summary>
        /// Forwards to GetPagedLjTransacao, whose operation list names this method too.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetJsonPagedLjTransacao(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjTransacao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of the filtered search, which GetMetaData advertises as the query
        /// method for LjTransacao.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjTransacao> GetPagedLjTransacao(String serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                // Uses this method and its Json twin as the operations that skip the explicit
                // check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetPagedLjTransacao,GetJsonPagedLjTransacao,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Filtering follows the same steps as GetLjTransacaoByEntitySearch.
            var entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string selectEntityQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjTransacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref selectEntityQuery, parameters, "", "it", 0);
            if (selectEntityQuery.IsNullOrEmpty())
                selectEntityQuery = "true";
            // Paging orders by ID_TRANSACAO so pages are stable; the other queries order by
            // transfer date instead. Skip and Take are applied after the business filter and
            // before OnSearching, so the business filter acts on the rows before the page is taken.
            var query = ObjectContext.LJ_TRANSACAO.Where(selectEntityQuery, parameters.ToArray()).OrderBy(entity0 => entity0.ID_TRANSACAO).Select(entity0 => new LjTransacao
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdTransacao = entity0.ID_TRANSACAO,
                IdTransacaoSuperior = entity0.ID_TRANSACAO_SUPERIOR,
                NomeTransacao = entity0.NOME_TRANSACAO,
                SomenteAcessoEspecial = entity0.SOMENTE_ACESSO_ESPECIAL,
                TipoTransacao = entity0.TIPO_TRANSACAO,
                TituloTransacao = entity0.TITULO_TRANSACAO,
                FiltroRep = "ID_TRANSACAO=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_TRANSACAO).Trim(),
                TabelaRep = "LJ_TRANSACAO"
            });
            this.SetLjTransacaoBusinessFilter(ref query, entitySearchs);
            // For example, skip 20 and take 10 return the 21st to 30th filtered rows in
            // ID_TRANSACAO order.
            query = query.Skip(skip).Take(take);
            LjTransacao.OnSearching(ref query, true, entitySearchs);
            return query;
        }

        /// <summary>
        /// Returns the row count for a serialized search, which GetMetaData advertises as the
        /// counting method for LjTransacao.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjTransacaoQueryCustomAuthorization]
        [LjTransacaoQueryCustomAuthorizationAuto]
        public int GetLjTransacaoCounting(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Only this operation's own name is listed, since it has no Json twin.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetLjTransacaoCounting,".Contains("," + ServiceContext.Operation.Name + ","))))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            var entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string selectEntityQuery = string.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjTransacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchs, ref selectEntityQuery, parameters, "", "it", 0);
            if (selectEntityQuery.IsNullOrEmpty())
                selectEntityQuery = "true";
            // Only the Entity SQL predicate is applied here. SetLjTransacaoBusinessFilter and
            // OnSearching do not run, so FiltroRep and TabelaRep criteria do not change the count.
            var enumerableLjTransacao = ObjectContext.LJ_TRANSACAO.Where(selectEntityQuery, parameters.ToArray());
            // Projects each row to a constant before counting, so no entity columns are
            // materialized.
            return enumerableLjTransacao.Select(entity => 1).Count();
        }

#region LjTransacao
        /// <summary>
        /// Update an entity of type 'LjTransacao' in the repository.
        /// </summary>
        [LjTransacaoUpdateCustomAuthorization]
        [LjTransacaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjTransacao(LjTransacao entity)
        {
            // Runs once per updated entry during base.Submit. When the current operation is
            // UpdateLjTransacao, the explicit check is skipped.
            if (!this.IsSecure)
            {
                // Exact name comparison: any other operation, including a Submit reached through
                // SubmitData without a matching operation, runs the update attribute's Authorize.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateLjTransacao"))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Stages the update on the shared ObjectContext with no original entity; saving
            // happens later in PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert a new entity of type 'LjTransacao' to the repository.
        /// </summary>
        [Insert]
        [LjTransacaoInsertCustomAuthorization]
        [LjTransacaoInsertCustomAuthorizationAuto]
        public void InsertLjTransacao(LjTransacao entity)
        {
            // Runs once per inserted entry during base.Submit; the check is skipped only when the
            // current operation is InsertLjTransacao.
            if (!this.IsSecure)
            {
                // Any other operation name, or a missing context or operation, runs the insert
                // attribute's Authorize.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertLjTransacao"))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Stages the insert without saving. After the save, Submit calls RefreshKeys on
            // inserted entities and, under SaveEntities, records the key change.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Remove a entity of type 'LjTransacao' from the repository.
        /// </summary>
        [LjTransacaoDeleteCustomAuthorization]
        [LjTransacaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjTransacao(LjTransacao entity)
        {
            // Runs once per deleted entry during base.Submit; the check is skipped only when the
            // current operation is DeleteLjTransacao.
            if (!this.IsSecure)
            {
                // Any other operation name, or a missing context or operation, runs the delete
                // attribute's Authorize.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteLjTransacao"))
                {
                    AuthorizationResult authorizationResult = new LjTransacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Stages the delete on the shared ObjectContext; the row is removed only when
            // PersistChangeSet saves and Submit completes the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
}

#pragma warning restore 1591
