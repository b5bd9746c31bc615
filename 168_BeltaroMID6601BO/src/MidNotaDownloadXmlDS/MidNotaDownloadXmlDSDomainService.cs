/*
 * Exposes the MID6601 entity context to clients as a domain service that answers lookup queries,
 * describes entity metadata and submits entity changes. Change submissions go through the Submit
 * override, which calls hook methods around the base Submit. The base Submit calls the
 * PersistChangeSet override, which opens a ReadCommitted TransactionScope and keeps it in a field;
 * Submit then refreshes the keys of inserted entities, completes the scope and disposes it. When
 * the call comes from SaveEntities, Submit also records each entity's key before and after saving.
 * Lookup queries turn a serialized search and an optional property/value pair into an Entity SQL
 * where clause, add an economic group filter and project the rows into lookup types.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS {
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using IsolationLevel = System.Transactions.IsolationLevel;
    using Beltaro.MID6601.EDM;

    /// <summary>
    /// Implements application logic using the MID6601 context.
    /// </summary>
    [EnableClientAccess()]
    [MidNotaDownloadXmlDSDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewMidNotaDownloadXmlDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidNotaDownloadXmlDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<MID6601>, IDataServiceContext {

        /// <summary>
        /// The Secure property defines whether HTTPS is mandatory. If IsSecure is false then both HTTP or HTTPS are accepted, 
        /// otherwise an exception would be raised
        /// </summary>
        public bool IsSecure {
            get;
            set;
        }

        /// <summary>
        /// Dictionary with the return of customized headers read in ModelTransferTCS
        /// </summary>
        public Dictionary<string, string> Headers {
            get;
            set;
        }

        public IQueryable<MID_PFJ> ParametrosPfj;
        public IQueryable<MID_NOTA_NFC> ParametrosNotaNFC;
        public IQueryable<MID_NOTA_NFE> ParametrosNotaNFE;
        public IQueryable<MID_NOTA_ENTRADA> ParametrosNotaEntrada;

        /// <summary>
        /// Delegates to the full constructor with an empty connection string, a null context and
        /// null headers, so CreateObjectContext builds the context the first time it is needed.
        /// </summary>
        public MidNotaDownloadXmlDSDomainService()
            :
                this(connectionString: "", dataContext: null, headers: null)
        {
        }

        /// <summary>
        /// Constructor was created when there is necessity that the objects are using differents connection strings 
        /// in the same context.
        /// </summary>
        /// <param name="connectionString">Database connection String which object context will use.</param>
        public MidNotaDownloadXmlDSDomainService(string connectionString)
            :
                this(connectionString, null, null) {
        }

        /// <summary>
        /// Constructor was created when the consumer service is in another instance of domain service
        /// object.
        /// </summary>
        /// <param name="headers">Constructor with dictionary as parameter was created to send customized headers, read by ModelTransferTCS</param>
        public MidNotaDownloadXmlDSDomainService(Dictionary<string, string> headers)
            :
                this(connectionString: "", dataContext: null, headers: headers)
        {
        }

        /// <summary>
        /// Constructor with dataContext and headers was created when is necessary to pass a specific context along with headers.
        /// Needs heavier maintenance, if the properties of this domain is changed, need to change this constructor to
        /// accept more parameters.
        /// </summary>
        /// <param name="dataContext">Specific context EDM to be passed.</param>
        /// <param name="headers">Dictionary with the return of customized headers read in ModelTransferTCS</param>
        public MidNotaDownloadXmlDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            :
                this("", dataContext, headers) { }

        /// <summary>
        /// Filled only while SaveEntities runs. The same list instance is returned to the caller
        /// and cleared on the next SaveEntities call, so an earlier result changes when the service
        /// is reused.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>(); 

        /// <summary>
        /// True only around the Submit call in SaveEntities; it tells Submit to read each entry's
        /// first key before and after saving and add a DataKeyMapping.
        /// </summary>
        private bool _controlKeyMapping = false;

        private ExtendedMID6601 edm = new ExtendedMID6601();

        /// <summary>
        /// Holds either the context passed to a constructor or the one CreateObjectContext builds
        /// and caches here, so every later ObjectContext access reuses one instance.
        /// </summary>
        private MID6601 dataContext;
        private string connectionString;

        /// <summary>
        /// Full constructor
        /// </summary>
        /// <param name="connectionString">Database connection String which object context will use, pass string empty if
        /// you don't want to change connection string</param>
        /// <param name="dataContext">Specific context EDM to be passed, pass null value if you don't want
        /// to create DataContext specificly.</param>
        /// <param name="headers">Dictionary with the return of customized headers read in ModelTransferTCS, pass null 
        /// value if you don't want to change headers</param>
        public MidNotaDownloadXmlDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            // Only stores the arguments; no context is created here, and an empty string and null
            // values are stored as given.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits a batch and returns one mapping per entry, pairing the key value read before
        /// saving with the value read after it. For example, if RefreshKeys turns an inserted
        /// entity's key -1 into 57, the mapping holds TempValue -1 and RealValue 57. Mappings are
        /// added only when the change set has no error and a transaction scope was opened;
        /// otherwise the returned list is empty.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            // An empty batch returns null rather than an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0) {
                return null;
            }
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        private bool _isInitialized = false;

        /// <summary>
        /// SubmitData calls this before every submission, so the flag keeps the base initialization
        /// and the AuthorizationContext from being replaced on later calls to the same instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidNotaDownloadXmlDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// LinqToEntitiesDomainService calls this to supply ObjectContext. An injected context is
        /// returned as is; otherwise an ExtendedMID6601 is built from the stored connection string
        /// and headers, with the command timeout set to int.MaxValue seconds, and its metadata is
        /// refreshed once before the context is cached.
        /// </summary>
        protected override MID6601 CreateObjectContext() {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns the change set that Submit stored after AdjustHierarchyForSaving. It is null
        /// before the first Submit and is not cleared afterwards.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext here creates the context through CreateObjectContext on first use.
        /// </summary>
        [IgnoreAttribute()]
        public MID6601 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Only applies the change to the tracked context through ApplyChanges; nothing is written
        /// until SaveCustomChanges or a Submit saves the context.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Converts the ChangeOperation to a DomainOperation by its name, so Enum.Parse throws
        /// ArgumentException for any name that has no DomainOperation member. The single entry gets
        /// id 0.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            var entityChanges = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())),
            };
            // Initialize must run before Submit so the service has its DomainServiceContext and
            // the AuthorizationContext built with this service.
            this.Initialize(context);
            this.Submit(new ChangeSet(entityChanges));
        }

        /// <summary>
        /// Each entry gets its list index as id, 0 to n-1. An empty list returns before Initialize,
        /// so nothing is set up or submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if (entityChanges.Count == 0) {
                return;
            }
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++) {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves the context directly, outside Submit, so no TransactionScope from PersistChangeSet
        /// applies and none of the hooks run. AcceptAllChangesAfterSave resets the tracked entities
        /// to Unchanged after the save.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit returns false without calling the base Submit when this returns false; returning
        /// true lets every change set through.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        /// <summary>
        /// Called by Submit just before the base Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called only after Submit has left its try block normally, so it is skipped on an early
        /// false return and on exceptions.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called inside PersistChangeSet after the TransactionScope is opened and before the base
        /// persist.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Called after the key loop and just before the scope is completed, while the transaction
        /// is still open.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Whatever this returns replaces the change set for the rest of Submit and is what
        /// GetChangeSet returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }

        /// <summary>
        /// Opened by PersistChangeSet, then completed and disposed by Submit; it is null outside a
        /// Submit call or when the base Submit never reached PersistChangeSet.
        /// </summary>
        TransactionScope transactionScope;
        ChangeSet currentChangeSet;

        /// <summary>
        /// Runs the hooks around the base Submit. After a successful persist it updates the keys,
        /// completes the transaction and returns the base result; any exception is rethrown as a
        /// DomainException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {
            var returnState = false;
            try {
                // Allows the user change ChangeSet, by change a Expression for example.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                // The base Submit authorizes, validates and executes the change set and then calls
                // PersistChangeSet, which is where transactionScope gets assigned.
                returnState = base.Submit(changeSet);

                // Alguns changeSets que vierem do banco podem vir sem algumas entidades, nesse caso 
                // a propriedade haserror sera true
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    // These values carry over between iterations; keyName and tempKey are set for
                    // each entry only when key mapping is on.
                    object entityKey = null;
                    object tempKey = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is used, so for a composite key the
                            // mapping records just that part. It is read before RefreshKeys so
                            // tempKey keeps the value from before the save.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKey = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }

                        // RefreshKeys is applied only to inserts, whose keys can change on save;
                        // updates and deletes keep their keys.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            (changeSetEntry.Entity as Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            entityKey = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = entityKey, TempValue = tempKey });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Commits the transaction. Disposing a scope without Complete rolls it back,
                    // which is what happens when the change set has errors.
                    this.transactionScope.Complete();
                }
            } catch (Exception e) {
                // The thrown DomainException carries e's message and e's inner exception, not e
                // itself.
                throw new DomainException(e.Message, e.InnerException);
            } finally {
                // Runs on success, failure and the early false return, so the scope never outlives
                // one Submit call and the next PersistChangeSet starts with a fresh one.
                if (!this.transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);

            return returnState;
        }

        /// <summary>
        /// Required joins an ambient transaction if one exists, otherwise it starts a new one at
        /// ReadCommitted. The scope is kept in a field because Submit completes it after the base
        /// Submit returns.
        /// </summary>
        protected override bool PersistChangeSet() {
            this.transactionScope =
                   new TransactionScope(TransactionScopeOption.Required,
                        new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            var state = base.PersistChangeSet();
            return state;
        }

        /// <summary>
        /// The Json and non-Json lookup variants differ only in HasSideEffects. Both pass empty
        /// strings, so no property filter or search is applied beyond the economic group filter.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastro> GetAllJsonLookUpCadastro()
        {
             return GetLookUpCadastro(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastro> GetAllLookUpCadastro()
        {
            return GetLookUpCadastro(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastro> GetLookUpCadastroByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastro(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastro> GetJsonLookUpCadastro(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastro(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Builds an Entity SQL filter over MID_PFJ from an optional serialized EntitySearch and an
        /// optional property/value pair, adds the economic group filter and returns a deferred
        /// query projected into LookUpCadastro; nothing runs against the database here.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastro> GetLookUpCadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a blank one targeting MID_PFJ is used; a supplied one
            // is kept, but EntityName is overwritten either way.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_PFJ" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            es.EntityName = "LookUpCadastro";
            
            // The value is deserialized only when both the property name and the serialized value
            // are present.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (es.Expressions.Count > 0)
                {
                    // The new condition is joined with && only when the search already has
                    // expressions, so it never starts with a dangling operator.
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like, anything else ==. For example "ACME%" gives
                // Like, while "ACME" or 42 gives ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is System.String && ((System.String)propertyValue).Contains("%")) ? "Like" : "=="));
                es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (es.Expressions.Count > 0)
            {
                var tempList = new List<EntitySearch>();
                tempList.Add(es);
                // The field names are rewritten against LookUpCadastro before
                // GetEntityQueryExpression renders the expressions into whereClause and fills
                // parameters, with "it" as the row alias.
                tempList = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpCadastro), true);
                tempList.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            }

            // A result of "true" means no economic group restriction, so the where clause is left
            // as it is.
            string egFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "MID_PFJ", "it.TBC_GRUPO_ECONOMICO", es != null ? es.EconomicGroups : "");
            if (egFilter != "true")
            {
                // With a clause W and a filter F this gives "(W) And F"; with no clause it gives
                // just F.
                whereClause = (whereClause.IsNullOrEmpty() ? string.Empty : "(" + whereClause + ") And ") + egFilter;
            }

            // "true" makes the query match every row when there is neither a search nor a group
            // filter.
            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            var queryExpression = this.ObjectContext.MID_PFJ.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpCadastro
            {
                CnpjCpf = entity.CNPJ_CPF,
                CodigoPfj = entity.CODIGO_PFJ,
                IdMidPfj = entity.ID_MID_PFJ,
                RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO,
            });
            return queryExpression;
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
             return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Same steps as GetLookUpCadastro, over TBC_GRUPO_ECONOMICO and projected into
        /// LookUpTbcGrupoEconomico. Here the group filter is applied to the row alias "it" itself
        /// rather than to a column of the row.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A blank search targets TBC_GRUPO_ECONOMICO; a supplied one keeps its settings except
            // EntityName.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            es.EntityName = "LookUpTbcGrupoEconomico";
            
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (es.Expressions.Count > 0)
                {
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same rule as the other lookup: a string with % selects Like, otherwise ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is System.String && ((System.String)propertyValue).Contains("%")) ? "Like" : "=="));
                es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (es.Expressions.Count > 0)
            {
                var tempList = new List<EntitySearch>();
                tempList.Add(es);
                tempList = EntitySearch.ReplaceFieldToFilterDataKey(tempList, typeof(LookUpTbcGrupoEconomico), true);
                tempList.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            }

            // The row itself is the economic group here, so the filter restricts which groups are
            // listed.
            string egFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "TBC_GRUPO_ECONOMICO", "it", es != null ? es.EconomicGroups : "");
            if (egFilter != "true")
            {
                whereClause = (whereClause.IsNullOrEmpty() ? string.Empty : "(" + whereClause + ") And ") + egFilter;
            }

            if (whereClause.IsNullOrEmpty()) {
                whereClause = "true";
            }
            var queryExpression = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
            {
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                IdGpecon = entity.ID_GPECON,
            });
            return queryExpression;
        }

        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Tests entityName against each of the four full type names with InList and adds one
        /// description per match. Each description names the clear, paged query and counting
        /// methods and the properties taken from GetFunctionalPoints(false). An unmatched name
        /// returns the serialized empty list.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Notas",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaDownloadXmlDS",
                    ParentClassName = null,
                    DisplayName = "Notas",
                    ClearMethodName = "ClearNotas",
                    QueryMethodName = "GetPagedNotas",
                    CountingMethodName = "GetNotasCounting",
                    Properties = System.Type.GetType("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas").GetFunctionalPoints(false),
                });
            }

            if (entityName.InList("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidCadastro"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidCadastro",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaDownloadXmlDS",
                    ParentClassName = null,
                    DisplayName = "MidCadastro",
                    ClearMethodName = "ClearMidCadastro",
                    QueryMethodName = "GetPagedMidCadastro",
                    CountingMethodName = "GetMidCadastroCounting",
                    Properties = System.Type.GetType("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidCadastro").GetFunctionalPoints(false),
                });
            }

            if (entityName.InList("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidDownload",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaDownloadXmlDS",
                    ParentClassName = null,
                    DisplayName = "MidDownload",
                    ClearMethodName = "ClearMidDownload",
                    QueryMethodName = "GetPagedMidDownload",
                    CountingMethodName = "GetMidDownloadCounting",
                    Properties = System.Type.GetType("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload").GetFunctionalPoints(false),
                });
            }

            if (entityName.InList("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.ProdutoNotasIds"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProdutoNotasIds",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaDownloadXmlDS",
                    ParentClassName = null,
                    DisplayName = "ProdutoNotasIds",
                    ClearMethodName = "ClearProdutoNotasIds",
                    QueryMethodName = "GetPagedProdutoNotasIds",
                    CountingMethodName = "GetProdutoNotasIdsCounting",
                    Properties = System.Type.GetType("Beltaro.MID6601.BO.MidNotaDownloadXmlDS.ProdutoNotasIds").GetFunctionalPoints(false),
                });
            }

            // The result goes back as a serialized string, not as a list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        /// <summary>
        /// Returns a one-element list holding a newly constructed Notas with its default values;
        /// the Json variant differs only in HasSideEffects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Notas> ClearJsonNotas() {
            return ClearNotas();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Notas> ClearNotas() {
            var client = new List<Notas> {
                                                  new Notas()
                                              };
            return client;
        }

        /// <summary>
        /// Delegates to ClearMidCadastro; as with the Notas pair, the two differ only in
        /// HasSideEffects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastro> ClearJsonMidCadastro() {
            return ClearMidCadastro();
        }
    }
}
