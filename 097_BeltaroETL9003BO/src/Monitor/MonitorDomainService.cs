namespace Beltaro.ETL9003.BO.Monitor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    using Beltaro.Business;
    using SolsaDex.EDM;

    using SND = System.ServiceModel.DomainServices.Hosting;
    using ETLDomainService = System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<SolsaDex.EDM.ETL>;
    using SNS = System.ServiceModel.DomainServices.Server;
    using Beltaro.ETL9003.BO.ParametrosLoja;
    using LookUpLojasVarejo = Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.LookUpLojasVarejo;

    /// <summary>
    /// Classe particial que contém os métodos do Domínio MonitorDomainService.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewMonitorDomainService",
        CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    [MonitorDomainServiceCustomAuthorization]
    public partial class MonitorDomainService : ETLDomainService, IDataServiceContext
    {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        private bool _controlKeyMapping = false;
        private SolsaDex.EDM.ETL dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public MonitorDomainService()
            : this(string.Empty, null, null)
        {
        }

        public MonitorDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MonitorDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        public MonitorDomainService(SolsaDex.EDM.ETL dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        public MonitorDomainService(string connectionString, SolsaDex.EDM.ETL dataContext,
            Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list.
            if (changeSetEntries.Count == 0)
                return null;

            // The mapping list is shared by the instance; it is cleared per call and returned by
            // reference, so a later call on the same instance changes a list a caller still holds.
            _keyMappings.Clear();

            // Mappings are collected only while this flag is set; Submit calls coming from
            // SubmitData leave it false and record nothing. If Submit throws, the flag stays true.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }
        /// <summary>
        /// Método sobrescrito para inicializar o ObjectContext de acordo com a ConnectionString.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Guards against repeated initialization, since SubmitData calls Initialize on every
            // submit.
            if (_isInitialized)
                return;

            base.Initialize(context);

            AuthorizationContext = new AuthorizationContext(new MonitorServiceProvider(this));

            _isInitialized = true;
        }

        // ReSharper disable RedundantOverridenMember
        // Comentário: Este método está sobrescrito devido a regra de exceção com o CodeProcessor.
        protected override SolsaDex.EDM.ETL CreateObjectContext()
        {
            if (dataContext == null)
            {
                // The context is created once and reused; a context passed to the constructor is
                // used as is. The command timeout is unbounded.
                dataContext = new ExtendedETL(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        // ReSharper restore RedundantOverridenMember
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public SolsaDex.EDM.ETL GetEDM()
        {
            return ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var entries = new ChangeSetEntry[1];

            // The operation is converted by name, so ChangeOperation and DomainOperation must keep
            // matching member names or Enum.Parse throws.
            entries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString()));

            Initialize(context);

            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            var entries = new List<ChangeSetEntry>();

            // The entry id is the list index, so ids are unique within this change set.
            for (int i = 0; i < entityChanges.Count; i++)
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);

            Submit(new ChangeSet(entries));
        }

        // ReSharper disable StaticFieldInGenericType
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending in the context directly, outside the Submit pipeline and
            // its transaction scope.
            ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        // ReSharper restore StaticFieldInGenericType

        // ReSharper disable UnusedParameter.Local
        /// <summary>
        /// Método de programador que deve ser implementado para realizar a validação de negócio antes do SaveChanges.
        /// </summary>
        /// <param name="changeSet">ChangeSet com os dados a validar.</param>
        /// <returns>Retorna falso qualquer erro de validação ocorrer.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        // ReSharper restore UnusedParameter.Local

        // ReSharper disable UnusedParameter.Local
        /// <summary>
        /// Método de programador que deve ser implementado para realizar algo antes do commit das alterações das entidades.
        /// </summary>
        /// <param name="changeSet">ChangeSet com os dados que serão salvos.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        // ReSharper restore UnusedParameter.Local

        // ReSharper disable UnusedParameter.Local
        /// <summary>
        /// Método de programador que deve ser implementado para realizar algo após o commit das alterações das entidades.
        /// </summary>
        /// <param name="changeSet">ChangeSet com os dados que foram salvos.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        // ReSharper restore UnusedParameter.Local

        // ReSharper disable UnusedParameter.Local
        /// <summary>
        /// Método de programador que deve ser implementado para realizar algo em transação antes do SaveChanges.
        /// </summary>
        /// <param name="changeSet">ChangeSet com os dados a realizar ações.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        // ReSharper restore UnusedParameter.Local

        // ReSharper disable UnusedParameter.Local
        /// <summary>
        /// Método de programador que deve ser implementado para realizar algo em transação após o SaveChanges.
        /// </summary>
        /// <param name="changeSet">ChangeSet com os dados a realizar ações.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        // ReSharper restore UnusedParameter.Local

        /// <summary>
        /// Método para realizar ajustes na árvore das operações. É para a atualização da EntitySet para implementar a POG sem ter que gerar código.
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações</param>
        /// <returns>Conjunto de alterações ajustadas</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var needChange = false;

            // The exact type-name check excludes subclasses of LjEtlMonitor; entries that already
            // carry associations are left unchanged.
            var entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlMonitor && e.Entity.GetType().Name == "LjEtlMonitor" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var e in entries)
            {
                if (((LjEtlMonitor)e.Entity).AdjustHierarchyForSaving(e, changeSet))
                    needChange = true;
            }
            var entries1 = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlArquivo && e.Entity.GetType().Name == "LjEtlArquivo" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var e in entries1)
            {
                if (((LjEtlArquivo)e.Entity).AdjustHierarchyForSaving(e, changeSet))
                    needChange = true;
            }
            var entries2 = changeSet.ChangeSetEntries.Where(e => e.Entity is Filtro && e.Entity.GetType().Name == "Filtro" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var e in entries2)
            {
                if (((Filtro)e.Entity).AdjustHierarchyForSaving(e, changeSet))
                    needChange = true;
            }


            // A new ChangeSet is built from the same entries when any entity adjusted the
            // hierarchy, so the base service sees the changed entry list.
            if (needChange)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Método sobrescrito para realizar personalizações no processo de SaveChanges.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as alterações realizadas.</param>
        /// <returns>Retorna se a alteração resultou em erro ou não.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                // base.Submit runs PersistChangeSet, which creates transactionScope; so the scope
                // exists from here on only if persistence was reached.
                returnValue = base.Submit(changeSet);

                // The scope is completed only when the save had no errors; otherwise Dispose in
                // the finally block rolls the transaction back without Complete.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newValue = null;
                    object keyValue = null;
                    string keyFieldName = string.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if(_controlKeyMapping)
                        {
                            // The key is read before RefreshKeys so that the temporary value sent
                            // by the client can be paired with the real one. Only the first key
                            // property is used, so composite keys map by their first member alone.
                            keyFieldName = entry.Entity.GetType().GetKeyProperties().First();
                            keyValue = entry.Entity.GetPropertyValue(keyFieldName);
                        }

                        // Only inserted entities get RefreshKeys; for updates and deletes the
                        // mapping records the same value as both temporary and real.
                        if (entry.Entity is Entity &&
                            changeSet.GetChangeOperation(entry.Entity) == SNS.ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if(_controlKeyMapping)
                        {
                            newValue = entry.Entity.GetPropertyValue(keyFieldName);

                            _keyMappings.Add( new DataKeyMapping()
                                {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    RealValue = newValue,
                                    TempValue = keyValue
                                } );
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete must come after key refresh and OnTransactedChanges so that any
                    // work they do stays inside the same transaction.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a DomainException carrying the original message but
                // the inner exception of the caught one, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is cleared to null so that a later Submit on this instance does not
                // reuse or re-dispose a finished scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction is disposed, so work here is outside the transaction and
            // runs even when the save failed without throwing.
            OnSavedChanges(changeSet);

            return returnValue;
        }

        protected override bool PersistChangeSet()
        {
            // The scope is opened here, not in Submit, so it covers only the persistence step;
            // ReadCommitted is set explicitly because TransactionScope otherwise defaults to
            // Serializable.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                                    new TransactionOptions
                                                        {
                                                            IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                        });

            OnTransactingChanges(ChangeSet);

            var result = base.PersistChangeSet();

            return result;
        }

        [Query]
        public IQueryable<LookUpLojasVarejo> GetAllJsonLookUpLojasVarejo()
        {
            return GetLookUpLojasVarejo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// These lookups differ from the Json variants only in being marked as having side effects;
        /// all pass empty strings for unused filters.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetAllLookUpLojasVarejo()
        {
            return GetLookUpLojasVarejo(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetLookUpLojasVarejoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpLojasVarejo(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query]
        public IQueryable<LookUpLojasVarejo> GetJsonLookUpLojasVarejo(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpLojasVarejo(propertyName, serializedPropertyValue, string.Empty);
        }
    }
}
