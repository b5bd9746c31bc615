/*
 * Exposes rows of the LOJA_CAIXA_CONFERENCIA table as LojaCaixaConferencia objects through query,
 * paged, counting, filtered-search, insert, update and delete operations, and runs saves through a
 * transactional submit pipeline. Query methods project each table row into a LojaCaixaConferencia
 * and add two computed fields, FiltroRep and TabelaRep. Filtered methods turn a serialized
 * EntitySearch list into an Entity SQL where clause, then apply FiltroRep/TabelaRep conditions to
 * the projection. Each public operation checks authorization once per instance and records success
 * in IsSecure. Submit and PersistChangeSet share the transactionScope field: the scope is opened
 * during persistence and completed or disposed back in Submit, which also refreshes inserted keys
 * and can record temporary-to-real key mappings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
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

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Classe de Serviço "LjEtlLojaCaixaConferencia", responsável por abstrair as regras de negócios do pacote "LjEtlLojaCaixaConferencia"
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaConferenciaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaCaixaConferenciaDomainServiceCustomAuthorization]
    public class LjEtlLojaCaixaConferenciaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Propriedades

        /// <summary>
        /// Once true, every later operation on this instance skips its manual authorization check.
        /// Each operation sets it after its first successful check, so it can also be set to true
        /// from outside to bypass those checks.
        /// </summary>
        public Boolean IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9502 when CreateObjectContext builds the context, so these headers
        /// must be set before the first ObjectContext access to have any effect there.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Uses an empty connection string and no injected context or headers; the context is then
        /// built lazily by CreateObjectContext from those values.
        /// </summary>
        public LjEtlLojaCaixaConferenciaDomainService()
            : this("", null, null)
        {            
        }

        public LjEtlLojaCaixaConferenciaDomainService(string connectionString)
            : this(connectionString,null,null)
        {
        }
        public LjEtlLojaCaixaConferenciaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlLojaCaixaConferenciaDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor funnels here. A non-null dataContext is reused as-is by
        /// CreateObjectContext, so connectionString and Headers are then not used to build a
        /// context.
        /// </summary>
        public LjEtlLojaCaixaConferenciaDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Filled by Submit only while SaveEntities runs, with one entry per change-set entry.
        /// SaveEntities hands out this same list instance, so a later SaveEntities call clears what
        /// an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Switches on key-mapping capture inside Submit; it is true only between the two
        /// assignments in SaveEntities.
        /// </summary>
        private bool _controlKeyMapping;

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and nothing is submitted.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing before the flag is raised ensures the result holds only mappings from this
            // submit.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // Runs the whole pipeline: base.Submit, then PersistChangeSet, then the key refresh
            // loop that appends to _keyMappings when the flag is set.
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // For each entry, the result holds the entity type's full name and the first key
            // property value before and after RefreshKeys; e.g. an inserted row sent with
            // temporary key -1 that the database stores as 57 yields TempValue -1 and RealValue
            // 57.
            return _keyMappings;
        }
        #endregion

        #region Métodos de DomainService

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated calls harmless, which matters because both SubmitData
            // overloads call Initialize on every use.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the authorization context set by base.Initialize with one built around
                // a service provider that wraps this instance; it must come after base.Initialize
                // or it would be overwritten.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaCaixaConferenciaServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Either injected through a constructor or created on first use by CreateObjectContext;
        /// once set, the same context is reused for the lifetime of this service.
        /// </summary>
        private POS9502 dataContext = null;
        
        string connectionString;
        private bool _isInitialized;
        /// <summary>
        /// The base class calls this to obtain ObjectContext. A context is created only when none
        /// was injected: ExtendedPOS9502 is built with the stored connection string and Headers,
        /// its command timeout is raised to Int32.MaxValue, and RefreshMetadata is called before it
        /// is returned.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9502(connectionString, Headers) {CommandTimeout = Int32.MaxValue};
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Set at the start of each Submit, after AdjustHierarchyForSaving, and exposed by
        /// GetChangeSet; it keeps the last change set even after Submit returns or throws.
        /// </summary>
        private ChangeSet currentChangeSet;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Método usado no serviço WCF para que seja possivel recuperar o EntityModel do contexto existente.
        /// </summary>
        [Ignore]
        public POS9502 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Attaches a change to ObjectContext directly, outside the Submit pipeline: no
        /// authorization checks, no hooks and no transaction scope from this class. The change is
        /// stored only when SaveCustomChanges or a later persist runs.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity in a single-entry change set with id 0. Enum.Parse maps the
            // ChangeOperation to a DomainOperation by name, so an operation whose name is missing
            // from DomainOperation throws ArgumentException here.
            ChangeSetEntry[] changeSet = 
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Initialize must run before Submit so the domain service context and the custom
            // AuthorizationContext exist when the pipeline authorizes the change set.
            Initialize(context);
            Submit(new ChangeSet(changeSet));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // With an empty list the method returns before Initialize, so an uninitialized service
            // stays uninitialized.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();

            // Entry ids follow list order, 0 to Count-1; e.g. three changes get ids 0, 1 and 2.
            // Each operation is converted by enum name, as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);
            Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Commits whatever AddCustomChanges or other direct context work has attached, accepting
        /// the changes on the context once the save succeeds; no TransactionScope is opened here.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Called first in Submit; a false result makes Submit return false before base.Submit, so
        /// nothing is validated by the framework or persisted.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its result replaces the change set for the whole Submit call, so any reordering done
        /// here is what gets validated, persisted and stored in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Shared by PersistChangeSet, which creates it, and Submit, which completes and disposes
        /// it. It stays null when base.Submit stops before persistence, and Submit resets it to
        /// null on every exit.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Order of work: adjust and store the change set, run the validation hook, run base.Submit
        /// (which reaches PersistChangeSet only if earlier framework steps pass), then refresh keys
        /// and complete the scope if there were no errors. Any exception is rethrown as
        /// DomainException, and the scope is always disposed in finally.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Must precede storing currentChangeSet so GetChangeSet returns the adjusted set.
                changeSet = AdjustHierarchyForSaving(changeSet);
                currentChangeSet = changeSet;

                // This early return still passes through finally, but OnSavedChanges after the try
                // block is skipped.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // Inside the framework pipeline this calls the PersistChangeSet override, which
                // opens transactionScope; a failure reported in the change set, rather than
                // thrown, leaves HasError true.
                result = base.Submit(changeSet);

                // A null scope means persistence never ran, and HasError means some entry failed;
                // in both cases Complete is skipped, so the disposal in finally rolls back any
                // work done inside the scope.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newValue = null;
                    object tempValue = null;
                    string tempFieldName = string.Empty;

                    // Runs for every entry, not only inserts; for updates and deletes the captured
                    // key is read twice and normally yields equal temp and real values.
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so the pre-save value can be paired
                        // with the refreshed one. Only the first key property is used, so a
                        // composite key is mapped by its first part alone.
                        if (_controlKeyMapping)
                        {
                            tempFieldName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(tempFieldName);
                        }

                        // Only inserted entities have keys refreshed, so values generated by the
                        // database on insert can be read back into the entity.
                        if (((changeSetEntry.Entity is Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)))
                            ((Entity)(object)changeSetEntry.Entity).RefreshKeys();

                        // Reads the same property again after the refresh to pair it with the
                        // value captured before it.
                        if (_controlKeyMapping)
                        {
                            newValue = changeSetEntry.Entity.GetPropertyValue(tempFieldName);

                            _keyMappings.Add(new DataKeyMapping
                                                 {
                                                     EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                                     RealValue = newValue,
                                                     TempValue = tempValue
                                                 });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Marks the transaction for commit; the actual commit happens when the scope
                    // is disposed in finally.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrow keeps the original message but passes ex.InnerException as the inner
                // exception, so the caught exception's own type and stack are not carried along.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing without a prior Complete rolls back; resetting to null lets the next
                // Submit on this instance start from a clean state.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when the try block finishes normally; the validation early return and
            // exceptions both skip it.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit after authorization and validation. It opens a Required scope,
        /// which joins an ambient transaction if there is one, with ReadCommitted isolation. The
        /// scope is not closed here: Submit completes and disposes it after the entity keys are
        /// refreshed.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, 
                new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // Uses the base class ChangeSet property, the set currently being submitted, which is
            // the adjusted set stored by Submit.
            OnTransactingChanges(ChangeSet);

            // The base implementation saves the context inside the scope opened above, so the
            // writes belong to that transaction.
            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #region Metodos GetMetaData

        /// <summary>
        /// Same result as GetMetaData; the two differ only in HasSideEffects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing the entities that a client UI can query by name.
        /// </summary>
        [Invoke]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> referencedEntities = new List<BeltaroEntityReferenceInfo>();
            // Only this exact full type name produces an entry; any other name, including a short
            // class name, returns a serialized empty list.
            if (entityName.InList(new[]{
                                            "Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia.LojaCaixaConferencia"
                                            }))
            {
                // The method names listed here are operations defined in this class, so renaming
                // ClearLojaCaixaConferencia, GetPagedLojaCaixaConferencia or
                // GetLojaCaixaConferenciaCounting requires changing these strings too.
                referencedEntities.Add(new BeltaroEntityReferenceInfo
                                           {
                                               ClassName = "LojaCaixaConferencia", 
                                               NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia", 
                                               ParentClassName = null, 
                                               DisplayName = "LojaCaixaConferencia",
                                               ClearMethodName = "ClearLojaCaixaConferencia",
                                               QueryMethodName = "GetPagedLojaCaixaConferencia",
                                               CountingMethodName = "GetLojaCaixaConferenciaCounting",
                                               Properties = typeof(LojaCaixaConferencia).GetFunctionalPoints(false)
                                           });
            }
            // Serialized even when empty, so callers always get a string back, never null.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referencedEntities);
        }
        #endregion

        #region Query Clear

        #region LojaCaixaConferencia

        /// <summary>
        /// Método utilizado para enviar uma entity vazia do tipo <see cref="LojaCaixaConferencia"/> para a aplicação cliente.
        /// </summary>
        /// <returns>Coleção contendo uma unica entidade do tipo <see cref="LojaCaixaConferencia"/>.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaCaixaConferencia> ClearJsonLojaCaixaConferencia()
        {
            // Same result as ClearLojaCaixaConferencia; the Json variants are marked
            // HasSideEffects = false, which lets clients call them as side-effect-free queries.
            return this.ClearLojaCaixaConferencia();
        }

        /// <summary>
        /// Método utilizado para enviar uma entity vazia do tipo <see cref="LojaCaixaConferencia"/> para a aplicação cliente.
        /// </summary>
        /// <returns>Coleção contendo uma unica entidade do tipo <see cref="LojaCaixaConferencia"/>.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaCaixaConferencia> ClearLojaCaixaConferencia()
        {
            // A single default-constructed instance gives the client a blank template with no row
            // read from the database.
            return new List<LojaCaixaConferencia> { new LojaCaixaConferencia() };
        }

        #endregion

        #endregion

        #region Query Entity


        #region LojaCaixaConferencia

        /// <summary>
        /// Método utilizado para consultar os dados da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        public IQueryable<LojaCaixaConferencia> GetJsonLojaCaixaConferencia()
        {
            // Delegates to GetLojaCaixaConferencia; when this name is the current operation, that
            // method's name check accepts it and skips the manual authorization.
            return GetLojaCaixaConferencia();
        }	

        /// <summary>
        /// Método utilizado para consultar os dados da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetLojaCaixaConferencia()
        {
            // Authorization runs once per instance. The manual check is skipped when the request
            // arrives as this operation or its Json twin, and runs when AuthorizationContext,
            // ServiceContext or Operation is missing or another operation called in.
            if(!IsSecure) 
            {
                // Names are wrapped in commas so matching is exact: for operation
                // GetJsonLojaCaixaConferencia the test looks for ",GetJsonLojaCaixaConferencia,"
                // and finds it, while a name that is only a substring, such as GetLojaCaixa, would
                // not match.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCaixaConferencia,GetJsonLojaCaixaConferencia,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A result other than Allowed throws DomainException carrying the attribute's
                    // error message, so no query is returned.
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    // Setting this means every later operation on this instance, including updates
                    // and deletes, skips its manual check.
                    IsSecure = true;
                }
            }
            // The projection is deferred; no SQL runs until the caller or the framework enumerates
            // the returned query.
            var query =
                from entity0 in this.ObjectContext.LOJA_CAIXA_CONFERENCIA
				select new LojaCaixaConferencia
                {
                    // FiltroRep is computed in the database: with filial F1, terminal T2 and
                    // period P3 it reads
                    // CODIGO_FILIAL=F1{#}TERMINAL=T2{#}PERIODO_FECHAMENTO=P3{#}DATA_FECHAMENTO=d/m/y.
                    // Each date part goes through StringConvert, which pads numbers to a fixed
                    // width, so Trim strips the leading spaces and the parts are not zero-padded.
                    // TabelaRep is the constant table name.
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodPgtoAdm = entity0.COD_PGTO_ADM,
                    DataFechamento = entity0.DATA_FECHAMENTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Divergencia = entity0.DIVERGENCIA,
                    Gerente = entity0.GERENTE,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    Terminal = entity0.TERMINAL,
                    TipoPgto = entity0.TIPO_PGTO,
                    ValorCalculado = entity0.VALOR_CALCULADO,
                    ValorFechamento = entity0.VALOR_FECHAMENTO,
                    Vendedor = entity0.VENDEDOR,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}PERIODO_FECHAMENTO=" + entity0.PERIODO_FECHAMENTO + "{#}DATA_FECHAMENTO=" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("day", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("month", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("year", entity0.DATA_FECHAMENTO))).Trim(),
                    TabelaRep = "LOJA_CAIXA_CONFERENCIA"
				};

            // OnSearching receives the query by ref and may replace it; an empty search list is
            // passed because this method takes no filters.
            LojaCaixaConferencia.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        /// <summary>
        /// Método utilizado para consultar os dados da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        public IQueryable<LojaCaixaConferencia> GetJsonLojaCaixaConferenciaNoAssociations()
        {
            // Delegates to GetLojaCaixaConferenciaNoAssociations; the only difference is
            // HasSideEffects.
            return GetLojaCaixaConferenciaNoAssociations();
        }	

        /// <summary>
        /// Método utilizado para consultar os dados da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        public IQueryable<LojaCaixaConferencia> GetLojaCaixaConferenciaNoAssociations()
        {
            // Same once-per-instance check as GetLojaCaixaConferencia, with this method and its
            // Json twin as the names that skip it.
            if(!IsSecure) 
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCaixaConferenciaNoAssociations,GetJsonLojaCaixaConferenciaNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            var query =
                from entity0 in this.ObjectContext.LOJA_CAIXA_CONFERENCIA
				select new LojaCaixaConferencia
                {
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodPgtoAdm = entity0.COD_PGTO_ADM,
                    DataFechamento = entity0.DATA_FECHAMENTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Divergencia = entity0.DIVERGENCIA,
                    Gerente = entity0.GERENTE,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    Terminal = entity0.TERMINAL,
                    TipoPgto = entity0.TIPO_PGTO,
                    ValorCalculado = entity0.VALOR_CALCULADO,
                    ValorFechamento = entity0.VALOR_FECHAMENTO,
                    Vendedor = entity0.VENDEDOR,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}PERIODO_FECHAMENTO=" + entity0.PERIODO_FECHAMENTO + "{#}DATA_FECHAMENTO=" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("day", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("month", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("year", entity0.DATA_FECHAMENTO))).Trim(),
                    TabelaRep = "LOJA_CAIXA_CONFERENCIA"
				};

            // Identical query to GetLojaCaixaConferencia; the only difference is the true flag
            // passed to OnSearching.
            LojaCaixaConferencia.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }
        #endregion

        #endregion

        #region Methods EntitySearch

        #region GLOBAIS

        /// <summary>
        /// Stores a search definition under the GUID's string form so later calls can refer to it
        /// by id instead of resending it; the meaning of the numeric argument belongs to
        /// WebCacheHelper.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition; later ById calls for this GUID then get no definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing or non-string cache entry becomes null through the as cast;
        /// GetLojaCaixaConferenciaByEntitySearch treats null as no filters and returns every row.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetLojaCaixaConferenciaByEntitySearchId(Guid entitySearchId)
        {
            var tmpFilterSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaCaixaConferenciaByEntitySearch(tmpFilterSearch);
        }

        /// <summary>
        /// Same lookup as GetLojaCaixaConferenciaByEntitySearchId, routed to the NoAssociations
        /// search; a missing entry likewise yields an unfiltered query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetLojaCaixaConferenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var tmpFilterSearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaCaixaConferenciaByEntitySearchNoAssociations(tmpFilterSearch);
        }
        #endregion

        #region LojaCaixaConferencia

        /// <summary>
        /// Turns the example entity into an EntitySearch list, serializes it and reuses the
        /// string-based search, so example and string searches share one filtering path at the cost
        /// of a serialize and deserialize round trip.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaCaixaConferencia> GetLojaCaixaConferenciaByExample(LojaCaixaConferencia entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            // Authorization is checked inside the called method, whose name check fails for this
            // caller, so the manual check runs unless IsSecure is already true.
            return GetLojaCaixaConferenciaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip as GetLojaCaixaConferenciaByExample, ending in the NoAssociations
        /// search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaCaixaConferencia> GetLojaCaixaConferenciaByExampleNoAssociations(LojaCaixaConferencia entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return GetLojaCaixaConferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Delegates to GetLojaCaixaConferenciaByEntitySearch; only HasSideEffects differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetJsonLojaCaixaConferenciaByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaCaixaConferenciaByEntitySearch(serializedEntitySearch);
        }	

        [Query(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetLojaCaixaConferenciaByEntitySearch(string serializedEntitySearch)
        {
            // Same once-per-instance check, with this method and its Json twin as the names that
            // skip it.
            if(!IsSecure) 
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCaixaConferenciaByEntitySearch,GetJsonLojaCaixaConferenciaByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty string means no filters; otherwise the string must deserialize to a
            // List of EntitySearch, or the call fails.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClauseFromFilters = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The rewritten list is used only to build the Entity SQL clause; the original list
            // goes to the FiltroRep/TabelaRep filter and OnSearching below.
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCaixaConferencia), true);
            // Fills whereClauseFromFilters and parameters by ref; the two must stay in step
            // because the clause refers to the parameters by name.
            newEntitySearchList.GetEntityQueryExpression(ref whereClauseFromFilters, parameters);
            // With no filters the clause would be empty, which the Entity SQL Where cannot accept,
            // so the predicate true is used to select every row.
            if (whereClauseFromFilters.IsNullOrEmpty())
            {
                whereClauseFromFilters = "true";
            }
            // This string-predicate Where works on table columns, so FiltroRep and TabelaRep,
            // which exist only in the projection, cannot be filtered here.
            var objectQuery0 = this.ObjectContext.LOJA_CAIXA_CONFERENCIA.Where(whereClauseFromFilters, parameters.ToArray());
            var query =
                from entity0 in objectQuery0
				select new LojaCaixaConferencia
                {
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodPgtoAdm = entity0.COD_PGTO_ADM,
                    DataFechamento = entity0.DATA_FECHAMENTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Divergencia = entity0.DIVERGENCIA,
                    Gerente = entity0.GERENTE,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    Terminal = entity0.TERMINAL,
                    TipoPgto = entity0.TIPO_PGTO,
                    ValorCalculado = entity0.VALOR_CALCULADO,
                    ValorFechamento = entity0.VALOR_FECHAMENTO,
                    Vendedor = entity0.VENDEDOR,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}PERIODO_FECHAMENTO=" + entity0.PERIODO_FECHAMENTO + "{#}DATA_FECHAMENTO=" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("day", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("month", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("year", entity0.DATA_FECHAMENTO))).Trim(),
                    TabelaRep = "LOJA_CAIXA_CONFERENCIA"
				};

            // Applies the filters on the computed FiltroRep and TabelaRep fields to the projected
            // query, where they can be translated.
            SetLojaCaixaConferenciaBusinessFilter(ref query, entitySearchList);
            // Runs after the business filter, so OnSearching sees and may change the
            // already-filtered query.
            LojaCaixaConferencia.OnSearching(ref query, false, entitySearchList);
            return query;
        }		

        /// <summary>
        /// Delegates to GetLojaCaixaConferenciaByEntitySearchNoAssociations; only HasSideEffects
        /// differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetJsonLojaCaixaConferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojaCaixaConferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }	

        [Query(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetLojaCaixaConferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same once-per-instance check, with this method and its Json twin as the names that
            // skip it.
            if(!IsSecure) 
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaCaixaConferenciaByEntitySearchNoAssociations,GetJsonLojaCaixaConferenciaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // The remaining steps match GetLojaCaixaConferenciaByEntitySearch: an empty string
            // means no filters, an empty clause becomes true, and computed-field filters are
            // applied after the projection.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClauseFromFilters = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCaixaConferencia), true);
            newEntitySearchList.GetEntityQueryExpression(ref whereClauseFromFilters, parameters);
            if (whereClauseFromFilters.IsNullOrEmpty())
            {
                whereClauseFromFilters = "true";
            }
            var objectQuery0 = this.ObjectContext.LOJA_CAIXA_CONFERENCIA.Where(whereClauseFromFilters, parameters.ToArray());
            var query =
                from entity0 in objectQuery0
				select new LojaCaixaConferencia
                {
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodPgtoAdm = entity0.COD_PGTO_ADM,
                    DataFechamento = entity0.DATA_FECHAMENTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Divergencia = entity0.DIVERGENCIA,
                    Gerente = entity0.GERENTE,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    Terminal = entity0.TERMINAL,
                    TipoPgto = entity0.TIPO_PGTO,
                    ValorCalculado = entity0.VALOR_CALCULADO,
                    ValorFechamento = entity0.VALOR_FECHAMENTO,
                    Vendedor = entity0.VENDEDOR,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}PERIODO_FECHAMENTO=" + entity0.PERIODO_FECHAMENTO + "{#}DATA_FECHAMENTO=" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("day", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("month", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("year", entity0.DATA_FECHAMENTO))).Trim(),
                    TabelaRep = "LOJA_CAIXA_CONFERENCIA"
				};

            SetLojaCaixaConferenciaBusinessFilter(ref query, entitySearchList);
            // Differs from the associations variant only in the true flag passed to OnSearching.
            LojaCaixaConferencia.OnSearching(ref query, true, entitySearchList);
            return query;
        }
        /// <summary>
        /// Reads Field, Operator and Value triples from the search expressions and adds LINQ Where
        /// calls on FiltroRep or TabelaRep. A field can be named either by its property name or by
        /// the expression text that computes it.
        /// </summary>
        [Ignore]
        private void SetLojaCaixaConferenciaBusinessFilter(ref IQueryable<LojaCaixaConferencia> query, List<EntitySearch> entitySearchList)
        {
            // An empty list adds nothing and leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                int index;
                string strOperator;
                object strValue;
                // Only searches addressed to LojaCaixaConferencia are used; entries for other
                // entity names are ignored.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaCaixaConferencia"))
                {
                    // The long literal is the text form of the FiltroRep expression, so a field
                    // sent as that text is treated the same as the name FiltroRep; changing the
                    // projection formula requires changing this literal too.
                    foreach (var expFiltroRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL + '{#}TERMINAL=' + LOJA_CAIXA_CONFERENCIA.TERMINAL + '{#}PERIODO_FECHAMENTO=' + LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO + '{#}DATA_FECHAMENTO=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim()")))
                    {
                        // The operator and value are expected right after the field; IndexOf
                        // locates the field's position in the flat expression list.
                        index = entitySearch.Expressions.IndexOf(expFiltroRep);
                        // The bounds check stops a field at the end of the list from reading past
                        // it; such a field is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Only a Field, Operator, Value sequence is used; any other
                            // arrangement is ignored.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                strValue = entitySearch.Expressions[index + 2].Value;
                                // Null or empty values add no filter, so an empty search box does
                                // not match only empty strings.
                                if (!strValue.IsNullOrEmpty())
                                {
                                    // Like values are turned into string methods: %abc% becomes
                                    // Contains abc, %abc becomes EndsWith abc, and abc% or plain
                                    // abc becomes StartsWith abc.
                                    if (strOperator == "Like")
                                    {
                                        string tempStrValue = strValue.ToString();

                                        if ((tempStrValue.Right(1) == "%") && (tempStrValue.Left(1) == "%"))
                                        {
                                            // Every % is removed, including inner ones: %a%b%
                                            // becomes Contains ab.
                                            tempStrValue = tempStrValue.Replace("%", "");
                                            strOperator = "Contains";
                                        }
                                        else if (tempStrValue.Left(1) == "%")
                                        {
                                            tempStrValue = tempStrValue.Replace("%", "");
                                            strOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            // This branch also covers values with no leading %, so
                                            // a Like value without wildcards is treated as a
                                            // prefix match.
                                            tempStrValue = tempStrValue.Replace("%", "");
                                            strOperator = "StartsWith";
                                        }

                                        strValue = tempStrValue;
                                    }
        
        
                                    string tmpFiltroRep1;
                                    string tmpFiltroRep2;
                                    string tmpFiltroRep7;
                                    string tmpFiltroRep8;
                                    string tmpFiltroRep9;
                                    // Only these five operators add a filter; any other operator
                                    // is silently ignored. Each case copies the value into its own
                                    // local so the lambda captures a fixed value.
                                    switch (strOperator)
                                    {
                                        case "==":
                                            // The cast requires a string value; for Like it always
                                            // is, since the value was rebuilt from ToString above.
                                            tmpFiltroRep1 = (string)(strValue);
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            tmpFiltroRep2 = (string)(strValue);
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            tmpFiltroRep7 = (string)(strValue);
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            tmpFiltroRep8 = (string)(strValue);
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            tmpFiltroRep9 = (string)(strValue);
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // TabelaRep can be named either as TabelaRep or as the quoted table name, the
                    // text form of its constant projection value.
                    foreach (var expTabelaRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "\'" + "LOJA_CAIXA_CONFERENCIA" + "\'")))
                    {
                        // The same triple lookup and bounds check as for FiltroRep.
                        index = entitySearch.Expressions.IndexOf(expTabelaRep);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                strValue = entitySearch.Expressions[index + 2].Value;
                                if (!strValue.IsNullOrEmpty())
                                {
                                    // Like is converted exactly as for FiltroRep: wildcard
                                    // position picks Contains, EndsWith or StartsWith, and all %
                                    // are removed.
                                    if (strOperator == "Like")
                                    {
                                        string tempStrValue = strValue.ToString();

                                        if ((tempStrValue.Right(1) == "%") && (tempStrValue.Left(1) == "%"))
                                        {
                                            tempStrValue = tempStrValue.Replace("%", "");
                                            strOperator = "Contains";
                                        }
                                        else if (tempStrValue.Left(1) == "%")
                                        {
                                            tempStrValue = tempStrValue.Replace("%", "");
                                            strOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            tempStrValue = tempStrValue.Replace("%", "");
                                            strOperator = "StartsWith";
                                        }

                                        strValue = tempStrValue;
                                    }
        
        
                                    string tmpTabelaRep1;
                                    string tmpTabelaRep2;
                                    string tmpTabelaRep7;
                                    string tmpTabelaRep8;
                                    string tmpTabelaRep9;
                                    // Every row carries the same TabelaRep, so these conditions
                                    // either keep all rows or drop all of them.
                                    switch (strOperator)
                                    {
                                        case "==":
                                            tmpTabelaRep1 = (string)(strValue);
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            tmpTabelaRep2 = (string)(strValue);
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            tmpTabelaRep7 = (string)(strValue);
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            tmpTabelaRep8 = (string)(strValue);
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            tmpTabelaRep9 = (string)(strValue);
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
        #endregion

        #endregion

        #region Query Paged


        #region LojaCaixaConferencia

        /// <summary>
        /// Método utilizado para consultar os dados da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        public IQueryable<LojaCaixaConferencia> GetJsonPagedLojaCaixaConferencia(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaCaixaConferencia(serializedEntitySearch, skip, take);
        }	

        /// <summary>
        /// Método utilizado para consultar os dados da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public IQueryable<LojaCaixaConferencia> GetPagedLojaCaixaConferencia(string serializedEntitySearch, int skip, int take)
        {
            // Same once-per-instance check, with this method and its Json twin as the names that
            // skip it.
            if(!IsSecure) 
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaCaixaConferencia,GetJsonPagedLojaCaixaConferencia,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Filter parsing and the true fallback work as in
            // GetLojaCaixaConferenciaByEntitySearch.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClauseFromFilters = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCaixaConferencia), true);
            newEntitySearchList.GetEntityQueryExpression(ref whereClauseFromFilters, parameters);
            if (whereClauseFromFilters.IsNullOrEmpty())
            {
                whereClauseFromFilters = "true";
            }

            // LINQ to Entities requires an ordering before Skip, and ordering by these five
            // columns keeps page boundaries stable between calls.
            IOrderedQueryable<LOJA_CAIXA_CONFERENCIA> objectQuery0 = this.ObjectContext.LOJA_CAIXA_CONFERENCIA.Where(whereClauseFromFilters, parameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_FILIAL)
                .ThenBy(entity0 => entity0.COD_PGTO_ADM)
                .ThenBy(entity0 => entity0.DATA_FECHAMENTO)
                .ThenBy(entity0 => entity0.PERIODO_FECHAMENTO)
                .ThenBy(entity0 => entity0.TERMINAL);

            var query =
                from entity0 in objectQuery0
				select new LojaCaixaConferencia
                {
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodPgtoAdm = entity0.COD_PGTO_ADM,
                    DataFechamento = entity0.DATA_FECHAMENTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Divergencia = entity0.DIVERGENCIA,
                    Gerente = entity0.GERENTE,
                    PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                    Terminal = entity0.TERMINAL,
                    TipoPgto = entity0.TIPO_PGTO,
                    ValorCalculado = entity0.VALOR_CALCULADO,
                    ValorFechamento = entity0.VALOR_FECHAMENTO,
                    Vendedor = entity0.VENDEDOR,
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}PERIODO_FECHAMENTO=" + entity0.PERIODO_FECHAMENTO + "{#}DATA_FECHAMENTO=" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("day", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("month", entity0.DATA_FECHAMENTO))).Trim() + "/" + SqlFunctions.StringConvert((Decimal)(SqlFunctions.DatePart("year", entity0.DATA_FECHAMENTO))).Trim(),
                    TabelaRep = "LOJA_CAIXA_CONFERENCIA"
				};
            // The computed-field filter is applied before paging, so skip and take count only rows
            // that pass it.
            SetLojaCaixaConferenciaBusinessFilter(ref query, entitySearchList);
            // For skip 40 and take 20 the query returns rows 41 to 60 of the ordered, filtered
            // result; a skip beyond the end yields an empty result.
            query = query.Skip(skip).Take(take);

            // Called after Skip and Take, so any change OnSearching makes to the query applies to
            // the current page only.
            LojaCaixaConferencia.OnSearching(ref query, true, entitySearchList);
            return query;
        }	
        #endregion

        #endregion

        #region Query Count

        /// <summary>
        /// Método de execução da Contagem de Registros da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaCaixaConferenciaQueryCustomAuthorization]
        [LojaCaixaConferenciaQueryCustomAuthorizationAuto]
        public int GetLojaCaixaConferenciaCounting(string serializedEntitySearch)
        {
            // Counting checks only its own operation name; there is no Json twin in the list.
            if(!IsSecure) 
            {
                // An exact name comparison is used instead of the comma-list test, since a single
                // name is accepted.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "GetLojaCaixaConferenciaCounting"))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Filter parsing and the true fallback work as in the search methods, so an empty
            // string counts every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClauseFromFilters = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaCaixaConferencia), true);
            newEntitySearchList.GetEntityQueryExpression(ref whereClauseFromFilters, parameters);
            if (whereClauseFromFilters.IsNullOrEmpty())
            {
                whereClauseFromFilters = "true";
            }
            // Only the Entity SQL clause is used; filters on FiltroRep or TabelaRep that the
            // search and paged methods apply are not applied to this count.
            ObjectQuery<LOJA_CAIXA_CONFERENCIA> objectQuery0 = this.ObjectContext.LOJA_CAIXA_CONFERENCIA.Where(whereClauseFromFilters, parameters.ToArray());
            // Projecting each row to the constant 1 avoids materializing entities; Count runs a
            // single counting query in the database.
            var query = objectQuery0.Select(entity => 1);
            int queryCount = query.Count();
            return queryCount;
        }

        #endregion

        #region Update Entity

        #region LojaCaixaConferencia

        /// <summary>
        /// Método utilizado para atualizar registros da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Update]
        [LojaCaixaConferenciaUpdateCustomAuthorizationAuto]
        [LojaCaixaConferenciaUpdateCustomAuthorization]
        public void UpdateLojaCaixaConferencia(LojaCaixaConferencia entity)
        {
            // Same once-per-instance pattern; the manual check runs unless the current operation
            // is exactly UpdateLojaCaixaConferencia.
            if(!IsSecure) 
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "UpdateLojaCaixaConferencia"))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Only attaches the update to the context, with no original values; the write happens
            // when PersistChangeSet saves inside the Submit transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        #endregion

        #endregion

        #region Insert Entity

        #region LojaCaixaConferencia

        /// <summary>
        /// Método utilizado para inserir registros da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Insert]
        [LojaCaixaConferenciaInsertCustomAuthorization]
        [LojaCaixaConferenciaInsertCustomAuthorizationAuto]
        public void InsertLojaCaixaConferencia(LojaCaixaConferencia entity)
        {
            // Insert uses its own authorization attribute, but a prior success on any operation of
            // this instance has already set IsSecure and skips this check.
            if(!IsSecure) 
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "InsertLojaCaixaConferencia"))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Queued as an insert; after the save, Submit calls RefreshKeys for entities inserted
            // this way.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #endregion

        #region Delete Entity

        #region LojaCaixaConferencia

        /// <summary>
        /// Método utilizado para deletar registros da tabela <see cref="LOJA_CAIXA_CONFERENCIA"/>.
        /// </summary>
        [Delete()]
        [LojaCaixaConferenciaDeleteCustomAuthorizationAuto]
        [LojaCaixaConferenciaDeleteCustomAuthorization]
        public void DeleteLojaCaixaConferencia(LojaCaixaConferencia entity)
        {
            // Same once-per-instance pattern, using the delete authorization attribute.
            if(!IsSecure) 
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "DeleteLojaCaixaConferencia"))
                {
                    AuthorizationResult autorizationResult = new LojaCaixaConferenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Queued as a delete with no original values; the row is removed when the change set
            // is persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
        #endregion
    }
}
