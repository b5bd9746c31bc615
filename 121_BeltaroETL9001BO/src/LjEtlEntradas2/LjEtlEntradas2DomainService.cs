/*
 * Serves one kind of fiscal entry record to remote clients: a filtered, ordered and paged read of
 * the fiscal entry view, a transactional save pipeline, per-entity metadata, and "clear" queries
 * that return blank templates. Reads authorize once per instance through IsSecure, turn serialized
 * search criteria into a parameterized filter, then project, filter further and page. Saves go
 * through Submit, which adjusts the change set, lets the base service persist it inside the
 * TransactionScope that PersistChangeSet opens, refreshes inserted keys, and completes and
 * disposes that scope. When SaveEntities starts the save, Submit also records temporary-to-real
 * key pairs in _keyMappings. The ObjectContext is built lazily and kept for the lifetime of the
 * instance.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlEntradas2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlEntradas2DomainServiceCustomAuthorizationAttribute()]
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        #region Métodos de consulta do modelo

        /// <summary>
        /// Runs the auto-authorization check only when the current operation is not
        /// GetPagedVwLjEntFiscal or GetJsonPagedVwLjEntFiscal, and only until IsSecure is true. It
        /// then filters with the deserialized criteria, orders, projects, applies the business
        /// filter, pages with skip and take, and hands the paged query to OnSearching.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [VwLjEntFiscalQueryCustomAuthorization()]
        [VwLjEntFiscalQueryCustomAuthorizationAuto()]
        public IQueryable<VwLjEntFiscal> GetExtendedPagedVwLjEntFiscal(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas makes only whole names
                // match. For example, "GetPagedVwLjEntFiscal" becomes ",GetPagedVwLjEntFiscal,"
                // and is found, while a shorter name such as "PagedVwLjEntFiscal" becomes
                // ",PagedVwLjEntFiscal," and is not.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedVwLjEntFiscal,GetJsonPagedVwLjEntFiscal,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                { }
                else
                {
                    var resultAutoAuthorize = new VwLjEntFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws with that result's message and leaves
                    // IsSecure false, so the check runs again on the next call.
                    if (resultAutoAuthorize != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(resultAutoAuthorize.ErrorMessage);
                    // Once set, later queries on this same instance skip the check entirely.
                    IsSecure = true;
                }
            }
            // A null or empty argument yields no criteria, which later becomes the always-true
            // filter.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var businessFilter = String.Empty;
            var businessParameters = new List<System.Data.Objects.ObjectParameter>();
            // Criteria field names are mapped to data keys of VwLjEntFiscal before being turned
            // into a filter string that uses "it", the alias Entity Framework gives to the queried
            // row in string predicates.
            var fixedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(VwLjEntFiscal), true);
            fixedEntitySearchs.GetEntityQueryExpression(ref businessFilter, businessParameters, string.Empty, "it", 0);
            // The string overload of Where needs a predicate, so having no criteria becomes "true"
            // and every row passes.
            if (businessFilter.IsNullOrEmpty()) businessFilter = "true";
            // A fixed five-column order gives Skip and Take a stable sequence, because LINQ to
            // Entities needs an ordered query before it can skip rows.
            var consulta = this.ObjectContext.VW_LJ_ENT_FISCAL.Where(businessFilter, businessParameters.ToArray()).OrderBy(entity0 => entity0.NF_ENTRADA).ThenBy(entity0 => entity0.SERIE_NF_ENTRADA).ThenBy(entity0 => entity0.NOME_CLIFOR).ThenBy(entity0 => entity0.RECEBIMENTO).ThenBy(entity0 => entity0.FILIAL);
            // Only these six columns are read into each result, so any other properties of the
            // returned objects keep their default values.
            IQueryable<VwLjEntFiscal> vwLjEntFiscal = consulta.Select(entity0 => new VwLjEntFiscal { AgrupamentoItens = entity0.AGRUPAMENTO_ITENS, Filial = entity0.FILIAL, NfEntrada = entity0.NF_ENTRADA, NomeClifor = entity0.NOME_CLIFOR, Recebimento = entity0.RECEBIMENTO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA });
            // The business filter receives the query before paging, so anything it adds applies to
            // the whole set; OnSearching receives the paged query.
            this.SetVwLjEntFiscalBusinessFilter(ref vwLjEntFiscal, entitySearchs);
            // With skip 20 and take 10, rows 21 to 30 of the filtered, ordered set are returned.
            vwLjEntFiscal = vwLjEntFiscal.Skip(skip).Take(take);
            VwLjEntFiscal.OnSearching(ref vwLjEntFiscal, true, entitySearchs);
            return vwLjEntFiscal;
        }

        #endregion

        #region Implementação de ChangeSets customizados

        /// <summary>
        /// Handed to ExtendedPOS9502 whenever CreateObjectContext builds a new context.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        /// <summary>
        /// The shorter constructors all chain to the full one. An empty connection string or a null
        /// context leaves context creation to CreateObjectContext.
        /// </summary>
        public LjEtlEntradas2DomainService() : this(string.Empty, null, null) { }

        public LjEtlEntradas2DomainService(string connectionString) : this(connectionString, null, null) { }

        public LjEtlEntradas2DomainService(Dictionary<String, String> headers) : this(string.Empty, null, headers) { }

        public LjEtlEntradas2DomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers) : this(string.Empty, dataContext, headers) { }

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true, which happens only during
        /// SaveEntities.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private Boolean _controlKeyMapping = false;

        /// <summary>
        /// Stores the values without opening anything. A non-null dataContext is reused as is, and
        /// no new context is built for this instance.
        /// </summary>
        public LjEtlEntradas2DomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Returns null for an empty list instead of an empty one. Otherwise it clears the
        /// mappings, turns on key recording, submits and turns recording off. The list returned is
        /// the field itself, so the next call to SaveEntities clears it.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            this._keyMappings.Clear();
            this._controlKeyMapping = true;

            this.Submit((new ChangeSet(changeSetEntries)));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Set by the query method after auto-authorization succeeds, so the check is skipped for
        /// the rest of this instance's life.
        /// </summary>
        public bool IsSecure { get; set; }

        private bool _isInitialized;
        /// <summary>
        /// The guard lets SubmitData call this before every submit without running the base
        /// initialization twice or replacing AuthorizationContext.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlEntradas2ServiceProvider(this));
                this._isInitialized = true;
            }
        }

        private string connectionString = null;

        Beltaro.POS9502.EDM.POS9502 dataContext = null;

        /// <summary>
        /// Reuses an injected or earlier context. A new one gets the stored connection string and
        /// headers, a command timeout of int.MaxValue seconds and a metadata refresh.
        /// </summary>
        protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(connectionString, this.Headers);
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Holds the adjusted change set of the latest Submit, returned by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed and disposed by Submit,
        /// which also resets it to null.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [IgnoreAttribute]
        public Beltaro.POS9502.EDM.POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to the ObjectContext without saving it. A later
        /// SaveCustomChanges call commits everything applied this way.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }


        /// <summary>
        /// Converts the ChangeOperation to the DomainOperation member with the same name;
        /// Enum.Parse throws if there is none. The single entry gets id 0, and the service is
        /// initialized before Submit runs.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Entry ids follow list positions, from 0 to Count - 1. An empty list returns before
        /// Initialize, so nothing is set up or submitted.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Returning false here makes Submit return false before anything is persisted.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs just before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the transaction scope is disposed, but not when Submit throws or validation
        /// returns false.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside PersistChangeSet after the scope is opened and before the base persists.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only after a change set without errors, just before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each VwLjEntFiscal or LjEntFiscal entry adjust itself within the change set. The
        /// runtime type name must match exactly, so subclasses with other names are skipped, and
        /// entries carrying association data are skipped as well. The change set is rebuilt from
        /// its entries only if at least one adjustment reports a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            Boolean adjustedChanges = false;
            // The entries are copied to a list first, so the loop runs over the entries present at
            // this moment.
            List<ChangeSetEntry> changesVwLjEntFiscal = changeSet.ChangeSetEntries.Where(e => e.Entity is VwLjEntFiscal && e.Entity.GetType().Name == "VwLjEntFiscal" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var change in changesVwLjEntFiscal)
            {
                if (((VwLjEntFiscal)change.Entity).AdjustHierarchyForSaving(change, changeSet))
                {
                    adjustedChanges = true;
                }
            }

            List<ChangeSetEntry> changesLjEntFiscal = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEntFiscal && e.Entity.GetType().Name == "LjEntFiscal" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (var change in changesLjEntFiscal)
            {
                if (((LjEntFiscal)change.Entity).AdjustHierarchyForSaving(change, changeSet))
                {
                    adjustedChanges = true;
                }
            }

            if (adjustedChanges) // reconstruct changeset if adjusted values
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        /// <summary>
        /// The adjusted change set replaces the argument and is stored in currentChangeSet, so the
        /// hooks, base.Submit and GetChangeSet all see the same object.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // Finalizing happens only when the change set has no errors and PersistChangeSet
                // actually opened a scope. Otherwise the scope is disposed without Complete, so
                // the transaction is not committed.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    Object originalId = null, tempId = null;
                    String keyPropertyName = String.Empty;

                    foreach (ChangeSetEntry changed in changeSet.ChangeSetEntries)
                    {
                        // The first key property is read before RefreshKeys, so tempId keeps the
                        // value the client sent.
                        if (this._controlKeyMapping)
                        {
                            keyPropertyName = changed.Entity.GetType().GetKeyProperties().First();
                            tempId = changed.Entity.GetPropertyValue(keyPropertyName);
                        }

                        if (changed.Entity is Beltaro.Data.Entity)
                        {
                            // Only inserts refresh their keys. For example, an inserted row sent
                            // with key -1 that gets 42 is recorded as TempValue -1 and RealValue
                            // 42, while an updated row maps its key to itself.
                            if (changeSet.GetChangeOperation(changed.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)changed.Entity).RefreshKeys();
                            }
                        }

                        if (this._controlKeyMapping)
                        {
                            originalId = changed.Entity.GetPropertyValue(keyPropertyName);

                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = changed.Entity.GetType().FullName, RealValue = originalId, TempValue = tempId });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Marks the transaction to commit when the scope is disposed in the finally
                    // block.
                    transactionScope.Complete();
                }
            }
            catch (Exception exc)
            {
                // Every failure reaches the caller as a DomainException carrying the caught
                // exception's message and its inner exception.
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Runs on every path, including the early return false and exceptions. Resetting
                // the field lets the next Submit start without a scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Opens a Required scope at ReadCommitted isolation, which joins an existing ambient
        /// transaction if there is one, before the base persists the changes.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        /// <summary>
        /// Same result as GetMetaData, exposed as an invoke declared without side effects.
        /// </summary>
        [InvokeAttribute(HasSideEffects = false)]
        public String GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// For the VwLjEntFiscal full type name it returns the parent plus its Item and Imposto
        /// children, and LjEntFiscal works the same way. Any other name serializes an empty list.
        /// Each entry names the clear, paged query and counting operations a client calls for that
        /// class.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public String GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new string[] { typeof(VwLjEntFiscal).FullName }))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo() { ClassName = "VwLjEntFiscal", NameSpace = "Beltaro.ETL9001.BO.LjEtlEntradas2", ParentClassName = null, DisplayName = "VwLjEntFiscal", ClearMethodName = "ClearVwLjEntFiscal", QueryMethodName = "GetPagedVwLjEntFiscal", CountingMethodName = "GetVwLjEntFiscalCounting", Properties = typeof(VwLjEntFiscal).GetFunctionalPoints(false) });
            }

            if (entityName.InList(new string[] { typeof(VwLjEntFiscal).FullName }))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo() { ClassName = "VwLjEntFiscalItem", NameSpace = "Beltaro.ETL9001.BO.LjEtlEntradas2", ParentClassName = "VwLjEntFiscal", DisplayName = "VwLjEntFiscalItem", ClearMethodName = "ClearVwLjEntFiscalItem", QueryMethodName = "GetPagedVwLjEntFiscalItem", CountingMethodName = "GetVwLjEntFiscalItemCounting", Properties = typeof(VwLjEntFiscalItem).GetFunctionalPoints(false) });
            }

            if (entityName.InList(new string[] { typeof(VwLjEntFiscal).FullName }))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo() { ClassName = "VwLjEntFiscalImposto", NameSpace = "Beltaro.ETL9001.BO.LjEtlEntradas2", ParentClassName = "VwLjEntFiscal", DisplayName = "VwLjEntFiscalImposto", ClearMethodName = "ClearVwLjEntFiscalImposto", QueryMethodName = "GetPagedVwLjEntFiscalImposto", CountingMethodName = "GetVwLjEntFiscalImpostoCounting", Properties = typeof(VwLjEntFiscalImposto).GetFunctionalPoints(false) });
            }

            if (entityName.InList(new string[] { typeof(LjEntFiscal).FullName }))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEntFiscal", NameSpace = "Beltaro.ETL9001.BO.LjEtlEntradas2", ParentClassName = null, DisplayName = "LjEntFiscal", ClearMethodName = "ClearLjEntFiscal", QueryMethodName = "GetPagedLjEntFiscal", CountingMethodName = "GetLjEntFiscalCounting", Properties = typeof(LjEntFiscal).GetFunctionalPoints(false) });
            }

            if (entityName.InList(new string[] { typeof(LjEntFiscal).FullName }))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEntFiscalItem", NameSpace = "Beltaro.ETL9001.BO.LjEtlEntradas2", ParentClassName = "LjEntFiscal", DisplayName = "LjEntFiscalItem", ClearMethodName = "ClearLjEntFiscalItem", QueryMethodName = "GetPagedLjEntFiscalItem", CountingMethodName = "GetLjEntFiscalItemCounting", Properties = typeof(LjEntFiscalItem).GetFunctionalPoints(false) });
            }

            if (entityName.InList(new string[] { typeof(LjEntFiscal).FullName }))
            {
                entityReferences.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEntFiscalImposto", NameSpace = "Beltaro.ETL9001.BO.LjEtlEntradas2", ParentClassName = "LjEntFiscal", DisplayName = "LjEntFiscalImposto", ClearMethodName = "ClearLjEntFiscalImposto", QueryMethodName = "GetPagedLjEntFiscalImposto", CountingMethodName = "GetLjEntFiscalImpostoCounting", Properties = typeof(LjEntFiscalImposto).GetFunctionalPoints(false) });
            }

            string strMetaData = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);

            return strMetaData;

        }

        #region queries para clear

        /// <summary>
        /// Json variant that only delegates to ClearVwLjEntFiscal.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<VwLjEntFiscal> ClearJsonVwLjEntFiscal()
        {
            return this.ClearVwLjEntFiscal();
        }


        /// <summary>
        /// Returns a single blank record whose item and tax lists each hold one blank child, a
        /// template the client can fill in.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<VwLjEntFiscal> ClearVwLjEntFiscal()
        {

            List<VwLjEntFiscal> resultado = new List<VwLjEntFiscal>();
            resultado.Add(new VwLjEntFiscal());
            // The list is assigned as a List, so the cast on the next line always succeeds.
            resultado[0].VwLjEntFiscalItemList = new List<VwLjEntFiscalItem>();
            ((List<VwLjEntFiscalItem>)resultado[0].VwLjEntFiscalItemList).Add(new VwLjEntFiscalItem());
            resultado[0].VwLjEntFiscalImpostoList = new List<VwLjEntFiscalImposto>();
            ((List<VwLjEntFiscalImposto>)resultado[0].VwLjEntFiscalImpostoList).Add(new VwLjEntFiscalImposto());

            return resultado;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<VwLjEntFiscalItem> ClearJsonVwLjEntFiscalItem()
        {
            return this.ClearVwLjEntFiscalItem();
        }


        /// <summary>
        /// One blank item, with no parent attached.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<VwLjEntFiscalItem> ClearVwLjEntFiscalItem()
        {

            List<VwLjEntFiscalItem> resultado = new List<VwLjEntFiscalItem>();
            resultado.Add(new VwLjEntFiscalItem());
            return resultado;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<VwLjEntFiscalImposto> ClearJsonVwLjEntFiscalImposto()
        {
            return this.ClearVwLjEntFiscalImposto();
        }


        /// <summary>
        /// One blank tax record, with no parent attached.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<VwLjEntFiscalImposto> ClearVwLjEntFiscalImposto()
        {

            List<VwLjEntFiscalImposto> resultado = new List<VwLjEntFiscalImposto>();
            resultado.Add(new VwLjEntFiscalImposto());
            return resultado;
        }

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<LjEntFiscal> ClearJsonLjEntFiscal()
        {
            return this.ClearLjEntFiscal();
        }


        /// <summary>
        /// Same template shape as ClearVwLjEntFiscal, built for the LjEntFiscal entity and its item
        /// and tax lists.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<LjEntFiscal> ClearLjEntFiscal()
        {

            List<LjEntFiscal> resultado = new List<LjEntFiscal>();
            resultado.Add(new LjEntFiscal());
            resultado[0].LjEntFiscalItemList = new List<LjEntFiscalItem>();
            ((List<LjEntFiscalItem>)resultado[0].LjEntFiscalItemList).Add(new LjEntFiscalItem());
            resultado[0].LjEntFiscalImpostoList = new List<LjEntFiscalImposto>();
            ((List<LjEntFiscalImposto>)resultado[0].LjEntFiscalImpostoList).Add(new LjEntFiscalImposto());

            return resultado;
        }

        /// <summary>
        /// Json variant that only delegates to ClearLjEntFiscalItem.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<LjEntFiscalItem> ClearJsonLjEntFiscalItem()
        {
            return this.ClearLjEntFiscalItem();
        }

        #endregion
    }
}
