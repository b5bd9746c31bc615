/*
 * Exposes a client-accessible domain service that reads TABELA_ALIQUOTA_IMPOSTO_ITEM rows as
 * TabelaAliquotaImpostoItem objects and writes change sets back through a POS9531 context. The
 * paged query turns a serialized filter list into a dynamic Where string, sorts by four columns
 * and then cuts the page. Every write path ends in the overridden Submit: base.Submit reaches
 * PersistChangeSet, which opens a TransactionScope in a shared field, and Submit completes that
 * scope only when no errors occurred, then always disposes it. SaveEntities turns on key mapping
 * for one Submit so each entry's temporary key is paired with its saved key.
 */
namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;

    [EnableClientAccess()]
    [LjEtlTabelaAliquotaImpostoItemDomainServiceCustomAuthorization]
    public partial class LjEtlTabelaAliquotaImpostoItemDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to record each
        /// entry's key before and after RefreshKeys into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either injected through a constructor or created lazily by CreateObjectContext, then
        /// reused for every later use of ObjectContext.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set last passed to Submit, after AdjustHierarchyForSaving, so
        /// GetChangeSet can return it to callers.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Set by PersistChangeSet, completed in Submit only on the no-error path, and disposed and
        /// nulled in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope;
        
        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto()]
        [TabelaAliquotaImpostoItemQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TabelaAliquotaImpostoItem> GetExtendedPagedTabelaAliquotaImpostoItem(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The auto-authorization check runs only when a context or operation is missing,
                // or the operation is not one of the two listed paged queries. Wrapping both the
                // list and the name in commas makes Contains match whole names only, so a name
                // like "GetPaged" does not match.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetPagedTabelaAliquotaImpostoItem,GetJsonPagedTabelaAliquotaImpostoItem,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult ar = new TabelaAliquotaImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (ar != AuthorizationResult.Allowed)
                    {
                        // A denied result becomes a DomainException carrying the result's message;
                        // IsSecure is then left unset.
                        throw new DomainException(ar.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }

            // A null or empty string means no filters; otherwise the string is deserialized into
            // the filter list.
            List<EntitySearch> searchFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string stringQuery = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The rewritten copy is used only to build the query text; the untouched searchFilter
            // is what the business filter and OnSearching receive.
            List<EntitySearch> searchFilterTemp = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchFilter, typeof(TabelaAliquotaImpostoItem), true);

            // Fills stringQuery and the parameters list in place from the filter entries.
            ObjectContextExtensions.GetEntityQueryExpression(searchFilterTemp, ref stringQuery, parameters);

            // With no filters the expression stays empty, so "true" is used to give Where a
            // condition that keeps every row.
            if (stringQuery.IsNullOrEmpty())
            {
                stringQuery = "true";
            }

            // The fixed ordering on NCM_NBS, UF, VERSAO and EXCESSAO_FISCAL_TABELA keeps page
            // contents stable across calls; the projection maps the UF column onto Uf_Fk.
            IQueryable<TabelaAliquotaImpostoItem> ret = ObjectContext.TABELA_ALIQUOTA_IMPOSTO_ITEM.Where(stringQuery, parameters.ToArray()).OrderBy(entity0 => entity0.NCM_NBS).ThenBy(entity0 => entity0.UF).ThenBy(entity0 => entity0.VERSAO).ThenBy(entity0 => entity0.EXCESSAO_FISCAL_TABELA).Select((entity0) => (new TabelaAliquotaImpostoItem { AliqEstadual = entity0.ALIQ_ESTADUAL, AliqimpFederal = entity0.ALIQIMP_FEDERAL, AliqMunicipal = entity0.ALIQ_MUNICIPAL, AliqnacFederal = entity0.ALIQNAC_FEDERAL, Chave = entity0.CHAVE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, ExcessaoFiscalTabela = entity0.EXCESSAO_FISCAL_TABELA, FimVigencia = entity0.FIM_VIGENCIA, Fonte = entity0.FONTE, InicioVigencia = entity0.INICIO_VIGENCIA, NcmNbs = entity0.NCM_NBS, Tabela = entity0.TABELA, Uf_Fk = entity0.UF, Versao = entity0.VERSAO }));

            // The business filter gets the query before paging, so any filter it adds applies to
            // the whole result before Skip/Take; OnSearching gets the page already cut.
            SetTabelaAliquotaImpostoItemBusinessFilter(ref ret, searchFilter);
            // For example, skip 40 and take 20 return rows 41 to 60 of the filtered, sorted set.
            ret = ret.Skip(skip).Take(take);
            TabelaAliquotaImpostoItem.OnSearching(ref ret, true, searchFilter);
            
            return ret;
        }
        
        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext builds a context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// Each overload chains to the three-argument constructor; a null context is created later
        /// by CreateObjectContext.
        /// </summary>
        public LjEtlTabelaAliquotaImpostoItemDomainService()
            : this("", null, null)
        {
        }
        
        public LjEtlTabelaAliquotaImpostoItemDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        
        public LjEtlTabelaAliquotaImpostoItemDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }
        
        public LjEtlTabelaAliquotaImpostoItemDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a later
        /// call empties the list a caller still holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        public LjEtlTabelaAliquotaImpostoItemDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            
            return _keyMappings;
        }
        
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes Initialize run once per instance, so SubmitData can call it even
            // after the host has initialized the service.
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new LjEtlTabelaAliquotaImpostoItemServiceProvider(this));
                _isInitialized = true;
            }
        }
        
        protected override POS9531 CreateObjectContext()
        {
            // An injected context is returned as is; only a created one gets the maximum command
            // timeout and a metadata refresh.
            if (dataContext == null)
            {
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, Headers);
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            
            return dataContext;
        }
        
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        [IgnoreAttribute()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }
        
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies one change straight to the ObjectContext without Submit, so it saves nothing
            // until SaveCustomChanges is called.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by member name, so both enums
            // must share names; an unmatched name makes Enum.Parse throw.
            var changes = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            Submit(new ChangeSet(changes));
        }
        
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }
            
            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, giving ids 0 to n-1 in input order.
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            
            this.Initialize(context);
            Submit(new ChangeSet(changes));
        }
        
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves directly with AcceptAllChangesAfterSave, outside the transaction handling in
            // Submit and PersistChangeSet.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// Returning false here makes Submit return false before OnSavingChanges or any persistence
        /// runs.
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        
        /// <summary>
        /// Order of hooks: AdjustHierarchyForSaving, OnValidatingChanges, OnSavingChanges,
        /// base.Submit (which reaches PersistChangeSet and OnTransactingChanges),
        /// OnTransactedChanges, Complete, dispose, then OnSavedChanges.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool res = false;
            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                
                OnSavingChanges(changeSet);
                
                res = base.Submit(changeSet);

                // A non-null scope means PersistChangeSet actually ran; when base.Submit stops
                // before persisting, the scope is still null and this block is skipped.
                if ((!changeSet.HasError) && (!transactionScope.IsNull()))
                {
                    object value = null, keyReferenceValue = null;
                    string keyReferenceField = String.Empty;

                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so it holds the client-side value;
                        // reading the same property afterwards gives the saved value. Only the
                        // first key property is used.
                        if (_controlKeyMapping)
                        {
                            keyReferenceField = item.Entity.GetType().GetKeyProperties().First();
                            keyReferenceValue = item.Entity.GetPropertyValue(keyReferenceField);
                        }

                        // Only inserted entities have their keys refreshed; for updates and
                        // deletes the recorded old and new values are the same.
                        if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                        {
                            (item.Entity as Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            value = item.Entity.GetPropertyValue(keyReferenceField);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = value,
                                TempValue = keyReferenceValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing marks the transaction to commit; a scope disposed without
                    // Complete rolls back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            { 
                // Any exception is rethrown as a DomainException with the original message and the
                // original's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and nulling here lets the next Submit start with no scope, whether
                // this one succeeded or threw.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, and only when no exception left the try block.
            OnSavedChanges(changeSet);

            return res;
        }
        
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction when one exists and creates a new one
            // otherwise, with ReadCommitted isolation.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            
            OnTransactingChanges(this.ChangeSet);
            
            bool res = base.PersistChangeSet();
            
            return res;
        }
        
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Builds one descriptor for each of the two recognized full type names; any other name
        /// produces a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            
            if (entityName.InList(new string[] { "Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem" }))
            {
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "TabelaAliquotaImpostoItem", NameSpace = "Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem", ParentClassName = null, DisplayName = "TabelaAliquotaImpostoItem", ClearMethodName = "ClearTabelaAliquotaImpostoItem", QueryMethodName = "GetPagedTabelaAliquotaImpostoItem", CountingMethodName = "GetTabelaAliquotaImpostoItemCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.TabelaAliquotaImpostoItem"), false) });
            }
            
            if (entityName.InList(new string[] { "Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais" }))
            {
                beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "Filiais", NameSpace = "Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem", ParentClassName = null, DisplayName = "Filiais", ClearMethodName = "ClearFiliais", QueryMethodName = "GetPagedFiliais", CountingMethodName = "GetFiliaisCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem.Filiais"), false) });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<TabelaAliquotaImpostoItem> ClearJsonTabelaAliquotaImpostoItem()
        {
            return ClearTabelaAliquotaImpostoItem();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<TabelaAliquotaImpostoItem> ClearTabelaAliquotaImpostoItem()
        {
            // Returns a one-element list holding a default-constructed entity.
            return new List<TabelaAliquotaImpostoItem>() { new TabelaAliquotaImpostoItem() };
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<Filiais> ClearJsonFiliais()
        {
            return ClearFiliais();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<Filiais> ClearFiliais()
        {
            // Same shape as ClearTabelaAliquotaImpostoItem, for Filiais.
            return new List<Filiais>() { new Filiais() };
        }

        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto()]
        [TabelaAliquotaImpostoItemQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TabelaAliquotaImpostoItem> GetJsonTabelaAliquotaImpostoItem()
        {
            // Delegates to GetTabelaAliquotaImpostoItem under the same two authorization
            // attributes, declared without side effects.
            return GetTabelaAliquotaImpostoItem();
        }
    }
}
