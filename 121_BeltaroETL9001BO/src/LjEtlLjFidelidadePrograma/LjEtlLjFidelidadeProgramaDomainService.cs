/*
 * Exposes the LjFidelidadePrograma, LjFidelidadePonto and LjEtlRepositorio entities as a WCF RIA
 * domain service over the POS9531 Entity Framework context. Writes reach Submit directly, through
 * SaveEntities, or through the SubmitData overloads. Submit first lets LjFidelidadePrograma
 * entries reshape the change set, then runs the base submit, whose PersistChangeSet opens a
 * ReadCommitted TransactionScope. Submit completes that scope only when the change set has no
 * error, and disposes it either way. During a SaveEntities call, the temporary and refreshed keys
 * of each entry are collected as DataKeyMapping pairs in a list held by the instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [DomainIdentifier("ProcessorOverviewLjEtlLjFidelidadeProgramaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLjFidelidadeProgramaDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLjFidelidadeProgramaDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed with the connection string to ExtendedPOS9531 when CreateObjectContext builds the
        /// context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to record key
        /// mappings.
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Either supplied by a constructor or created lazily by CreateObjectContext, then reused
        /// for the life of the service.
        /// </summary>
        POS9531 dataContext = null;

        string connectionString;

        /// <summary>
        /// Construtor vazio
        /// </summary>
        public LjEtlLjFidelidadeProgramaDomainService()
            : this("", null, null)
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="connectionString"></param>
        public LjEtlLjFidelidadeProgramaDomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        /// <summary>
        /// Construtor 
        /// </summary>
        /// <param name="headers"></param>
        public LjEtlLjFidelidadeProgramaDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public LjEtlLjFidelidadeProgramaDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="connectionString"></param>
        public LjEtlLjFidelidadeProgramaDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            // Only stores the values. A null dataContext here means CreateObjectContext will later
            // build one from connectionString and Headers.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Cleared and refilled by each SaveEntities call. SaveEntities returns this same list
        /// instance, so a later call also empties a list an earlier caller still holds.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list submits nothing and yields null rather than an empty list.
            if (changeSetEntries.Count == 0)
                return null;
            
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        bool _isInitialized;

        /// <summary>
        /// The guard makes base initialization and the AuthorizationContext setup run once per
        /// instance, whatever the number of Initialize calls.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization checks resolve services through a provider that wraps this domain
                // service.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLjFidelidadeProgramaServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // Int32.MaxValue as CommandTimeout removes the practical time limit for long ETL
                // commands.
                this.dataContext = new ExtendedPOS9531(connectionString, Headers) { CommandTimeout = Int32.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Set at the start of every Submit to the adjusted change set. GetChangeSet returns null
        /// before the first Submit.
        /// </summary>
        ChangeSet currentChangeSet = null;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public POS9531 GetEDM()
        {
            // Reads ObjectContext, which a LinqToEntitiesDomainService fills from
            // CreateObjectContext, so this can build the context on first use.
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Works on the same ObjectContext that SaveCustomChanges later saves, so the two are
            // meant to be called in that order.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is mapped to DomainOperation by name. For example, Insert
            // becomes DomainOperation.Insert, and a name missing from DomainOperation makes
            // Enum.Parse throw.
            ChangeSetEntry[] entries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, (object) originalEntity,
                                (DomainOperation) Enum.Parse( typeof( DomainOperation ), operation.ToString() ) ) };

            // Calls the base Initialize directly, skipping the _isInitialized guard and the
            // AuthorizationContext setup of the override.
            base.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // The loop index becomes each entry's id, giving the ids 0 to n-1 with no duplicates.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, (object)entityChanges[i].Original,
                            (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            base.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to Unchanged once the save
            // succeeds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here would make Submit return false before anything is saved. The empty
        /// hooks below run at their points in Submit and PersistChangeSet.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        private void OnSavingChanges(ChangeSet changeSet) { }
        private void OnSavedChanges(ChangeSet changeSet) { }
        private void OnTransactingChanges(ChangeSet changeSet) { }
        private void OnTransactedChanges(ChangeSet changeSet) { }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool modified = false;

            // Matches only entries whose runtime type is named exactly LjFidelidadePrograma and
            // that carry no association data. ToList takes a snapshot, so the adjustment can
            // change the change set without breaking the loop.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjFidelidadePrograma && e.Entity.GetType().Name == "LjFidelidadePrograma" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                if (((LjFidelidadePrograma)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    modified = true;
                }
            }

            // A new ChangeSet is built from the entries only when at least one entity reported an
            // adjustment. Otherwise the input is returned as is.
            if (modified)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// Opened by PersistChangeSet, which runs inside base.Submit, and completed and disposed by
        /// Submit. It stays null if the base submit never reaches persistence, and then the key
        /// refresh below is skipped.
        /// </summary>
        TransactionScope transactionScope = null;

        public override bool Submit(ChangeSet changeSet)
        {
            bool hasErrors = false;

            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // The value base.Submit returns is exactly what this method returns.
                hasErrors = base.Submit(changeSet);

                // Without Complete, disposing the scope in finally rolls the transaction back.
                // That happens when the change set has errors.
                if (!(changeSet.HasError) && !this.transactionScope.IsNull())
                {
                    object realId = null, tempId = null;
                    string keyName = String.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys and again after
                            // it. For example, an insert sent with temp key -1 and saved as 42
                            // yields TempValue -1 and RealValue 42, while non-insert entries map a
                            // key to itself. Only the first key of a composite key is recorded.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempId = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted Entity instances get their keys refreshed from the store.
                        if (changeSetEntry.Entity is Entity &&
                            changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realId = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realId,
                                TempValue = tempId
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completed after the keys are read, so those reads happen inside the
                    // still-open transaction.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The wrapper carries ex.Message and ex.InnerException, not ex itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the field lets the next Submit start without a scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }


            // Runs only when no exception escaped and Submit did not return early at validation,
            // and only after the transaction scope is disposed.
            this.OnSavedChanges(changeSet);

            return hasErrors;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists. The scope is kept in the field
            // instead of being disposed here, because Submit owns its completion and disposal.
            this.transactionScope = new TransactionScope(
                            TransactionScopeOption.Required,
                            new TransactionOptions()
                            {
                                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                            });

            this.OnTransactingChanges(this.ChangeSet);

            bool hasErrors = base.PersistChangeSet();

            return hasErrors;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            var namespaces = new List<BeltaroEntityReferenceInfo>();

            // The name must be the full type name. The program name yields two entries, the
            // program and its child LjFidelidadePonto with ParentClassName set. The
            // LjEtlRepositorio name yields one entry, and any other name yields an empty list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePrograma"))
                namespaces.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjFidelidadePrograma",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma",
                    ParentClassName = null,
                    DisplayName = "LjFidelidadePrograma",
                    ClearMethodName = "ClearLjFidelidadePrograma",
                    QueryMethodName = "GetPagedLjFidelidadePrograma",
                    CountingMethodName = "GetLjFidelidadeProgramaCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePrograma").GetFunctionalPoints(false)
                });


            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePrograma"))
                namespaces.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjFidelidadePonto",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma",
                    ParentClassName = "LjFidelidadePrograma",
                    DisplayName = "LjFidelidadePonto",
                    ClearMethodName = "ClearLjFidelidadePonto",
                    QueryMethodName = "GetPagedLjFidelidadePonto",
                    CountingMethodName = "GetLjFidelidadePontoCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePonto").GetFunctionalPoints(false)
                });


            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjEtlRepositorio"))
                namespaces.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjEtlRepositorio",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma",
                    ParentClassName = null,
                    DisplayName = "LjEtlRepositorio",
                    ClearMethodName = "ClearLjEtlRepositorio",
                    QueryMethodName = "GetPagedLjEtlRepositorio",
                    CountingMethodName = "GetLjEtlRepositorioCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjEtlRepositorio").GetFunctionalPoints(false)
                });

            // The list is serialized even when empty, so an unknown entity name still returns a
            // string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(namespaces);
        }
        #region ClearMethods

        [Query(HasSideEffects = false)]
        public IEnumerable<LjFidelidadePrograma> ClearJsonLjFidelidadePrograma()
        {
            return this.ClearLjFidelidadePrograma();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjFidelidadePrograma> ClearLjFidelidadePrograma()
        {
            // Returns one blank program holding one blank LjFidelidadePonto, so the client
            // receives a template that shows the nested shape.
            List<LjFidelidadePrograma> listLjFidelidadePrograma = new List<LjFidelidadePrograma>();
            listLjFidelidadePrograma.Add(new LjFidelidadePrograma());
            listLjFidelidadePrograma[0].LjFidelidadePontoList = new List<LjFidelidadePonto>();
            ((List<LjFidelidadePonto>)listLjFidelidadePrograma[0].LjFidelidadePontoList).Add(new LjFidelidadePonto());

            return listLjFidelidadePrograma;
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<LjFidelidadePonto> ClearJsonLjFidelidadePonto()
        {
            return this.ClearLjFidelidadePonto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjFidelidadePonto> ClearLjFidelidadePonto()
        {
            // A single blank LjFidelidadePonto with no parent program attached.
            List<LjFidelidadePonto> listLjFidelidadePonto = new List<LjFidelidadePonto>();
            listLjFidelidadePonto.Add(new LjFidelidadePonto());

            return listLjFidelidadePonto;
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlRepositorio> ClearJsonLjEtlRepositorio()
        {
            return this.ClearLjEtlRepositorio();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlRepositorio> ClearLjEtlRepositorio()
        {
            // A single blank LjEtlRepositorio. No child collection is filled, unlike the program
            // template.
            List<LjEtlRepositorio> listLjEtlRepositorio = new List<LjEtlRepositorio>();
            listLjEtlRepositorio.Add(new LjEtlRepositorio());

            return listLjEtlRepositorio;
        }

        #endregion

        #region Obter listas

        [LjFidelidadeProgramaQueryCustomAuthorization()]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjFidelidadePrograma> GetJsonLjFidelidadePrograma()
        {
            // Returns the query of GetLjFidelidadePrograma unchanged, with the two custom
            // authorization attributes applied to this entry point.
            return this.GetLjFidelidadePrograma();
        }
        #endregion
    }
}
