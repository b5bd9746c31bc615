/*
 * Exposes UnicoVitrinePedido and WEtlUnicoVitrinePedido, with their item lists, through a RIA
 * Services domain service over the POS9502 Entity Framework context, and lets business objects
 * push changes into it. SaveEntities and both SubmitData overloads end in Submit. Submit first
 * lets each root entity adjust its hierarchy, then calls the base submit, which calls
 * PersistChangeSet to open the TransactionScope that Submit later completes and disposes in a
 * finally block. While SaveEntities sets _controlKeyMapping, Submit records each entity's key
 * before and after RefreshKeys, so callers can map temporary keys to stored ones. The metadata and
 * Clear methods return descriptions and blank templates without a database query.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlUnicoVitrinePedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    
    [LjEtlUnicoVitrinePedidoDomainServiceCustomAuthorization()]
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
        #region Propriedades

        /// <summary>
        /// Passed to ExtendedPOS9502 only when CreateObjectContext builds the context lazily, so it
        /// must be set before the first ObjectContext access; later changes don't reach a context
        /// that already exists.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }
        #endregion
        
        #region Construtores

        /// <summary>
        /// Each shorter constructor chains to the three-argument one; without an injected context,
        /// one is built on first use.
        /// </summary>
        public LjEtlUnicoVitrinePedidoDomainService() : this("", null, null) { }

        public LjEtlUnicoVitrinePedidoDomainService(String connectionString) : this(connectionString, null, null) { }

        public LjEtlUnicoVitrinePedidoDomainService(Dictionary<String, String> headers) : this("", null, headers) { }

        //Constructor for Unit Tests
        public LjEtlUnicoVitrinePedidoDomainService(POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers) : this("", dataContext, headers) { }

        //Constructor for Unit Tests and Implementations
        public LjEtlUnicoVitrinePedidoDomainService(String connectionString, POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            // A non-null context is used as is and CreateObjectContext never builds its own; null
            // defers creation to first use.
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Filled by Submit while _controlKeyMapping is true. SaveEntities returns this same list
        /// instance and clears it on its next call, so a caller that keeps the reference sees it
        /// emptied.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// True only around the Submit inside SaveEntities; SubmitData calls leave it false and
        /// record no mappings.
        /// </summary>
        private Boolean _controlKeyMapping = false;

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted.
            if (changeSetEntries.Count == 0) return null;

            _keyMappings.Clear();

            // Turned on so Submit's key-mapping loop adds one DataKeyMapping per change set entry.
            this._controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }
        #endregion

        #region Inicialização
        public override void Initialize(DomainServiceContext context)
        {
            // The guard runs base initialization and the AuthorizationContext setup once per
            // instance, since SubmitData calls Initialize before every Submit.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context gets a service provider built from this service
                // instance.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(
                    new LjEtlUnicoVitrinePedidoServiceProvider(this));
                this._isInitialized = true;
            }
        }
        #endregion

        #region Variáveis Globais
        private POS9502.EDM.POS9502 dataContext;
        private String connectionString;
        private Boolean _isInitialized = false;
        #endregion

        #region Popula o EDM de WEB/WPF
        protected override POS9502.EDM.POS9502 CreateObjectContext()
        {
            // Built once and reused for the service's lifetime; a context injected through the
            // constructor skips this branch.
            if (dataContext == null)
            {
                // CommandTimeout is in seconds, so int.MaxValue leaves commands with no practical
                // time limit.
                dataContext = new POS9502.EDM.ExtendedPOS9502(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        #endregion

        #region Métodos Adicionais

        

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Holds the adjusted change set from the most recent Submit; null before any Submit
            // has run.
            return this.currentChangeSet;
        }

        [Ignore()]
        public POS9502.EDM.POS9502 GetEDM()
        {
            // The ObjectContext property calls CreateObjectContext on first access, so this may
            // create the context.
            return this.ObjectContext;
        }

        /// <summary>
        /// Método utilizado para adicionar alterações customizadas a partir de uma nova entidade.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            //Aplica as alterações utilizando auto definição
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }


        /// <summary>
        /// Método utilizado para realizar as alterações das novas Entities no Contexto. Utilizado para
        /// expor os métodos de BO atuais.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name, so a name missing from
            // DomainOperation makes Enum.Parse throw ArgumentException; id 0 is enough because the
            // set holds a single entry.
            ChangeSetEntry[] newChangeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // The domain service must be initialized with the caller's context before Submit;
            // repeat calls skip the work because of the guard.
            Initialize(context);

            Submit(new ChangeSet(newChangeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, e.g. three changes get ids 0, 1 and 2, which
                // keeps ids unique within the set.
                changeSetEntries.Add(
                        new ChangeSetEntry(
                            i,
                            entityChanges[i].Entity,
                            entityChanges[i].Original,
                            (DomainOperation)Enum.Parse(
                                typeof(DomainOperation),
                                entityChanges[i].Operation.ToString()
                            )));
            }

            Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Salva as alterações feitas no contexto a partir de um SubmitData de um BO. Esse método 
        /// AcceptAllChangesAfterSave é utilizado para que os changes continuem com os valores antigos.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves directly on the ObjectContext, outside Submit, so there is no TransactionScope
            // from PersistChangeSet, no hierarchy adjustment and no key mapping; afterwards the
            // context accepts all changes and marks its tracked entries unchanged.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Always returns true, so Submit never stops at this step as the code stands.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Empty hook, called before the base submit with the adjusted change set.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook, reached only when Submit raised no exception, after the scope has been
        /// disposed.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook, called from PersistChangeSet just after the TransactionScope opens.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Empty hook, called after key mapping and just before the transaction is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        #endregion

        /// <summary>
        /// Lets each root entity reshape the change set before saving. The result is the same
        /// instance when nothing changed, or a new ChangeSet over the same entries when something
        /// did.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            Boolean changed = false;
            //************************UnicoVitrinePedido*************************
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is UnicoVitrinePedido
                    && e.Entity.GetType().Name == "UnicoVitrinePedido" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Only entries whose runtime type name is exactly the class name, which excludes
            // subclasses, and that carry no association maps are visited. Each entity's own
            // AdjustHierarchyForSaving may alter the change set and reports whether it did.
            foreach (ChangeSetEntry changeSetEntry in changeSetEntries)
            {
                if (((UnicoVitrinePedido)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet)) changed = true;
            }
            //************************WEtlUnicoVitrinePedido*************************
            changeSetEntries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is WEtlUnicoVitrinePedido
                    && e.Entity.GetType().Name == "WEtlUnicoVitrinePedido" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry changeSetEntry in changeSetEntries)
            {
                if (((WEtlUnicoVitrinePedido)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet)) changed = true;
            }
            // Rebuilding makes the base submit work from the altered entries rather than the state
            // the set held before.
            if (changed) changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }

        /// <summary>
        /// Opened by PersistChangeSet during base.Submit and disposed and cleared in Submit's
        /// finally block, so it lives for one submit only.
        /// </summary>
        TransactionScope transactionScope;

        /// <summary>
        /// Replaced at the start of every Submit and exposed through GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet;

        /// <summary>
        /// Apenas para Entity Frameworks
        ///
        /// Salva as alterações do cliente efetuado no contexto do Entity Framework.
        /// </summary>
        /// <param name="changeSet">Conjunto de alterações da classe.</param>
        /// <returns>Retorna se a transação foi efetuada ou não.</returns>
        public override Boolean Submit(ChangeSet changeSet)
        {
            // Stays false if the validation hook rejects the set; otherwise it takes the base
            // submit's result.
            Boolean result = false;
            try
            {
                // Adjustment runs first so the hooks, the base submit and GetChangeSet all see the
                // reshaped set.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;

                OnSavingChanges(changeSet);

                // The base submit validates and persists through PersistChangeSet inside the
                // scope; entry errors are reported in the change set rather than thrown, hence the
                // HasError check.
                result = base.Submit(changeSet);

                // Keys are mapped and the transaction completed only when no entry has errors and
                // a scope exists. Otherwise the finally block disposes the scope without Complete,
                // which rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {  
                    #region Keys Mapping
                    Object realKey = null;
                    Object tempKey = null;
                    String firstKeyName = String.Empty;

                    foreach (ChangeSetEntry cse in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            realKey = null;
                            tempKey = null;

                            // Uses the first key property only; a type with no key properties
                            // makes First throw, which is wrapped below and leaves the transaction
                            // uncompleted.
                            firstKeyName = cse.Entity.GetType().GetKeyProperties().First();
                            tempKey = cse.Entity.GetPropertyValue(firstKeyName);
                        }

                        // Only inserted Entity instances refresh their keys, so for updates and
                        // deletes RealValue equals TempValue. For example, an inserted row holding
                        // temporary key -1 that the database stores as 57 gives TempValue -1 and
                        // RealValue 57.
                        if (cse.Entity is Entity && changeSet.GetChangeOperation(cse.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)cse.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realKey = cse.Entity.GetPropertyValue(firstKeyName);
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = cse.Entity.GetType().FullName, RealValue = realKey, TempValue = tempKey });
                        }
                    }
                    #endregion

                    OnTransactedChanges(changeSet);

                    // Marks the transaction to commit when the scope is disposed in the finally
                    // block.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a hook or from key mapping, surfaces as a
                // DomainException carrying the original message and inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing commits if Complete ran and rolls back otherwise; clearing the field
                // means the next Submit starts without a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction has been committed or rolled back, and only when no
            // exception escaped.
            OnSavedChanges(changeSet);

            return result;
        }

        protected override Boolean PersistChangeSet()
        {
            //Iniciando a transação
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                                         new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // this.ChangeSet is the base class's current set, which is the adjusted set that
            // Submit passed in.
            this.OnTransactingChanges(this.ChangeSet);

            var result = base.PersistChangeSet();

            return result;
        }

        /// <summary>
        /// Retorna os dados da classe
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        { 
             // Same result as GetMetaData, but marked without side effects so it can be invoked
             // through GET.
             return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna os dados da classe
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            // A name that matches no branch yields an empty list, serialized as an empty
            // collection.
            List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();



            // Each root name adds two entries: the root itself with a null ParentClassName and its
            // item class with the root as parent, so callers can rebuild the parent-child tree.
            // Type.GetType with a name that has no assembly qualifier searches only the calling
            // assembly and mscorlib.
            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido"))
            {
                references.Add(
                        new BeltaroEntityReferenceInfo()
                        {
                            ClassName = "UnicoVitrinePedido",
                            NameSpace = "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido",
                            ParentClassName = null,
                            DisplayName = "UnicoVitrinePedido",
                            ClearMethodName = "ClearUnicoVitrinePedido",
                            QueryMethodName = "GetPagedUnicoVitrinePedido",
                            CountingMethodName = "GetUnicoVitrinePedidoCounting",
                            Properties = ObjectExtension.GetFunctionalPoints( Type.GetType("Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido"), false)
                        });
            }
            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido"))
            {
                references.Add(
                        new BeltaroEntityReferenceInfo()
                        {
                            ClassName = "UnicoVitrinePedidoItem",
                            NameSpace = "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido",
                            ParentClassName = "UnicoVitrinePedido",
                            DisplayName = "UnicoVitrinePedidoItem",
                            ClearMethodName = "ClearUnicoVitrinePedidoItem",
                            QueryMethodName = "GetPagedUnicoVitrinePedidoItem",
                            CountingMethodName = "GetUnicoVitrinePedidoItemCounting",
                            Properties = ObjectExtension.GetFunctionalPoints( Type.GetType("Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedidoItem"), false)
                        });
            }
            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido"))
            {
                references.Add(
                        new BeltaroEntityReferenceInfo()
                        {
                            ClassName = "WEtlUnicoVitrinePedido",
                            NameSpace = "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido",
                            ParentClassName = null,
                            DisplayName = "WEtlUnicoVitrinePedido",
                            ClearMethodName = "ClearWEtlUnicoVitrinePedido",
                            QueryMethodName = "GetPagedWEtlUnicoVitrinePedido",
                            CountingMethodName = "GetWEtlUnicoVitrinePedidoCounting",
                            Properties = ObjectExtension.GetFunctionalPoints( Type.GetType("Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido"), false)
                        });
            }
            if (StringExtension.InList(entityName, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido"))
            {
                references.Add(
                        new BeltaroEntityReferenceInfo()
                        {
                            ClassName = "WEtlUnicoVitrinePedidoItem",
                            NameSpace = "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido",
                            ParentClassName = "WEtlUnicoVitrinePedido",
                            DisplayName = "WEtlUnicoVitrinePedidoItem",
                            ClearMethodName = "ClearWEtlUnicoVitrinePedidoItem",
                            QueryMethodName = "GetPagedWEtlUnicoVitrinePedidoItem",
                            CountingMethodName = "GetWEtlUnicoVitrinePedidoItemCounting",
                            Properties = ObjectExtension.GetFunctionalPoints( Type.GetType("Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedidoItem"), false)
                        });
            }


            // The whole list is returned as one serialized string instead of typed objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        #region UnicoVitrinePedido

        #region ClearMethods

        /// <summary>
        /// Same template as ClearUnicoVitrinePedido; HasSideEffects false lets RIA Services send it
        /// as GET, whereas the true variant must be sent as POST.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<UnicoVitrinePedido> ClearJsonUnicoVitrinePedido() { return this.ClearUnicoVitrinePedido(); }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<UnicoVitrinePedido> ClearUnicoVitrinePedido()
        {
            // Builds a template: one blank root holding a one-element item list with a blank
            // child, so a client gets default values for both levels without a database query.
            List<UnicoVitrinePedido> clearList = new List<UnicoVitrinePedido>();
            clearList.Add(new UnicoVitrinePedido());

            clearList[0].UnicoVitrinePedidoItemList = new List<UnicoVitrinePedidoItem>();
            ((List<UnicoVitrinePedidoItem>)clearList[0].UnicoVitrinePedidoItemList).Add(new UnicoVitrinePedidoItem());

            return clearList;
        }
        #endregion

        #region GetMethods
        /// <summary>
        /// The two custom authorization attributes apply to this Json entry point, which delegates
        /// to GetUnicoVitrinePedido.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [UnicoVitrinePedidoQueryCustomAuthorization()]
        [UnicoVitrinePedidoQueryCustomAuthorizationAuto()]

        public IQueryable<UnicoVitrinePedido> GetJsonUnicoVitrinePedido() { return this.GetUnicoVitrinePedido(); }
        #endregion

        #endregion

        #region UnicoVitrinePedidoItem

        #region ClearMethods

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<UnicoVitrinePedidoItem> ClearJsonUnicoVitrinePedidoItem() { return this.ClearUnicoVitrinePedidoItem(); }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<UnicoVitrinePedidoItem> ClearUnicoVitrinePedidoItem()
        {
            // Item types have no child list, so the template is a single blank item.
            List<UnicoVitrinePedidoItem> clearList = new List<UnicoVitrinePedidoItem>();
            clearList.Add(new UnicoVitrinePedidoItem());


            return clearList;
        }
        #endregion

        #endregion

        #region WEtlUnicoVitrinePedido

        #region ClearMethods

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<WEtlUnicoVitrinePedido> ClearJsonWEtlUnicoVitrinePedido() { return this.ClearWEtlUnicoVitrinePedido(); }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<WEtlUnicoVitrinePedido> ClearWEtlUnicoVitrinePedido()
        {
            // Same shape as the UnicoVitrinePedido template: a blank root with one blank item in
            // its list.
            List<WEtlUnicoVitrinePedido> clearList = new List<WEtlUnicoVitrinePedido>();
            clearList.Add(new WEtlUnicoVitrinePedido());

            clearList[0].WEtlUnicoVitrinePedidoItemList = new List<WEtlUnicoVitrinePedidoItem>();
            ((List<WEtlUnicoVitrinePedidoItem>)clearList[0].WEtlUnicoVitrinePedidoItemList).Add(new WEtlUnicoVitrinePedidoItem());

            return clearList;
        }
        #endregion

        #endregion

        #region WEtlUnicoVitrinePedidoItem

        #region ClearMethods

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<WEtlUnicoVitrinePedidoItem> ClearJsonWEtlUnicoVitrinePedidoItem() { return this.ClearWEtlUnicoVitrinePedidoItem(); }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<WEtlUnicoVitrinePedidoItem> ClearWEtlUnicoVitrinePedidoItem()
        {
            // A single blank item, since this type has no child list.
            List<WEtlUnicoVitrinePedidoItem> clearList = new List<WEtlUnicoVitrinePedidoItem>();
            clearList.Add(new WEtlUnicoVitrinePedidoItem());


            return clearList;
        }
        #endregion

        #endregion
    }
}
