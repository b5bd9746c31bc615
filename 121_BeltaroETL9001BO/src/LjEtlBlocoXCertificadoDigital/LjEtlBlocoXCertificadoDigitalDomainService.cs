/*
 * Exposes the BLOCOX_CERTIFICADO_DIGITAL table as a client-accessible domain service. Reads turn
 * each table row into a BlocoxCertificadoDigital object with two computed fields, TabelaRep and
 * FiltroRep, and writes apply inserts, updates and deletes back through the object context. Every
 * public query and write first runs an authorization check unless IsSecure is already set, and it
 * sets IsSecure after a pass, so one instance checks at most once. Searches arrive as serialized
 * EntitySearch lists: stored columns are filtered by an Entity SQL predicate and the computed
 * fields by LINQ filters. Saves go through Submit, which wraps the framework's persistence in a
 * transaction that PersistChangeSet opens and which can record how temporary keys became real
 * ones.
 */
namespace Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital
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
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using System.Data.Objects.SqlClient;

    [EnableClientAccessAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlBlocoXCertificadoDigitalDomainService", CodeProcessor= typeof(MethodPatchingCodeProcessor))]
    [LjEtlBlocoXCertificadoDigitalDomainServiceCustomAuthorization()]
    public class LjEtlBlocoXCertificadoDigitalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// While true, Submit records one DataKeyMapping per change-set entry. SaveEntities turns
        /// it on only for the span of its own Submit call, so direct Submit or SubmitData calls
        /// record nothing.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds the context handed in through a constructor or built lazily by
        /// CreateObjectContext. Once set, it is reused for every later call on this instance.
        /// </summary>
        private POS9502 dataContext = null;
        /// <summary>
        /// Read only when no context was supplied. The parameterless constructor and the
        /// header-only constructor pass an empty string here.
        /// </summary>
        private string connectionString = null;
        /// <summary>
        /// Lets the body of Initialize run once. SubmitData calls Initialize on every submission,
        /// so without this guard the base service would be initialized again each time.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set last passed through Submit, as returned by
        /// AdjustHierarchyForSaving. GetChangeSet hands it out to outside code.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet while base.Submit runs, then completed, disposed and set back
        /// to null by Submit. It stays null between submissions.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Filled entry by entry in Submit and returned by SaveEntities. It is cleared at the start
        /// of every SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Once true, the manual authorization checks in the query and write methods are skipped
        /// for the rest of this instance's life. Each of those methods sets it after its own check
        /// passes.
        /// </summary>
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Passed to ExtendedPOS9502 when CreateObjectContext has to build its own context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, so the context is created later, on first use.
        /// </summary>
        public LjEtlBlocoXCertificadoDigitalDomainService() : this("", null, null)
        {
        }

        public LjEtlBlocoXCertificadoDigitalDomainService(string connectionString) : this(connectionString, null, null)
        { 
        }

        public LjEtlBlocoXCertificadoDigitalDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        
        public LjEtlBlocoXCertificadoDigitalDomainService(POS9502 dataContext, Dictionary<string, string> headers) :
            this("", dataContext, headers)
        { 
        }

        /// <summary>
        /// Only stores its arguments. No database work happens until the object context is first
        /// requested.
        /// </summary>
        public LjEtlBlocoXCertificadoDigitalDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Submits the entries as one change set and returns, for each entry, the entity's full
        /// type name and its first key property's value before and after the save. An empty list
        /// returns null rather than an empty list. For example, an inserted entity holding key -1
        /// that the database assigns 57 yields TempValue -1 and RealValue 57, while an updated
        /// entity yields the same value in both. Mappings are added only when the save had no
        /// errors and a transaction scope was opened.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();
            // Must be set before Submit, because Submit reads the flag for each entry while it
            // walks the change set.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The guard keeps repeated calls, such as those from SubmitData, from initializing the
        /// base service again or replacing the authorization context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Once this runs, AuthorizationContext is non-null. That lets the query and write
                // methods skip their manual check when the current operation is the method itself.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlBlocoXCertificadoDigitalServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Returns an injected context unchanged; otherwise builds one from the stored connection
        /// string and headers.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // CommandTimeout is measured in seconds, so Int32.MaxValue means commands
                // effectively never time out.
                this.dataContext = new ExtendedPOS9502(this.connectionString, Headers) { CommandTimeout = Int32.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Returns null until Submit has run at least once on this instance.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reads ObjectContext through the base service, which calls CreateObjectContext when
        /// needed, rather than reading the dataContext field directly.
        /// </summary>
        [IgnoreAttribute()]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Stages a change on the object context without saving it. SaveCustomChanges commits
        /// whatever has been staged this way.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change as entry 0 and submits it. The ChangeOperation is converted to
        /// DomainOperation by its name through Enum.Parse, so both enums must share member names or
        /// Enum.Parse throws ArgumentException. Initialize runs before Submit so the authorization
        /// context exists when the change set is processed.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>
                                                        { 
                                                            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                                                        };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Entry ids follow list positions from 0 to n-1, and each operation is converted by name
        /// as in the single-entity overload. An empty list returns before Initialize or Submit
        /// runs, so nothing is touched.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves every pending change in one call and accepts it, so the context stops tracking
        /// those entities as changed. This goes straight to the object context and bypasses Submit,
        /// its hooks and its transaction scope.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here makes Submit return false before the framework saves anything.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after the transaction scope has been disposed. It runs only when no
        /// exception escaped and validation did not stop the save early.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope opens and before the framework
        /// persists, so work done here runs inside the transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after the key refresh and mapping, just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its return value replaces the change set for the rest of Submit and is the value
        /// GetChangeSet returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the framework submit inside a transaction. base.Submit calls PersistChangeSet,
        /// which opens transactionScope. Inserted entities get their real keys and the scope is
        /// completed only if the change set has no errors and the scope exists. Otherwise the
        /// Dispose in finally rolls the work back. Any exception is rethrown as a DomainException
        /// that carries the caught exception's message and its inner exception. The method returns
        /// base.Submit's result, or false when validation fails.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // When base.Submit never reached PersistChangeSet, the scope is null and this
                // block is skipped, so no keys are refreshed and nothing is mapped.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object keyValue = null;
                    object tmpKeyValue = null;
                    string keyPropertyName = string.Empty;

                    // The three variables are declared outside the loop and overwritten on every
                    // entry.
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so that tmpKeyValue keeps the value
                        // the client sent. Only the first key property is tracked.
                        if (_controlKeyMapping)
                        {
                            keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                            tmpKeyValue = entry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Only inserted entries of type Entity have their keys refreshed. Updated
                        // and deleted entries keep the keys they already had.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys, so for an insert it holds the value the
                            // database assigned.
                            keyValue = entry.Entity.GetPropertyValue(keyPropertyName);

                            // One mapping is added per entry whatever its operation. Entries that
                            // were not inserted carry equal RealValue and TempValue.
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = keyValue, TempValue = tmpKeyValue });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Until Complete is called, disposing the scope rolls the transaction back. A
                    // change set with errors therefore leaves the database unchanged.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // The caught exception itself is not kept as the inner exception. Only its message
                // and its own inner exception are carried over.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally 
            {
                // This runs on every path, including the early return after failed validation; in
                // that case the scope is still null.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    // Resetting to null makes the next Submit start with no leftover scope.
                    this.transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Opens a ReadCommitted scope with the Required option, which joins an ambient transaction
        /// if one exists, before the framework persists. The scope is left open on purpose, and
        /// Submit later completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            var result = base.PersistChangeSet();

            return result;
        }

        /// <summary>
        /// Delegates to GetMetaData. It differs only in being marked HasSideEffects false.
        /// </summary>
        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing BlocoxCertificadoDigital, but only when entityName
        /// exactly matches the full type name. Any other name yields a serialized empty list. The
        /// method-name strings in the entry name methods of this class, so renaming one of those
        /// methods means changing its string here too.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var entityList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital.BlocoxCertificadoDigital"))
            {
                entityList.Add(new BeltaroEntityReferenceInfo 
                {
                    ClassName  = "BlocoxCertificadoDigital",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital",
                    ParentClassName = null,
                    DisplayName = "BlocoxCertificadoDigital",
                    ClearMethodName = "ClearBlocoxCertificadoDigital",
                    QueryMethodName = "GetPagedBlocoxCertificadoDigital",
                    CountingMethodName = "GetBlocoxCertificadoDigitalCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital.BlocoxCertificadoDigital").GetFunctionalPoints()
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityList);
        }

        /// <summary>
        /// Delegates to ClearBlocoxCertificadoDigital with HasSideEffects false.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<BlocoxCertificadoDigital> ClearJsonBlocoxCertificadoDigital()
        {
            return this.ClearBlocoxCertificadoDigital();
        }

        /// <summary>
        /// Returns a list holding one default-constructed entity, without touching the database or
        /// running any authorization check.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<BlocoxCertificadoDigital> ClearBlocoxCertificadoDigital()
        {
            return new List<BlocoxCertificadoDigital>{
                    new BlocoxCertificadoDigital()
            };
        }

        /// <summary>
        /// Delegates to GetBlocoxCertificadoDigital. Because it only calls that method, the current
        /// operation name is this method's name, which the list inside that method includes.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetJsonBlocoxCertificadoDigital()
        {
            return this.GetBlocoxCertificadoDigital();
        }

        /// <summary>
        /// Returns every row as a deferred query, with the computed fields filled in, after the
        /// authorization check.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigital()
        {
            // The manual check is skipped when IsSecure is already true, or when the current
            // operation is this method or its Json twin. The names are wrapped in commas so that
            // only whole names match. For example, an operation named
            // GetBlocoxCertificadoDigitalCounting gives ",GetBlocoxCertificadoDigitalCounting,",
            // which is not in the list, so the check runs.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetBlocoxCertificadoDigital,GetJsonBlocoxCertificadoDigital,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // Runs the query authorization attribute directly against this service. This
                    // path is taken when the method is reached from another operation or before
                    // Initialize has run.
                    var automaticQueryAuth = new BlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticQueryAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticQueryAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // TabelaRep is a constant table name. FiltroRep joins the ID and the branch code.
            // StringConvert pads the number with leading spaces, which Trim removes, so ID 42 with
            // CODIGO_FILIAL 000001 gives "ID=42{#}CODIGO_FILIAL=000001".
            var query = from entity in this.ObjectContext.BLOCOX_CERTIFICADO_DIGITAL
                        select new BlocoxCertificadoDigital { Certificado = entity.CERTIFICADO,CodigoFilial = entity.CODIGO_FILIAL,DataFimValidade = entity.DATA_FIM_VALIDADE,DataIniValidade = entity.DATA_INI_VALIDADE,DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,Id = entity.ID,Inativo = entity.INATIVO,TabelaRep = "BLOCOX_CERTIFICADO_DIGITAL",FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal)entity.ID).Trim() + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL};
            // OnSearching takes the query by reference and may replace it. This method passes
            // false and no search list, while the NoAssociations variant passes true.
            BlocoxCertificadoDigital.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Delegates to GetBlocoxCertificadoDigitalNoAssociations, whose name list includes this
        /// method.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetJsonBlocoxCertificadoDigitalNoAssociations()
        {
            return this.GetBlocoxCertificadoDigitalNoAssociations();
        }

        /// <summary>
        /// Same check and projection as GetBlocoxCertificadoDigital, except that it passes true to
        /// OnSearching.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigitalNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetBlocoxCertificadoDigitalNoAssociations,GetJsonBlocoxCertificadoDigitalNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var automaticQueryAuth = new BlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticQueryAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticQueryAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            var query = from entity in this.ObjectContext.BLOCOX_CERTIFICADO_DIGITAL
                        select new BlocoxCertificadoDigital { Certificado = entity.CERTIFICADO,CodigoFilial = entity.CODIGO_FILIAL,DataFimValidade = entity.DATA_FIM_VALIDADE,DataIniValidade = entity.DATA_INI_VALIDADE,DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,Id = entity.ID,Inativo = entity.INATIVO,TabelaRep = "BLOCOX_CERTIFICADO_DIGITAL",FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal)entity.ID).Trim() + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL};
            BlocoxCertificadoDigital.OnSearching(ref query, true, null);

            return query;
        }
        
        /// <summary>
        /// Caches the serialized search under the Guid's string form, so the ByEntitySearchId
        /// queries can run it by id without the client sending it again.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Drops the cached search. Later ByEntitySearchId calls for this id then find nothing and
        /// run unfiltered.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// A missing entry, or one that is not a string, yields null, which the search method
        /// treats as no filter and so returns every row.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigitalByEntitySearchId(Guid entitySearchId)
        {
            var search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetBlocoxCertificadoDigitalByEntitySearch(search);
        }
        
        /// <summary>
        /// Same cache lookup as above, routed to the NoAssociations search.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigitalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var search = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetBlocoxCertificadoDigitalByEntitySearchNoAssociations(search);
        }
           
        /// <summary>
        /// Builds a search from a sample entity's values and serializes it, because the search
        /// methods accept only the serialized form. The result then follows the same path,
        /// authorization included, as a search sent by a client.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigitalByExample(BlocoxCertificadoDigital entity)
        {
            var entitySearchList_blocoxCertificadoDigital = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch_blocoxCertificadoDigital = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList_blocoxCertificadoDigital);

            return this.GetBlocoxCertificadoDigitalByEntitySearch(serializedEntitySearch_blocoxCertificadoDigital);
        }
        
        /// <summary>
        /// Same as GetBlocoxCertificadoDigitalByExample but routed to the NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigitalByExampleNoAssociations(BlocoxCertificadoDigital entity)
        {
            var entitySearchList_blocoxCertificadoDigital = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch_blocoxCertificadoDigital = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList_blocoxCertificadoDigital);

            return this.GetBlocoxCertificadoDigitalByEntitySearchNoAssociations(serializedEntitySearch_blocoxCertificadoDigital);
        }

        /// <summary>
        /// Delegates to GetBlocoxCertificadoDigitalByEntitySearch, whose name list includes this
        /// method.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetJsonBlocoxCertificadoDigitalByEntitySearch(string serializedEntitySearch)
        {
            return this.GetBlocoxCertificadoDigitalByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters in two stages. Stored columns are filtered by an Entity SQL predicate run in the
        /// database. The computed TabelaRep and FiltroRep fields are filtered by LINQ after
        /// projection, because they exist only in the projection.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigitalByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetBlocoxCertificadoDigitalByEntitySearch,GetJsonBlocoxCertificadoDigitalByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var automaticQueryAuth = new BlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticQueryAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticQueryAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty string becomes an empty search list, which ends up matching every
            // row.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query_blocoxCertificadoDigital = string.Empty;
            var parameters_blocoxCertificadoDigital = new List<ObjectParameter>();

            var entitySearchListReplacedField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxCertificadoDigital), true);
            // Fills the predicate string and its parameter list from the search list; both are
            // passed in and written by the helper.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplacedField,
                                                             ref query_blocoxCertificadoDigital,
                                                             parameters_blocoxCertificadoDigital);

            // "true" is a valid Entity SQL predicate, so when no condition was produced the
            // string-based Where keeps every row instead of failing on an empty predicate.
            if (query_blocoxCertificadoDigital.IsNullOrEmpty())
            {
                query_blocoxCertificadoDigital = "true";
            }

            var query = from entity in this.ObjectContext.BLOCOX_CERTIFICADO_DIGITAL.Where(query_blocoxCertificadoDigital, parameters_blocoxCertificadoDigital.ToArray())
                        select new BlocoxCertificadoDigital { Certificado = entity.CERTIFICADO,CodigoFilial = entity.CODIGO_FILIAL,DataFimValidade = entity.DATA_FIM_VALIDADE,DataIniValidade = entity.DATA_INI_VALIDADE,DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,Id = entity.ID,Inativo = entity.INATIVO,TabelaRep = "BLOCOX_CERTIFICADO_DIGITAL",FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal)entity.ID).Trim() + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL};

            // The unreplaced search list is passed here, so the field names it compares against
            // are the ones the client sent.
            this.SetBlocoxCertificadoDigitalBusinessFilter(ref query, entitySearchList);
            BlocoxCertificadoDigital.OnSearching(ref query, false, entitySearchList);

            return query;          
        }

        [QueryAttribute(HasSideEffects = false)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetJsonBlocoxCertificadoDigitalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetBlocoxCertificadoDigitalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetBlocoxCertificadoDigitalByEntitySearch except that it passes true to
        /// OnSearching.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetBlocoxCertificadoDigitalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetBlocoxCertificadoDigitalByEntitySearchNoAssociations,GetJsonBlocoxCertificadoDigitalByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var automaticQueryAuth = new BlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticQueryAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticQueryAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query_blocoxCertificadoDigital = string.Empty;
            var parameters_blocoxCertificadoDigital = new List<ObjectParameter>();

            var entitySearchListReplacedField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxCertificadoDigital), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplacedField,
                                                             ref query_blocoxCertificadoDigital,
                                                             parameters_blocoxCertificadoDigital);

            if (query_blocoxCertificadoDigital.IsNullOrEmpty())
            {
                query_blocoxCertificadoDigital = "true";
            }

            var query = from entity in this.ObjectContext.BLOCOX_CERTIFICADO_DIGITAL.Where(query_blocoxCertificadoDigital, parameters_blocoxCertificadoDigital.ToArray())
                        select new BlocoxCertificadoDigital { Certificado = entity.CERTIFICADO,CodigoFilial = entity.CODIGO_FILIAL,DataFimValidade = entity.DATA_FIM_VALIDADE,DataIniValidade = entity.DATA_INI_VALIDADE,DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,Id = entity.ID,Inativo = entity.INATIVO,TabelaRep = "BLOCOX_CERTIFICADO_DIGITAL",FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal)entity.ID).Trim() + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL};

            this.SetBlocoxCertificadoDigitalBusinessFilter(ref query, entitySearchList);
            BlocoxCertificadoDigital.OnSearching(ref query, true, entitySearchList);

            return query;
        }
        
        /// <summary>
        /// Applies the search conditions aimed at the computed TabelaRep and FiltroRep fields. Each
        /// condition is stored in an entry's Expressions as three consecutive items, Field,
        /// Operator and Value. Conditions that do not follow this shape, or that use an operator
        /// outside the five handled, leave the query unchanged. Several matching conditions are
        /// combined with AND, because each one adds its own Where.
        /// </summary>
        [IgnoreAttribute()]
        private void SetBlocoxCertificadoDigitalBusinessFilter(ref IQueryable<BlocoxCertificadoDigital> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only entries whose EntityName is exactly "BlocoxCertificadoDigital" are
                // considered.
                var entitySearchExpressions = from es in entitySearchList
                                              where es.EntityName == "BlocoxCertificadoDigital"
                                              select es;

                foreach (var entity in entitySearchExpressions)
                {
                    // Matches the field either by property name or by the quoted constant that the
                    // projection assigns to TabelaRep.
                    var expFields_TabelaRep = from exp in entity.Expressions
                                              where exp.Name == "Field" &&
                                                   (exp.Value.ToString() == "TabelaRep" || exp.Value.ToString() == "'BLOCOX_CERTIFICADO_DIGITAL'")
                                              select exp;

                    foreach (var field in expFields_TabelaRep)
                    {
                        // The Operator and Value must sit directly after the Field. For example, a
                        // Field at index 3 needs an Operator at 4 and a Value at 5; with only five
                        // items, the bound check fails and nothing is added.
                        int expIndex = entity.Expressions.IndexOf(field);
                        if (expIndex + 2 < entity.Expressions.Count &&
                            entity.Expressions[expIndex + 1].Name == "Operator" &&
                            entity.Expressions[expIndex + 2].Name == "Value")
                        {
                            string operatorEntitySearch = entity.Expressions[expIndex + 1].Value.ToString();
                            object valueEntitySearch = entity.Expressions[expIndex + 2].Value;

                            // A null or empty value adds no filter.
                            if (!valueEntitySearch.IsNullOrEmpty())
                            {
                                // Converts a Like pattern into a string method. "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and anything
                                // else, including "abc%" and plain "abc", becomes StartsWith.
                                // Every % is removed, including ones in the middle, so "a%c"
                                // becomes StartsWith "ac".
                                if (operatorEntitySearch == "Like")
                                {
                                    string value = valueEntitySearch.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorEntitySearch = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorEntitySearch = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        operatorEntitySearch = "StartsWith";
                                    }

                                    valueEntitySearch = value;
                                }

                                // Each case copies the value into its own local, and that local is
                                // the one the lambda captures.
                                switch (operatorEntitySearch)
                                {
                                    case "==":
                                        // The value must be a string at this point, or the cast
                                        // throws InvalidCastException.
                                        var tmpTabelaRep1 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.TabelaRep) == (tmpTabelaRep1));
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.TabelaRep) != (tmpTabelaRep2));
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.TabelaRep).Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.TabelaRep).StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.TabelaRep).EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // Matches FiltroRep either by property name or by the exact text of its
                    // projection expression. Any change to the FiltroRep projection must be copied
                    // into this string for that form to keep matching.
                    var expFields_FiltroRep = from exp in entity.Expressions
                                              where exp.Name == "Field" &&
                                                   (exp.Value.ToString() == "FiltroRep" || exp.Value.ToString() == "'ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)BLOCOX_CERTIFICADO_DIGITAL.ID)).Trim() + '{#}CODIGO_FILIAL=' + BLOCOX_CERTIFICADO_DIGITAL.CODIGO_FILIAL")
                                              select exp;

                    foreach (var field in expFields_FiltroRep)
                    {
                        // Applies the same Field, Operator and Value position rule as for
                        // TabelaRep.
                        int expIndex = entity.Expressions.IndexOf(field);
                        if (expIndex + 2 < entity.Expressions.Count &&
                            entity.Expressions[expIndex + 1].Name == "Operator" &&
                            entity.Expressions[expIndex + 2].Name == "Value")
                        {
                            string operatorEntitySearch = entity.Expressions[expIndex + 1].Value.ToString();
                            object valueEntitySearch = entity.Expressions[expIndex + 2].Value;

                            if (!valueEntitySearch.IsNullOrEmpty())
                            {
                                // Converts Like patterns the same way as for TabelaRep. For
                                // example, "%CODIGO_FILIAL=000001" becomes EndsWith
                                // "CODIGO_FILIAL=000001".
                                if (operatorEntitySearch == "Like")
                                {
                                    string value = valueEntitySearch.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorEntitySearch = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        operatorEntitySearch = "EndsWith";
                                    }
                                    else 
                                    {
                                        value = value.Replace("%", "");
                                        operatorEntitySearch = "StartsWith";
                                    }

                                    valueEntitySearch = value;
                                }
                                
                                // Operators outside these five leave the query unchanged. Each
                                // non-string value fails the cast the same way as above.
                                switch (operatorEntitySearch)
                                {
                                    case "==":
                                        var tmpFiltroRep1 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.FiltroRep) == (tmpFiltroRep1));
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.FiltroRep) != (tmpFiltroRep2));
                                        break;
                                    case "Contains":
                                         var tmpFiltroRep7 = (string)valueEntitySearch;
                                         query = query.Where(r => (r.FiltroRep).Contains(tmpFiltroRep7));
                                         break;
                                    case "StartsWith":
                                         var tmpFiltroRep8 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.FiltroRep).StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)valueEntitySearch;
                                        query = query.Where(r => (r.FiltroRep).EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Delegates to GetPagedBlocoxCertificadoDigital, whose name list includes this method.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetJsonPagedBlocoxCertificadoDigital(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedBlocoxCertificadoDigital(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of the searched rows in a fixed order. The sort and the string
        /// predicate run before projection, the computed-field filter runs after it, and the page
        /// is cut last.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public IQueryable<BlocoxCertificadoDigital> GetPagedBlocoxCertificadoDigital(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetPagedBlocoxCertificadoDigital,GetJsonPagedBlocoxCertificadoDigital,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var automaticQueryAuth = new BlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticQueryAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticQueryAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query_blocoxCertificadoDigital = string.Empty;
            var parameters_blocoxCertificadoDigital = new List<ObjectParameter>();

            var entitySearchListReplacedField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxCertificadoDigital), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplacedField,
                                                             ref query_blocoxCertificadoDigital,
                                                             parameters_blocoxCertificadoDigital);

            if (query_blocoxCertificadoDigital.IsNullOrEmpty())
            {
                query_blocoxCertificadoDigital = "true";
            }

            // LINQ to Entities requires an ordered query before Skip. Ending the sort with ID
            // gives rows that tie on branch code and both dates a fixed order, so pages neither
            // overlap nor skip rows.
            var baseQuery = this.ObjectContext.BLOCOX_CERTIFICADO_DIGITAL.Where(query_blocoxCertificadoDigital, parameters_blocoxCertificadoDigital.ToArray())
                        .OrderBy(entity => entity.CODIGO_FILIAL)
                        .ThenBy(entity => entity.DATA_FIM_VALIDADE)
                        .ThenBy(entity => entity.DATA_INI_VALIDADE)
                        .ThenBy(entity => entity.ID);

                                                 
            // The projection is the same as in the other queries. The ordering set above carries
            // through it.
            var query = baseQuery.Select(entity => new BlocoxCertificadoDigital { Certificado = entity.CERTIFICADO, CodigoFilial = entity.CODIGO_FILIAL, DataFimValidade = entity.DATA_FIM_VALIDADE, DataIniValidade = entity.DATA_INI_VALIDADE, DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, Id = entity.ID, Inativo = entity.INATIVO, TabelaRep = "BLOCOX_CERTIFICADO_DIGITAL", FiltroRep = "ID=" + SqlFunctions.StringConvert((decimal)entity.ID).Trim() + "{#}CODIGO_FILIAL=" + entity.CODIGO_FILIAL });

            // The computed-field filter runs before Skip and Take, so the page is cut from the
            // filtered rows. For example, skip 20 and take 10 give the 21st to 30th matching rows.
            this.SetBlocoxCertificadoDigitalBusinessFilter(ref query, entitySearchList);
            query = query.Skip(skip).Take(take);
            // OnSearching receives the query after paging has been applied.
            BlocoxCertificadoDigital.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Counts the rows that match the string predicate, after the same authorization rules as
        /// the queries. Its name list holds only this method.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        [BlocoxCertificadoDigitalQueryCustomAuthorizationAuto()]
        [BlocoxCertificadoDigitalQueryCustomAuthorization()]
        public int GetBlocoxCertificadoDigitalCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetBlocoxCertificadoDigitalCounting,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var automaticQueryAuth = new BlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticQueryAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticQueryAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var query_blocoxCertificadoDigital = string.Empty;
            var parameters_blocoxCertificadoDigital = new List<ObjectParameter>();

            var entitySearchListReplacedField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(BlocoxCertificadoDigital), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListReplacedField,
                                                             ref query_blocoxCertificadoDigital,
                                                             parameters_blocoxCertificadoDigital);

            if (query_blocoxCertificadoDigital.IsNullOrEmpty())
            {
                query_blocoxCertificadoDigital = "true";
            }

            var query = this.ObjectContext.BLOCOX_CERTIFICADO_DIGITAL.Where(query_blocoxCertificadoDigital, parameters_blocoxCertificadoDigital.ToArray());

            // Count runs the query immediately, unlike the query methods, which return deferred
            // queries.
            return query.Select(entity => 1).Count();
        }
                    
        /// <summary>
        /// Stages an update through ApplyChanges. The manual check is skipped only when IsSecure is
        /// already set or the current operation is exactly this method.
        /// </summary>
        [BlocoxCertificadoDigitalUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        [BlocoxCertificadoDigitalUpdateCustomAuthorization()]
        public void UpdateBlocoxCertificadoDigital(BlocoxCertificadoDigital entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !(this.ServiceContext.Operation.Name == "UpdateBlocoxCertificadoDigital"))
                {
                var automaticUpdateAuth = new BlocoxCertificadoDigitalUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticUpdateAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticUpdateAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // No original entity is passed, so the update is built from the entity's current
            // values alone.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Stages an insert, with the same exact-name rule for skipping the manual check. Its new
        /// key is read back in Submit.
        /// </summary>
        [BlocoxCertificadoDigitalInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        [BlocoxCertificadoDigitalInsertCustomAuthorization()]
        public void InsertBlocoxCertificadoDigital(BlocoxCertificadoDigital entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !(this.ServiceContext.Operation.Name == "InsertBlocoxCertificadoDigital"))
                {
                var automaticInsertAuth = new BlocoxCertificadoDigitalInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticInsertAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticInsertAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Only staged here. Rows are written when the framework persists the change set inside
            // Submit's transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Stages a delete, with the same exact-name rule for skipping the manual check.
        /// </summary>
        [DeleteAttribute()]
        [BlocoxCertificadoDigitalDeleteCustomAuthorization()]
       [BlocoxCertificadoDigitalDeleteCustomAuthorizationAuto()]
        public void DeleteBlocoxCertificadoDigital(BlocoxCertificadoDigital entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !(this.ServiceContext.Operation.Name == "DeleteBlocoxCertificadoDigital"))
                {
                var automaticDeleteAuth = new BlocoxCertificadoDigitalDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (automaticDeleteAuth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(automaticDeleteAuth.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Passing null as the original means only the entity handed in identifies the row to
            // delete.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
