/*
 * Exposes the LJ_ETL_LOG and LJ_ETL_LOG_STATUS tables to clients as LjEtlLog and LjEtlLogStatus
 * objects through a WCF RIA Services domain service built on an Entity Framework context. It
 * offers plain, search, paged, counting and by-example queries, plus insert, update and delete
 * operations. Each query projects table rows into the client type, adds the computed fields
 * FiltroRep and TabelaRep, and passes the result through the type's OnSearching hook. Searches
 * arrive as a serialized EntitySearch list that becomes a parameterized Entity SQL where clause,
 * plus LINQ conditions for the two computed fields. Change sets go through the overridden Submit,
 * which persists inside a ReadCommitted TransactionScope opened by PersistChangeSet, refreshes the
 * keys of inserted entities and, for SaveEntities, records temporary-to-real key pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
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
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLog
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// EnableClientAccess makes the service reachable from generated clients, DomainIdentifier
    /// registers it under the given name with a custom code processor, and the custom authorization
    /// attribute is applied at service level in addition to the per-operation attributes below.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLogDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLogDomainServiceCustomAuthorization]
    public class LjEtlLogDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is running Submit. It tells Submit to read each entry's
        /// first key value before and after RefreshKeys and to record the pair in _keyMappings.
        /// Direct Submit calls leave it false and record nothing.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Context given to a constructor, or built on first use by CreateObjectContext. Once set
        /// it is reused for the life of this service instance, so every query and save here shares
        /// one context.
        /// </summary>
        private POS9502 dataContext;
        /// <summary>
        /// Passed to ExtendedPOS9502 only when no context was supplied. The parameterless and
        /// header-only constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Lets Initialize run base initialization and set AuthorizationContext only once, since
        /// SubmitData calls Initialize on every use.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Last change set handed to Submit, after AdjustHierarchyForSaving. GetChangeSet returns
        /// it, and it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet, then completed, disposed and reset to null by Submit. While
        /// it is null, Submit skips key refresh, key mapping and Complete.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Key pairs collected by Submit during SaveEntities. The caller receives this very list
        /// instance, and the next SaveEntities call clears it.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Indica se é seguro
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Custom headers such as authorization token.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Construtor da classe LjEtlLogDomainService
        /// </summary>
        public LjEtlLogDomainService() :
            this("", null, null)
        {
        }

        /// <summary>
        /// Construtor da classe LjEtlLogDomainService
        /// </summary>
        public LjEtlLogDomainService(string connectionString) :
            this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor da classe LjEtlLogDomainService
        /// </summary>
        public LjEtlLogDomainService(Dictionary<string, string> headers) :
            this("", null, headers)
        {
        }

        /// <summary>
        /// Construtor da classe LjEtlLogDomainService
        /// </summary>
        public LjEtlLogDomainService(POS9502 dataContext, Dictionary<string, string> headers) :
            this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Construtor da classe LjEtlLogDomainService
        /// </summary>
        public LjEtlLogDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            // Every other constructor chains here, filling in an empty connection string and null
            // context or headers. Nothing is opened at this point; the context is created later by
            // CreateObjectContext.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Salvar entidades
        /// </summary>
        /// <param name="changeSetEntries">Entidades</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted.
            if (changeSetEntries.Count == 0)
                return null;

            // The list is cleared first so the result holds only the keys from this call. Turning
            // the flag on just around Submit limits key recording to this path.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // The shared field itself is returned, so a caller that keeps it will see it emptied
            // by the next SaveEntities call.
            return _keyMappings;
        }

        /// <summary>
        /// Inicializa o serviço
        /// </summary>
        /// <param name="context">Contexto do serviço</param>
        public override void Initialize(DomainServiceContext context)
        {

            // Later calls, such as the one SubmitData makes on every use, keep the first context
            // and authorization setup.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization attributes checked for this service get a context whose service
                // provider wraps this instance.
                AuthorizationContext = new AuthorizationContext(new LjEtlLogServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Cria um contexto de objeto para interação com o modelo
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            // A context passed to a constructor is used unchanged. Otherwise a context is built
            // once here and cached in dataContext for later calls.
            if (dataContext == null)
            {

                dataContext = new ExtendedPOS9502(connectionString, Headers);
                // CommandTimeout is in seconds, so int.MaxValue leaves no practical timeout for
                // queries and saves run through this context.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Obter changeset atual
        /// </summary>
        /// <returns>ChangeSet</returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the set stored by Submit, not the base class's ChangeSet property. It is
            // null until the first Submit.
            return currentChangeSet;
        }

        /// <summary>
        /// Obter modelo estendido
        /// </summary>
        /// <returns>POS9502</returns>
        [Ignore()]
        public POS9502 GetEDM()
        {
            // The base ObjectContext property obtains its context from CreateObjectContext, so
            // this returns the injected or cached dataContext.
            return ObjectContext;
        }

        /// <summary>
        /// Adicionar as alterações
        /// </summary>
        /// <param name="changedEntity">Entidade alterada</param>
        /// <param name="originalEntity">Entidade original</param>
        /// <param name="operation">Operação</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Data.Entity originalEntity, ChangeOperation operation)
        {
            // Stages the change in the context without saving it; SaveCustomChanges writes it.
            // This path bypasses Submit, so the TransactionScope, key refresh and key mapping
            // defined here do not apply.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Submits one entity change as a change set whose single entry has id 0. ChangeOperation
        /// is converted to DomainOperation by member name, so Enum.Parse throws ArgumentException
        /// for any name DomainOperation lacks. Initialize runs before Submit so the base pipeline
        /// has a service context, and its guard makes repeat calls harmless.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSets = 
                { 
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                };

            Initialize(context);
            Submit(new ChangeSet(changeSets));
        }

        /// <summary>
        /// Batch form of SubmitData. An empty list returns before Initialize or Submit. Otherwise
        /// each change becomes an entry whose id is its list position (0, 1, 2 and so on), and its
        /// operation is mapped by name as in the single-entity overload.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSets = new List<ChangeSetEntry>();
            for (int index = 0; index < entityChanges.Count; index++)
            {
                changeSets.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(changeSets));
        }

        /// <summary>
        /// Saves everything staged in the context, for example by AddCustomChanges.
        /// AcceptAllChangesAfterSave then resets tracked entities to unchanged, so a second call
        /// does not resend the same changes.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// First hook that Submit calls. A false result makes Submit return false before anything
        /// is persisted. It returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// Runs just before base.Submit. It has no body.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs after the transaction scope is disposed, and only when Submit reaches its end
        /// without throwing or returning early.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope exists and before the base save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Called inside Submit after the keys are refreshed and before Complete, so any database
        /// work done here would run in the same ambient transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns its input unchanged. Submit saves whatever this returns and also exposes it
        /// through GetChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Salvar o changeset
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Holds the base result. It stays false when validation rejects the set.
            bool ret = false;

            try
            {
                // currentChangeSet is assigned before validation, so GetChangeSet returns this set
                // even if validation then rejects it.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                // base.Submit invokes the insert, update and delete operations below for each
                // entry, then calls PersistChangeSet, which creates transactionScope before
                // saving.
                ret = base.Submit(changeSet);

                // transactionScope is non-null only when PersistChangeSet ran. Key handling and
                // Complete therefore happen only after a persist with no change-set errors.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newIdValue = null, tempIdValue = null;
                    string keyPropertie = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key name and value are read before RefreshKeys so that the value the
                        // client sent is kept as TempValue. Only the first key property is used,
                        // and First throws InvalidOperationException for a type with no key
                        // properties.
                        if (_controlKeyMapping)
                        {
                            keyPropertie = entry.Entity.GetType().GetKeyProperties().First();
                            tempIdValue = entry.Entity.GetPropertyValue(keyPropertie);
                        }

                        // Only inserted Beltaro.Data.Entity instances have their keys refreshed.
                        // Updates and deletes keep the key they came with.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Example: an inserted entity sent with key -1 that holds 42 after
                        // RefreshKeys gives TempValue -1 and RealValue 42. An updated entity sent
                        // with 42 gives 42 for both, because its keys are not refreshed.
                        if (_controlKeyMapping)
                        {
                            newIdValue = entry.Entity.GetPropertyValue(keyPropertie);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newIdValue, TempValue = tempIdValue });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Complete marks the ambient transaction to commit when the scope is disposed
                    // in the finally block. If anything above throws, the scope is disposed
                    // without Complete and the transaction rolls back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by base.Submit, is rethrown as
                // DomainException. The new exception carries the caught exception's message and
                // that exception's InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // This runs on every exit, including the early return when validation fails, so
                // the next Submit starts with no scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Not reached when Submit throws or when validation fails.
            OnSavedChanges(changeSet);
            return ret;
        }

        /// <summary>
        /// Persistir o changeset
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an existing ambient transaction or starts a new one, with
            // ReadCommitted isolation. The scope is left open here; Submit completes and disposes
            // it after base.Submit returns.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            // The base save runs inside the new scope. The scope stays ambient after this method
            // returns, so RefreshKeys and OnTransactedChanges in Submit run inside it too.
            bool ret = base.PersistChangeSet();
            return ret;
        }

        /// <summary>
        /// Returns the same result as GetMetaData. The only difference is HasSideEffects false,
        /// which lets clients call this one with GET.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Reference info is built only for the recognized full type names. Any other name
            // gives a serialized empty list.
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();
    
            if (entityName.InList(new string[] { "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLog" }))
            {
                // ClearMethodName, QueryMethodName and CountingMethodName hold the names of
                // operations in this service, so renaming ClearLjEtlLog, GetPagedLjEtlLog or
                // GetLjEtlLogCounting means changing these strings too. Type.GetType with a name
                // that has no assembly searches only the calling assembly and mscorlib, and
                // returns null when the type is not found there.
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjEtlLog",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLog",
                    ParentClassName = null,
                    DisplayName = "LjEtlLog",
                    ClearMethodName = "ClearLjEtlLog",
                    QueryMethodName = "GetPagedLjEtlLog",
                    CountingMethodName = "GetLjEtlLogCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLog.LjEtlLog").GetFunctionalPoints(false)
                });
            }
    
            // Same shape for LjEtlLogStatus. Each block tests a different single name, so the
            // result holds at most one entry.
            if (entityName.InList(new string[] { "Beltaro.ETL9002.BO.LjEtlLog.LjEtlLogStatus" }))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjEtlLogStatus",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLog",
                    ParentClassName = null,
                    DisplayName = "LjEtlLogStatus",
                    ClearMethodName = "ClearLjEtlLogStatus",
                    QueryMethodName = "GetPagedLjEtlLogStatus",
                    CountingMethodName = "GetLjEtlLogStatusCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLog.LjEtlLogStatus").GetFunctionalPoints(false)
                });
            }

            // The client receives the list serialized to a string by SerializationManager, not as
            // objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        /// <summary>
        /// Twin of ClearLjEtlLog with HasSideEffects false, so it can be called with GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlLog> ClearJsonLjEtlLog()
        {
            return ClearLjEtlLog();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlLog> ClearLjEtlLog()
        {
            // Returns one default-constructed LjEtlLog without querying the database, which gives
            // the client a blank instance.
            return new List<LjEtlLog> { new LjEtlLog() };
        }

        /// <summary>
        /// Twin of ClearLjEtlLogStatus with HasSideEffects false.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlLogStatus> ClearJsonLjEtlLogStatus()
        {
            return ClearLjEtlLogStatus();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlLogStatus> ClearLjEtlLogStatus()
        {
            // Returns one default-constructed LjEtlLogStatus without querying the database.
            return new List<LjEtlLogStatus> { new LjEtlLogStatus() };
        }

        [LjEtlLogQueryCustomAuthorizationAuto]
        [LjEtlLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLog> GetJsonLjEtlLog()
        {
            // Delegates to GetLjEtlLog. GetLjEtlLog's list of operation names includes this one,
            // so both are treated the same by its manual check.
            return GetLjEtlLog();
        }

        [LjEtlLogQueryCustomAuthorizationAuto]
        [LjEtlLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLog> GetLjEtlLog()
        {
            // IsSecure, set by an earlier successful check on this instance or by a caller, skips
            // the manual authorization below.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the running operation is neither this method nor its JSON twin, for example a
                // call from another operation. Commas around each name ensure only whole names
                // match: operation GetLjEtlLog gives ",GetLjEtlLog,", which is found, while Log
                // gives ",Log,", which is not. When the name does match, the method's own
                // attributes are left to the framework.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLog,GetJsonLjEtlLog,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denial throws DomainException with the attribute's message. Success sets
                    // IsSecure, so later checks on this instance are skipped.
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            IQueryable<LjEtlLog> query;
            // The projection is part of the database query and runs only when the caller
            // enumerates the result.
            query = from entity0 in ObjectContext.LJ_ETL_LOG
                    select new LjEtlLog()
                    {
                        // FiltroRep is computed in SQL. StringConvert right-justifies the number
                        // in a fixed-width string, so Trim removes the padding: ID 42 gives
                        // "ID_ETL_LOG=42". The decimal casts select StringConvert's decimal
                        // overload. TabelaRep is the same table-name constant on every row.
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataHoraLog = entity0.DATA_HORA_LOG,
                        Erro = entity0.ERRO,
                        IdEtlLog = entity0.ID_ETL_LOG,
                        Metodo = entity0.METODO,
                        FiltroRep = ("ID_ETL_LOG="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG).Trim()),
                        TabelaRep = "LJ_ETL_LOG"
                    };

            // OnSearching can replace the query through ref. This method passes false and an empty
            // search list; the NoAssociations variant passes true.
            LjEtlLog.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [LjEtlLogQueryCustomAuthorizationAuto]
        [LjEtlLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLog> GetJsonLjEtlLogNoAssociations()
        {
            // Delegates to GetLjEtlLogNoAssociations, whose list of operation names includes this
            // one.
            return GetLjEtlLogNoAssociations();
        }

        [LjEtlLogQueryCustomAuthorizationAuto]
        [LjEtlLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLog> GetLjEtlLogNoAssociations()
        {
            // Same authorization and projection as GetLjEtlLog. The only difference is that true
            // is passed to OnSearching.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLogNoAssociations,GetJsonLjEtlLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            IQueryable<LjEtlLog> query;
            query = from entity0 in ObjectContext.LJ_ETL_LOG
                    select new LjEtlLog()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataHoraLog = entity0.DATA_HORA_LOG,
                        Erro = entity0.ERRO,
                        IdEtlLog = entity0.ID_ETL_LOG,
                        Metodo = entity0.METODO,
                        FiltroRep = ("ID_ETL_LOG="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG).Trim()),
                        TabelaRep = "LJ_ETL_LOG"
                    };

            LjEtlLog.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [LjEtlLogStatusQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLogStatus> GetJsonLjEtlLogStatus()
        {
            // Delegates to GetLjEtlLogStatus, whose list of operation names includes this one.
            return GetLjEtlLogStatus();
        }

        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [LjEtlLogStatusQueryCustomAuthorization]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatus()
        {
            // Same pattern as GetLjEtlLog, applied to LJ_ETL_LOG_STATUS and checked with the
            // status authorization attribute.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLogStatus,GetJsonLjEtlLogStatus,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            IQueryable<LjEtlLogStatus> query;
            query = from entity0 in ObjectContext.LJ_ETL_LOG_STATUS
                    select new LjEtlLogStatus()
                    {
                        // FiltroRep uses ID_ETL_LOG_STATUS here, so ID 7 gives
                        // "ID_ETL_LOG_STATUS=7". TabelaRep is the status table name.
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CodRetorno = entity0.COD_RETORNO,
                        CriticaProcesso = entity0.CRITICA_PROCESSO,
                        IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                        IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
                        IdEtlTipo = entity0.ID_ETL_TIPO,
                        XmlArquivo = entity0.XML_ARQUIVO,
                        FiltroRep = ("ID_ETL_LOG_STATUS="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG_STATUS).Trim()),
                        TabelaRep = "LJ_ETL_LOG_STATUS"
                    };

            LjEtlLogStatus.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [LjEtlLogStatusQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLogStatus> GetJsonLjEtlLogStatusNoAssociations()
        {
            return GetLjEtlLogStatusNoAssociations();
        }

        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [LjEtlLogStatusQueryCustomAuthorization]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusNoAssociations()
        {
            // Same as GetLjEtlLogStatus except that true is passed to OnSearching.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLogStatusNoAssociations,GetJsonLjEtlLogStatusNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            IQueryable<LjEtlLogStatus> query;
            query = from entity0 in ObjectContext.LJ_ETL_LOG_STATUS
                    select new LjEtlLogStatus()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CodRetorno = entity0.COD_RETORNO,
                        CriticaProcesso = entity0.CRITICA_PROCESSO,
                        IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                        IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
                        IdEtlTipo = entity0.ID_ETL_TIPO,
                        XmlArquivo = entity0.XML_ARQUIVO,
                        FiltroRep = ("ID_ETL_LOG_STATUS="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG_STATUS).Trim()),
                        TabelaRep = "LJ_ETL_LOG_STATUS"
                    };

            LjEtlLogStatus.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the GUID's string form, so the ByEntitySearchId
            // queries can use it later without the client sending it again.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the search that AddEntitySearchId stored under this id.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the entry is missing or is not a string, and that null
            // is passed on as the serialized search. GetLjEtlLogByEntitySearch still runs its
            // manual authorization, because ",GetLjEtlLogByEntitySearchId," is not found in its
            // list of names.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlLogByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, handed to the NoAssociations search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup for LjEtlLogStatus searches.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlLogStatusByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, handed to the status NoAssociations search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlLogStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlLog> GetLjEtlLogByExample(LjEtlLog entity)
        {
            // Turns the example entity's values into a search list, serializes it and passes it to
            // GetLjEtlLogByEntitySearch, which deserializes it again. Example searches therefore
            // go through the same authorization, where clause and business filter.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetLjEtlLogByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlLog> GetLjEtlLogByExampleNoAssociations(LjEtlLog entity)
        {
            // Same as GetLjEtlLogByExample, routed to the NoAssociations search.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetLjEtlLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatusByExample(LjEtlLogStatus entity)
        {
            // Same example-to-search conversion for LjEtlLogStatus.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetLjEtlLogStatusByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatusByExampleNoAssociations(LjEtlLogStatus entity)
        {
            // Same as GetLjEtlLogStatusByExample, routed to the NoAssociations search.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetLjEtlLogStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LjEtlLogQueryCustomAuthorizationAuto]
        [LjEtlLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLog> GetJsonLjEtlLogByEntitySearch(string serializedEntitySearch)
        {
            // JSON twin of GetLjEtlLogByEntitySearch. Both names are in that method's list.
            return GetLjEtlLogByEntitySearch(serializedEntitySearch);
        }

        [LjEtlLogQueryCustomAuthorizationAuto]
        [LjEtlLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearch(string serializedEntitySearch)
        {
            // Same authorization pattern as GetLjEtlLog, using this method's own pair of names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLogByEntitySearch,GetJsonLjEtlLogByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            // A null or empty string means no conditions: the list is empty and so is the where
            // clause built from it.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            // The where clause is built from the list returned by ReplaceFieldToFilterDataKey,
            // while the business filter and OnSearching below receive the original list.
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLog), true);
            // Fills whereClause with Entity SQL that uses the alias "it", which ObjectQuery.Where
            // takes as the current row, and adds the search values to queryParams as
            // ObjectParameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            // "true" keeps the Where call valid when no condition was produced, and it matches
            // every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // The Entity SQL filter runs against the table before the projection. The LINQ
            // business filter then narrows the projected rows.
            ObjectQuery<LJ_ETL_LOG> queryContext = ObjectContext.LJ_ETL_LOG.Where(whereClause, queryParams.ToArray());
            IQueryable<LjEtlLog> query;
            query = from entity0 in queryContext
                    select new LjEtlLog()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataHoraLog = entity0.DATA_HORA_LOG,
                        Erro = entity0.ERRO,
                        IdEtlLog = entity0.ID_ETL_LOG,
                        Metodo = entity0.METODO,
                        FiltroRep = ("ID_ETL_LOG="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG).Trim()),
                        TabelaRep = "LJ_ETL_LOG"
                    };
            // Conditions on the computed properties FiltroRep and TabelaRep are applied here, as
            // LINQ over the projected objects.
            SetLjEtlLogBusinessFilter(ref query, entitySearchList);
            LjEtlLog.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        [LjEtlLogQueryCustomAuthorization]
        [LjEtlLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLog> GetJsonLjEtlLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // JSON twin of GetLjEtlLogByEntitySearchNoAssociations.
            return GetLjEtlLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LjEtlLogQueryCustomAuthorization]
        [LjEtlLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same as GetLjEtlLogByEntitySearch except that true is passed to OnSearching.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLogByEntitySearchNoAssociations,GetJsonLjEtlLogByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<LJ_ETL_LOG> queryContext = ObjectContext.LJ_ETL_LOG.Where(whereClause, queryParams.ToArray());
            IQueryable<LjEtlLog> query;
            query = from entity0 in queryContext
                    select new LjEtlLog()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataHoraLog = entity0.DATA_HORA_LOG,
                        Erro = entity0.ERRO,
                        IdEtlLog = entity0.ID_ETL_LOG,
                        Metodo = entity0.METODO,
                        FiltroRep = ("ID_ETL_LOG="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG).Trim()),
                        TabelaRep = "LJ_ETL_LOG"
                    };
            SetLjEtlLogBusinessFilter(ref query, entitySearchList);
            LjEtlLog.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Ignore]
        private void SetLjEtlLogBusinessFilter(ref IQueryable<LjEtlLog> query, List<EntitySearch> entitySearchList)
        {
            // An empty list adds nothing. Only searches whose EntityName is LjEtlLog are read.
            if (entitySearchList.Count > 0)
            {
                foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlLog"))
                {
                    // Expressions are read as Field, Operator, Value triples. A Field item matches
                    // either the property name FiltroRep or the text of the expression that
                    // computes it.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_ETL_LOG=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_LOG.ID_ETL_LOG)).Trim()")))
                    {
                        Int32 expressionIndex = entitySearch.Expressions.IndexOf(expression);
                         // The index must be below Count - 2 so that two items follow it: with 3
                         // expressions, a Field at 0 passes (0 < 1) and a Field at 1 does not. The
                         // triple is used only when those two items are an Operator and a Value.
                         if ((expressionIndex < entitySearch.Expressions.Count - 2))
                            if ((entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                            {
                                string operatorType = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                // A null or empty value adds no condition.
                                if (!value.IsNullOrEmpty())
                                {
                                    // Like patterns become string methods, with every % removed:
                                    // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
                                    // "abc", and "abc%" or plain "abc" becomes StartsWith "abc".
                                    if (operatorType == "Like")
                                    {
                                        string valueString = value.ToString();
                                        if ((valueString.Right(1) == "%") && (valueString.Left(1) == "%"))
                                        {
                                            valueString = valueString.Replace("%", "");
                                            operatorType = "Contains";
                                        }
                                        else
                                            if (valueString.Left(1) == "%")
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "EndsWith";
                                            }
                                            else
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "StartsWith";
                                            }
                                        value = valueString;
                                    }

                                    // Only ==, !=, Contains, StartsWith and EndsWith add a
                                    // condition; any other operator, such as >, falls to default
                                    // and is ignored. Values that did not come through Like are
                                    // cast straight to string, so a value of another type throws
                                    // InvalidCastException.
                                    switch (operatorType)
                                    {
                                        case "==":
                                            string tmpFiltroRep1 = (string)value;
                                            // Each case copies the value into its own local, so
                                            // the lambda captures a fixed string that Entity
                                            // Framework sends as a query parameter.
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)value;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)value;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)value;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)value;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                    }

                    // Same handling for TabelaRep, matched by name or by its constant text. Every
                    // row's TabelaRep is "LJ_ETL_LOG", so == "LJ_ETL_LOG" keeps all rows and ==
                    // with any other value keeps none.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ETL_LOG'")))
                    {
                        Int32 expressionIndex = entitySearch.Expressions.IndexOf(expression);
                         if ((expressionIndex < entitySearch.Expressions.Count - 2))
                            if ((entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                            {
                                string operatorType = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    if (operatorType == "Like")
                                    {
                                        string valueString = value.ToString();
                                        if ((valueString.Right(1) == "%") && (valueString.Left(1) == "%"))
                                        {
                                            valueString = valueString.Replace("%", "");
                                            operatorType = "Contains";
                                        }
                                        else
                                            if (valueString.Left(1) == "%")
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "EndsWith";
                                            }
                                            else
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "StartsWith";
                                            }
                                        value = valueString;
                                    }

                                    switch (operatorType)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)value;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)value;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)value;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)value;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)value;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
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

        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [LjEtlLogStatusQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLogStatus> GetJsonLjEtlLogStatusByEntitySearch(string serializedEntitySearch)
        {
            // JSON twin of GetLjEtlLogStatusByEntitySearch.
            return GetLjEtlLogStatusByEntitySearch(serializedEntitySearch);
        }

        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [LjEtlLogStatusQueryCustomAuthorization]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearch(string serializedEntitySearch)
        {
            // Same flow as GetLjEtlLogByEntitySearch over LJ_ETL_LOG_STATUS, with the status
            // attribute and this method's pair of names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLogStatusByEntitySearch,GetJsonLjEtlLogStatusByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLogStatus), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<LJ_ETL_LOG_STATUS> queryContext = ObjectContext.LJ_ETL_LOG_STATUS.Where(whereClause, queryParams.ToArray());
            IQueryable<LjEtlLogStatus> query;
            query = from entity0 in queryContext
                    select new LjEtlLogStatus()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CodRetorno = entity0.COD_RETORNO,
                        CriticaProcesso = entity0.CRITICA_PROCESSO,
                        IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                        IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
                        IdEtlTipo = entity0.ID_ETL_TIPO,
                        XmlArquivo = entity0.XML_ARQUIVO,
                        FiltroRep = ("ID_ETL_LOG_STATUS="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG_STATUS).Trim()),
                        TabelaRep = "LJ_ETL_LOG_STATUS"
                    };
            // The status business filter handles FiltroRep and TabelaRep for searches named
            // LjEtlLogStatus.
            SetLjEtlLogStatusBusinessFilter(ref query, entitySearchList);
            LjEtlLogStatus.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        [LjEtlLogStatusQueryCustomAuthorization]
        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLogStatus> GetJsonLjEtlLogStatusByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // JSON twin of GetLjEtlLogStatusByEntitySearchNoAssociations.
            return GetLjEtlLogStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LjEtlLogStatusQueryCustomAuthorization]
        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]        
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same as GetLjEtlLogStatusByEntitySearch except that true is passed to OnSearching.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlLogStatusByEntitySearchNoAssociations,GetJsonLjEtlLogStatusByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLogStatus), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<LJ_ETL_LOG_STATUS> queryContext = ObjectContext.LJ_ETL_LOG_STATUS.Where(whereClause, queryParams.ToArray());
            IQueryable<LjEtlLogStatus> query;
            query = from entity0 in queryContext
                    select new LjEtlLogStatus()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CodRetorno = entity0.COD_RETORNO,
                        CriticaProcesso = entity0.CRITICA_PROCESSO,
                        IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                        IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
                        IdEtlTipo = entity0.ID_ETL_TIPO,
                        XmlArquivo = entity0.XML_ARQUIVO,
                        FiltroRep = ("ID_ETL_LOG_STATUS="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG_STATUS).Trim()),
                        TabelaRep = "LJ_ETL_LOG_STATUS"
                    };
            SetLjEtlLogStatusBusinessFilter(ref query, entitySearchList);
            LjEtlLogStatus.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Ignore]
        private void SetLjEtlLogStatusBusinessFilter(ref IQueryable<LjEtlLogStatus> query, List<EntitySearch> entitySearchList)
        {
            // Same logic as SetLjEtlLogBusinessFilter, but it reads only searches whose EntityName
            // is LjEtlLogStatus.
            if (entitySearchList.Count > 0)
            {
                foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlLogStatus"))
                {
                    // The Field item matches FiltroRep or the text of the ID_ETL_LOG_STATUS
                    // expression that computes it. Triples, Like conversion and operators are
                    // handled as in the LjEtlLog filter.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_ETL_LOG_STATUS=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS)).Trim()")))
                    {
                        Int32 expressionIndex = entitySearch.Expressions.IndexOf(expression);
                         if ((expressionIndex < entitySearch.Expressions.Count - 2))
                            if ((entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                            {
                                string operatorType = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    if (operatorType == "Like")
                                    {
                                        string valueString = value.ToString();
                                        if ((valueString.Right(1) == "%") && (valueString.Left(1) == "%"))
                                        {
                                            valueString = valueString.Replace("%", "");
                                            operatorType = "Contains";
                                        }
                                        else
                                            if (valueString.Left(1) == "%")
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "EndsWith";
                                            }
                                            else
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "StartsWith";
                                            }
                                        value = valueString;
                                    }

                                    switch (operatorType)
                                    {
                                        case "==":
                                            string tmpFiltroRep1 = (string)value;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)value;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)value;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)value;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)value;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                    }

                    // TabelaRep is "LJ_ETL_LOG_STATUS" on every row, so an == condition keeps
                    // either all rows or none.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ETL_LOG_STATUS'")))
                    {
                        Int32 expressionIndex = entitySearch.Expressions.IndexOf(expression);
                         if ((expressionIndex < entitySearch.Expressions.Count - 2))
                            if ((entitySearch.Expressions[expressionIndex + 1].Name == "Operator") && (entitySearch.Expressions[expressionIndex + 2].Name == "Value"))
                            {
                                string operatorType = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                                object value = entitySearch.Expressions[expressionIndex + 2].Value;
                                if (!value.IsNullOrEmpty())
                                {
                                    if (operatorType == "Like")
                                    {
                                        string valueString = value.ToString();
                                        if ((valueString.Right(1) == "%") && (valueString.Left(1) == "%"))
                                        {
                                            valueString = valueString.Replace("%", "");
                                            operatorType = "Contains";
                                        }
                                        else
                                            if (valueString.Left(1) == "%")
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "EndsWith";
                                            }
                                            else
                                            {
                                                valueString = valueString.Replace("%", "");
                                                operatorType = "StartsWith";
                                            }
                                        value = valueString;
                                    }

                                    switch (operatorType)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)value;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)value;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)value;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)value;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)value;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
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

        [LjEtlLogQueryCustomAuthorizationAuto]
        [LjEtlLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLog> GetJsonPagedLjEtlLog(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // JSON twin of GetPagedLjEtlLog. Both names are in its list.
            return GetPagedLjEtlLog(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]        
        [LjEtlLogQueryCustomAuthorization]
        [LjEtlLogQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLog> GetPagedLjEtlLog(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Same authorization pattern as the other queries, using the paged pair of names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLjEtlLog,GetJsonPagedLjEtlLog,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<LJ_ETL_LOG> tmpQueryContext = ObjectContext.LJ_ETL_LOG.Where(whereClause, queryParams.ToArray());
            // Ordering by ID before the projection gives Skip the defined order that LINQ to
            // Entities requires, and it keeps pages consistent between calls.
            IOrderedQueryable<LJ_ETL_LOG> queryContext = tmpQueryContext.OrderBy(entity => entity.ID_ETL_LOG);
            IQueryable<LjEtlLog> query;
            query = (from entity0 in queryContext
                    select new LjEtlLog()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataHoraLog = entity0.DATA_HORA_LOG,
                        Erro = entity0.ERRO,
                        IdEtlLog = entity0.ID_ETL_LOG,
                        Metodo = entity0.METODO,
                        FiltroRep = ("ID_ETL_LOG="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG).Trim()),
                        TabelaRep = "LJ_ETL_LOG"
                    });
            // The business filter is composed before Skip and Take, so it narrows the rows before
            // the page is chosen.
            SetLjEtlLogBusinessFilter(ref query, entitySearchList);
            // For example, skip 20 and take 10 return the 21st to 30th matching rows in ID order.
            // A skip beyond the last row gives an empty page.
            query = query.Skip(skip).Take(take);
            // OnSearching receives the query after paging, with true.
            LjEtlLog.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Invoke(HasSideEffects = true)]
        [LjEtlLogQueryCustomAuthorization]
        [LjEtlLogQueryCustomAuthorizationAuto]
        public int GetLjEtlLogCounting(string serializedEntitySearch)
        {
            
            // Counts rows using the same Entity SQL where clause as GetPagedLjEtlLog.
            // SetLjEtlLogBusinessFilter is not applied, so FiltroRep and TabelaRep conditions do
            // not affect this count.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<LJ_ETL_LOG> queryContext = ObjectContext.LJ_ETL_LOG.Where(whereClause, queryParams.ToArray());
            // Selecting a constant reduces the query to a row count. Unlike the query methods,
            // Count runs immediately and returns a number.
            return queryContext.Select(entity => 1).Count();
        }
        
        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [LjEtlLogStatusQueryCustomAuthorization]
        [Query(HasSideEffects = false)]        
        public IQueryable<LjEtlLogStatus> GetJsonPagedLjEtlLogStatus(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // JSON twin of GetPagedLjEtlLogStatus.
            return GetPagedLjEtlLogStatus(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]        
        [LjEtlLogStatusQueryCustomAuthorization]
        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLogStatus> GetPagedLjEtlLogStatus(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Same paged flow as GetPagedLjEtlLog, applied to LJ_ETL_LOG_STATUS.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLjEtlLogStatus,GetJsonPagedLjEtlLogStatus,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Nova verificação para o método de obter os dados.
                    var deniedByAuthorization = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
 
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLogStatus), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<LJ_ETL_LOG_STATUS> tmpQueryContext = ObjectContext.LJ_ETL_LOG_STATUS.Where(whereClause, queryParams.ToArray());
            // Ordering by ID_ETL_LOG_STATUS gives Skip the order it needs and keeps pages stable
            // between calls.
            IOrderedQueryable<LJ_ETL_LOG_STATUS> queryContext = tmpQueryContext.OrderBy(entity => entity.ID_ETL_LOG_STATUS);
            IQueryable<LjEtlLogStatus> query;
            query = (from entity0 in queryContext
                    select new LjEtlLogStatus()
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CodRetorno = entity0.COD_RETORNO,
                        CriticaProcesso = entity0.CRITICA_PROCESSO,
                        IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                        IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
                        IdEtlTipo = entity0.ID_ETL_TIPO,
                        XmlArquivo = entity0.XML_ARQUIVO,
                        FiltroRep = ("ID_ETL_LOG_STATUS="+SqlFunctions.StringConvert((Decimal?)(Decimal)entity0.ID_ETL_LOG_STATUS).Trim()),
                        TabelaRep = "LJ_ETL_LOG_STATUS"
                    });
            // Applied before paging, so the page is chosen from the rows it leaves.
            SetLjEtlLogStatusBusinessFilter(ref query, entitySearchList);
            // skip and take select the page after the business filter; OnSearching then receives
            // the paged query with true.
            query = query.Skip(skip).Take(take);
            LjEtlLogStatus.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        [Invoke(HasSideEffects = true)]
        [LjEtlLogStatusQueryCustomAuthorization]
        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        public int GetLjEtlLogStatusCounting(string serializedEntitySearch)
        {
            
            // Counts with the same where clause as GetPagedLjEtlLogStatus, without
            // SetLjEtlLogStatusBusinessFilter.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            List<EntitySearch> entitySearchThread = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLogStatus), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchThread, ref whereClause, queryParams, "", "it", 0);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            ObjectQuery<LJ_ETL_LOG_STATUS> queryContext = ObjectContext.LJ_ETL_LOG_STATUS.Where(whereClause, queryParams.ToArray());
            // Runs the count at once and returns the number of matching rows.
            return queryContext.Select(entity => 1).Count();
        }

        [LjEtlLogUpdateCustomAuthorizationAuto]
        [LjEtlLogUpdateCustomAuthorization]
        [Update]
        public void UpdateLjEtlLog(LjEtlLog entity)
        {
            // Write operations compare the running operation name for an exact match rather than
            // using a list. The manual check is skipped only when IsSecure is already true or when
            // the framework is running this very operation.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjEtlLog")
                {
                    var deniedByAuthorization = new LjEtlLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            // ApplyChanges is called with no original entity. Within Submit, the base pipeline
            // saves the context afterwards in PersistChangeSet, inside the transaction scope.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        [LjEtlLogInsertCustomAuthorizationAuto]
        [LjEtlLogInsertCustomAuthorization]
        [Insert]
        public void InsertLjEtlLog(LjEtlLog entity)
        {
            // Same check as UpdateLjEtlLog, this time against the name InsertLjEtlLog.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjEtlLog")
                {
                    var deniedByAuthorization = new LjEtlLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            // Stages the insert. Submit refreshes this entity's keys after the save, and
            // SaveEntities records its temporary and real key values.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        [LjEtlLogDeleteCustomAuthorizationAuto]
        [LjEtlLogDeleteCustomAuthorization]
        [Delete]
        public void DeleteLjEtlLog(LjEtlLog entity)
        {
            // Same check as UpdateLjEtlLog, this time against the name DeleteLjEtlLog.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjEtlLog")
                {
                    var deniedByAuthorization = new LjEtlLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            // Stages the delete. Its key is left as sent, so SaveEntities records equal temporary
            // and real values for it.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        
        [LjEtlLogStatusUpdateCustomAuthorizationAuto]
        [LjEtlLogStatusUpdateCustomAuthorization]
        [Update]
        public void UpdateLjEtlLogStatus(LjEtlLogStatus entity)
        {
            // Same write check, using the status update attribute and the exact name
            // UpdateLjEtlLogStatus.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjEtlLogStatus")
                {
                    var deniedByAuthorization = new LjEtlLogStatusUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            // Stages the status update with no original entity; the context is saved later in
            // PersistChangeSet.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        [LjEtlLogStatusInsertCustomAuthorizationAuto]
        [LjEtlLogStatusInsertCustomAuthorization]
        [Insert]
        public void InsertLjEtlLogStatus(LjEtlLogStatus entity)
        {
            // Same write check against InsertLjEtlLogStatus.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjEtlLogStatus")
                {
                    var deniedByAuthorization = new LjEtlLogStatusInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            // Stages the status insert, whose keys Submit refreshes after the save.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        [LjEtlLogStatusDeleteCustomAuthorizationAuto]
        [LjEtlLogStatusDeleteCustomAuthorization]
        [Delete]
        public void DeleteLjEtlLogStatus(LjEtlLogStatus entity)
        {
            // Same write check against DeleteLjEtlLogStatus.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjEtlLogStatus")
                {
                    var deniedByAuthorization = new LjEtlLogStatusDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (deniedByAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(deniedByAuthorization.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

            // Stages the status delete; its key is not refreshed.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
