/*
 * Exposes one domain service that handles NFC note events and the lookup lists they reference, and
 * saves changes inside a database transaction. Every save passes through Submit, whichever entry
 * point starts it: RIA clients, SubmitData or SaveEntities. Submit calls the base pipeline, which
 * dispatches each entry to the Insert, Update or Delete method and then calls PersistChangeSet;
 * that method opens the transaction scope that Submit later completes and disposes. The lookup
 * queries turn an optional serialized EntitySearch plus an optional property/value pair into an
 * Entity SQL filter. They then project the matching rows into small lookup types.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcEventoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Web.Configuration;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Objects;
    using Beltaro.MID6601.EDM;

    [MidNotaNfcEventoDSDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidNotaNfcEventoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidNotaNfcEventoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// When true, Submit records an old/new key pair for every saved entry; SaveEntities sets
        /// it only for the duration of its own Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through the constructor or built lazily by CreateObjectContext; an
        /// injected context is used as is, without the timeout and metadata setup.
        /// </summary>
        private MID6601 dataContext;
        /// <summary>
        /// Passed to ExtendedMID6601 only when no context was injected; an empty string is handed
        /// over unchanged.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Makes Initialize run its body once per instance, so SubmitData can call Initialize
        /// before every submit without rebuilding the authorization context.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set of the latest Submit, assigned before validation so GetChangeSet
        /// can return it while the hooks run; it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed, disposed and reset to null by Submit; a null
        /// value tells Submit that nothing was persisted.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Once true, the Insert, Update and Delete methods skip their explicit authorization check
        /// for the rest of this instance's life.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Forwarded to ExtendedMID6601 when the context is created lazily; it may be null when one
        /// of the shorter constructors is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers.
        /// </summary>
        public MidNotaNfcEventoDSDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Chains to the full constructor, leaving context and headers null.
        /// </summary>
        public MidNotaNfcEventoDSDomainService(string connectionString) 
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no injected context.
        /// </summary>
        public MidNotaNfcEventoDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses the given context for all work, so CreateObjectContext never builds its own.
        /// </summary>
        public MidNotaNfcEventoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit while key mapping is on; SaveEntities returns this same list instance
        /// and clears it at the start of its next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores the values; the object context is not built here but on its first use
        /// through ObjectContext.
        /// </summary>
        public MidNotaNfcEventoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) 
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clears the mappings left by a previous call, because the list returned earlier is
            // the same object.
            this._keyMappings.Clear();
            this._controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            // Only reached when Submit returns normally, because it is not inside a finally block.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Wraps the base initialization so that a second call with a different context leaves the
        /// first context and authorization setup in place.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Replaces the authorization context with one whose service provider is this
                // service, so the authorization attributes can reach back into the service.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaNfcEventoDSServiceProvider(this));
                this._isInitialized = true;
            }
        }
        
        /// <summary>
        /// Called by the base class the first time ObjectContext is read; it returns the injected
        /// context or creates one from the connection string and headers.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                ((ExtendedMID6601)this.dataContext).CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public MID6601 GetEDM()
        {
            // Reading ObjectContext here creates the context through CreateObjectContext when
            // nothing has used it yet.
            return this.ObjectContext;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changesetEntries = new ChangeSetEntry[1];
            // Maps the operation by name with Enum.Parse, so a ChangeOperation value whose name
            // has no match in DomainOperation throws ArgumentException.
            changesetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            this.Initialize(context);
            
            this.Submit(new ChangeSet(changesetEntries));
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changesetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changesetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(changesetEntries));
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Gate checked by Submit before anything is saved; returning false makes Submit return
        /// false without calling the base pipeline, and OnSavedChanges then does not run.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after validation and before the base pipeline dispatches the entries.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed, and only when Submit did not throw
        /// or stop at validation.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before the base
        /// class saves.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside the open transaction, after the keys have been refreshed and just before the
        /// scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets the change set be reshaped before saving; Submit uses the returned set for all
        /// later steps, and here it is the input unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the full save sequence: adjust, validate, the saving hook, then base.Submit, which
        /// invokes the CRUD methods and PersistChangeSet. After that come key refresh and mapping,
        /// completion of the transaction, disposal, and the saved hook.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);

                returnValue = base.Submit(changeSet);

                // The key work and Complete only happen when no entry has an error and
                // PersistChangeSet actually opened a scope; otherwise disposing the scope in
                // finally leaves the transaction uncompleted, so the work is rolled back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newValue = null;
                    object oldValue = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Takes only the first key property of the entity type, so for a
                            // composite key only that one column is mapped, and a type without key
                            // properties makes First throw.
                            keyName = item.Entity.GetType().GetKeyProperties().First();
                            // The key is read before RefreshKeys so that the value held before the
                            // refresh can be compared with the value after it.
                            oldValue = item.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities are refreshed, since their key values may change
                        // when the database assigns them.
                        if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
                        {
                            (item.Entity as Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            // For an insert whose key reads -1 before the refresh and 42 after it,
                            // the mapping gets TempValue -1 and RealValue 42; updates and deletes
                            // are recorded too, with equal old and new values.
                            newValue = item.Entity.GetPropertyValue(keyName);

                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = newValue,
                                TempValue = oldValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Marks the transaction for commit; the commit itself happens when the scope
                    // is disposed in the finally block.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // o objeto DomainErrorHelper quando joga uma exceção retira a tabela da descrição do erro ocorrido, em caso de violação de chave, fazendo com que o usuário não tenha uma descrição real do problema.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and nulling here also covers the failure and early-return paths, so
                // the next Submit starts with no scope and the null check above holds for calls
                // that never persist.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Not reached when an exception is rethrown, so this hook only sees submits that
            // finished without throwing.
            this.OnSavedChanges(changeSet);
            
            return returnValue;
        }

        /// <summary>
        /// Called by the base Submit once the entries have been dispatched; the scope is stored in
        /// a field because Submit, not this method, decides whether to complete it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one,
            // at read-committed isolation.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted});

            OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        /// <summary>
        /// Obtém os registros apresentados na tela.
        /// </summary>
        /// <returns>Retorna os registros que serão apresentados na tela.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfc> GetAllJsonLookUpMnotaNfc()
        {
            // HasSideEffects = false lets this variant be called as an HTTP GET, while
            // GetAllLookUpMnotaNfc does the same work marked true; both pass empty arguments, so
            // the filter falls back to "true" and every MID_NOTA_NFC row is returned.
            return this.GetLookUpMnotaNfc(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfc> GetAllLookUpMnotaNfc()
        {
            return this.GetLookUpMnotaNfc(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfc> GetLookUpMnotaNfcByEntitySearch(string serializedEntitySearch)
        {
            // Passes only the serialized search, so no property/value condition is added.
            return this.GetLookUpMnotaNfc(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfc> GetJsonLookUpMnotaNfc(string propertyName, string serializedPropertyValue)
        {
            // Passes only the property/value pair, so the search starts from a default
            // EntitySearch.
            return this.GetLookUpMnotaNfc(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfc> GetLookUpMnotaNfc(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh search is created that targets the MID_NOTA_NFC
            // entity set.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_NOTA_NFC" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // Overwritten even when the search came from the client, so the search is always
            // treated as one for the lookup type.
            es.EntityName = "LookUpMnotaNfc";

            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise no extra condition is added.
            object pv = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!pv.IsNullOrEmpty())
            {
                // Joins the new condition to the client's existing expressions with &&, so the two
                // are combined rather than replacing each other.
                if (es.Expressions.Count > 0)
                {
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % selects Like, and anything else selects equality;
                // for example, property IdNota with value "12%" gives the sequence Field IdNota,
                // Operator Like, Value "12%".
                es.Expressions.Add(new EntitySearchExpression("Operator", (pv != null && pv is string && ((string)pv).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", pv));
            }

            string where = string.Empty;
            List<ObjectParameter> colParams = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> ess = new List<EntitySearch>();
                ess.Add(es);

                // Substitui o campo configurado desta entidade para quando está consultando por DataKey, para a tupla deste objeto.
                List<EntitySearch> essr;
                essr = EntitySearch.ReplaceFieldToFilterDataKey(ess, typeof(LookUpMnotaNfc), true);

                // Fills where and colParams in place, using "it", the default alias that
                // ObjectQuery.Where expects in Entity SQL.
                essr.GetEntityQueryExpression(ref where, colParams, "", "it", 0);
            }

            // An empty clause becomes "true", so a search without expressions returns every row
            // instead of failing on an empty predicate.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The parameters built above are bound here by name, so the values are not placed into
            // the query text.
            ObjectQuery<MID_NOTA_NFC> oq = this.ObjectContext.MID_NOTA_NFC.Where(where, colParams.ToArray());

            var result = from entity in oq
                         select new LookUpMnotaNfc() {
                             // Only the note id is projected, which keeps the lookup rows small.
                             IdNota = entity.ID_NOTA
                         };

            return result;
        }

        /// <summary>
        /// Obtém os registros apresentados na tela.
        /// </summary>
        /// <returns>Retorna os registros que serão apresentados na tela.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetAllJsonLookUpMservicoDetalhe()
        {
            // GET-callable twin of GetAllLookUpMservicoDetalhe; empty arguments mean every
            // MID_SERVICO_DETALHE row is returned.
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetAllLookUpMservicoDetalhe()
        {
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalheByEntitySearch(string serializedEntitySearch)
        {
            // Only the serialized search drives this query.
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetJsonLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue)
        {
            // Only the property/value pair drives this query.
            return this.GetLookUpMservicoDetalhe(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_SERVICO_DETALHE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            es.EntityName = "LookUpMservicoDetalhe";

            // Same rule as the note lookup: both the name and the serialized value must be present
            // for a condition to be added.
            object pv = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!pv.IsNullOrEmpty())
            {
                if (es.Expressions.Count > 0)
                {
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A value containing % gives Like; any other value, string or not, gives ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (pv != null && pv is string && ((string)pv).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", pv));
            }

            string where = string.Empty;
            List<ObjectParameter> colParams = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> ess = new List<EntitySearch>();
                ess.Add(es);

                // Substitui o campo configurado desta entidade para quando está consultando por DataKey, para a tupla deste objeto.
                List<EntitySearch> essr;
                essr = EntitySearch.ReplaceFieldToFilterDataKey(ess, typeof(LookUpMservicoDetalhe), true);

                // The where clause and parameters are filled in place, using the "it" alias.
                essr.GetEntityQueryExpression(ref where, colParams, "", "it", 0);
            }

            if (where.IsNullOrEmpty())
            {
                where = "true";
            }

            // The where clause is applied to the detail table before the projection below.
            ObjectQuery<MID_SERVICO_DETALHE> oq = this.ObjectContext.MID_SERVICO_DETALHE.Where(where, colParams.ToArray());

            // The let reads the MSERVICO_TIPO navigation once, so the description and group fields
            // come from the related type within the same query.
            var result = from entity in oq
                         let entityAl1 = entity.MSERVICO_TIPO
                         select new LookUpMservicoDetalhe() { 
                             DescrServicoTipo = entityAl1.DESCR_SERVICO_TIPO,
                             IdServicoDetalhe = entity.ID_SERVICO_DETALHE,
                             LxGrupoServico = entityAl1.LX_GRUPO_SERVICO
                         };

            return result;
        }

        /// <summary>
        /// Obtém os JSON VALIDATORS dos relacionamentos desta entidade.
        /// </summary>
        /// <param name="entityName">Nome da entidade com o namespace completo.</param>
        /// <returns>Retorna o registro salvo dos campos solicitados.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // GET-callable twin of GetMetaData, with the same result.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> referencesInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new[] { "Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento" }))
            {
                BeltaroEntityReferenceInfo eriMidNotaNfcEvento = new BeltaroEntityReferenceInfo();
                eriMidNotaNfcEvento.ClassName = "MidNotaNfcEvento";
                eriMidNotaNfcEvento.NameSpace = "Beltaro.MID6601.BO.MidNotaNfcEventoDS";
                eriMidNotaNfcEvento.ParentClassName = null;
                eriMidNotaNfcEvento.DisplayName = "MidNotaNfcEvento";
                eriMidNotaNfcEvento.ClearMethodName = "ClearMidNotaNfcEvento";
                eriMidNotaNfcEvento.QueryMethodName = "GetPagedMidNotaNfcEvento";
                eriMidNotaNfcEvento.CountingMethodName = "GetMidNotaNfcEventoCounting";
                // Type.GetType with a name that lacks an assembly resolves only against the
                // executing assembly and mscorlib.
                eriMidNotaNfcEvento.Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento"), false);
                referencesInfo.Add(eriMidNotaNfcEvento);
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referencesInfo);
        }

        /// <summary>
        /// Obtém um Json do registro de MidNotaNfcEvento referente ao modelo de entidade.
        /// O método foi criado para ser enviado como referência no objeto DomainContext, pois o processo de cache já garante o desempenho no consumo do método.
        /// </summary>
        /// <returns>Retorna o registro.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfcEvento> ClearJsonMidNotaNfcEvento()
        {
            // GET-callable twin of ClearMidNotaNfcEvento.
            return this.ClearMidNotaNfcEvento();
        }

        /// <summary>
        /// Obtém um Json do registro de MidNotaNfcEvento referente ao modelo de entidade.
        /// O método foi criado para ser enviado como referência no objeto DomainContext, pois o processo de cache já garante o desempenho no consumo do método.
        /// </summary>
        /// <returns>Retorna o registro.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfcEvento> ClearMidNotaNfcEvento()
        {
            // Returns one new instance with default values, with no database access.
            return new List<MidNotaNfcEvento> { new MidNotaNfcEvento() };
        }

        /// <summary>
        /// Obtém um Json do registro de MidNotaNfcEvento referente as regras desta classe.
        /// </summary>
        /// <returns>Retorna o registro.</returns>
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEvento()
        {
            // Delegates to GetMidNotaNfcEvento with the same authorization attributes, so the
            // query is also exposed for GET requests.
            return this.GetMidNotaNfcEvento();
        }

        /// <summary>
        /// Obtém um Json do registro de MidNotaNfcEvento referente as regras desta classe, sem as associações com outras entidades.
        /// </summary>
        /// <returns>Retorna o registro.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoNoAssociations()
        {
            // Same as above, but for the variant without associations.
            return this.GetMidNotaNfcEventoNoAssociations();
        }

        /// <summary>
        /// Adiciona um EntitySearch no banco de dados de cache com indexador de um Guid.
        /// </summary>
        /// <param name="entitySearchId">Identificador da pesquisa.</param>
        /// <param name="searchDefinition">Serialização do EntitySearch.</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form, which is the key
            // GetMidNotaNfcEventoByEntitySearchId reads back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remove um EntitySearch no banco de dados de cache com indexador de um Guid.
        /// </summary>
        /// <param name="entitySearchId">Identificador do EntitySearch a ser retirado do cache.</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same string key as AddEntitySearchId.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Obtém o registro desta entidade, recuperando da lista cacheada pelo id do EntitySearch informado.
        /// </summary>
        /// <param name="entitySearchId">Identificador da pesquisa.</param>
        /// <returns>Retorna uma lista desta Entidade.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null when the key is missing or holds a non-string value,
            // and that null is passed on as the serialized search.
            string serializationEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcEventoByEntitySearch(serializedEntitySearch: serializationEntitySearch);
        }

        /// <summary>
        /// Obtém o registro desta entidade, recuperando da lista cacheada pelo id do EntitySearch informado, sem as associações com outras entidades.
        /// </summary>
        /// <param name="entitySearchId">Identificador da pesquisa.</param>
        /// <returns>Retorna uma lista desta Entidade.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the cache the same way as GetMidNotaNfcEventoByEntitySearchId before running
            // the no-associations search.
            string serializationEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch: serializationEntitySearch);
        }

        /// <summary>
        /// Obtém o registro de MidNotaNfcEvento referente ao modelo de entidade, conforme instância do MidNotaNfcEvento.
        /// O método foi criado para ser enviado como referência no objeto DomainContext, pois o processo de cache já garante o desempenho na reutilização do método.
        /// </summary>
        /// <param name="entity">Instância de MidNotaNfcEvento</param>
        /// <returns>Retorna os registros.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<MidNotaNfcEvento> GetMidNotaNfcEventoByExample(MidNotaNfcEvento entity)
        {
            // Converts the example entity into search expressions and serializes them, so the
            // example goes through the same string-based search path as client requests.
            List<EntitySearch> essExample = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializationEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(essExample);
            return this.GetMidNotaNfcEventoByEntitySearch(serializedEntitySearch: serializationEntitySearch);
        }

        /// <summary>
        /// Obtém o registro de MidNotaNfcEvento referente ao modelo de entidade, conforme instância do MidNotaNfcEvento, sem as associações com outras entidades.
        /// O método foi criado para ser enviado como referência no objeto DomainContext, pois o processo de cache já garante o desempenho na reutilização do método.
        /// </summary>
        /// <param name="entity">Instância de MidNotaNfcEvento</param>
        /// <returns>Retorna os registros.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<MidNotaNfcEvento> GetMidNotaNfcEventoByExampleNoAssociations(MidNotaNfcEvento entity)
        {
            // Converts the example the same way as GetMidNotaNfcEventoByExample, then calls the
            // no-associations search.
            List<EntitySearch> essExample = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializationEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(essExample);
            return this.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch: serializationEntitySearch);
        }

        /// <summary>
        /// Obtém um Json do registro de MidNotaNfcEvento referente as regras desta classe.
        /// </summary>
        /// <returns>Retorna o registro.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoByEntitySearch(string serializedEntitySearch)
        {
            // GET-callable twin that delegates directly to the entity search query.
            return this.GetMidNotaNfcEventoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Obtém um Json do registro de MidNotaNfcEvento referente as regras desta classe, sem as associações com outras entidades.
        /// </summary>
        /// <returns>Retorna o registro.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetJsonMidNotaNfcEventoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // GET-callable twin that delegates directly to the no-associations search.
            return this.GetMidNotaNfcEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Obtem um Json do registro de MidNotaNfcEvento referente as regras desta classe, exibindo valores paginados.
        /// </summary>
        /// <param name="skip">Número de registros ignorados no início do resultado da pesquisa</param>
        /// <param name="take">Número de registros retornados no resultado da pesquisa</param>
        /// <returns>Retorna o registro.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaNfcEventoQueryCustomAuthorization()]
        [MidNotaNfcEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfcEvento> GetJsonPagedMidNotaNfcEvento(string serializedEntitySearch, int skip, int take)
        {
            // Passes skip and take through unchanged to GetPagedMidNotaNfcEvento.
            return this.GetPagedMidNotaNfcEvento(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Atualiza um MidNotaNfcEvento.
        /// </summary>
        /// <param name="entity">Objeto do tipo MidNotaNfcEvento que está sendo atualizado.</param>
        [MidNotaNfcEventoUpdateCustomAuthorization()]
        [Update]
        [MidNotaNfcEventoUpdateCustomAuthorizationAuto()]
        public void UpdateMidNotaNfcEvento(MidNotaNfcEvento entity)
        {
            // When the call does not come through the matching RIA operation, the attribute's
            // authorization is run explicitly. That covers calls made from SubmitData or
            // SaveEntities, and calls with no authorization or service context.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaNfcEvento")
                {
                    // Set before authorizing, so later calls on this instance skip this block,
                    // including calls for other operations.
                    IsSecure = true;
                    AuthorizationResult result = new MidNotaNfcEventoUpdateCustomAuthorizationAutoAttribute().Authorize();

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }

            // Passing no original entity means the whole current entity is applied as the update.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Adiciona um MidNotaNfcEvento.
        /// </summary>
        /// <param name="entity">Objeto do tipo MidNotaNfcEvento que está sendo adicionado.</param>
        [MidNotaNfcEventoInsertCustomAuthorization()]
        [Insert]
        [MidNotaNfcEventoInsertCustomAuthorizationAuto()]
        public void InsertMidNotaNfcEvento(MidNotaNfcEvento entity)
        {
            // Same explicit authorization rule as the update, checked against the
            // InsertMidNotaNfcEvento operation name.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaNfcEvento")
                {
                    // Set before authorizing, so later calls on this instance skip this block.
                    IsSecure = true;
                    AuthorizationResult result = new MidNotaNfcEventoInsertCustomAuthorizationAutoAttribute().Authorize();

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }

            // Adds the entity to the object context; Submit later refreshes its key and records
            // the mapping.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui um MidNotaNfcEvento.
        /// </summary>
        /// <param name="entity">Objeto do tipo MidNotaNfcEvento que está sendo excluído.</param>
        [MidNotaNfcEventoDeleteCustomAuthorizationAuto()]
        [Delete]
        [MidNotaNfcEventoDeleteCustomAuthorization()]
        public void DeleteMidNotaNfcEvento(MidNotaNfcEvento entity)
        {
            // Same explicit authorization rule, checked against the DeleteMidNotaNfcEvento
            // operation name.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaNfcEvento")
                {
                    // Set before authorizing, so later calls on this instance skip this block.
                    IsSecure = true;
                    AuthorizationResult result = new MidNotaNfcEventoDeleteCustomAuthorizationAutoAttribute().Authorize();

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }

            // Marks the entity for deletion in the context; the row is removed only when
            // PersistChangeSet saves within the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
