/*
 * Exposes a WCF RIA Services domain service that saves sale-payment entities through the POS9508
 * Entity Framework context inside a transaction. SaveEntities and both SubmitData overloads wrap
 * incoming changes in a ChangeSet and pass it to Submit. Submit first lets LojaVendaPgto entries
 * reshape the set, then runs per-entity saving hooks and calls base.Submit, whose PersistChangeSet
 * override opens a ReadCommitted TransactionScope. After a clean save, Submit refreshes the keys
 * of inserted entities, may record temporary-to-real key pairs, commits, and always disposes the
 * scope. GetMetaData serializes a fixed tree of entity descriptors rooted at LojaVendaPgto.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using System.Data.Objects;
    using SD = System.Data;
    using SM = System.Data.Objects;

    /// <summary>
    /// Implements application logic using the POS9508 context.
    /// </summary>
    [LorveRexLojaVendaPgtoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Set to true only while SaveEntities is running Submit, so that Submit records a key
        /// mapping for each entry; every other caller leaves it false.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Holds either the context given to a constructor or the one CreateObjectContext builds on
        /// first use; after that the same instance is reused.
        /// </summary>
        private POS9508 dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build a new ExtendedPOS9508; the parameterless
        /// and header-only constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Keeps Initialize from running twice, because each SubmitData call invokes Initialize
        /// again on the same instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The change set from the latest Submit, taken after AdjustHierarchyForSaving may have
        /// replaced it; GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit; it is null again
        /// whenever no submit is in progress.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Passed with the connection string to ExtendedPOS9508 when this service creates its own
        /// context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public LorveRexLojaVendaPgtoDomainService() : this("", null, null)
        {
        }

        public LorveRexLojaVendaPgtoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public LorveRexLojaVendaPgtoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public LorveRexLojaVendaPgtoDomainService(POS9508 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// SaveEntities returns this same list instance, so a later SaveEntities call clears the
        /// list a caller got earlier.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no context is created here, so a null dataContext defers
        /// creation to CreateObjectContext.
        /// </summary>
        public LorveRexLojaVendaPgtoDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();
            // The flag is on only for this one Submit call, so mappings are collected only for
            // entries submitted through SaveEntities.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Later calls do nothing, so the first DomainServiceContext passed in stays in effect
            // and the AuthorizationContext is not rebuilt.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the base authorization context with one whose service provider wraps
                // this service instance.
                AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LorveRexLojaVendaPgtoServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override POS9508 CreateObjectContext()
        {
            // Builds a context only when none was injected; an injected context keeps its own
            // timeout and metadata state.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9508(connectionString, Headers);
                // Gives commands on the new context the largest timeout value an int can hold.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public POS9508 GetEDM()
        {
            return ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the ObjectContext, outside any ChangeSet, so no
            // hooks, key mapping or transaction from Submit apply; SaveCustomChanges must be
            // called to write it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by name, so both enums must
            // share member names or Enum.Parse throws; the single entry gets id 0.
            ChangeSetEntry[] entries = {
                            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                        };

            // Initialize must run before Submit; if the service is already initialized it does
            // nothing.
            Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            var entries = new List<ChangeSetEntry>();

            // Each entry's id is its list index, so three changes get ids 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Writes the changes applied by AddCustomChanges and then accepts them in the context,
            // without the transaction that Submit opens.
            ObjectContext.SaveChanges(SM.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this check.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Calls the entity hooks one type at a time, in this fixed order: LojaVendaPgto,
        /// LojaVendaTroca, LojaVendaProduto, LojaVendaVendedores. Each entity receives this service
        /// and its own operation, and entities of other types get no hook.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(delegate(ChangeSetEntry e) { return e.Entity is global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto; } ))
            {
                ((global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(delegate(ChangeSetEntry e) { return e.Entity is global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTroca; } ))
            {
                ((global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTroca)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(delegate(ChangeSetEntry e) { return e.Entity is global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaProduto; } ))
            {
                ((global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaProduto)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }

            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(delegate(ChangeSetEntry e) { return e.Entity is global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaVendedores; } ))
            {
                ((global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaVendedores)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, and only when Submit got that far without
        /// an exception.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside PersistChangeSet after the scope is opened and before the base class saves.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after keys are refreshed and before the scope is completed, so its work still
        /// happens inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var changed = false;
            // Picks entries whose runtime type is exactly LojaVendaPgto, which excludes
            // subclasses, and that carry no association data in either the current or the original
            // state.
            var entries = changeSet.ChangeSetEntries.Where(delegate(ChangeSetEntry e) { return e.Entity is LojaVendaPgto && e.Entity.GetType().Name == "LojaVendaPgto" && e.Associations == null && e.OriginalAssociations == null; }).ToList();

            foreach (var entry in entries)
            {
                if (((global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    changed = true;
                }
            }

            // When any entity reports a change, a new ChangeSet is built from the same entry
            // collection; otherwise the original instance is returned unchanged.
            if (changed)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Both the local variable and currentChangeSet hold the adjusted set, so the hooks
                // and GetChangeSet see the same instance.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // When validation fails, the method returns false; the finally block still runs,
                // but OnSavedChanges is skipped.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);
                // base.Submit runs the RIA authorize, validate, execute and persist pipeline, and
                // the persist step calls this class's PersistChangeSet.
                result = base.Submit(changeSet);

                // A null scope means PersistChangeSet was never reached, so there is nothing to
                // commit. With errors present the scope is left uncompleted, and disposing it in
                // finally rolls back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    Object newValue = null;
                    Object tempValue = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Reads the value of the first key property before RefreshKeys runs.
                            // Example: if an inserted entity arrives with key 0 and RefreshKeys
                            // loads 57, the mapping gets TempValue 0 and RealValue 57. Updates and
                            // deletes are mapped too, usually with equal values.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        if (entry.Entity is Beltaro.Data.Entity)
                        {
                            // Only inserted entities get their keys reloaded.
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }
                        }

                        if (_controlKeyMapping)
                        {
                            newValue = entry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newValue, TempValue = tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Commits the transaction; this is the only place the scope is completed.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception is rethrown as a DomainException that keeps the original message
                // but takes the original's InnerException, not the original exception itself, as
                // its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposes the scope on every path; if Complete was not called, disposing it rolls
                // the transaction back. Resetting the field to null lets the next Submit start
                // clean.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only when Submit did not throw and did not return early from validation.
            OnSavedChanges(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise it starts a new one
            // at ReadCommitted isolation.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            OnTransactingChanges(this.ChangeSet);
            // The base class saves the ObjectContext changes inside the scope just opened; the
            // scope is completed or disposed later by Submit.
            var result = base.PersistChangeSet();

            return result;
        }

        #region  Métodos para obtenção de metadados

        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            // Every block below tests the same full name, so for LojaVendaPgto all twelve
            // descriptors are added in order, and any other name yields an empty list.
            var entityInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaPgto", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = null, 
                    DisplayName = "LojaVendaPgto", 
                    ClearMethodName = "ClearLojaVendaPgto", 
                    QueryMethodName = "GetPagedLojaVendaPgto", 
                    CountingMethodName = "GetLojaVendaPgtoCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                // ParentClassName links each descriptor to its parent, forming a tree:
                // LojaVendaPgto has LojaVendaParcelas and LojaVenda beneath it, and LojaVenda in
                // turn has Troca, Produto, Vendedores and Promocao beneath it.
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaParcelas", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVendaPgto", 
                    DisplayName = "LojaVendaParcelas", 
                    ClearMethodName = "ClearLojaVendaParcelas", 
                    QueryMethodName = "GetPagedLojaVendaParcelas", 
                    CountingMethodName = "GetLojaVendaParcelasCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaParcelas).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaDadosCartao", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVendaParcelas", 
                    DisplayName = "LojaVendaDadosCartao", 
                    ClearMethodName = "ClearLojaVendaDadosCartao", 
                    QueryMethodName = "GetPagedLojaVendaDadosCartao", 
                    CountingMethodName = "GetLojaVendaDadosCartaoCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaDadosCartao).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaParcelasMfe", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVendaParcelas", 
                    DisplayName = "LojaVendaParcelasMfe", 
                    ClearMethodName = "ClearLojaVendaParcelasMfe", 
                    QueryMethodName = "GetPagedLojaVendaParcelasMfe", 
                    CountingMethodName = "GetLojaVendaParcelasMfeCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaParcelasMfe).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVenda", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVendaPgto", 
                    DisplayName = "LojaVenda", 
                    ClearMethodName = "ClearLojaVenda", 
                    QueryMethodName = "GetPagedLojaVenda", 
                    CountingMethodName = "GetLojaVendaCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVenda).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaTroca", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVenda", 
                    DisplayName = "LojaVendaTroca", 
                    ClearMethodName = "ClearLojaVendaTroca", 
                    QueryMethodName = "GetPagedLojaVendaTroca", 
                    CountingMethodName = "GetLojaVendaTrocaCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTroca).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaTrocaOrigem", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVendaTroca", 
                    DisplayName = "LojaVendaTrocaOrigem", 
                    ClearMethodName = "ClearLojaVendaTrocaOrigem", 
                    QueryMethodName = "GetPagedLojaVendaTrocaOrigem", 
                    CountingMethodName = "GetLojaVendaTrocaOrigemCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTrocaOrigem).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaTrocaOms", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVendaTroca", 
                    DisplayName = "LojaVendaTrocaOms", 
                    ClearMethodName = "ClearLojaVendaTrocaOms", 
                    QueryMethodName = "GetPagedLojaVendaTrocaOms", 
                    CountingMethodName = "GetLojaVendaTrocaOmsCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaTrocaOms).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaProduto", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVenda", 
                    DisplayName = "LojaVendaProduto", 
                    ClearMethodName = "ClearLojaVendaProduto", 
                    QueryMethodName = "GetPagedLojaVendaProduto", 
                    CountingMethodName = "GetLojaVendaProdutoCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaProduto).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaVendedores", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVenda", 
                    DisplayName = "LojaVendaVendedores", 
                    ClearMethodName = "ClearLojaVendaVendedores", 
                    QueryMethodName = "GetPagedLojaVendaVendedores", 
                    CountingMethodName = "GetLojaVendaVendedoresCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaVendedores).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaPromocao", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVenda", 
                    DisplayName = "LojaVendaPromocao", 
                    ClearMethodName = "ClearLojaVendaPromocao", 
                    QueryMethodName = "GetPagedLojaVendaPromocao", 
                    CountingMethodName = "GetLojaVendaPromocaoCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPromocao).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto"))
            {
                entityInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "LojaVendaPromocaoCupom", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto", 
                    ParentClassName = "LojaVendaPromocao", 
                    DisplayName = "LojaVendaPromocaoCupom", 
                    ClearMethodName = "ClearLojaVendaPromocaoCupom", 
                    QueryMethodName = "GetPagedLojaVendaPromocaoCupom", 
                    CountingMethodName = "GetLojaVendaPromocaoCupomCounting", 
                    Properties = typeof(global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPromocaoCupom).GetFunctionalPoints(false)
                });
            }

            // Serializes the list, or an empty list when the name did not match, into the string
            // returned to the client.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityInfo);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<global::Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto> ClearJsonLojaVendaPgto()
        {
            return this.ClearLojaVendaPgto();
        }
        #endregion
    }
}
