/*
 * Exposes a price-table entity hierarchy over the POS9531 Entity Framework context as a
 * client-accessible domain service and saves change sets against it. Submit first reshapes the
 * incoming set through AdjustHierarchyForSaving and then calls base.Submit, whose persist step
 * runs the overridden PersistChangeSet; that method opens a ReadCommitted TransactionScope and
 * keeps it in a field. Back in Submit, the scope is completed only when the set has no errors,
 * after inserted entities reload their keys and, in a SaveEntities call, temporary-to-real key
 * pairs are recorded. SaveEntities and both SubmitData overloads let server code push entries
 * through this same path without a client request. The JSON region returns metadata describing the
 * four-level entity tree, plus template objects holding one empty instance per level.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.ETL9001.BO;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using System.Data.Objects.DataClasses;
    using System.Transactions;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Linq.Expressions;


    // Implements application logic using the POS9531 context.
    [LjEtlTabelasPrecoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlTabelasPrecoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlTabelasPrecoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while a SaveEntities call is running; it makes Submit add one DataKeyMapping
        /// per change set entry to _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is reused: it is cleared at the start of each SaveEntities call
        /// and returned to the caller.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Either injected through a constructor or created lazily in CreateObjectContext; once
        /// set, it is reused for the life of the service.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Lets SubmitData call Initialize on every call without re-running base initialization or
        /// replacing the AuthorizationContext.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Holds the hierarchy-adjusted set from the latest Submit, for GetChangeSet; it is
        /// overwritten on each Submit and never cleared.
        /// </summary>
        private ChangeSet currentChangeSet;


        public bool IsSecure
        {
            get; set;
        }

        public Dictionary<string, string> Headers
        {
            get; set;
        }

        /// <summary>
        /// An empty connection string and null context mean CreateObjectContext will build an
        /// ExtendedPOS9531 from an empty string.
        /// </summary>
        public LjEtlTabelasPrecoDomainService()
            : this("", null, null)
        {
        }

        public LjEtlTabelasPrecoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlTabelasPrecoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }
        public LjEtlTabelasPrecoDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every constructor ends here, and none of them opens a context; creation is deferred
        /// until ObjectContext is first used.
        /// </summary>
        public LjEtlTabelasPrecoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();

            // The flag must be set before Submit, because the mapping step inside Submit checks it
            // for each entry.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            // Returns the internal list, with one mapping per entry in entry order; the next
            // SaveEntities call clears this same list.
            return _keyMappings;
        }


        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization is evaluated through a service provider built around this
                // instance.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlTabelasPrecoServiceProvider(this));

                _isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // Built only when no context was injected; CommandTimeout of int.MaxValue seconds
                // removes any practical command timeout.
                dataContext = new ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            // LinqToEntitiesDomainService.ObjectContext creates its context through
            // CreateObjectContext on first access, so this returns the injected or lazily built
            // POS9531.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context without a ChangeSet, so nothing reaches
            // the database until SaveCustomChanges.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by member name, so a name missing from
            // DomainOperation makes Enum.Parse throw; the single entry gets id 0.
            ChangeSetEntry[] ChangeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialization must come before Submit so the base service has its context and the
            // authorization context is set.
            this.Initialize(context);
            this.Submit(new ChangeSet(ChangeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing the service or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> ChangeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry id is its list index, which keeps ids unique within the set; for
                // example, three changes get ids 0, 1 and 2.
                ChangeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(ChangeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave marks the tracked entities unchanged after the write, so a
            // later save does not resend them.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here makes Submit return false before base.Submit runs, so nothing is
        /// persisted.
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

        #region Custom CUD

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool isChangesetChanged = false;

            // Matches only entries whose runtime type is exactly TabelasPreco and that carry no
            // association data; a subclass passes the "is" test but fails the name test.
            var entityList = changeSet.ChangeSetEntries.Where(e => e.Entity is TabelasPreco && e.Entity.GetType().Name == "TabelasPreco" && e.Associations == null && e.OriginalAssociations == null)
                              .ToList();

            foreach (var entitydata in entityList)
            {
                // Each root entity may rework the entries of changeSet itself; a single true
                // result is enough to trigger the rebuild below.
                if (((TabelasPreco)entitydata.Entity).AdjustHierarchyForSaving(entitydata, changeSet))
                {
                    isChangesetChanged = true;
                }
            }

            if (isChangesetChanged)
            {
                // A new ChangeSet is built from the current entries list so that later steps work
                // on the reworked entries.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        #endregion            

        public override bool Submit(ChangeSet changeSet)
        {
            bool hasSuccess = false;

            try
            {
                // Both the local and the field take the adjusted set, so GetChangeSet and every
                // later step see the same object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;                    
                }

                OnSavingChanges(changeSet);

                // base.Submit runs authorization, validation and execution and then
                // PersistChangeSet, which leaves transactionScope open for the code below.
                hasSuccess = base.Submit(changeSet);

                // The scope is non-null only if PersistChangeSet ran; when the set has errors, the
                // scope is never completed, so disposing it in finally rolls the work back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string idFieldName = string.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, and it is read before
                            // RefreshKeys so that tempValue holds the client-side key.
                            idFieldName = changeSetEntry.Entity.GetType().GetKeyProperties().First();

                            tempValue = changeSetEntry.Entity.GetPropertyValue(idFieldName);
                        }

                        // Only inserted entities reload their keys, to pick up values the database
                        // generated.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity &&
                            changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = changeSetEntry.Entity.GetPropertyValue(idFieldName);

                            // For example, an insert sent with key -1 that the database stores as
                            // 57 gives TempValue -1 and RealValue 57; entries that are not inserts
                            // are also recorded, with both values equal.
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing before disposal is what commits the transaction.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException that carries the message and the
                // inner exception of the caught error, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and on failure; nulling the field lets the next Submit see that
                // no scope is open.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, after the transaction has been committed
            // or rolled back.
            OnSavedChanges(changeSet);

            return hasSuccess;
        }

        /// <summary>
        /// Shared between PersistChangeSet, which creates the scope, and Submit, which completes
        /// and disposes it.
        /// </summary>
        TransactionScope transactionScope;

        protected override bool PersistChangeSet()
        {
            // Required joins an existing ambient transaction if there is one; the scope is left
            // open on return so that Submit decides whether to commit.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // The base persist saves the context changes inside the scope just opened.
            var hasSuccessPersist = base.PersistChangeSet();

            return hasSuccessPersist;
        }

        #region JSON

        /// <summary>
        /// Exibe o JSON da entidade
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // A side-effect-free alias, so the same metadata can be fetched through a
            // side-effect-free invoke.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Exibe o JSON da entidade
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();

            // All four checks test the same root name, so only the TabelasPreco full name yields
            // entries: the root plus three children linked through ParentClassName. Any other name
            // serializes an empty list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlTabelasPreco.TabelasPreco"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TabelasPreco",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelasPreco",
                    ParentClassName = null,
                    DisplayName = "TabelasPreco",
                    ClearMethodName = "ClearTabelasPreco",
                    QueryMethodName = "GetPagedTabelasPreco",
                    CountingMethodName = "GetTabelasPrecoCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelasPreco.TabelasPreco").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlTabelasPreco.TabelasPreco"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaOperacoesVenda",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelasPreco",
                    ParentClassName = "TabelasPreco",
                    DisplayName = "LojaOperacoesVenda",
                    ClearMethodName = "ClearLojaOperacoesVenda",
                    QueryMethodName = "GetPagedLojaOperacoesVenda",
                    CountingMethodName = "GetLojaOperacoesVendaCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelasPreco.LojaOperacoesVenda").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlTabelasPreco.TabelasPreco"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaOperacoesPgtos",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelasPreco",
                    ParentClassName = "LojaOperacoesVenda",
                    DisplayName = "LojaOperacoesPgtos",
                    ClearMethodName = "ClearLojaOperacoesPgtos",
                    QueryMethodName = "GetPagedLojaOperacoesPgtos",
                    CountingMethodName = "GetLojaOperacoesPgtosCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelasPreco.LojaOperacoesPgtos").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlTabelasPreco.TabelasPreco"))
            {
                list.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjFidelidadeOperacaoVenda",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelasPreco",
                    ParentClassName = "LojaOperacoesVenda",
                    DisplayName = "LjFidelidadeOperacaoVenda",
                    ClearMethodName = "ClearLjFidelidadeOperacaoVenda",
                    QueryMethodName = "GetPagedLjFidelidadeOperacaoVenda",
                    CountingMethodName = "GetLjFidelidadeOperacaoVendaCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelasPreco.LjFidelidadeOperacaoVenda").GetFunctionalPoints(false)
                });
            }

            // The list is returned as a string produced by the project's serialization helper.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(list);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<TabelasPreco> ClearJsonTabelasPreco()
        {
            // A side-effect-free alias of ClearTabelasPreco.
            return this.ClearTabelasPreco();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<TabelasPreco> ClearTabelasPreco()
        {
            List<TabelasPreco> list = new List<TabelasPreco>();
            // Builds one TabelasPreco holding one LojaOperacoesVenda, which in turn holds one
            // LojaOperacoesPgtos and one LjFidelidadeOperacaoVenda; this matches the parent links
            // in GetMetaData.
            list.Add(new TabelasPreco());

            // The casts that follow depend on these properties holding the List instances assigned
            // just before them.
            list[0].LojaOperacoesVendaList = new List<LojaOperacoesVenda>();
            ((List<LojaOperacoesVenda>)list[0].LojaOperacoesVendaList).Add(new LojaOperacoesVenda());
            ((List<LojaOperacoesVenda>)list[0].LojaOperacoesVendaList)[0].LojaOperacoesPgtosList = new List<LojaOperacoesPgtos>();
            ((List<LojaOperacoesPgtos>)((List<LojaOperacoesVenda>)list[0].LojaOperacoesVendaList)[0].LojaOperacoesPgtosList).Add(new LojaOperacoesPgtos());
            ((List<LojaOperacoesVenda>)list[0].LojaOperacoesVendaList)[0].LjFidelidadeOperacaoVendaList = new List<LjFidelidadeOperacaoVenda>();
            ((List<LjFidelidadeOperacaoVenda>)((List<LojaOperacoesVenda>)list[0].LojaOperacoesVendaList)[0].LjFidelidadeOperacaoVendaList).Add(new LjFidelidadeOperacaoVenda());

            return list;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaOperacoesVenda> ClearJsonLojaOperacoesVenda()
        {
            // A side-effect-free alias of ClearLojaOperacoesVenda.
            return this.ClearLojaOperacoesVenda();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaOperacoesVenda> ClearLojaOperacoesVenda()
        {
            List<LojaOperacoesVenda> list = new List<LojaOperacoesVenda>();
            list.Add(new LojaOperacoesVenda());

            // Gives the sale template one empty payment and one empty loyalty child, the same
            // subtree used under the TabelasPreco template.
            list[0].LojaOperacoesPgtosList = new List<LojaOperacoesPgtos>();
            ((List<LojaOperacoesPgtos>)list[0].LojaOperacoesPgtosList).Add(new LojaOperacoesPgtos());
            list[0].LjFidelidadeOperacaoVendaList = new List<LjFidelidadeOperacaoVenda>();
            ((List<LjFidelidadeOperacaoVenda>)list[0].LjFidelidadeOperacaoVendaList).Add(new LjFidelidadeOperacaoVenda());

            return list;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaOperacoesPgtos> ClearJsonLojaOperacoesPgtos()
        {
            // A side-effect-free alias of ClearLojaOperacoesPgtos.
            return this.ClearLojaOperacoesPgtos();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaOperacoesPgtos> ClearLojaOperacoesPgtos()
        {
            List<LojaOperacoesPgtos> list = new List<LojaOperacoesPgtos>();
            // This is a leaf level, so the template is one empty entity with no child lists.
            list.Add(new LojaOperacoesPgtos());

            return list;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LjFidelidadeOperacaoVenda> ClearJsonLjFidelidadeOperacaoVenda()
        {
            // A side-effect-free alias of ClearLjFidelidadeOperacaoVenda.
            return this.ClearLjFidelidadeOperacaoVenda();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjFidelidadeOperacaoVenda> ClearLjFidelidadeOperacaoVenda()
        {
            List<LjFidelidadeOperacaoVenda> list = new List<LjFidelidadeOperacaoVenda>();
            // This is a leaf level, so the template is one empty entity with no child lists.
            list.Add(new LjFidelidadeOperacaoVenda());

            return list;
        }

        [Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        [TabelasPrecoQueryCustomAuthorization()]
        public IQueryable<TabelasPreco> GetJsonTabelasPreco()
        {
            // Delegates to GetTabelasPreco, with the two authorization attributes above applied to
            // this entry point.
            return this.GetTabelasPreco();
        }

        #endregion
    }
}
