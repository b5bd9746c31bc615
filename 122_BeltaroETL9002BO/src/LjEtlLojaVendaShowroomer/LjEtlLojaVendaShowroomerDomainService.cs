/*
 * Exposes the LOJA_VENDA_SHOWROOMER table as LojaVendaShowroomer rows through a domain service,
 * with plain, filtered, paged and counting queries plus insert, update and delete. Every query
 * maps table columns onto the entity and adds two computed columns, FiltroRep and TabelaRep.
 * Filtered queries turn a serialized EntitySearch list into an Entity SQL where clause, then
 * filter the computed columns in LINQ. Writes reach Submit from the framework, SaveEntities or
 * SubmitData; PersistChangeSet opens a ReadCommitted TransactionScope, and Submit completes it
 * only when the change set has no errors, after recording temporary-to-real key pairs. Once set by
 * a passed check, IsSecure skips later manual checks on the same instance.
 */
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Xml.Linq;
using System.Data.Objects.DataClasses;
using Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // ///////////////////////////////////////////////////////////////////////
    // DomainService definition
    // ///////////////////////////////////////////////////////////////////////

    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaShowroomerDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaVendaShowroomerDomainServiceCustomAuthorization]
    public class LjEtlLojaVendaShowroomerDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Constructors - Conexões externas e via headers

        /// <summary>
        /// Set to true by any operation here once its manual authorization check returns Allowed.
        /// While true, every later query or write on the same instance skips its manual check. It
        /// starts false, and nothing in this class resets it.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }
        /// <summary>
        /// Request headers handed to ExtendedPOS9502 when CreateObjectContext builds the context;
        /// null when the parameterless or connection-string constructor is used.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get;
            set;
        }
        /// <summary>
        /// Leaves the connection string empty and both context and headers null, so
        /// CreateObjectContext builds the context from an empty connection string on first use.
        /// </summary>
        public LjEtlLojaVendaShowroomerDomainService() : this("", null, null)
        {
        }
        /// <summary>
        /// Keeps the given connection string; the context is built from it lazily in
        /// CreateObjectContext.
        /// </summary>
        public LjEtlLojaVendaShowroomerDomainService(string connectionString) : this(connectionString, null, null)
        {
        }
        #region Versão 2.7.4 em diante
        /// <summary>
        /// Headers only: the context is built lazily from an empty connection string and these
        /// headers.
        /// </summary>
        public LjEtlLojaVendaShowroomerDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        /// <summary>
        /// Reuses a caller's context; CreateObjectContext returns it unchanged, so its timeout and
        /// metadata stay as the caller set them.
        /// </summary>
        public LjEtlLojaVendaShowroomerDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
        #endregion
        /// <summary>
        /// Temporary-to-real key pairs that Submit fills while _controlKeyMapping is true.
        /// SaveEntities clears it before each call and returns this same list instance, so a later
        /// call overwrites what an earlier caller got back.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// True only around the Submit inside SaveEntities. It tells Submit to read each entry's
        /// first key property before and after RefreshKeys and record the pair.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Every other constructor funnels here; nothing is opened yet, because the context is
        /// created on demand.
        /// </summary>
        public LjEtlLojaVendaShowroomerDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries as one change set and returns one DataKeyMapping per entry when the
        /// save succeeds. An empty list returns null instead of an empty list and leaves
        /// _keyMappings untouched. Example: an inserted entity whose key reads -1 before
        /// RefreshKeys and 57 after yields a mapping with its full type name, TempValue -1 and
        /// RealValue 57. If the change set has errors, the returned list stays empty, because
        /// Submit fills it only after a clean save.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Clearing first makes the result hold only this submit's pairs.
            _keyMappings.Clear();
            // The flag is set only for this call, so a Submit started by the framework or by
            // SubmitData records no key pairs.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        /// <summary>
        /// Holds the context given to a constructor or built once by CreateObjectContext; that same
        /// instance then serves every query and write of this service.
        /// </summary>
        private POS9502 dataContext;
        private string connectionString;
        /// <summary>
        /// Lets Initialize run only once, so SubmitData can call Initialize every time without
        /// replacing the AuthorizationContext.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext backed by
        /// LjEtlLojaVendaShowroomerServiceProvider over this service. Later calls, including those
        /// from SubmitData, do nothing, so the first context passed wins.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (this._isInitialized == false)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLojaVendaShowroomerServiceProvider(this));
                this._isInitialized = true;
            }
        }
        /// <summary>
        /// The base class calls this when ObjectContext is first read. A context given to a
        /// constructor is returned as is. Otherwise an ExtendedPOS9502 is built from the connection
        /// string and headers, its command timeout is set to int.MaxValue seconds so long-running
        /// commands are not cut off, and its metadata is refreshed before first use.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9502(connectionString, this.Headers);
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        #region Metodos IDataServiceContext

        /// <summary>
        /// Returns the change set that Submit stored most recently: null before any submit, and
        /// afterwards the last one, even if that submit failed.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }


        /// <summary>
        /// Returns ObjectContext, which triggers CreateObjectContext on first access.
        /// </summary>
        [Ignore()]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }


        /// <summary>
        /// Applies one change straight to the object context, outside Submit. No authorization,
        /// transaction scope or key mapping happens here, and nothing is saved until
        /// SaveCustomChanges.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one change in a single-entry change set with id 0 and submits it. Enum.Parse maps
        /// the ChangeOperation to a DomainOperation by member name, so an operation with no
        /// DomainOperation member of the same name throws ArgumentException before anything is
        /// submitted. Initialize runs first so authorization has a context even when the service
        /// was built directly.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
            };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Works like the single-change overload, for a batch. Each change becomes an entry whose
        /// id is its list position, 0 to Count-1, so all changes go through one Submit and one
        /// transaction. An empty list returns without initializing or submitting.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int position = 0 ; position < entityChanges.Count ; position++)
            {
                changeSetEntries.Add(new ChangeSetEntry(position, entityChanges[position].Entity, entityChanges[position].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[position].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges staged and accepts the changes on the context
        /// afterwards, so the saved entries return to an unchanged state. No TransactionScope from
        /// this class is involved.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region implementação da interface IDataServiceContext
        /// <summary>
        /// Hook that Submit calls before anything else; returning false makes Submit return false
        /// with nothing saved. As written, it accepts every change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Hook that Submit calls right before base.Submit, once validation has passed.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Hook that Submit calls after the transaction scope is disposed and no exception was
        /// thrown, whether or not the save committed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Hook called from PersistChangeSet once the TransactionScope is open, before the entities
        /// are saved.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Hook called inside Submit after keys are refreshed and mapped, just before the scope is
        /// completed; it is not called when the change set has errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Lets Submit replace or reorder the change set before anything else runs; the returned
        /// set is the one validated, submitted and stored in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        /// <summary>
        /// The last change set handed to Submit, exposed by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed, disposed and nulled by
        /// Submit. It is null outside a submit, so Submit uses it to tell whether the persist step
        /// ran.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Drives every write here, in this order: adjust, validation hook, saving hook, then
        /// base.Submit, which authorizes, runs the Insert, Update and Delete methods and calls
        /// PersistChangeSet to open the scope and save. Only if the set has no errors and a scope
        /// was opened does it walk the entries to refresh and map keys, run the transacted hook and
        /// complete the scope. The finally block always disposes the scope, so an uncompleted scope
        /// rolls back. Any exception is rethrown as DomainException.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submitResult = false;
            try
            {
                // Both the local and the field now refer to the adjusted set, so every later step
                // and GetChangeSet see the same object.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (this.OnValidatingChanges(changeSet) == false)
                {
                    // Returns false before base.Submit, so no scope was opened and OnSavedChanges
                    // is not called.
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // When authorization, validation or execution leave errors, persistence is skipped
                // and transactionScope stays null. If PersistChangeSet ran but the set still has
                // errors, the scope is disposed without Complete and the work rolls back.
                submitResult = base.Submit(changeSet);

                // Both conditions are needed: errors mean nothing may be committed, and a null
                // scope means PersistChangeSet never ran, so there are no stored keys to read
                // back.
                if (changeSet.HasError == false & !transactionScope.IsNull())
                {
                    object auxRealValue = null;
                    object auxTempValue = null;
                    string keyPropertyName = String.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped, so for a composite key each
                            // pair covers one column. First throws if the type has no key
                            // property, and that ends the submit with a DomainException.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so it holds the value the caller still has
                            // on its side.
                            auxTempValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        if (changeSetEntry.Entity is Entity)
                        {
                            // Only inserted entities are refreshed; for updates and deletes, both
                            // key reads come from an entity that was not refreshed.
                            if (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            {
                                (changeSetEntry.Entity as Entity).RefreshKeys();
                            }
                        }

                        if (_controlKeyMapping)
                        {
                            // This second read, after RefreshKeys, gives the key value now held by
                            // the entity.
                            auxRealValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            // Adds one mapping per entry, inserts or not, in change-set order; the
                            // full type name lets callers tell entities of different types apart.
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = auxRealValue, TempValue = auxTempValue });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Commits the transaction; without this call, disposing the scope in finally
                    // rolls everything back.
                    transactionScope.Complete();
                }
            }
            catch (System.Exception ex)
            {
                // Wraps every failure, including DomainExceptions raised inside, so callers always
                // see DomainException. The message is kept, and the caught exception's inner
                // exception becomes the new inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, error and early return alike, so no scope outlives this Submit.
                // Nulling it lets the next Submit's check see whether its own PersistChangeSet
                // ran.
                if (transactionScope.IsNull() == false)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Skipped when an exception was thrown, since the rethrow leaves the method.
            this.OnSavedChanges(changeSet);

            return submitResult;
        }

        /// <summary>
        /// base.Submit calls this only when the change set passed the earlier stages. It opens a
        /// Required scope at ReadCommitted before saving, so the save joins an existing ambient
        /// transaction or starts a new one. The scope is left open on return, so the key refresh in
        /// Submit runs inside the same transaction before Submit completes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            this.OnTransactingChanges(this.ChangeSet);


            bool result = base.PersistChangeSet();
            return result;
        }
        #endregion


        #region IQueryable<> Methods

        #region Metodos Aplicados à entidade LojaVendaShowroomer

        /// <summary>
        /// Método de metadados para informações de associações e composições de entidade
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns the same result as GetMetaData, exposed as a side-effect-free invoke
            // operation.
            return this.GetMetaData(entityName);
        }
        /// <summary>
        /// Método de metadados para informações de associações e composições de entidade
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The list gets one entry only when entityName is exactly the full LojaVendaShowroomer
            // type name. That entry names the clear, paged-query and counting operations of this
            // service and lists the entity type's functional points.
            List<BeltaroEntityReferenceInfo> lst = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(
                        "Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer.LojaVendaShowroomer"))
                lst.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojaVendaShowroomer",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer",
                    ParentClassName = null,
                    DisplayName = "LojaVendaShowroomer",
                    ClearMethodName = "ClearLojaVendaShowroomer",
                    QueryMethodName = "GetPagedLojaVendaShowroomer",
                    CountingMethodName = "GetLojaVendaShowroomerCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(typeof(LojaVendaShowroomer), false)
                });

            // Any other entityName still returns the serialized empty list, not null.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lst);
        }

        /// <summary>
        /// Metodo para limpeza do grid, quando não há resultados na pesquisa.
        /// </summary>
        /// <returns></returns> 
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaVendaShowroomer> ClearJsonLojaVendaShowroomer()
        {
            // Delegates to ClearLojaVendaShowroomer.
            return this.ClearLojaVendaShowroomer();
        }
        /// <summary>
        /// Metodo para limpeza do grid, quando não há resultados na pesquisa.
        /// </summary>
        /// <returns></returns> 
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaVendaShowroomer> ClearLojaVendaShowroomer()
        {
            // Returns a list with a single default-constructed entity, not an empty list.
            return new List<LojaVendaShowroomer>
            {
                new LojaVendaShowroomer()
            };
        }

        #region Metodos para as consultas de LojaVendaShowroomer :: GetAllWithAssociations
        [LojaVendaShowroomerQueryCustomAuthorization]
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaShowroomer> GetJsonLojaVendaShowroomer()
        {
            // Json-prefixed twin. Its name is in the list that GetLojaVendaShowroomer checks, so
            // calling through it does not trigger a second manual authorization.
            return this.GetLojaVendaShowroomer();
        }

        [LojaVendaShowroomerQueryCustomAuthorization]
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaShowroomer> GetLojaVendaShowroomer()
        {
            // Manual authorization runs only when no earlier check on this instance passed and the
            // current operation is not one of this method's own names. Names are wrapped in commas
            // for an exact match. With operation UpdateLojaVendaShowroomer,
            // ',UpdateLojaVendaShowroomer,' is not found in
            // ',GetLojaVendaShowroomer,GetJsonLojaVendaShowroomer,', so the Auto attribute is
            // evaluated here. With GetJsonLojaVendaShowroomer it is found, and the check is left
            // to that operation's own attributes. A missing authorization or service context also
            // forces the check.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "GetLojaVendaShowroomer" + "," + "GetJsonLojaVendaShowroomer" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A denied result ends the call before any query is built, carrying the
                    // attribute's error message.
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                // From here on, every operation on this instance skips its manual check.
                this.IsSecure = true;
            }

            ObjectSet<LOJA_VENDA_SHOWROOMER> query0 = this.ObjectContext.LOJA_VENDA_SHOWROOMER;
            // Projects each row onto LojaVendaShowroomer inside the store query. FiltroRep joins
            // branch, ticket and sale date as
            // CODIGO_FILIAL=<branch>{#}TICKET=<ticket>{#}DATA_VENDA=<day>/<month>/<year>.
            // StringConvert pads numbers with leading spaces, hence each Trim, and day and month
            // come out unpadded. So branch 01, ticket 77 and a sale on day 5 of month 3 give
            // 'CODIGO_FILIAL=01{#}TICKET=77{#}DATA_VENDA=5/3/' followed by the year. TabelaRep is
            // the table name on every row.
            IQueryable<LojaVendaShowroomer> queryAssembler = query0.Select(entity0 => new LojaVendaShowroomer
            
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataVenda = entity0.DATA_VENDA,
                IdB2c = entity0.ID_B2C,
                Pedido = entity0.PEDIDO,
                Status = entity0.STATUS,
                Ticket = entity0.TICKET,
                ValeProdutoGerado = entity0.VALE_PRODUTO_GERADO,
                ValorPago = entity0.VALOR_PAGO,
                FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}TICKET=" + entity0.TICKET) + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                TabelaRep = "LOJA_VENDA_SHOWROOMER"}
);
            // Passes false here, where the NoAssociations variant passes true. There is no search
            // list in this query, so null goes in its place.
            LojaVendaShowroomer.OnSearching(ref queryAssembler, false, null);
            return queryAssembler;
        }

        #endregion

        #region Metodos para as consultas de LojaVendaShowroomer :: GetAllWithoutAssociations
        [LojaVendaShowroomerQueryCustomAuthorization]
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaShowroomer> GetJsonLojaVendaShowroomerNoAssociations()
        {
            // Json-prefixed twin of GetLojaVendaShowroomerNoAssociations; its name is in the
            // target's list, so there is no second manual check.
            return this.GetLojaVendaShowroomerNoAssociations();
        }

        [LojaVendaShowroomerQueryCustomAuthorization]
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaShowroomer> GetLojaVendaShowroomerNoAssociations()
        {
            // Same gate as GetLojaVendaShowroomer, matched against this method's own two operation
            // names.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "GetLojaVendaShowroomerNoAssociations" + "," + "GetJsonLojaVendaShowroomerNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Same projection as GetLojaVendaShowroomer; only the flag passed to OnSearching
            // differs.
            ObjectSet<LOJA_VENDA_SHOWROOMER> query0 = this.ObjectContext.LOJA_VENDA_SHOWROOMER;
            IQueryable<LojaVendaShowroomer> queryAssembler = query0.Select(entity0 => new LojaVendaShowroomer
            
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataVenda = entity0.DATA_VENDA,
                IdB2c = entity0.ID_B2C,
                Pedido = entity0.PEDIDO,
                Status = entity0.STATUS,
                Ticket = entity0.TICKET,
                ValeProdutoGerado = entity0.VALE_PRODUTO_GERADO,
                ValorPago = entity0.VALOR_PAGO,
                FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}TICKET=" + entity0.TICKET) + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                TabelaRep = "LOJA_VENDA_SHOWROOMER"}
);
            // Passes true here, and false in GetLojaVendaShowroomer.
            LojaVendaShowroomer.OnSearching(ref queryAssembler, true, null);
            return queryAssembler;
        }

        #endregion

        #region Metodos para as consultas de LojaVendaShowroomer :: GetAllWithFilterWithAssociations
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form, passing
            // 8 as given; the ById queries below read it back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry under the same string key that AddEntitySearchId used.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaShowroomer> GetLojaVendaShowroomerByEntitySearchId(Guid entitySearchId)
        {
            // The as cast turns a missing or non-string cache entry into null instead of throwing;
            // that null goes to the filtered query as the serialized search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This operation's name is not in the list that GetLojaVendaShowroomerByEntitySearch
            // checks, so that method runs its manual authorization for this call.
            return this.GetLojaVendaShowroomerByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaShowroomer> GetLojaVendaShowroomerByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same as the with-associations lookup, but routed to the NoAssociations filtered
            // query and its own manual check.
            return this.GetLojaVendaShowroomerByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaVendaShowroomer> GetLojaVendaShowroomerByExample(LojaVendaShowroomer entity)
        {
            // Reads search conditions from the example entity's properties, serializes them and
            // takes the same path as a client-supplied search, so example searches and serialized
            // searches filter identically.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetLojaVendaShowroomerByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaVendaShowroomer> GetLojaVendaShowroomerByExampleNoAssociations(LojaVendaShowroomer entity)
        {
            // Same as GetLojaVendaShowroomerByExample, routed to the NoAssociations filtered
            // query.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetLojaVendaShowroomerByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [LojaVendaShowroomerQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaShowroomer> GetJsonLojaVendaShowroomerByEntitySearch(string serializedEntitySearch)
        {
            // Json-prefixed twin; its name is in the list the target checks, so there is no second
            // manual check.
            return this.GetLojaVendaShowroomerByEntitySearch(serializedEntitySearch);
        }

        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [LojaVendaShowroomerQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaShowroomer> GetLojaVendaShowroomerByEntitySearch(string serializedEntitySearch)
        {
            // Same gate as the other queries, matched against this method's two operation names.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "GetLojaVendaShowroomerByEntitySearch" + "," + "GetJsonLojaVendaShowroomerByEntitySearch" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // A null or empty argument means no conditions; otherwise the string is deserialized
            // into the list of searches.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The returned list, not entitySearchList, feeds the Entity SQL clause. The untouched
            // list is still used below for FiltroRep and TabelaRep, which are computed in the
            // projection rather than read from a column.
            List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaShowroomer), true);

            // Fills whereExpression with an Entity SQL predicate over the alias it, which
            // ObjectQuery.Where uses for the current row, and adds the matching ObjectParameters
            // to parameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref whereExpression, parameters, "", "it", 0);
            if (whereExpression.IsNullOrEmpty() == true)
            {
                // ObjectQuery.Where needs a predicate, so an empty one becomes the always-true
                // 'true' and every row is returned.
                whereExpression = "true";
            }

            // Filtering the raw entity set before projecting lets the database apply these
            // conditions.
            ObjectQuery<LOJA_VENDA_SHOWROOMER> query0 = this.ObjectContext.LOJA_VENDA_SHOWROOMER.Where(whereExpression, parameters.ToArray());
            IQueryable<LojaVendaShowroomer> queryAssembler = query0.Select(entity0 => new LojaVendaShowroomer
            
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataVenda = entity0.DATA_VENDA,
                IdB2c = entity0.ID_B2C,
                Pedido = entity0.PEDIDO,
                Status = entity0.STATUS,
                Ticket = entity0.TICKET,
                ValeProdutoGerado = entity0.VALE_PRODUTO_GERADO,
                ValorPago = entity0.VALOR_PAGO,
                FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}TICKET=" + entity0.TICKET) + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                TabelaRep = "LOJA_VENDA_SHOWROOMER"}
);
            // Applies conditions on FiltroRep and TabelaRep after projection, because those values
            // exist only on the projected entity.
            this.SetLojaVendaShowroomerBusinessFilter(ref queryAssembler, entitySearchList);
            // Called last, after all filters, with the full search list and false, as in
            // GetLojaVendaShowroomer.
            LojaVendaShowroomer.OnSearching(ref queryAssembler, false, entitySearchList);
            return queryAssembler;
        }
        #endregion

        #region Metodos para as consultas de LojaVendaShowroomer :: GetAllWithFilterWithoutAssociations
        [LojaVendaShowroomerQueryCustomAuthorization]
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaShowroomer> GetJsonLojaVendaShowroomerByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Json-prefixed twin; its name is in the target's list, so there is no second manual
            // check.
            return this.GetLojaVendaShowroomerByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [LojaVendaShowroomerQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaShowroomer> GetLojaVendaShowroomerByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same gate, matched against this method's two operation names.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "GetLojaVendaShowroomerByEntitySearchNoAssociations" + "," + "GetJsonLojaVendaShowroomerByEntitySearchNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Same search parsing and Entity SQL filtering as
            // GetLojaVendaShowroomerByEntitySearch.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaShowroomer), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref whereExpression, parameters, "", "it", 0);
            if (whereExpression.IsNullOrEmpty() == true)
            {
                whereExpression = "true";
            }

            ObjectQuery<LOJA_VENDA_SHOWROOMER> query0 = this.ObjectContext.LOJA_VENDA_SHOWROOMER.Where(whereExpression, parameters.ToArray());
            IQueryable<LojaVendaShowroomer> queryAssembler = query0.Select(entity0 => new LojaVendaShowroomer
            
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataVenda = entity0.DATA_VENDA,
                IdB2c = entity0.ID_B2C,
                Pedido = entity0.PEDIDO,
                Status = entity0.STATUS,
                Ticket = entity0.TICKET,
                ValeProdutoGerado = entity0.VALE_PRODUTO_GERADO,
                ValorPago = entity0.VALOR_PAGO,
                FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}TICKET=" + entity0.TICKET) + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                TabelaRep = "LOJA_VENDA_SHOWROOMER"}
);
            // Business filter on the computed columns, applied after projection as in the
            // with-associations version.
            this.SetLojaVendaShowroomerBusinessFilter(ref queryAssembler, entitySearchList);
            // The true flag passed to OnSearching is the only difference from
            // GetLojaVendaShowroomerByEntitySearch.
            LojaVendaShowroomer.OnSearching(ref queryAssembler, true, entitySearchList);
            return queryAssembler;
        }

        #endregion

        /// <summary>
        /// Adds LINQ Where clauses for conditions on the two computed columns. It scans each
        /// EntitySearch for LojaVendaShowroomer for Field expressions naming FiltroRep or
        /// TabelaRep, matched either by property name or by the exact expression text of the
        /// computed column. Each such field must be followed by an Operator and a Value expression.
        /// Supported operators are ==, !=, Contains, StartsWith, EndsWith and Like; other operators
        /// and null or empty values add nothing. Conditions are ANDed, because each Where wraps the
        /// previous query.
        /// </summary>
        [Ignore()]
        private void SetLojaVendaShowroomerBusinessFilter(ref IQueryable<LojaVendaShowroomer> query, List<EntitySearch> entitySearchList)
        {

            // An empty list, as from a null or empty search, leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Searches that name other entities are ignored here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaVendaShowroomer"))
                {

                    // The second alternative is the computed column's own expression text, with
                    // decimal casts and single quotes. It must match character for character,
                    // trailing space included, or the condition is skipped.
                    foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_VENDA_SHOWROOMER.CODIGO_FILIAL + '{#}TICKET=' + LOJA_VENDA_SHOWROOMER.TICKET + '{#}DATA_VENDA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_VENDA_SHOWROOMER.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_VENDA_SHOWROOMER.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_VENDA_SHOWROOMER.DATA_VENDA)).Trim() ")))
                    {
                        // IndexOf finds the first element equal to this expression; the triple
                        // read below starts there.
                        int positionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);

                        // Expressions are read as Field, Operator, Value triples. With Count 5 and
                        // the field at index 3, 3 + 2 = 5 is not below 5, so the condition is
                        // skipped instead of reading past the end.
                        if (((positionField + 2) < entitySearch.Expressions.Count) &&
                            (entitySearch.Expressions[positionField + 1].Name == "Operator" && entitySearch.Expressions[positionField + 2].Name == "Value"))
                        {
                            string expressionOperator = entitySearch.Expressions[positionField + 1].Value.ToString();
                            object expressionValue = entitySearch.Expressions[positionField + 2].Value;

                            // A null or empty value adds no filter for this condition.
                            if (expressionValue.IsNullOrEmpty() == false)
                            {
                                // Like patterns become string methods: '%77%' gives Contains '77',
                                // '%77' gives EndsWith '77', and both '77%' and a plain '77' give
                                // StartsWith '77'. Every % is removed, inner ones included, so
                                // 'A%B%' becomes StartsWith 'AB'.
                                if (expressionOperator == "Like")
                                {
                                    string valueCompare = expressionValue.ToString();
                                    if (valueCompare.Right(1) == "%" && valueCompare.Left(1) == "%")
                                    {
                                        valueCompare = valueCompare.Replace("%", "");
                                        expressionOperator = "Contains";
                                    }
                                    else if (valueCompare.Left(1) == "%")
                                    {
                                        valueCompare = valueCompare.Replace("%", "");
                                        expressionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        valueCompare = valueCompare.Replace("%", "");
                                        expressionOperator = "StartsWith";
                                    }
                                    expressionValue = valueCompare;
                                }

                                // Each case casts the value to string, so a non-string value that
                                // skipped the Like branch throws InvalidCastException here.
                                string tmpFiltroRep1, tmpFiltroRep2, tmpFiltroRep7, tmpFiltroRep8, tmpFiltroRep9;

                                switch (expressionOperator)
                                {
                                    // Exact match on the whole composed key, such as
                                    // 'CODIGO_FILIAL=01{#}TICKET=77{#}DATA_VENDA=5/3/' followed by
                                    // the year.
                                    case "==":
                                        tmpFiltroRep1 = ((string)(expressionValue));
                                        query = query.Where(r => ((string)(r.FiltroRep)) == tmpFiltroRep1);

                                        break;
                                    case "!=":
                                        tmpFiltroRep2 = ((string)(expressionValue));
                                        query = query.Where(r => ((string)(r.FiltroRep)) != tmpFiltroRep2);

                                        break;
                                    case "Contains":
                                        tmpFiltroRep7 = ((string)(expressionValue));
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));

                                        break;
                                    case "StartsWith":
                                        tmpFiltroRep8 = ((string)(expressionValue));
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));

                                        break;
                                    case "EndsWith":
                                        tmpFiltroRep9 = ((string)(expressionValue));
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                    // Any other operator, such as <, adds no filter for this
                                    // column.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple handling for TabelaRep, which also matches by its literal
                    // expression text, the quoted table name. TabelaRep is the same constant on
                    // every row, so == with the table name keeps all rows and == with any other
                    // value keeps none.
                    foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDA_SHOWROOMER'")))
                    {
                        int positionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);

                        if (((positionField + 2) < entitySearch.Expressions.Count) &&
                            (entitySearch.Expressions[positionField + 1].Name == "Operator" && entitySearch.Expressions[positionField + 2].Name == "Value"))
                        {
                            string expressionOperator = entitySearch.Expressions[positionField + 1].Value.ToString();
                            object expressionValue = entitySearch.Expressions[positionField + 2].Value;

                            if (expressionValue.IsNullOrEmpty() == false)
                            {
                                // Same Like-to-method conversion as for FiltroRep, with every %
                                // removed.
                                if (expressionOperator == "Like")
                                {
                                    string valueCompare = expressionValue.ToString();
                                    if (valueCompare.Right(1) == "%" && valueCompare.Left(1) == "%")
                                    {
                                        valueCompare = valueCompare.Replace("%", "");
                                        expressionOperator = "Contains";
                                    }
                                    else if (valueCompare.Left(1) == "%")
                                    {
                                        valueCompare = valueCompare.Replace("%", "");
                                        expressionOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        valueCompare = valueCompare.Replace("%", "");
                                        expressionOperator = "StartsWith";
                                    }
                                    expressionValue = valueCompare;
                                }

                                // As for FiltroRep, each case casts the value to string before the
                                // lambda captures it.
                                string tmpTabelaRep1, tmpTabelaRep2, tmpTabelaRep7, tmpTabelaRep8, tmpTabelaRep9;

                                switch (expressionOperator)
                                {
                                    case "==":
                                        tmpTabelaRep1 = ((string)(expressionValue));
                                        query = query.Where(r => ((string)(r.TabelaRep)) == tmpTabelaRep1);

                                        break;
                                    case "!=":
                                        tmpTabelaRep2 = ((string)(expressionValue));
                                        query = query.Where(r => ((string)(r.TabelaRep)) != tmpTabelaRep2);

                                        break;
                                    case "Contains":
                                        tmpTabelaRep7 = ((string)(expressionValue));
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));

                                        break;
                                    case "StartsWith":
                                        tmpTabelaRep8 = ((string)(expressionValue));
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));

                                        break;
                                    case "EndsWith":
                                        tmpTabelaRep9 = ((string)(expressionValue));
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
        #region Metodos de controle de paginação e contagem

        #region Metodos para as consultas de LojaVendaShowroomer :: GetPagedWithFilterWithoutAssociations
        [LojaVendaShowroomerQueryCustomAuthorization]
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaShowroomer> GetJsonPagedLojaVendaShowroomer(string serializedEntitySearch, int skip, int take)
        {
            // Json-prefixed twin; its name is in the target's list, so there is no second manual
            // check.
            return this.GetPagedLojaVendaShowroomer(serializedEntitySearch, skip, take);
        }

        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [LojaVendaShowroomerQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaShowroomer> GetPagedLojaVendaShowroomer(string serializedEntitySearch, int skip, int take)
        {
            // Same gate, matched against the paged query's two operation names.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "GetPagedLojaVendaShowroomer" + "," + "GetJsonPagedLojaVendaShowroomer" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Parsing and Entity SQL filtering match the unpaged filtered queries.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaShowroomer), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref whereExpression, parameters, "", "it", 0);
            if (whereExpression.IsNullOrEmpty() == true)
            {
                whereExpression = "true";
            }

            // The fixed order by branch, sale date and ticket gives Skip and Take a stable
            // sequence; LINQ to Entities also rejects Skip on an unordered query.
            IOrderedQueryable<LOJA_VENDA_SHOWROOMER> query0 = this.ObjectContext.LOJA_VENDA_SHOWROOMER.Where(whereExpression, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.TICKET);
            IQueryable<LojaVendaShowroomer> queryAssembler = query0.Select(entity0 => new LojaVendaShowroomer
            
            {
                CaixaVendedor = entity0.CAIXA_VENDEDOR,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataVenda = entity0.DATA_VENDA,
                IdB2c = entity0.ID_B2C,
                Pedido = entity0.PEDIDO,
                Status = entity0.STATUS,
                Ticket = entity0.TICKET,
                ValeProdutoGerado = entity0.VALE_PRODUTO_GERADO,
                ValorPago = entity0.VALOR_PAGO,
                FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}TICKET=" + entity0.TICKET) + "{#}DATA_VENDA=" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                TabelaRep = "LOJA_VENDA_SHOWROOMER"});
            // The business filter runs before paging, so pages count only rows that pass the
            // FiltroRep and TabelaRep conditions.
            this.SetLojaVendaShowroomerBusinessFilter(ref queryAssembler, entitySearchList);
            // With skip 20 and take 10, this returns the 21st to 30th matching rows in the order
            // above.
            queryAssembler = queryAssembler.Skip(skip).Take(take);
            // OnSearching receives the already paged query, so any filter it adds applies to the
            // rows of the page, not before paging.
            LojaVendaShowroomer.OnSearching(ref queryAssembler, true, entitySearchList);
            return queryAssembler;
        }

        #endregion
        /// <summary>
        /// Metodo para retornar a quantidade de registros da pesquisa definida no serializedEntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [LojaVendaShowroomerQueryCustomAuthorizationAuto()]
        [LojaVendaShowroomerQueryCustomAuthorization]
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaShowroomerCounting(string serializedEntitySearch)
        {
            // Same gate; only this method's own name is listed, since it has no Json twin.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "GetLojaVendaShowroomerCounting" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Builds the same Entity SQL filter as the queries, with 'true' when there are no
            // conditions.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaShowroomer), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref whereExpression, parameters, "", "it", 0);
            if (whereExpression.IsNullOrEmpty() == true)
            {
                whereExpression = "true";
            }

            ObjectQuery<LOJA_VENDA_SHOWROOMER> query0 = this.ObjectContext.LOJA_VENDA_SHOWROOMER.Where(whereExpression, parameters.ToArray());
            // Projecting a constant lets the count run in the database without materializing
            // entities.
            return query0.Select(entity => 1).Count();
        }
        #endregion
        #endregion

        #region Métodos CUD para a entidade LojaVendaShowroomer

        /// <summary>
        /// Método de atualização - Update - para LojaVendaShowroomer
        /// </summary>
        /// <param name="entity"></param>
        [LojaVendaShowroomerUpdateCustomAuthorization()]
        [Update()]
        [LojaVendaShowroomerUpdateCustomAuthorizationAuto()]
        public void UpdateLojaVendaShowroomer(LojaVendaShowroomer entity)
        {

            // Same gate, using the update operation name and the update Auto attribute; after a
            // denial, nothing is applied to the context.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "UpdateLojaVendaShowroomer" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Stages the update on ObjectContext with a null original; the save itself happens
            // later in PersistChangeSet, inside Submit's transaction scope.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Método de atualização - Insert - para LojaVendaShowroomer
        /// </summary>
        /// <param name="entity"></param>
        [LojaVendaShowroomerInsertCustomAuthorization()]
        [LojaVendaShowroomerInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLojaVendaShowroomer(LojaVendaShowroomer entity)
        {

            // Same gate, using the insert operation name and the insert Auto attribute.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "InsertLojaVendaShowroomer" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Stages the insert. Submit calls RefreshKeys on inserted entities after the save, and
            // SaveEntities reports the resulting key pairs.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Método de atualização - Delete - para LojaVendaShowroomer
        /// </summary>
        /// <param name="entity"></param>
        [LojaVendaShowroomerDeleteCustomAuthorizationAuto()]
        [LojaVendaShowroomerDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLojaVendaShowroomer(LojaVendaShowroomer entity)
        {

            // Same gate, using the delete operation name and the delete Auto attribute.
            if (this.IsSecure == false && 
                (this.AuthorizationContext is null ||
                this.ServiceContext is null || 
                this.ServiceContext.Operation is null || 
                !("," + "DeleteLojaVendaShowroomer" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Aplicação do Atributo para Customização da Autorização
                System.ComponentModel.DataAnnotations.AuthorizationResult lojaVendaShowroomerCustomAuthorizationResultAuto = new LojaVendaShowroomerDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (lojaVendaShowroomerCustomAuthorizationResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(lojaVendaShowroomerCustomAuthorizationResultAuto.ErrorMessage);
                }
                this.IsSecure = true;
            }

            // Stages the delete; it takes effect only when PersistChangeSet saves the context and
            // Submit completes the scope.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
        #endregion
    }
}
