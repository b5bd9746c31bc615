/*
 * Exposes WEtlTabelaCodigoAjusteSped and TabelaCodigoAjusteSped as WCF RIA domain operations over
 * the POS9531 Entity Framework context: plain, search, cached-search, by-example and paged
 * queries, row counts, metadata, and insert, update and delete. The search, paged and count
 * methods turn a serialized EntitySearch list into an Entity SQL predicate, run it on the matching
 * entity set and project the rows into the entity type. The W type also gets LINQ filters on its
 * computed FiltroRep and TabelaRep properties and an OnSearching call. Writes go through Submit,
 * which lets the base pipeline call the Insert, Update and Delete methods and PersistChangeSet;
 * that override opens a ReadCommitted TransactionScope, which Submit completes after refreshing
 * inserted keys and disposes in the finally block. Most query and write methods run their own Auto
 * authorization when they are not the current operation, and the shared IsSecure flag, once set,
 * skips those checks for the rest of the instance's life.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Collections;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using Beltaro.POS9531.EDM;
    using System.Transactions;

    // Implements application logic using the POS9531 context.
    [LjEtlTabelaCodigoAjusteSpedDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlTabelaCodigoAjusteSpedDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public class LjEtlTabelaCodigoAjusteSpedDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Set to true only while SaveEntities runs. While it is true, Submit records a
        /// temporary-to-real key pair in _keyMappings for each change-set entry.
        /// </summary>
        private Boolean _controlKeyMapping = false;
        /// <summary>
        /// Holds the context given to the constructor. When it is null, CreateObjectContext builds
        /// a context on first use and stores it here, so later ObjectContext reads reuse that same
        /// instance.
        /// </summary>
        private POS9531 dataContext = null;
        /// <summary>
        /// Read only when CreateObjectContext has to build the context itself. The parameterless
        /// and header-only constructors leave it as an empty string, which is then passed to
        /// ExtendedPOS9531.
        /// </summary>
        private String connectionString = "";
        /// <summary>
        /// Makes Initialize apply only the first DomainServiceContext it receives. Later calls,
        /// including the ones SubmitData makes, return at once and ignore the context they are
        /// given.
        /// </summary>
        private Boolean _isInitialized;
        /// <summary>
        /// Holds the last change set passed to Submit, after AdjustHierarchyForSaving has run on
        /// it. It is null until the first Submit, is read by GetChangeSet, and is not reset after a
        /// save.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Once the Auto authorization check of any method succeeds and sets this to true, no
        /// method on this instance runs its own Auto check again, whatever entity or operation it
        /// handles. Callers can also set it directly.
        /// </summary>
        public Boolean IsSecure { get; set; }
        /// <summary>
        /// PersistChangeSet sets this during base.Submit. Submit then completes it, disposes it and
        /// sets it back to null. A non-null value after base.Submit means the persist step was
        /// reached.
        /// </summary>
        private TransactionScope transactionScope = null;

        // Adiciona um cabeçalho ao objeto de serviço
        public Dictionary<String, String> Headers { get; set; }

        /// <summary>
        /// Passes an empty connection string, no context and no headers to the three-argument
        /// constructor. CreateObjectContext therefore builds its context from an empty string when
        /// the context is first needed.
        /// </summary>
        public LjEtlTabelaCodigoAjusteSpedDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Passes only the connection string. CreateObjectContext uses it together with a null
        /// Headers dictionary when it builds the context.
        /// </summary>
        public LjEtlTabelaCodigoAjusteSpedDomainService(String connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Passes only the headers. They reach ExtendedPOS9531 when CreateObjectContext builds the
        /// context from an empty connection string.
        /// </summary>
        public LjEtlTabelaCodigoAjusteSpedDomainService(Dictionary<String, String> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// With a non-null dataContext, CreateObjectContext returns it unchanged. Its own
        /// connection and timeout settings stay in force, and the headers given here are stored
        /// only in the Headers property.
        /// </summary>
        public LjEtlTabelaCodigoAjusteSpedDomainService(POS9531 dataContext, Dictionary<String, String> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// This one list is reused across SaveEntities calls. It is cleared at the start of each
        /// call, filled by Submit and returned by reference, so a list a caller keeps is emptied by
        /// the next SaveEntities on this instance.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping> { };

        /// <summary>
        /// Only stores the three arguments. No context is created and Initialize is not called, so
        /// the service must be initialized before Submit can run.
        /// </summary>
        public LjEtlTabelaCodigoAjusteSpedDomainService(String connectionString, POS9531 dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the given entries as one change set and reports how each entity's key changed.
        /// An empty list returns null and leaves the earlier mappings untouched. Otherwise the list
        /// is cleared, filled inside Submit and returned. Entries are added only when the change
        /// set has no errors and the persist step ran, so a save with errors returns an empty list
        /// and an exception surfaces as a DomainException. Unlike SubmitData, this method does not
        /// call Initialize first.
        /// </summary>
        [IgnoreAttribute()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // Submit's boolean result is discarded here. The caller learns the outcome only
            // through the returned mappings or a thrown exception.
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization once. It then replaces the AuthorizationContext with one built
        /// on a service provider made from this instance, which the authorization attributes and
        /// the Auto checks below then evaluate against.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized) return;
            base.Initialize(context);
            this.AuthorizationContext = new AuthorizationContext(new LjEtlTabelaCodigoAjusteSpedServiceProvider(this));
            _isInitialized = true;
        }

        /// <summary>
        /// The base ObjectContext property calls this the first time it is read. A context passed
        /// to the constructor is returned as is. Otherwise an ExtendedPOS9531 is built from the
        /// connection string and headers, its metadata is refreshed, and it is cached in
        /// dataContext so later reads get the same context.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                //Atribui um tempo infinito de CommandTimeOut para evitar erros de tempo de execução
                this.dataContext = new ExtendedPOS9531(this.connectionString, Headers) { CommandTimeout = Int32.MaxValue };
                //refreshes the Metadata.DatabaseName.
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Returns the change set from the most recent Submit on this instance, or null if Submit
        /// has not run yet.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext creates the context through CreateObjectContext when none exists
        /// yet, so calling this also forces that creation.
        /// </summary>
        [IgnoreAttribute()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to the context without saving it; SaveCustomChanges does the
        /// save. This path does not go through Submit, so none of this class's TransactionScope,
        /// hooks or key mappings take part.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0 and submits it.
        /// ChangeOperation is converted to DomainOperation by name through Enum.Parse. Each value
        /// used must therefore have a DomainOperation member with the same name, or Enum.Parse
        /// throws; for example, Insert becomes DomainOperation.Insert.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changes = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize runs before Submit so that the service context and the custom
            // AuthorizationContext are in place. If the instance is already initialized, the
            // context passed in here is ignored.
            Initialize(context);
            Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Works like the single-entity overload, but the entries get ids 0 to n-1 in list order,
        /// so each ChangeSetEntry in the set has its own id. An empty list returns before
        /// Initialize, so nothing is initialized or submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> changes = new List<ChangeSetEntry> { };
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each EntityChange contributes its current entity, its original and its operation
                // name, which Enum.Parse maps to the DomainOperation member of the same name.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            Initialize(context);
            Submit(new ChangeSet(changes));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges or other code has put into the context.
        /// AcceptAllChangesAfterSave resets the change tracking of the saved entities once the save
        /// succeeds.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit stops and returns false if this returns false, before OnSavingChanges and
        /// base.Submit run. Because it returns true, each submission goes on to the base pipeline.
        /// </summary>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs in Submit after validation and before base.Submit, so it sees the change set before
        /// any domain operation or persist step.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs at the end of Submit after the transaction scope has been disposed, whether or not
        /// the change set reported errors. It is skipped when Submit throws or returns early
        /// because validation failed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// PersistChangeSet calls this right after it creates the TransactionScope and before the
        /// base save. Database work done here therefore runs inside that ambient transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            //chamada antes da transação ser iniciada
        }

        /// <summary>
        /// Submit calls this after inserted keys have been refreshed and before Complete, and only
        /// when there are no errors and a scope exists. An exception thrown here skips Complete, so
        /// disposing the scope rolls the save back.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            //chamada dentro da transação antes dela ser confirmada
        }

        /// <summary>
        /// Its return value replaces the submitted change set and becomes currentChangeSet, so any
        /// restructuring done here is what the hooks, base.Submit and GetChangeSet see. It returns
        /// its input unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #region submitChanges

        /// <summary>
        /// Wraps the base submit pipeline in this order: store the change set, validate, run the
        /// saving hook, then call base.Submit, which invokes the Insert, Update and Delete methods
        /// and then PersistChangeSet. When no entry has errors and PersistChangeSet created a
        /// scope, inserted entities get their keys refreshed, key mappings are recorded if
        /// requested, and the scope is completed. The finally block disposes any scope, which
        /// commits only if Complete was called.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            Boolean returnValue = false;
            try
            {
                // Assigns both the field and the parameter, so the hooks, base.Submit and
                // GetChangeSet all use the adjusted change set.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // A false result returns before anything is submitted. The finally block still
                // runs, but it finds no transaction scope to dispose.
                if (!OnValidatingChanges(changeSet))
                    return false;
                OnSavingChanges(changeSet);
                // base.Submit runs authorization, validation and the entity methods. If it reaches
                // the save, PersistChangeSet sets transactionScope, and the block below depends on
                // that.
                returnValue = base.Submit(changeSet);

                // When the change set has errors, Complete is never called, so disposing the scope
                // in the finally block rolls back anything already written.
                if (!changeSet.HasError)
                {
                    // A null scope means PersistChangeSet never ran, so there is nothing to
                    // complete and no keys to refresh.
                    if (!this.transactionScope.IsNull())
                    {
                        Object key2 = null, key1 = null;
                        String tmpKey = String.Empty;
                        foreach (ChangeSetEntry tempChangeSetEntry in changeSet.ChangeSetEntries)
                        {
                            // tmpKey is the first name that GetKeyProperties returns for the
                            // entity's runtime type. key2 is read before any refresh, so it holds
                            // the value the entity carried when it was submitted.
                            if (_controlKeyMapping)
                            {
                                tmpKey = tempChangeSetEntry.Entity.GetType().GetKeyProperties().First();
                                key2 = tempChangeSetEntry.Entity.GetPropertyValue(tmpKey);
                            }
                            // Only inserted Beltaro.Data.Entity instances get their keys
                            // refreshed, because generated keys exist only after the insert has
                            // run.
                            if (tempChangeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(tempChangeSetEntry.Entity) == ChangeOperation.Insert)
                            {
                                (tempChangeSetEntry.Entity as Beltaro.Data.Entity).RefreshKeys();
                            }
                            // key1 is read after RefreshKeys. For an entry that was not refreshed,
                            // such as an update or delete, it equals key2, yet a mapping is still
                            // added for it.
                            if (_controlKeyMapping)
                            {
                                key1 = tempChangeSetEntry.Entity.GetPropertyValue(tmpKey);
                                // Stores the full type name with both key values. For example, an
                                // inserted entry read as 0 before and 1203 after the refresh gives
                                // TempValue 0 and RealValue 1203.
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping { EntityTypeName = tempChangeSetEntry.Entity.GetType().FullName, RealValue = key1, TempValue = key2 });
                            }
                        }
                        //chamada depois da transação ser concluida antes do close
                        OnTransactedChanges(changeSet);
                        //Complete the Transaction
                        this.transactionScope.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message and the inner exception of the caught exception are passed on.
                // The caught exception object itself, with its stack trace, is not attached to the
                // DomainException.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike. Disposing a scope that was not
                // completed rolls the transaction back, and setting the field to null keeps the
                // next Submit from seeing an old scope.
                if (!this.transactionScope.IsNull())
                {
                    //Dispose the transaction scope.
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when the try block neither threw nor returned early, so this hook also
            // sees change sets that hold errors.
            OnSavedChanges(changeSet);
            return returnValue;
        }

        /// <summary>
        /// base.Submit calls this to save the context. The scope (Required, ReadCommitted) is
        /// created here rather than in Submit, so it exists only when the pipeline really reaches
        /// the save. It stays open after this method returns, so the save and Submit's key refresh
        /// share one ambient transaction, which Submit completes or drops.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //Instantiate the Transaction scope with necessary details.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            //chamada antes da transação ser iniciada
            OnTransactingChanges(this.ChangeSet);
            // The base implementation saves the ObjectContext inside the ambient scope created
            // above, and its result goes straight back to base.Submit.
            Boolean result = base.PersistChangeSet();
            return result;
        }

        #endregion submitChanges

        #region getEntityMetaData

        /// <summary>
        /// Gives the same result as GetMetaData. Its HasSideEffects = false flag lets clients call
        /// it with HTTP GET, while GetMetaData's true flag makes it a POST operation.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Builds a serialized list describing the entity types named by entityName. Each of the
        /// two blocks adds one descriptor when StringExtension.InList accepts entityName against
        /// that type's full name, so a name that matches neither yields an empty list, which is
        /// still serialized. The descriptors name this service's Clear, paged query and counting
        /// operations, so renaming any of those methods means updating these strings too.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo> { };
            // Type.GetType is given a namespace-qualified name with no assembly, which resolves
            // only types in the calling assembly or mscorlib. The entity classes must live in this
            // assembly for GetFunctionalPoints to receive a type rather than null.
            if (StringExtension.InList(entityName, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.WEtlTabelaCodigoAjusteSped"))
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "WEtlTabelaCodigoAjusteSped",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped",
                    ParentClassName = null,
                    DisplayName = "WEtlTabelaCodigoAjusteSped",
                    ClearMethodName = "ClearWEtlTabelaCodigoAjusteSped",
                    QueryMethodName = "GetPagedWEtlTabelaCodigoAjusteSped",
                    CountingMethodName = "GetWEtlTabelaCodigoAjusteSpedCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.WEtlTabelaCodigoAjusteSped"), false)
                });
            if (StringExtension.InList(entityName, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.TabelaCodigoAjusteSped"))
                result.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "TabelaCodigoAjusteSped",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped",
                    ParentClassName = null,
                    DisplayName = "TabelaCodigoAjusteSped",
                    ClearMethodName = "ClearTabelaCodigoAjusteSped",
                    QueryMethodName = "GetPagedTabelaCodigoAjusteSped",
                    CountingMethodName = "GetTabelaCodigoAjusteSpedCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.TabelaCodigoAjusteSped"), false)
                });
            // The list holds at most two entries, one for each type block that matched, and is
            // returned as the serialized string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #endregion getEntityMetaData

        /// <summary>
        /// A GET-callable alias of ClearWEtlTabelaCodigoAjusteSped that returns the same
        /// one-element list.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<WEtlTabelaCodigoAjusteSped> ClearJsonWEtlTabelaCodigoAjusteSped()
        {
            return ClearWEtlTabelaCodigoAjusteSped();
        }

        /// <summary>
        /// Returns a one-element list holding a newly constructed entity, giving clients a blank
        /// record to fill in. It does not touch the database or the context.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<WEtlTabelaCodigoAjusteSped> ClearWEtlTabelaCodigoAjusteSped()
        {
            return new List<WEtlTabelaCodigoAjusteSped> { new WEtlTabelaCodigoAjusteSped() };
        }

        /// <summary>
        /// A GET-callable alias of ClearTabelaCodigoAjusteSped.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TabelaCodigoAjusteSped> ClearJsonTabelaCodigoAjusteSped()
        {
            return ClearTabelaCodigoAjusteSped();
        }

        /// <summary>
        /// Does the same as ClearWEtlTabelaCodigoAjusteSped for the other type: one newly
        /// constructed TabelaCodigoAjusteSped and no database access.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TabelaCodigoAjusteSped> ClearTabelaCodigoAjusteSped()
        {
            return new List<TabelaCodigoAjusteSped> { new TabelaCodigoAjusteSped() };
        }

        #region selectAllMethods

        /// <summary>
        /// A wrapper marked HasSideEffects = false so it can be queried with GET. The method it
        /// forwards to includes this wrapper's name in its exact-name list, so when this wrapper is
        /// the current operation the Auto check there is skipped.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetJsonWEtlTabelaCodigoAjusteSped()
        {
            return GetWEtlTabelaCodigoAjusteSped();
        }

        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSped()
        {
            // When this method is itself the called operation, its attributes have already
            // authorized it. When it is reached from another operation, it runs the Auto check
            // once, and the IsSecure flag lets later calls on this instance skip it. If
            // AuthorizationContext, ServiceContext or the operation is null, the check runs too.
            if (!IsSecure)
            {
                // The names sit between commas so that Contains matches whole names only. For
                // example, an operation named GetWEtlTabelaCodigoAjusteSpedNoAssociations produces
                // ",GetWEtlTabelaCodigoAjusteSpedNoAssociations,", which is not inside this list,
                // so that caller still goes through the Auto check.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetWEtlTabelaCodigoAjusteSped,GetJsonWEtlTabelaCodigoAjusteSped,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A new attribute instance is created and asked to authorize this service. Any
                    // result other than Allowed throws a DomainException with the result's
                    // message.
                    AuthorizationResult authResult = new WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    // Set only after a successful check, so a refused call leaves IsSecure false
                    // and the next call checks again.
                    IsSecure = true;
                }
            }
            // The query is composed here but not run. It executes when it is enumerated later, and
            // OnSearching receives it through a ref parameter, so it can still change the query.
            IQueryable<WEtlTabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.W_ETL_TABELA_CODIGO_AJUSTE_SPED
                   select new WEtlTabelaCodigoAjusteSped
                   {
                       // Columns map one to one. FiltroRep is built in SQL with
                       // SqlFunctions.StringConvert, which right-aligns the number in ten
                       // characters, so Trim is needed: ID 42 gives "        42" and then
                       // "ID_CODIGO_AJUSTE_SPED=42". TabelaRep is the same constant on every row.
                       CodigoAjuste = entity0.CODIGO_AJUSTE,
                       DataFim = entity0.DATA_FIM,
                       DataInicio = entity0.DATA_INICIO,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                       IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                       IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                       Inativo = entity0.INATIVO,
                       IndicadorApuracao = entity0.INDICADOR_APURACAO,
                       PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                       Tabela = entity0.TABELA,
                       Uf = entity0.UF,
                       FiltroRep = "ID_CODIGO_AJUSTE_SPED=" + SqlFunctions.StringConvert((Decimal?)((Decimal)entity0.ID_CODIGO_AJUSTE_SPED)).Trim(),
                       TabelaRep = "TABELA_CODIGO_AJUSTE_SPED"
                   };
            // The second argument is false here, while the NoAssociations and paged variants pass
            // true. The third is null because this query has no search list.
            WEtlTabelaCodigoAjusteSped.OnSearching(ref result, false, null);
            return result;
        }

        /// <summary>
        /// A GET-callable wrapper of the NoAssociations query; its name is in that method's
        /// exact-name list.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetJsonWEtlTabelaCodigoAjusteSpedNoAssociations()
        {
            return GetWEtlTabelaCodigoAjusteSpedNoAssociations();
        }

        /// <summary>
        /// Builds the same authorization check and projection as GetWEtlTabelaCodigoAjusteSped. The
        /// only difference in the result is the true passed to OnSearching.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSpedNoAssociations()
        {
            if (!IsSecure)
            {
                // Only this method and its Json wrapper are in the list, so reaching this method
                // from any other operation runs the Auto check, unless IsSecure is already set.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetWEtlTabelaCodigoAjusteSpedNoAssociations,GetJsonWEtlTabelaCodigoAjusteSpedNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            IQueryable<WEtlTabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.W_ETL_TABELA_CODIGO_AJUSTE_SPED
                   select new WEtlTabelaCodigoAjusteSped
                   {
                       CodigoAjuste = entity0.CODIGO_AJUSTE,
                       DataFim = entity0.DATA_FIM,
                       DataInicio = entity0.DATA_INICIO,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                       IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                       IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                       Inativo = entity0.INATIVO,
                       IndicadorApuracao = entity0.INDICADOR_APURACAO,
                       PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                       Tabela = entity0.TABELA,
                       Uf = entity0.UF,
                       FiltroRep = "ID_CODIGO_AJUSTE_SPED=" + SqlFunctions.StringConvert((Decimal?)((Decimal)entity0.ID_CODIGO_AJUSTE_SPED)).Trim(),
                       TabelaRep = "TABELA_CODIGO_AJUSTE_SPED"
                   };
            // Passing true here is the only point where this query differs from
            // GetWEtlTabelaCodigoAjusteSped.
            WEtlTabelaCodigoAjusteSped.OnSearching(ref result, true, null);
            return result;
        }

        /// <summary>
        /// A GET-callable wrapper of GetTabelaCodigoAjusteSped.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<TabelaCodigoAjusteSped> GetJsonTabelaCodigoAjusteSped()
        {
            return GetTabelaCodigoAjusteSped();
        }

        /// <summary>
        /// Unlike the W queries, this projection has no FiltroRep or TabelaRep, and no business
        /// filter or OnSearching is applied. The composed query is returned directly.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSped()
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetTabelaCodigoAjusteSped,GetJsonTabelaCodigoAjusteSped,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A refused check throws before any query is composed, so an unauthorized
                    // caller never receives an IQueryable.
                    AuthorizationResult result = new TabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Reads the TABELA_CODIGO_AJUSTE_SPED set instead of W_ETL_TABELA_CODIGO_AJUSTE_SPED
            // and maps the same twelve columns as the W projection.
            return from entity0 in this.ObjectContext.TABELA_CODIGO_AJUSTE_SPED
                   select new TabelaCodigoAjusteSped
                   {
                       CodigoAjuste = entity0.CODIGO_AJUSTE,
                       DataFim = entity0.DATA_FIM,
                       DataInicio = entity0.DATA_INICIO,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                       IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                       IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                       Inativo = entity0.INATIVO,
                       IndicadorApuracao = entity0.INDICADOR_APURACAO,
                       PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                       Tabela = entity0.TABELA,
                       Uf = entity0.UF
                   };
        }

        /// <summary>
        /// A GET-callable wrapper of GetTabelaCodigoAjusteSpedNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<TabelaCodigoAjusteSped> GetJsonTabelaCodigoAjusteSpedNoAssociations()
        {
            return GetTabelaCodigoAjusteSpedNoAssociations();
        }

        /// <summary>
        /// Its body matches GetTabelaCodigoAjusteSped except for the names in the exact-name list.
        /// There is no OnSearching call here to tell the two results apart.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSpedNoAssociations()
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetTabelaCodigoAjusteSpedNoAssociations,GetJsonTabelaCodigoAjusteSpedNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new TabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            return from entity0 in this.ObjectContext.TABELA_CODIGO_AJUSTE_SPED
                   select new TabelaCodigoAjusteSped
                   {
                       CodigoAjuste = entity0.CODIGO_AJUSTE,
                       DataFim = entity0.DATA_FIM,
                       DataInicio = entity0.DATA_INICIO,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                       IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                       IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                       Inativo = entity0.INATIVO,
                       IndicadorApuracao = entity0.INDICADOR_APURACAO,
                       PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                       Tabela = entity0.TABELA,
                       Uf = entity0.UF
                   };
        }

        #endregion selectAllMethods

        #region addToEntitySearch

        /// <summary>
        /// Stores searchDefinition in the web cache under the GUID's string form. A client can then
        /// run a ByEntitySearchId query with only the GUID instead of sending the search again. The
        /// third argument goes to WebCacheHelper as it is.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the entry that AddEntitySearchId stored under this GUID's string form.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #endregion addToEntitySearch

        #region selectWithCache

        /// <summary>
        /// Looks up the search string stored by AddEntitySearchId and runs it through
        /// GetWEtlTabelaCodigoAjusteSpedByEntitySearch, so authorization and filtering are those of
        /// that method. The as-cast gives null when the cached value is null or not a string.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSpedByEntitySearchId(Guid entitySearchId)
        {
            String query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetWEtlTabelaCodigoAjusteSpedByEntitySearch(query);
        }

        /// <summary>
        /// Like GetWEtlTabelaCodigoAjusteSpedByEntitySearchId, but the cached search goes to the
        /// NoAssociations search instead.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSpedByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetWEtlTabelaCodigoAjusteSpedByEntitySearchNoAssociations(query);
        }

        /// <summary>
        /// Looks up the cached search string and runs it through
        /// GetTabelaCodigoAjusteSpedByEntitySearch, with that method's authorization and filtering.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSpedByEntitySearchId(Guid entitySearchId)
        {
            String query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetTabelaCodigoAjusteSpedByEntitySearch(query);
        }

        /// <summary>
        /// Looks up the cached search string and runs it through the NoAssociations search for
        /// TabelaCodigoAjusteSped.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSpedByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetTabelaCodigoAjusteSpedByEntitySearchNoAssociations(query);
        }

        #endregion selectWithCache

        #region selectByExample

        /// <summary>
        /// Turns an example entity into an EntitySearch list, serializes it and passes the string
        /// to the search query, which deserializes it again. The criteria therefore go through the
        /// same parsing, filtering and authorization as a client search. [Ignore] keeps this helper
        /// out of the exposed operations, and the result is still a deferred query, typed as
        /// IEnumerable.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSpedByExample(WEtlTabelaCodigoAjusteSped entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            String query = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetWEtlTabelaCodigoAjusteSpedByEntitySearch(query);
        }

        /// <summary>
        /// The same example-to-search round trip, sent to the NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSpedByExampleNoAssociations(WEtlTabelaCodigoAjusteSped entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            String query = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetWEtlTabelaCodigoAjusteSpedByEntitySearchNoAssociations(query);
        }

        /// <summary>
        /// The example-to-search round trip for TabelaCodigoAjusteSped. Its search applies only the
        /// Entity SQL predicate, with no business filter.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSpedByExample(TabelaCodigoAjusteSped entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            String query = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetTabelaCodigoAjusteSpedByEntitySearch(query);
        }

        /// <summary>
        /// The example-to-search round trip for the TabelaCodigoAjusteSped NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSpedByExampleNoAssociations(TabelaCodigoAjusteSped entity)
        {
            List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);
            String query = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            return GetTabelaCodigoAjusteSpedByEntitySearchNoAssociations(query);
        }

        #endregion selectByExample

        #region selectBySearch

        /// <summary>
        /// A GET-callable wrapper. Its name appears in the exact-name list of the method it
        /// forwards to.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetJsonWEtlTabelaCodigoAjusteSpedByEntitySearch(String serializedEntitySearch)
        {
            return GetWEtlTabelaCodigoAjusteSpedByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Searches W_ETL_TABELA_CODIGO_AJUSTE_SPED with criteria sent as a serialized EntitySearch
        /// list. The list is passed through ReplaceFieldToFilterDataKey, and
        /// GetEntityQueryExpression turns the result into an Entity SQL predicate with values as
        /// ObjectParameters. Conditions on the computed FiltroRep and TabelaRep are then added in
        /// LINQ from the original list, and OnSearching runs last.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSpedByEntitySearch(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetWEtlTabelaCodigoAjusteSpedByEntitySearch,GetJsonWEtlTabelaCodigoAjusteSpedByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty string becomes an empty list, which leads to an empty predicate
            // below and so to every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlTabelaCodigoAjusteSped), true);
            // The predicate comes back through ref query and the values through paramList. The
            // predicate refers to the current row as it, the alias that ObjectQuery.Where uses for
            // string predicates.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            // Where needs a predicate, so an empty one is replaced by the Entity SQL literal true.
            // A search with no criteria therefore returns the whole set.
            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<WEtlTabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.W_ETL_TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray())
                                                            select new WEtlTabelaCodigoAjusteSped
                                                            {
                                                                CodigoAjuste = entity0.CODIGO_AJUSTE,
                                                                DataFim = entity0.DATA_FIM,
                                                                DataInicio = entity0.DATA_INICIO,
                                                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                                                                IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                                                                IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                                                                Inativo = entity0.INATIVO,
                                                                IndicadorApuracao = entity0.INDICADOR_APURACAO,
                                                                PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                                                                Tabela = entity0.TABELA,
                                                                Uf = entity0.UF,
                                                                FiltroRep = "ID_CODIGO_AJUSTE_SPED=" + SqlFunctions.StringConvert((Decimal?)((Decimal)entity0.ID_CODIGO_AJUSTE_SPED)).Trim(),
                                                                TabelaRep = "TABELA_CODIGO_AJUSTE_SPED"
                                                            };
            // Uses entitySearchList rather than the filtered list, so the FiltroRep and TabelaRep
            // conditions are read as the client sent them and added as Where clauses on the
            // projection.
            SetWEtlTabelaCodigoAjusteSpedBusinessFilter(ref result, entitySearchList);
            // OnSearching gets the composed query, the false flag and the deserialized list.
            WEtlTabelaCodigoAjusteSped.OnSearching(ref result, false, entitySearchList);
            return result;
        }

        /// <summary>
        /// A GET-callable wrapper of the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetJsonWEtlTabelaCodigoAjusteSpedByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetWEtlTabelaCodigoAjusteSpedByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Runs the same steps as GetWEtlTabelaCodigoAjusteSpedByEntitySearch. Only the names in
        /// the exact-name list and the true flag passed to OnSearching differ.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetWEtlTabelaCodigoAjusteSpedByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetWEtlTabelaCodigoAjusteSpedByEntitySearchNoAssociations,GetJsonWEtlTabelaCodigoAjusteSpedByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            // The same typeof(WEtlTabelaCodigoAjusteSped) is passed as in the associated search,
            // so both variants build identical predicates from the same input.
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlTabelaCodigoAjusteSped), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            if (query.IsNullOrEmpty())
                query = "true";

            IQueryable<WEtlTabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.W_ETL_TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray())
                                                            select new WEtlTabelaCodigoAjusteSped
                                                            {
                                                                CodigoAjuste = entity0.CODIGO_AJUSTE,
                                                                DataFim = entity0.DATA_FIM,
                                                                DataInicio = entity0.DATA_INICIO,
                                                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                                                                IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                                                                IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                                                                Inativo = entity0.INATIVO,
                                                                IndicadorApuracao = entity0.INDICADOR_APURACAO,
                                                                PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                                                                Tabela = entity0.TABELA,
                                                                Uf = entity0.UF,
                                                                FiltroRep = "ID_CODIGO_AJUSTE_SPED=" + SqlFunctions.StringConvert((Decimal?)((Decimal)entity0.ID_CODIGO_AJUSTE_SPED)).Trim(),
                                                                TabelaRep = "TABELA_CODIGO_AJUSTE_SPED"
                                                            };
            SetWEtlTabelaCodigoAjusteSpedBusinessFilter(ref result, entitySearchList);
            // True is passed here, matching the other NoAssociations and paged variants.
            WEtlTabelaCodigoAjusteSped.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        /// <summary>
        /// Adds LINQ conditions for the two computed properties. For each search entry named
        /// WEtlTabelaCodigoAjusteSped, it looks for Field expressions naming FiltroRep or
        /// TabelaRep, by property name or by the exact text shown, and expects the next two
        /// expressions to be an Operator and a Value. Each match adds one Where, so several matches
        /// must all hold. Operators other than ==, !=, Contains, StartsWith, EndsWith and Like add
        /// nothing.
        /// </summary>
        [IgnoreAttribute()]
        private void SetWEtlTabelaCodigoAjusteSpedBusinessFilter(ref IQueryable<WEtlTabelaCodigoAjusteSped> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "WEtlTabelaCodigoAjusteSped"))
                {
                    // The Field value must equal FiltroRep or the quoted expression text character
                    // for character. Any other spelling of the same expression is not matched
                    // here.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_CODIGO_AJUSTE_SPED=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED)).Trim()")))
                    {
                        // IndexOf gives the Field's position so the Operator and Value after it
                        // can be read. The bounds test keeps index + 2 inside the list: with three
                        // expressions, a Field at 0 passes, but a Field at 1 or 2 is skipped.
                        var index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            var functionName = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;
                            // A value that IsNullOrEmpty reports as empty adds no condition.
                            if (!value.IsNullOrEmpty())
                            {
                                // A Like value is mapped to a string method by where its % signs
                                // sit, and the % signs are then removed. For example, "%42%"
                                // becomes Contains "42", "%42" becomes EndsWith "42", and "42%" or
                                // a plain "42" becomes StartsWith "42".
                                if (functionName == "Like")
                                {
                                    String valstr = value.ToString();
                                    if (valstr.Right(1) == "%" && valstr.Left(1) == "%")
                                    {
                                        valstr = valstr.Replace("%", "");
                                        functionName = "Contains";
                                    }
                                    else if (valstr.Left(1) == "%")
                                    {
                                        valstr = valstr.Replace("%", "");
                                        functionName = "EndsWith";
                                    }
                                    else
                                    {
                                        valstr = valstr.Replace("%", "");
                                        functionName = "StartsWith";
                                    }
                                    value = valstr;
                                }
                                // From here on the value must be a string. After a Like rewrite it
                                // always is; for other operators, a value of another type makes
                                // the cast throw.
                                string tmpFiltroRep1 = (String)value;
                                string tmpFiltroRep2 = (String)value;
                                string tmpFiltroRep7 = (String)value;
                                string tmpFiltroRep8 = (String)value;
                                string tmpFiltroRep9 = (String)value;
                                // Each case's lambda captures its own local, and query is
                                // reassigned, so successive conditions combine with AND.
                                switch (functionName)
                                {
                                    case "==":
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;

                                    case "!=":
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;

                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;

                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;

                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;

                                    // continue moves on to the next matching Field expression, so
                                    // an operator such as > leaves the query unchanged.
                                    default:
                                        continue;
                                }
                            }
                        }
                    }

                    // Handles TabelaRep the same way, matched by name or by its quoted constant
                    // text. TabelaRep is the same constant on every row, so == with that constant
                    // keeps all rows and == with any other value keeps none.
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'TABELA_CODIGO_AJUSTE_SPED'")))
                    {
                        var index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            var functionName = entitySearch.Expressions[index + 1].Value.ToString();
                            var value = entitySearch.Expressions[index + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                // The same Like rewrite as for FiltroRep: "TABELA%" becomes
                                // StartsWith "TABELA".
                                if (functionName == "Like")
                                {
                                    String valstr = value.ToString();
                                    if (valstr.Right(1) == "%" && valstr.Left(1) == "%")
                                    {
                                        valstr = valstr.Replace("%", "");
                                        functionName = "Contains";
                                    }
                                    else if (valstr.Left(1) == "%")
                                    {
                                        valstr = valstr.Replace("%", "");
                                        functionName = "EndsWith";
                                    }
                                    else
                                    {
                                        valstr = valstr.Replace("%", "");
                                        functionName = "StartsWith";
                                    }
                                    value = valstr;
                                }
                                // As above, a non-Like value must already be a string for these
                                // casts.
                                string tmpTabelaRep1 = (String)value;
                                string tmpTabelaRep2 = (String)value;
                                string tmpTabelaRep7 = (String)value;
                                string tmpTabelaRep8 = (String)value;
                                string tmpTabelaRep9 = (String)value;
                                // Each supported operator adds one Where on TabelaRep. Unsupported
                                // ones fall to default and add nothing.
                                switch (functionName)
                                {
                                    case "==":
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;

                                    case "!=":
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;

                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;

                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;

                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;

                                    default:
                                        continue;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A GET-callable wrapper of GetTabelaCodigoAjusteSpedByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<TabelaCodigoAjusteSped> GetJsonTabelaCodigoAjusteSpedByEntitySearch(String serializedEntitySearch)
        {
            return GetTabelaCodigoAjusteSpedByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds the Entity SQL predicate the same way as the W search, but runs no business
        /// filter and no OnSearching. The projection has no FiltroRep or TabelaRep, so conditions
        /// on them get no LINQ step here.
        /// </summary>
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSpedByEntitySearch(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetTabelaCodigoAjusteSpedByEntitySearch,GetJsonTabelaCodigoAjusteSpedByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new TabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            // typeof(TabelaCodigoAjusteSped) is passed, so the list is adjusted for this entity
            // type rather than the W type.
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaCodigoAjusteSped), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            if (query.IsNullOrEmpty())
                query = "true";
            IQueryable<TabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray())
                                                        select new TabelaCodigoAjusteSped
                                                        {
                                                            CodigoAjuste = entity0.CODIGO_AJUSTE,
                                                            DataFim = entity0.DATA_FIM,
                                                            DataInicio = entity0.DATA_INICIO,
                                                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                            DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                                                            IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                                                            IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                                                            Inativo = entity0.INATIVO,
                                                            IndicadorApuracao = entity0.INDICADOR_APURACAO,
                                                            PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                                                            Tabela = entity0.TABELA,
                                                            Uf = entity0.UF
                                                        };
            return result;
        }

        /// <summary>
        /// A GET-callable wrapper of the NoAssociations search for TabelaCodigoAjusteSped.
        /// </summary>
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        public IQueryable<TabelaCodigoAjusteSped> GetJsonTabelaCodigoAjusteSpedByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetTabelaCodigoAjusteSpedByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Its body matches GetTabelaCodigoAjusteSpedByEntitySearch; only the operation names in
        /// the exact-name list differ.
        /// </summary>
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        public IQueryable<TabelaCodigoAjusteSped> GetTabelaCodigoAjusteSpedByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetTabelaCodigoAjusteSpedByEntitySearchNoAssociations,GetJsonTabelaCodigoAjusteSpedByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new TabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaCodigoAjusteSped), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            if (query.IsNullOrEmpty())
                query = "true";
            IQueryable<TabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray())
                                                        select new TabelaCodigoAjusteSped
                                                        {
                                                            CodigoAjuste = entity0.CODIGO_AJUSTE,
                                                            DataFim = entity0.DATA_FIM,
                                                            DataInicio = entity0.DATA_INICIO,
                                                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                            DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                                                            IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                                                            IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                                                            Inativo = entity0.INATIVO,
                                                            IndicadorApuracao = entity0.INDICADOR_APURACAO,
                                                            PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                                                            Tabela = entity0.TABELA,
                                                            Uf = entity0.UF
                                                        };
            return result;
        }

        #endregion selectBySearch

        #region selectPaged

        /// <summary>
        /// A GET-callable wrapper of the paged W query.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetJsonPagedWEtlTabelaCodigoAjusteSped(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedWEtlTabelaCodigoAjusteSped(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Runs the W search and returns one page. Rows are ordered by ID_CODIGO_AJUSTE_SPED
        /// because LINQ to Entities needs an ordering before Skip. For example, skip 20 and take 10
        /// return the 21st to 30th matching rows in ID order after the business filter. OnSearching
        /// receives true, as in the NoAssociations variants.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlTabelaCodigoAjusteSped> GetPagedWEtlTabelaCodigoAjusteSped(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetPagedWEtlTabelaCodigoAjusteSped,GetJsonPagedWEtlTabelaCodigoAjusteSped,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlTabelaCodigoAjusteSped), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            if (query.IsNullOrEmpty())
                query = "true";
            // The ordering is placed on the entity set ahead of the projection, and it carries
            // through the select and the FiltroRep filter to Skip.
            IQueryable<WEtlTabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.W_ETL_TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray()).OrderBy(entity0 => entity0.ID_CODIGO_AJUSTE_SPED)
                                                            select new WEtlTabelaCodigoAjusteSped
                                                            {
                                                                CodigoAjuste = entity0.CODIGO_AJUSTE,
                                                                DataFim = entity0.DATA_FIM,
                                                                DataInicio = entity0.DATA_INICIO,
                                                                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                                                                IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                                                                IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                                                                Inativo = entity0.INATIVO,
                                                                IndicadorApuracao = entity0.INDICADOR_APURACAO,
                                                                PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                                                                Tabela = entity0.TABELA,
                                                                Uf = entity0.UF,
                                                                FiltroRep = "ID_CODIGO_AJUSTE_SPED=" + SqlFunctions.StringConvert((Decimal?)((Decimal)entity0.ID_CODIGO_AJUSTE_SPED)).Trim(),
                                                                TabelaRep = "TABELA_CODIGO_AJUSTE_SPED"
                                                            };
            // Skip and Take are applied after the business filter and before OnSearching below.
            SetWEtlTabelaCodigoAjusteSpedBusinessFilter(ref result, entitySearchList);

            // skip and take come straight from the caller: skip 0 with take 10 gives the first ten
            // rows, and take 0 gives none.
            result = result.Skip(skip).Take(take);
            WEtlTabelaCodigoAjusteSped.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        /// <summary>
        /// Counts the rows that match the Entity SQL predicate alone, with no projection, business
        /// filter or OnSearching, so conditions on FiltroRep or TabelaRep do not narrow this count.
        /// The comma list holds only this method's name because it has no Json wrapper.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public int GetWEtlTabelaCodigoAjusteSpedCounting(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetWEtlTabelaCodigoAjusteSpedCounting,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlTabelaCodigoAjusteSped), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            if (query.IsNullOrEmpty())
                query = "true";
            // Each row is projected to the constant 1 before Count, so the database is asked only
            // for a row count.
            return this.ObjectContext.W_ETL_TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// A GET-callable wrapper of the paged TabelaCodigoAjusteSped query.
        /// </summary>
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        public IQueryable<TabelaCodigoAjusteSped> GetJsonPagedTabelaCodigoAjusteSped(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedTabelaCodigoAjusteSped(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of TabelaCodigoAjusteSped in ID order, with no business filter or
        /// OnSearching. Skip and Take apply directly to the rows that pass the Entity SQL
        /// predicate.
        /// </summary>
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        public IQueryable<TabelaCodigoAjusteSped> GetPagedTabelaCodigoAjusteSped(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetPagedTabelaCodigoAjusteSped,GetJsonPagedTabelaCodigoAjusteSped,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new TabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaCodigoAjusteSped), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            if (query.IsNullOrEmpty())
                query = "true";
            IQueryable<TabelaCodigoAjusteSped> result = from entity0 in this.ObjectContext.TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray()).OrderBy(entity0 => entity0.ID_CODIGO_AJUSTE_SPED)
                                                        select new TabelaCodigoAjusteSped
                                                        {
                                                            CodigoAjuste = entity0.CODIGO_AJUSTE,
                                                            DataFim = entity0.DATA_FIM,
                                                            DataInicio = entity0.DATA_INICIO,
                                                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                            DescricaoAjuste = entity0.DESCRICAO_AJUSTE,
                                                            IdCodigoAjusteSped = entity0.ID_CODIGO_AJUSTE_SPED,
                                                            IdSubItemApuracao = entity0.ID_SUB_ITEM_APURACAO,
                                                            Inativo = entity0.INATIVO,
                                                            IndicadorApuracao = entity0.INDICADOR_APURACAO,
                                                            PorcCredPresumido = entity0.PORC_CRED_PRESUMIDO,
                                                            Tabela = entity0.TABELA,
                                                            Uf = entity0.UF
                                                        };
            // With skip 0 and take 25, the first 25 rows in ID order are returned.
            result = result.Skip(skip).Take(take);

            return result;
        }

        /// <summary>
        /// Counts TabelaCodigoAjusteSped rows that match the Entity SQL predicate. It uses the same
        /// predicate steps as the paged query, so the count covers the same rows that query pages
        /// through.
        /// </summary>
        [TabelaCodigoAjusteSpedQueryCustomAuthorization()]
        [TabelaCodigoAjusteSpedQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public int GetTabelaCodigoAjusteSpedCounting(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetTabelaCodigoAjusteSpedCounting,").Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = new TabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String query = String.Empty;
            List<ObjectParameter> paramList = new List<ObjectParameter>();
            var entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaCodigoAjusteSped), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref query, paramList, "", "it");
            if (query.IsNullOrEmpty())
                query = "true";
            return this.ObjectContext.TABELA_CODIGO_AJUSTE_SPED.Where(query, paramList.ToArray()).Select(entity => 1).Count();
        }

        #endregion selectPaged

        #region updateInsertDeleteMethods

        /// <summary>
        /// The Auto attribute runs when the current operation is missing or has any name other than
        /// this method's, for example when this method is called directly. After that, the entity
        /// goes to ApplyChanges with the context, no original and the Update operation.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedUpdateCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateWEtlTabelaCodigoAjusteSped(WEtlTabelaCodigoAjusteSped entity)
        {
            if (!IsSecure)
            {
                // Unlike the comma lists in the queries, this compares against one exact name,
                // because write operations have no Json wrapper.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWEtlTabelaCodigoAjusteSped")
                {
                    AuthorizationResult result = new WEtlTabelaCodigoAjusteSpedUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Passes null as the original entity, whereas AddCustomChanges passes the original the
            // caller supplies.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Follows the same pattern for inserts. Later in Submit, after the save, the inserted
        /// entity's keys are refreshed if it is a Beltaro.Data.Entity.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedInsertCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertWEtlTabelaCodigoAjusteSped(WEtlTabelaCodigoAjusteSped entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWEtlTabelaCodigoAjusteSped")
                {
                    AuthorizationResult result = new WEtlTabelaCodigoAjusteSpedInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            // The Insert operation given here is what Submit's GetChangeOperation check later
            // looks for when deciding which entries get RefreshKeys.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Follows the same pattern for deletes, using the Delete-specific Auto attribute and
        /// ChangeOperation.Delete.
        /// </summary>
        [WEtlTabelaCodigoAjusteSpedDeleteCustomAuthorization()]
        [WEtlTabelaCodigoAjusteSpedDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteWEtlTabelaCodigoAjusteSped(WEtlTabelaCodigoAjusteSped entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWEtlTabelaCodigoAjusteSped")
                {
                    AuthorizationResult result = new WEtlTabelaCodigoAjusteSpedDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// The update operation for TabelaCodigoAjusteSped, with its own Update Auto attribute and
        /// the exact-name comparison.
        /// </summary>
        [TabelaCodigoAjusteSpedUpdateCustomAuthorization()]
        [Update]
        [TabelaCodigoAjusteSpedUpdateCustomAuthorizationAuto()]
        public void UpdateTabelaCodigoAjusteSped(TabelaCodigoAjusteSped entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTabelaCodigoAjusteSped")
                {
                    AuthorizationResult result = new TabelaCodigoAjusteSpedUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// The insert operation for TabelaCodigoAjusteSped. Its keys are refreshed in Submit like
        /// the W type's.
        /// </summary>
        [Insert]
        [TabelaCodigoAjusteSpedInsertCustomAuthorization()]
        [TabelaCodigoAjusteSpedInsertCustomAuthorizationAuto()]
        public void InsertTabelaCodigoAjusteSped(TabelaCodigoAjusteSped entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTabelaCodigoAjusteSped")
                {
                    AuthorizationResult result = new TabelaCodigoAjusteSpedInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// The delete operation for TabelaCodigoAjusteSped. Once IsSecure is set by any earlier
        /// check on this instance, its Auto check is skipped.
        /// </summary>
        [Delete]
        [TabelaCodigoAjusteSpedDeleteCustomAuthorization()]
        [TabelaCodigoAjusteSpedDeleteCustomAuthorizationAuto()]
        public void DeleteTabelaCodigoAjusteSped(TabelaCodigoAjusteSped entity)
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTabelaCodigoAjusteSped")
                {
                    AuthorizationResult result = new TabelaCodigoAjusteSpedDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion updateInsertDeleteMethods
    }
}

#pragma warning restore 1591
