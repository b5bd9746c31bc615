/*
 * Exposes ProdutosPrecoCor, TabelasPreco, TabelasPrecoFilial and wProdutosPrecoCor entities, plus
 * their log children, through a domain service over the POS9531 object context. Writes go through
 * the overridden Submit: it adjusts entity hierarchies, calls base.Submit, which opens a
 * ReadCommitted transaction scope in PersistChangeSet, then refreshes keys on inserted entities
 * and completes the scope. The scope and the key-mapping flag are instance fields, so Submit and
 * PersistChangeSet must run on the same instance within one call. SaveEntities and SubmitData let
 * server code build and submit change sets directly. GetMetaData and the Clear methods give
 * clients type descriptions and blank entity templates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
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
using Beltaro.Business.Tools;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [EnableClientAccess()]
    [LjEtlProdutosPrecoCorDomainServiceCustomAuthorization]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlProdutosPrecoCorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// When true, Submit records one DataKeyMapping per change-set entry. Only SaveEntities
        /// sets it, and only for the length of its Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
                
        /// <summary>
        /// Either injected by a constructor or created lazily by CreateObjectContext, then reused
        /// for every later call on this instance.
        /// </summary>
        POS9531 dataContext = null;
        string connectionString = null;

        private bool _isInitialized = false;
        /// <summary>
        /// Set by Submit to the change set after hierarchy adjustment, and read back through
        /// GetChangeSet.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit's finally block; it
        /// stays null when base.Submit never reaches persistence.
        /// </summary>
        private TransactionScope transactionScope = null;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Passes an empty connection string, so a context created later by CreateObjectContext
        /// gets an empty string unless a context was injected.
        /// </summary>
        public LjEtlProdutosPrecoCorDomainService()
            : this("")
        {
        }

        public LjEtlProdutosPrecoCorDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlProdutosPrecoCorDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlProdutosPrecoCorDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// SaveEntities returns this same list instance and clears it at the start of every call,
        /// so callers must copy it before calling SaveEntities again.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// All other constructors chain here; any argument may be null or empty, and nothing is
        /// validated until the context is first created.
        /// </summary>
        public LjEtlProdutosPrecoCorDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and nothing is submitted.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();            
            // Turning the flag on makes Submit read each entity's first key before and after
            // RefreshKeys and record both values.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            // Example: an inserted entity with temporary key -1 that the database assigns 57
            // produces TempValue -1 and RealValue 57. Entries that are not inserts get equal
            // values.
            return this._keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeated Initialize calls on one instance no-ops, so the
            // authorization context is built only once.
            if (!this._isInitialized)
            {
                // GRAVAR CONTEXTO E OUTRAS PROPRIEDADES REFERENTES À CHAMADA
                base.Initialize(context);

                // CONFIGURAÇÕES DO SERVIÇO
                this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosPrecoCorServiceProvider(this));

                this._isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // The command timeout of int.MaxValue seconds effectively removes the time limit
                // for long ETL commands. An injected context keeps its own timeout and skips
                // RefreshMetadata.
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers)
                {
                    CommandTimeout = int.MaxValue
                };

                this.dataContext.RefreshMetadata();
            }
                                    
            return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            // Reading ObjectContext makes the base class call CreateObjectContext if no context
            // exists yet.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Changes are only attached to the context here. They reach the database when
            // SaveCustomChanges is called, outside Submit and its transaction scope.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changeSetEntries = new ChangeSetEntry[1];
            // ChangeOperation is mapped to DomainOperation by enum name, e.g. Insert becomes
            // "Insert" and then DomainOperation.Insert. A name missing from DomainOperation makes
            // Enum.Parse throw.
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString())));

            // Calls base.Initialize directly, bypassing this class's once-only guard and the
            // authorization setup in the override.
            base.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                // An empty list returns before Initialize, so the context argument is not used at
                // all.
                return;
            }

            var changeSetEntries = new List<ChangeSetEntry>();

            for (var i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions 0 to n-1. Operations are mapped by enum name,
                // as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)(Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))));
            }

            base.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to unchanged after a
            // successful save, so a second call does not write them again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false would make Submit return false before base.Submit, with nothing
            // saved. Here it always allows the save.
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
        /// Lets each eligible root entity adjust the change set before saving. Only entries with no
        /// association data take part.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var adjustHierarchy = false;
            // The runtime type name must be exactly "ProdutosPrecoCor", so derived types with
            // another name are left out even though the is check accepts them. ToList fixes the
            // set before the loop runs.
            var changeSetEntries = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor &&
                e.Entity.GetType().Name == "ProdutosPrecoCor" &&
                e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var changeSetEntry in changeSetEntries)
            {
                if (((Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    adjustHierarchy = true;
                }
            }

            // This query runs after the ProdutosPrecoCor loop, against the change set's entries as
            // they are at that point.
            var changeSetEntries2 = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor &&
                e.Entity.GetType().Name == "wProdutosPrecoCor" &&
                e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var changeSetEntry in changeSetEntries2)
            {
                if (((Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    adjustHierarchy = true;
                }
            }

            if (adjustHierarchy)
            {
                // When any entity reports an adjustment, a new ChangeSet is built from the current
                // entry collection instead of reusing the old instance.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            var success = false;

            try
            {
                // The adjusted set is stored both locally and in currentChangeSet, so the base
                // submission and GetChangeSet see the same object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                // base.Submit calls the PersistChangeSet override below. That override is what
                // assigns transactionScope, which the next check depends on.
                success = base.Submit(changeSet);

                // Runs only when there are no entry errors and a scope was opened. If there are
                // errors, the scope is disposed in finally without Complete, and the transaction
                // rolls back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object originalValue = null;
                    object tempValue = null;
                    var keyName = string.Empty;

                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property's value is read before RefreshKeys, so for an
                            // insert it is still the value the client sent.
                            keyName = item.Entity.GetType().GetKeyProperties().First();
                            tempValue = item.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entries of the Beltaro.Data.Entity type have their keys
                        // refreshed from the store.
                        if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)item.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            originalValue = item.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = originalValue, TempValue = tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete only marks the scope for commit; the commit itself happens when the
                    // scope is disposed in finally.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception error)
            {
                // The rethrown DomainException carries the caught exception's message and that
                // exception's inner exception.
                throw new DomainException(error.Message, error.InnerException);
            }
            finally
            {
                // Always clears the scope field, so a later Submit on this instance cannot reuse a
                // finished scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception escaped. The early return false from validation also
            // skips it.
            OnSavedChanges(changeSet);

            return success;
        }

        protected override bool PersistChangeSet()
        {
            var transactionOptions = new TransactionOptions();
            // TransactionScopeOption.Required joins an ambient transaction if there is one. In
            // that case Complete here does not commit by itself.
            transactionOptions.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;

            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, transactionOptions);

            // this.ChangeSet is the set the base class is processing, which is the adjusted set
            // passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            var success = base.PersistChangeSet();
            
            return success;
        }
        
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Marked without side effects, so clients may call it like a read; GetMetaData itself
            // is marked with side effects.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Matches the full type name given by the caller. An unknown name leaves the list
            // empty, and an empty serialized list is returned.
            var references = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProdutosPrecoCor",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor",
                    ParentClassName = null,
                    DisplayName = "ProdutosPrecoCor",
                    
                    ClearMethodName = "ClearProdutosPrecoCor",
                    QueryMethodName = "GetPagedProdutosPrecoCor",
                    CountingMethodName = "GetProdutosPrecoCorCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor).GetFunctionalPoints(false)
                });
            }

            // A second match on the same root name adds the log child. Example:
            // "Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor" returns two entries,
            // ProdutosPrecoCor and ProdutosPrecoCorLog, with the log's ParentClassName set to
            // ProdutosPrecoCor.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProdutosPrecoCorLog",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor",
                    ParentClassName = "ProdutosPrecoCor",
                    DisplayName = "ProdutosPrecoCorLog",
                    
                    ClearMethodName = "ClearProdutosPrecoCorLog",
                    QueryMethodName = "GetPagedProdutosPrecoCorLog",
                    CountingMethodName = "GetProdutosPrecoCorLogCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TabelasPreco",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor",
                    ParentClassName = null,
                    DisplayName = "TabelasPreco",
                    
                    ClearMethodName = "ClearTabelasPreco",
                    QueryMethodName = "GetPagedTabelasPreco",
                    CountingMethodName = "GetTabelasPrecoCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPrecoFilial"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TabelasPrecoFilial",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor",
                    ParentClassName = null,
                    DisplayName = "TabelasPrecoFilial",
                    
                    ClearMethodName = "ClearTabelasPrecoFilial",
                    QueryMethodName = "GetPagedTabelasPrecoFilial",
                    CountingMethodName = "GetTabelasPrecoFilialCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPrecoFilial).GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "wProdutosPrecoCor",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor",
                    ParentClassName = null,
                    DisplayName = "wProdutosPrecoCor",
                    
                    ClearMethodName = "ClearwProdutosPrecoCor",
                    QueryMethodName = "GetPagedwProdutosPrecoCor",
                    CountingMethodName = "GetwProdutosPrecoCorCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor).GetFunctionalPoints(false)
                });
            }

            // Same pattern as above: a wProdutosPrecoCor request also returns its
            // wProdutosPrecoCorLog child.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "wProdutosPrecoCorLog",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor",
                    ParentClassName = "wProdutosPrecoCor",
                    DisplayName = "wProdutosPrecoCorLog",
                    
                    ClearMethodName = "ClearwProdutosPrecoCorLog",
                    QueryMethodName = "GetPagedwProdutosPrecoCorLog",
                    CountingMethodName = "GetwProdutosPrecoCorLogCounting",
                    Properties = typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog).GetFunctionalPoints(false)
                });
            }

            // Serializes the list, which holds zero, one or two entries, using the Beltaro
            // SerializationManager.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor> ClearJsonProdutosPrecoCor()
        {
            // Json variants are marked HasSideEffects = false, which lets domain-service clients
            // issue them as GET queries. The inner methods are marked true, which makes them POST
            // queries.
            return this.ClearProdutosPrecoCor();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor> ClearProdutosPrecoCor()
        {
            // Returns a template: one new, unsaved entity with default values. Nothing is read
            // from or written to the context.
            var entityList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor>();
            entityList.Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor());

            // Criar children (se houver)
            entityList[0].ProdutosPrecoCorLogList =
            new System.Collections.Generic.List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog>();
            ((System.Collections.Generic.List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog>)entityList[0].ProdutosPrecoCorLogList).Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog());

            return entityList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog> ClearJsonProdutosPrecoCorLog()
        {
            return this.ClearProdutosPrecoCorLog();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog> ClearProdutosPrecoCorLog()
        {
            var entityList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog>();
            entityList.Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCorLog());
            // A single blank log entity, with no parent set.
            return entityList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco> ClearJsonTabelasPreco()
        {
            return this.ClearTabelasPreco();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco> ClearTabelasPreco()
        {
            var entityList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco>();
            entityList.Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco());
            // A single default TabelasPreco instance; this type has no child list.
            return entityList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPrecoFilial> ClearJsonTabelasPrecoFilial()
        {
            return this.ClearTabelasPrecoFilial();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPrecoFilial> ClearTabelasPrecoFilial()
        {
            var entityList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPrecoFilial>();
            entityList.Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPrecoFilial());
            // A single default TabelasPrecoFilial instance; this type has no child list.
            return entityList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor> ClearJsonwProdutosPrecoCor()
        {
            return this.ClearwProdutosPrecoCor();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor> ClearwProdutosPrecoCor()
        {
            var entityList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor>();
            entityList.Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCor());

            // Criar children (se houver)
            entityList[0].wProdutosPrecoCorLogList =
            new System.Collections.Generic.List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog>();
            ((System.Collections.Generic.List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog>)entityList[0].wProdutosPrecoCorLogList).Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog());

            return entityList;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog> ClearJsonwProdutosPrecoCorLog()
        {
            return this.ClearwProdutosPrecoCorLog();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog> ClearwProdutosPrecoCorLog()
        {
            var entityList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog>();
            entityList.Add(new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.wProdutosPrecoCorLog());
            // A single blank wProdutosPrecoCorLog, with no parent set.
            return entityList;
        }

        [ProdutosPrecoCorQueryCustomAuthorizationAuto]
        [ProdutosPrecoCorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.ProdutosPrecoCor> GetJsonProdutosPrecoCor()
        {
            // Returns GetProdutosPrecoCor's query unchanged, but under the two ProdutosPrecoCor
            // query authorization attributes on this method.
            return this.GetProdutosPrecoCor();
        }
    }
}
