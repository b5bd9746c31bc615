/*
 * Exposes two row types through a WCF RIA Services domain service over an Entity Framework object
 * context: the ClienteVarFinalidade table and the W_ETL_CLIENTE_VAR_FINALIDADE view, which is
 * projected into WEtlClienteVarFinalidade with two computed text columns. Each read path follows
 * the same pipeline: an authorization gate, a serialized EntitySearch list turned into an Entity
 * SQL predicate, a projection, an optional in-memory-style LINQ filter on the computed columns,
 * then paging and an OnSearching hook. Writes go through Submit, which opens a ReadCommitted
 * transaction in PersistChangeSet, refreshes keys of inserted entities, and can record
 * temporary-to-real key pairs for SaveEntities. Initialize must run before operations that rely on
 * AuthorizationContext, and the IsSecure flag, once set, lets later calls on the same instance
 * skip their checks.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;

    #region LjEtlClienteVarFinalidadeDomainService

    #region LjEtlClienteVarFinalidadeDomainService

    /// <summary>
    /// Domain service for both row types; it keeps per-instance state (the object context, the last
    /// change set, the open transaction scope, the key-mapping buffer and the IsSecure flag), so
    /// one instance serves one request or one chained sequence of calls and is not shared between
    /// concurrent callers.
    /// </summary>
    [LjEtlClienteVarFinalidadeDomainServiceCustomAuthorization] // 2014-07-17 - #7 - Beltaro Tools
    [EnableClientAccess()]
    /*
    Conforme explicado em http://msdn.microsoft.com/en-us/library/ee707336(v=vs.91).aspx
    (esta apostila está correta - deixei aí de referência)
    Também consultei http://social.msdn.microsoft.com/Search/pt-BR?query=DomainIdentifierAttribute%20CodeProcessor&emptyWatermark=true&ac=5
    mas acho que na ultima não tem a resposta certa

    Se um método tiver alguma lógica dinâmica que não pode ser conhecida em tempo de compilação
    é possível que ao realizar a geração de código, as consultas do linq não sejam executadas de maneira
    adequada, pois o código gerado ainda será somente uma expressão.
    Para isto deve-se utilizar o [DomainIdentifierAttribute(CodeProcessor = typeof(MethodPatchingCodeProcessor))]

    Para que o CustomAuthorizationAttribute gere um código adequado, as operações devem ser Methods (ou Queries)
    */
    [DomainIdentifier("ProcessorOverviewLjEtlClienteVarFinalidadeDomainService", CodeProcessor = typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class LjEtlClienteVarFinalidadeDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// Starts false; any query or write method that passes its own authorization check sets it
        /// to true, and every later method on this instance, for either entity type, then skips its
        /// check entirely. Setting it to true from outside skips all checks too.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed unchanged to the extended object context when CreateObjectContext builds one; it
        /// is not read anywhere else in this class.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; } // #23417 - Trazer as outras informações do banco.

        /// <summary>
        /// All shorter constructors chain to the three-argument one, using an empty connection
        /// string and null for the context or headers they do not take; an empty connection string
        /// is handed as is to the extended context when it is built.
        /// </summary>
        public LjEtlClienteVarFinalidadeDomainService() : this("", null, null) { }
        public LjEtlClienteVarFinalidadeDomainService(string connectionString) : this(connectionString, null, null) { }
        public LjEtlClienteVarFinalidadeDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LjEtlClienteVarFinalidadeDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to record key pairs into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Buffer of temporary-versus-real key pairs filled by Submit and returned by SaveEntities;
        /// it is cleared at the start of each SaveEntities call, so the returned list is the same
        /// instance that the next call will empty.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Either injected through a constructor, so several services can share one context, or
        /// created lazily in CreateObjectContext; once set it is reused for the life of this
        /// instance.
        /// </summary>
        private POS9502 dataContext;
        private string connectionString;

        /// <summary>
        /// Only stores the arguments; no context is created and no connection is opened here, so a
        /// bad connection string surfaces on first data access.
        /// </summary>
        public LjEtlClienteVarFinalidadeDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Not exposed to clients; saves a batch of entries and reports, for each entry, the key
        /// before and after saving. An empty list returns null, not an empty list, so callers must
        /// handle both.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0) return null;

            // Clearing before the flag is raised ensures the result holds only the pairs from this
            // Submit.
            _keyMappings.Clear();

            // The flag must be set before Submit because the key pairs are captured inside
            // Submit's loop, after the database has assigned the real keys.
            _controlKeyMapping = true;
            Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one DataKeyMapping per change-set entry when the save succeeded; if the change
            // set had errors the loop in Submit is skipped and the list stays empty.
            return _keyMappings;
        }

        /// <summary>
        /// Guards Initialize so that a service created and initialized by another service in the
        /// same assembly can be initialized again without the base class rejecting a second call.
        /// </summary>
        private bool _isInitialized = false;

        /*Se tiver controle de concorrência (Timestamp) estes métodos são importantes*/
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call reaches the base and builds AuthorizationContext; every later
            // call, including the ones made by SubmitData, is a no-op and keeps the original
            // context.
            if (!_isInitialized) // essa condição adicional é para permitir que qualquer serviço chame outro do mesmo assembly sem dar erro
            {
                base.Initialize(context);

                // The authorization attributes on the operations resolve services through this
                // provider, which wraps this instance, so they can inspect the current service
                // when they run.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlClienteVarFinalidadeServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class the first time ObjectContext is read; it returns the injected
        /// context when there is one, otherwise builds an extended context once and caches it in
        /// dataContext.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            /* #SVN 19205 - #1 Entrada de Dados de NFe de Entrada                      */
            if (dataContext == null)
            {
                // The command timeout is set to the largest int value so long-running queries and
                // saves are not cut short by the default provider timeout.
                dataContext = new ExtendedPOS9502(connectionString, Headers) { CommandTimeout = Int32.MaxValue }; // Fornece o nome da "string de conexão" no App.Config do projeto Web.
                // Called only on a freshly built context; an injected context is returned without
                // this step.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Set at the start of every Submit, after AdjustHierarchyForSaving, and left in place
        /// afterwards, so GetChangeSet returns the change set of the latest Submit, or null before
        /// any.
        /// </summary>
        ChangeSet currentChangeSet;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext here triggers CreateObjectContext on first use, so this returns
        /// the same context the service queries and saves with.
        /// </summary>
        [Ignore]
        public POS9502 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Attaches a change to the service's context without saving it; callers pair it with
        /// SaveCustomChanges, which saves outside Submit and so outside the transaction scope
        /// opened by PersistChangeSet.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Saves a single entity through the normal Submit pipeline, initializing the service with
        /// the given context first so authorization has a context to work with.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped to DomainOperation by its enum name, so the two enums must
            // share member names; a name missing from DomainOperation makes Enum.Parse throw. The
            // entry id is always 0 because there is only one entry.
            ChangeSetEntry[] changeSet = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            Initialize(context);
            Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Batch form of SubmitData; entries get ids 0, 1, 2… in list order, so for three changes
        /// the ids are 0, 1 and 2.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting, so no transaction is
            // opened and no hooks run.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each change keeps its own original snapshot and operation; the operation name is
                // parsed into DomainOperation the same way as the single-entity overload.
                changeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(changeSet));
        }

        /// <summary>
        /// Saves whatever is pending in the context directly, bypassing Submit, its hooks, the key
        /// refresh and the transaction scope.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Validation hook for Submit; returning false makes Submit return false before anything is
        /// saved. It currently accepts every change set.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook that lets Submit reorder or regroup entries before saving; it returns its input
        /// unchanged, so the change set saved is the one passed in.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet; //disabled
        }

        #region DomainService Overrides

        /* This method is called to actually save the modified objects
         * back to the database. */
        System.Transactions.TransactionScope transactionScope;


        /// <summary>
        /// Runs the full save: adjust the change set, validate, call the base Submit (which calls
        /// PersistChangeSet, opening transactionScope), then, if that succeeded, refresh keys,
        /// record key pairs when asked, and complete the transaction. The scope is always disposed
        /// in the finally block, whether the save committed, failed or threw.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool blnReturn = false;
            try
            {
                // Storing the adjusted set in currentChangeSet before saving makes it visible
                // through GetChangeSet even while the save is running.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false validation result returns before the base Submit, so no transaction is
                // opened and OnSavedChanges is not called.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // The base Submit calls PersistChangeSet, which sets transactionScope; if the base
                // stops earlier (for example on validation or authorization errors) the scope
                // stays null.
                blnReturn = base.Submit(changeSet);

                // The transaction is completed only when there are no entry errors and a scope was
                // actually opened; otherwise the finally block disposes an uncompleted scope,
                // which rolls the work back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyPropertyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // In SaveEntities mode the key is read before RefreshKeys, so tempValue
                        // holds the client-side key and realValue, read after, holds the stored
                        // one.
                        if (_controlKeyMapping)
                        {
                            // Uses the first key property of the entity type, so for a composite
                            // key only the first part is recorded in the mapping.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Only entities of the shared Entity base type that were inserted get
                        // their keys refreshed; updates and deletes keep their keys as they are.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            (changeSetEntry.Entity as Beltaro.Data.Entity).RefreshKeys();
                        }

                        // A pair is recorded for every entry, not just inserts; for an update or
                        // delete both values come from the same unrefreshed entity. Example: an
                        // insert sent with key 0 and stored as 57 records TempValue 0 and
                        // RealValue 57 with the entity type's full name.
                        if (_controlKeyMapping)
                        {
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    // Runs inside the still-open transaction, after keys are refreshed and before
                    // the scope is completed.
                    OnTransactedChanges(changeSet);

                    // Marks the scope to commit; the commit itself happens when the scope is
                    // disposed in the finally block.
                    transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                // Every exception is rethrown as a DomainException carrying the original message,
                // with the caught exception's InnerException, not the caught exception itself, as
                // the inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the field ensures the next Submit on this instance starts
                // without a leftover scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed, including when the
            // base Submit returned false.
            OnSavedChanges(changeSet);

            return blnReturn;
        }

        /// <summary>
        /// Called by the base Submit to write the changes; opening the scope first makes the
        /// context's SaveChanges inside base.PersistChangeSet enlist in it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists and creates a new one
            // otherwise; the scope is left open here and closed by Submit, so this method must
            // only run from Submit.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);
            // The result is returned as is; Submit uses the change set's error state, not this
            // value, to decide whether to complete the transaction.
            bool persisted = base.PersistChangeSet();

            return persisted;
        }

        #endregion DomainService Overrides

        /// <summary>
        /// Same result as GetMetaData, exposed as an invoke without side effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing which entity names map to which clear, paged-query
        /// and counting operations, with the properties taken from the type. Names are matched by
        /// full type name; an unknown name yields a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var items = new List<BeltaroEntityReferenceInfo>();

            // The two checks are independent ifs, so each call adds at most one item per matching
            // full name; the operation names listed must stay in step with the methods of this
            // class.
            if (entityName.InList(
                "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade"))

                items.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "WEtlClienteVarFinalidade",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade",
                    ParentClassName = null,
                    DisplayName = "WEtlClienteVarFinalidade",
                    ClearMethodName = "ClearWEtlClienteVarFinalidade",
                    QueryMethodName = "GetPagedWEtlClienteVarFinalidade",
                    CountingMethodName = "GetWEtlClienteVarFinalidadeCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade).GetFunctionalPoints(false)
                });
            // Entry for the table type; unlike the view type its queries have no FiltroRep or
            // TabelaRep columns.
            if (entityName.InList(
                "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade"))

                items.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "ClienteVarFinalidade",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade",
                    ParentClassName = null,
                    DisplayName = "ClienteVarFinalidade",
                    ClearMethodName = "ClearClienteVarFinalidade",
                    QueryMethodName = "GetPagedClienteVarFinalidade",
                    CountingMethodName = "GetClienteVarFinalidadeCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade).GetFunctionalPoints(false)
                });

            // The list is serialized with the shared SerializationManager, the same one the search
            // methods use to read their EntitySearch lists.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(items);
        }

        #region Clear Methods (for Silverlight proxy only)

        /// <summary>
        /// Returns the same one-element list as ClearWEtlClienteVarFinalidade, exposed as a query
        /// without side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<WEtlClienteVarFinalidade> ClearJsonWEtlClienteVarFinalidade()
        {
            return ClearWEtlClienteVarFinalidade();
        }

        /// <summary>
        /// Returns a list with one default-constructed row and never touches the database, so a
        /// client can obtain an empty instance of the type.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<WEtlClienteVarFinalidade> ClearWEtlClienteVarFinalidade()
        {
            return new List<WEtlClienteVarFinalidade> { new WEtlClienteVarFinalidade() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ClienteVarFinalidade> ClearJsonClienteVarFinalidade()
        {
            return ClearClienteVarFinalidade();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ClienteVarFinalidade> ClearClienteVarFinalidade()
        {
            return new List<ClienteVarFinalidade> { new ClienteVarFinalidade() };
        }

        #endregion Clear Methods (for Silverlight proxy only)

        #region Access Methods

        #region Base Get Methods

        /// <summary>
        /// Pass-through to GetWEtlClienteVarFinalidade; its name is one of the two accepted by that
        /// method's operation-name check.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        /* Para utilização deste método o item a ser consultado deve ser uma das entidades da view (derived entity) 
         * e não uma uma consulta, como por exemplo namespace.WEntidadeConsulta
         * 
         * para saber quais são as entidades da view (derived entities) copie o namespace deste método 
         */
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetJsonWEtlClienteVarFinalidade()
        {
            return GetWEtlClienteVarFinalidade();
        }

        /// <summary>
        /// Returns an unexecuted query over the whole view with no filter or ordering; the caller's
        /// further query operators are composed before it runs.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidade()
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                // The manual check is skipped only when this method runs as the client's own
                // operation, identified by one of the two names in the comma list, because then
                // the framework has already evaluated the method's authorization attributes.
                // Wrapping with commas stops partial matches, so an operation named
                // GetWEtlClienteVarFinalidadeX is not accepted. When called from other code, or
                // without a context, the Auto attribute is evaluated here.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetWEtlClienteVarFinalidade,GetJsonWEtlClienteVarFinalidade,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A new attribute instance is built and asked to authorize against this
                    // service; any result other than Allowed aborts the query with that result's
                    // message.
                    var authorizationResult = new WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // After one successful check, later calls on this instance skip all checks, as
                    // described on IsSecure.
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            var query = from entity0 in this.ObjectContext.W_ETL_CLIENTE_VAR_FINALIDADE
                        select new
                            global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade()
                            {
                                // FiltroRep joins the two key columns into one text key. For
                                // CODIGO_CLIENTE C1 and ID_FINALIDADE 7, StringConvert gives the
                                // number right-aligned in a padded field, Trim strips the padding,
                                // and the result is CODIGO_CLIENTE=C1{#}ID_FINALIDADE=7. TabelaRep
                                // is the same constant on every row.
                                CodigoCliente = entity0.CODIGO_CLIENTE,
                                CodigoFilial = entity0.CODIGO_FILIAL,
                                Consentido = entity0.CONSENTIDO,
                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                IdFinalidade = entity0.ID_FINALIDADE,
                                FiltroRep = "CODIGO_CLIENTE=" + (entity0.CODIGO_CLIENTE) + "{#}ID_FINALIDADE=" + (SqlFunctions.StringConvert((decimal?)entity0.ID_FINALIDADE)).Trim(),
                                TabelaRep = "CLIENTE_VAR_FINALIDADE",
                            };

            // The hook may replace the query through the ref parameter; false is passed here, true
            // in the NoAssociations and paged forms, and no search list is given.
            WEtlClienteVarFinalidade.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Pass-through to GetWEtlClienteVarFinalidadeNoAssociations, named in that method's
        /// accepted operation list.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetJsonWEtlClienteVarFinalidadeNoAssociations()
        {
            return GetWEtlClienteVarFinalidadeNoAssociations();
        }

        /// <summary>
        /// Identical query to GetWEtlClienteVarFinalidade; it differs only in its accepted
        /// operation names and in passing true to OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidadeNoAssociations()
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetWEtlClienteVarFinalidadeNoAssociations,GetJsonWEtlClienteVarFinalidadeNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            var query = from entity0 in this.ObjectContext.W_ETL_CLIENTE_VAR_FINALIDADE
                        select new
                            global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade()
                            {
                                CodigoCliente = entity0.CODIGO_CLIENTE,
                                CodigoFilial = entity0.CODIGO_FILIAL,
                                Consentido = entity0.CONSENTIDO,
                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                IdFinalidade = entity0.ID_FINALIDADE,
                                FiltroRep = "CODIGO_CLIENTE=" + (entity0.CODIGO_CLIENTE) + "{#}ID_FINALIDADE=" + (SqlFunctions.StringConvert((decimal?)entity0.ID_FINALIDADE)).Trim(),
                                TabelaRep = "CLIENTE_VAR_FINALIDADE",
                            };

            // Unlike the plain form, this passes true as the OnSearching flag.
            WEtlClienteVarFinalidade.OnSearching(ref query, true, null);

            return query;
        }


        /// <summary>
        /// Pass-through to GetClienteVarFinalidade, named in that method's accepted operation list.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        /* Para utilização deste método o item a ser consultado deve ser uma das entidades da view (derived entity) 
         * e não uma uma consulta, como por exemplo namespace.WEntidadeConsulta
         * 
         * para saber quais são as entidades da view (derived entities) copie o namespace deste método 
         */
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetJsonClienteVarFinalidade()
        {
            return GetClienteVarFinalidade();
        }

        /// <summary>
        /// Returns an unexecuted query over the whole table, projected to ClienteVarFinalidade; no
        /// OnSearching hook is called for this type.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidade()
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                // Same gate as the view queries, but it evaluates the ClienteVarFinalidade Auto
                // attribute and accepts only this method's two names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetClienteVarFinalidade,GetJsonClienteVarFinalidade,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new ClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            var query = from entity0 in this.ObjectContext.CLIENTE_VAR_FINALIDADE
                        select new
                            global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade()
                            {
                                // A straight column-to-property copy; the table projection has no
                                // computed columns.
                                CodigoCliente = entity0.CODIGO_CLIENTE,
                                CodigoFilial = entity0.CODIGO_FILIAL,
                                Consentido = entity0.CONSENTIDO,
                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                IdFinalidade = entity0.ID_FINALIDADE,
                            };

            // Returned without ordering or filtering; the client's own operators are composed
            // before execution.
            return query;
        }

        /// <summary>
        /// Pass-through to GetClienteVarFinalidadeNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetJsonClienteVarFinalidadeNoAssociations()
        {
            return GetClienteVarFinalidadeNoAssociations();
        }

        /// <summary>
        /// Same query as GetClienteVarFinalidade; only the accepted operation names differ.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidadeNoAssociations()
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetClienteVarFinalidadeNoAssociations,GetJsonClienteVarFinalidadeNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new ClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            var query = from entity0 in this.ObjectContext.CLIENTE_VAR_FINALIDADE
                        select new
                            global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade()
                            {
                                CodigoCliente = entity0.CODIGO_CLIENTE,
                                CodigoFilial = entity0.CODIGO_FILIAL,
                                Consentido = entity0.CONSENTIDO,
                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                IdFinalidade = entity0.ID_FINALIDADE,
                            };

            return query;
        }

        #endregion Base Get Methods       

        #region Search Methods

        /// <summary>
        /// Stores a serialized search definition in the web cache under the GUID's text, so later
        /// ByEntitySearchId queries can use it without resending it. The numeric argument is passed
        /// to the cache helper unchanged.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the GUID's default string form; lookups in the ByEntitySearchId methods
            // use the same form, so the two must stay matched.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition; later lookups with this id find nothing and the search runs
        /// with no filter.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the cached definition and runs the normal search; a missing entry or a
        /// non-string value becomes null through the as-cast, and the search treats null as an
        /// empty list and returns every row.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidadeByEntitySearchId(Guid entitySearchId)
        {
            // No authorization check runs here; it happens in the search method this forwards to,
            // whose operation-name list does not include this method's name, so the Auto attribute
            // check runs there.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWEtlClienteVarFinalidadeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup as the previous method, forwarding to the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetWEtlClienteVarFinalidadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidadeByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetClienteVarFinalidadeByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetClienteVarFinalidadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Not exposed to clients; builds search criteria from the non-empty values of a sample
        /// entity, serializes them, and runs them through the string-based search, which
        /// deserializes them again.
        /// </summary>
        [Ignore]
        public IEnumerable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidadeByExample(WEtlClienteVarFinalidade entity)
        {
            // The list produced here has the same shape the search methods expect after
            // deserialization, so criteria built from an example and criteria sent by a client are
            // handled by one path.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetWEtlClienteVarFinalidadeByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidadeByExampleNoAssociations(WEtlClienteVarFinalidade entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetWEtlClienteVarFinalidadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidadeByExample(ClienteVarFinalidade entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetClienteVarFinalidadeByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidadeByExampleNoAssociations(ClienteVarFinalidade entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetClienteVarFinalidadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Pass-through to GetWEtlClienteVarFinalidadeByEntitySearch, named in that method's
        /// accepted operation list.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetJsonWEtlClienteVarFinalidadeByEntitySearch(string serializedEntitySearch)
        {
            return GetWEtlClienteVarFinalidadeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters the view by a serialized EntitySearch list in two stages: conditions on real
        /// columns become an Entity SQL predicate on the view, and conditions on the computed
        /// FiltroRep and TabelaRep columns are applied afterwards as LINQ filters on the
        /// projection.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidadeByEntitySearch(string serializedEntitySearch)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                // The same operation-name gate as the other view queries, listing this method and
                // its Json form.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetWEtlClienteVarFinalidadeByEntitySearch,GetJsonWEtlClienteVarFinalidadeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // A null or empty serialized string becomes an empty list, which leads to the
            // predicate true and returns every row.
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // The converted list feeds only the Entity SQL builder; the original list is kept for
            // the business filter and OnSearching, which look for the computed field names.
            List<Beltaro.Tools.EntitySearch> filterDataKeySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(WEtlClienteVarFinalidade), true);

            // Fills entityquery with an Entity SQL predicate on the alias it, the default name
            // ObjectQuery.Where gives the current row, and adds its values to parameterList as
            // named parameters.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterDataKeySearchList, ref entityquery, parameterList, "", "it", 0);

            // An empty search produces no predicate, and Where needs a valid Entity SQL
            // expression, so true is used to match every row.
            if (entityquery.IsNullOrEmpty())
                entityquery = "true";

            // The predicate and its parameters are combined into an ObjectQuery on the view;
            // nothing runs yet.
            ObjectQuery<Beltaro.POS9502.EDM.W_ETL_CLIENTE_VAR_FINALIDADE> query0 = this.ObjectContext.W_ETL_CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray());

            var query = from entity0 in query0
                        select new
                                global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade()
                                {
                                    // Same projection as the plain query, so the computed
                                    // FiltroRep and TabelaRep exist for the business filter that
                                    // follows.
                                    CodigoCliente = entity0.CODIGO_CLIENTE,
                                    CodigoFilial = entity0.CODIGO_FILIAL,
                                    Consentido = entity0.CONSENTIDO,
                                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    IdFinalidade = entity0.ID_FINALIDADE,
                                    FiltroRep = "CODIGO_CLIENTE=" + (entity0.CODIGO_CLIENTE) + "{#}ID_FINALIDADE=" + (SqlFunctions.StringConvert((decimal?)entity0.ID_FINALIDADE)).Trim(),
                                    TabelaRep = "CLIENTE_VAR_FINALIDADE",
                                };

            // Must run after the projection because FiltroRep and TabelaRep are not view columns
            // and can only be filtered on the projected type.
            SetWEtlClienteVarFinalidadeBusinessFilter(ref query, _entitySearchList);

            // Receives the original search list, so the hook sees the client's criteria as sent.
            WEtlClienteVarFinalidade.OnSearching(ref query, false, _entitySearchList);

            return query;
        }

        [Query(HasSideEffects = false)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetJsonWEtlClienteVarFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetWEtlClienteVarFinalidadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same two-stage search as GetWEtlClienteVarFinalidadeByEntitySearch; it differs in its
        /// accepted operation names and in passing true to OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetWEtlClienteVarFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetWEtlClienteVarFinalidadeByEntitySearchNoAssociations,GetJsonWEtlClienteVarFinalidadeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // As in the plain search, the converted list goes only to the Entity SQL builder and
            // the original list is kept for the later steps.
            List<Beltaro.Tools.EntitySearch> filterDataKeySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(WEtlClienteVarFinalidade), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterDataKeySearchList, ref entityquery, parameterList, "", "it", 0);

            if (entityquery.IsNullOrEmpty())
                entityquery = "true";
            
            ObjectQuery<Beltaro.POS9502.EDM.W_ETL_CLIENTE_VAR_FINALIDADE> query0 = this.ObjectContext.W_ETL_CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray());

            var query = from entity0 in query0
                        select new
                                global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade()
                                {
                                    CodigoCliente = entity0.CODIGO_CLIENTE,
                                    CodigoFilial = entity0.CODIGO_FILIAL,
                                    Consentido = entity0.CONSENTIDO,
                                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    IdFinalidade = entity0.ID_FINALIDADE,
                                    FiltroRep = "CODIGO_CLIENTE=" + (entity0.CODIGO_CLIENTE) + "{#}ID_FINALIDADE=" + (SqlFunctions.StringConvert((decimal?)entity0.ID_FINALIDADE)).Trim(),
                                    TabelaRep = "CLIENTE_VAR_FINALIDADE"
                                };

            SetWEtlClienteVarFinalidadeBusinessFilter(ref query, _entitySearchList);

            // Passes true as the flag, the same value the NoAssociations and paged forms use.
            WEtlClienteVarFinalidade.OnSearching(ref query, true, _entitySearchList);

            return query;
        }

        /// <summary>
        /// Applies search conditions on the computed FiltroRep and TabelaRep columns, which the
        /// Entity SQL predicate cannot reach. Each condition is a run of three expressions in
        /// order: a Field naming the column, an Operator, and a Value.
        /// </summary>
        [Ignore]
        private void SetWEtlClienteVarFinalidadeBusinessFilter(ref IQueryable<Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list adds no filters and leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                int idx;
                string op;
                object value;

                // Only EntitySearch items whose EntityName is the view type's short name are read;
                // criteria for other types are ignored.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == typeof(WEtlClienteVarFinalidade).Name))
                {
                    // A FiltroRep condition is recognised either by the property name or by the
                    // exact text of the expression that builds it, so both forms of a field
                    // reference select the same filter.
                    foreach (Beltaro.Tools.EntitySearchExpression filterFields in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_CLIENTE=' + W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE + '{#}ID_FINALIDADE=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CLIENTE_VAR_FINALIDADE.ID_FINALIDADE)).Trim()")))
                    {
                        // IndexOf returns the first position holding this expression, and the
                        // Operator and Value are expected in the next two slots.
                        idx = entitySearch.Expressions.IndexOf(filterFields);
                        // The bounds check and the Name checks skip any Field that is not followed
                        // by an Operator and a Value, so a short or malformed run adds no filter
                        // instead of throwing.
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            op = entitySearch.Expressions[idx + 1].Value.ToString();
                            value = entitySearch.Expressions[idx + 2].Value;
                            // A null or empty value adds no filter for this condition.
                            if (!value.IsNullOrEmpty())
                            {
                                // A Like pattern is turned into a string method because the column
                                // is filtered through LINQ. Leading and trailing % gives Contains,
                                // a leading % only gives EndsWith, and anything else, including a
                                // trailing % or no % at all, gives StartsWith. Every % is removed,
                                // so ab%c becomes StartsWith abc.
                                if (op == "Like")
                                {
                                    string tmpFilterValue = value.ToString();
                                    // Right and Left each take one character, so for %abc% both
                                    // tests match and the value becomes Contains abc.
                                    if (tmpFilterValue.Right(1) == "%" && tmpFilterValue.Left(1) == "%")
                                    {
                                        tmpFilterValue = tmpFilterValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else
                                       if (tmpFilterValue.Left(1) == "%")
                                    {
                                        tmpFilterValue = tmpFilterValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch also catches a pattern with no % at all;
                                        // Like abc is treated as StartsWith abc.
                                        tmpFilterValue = tmpFilterValue.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = tmpFilterValue;
                                }

                                // Only ==, !=, Contains, StartsWith and EndsWith add a filter; any
                                // other operator falls to default and the condition is ignored.
                                switch (op)
                                {
                                    case "==":
                                        // Each case copies the value into its own local so the
                                        // lambda captures a fixed string; a value that is not a
                                        // string makes the cast throw.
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
                                    // Operators such as greater-than have no meaning for these
                                    // text columns here and add nothing.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    
                    // Same three-slot handling for TabelaRep, matched by its property name or by
                    // its constant text; since every row has the same TabelaRep, these filters
                    // keep either all rows or none.
                    foreach (Beltaro.Tools.EntitySearchExpression filterFields in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CLIENTE_VAR_FINALIDADE'")))
                    {
                        idx = entitySearch.Expressions.IndexOf(filterFields);
                        if (idx + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                        {
                            op = entitySearch.Expressions[idx + 1].Value.ToString();
                            value = entitySearch.Expressions[idx + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                if (op == "Like")
                                {
                                    string tmpFilterValue = value.ToString();
                                    if (tmpFilterValue.Right(1) == "%" && tmpFilterValue.Left(1) == "%")
                                    {
                                        tmpFilterValue = tmpFilterValue.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else
                                       if (tmpFilterValue.Left(1) == "%")
                                    {
                                        tmpFilterValue = tmpFilterValue.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpFilterValue = tmpFilterValue.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = tmpFilterValue;
                                }

                                switch (op)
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

        [Query(HasSideEffects = false)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetJsonClienteVarFinalidadeByEntitySearch(string serializedEntitySearch)
        {
            return GetClienteVarFinalidadeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters the table by a serialized EntitySearch list using only the Entity SQL predicate;
        /// the table has no computed columns, so there is no business-filter step and no
        /// OnSearching hook.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidadeByEntitySearch(string serializedEntitySearch)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetClienteVarFinalidadeByEntitySearch,GetJsonClienteVarFinalidadeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new ClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // Here the converted list replaces the original, since nothing later in this method
            // needs the client's field names.
            _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(ClienteVarFinalidade), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_entitySearchList, ref entityquery, parameterList, "", "it", 0);

            if (entityquery.IsNullOrEmpty())
                entityquery = "true";

            // The predicate and parameters run against the table itself rather than the view.
            ObjectQuery<Beltaro.POS9502.EDM.CLIENTE_VAR_FINALIDADE> query0 = this.ObjectContext.CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray());

            var query = from entity0 in query0
                        select new
                                global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade()
                                {
                                    CodigoCliente = entity0.CODIGO_CLIENTE,
                                    CodigoFilial = entity0.CODIGO_FILIAL,
                                    Consentido = entity0.CONSENTIDO,
                                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    IdFinalidade = entity0.ID_FINALIDADE,
                                };

            // Returned unordered and unpaged; ordering is added only in the paged form.
            return query;
        }

        [Query(HasSideEffects = false)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetJsonClienteVarFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetClienteVarFinalidadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same search as GetClienteVarFinalidadeByEntitySearch; only the accepted operation names
        /// differ.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetClienteVarFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetClienteVarFinalidadeByEntitySearchNoAssociations,GetJsonClienteVarFinalidadeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new ClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(ClienteVarFinalidade), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_entitySearchList, ref entityquery, parameterList, "", "it", 0);

            if (entityquery.IsNullOrEmpty())
                entityquery = "true";

            ObjectQuery<Beltaro.POS9502.EDM.CLIENTE_VAR_FINALIDADE> query0 = this.ObjectContext.CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray());

            var query = from entity0 in query0
                        select new
                                global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade()
                                {
                                    CodigoCliente = entity0.CODIGO_CLIENTE,
                                    CodigoFilial = entity0.CODIGO_FILIAL,
                                    Consentido = entity0.CONSENTIDO,
                                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                    IdFinalidade = entity0.ID_FINALIDADE,
                                };

            return query;
        }



        #endregion Search Methods

        #region SearchAndCounting Methods

        /// <summary>
        /// Pass-through to GetPagedWEtlClienteVarFinalidade, named in that method's accepted
        /// operation list.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetJsonPagedWEtlClienteVarFinalidade(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedWEtlClienteVarFinalidade(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of the filtered view: Entity SQL predicate, a fixed key ordering,
        /// projection, business filter, then Skip and Take. For skip 20 and take 10 it returns rows
        /// 21 to 30 of that ordering after all filters.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade> GetPagedWEtlClienteVarFinalidade(string serializedEntitySearch, int skip, int take)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedWEtlClienteVarFinalidade,GetJsonPagedWEtlClienteVarFinalidade,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            List<Beltaro.Tools.EntitySearch> filterDataKeySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(WEtlClienteVarFinalidade), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(filterDataKeySearchList, ref entityquery, parameterList, "", "it", 0);

            if (entityquery.IsNullOrEmpty())
                entityquery = "true";

            // LINQ to Entities only supports Skip on ordered input, so the rows are sorted by
            // CODIGO_CLIENTE, CODIGO_FILIAL and ID_FINALIDADE before paging, which also gives
            // stable pages across calls.
            IOrderedQueryable<Beltaro.POS9502.EDM.W_ETL_CLIENTE_VAR_FINALIDADE> query1 = this.ObjectContext.W_ETL_CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_CLIENTE).ThenBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_FINALIDADE);

            var query = from entity0 in query1
                        select new global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade()
                        {
                            CodigoCliente = entity0.CODIGO_CLIENTE,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            Consentido = entity0.CONSENTIDO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            IdFinalidade = entity0.ID_FINALIDADE,
                            FiltroRep = "CODIGO_CLIENTE=" + (entity0.CODIGO_CLIENTE) + "{#}ID_FINALIDADE=" + (SqlFunctions.StringConvert((decimal?)entity0.ID_FINALIDADE)).Trim(),
                            TabelaRep = "CLIENTE_VAR_FINALIDADE",
                        };

            // The computed-column filters run before paging, so a page holds take rows that
            // already satisfy them.
            SetWEtlClienteVarFinalidadeBusinessFilter(ref query, _entitySearchList);

            // Skip and Take apply to the filtered, ordered query; a skip past the end gives an
            // empty page.
            query = query.Skip(skip).Take(take);

            // The hook runs after paging, so any filter it adds narrows the page, not the whole
            // result.
            WEtlClienteVarFinalidade.OnSearching(ref query, true, _entitySearchList);

            return query;
        }

        /// <summary>
        /// Counts view rows matching the serialized search, for the paging client. It applies only
        /// the Entity SQL predicate; FiltroRep and TabelaRep conditions that the paged query adds
        /// are not applied to this count.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetWEtlClienteVarFinalidadeCounting(string serializedEntitySearch)
        {
            // There is no operation-name check here: if the instance is not yet marked secure, the
            // Auto attribute is always evaluated.
            if (this.IsSecure == false)
            {
                var authorizationResult = new WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(WEtlClienteVarFinalidade), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_entitySearchList, ref entityquery, parameterList, "", "it", 0);

            if (entityquery.IsNullOrEmpty())
                entityquery = "true";

            // The count runs on the view directly, without the projection the query methods use.
            ObjectQuery<Beltaro.POS9502.EDM.W_ETL_CLIENTE_VAR_FINALIDADE> query = this.ObjectContext.W_ETL_CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray());

            // Projecting to a constant before Count keeps the counted query free of column reads;
            // the count runs on the server at this call.
            return query.Select(entity => 1).Count();
        }

        [Query(HasSideEffects = false)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetJsonPagedClienteVarFinalidade(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedClienteVarFinalidade(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of the filtered table, ordered before paging; unlike the view form it
        /// has no business filter or OnSearching step.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClienteVarFinalidadeQueryCustomAuthorizationAuto]
        [ClienteVarFinalidadeQueryCustomAuthorization]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade> GetPagedClienteVarFinalidade(string serializedEntitySearch, int skip, int take)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedClienteVarFinalidade,GetJsonPagedClienteVarFinalidade,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var authorizationResult = new ClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(ClienteVarFinalidade), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_entitySearchList, ref entityquery, parameterList, "", "it", 0);

            if (entityquery.IsNullOrEmpty())
                entityquery = "true";

            // The table is ordered by CODIGO_CLIENTE and ID_FINALIDADE only, while the view is
            // ordered by three columns, so rows that share both values may come back in any order
            // between pages.
            IOrderedQueryable<Beltaro.POS9502.EDM.CLIENTE_VAR_FINALIDADE> query1 = this.ObjectContext.CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_CLIENTE).ThenBy(entity0 => entity0.ID_FINALIDADE);

            var query = from entity0 in query1
                        select new global::Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade()
                        {
                            CodigoCliente = entity0.CODIGO_CLIENTE,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            Consentido = entity0.CONSENTIDO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            IdFinalidade = entity0.ID_FINALIDADE,
                        };

            // Paging is applied last, after the ordering and projection.
            query = query.Skip(skip).Take(take);

            return query;
        }

        /// <summary>
        /// Counts table rows matching the serialized search with the same predicate as the paged
        /// query, so both agree on the total.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetClienteVarFinalidadeCounting(string serializedEntitySearch)
        {
            if (this.IsSecure == false)
            {
                var authorizationResult = new ClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            List<Beltaro.Tools.EntitySearch> _entitySearchList = Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityquery = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            _entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(ClienteVarFinalidade), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_entitySearchList, ref entityquery, parameterList, "", "it", 0);

            if (entityquery.IsNullOrEmpty())
                entityquery = "true";

            ObjectQuery<Beltaro.POS9502.EDM.CLIENTE_VAR_FINALIDADE> query = this.ObjectContext.CLIENTE_VAR_FINALIDADE.Where(entityquery, parameterList.ToArray());

            // Executes a server-side count of the filtered table at this call.
            return query.Select(entity => 1).Count();
        }

        #endregion SearchAndCounting Methods

        #region Insert, Update and Delete Methods

        #region WEtlClienteVarFinalidade Insert, Update and Delete Methods

        /// <summary>
        /// Update operation for view rows; after the gate, the entity applies itself to the
        /// service's context as an update with no original snapshot, and Submit later saves it.
        /// </summary>
        [UpdateAttribute()]
        [WEtlClienteVarFinalidadeUpdateCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeUpdateCustomAuthorization]
        public void UpdateWEtlClienteVarFinalidade(WEtlClienteVarFinalidade entity)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                // For write operations the gate compares one exact name: only when this method is
                // the client's own operation is the manual check skipped.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateWEtlClienteVarFinalidade"))
                {
                    var authorizationResult = new WEtlClienteVarFinalidadeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert for view rows; the entity is added to the context and saved later by Submit,
        /// where its key is refreshed after the insert.
        /// </summary>
        [InsertAttribute()]
        [WEtlClienteVarFinalidadeInsertCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeInsertCustomAuthorization]
        public void InsertWEtlClienteVarFinalidade(WEtlClienteVarFinalidade entity)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertWEtlClienteVarFinalidade"))
                {
                    var authorizationResult = new WEtlClienteVarFinalidadeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete for view rows, applied to the context with no original snapshot; the row is
        /// removed when Submit saves.
        /// </summary>
        [DeleteAttribute()]
        [WEtlClienteVarFinalidadeDeleteCustomAuthorizationAuto]
        [WEtlClienteVarFinalidadeDeleteCustomAuthorization]
        public void DeleteWEtlClienteVarFinalidade(WEtlClienteVarFinalidade entity)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteWEtlClienteVarFinalidade"))
                {
                    var authorizationResult = new WEtlClienteVarFinalidadeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion WEtlClienteVarFinalidade Insert, Update and Delete Methods

        #region ClienteVarFinalidade Insert, Update and Delete Methods

        /// <summary>
        /// Update for table rows, with the same single-name gate and the same ApplyChanges call as
        /// the view form.
        /// </summary>
        [UpdateAttribute()]
        [ClienteVarFinalidadeUpdateCustomAuthorizationAuto]
        [ClienteVarFinalidadeUpdateCustomAuthorization]
        public void UpdateClienteVarFinalidade(ClienteVarFinalidade entity)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateClienteVarFinalidade"))
                {
                    var authorizationResult = new ClienteVarFinalidadeUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert for table rows; the key refresh and any key mapping happen afterwards in Submit.
        /// </summary>
        [InsertAttribute()]
        [ClienteVarFinalidadeInsertCustomAuthorizationAuto]
        [ClienteVarFinalidadeInsertCustomAuthorization]
        public void InsertClienteVarFinalidade(ClienteVarFinalidade entity)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertClienteVarFinalidade"))
                {
                    var authorizationResult = new ClienteVarFinalidadeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete for table rows; the gate uses the ClienteVarFinalidade delete Auto attribute when
        /// this method is not the running operation.
        /// </summary>
        [DeleteAttribute()]
        [ClienteVarFinalidadeDeleteCustomAuthorizationAuto]
        [ClienteVarFinalidadeDeleteCustomAuthorization]
        public void DeleteClienteVarFinalidade(ClienteVarFinalidade entity)
        {
            // 2014-07-17 - #7 - Beltaro Tools
            if (this.IsSecure == false)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteClienteVarFinalidade"))
                {
                    var authorizationResult = new ClienteVarFinalidadeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            // 2014-05-08 - #2
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion ClienteVarFinalidade Insert, Update and Delete Methods

        #endregion Insert, Update and Delete Methods

        #endregion Access Methods

    }

    #endregion LjEtlClienteVarFinalidadeDomainService

    #endregion LjEtlClienteVarFinalidadeDomainService
}
