/*
 * Exposes the ETL Entity Framework context as a domain service for LjEtlArquivo, LjEtlProcesso and
 * LjEtlEstatistica records, with metadata and blank-template queries for client grids. Writes go
 * from SaveEntities or SubmitData through the overridden Submit, which adjusts the hierarchy, runs
 * entity hooks and calls base.Submit; that in turn calls PersistChangeSet, which opens a
 * TransactionScope. After a clean save, Submit refreshes the keys of inserted entities, completes
 * the scope and disposes it. The scope and the key-mapping flag are fields shared across these
 * calls, so one instance should handle one submission at a time.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Transactions;
using System.ServiceModel;
namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    [DomainIdentifier("ProcessorOverviewLjEtlArquivosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlArquivosDomainServiceCustomAuthorization()]
    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is inside Submit; it makes Submit record each entry's key
        /// before and after RefreshKeys.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through the constructor or created lazily in CreateObjectContext, then
        /// reused for every later call.
        /// </summary>
        private SolsaDex.EDM.ETL _dataContext;
        private string _connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and AuthorizationContext are set once, even
        /// though each SubmitData call invokes Initialize again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Last change set after hierarchy adjustment, returned by GetChangeSet so code running
        /// during a save can inspect the entries.
        /// </summary>
        private ChangeSet _currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet and read back by Submit, which completes it on success and
        /// always disposes and nulls it.
        /// </summary>
        private TransactionScope _transactionScope;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedETL when the context is created lazily.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// An empty connection string goes to ExtendedETL unchanged if no context is injected.
        /// </summary>
        public LjEtlArquivosDomainService()
            : this("", null, null)
        {
        }

        public LjEtlArquivosDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlArquivosDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlArquivosDomainService(SolsaDex.EDM.ETL dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a caller's
        /// earlier result is emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Does not call Initialize; SubmitData calls it, and other callers must initialize before
        /// submitting.
        /// </summary>
        public LjEtlArquivosDomainService(string connectionString, SolsaDex.EDM.ETL dataContext, Dictionary<string, string> headers)
        {
            _connectionString = connectionString;
            _dataContext = dataContext;
            Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null, not an empty list, and touches neither the mappings nor
            // the context.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();

            // Set before Submit so the key loop collects temporary and real keys for each entry.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return this._keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // A second Initialize with a different context is ignored, so the first context stays
            // in force.
            if (_isInitialized == false)
            {
                base.Initialize(context);
                // Authorization checks resolve services through a provider built around this
                // instance.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlArquivosServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override SolsaDex.EDM.ETL CreateObjectContext()
        {
            #region LJ_GENERATOR_CUSTOM
            // Skipped when a context was injected, so its settings are left as given.
            if (_dataContext == null)
            {
                _dataContext = new SolsaDex.EDM.ExtendedETL(this._connectionString, Headers);
                // EF reads CommandTimeout in seconds, so int.MaxValue leaves commands effectively
                // without a timeout.
                _dataContext.CommandTimeout = int.MaxValue;
                _dataContext.RefreshMetadata();
            }
            #endregion
            return _dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this._currentChangeSet;
        }

        [Ignore()]
        public SolsaDex.EDM.ETL GetEDM()
        {
            // ObjectContext comes from CreateObjectContext, so this returns the injected or lazily
            // built context.
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            #region LJ_GENERATOR_CUSTOM
            // Applies the entity's changes straight to the context without running Submit, its
            // hooks or the transaction scope.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
            #endregion
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            #region LJ_GENERATOR_CUSTOM
            // ChangeOperation is turned into DomainOperation by member name, so both enums must
            // share names; Enum.Parse throws otherwise. The single entry uses id 0.
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntry));
            #endregion
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            #region LJ_GENERATOR_CUSTOM
            // Returns before Initialize, so an empty list leaves the service uninitialized.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Gives entries sequential ids 0, 1, 2… so each id in the ChangeSet is unique.
            int cont = 0;

            foreach (var entityChange in entityChanges)
            {
                changeSetEntries.Add(new ChangeSetEntry(cont, entityChange.Entity, entityChange.Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChange.Operation.ToString())));
                cont++;
            }

            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
            #endregion
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            #region LJ_GENERATOR_CUSTOM
            // Saves whatever the context tracks, outside the Submit pipeline and outside any scope
            // opened here.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            #endregion
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            #region LJ_GENERATOR_CUSTOM
            // Accepts every change set, so Submit never takes its early false return.
            return true;
            #endregion
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            #region LJ_GENERATOR_CUSTOM
            // Only entries whose entity is an LjEtlArquivo get the hook, each with its own insert,
            // update or delete operation.
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlArquivo))
            {
                (item.Entity as LjEtlArquivo).OnSavingChanges(this, changeSet.GetChangeOperation((object)item.Entity));
            }
            #endregion
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            #region LJ_GENERATOR_CUSTOM
            foreach (ChangeSetEntry item in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlArquivo))
            {
                (item.Entity as LjEtlArquivo).OnSavedChanges(this, changeSet.GetChangeOperation((object)item.Entity));
            }
            #endregion
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope opens and before the base persist.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            #region LJ_GENERATOR_CUSTOM
            #endregion
        }

        /// <summary>
        /// Called after key refresh and before the scope completes, so work here would commit with
        /// the save.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            #region LJ_GENERATOR_CUSTOM
            #endregion
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            #region LJ_GENERATOR_CUSTOM
            bool adjustedHierarchy = false;
            // Picks entries typed exactly as LjEtlArquivo by name, which excludes subclasses, and
            // only those carrying no association maps.
            List<ChangeSetEntry> processorEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlArquivo
                                                                      && e.Entity.GetType().Name == "LjEtlArquivo"
                                                                      && e.Associations == null
                                                                      && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry item in processorEntities)
            {
                if ((item.Entity as LjEtlArquivo).AdjustHierarchyForSaving(item, changeSet))
                {
                    adjustedHierarchy = true;
                }
            }

            if (adjustedHierarchy)
            {
                // If any entity reports a change, the ChangeSet is rebuilt over the same entries
                // list so later steps see the adjusted hierarchy.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            #endregion
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            #region LJ_GENERATOR_CUSTOM
            bool result = false;

            try
            {
                // The adjusted set is stored before hooks run, so GetChangeSet returns it during
                // OnSavingChanges.
                _currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (OnValidatingChanges(changeSet) == false)
                    return false;

                OnSavingChanges(changeSet);

                // base.Submit runs authorization, validation and execution, and calls
                // PersistChangeSet only if those produce no errors.
                result = base.Submit(changeSet);

                // A null scope means PersistChangeSet never ran, so on failed validation keys are
                // not refreshed and nothing is completed.
                if (!changeSet.HasError &&
                    !_transactionScope.IsNull())
                {
                    object tempValue = null;
                    object realValue = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys so the pre-save
                            // value is captured. An inserted entity with temporary key -1 saved as
                            // 57 yields TempValue -1 and RealValue 57; updates and deletes yield
                            // equal values.
                            keyName = csEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = csEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted Beltaro.Data.Entity instances refresh their keys. The keys
                        // of updates and deletes are left as they are.
                        if (csEntry.Entity is Beltaro.Data.Entity &&
                            changeSet.GetChangeOperation(csEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)csEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = csEntry.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = csEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Marks the scope to commit when it is disposed in the finally block.
                    _transactionScope.Complete();
                }
            }
            catch (Exception exc)
            {
                // Rethrows as DomainException carrying the message and the caught exception's
                // inner exception.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back; nulling it
                // prevents reuse by the next Submit.
                if (!_transactionScope.IsNull())
                {
                    _transactionScope.Dispose();
                    _transactionScope = null;
                }
            }

            // Runs after the transaction ends, and also when base.Submit reported errors; not
            // reached on the validation return or after an exception.
            OnSavedChanges(changeSet);

            return result;
            #endregion
        }

        protected override bool PersistChangeSet()
        {
            #region LJ_GENERATOR_CUSTOM
            // Required joins an ambient transaction if one exists, otherwise starts one at
            // ReadCommitted.
            _transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            // this.ChangeSet is the set base.Submit is persisting, which is the adjusted one
            // passed in from Submit.
            OnTransactingChanges(this.ChangeSet);
            bool ret = base.PersistChangeSet();
            #endregion
            return ret;
        }

        #region metodos customizados para GetMetaData
#pragma warning disable 1591

        /// <summary>
        /// Same result as GetMetaData, but flagged side-effect free.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Collects a descriptor for each grid that matches the requested full type name.
            List<BeltaroEntityReferenceInfo> gridReferences = new List<BeltaroEntityReferenceInfo>();

            #region LjEtlArquivos.LjEtlArquivo
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlArquivos.LjEtlArquivo"))
            {
                gridReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "LjEtlArquivo",
                                                                 NameSpace = "Beltaro.POS9502.BO.LjEtlArquivos",
                                                                 ParentClassName = null,
                                                                 DisplayName = "LjEtlArquivo",
                                                                 ClearMethodName = "ClearLjEtlArquivo",
                                                                 QueryMethodName = "GetPagedLjEtlArquivo",
                                                                 CountingMethodName = "GetLjEtlArquivoCounting",
                                                                 Properties = System.Type.GetType("Beltaro.POS9502.BO.LjEtlArquivos.LjEtlArquivo").GetFunctionalPoints(false) });             
            }
            #endregion

            #region LjEtlArquivos.LjEtlProcesso
            // This block also matches the LjEtlArquivo name, so asking for LjEtlArquivo returns
            // the parent and a child entry with ParentClassName LjEtlArquivo, while asking for
            // LjEtlProcesso returns no entry.
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlArquivos.LjEtlArquivo"))
            {
                gridReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "LjEtlProcesso",
                                                                 NameSpace = "Beltaro.POS9502.BO.LjEtlArquivos",
                                                                 ParentClassName = "LjEtlArquivo",
                                                                 DisplayName = "Processo",
                                                                 ClearMethodName = "ClearLjEtlProcesso",
                                                                 QueryMethodName = "GetPagedLjEtlProcesso",
                                                                 CountingMethodName = "GetLjEtlProcessoCounting",
                                                                 Properties = System.Type.GetType("Beltaro.POS9502.BO.LjEtlArquivos.LjEtlProcesso").GetFunctionalPoints(false) });             
            }
            #endregion

            #region LjEtlArquivos.LjEtlEstatistica
            if (entityName.InList("Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica"))
            {
                gridReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "LjEtlEstatistica",
                                                                 NameSpace = "Beltaro.POS9502.BO.LjEtlArquivos",
                                                                 ParentClassName = null,
                                                                 DisplayName = "LjEtlEstatistica",
                                                                 ClearMethodName = "ClearLjEtlEstatistica",
                                                                 QueryMethodName = "GetPagedLjEtlEstatistica",
                                                                 CountingMethodName = "GetLjEtlEstatisticaCounting",
                                                                 Properties = System.Type.GetType("Beltaro.POS9502.BO.LjEtlArquivos.LjEtlEstatistica").GetFunctionalPoints(false) });             
            }
            #endregion

            // An unmatched name serializes an empty list.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(gridReferences);
        }

#pragma warning restore 1591
        #endregion







        #region Metodos customizados
#pragma warning disable 1591

        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivo> ClearJsonLjEtlArquivo()
        {
            return this.ClearLjEtlArquivo();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivo> ClearLjEtlArquivo()
        {
            // Builds a blank template: one LjEtlArquivo holding one blank LjEtlProcesso.
            List<LjEtlArquivo> arquivos = new List<LjEtlArquivo>();

            arquivos.Add(new LjEtlArquivo());

            // A List is assigned first, so the cast on the next line succeeds.
            arquivos[0].LjEtlProcessoList = new List<LjEtlProcesso>();
            ((List<LjEtlProcesso>)arquivos[0].LjEtlProcessoList).Add(new LjEtlProcesso());

            return arquivos;
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlProcesso> ClearJsonLjEtlProcesso()
        {
            return this.ClearLjEtlProcesso();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlProcesso> ClearLjEtlProcesso()
        {
            // One blank LjEtlProcesso, with no parent attached.
            List<LjEtlProcesso> processos = new List<LjEtlProcesso>();

            processos.Add(new LjEtlProcesso());

            return processos;
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlEstatistica> ClearJsonLjEtlEstatistica()
        {
            return this.ClearLjEtlEstatistica();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlEstatistica> ClearLjEtlEstatistica()
        {
            // One blank LjEtlEstatistica, with no children.
            List<LjEtlEstatistica> estatisticas = new List<LjEtlEstatistica>();

            estatisticas.Add(new LjEtlEstatistica());

            return estatisticas;
        }



        /// <summary>
        /// Entry point with both query authorization attributes, returning the GetLjEtlArquivo
        /// query unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [LjEtlArquivoQueryCustomAuthorization()]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivo()
        {
            return this.GetLjEtlArquivo();
        }


#pragma warning restore 1591
        #endregion





    }
}
