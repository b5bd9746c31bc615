/*
 * Exposes the operation header entity and its detail entities through a RIA domain service backed
 * by a lazily built Entity Framework context. Changes come either through the RIA pipeline or
 * through direct calls to SaveEntities and SubmitData. Both routes end in Submit, which trims the
 * change set, notes entity keys before saving, calls base Submit and then completes the
 * transaction scope that PersistChangeSet opened. Key mappings, the key-mapping flag, the current
 * change set and the transaction scope are instance fields shared across these calls. The
 * remaining methods return entity metadata, client resource text and blank template entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
#region Using Beltaro notada
using System.Transactions;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
#endregion

namespace SolsaDex.BV.LjvEtlEcfOperacao {
    using SolsaDex = SolsaDex.BM.SolsaDex;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlEcfOperacaoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Guards Initialize so that base initialization, the authorization context and the proxy
        /// setting are applied once per instance.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        /// <summary>
        /// Static, so one helper is shared by every instance. It stays null if the lookup fails,
        /// and the lookup is retried on the next access.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private bool _hasGpeconControl = false;
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities is running Submit, and reset afterwards. Submit reads it to
        /// decide whether to record keys and build mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and filled by Submit. SaveEntities
        /// returns this same list instance, so the next call empties the list a caller already
        /// holds.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Holds the change set as adjusted by AdjustHierarchyForSaving in the latest Submit, not
        /// the one passed in.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit. Submit completes it on success, and its
        /// finally block disposes it and sets it back to null.
        /// </summary>
        private TransactionScope transactionScope = null;

        #region Propiedades RIA**
        public bool IsSecure { //Property disponível para ser manipulada em códigos customizados para controlar de forma unitária(request) se os dados serão retornados com segurança ativa ou não
            get;
            set;
        }
        /// <summary>
        /// Passed to the context constructor and to the security helper lookups. It is null when
        /// the parameterless or connection-string constructor is used.
        /// </summary>
        public Dictionary<string, string> Headers {
            get;
            set;
        }
        #endregion //Propiedades RIA
        #region Segurança
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            // Exceptions from the lookup are swallowed, so this can return null. CurrentIdBeltaro
            // and CurrentIdGpEcon check for that before use.
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch { }
                }
                return _securityHelper;
            }
        }
        #endregion

        #region Determinação de Variável de Controle de Status Gpecon
        public bool HasGpeconControl
        {
            get
            {
                // Reading DbContext here may create the context.
                var db = this.DbContext;
                // Recomputed on every read from the current context, so it also holds for an
                // injected context. Example: IdGpecon 5, multi-Gpecon user, IdBeltaro 5 gives
                // false; with IdBeltaro 3 it gives true; with IdGpecon 0 it is always false.
                this._hasGpeconControl = ((!db.IsUserMultiGpecon || db.IdGpecon != db.IdBeltaro) && db.IdGpecon > 0);
                return this._hasGpeconControl;
            }
        }
        #endregion

        #region Persistência
        ///<summary>
        ///Classe de contexto para persistência feita pelo Entity Framework
        ///</summary>
        private SolsaDex _dbContext;
        ///<summary>
        ///Classe de contexto para persistência feita pelo Entity Framework
        ///</summary>
        protected SolsaDex DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    // Built on first access from the stored connection string and headers. The
                    // command timeout set next is in seconds.
                    this._dbContext = new SolsaDex(connectionString, this.Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on only when IdGpecon is positive and either the user is
                    // not multi-Gpecon or IdGpecon differs from IdBeltaro. The value is computed
                    // when this service creates the context itself; HasGpeconControl computes it
                    // too, also for an injected context.
                    this._hasGpeconControl = ((!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0);
                }
                return this._dbContext;
            }
        }
        public string GetModelAssemblyName()
        {
            return typeof(SolsaDex).Assembly.FullName;
        }

        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        public LjvEtlEcfOperacaoDomainService()
            : this("", null, null) {
        }

        public LjvEtlEcfOperacaoDomainService(string connectionString)
            : this(connectionString, null, null) {
        }

        public LjvEtlEcfOperacaoDomainService(Dictionary<string, string> headers)
            : this("", null, headers) {
        }
        public LjvEtlEcfOperacaoDomainService(SolsaDex dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) {
        }


        /// <summary>
        /// A non-null dataContext is used as is by DbContext. The command timeout is then not set
        /// on it, and the Gpecon flag is computed only through HasGpeconControl.
        /// </summary>
        public LjvEtlEcfOperacaoDomainService(string connectionString, SolsaDex dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        #endregion


        /// <summary>
        /// Key mapping is on by default.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // null.
            if (changeSetEntries.Count == 0)
                return null;

            // Initialization must precede Submit so that the authorization context and context
            // options are in place.
            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            // Reset so that later Submit calls from the RIA pipeline do not record key mappings.
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        #region Config Services
        /// <summary>
        /// Counts by running the query's own Count against the database.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized) {

                // Must run before the authorization context is replaced, since base initialization
                // sets up the service context it relies on.
                base.Initialize(context);
                #region Update AuthorizationContext
                this.AuthorizationContext = this.CreateAuthorizationContext();
                #endregion //Update AuthorizationContext
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                // Disabling proxy creation above means entities are materialized as their plain
                // types.
                _isInitialized = true;
            }
        }
        #endregion

        [Ignore]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges() {
            // When no context has been created yet, nothing is saved but true is still returned.
            try {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            } catch (Exception e) {
                // Any save failure becomes a DomainException whose message is built from the whole
                // exception chain with the given prefix.
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// The context is disposed whenever it exists, including one passed in through the
        /// constructor.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this._dbContext != null) {
                    this._dbContext.Dispose();
                    //custom dispose code
                }
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public SolsaDex GetEDM() {

            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
            // Applies the change to the context only. Nothing reaches the database until
            // SaveCustomChanges or a later save runs.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Returns 0 when the helper is unavailable or yields no value.
        /// </summary>
        private int CurrentIdBeltaro(string connection) {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Returns 0 when the helper is unavailable or yields no value.
        /// </summary>
        private int CurrentIdGpEcon() {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {

            // The single entry gets id 0. The operation is mapped by enum name, so Enum.Parse
            // throws if the ChangeOperation name has no DomainOperation counterpart.
            var changeSetEntries = new ChangeSetEntry[]{
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof (DomainOperation), operation.ToString()))
                {
                    HasMemberChanges =  true
                }
            };

            // Without a service context it falls back to the parameterless Initialize.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids are the list indexes 0 to n-1, which keeps them unique within the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(
                    new ChangeSetEntry(i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { 
                        HasMemberChanges =  true 
                    });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges() {
            // Saves directly through the context, outside Submit and without the transaction scope
            // that PersistChangeSet opens.
            this.InvokeSaveChanges();
        }
        /// <summary>
        /// Returning false makes Submit return false before anything is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            //add custom validation code
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
            //add custom saving code
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        private void OnSavedChanges(ChangeSet changeSet) {
            //add custom saved code
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
            //add custom transacting code
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
            //add custom transacted code
        }

        #region Manipulação de operação hierárquica para atualização em metódo explícito
        /// <summary>
        /// Root entries without association data let the entity adjust itself. Detail entries
        /// without association data and with an operation are set to None. The exact type-name
        /// check excludes derived types that the is test would accept. Example: a root update plus
        /// two unassociated detail inserts yields a new set with only the root.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool hasChanged = false;
            var entitiesToAdjustLjvEcfOperacao = changeSet.ChangeSetEntries.Where(e => (e.Entity is LjvEcfOperacao && e.Entity.GetType().Name.Equals("LjvEcfOperacao")) && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry changeSetEntry in entitiesToAdjustLjvEcfOperacao)
                if (((LjvEcfOperacao) changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    if (!hasChanged)
                        hasChanged = true;
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => (e.Entity is LjvEcfOperacaoDetalhe && e.Entity.GetType().Name.Equals("LjvEcfOperacaoDetalhe")) && (e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList()){
                changeSetEntry.Operation = DomainOperation.None;
                if (!hasChanged)
                    hasChanged = true;
            }
        }

            // When nothing changed, the original change set is returned untouched.
            if (!hasChanged) return changeSet;
            return new ChangeSet((from e in changeSet.ChangeSetEntries
                where e.Operation != DomainOperation.None
                select e));
        }
        #endregion

        public override bool Submit(ChangeSet changeSet) {
            var returnValue = false;
            try {
                // Every later step, including the key mapping, works on the adjusted set.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                Dictionary<object, object> entityUniqKeys = new Dictionary<object, object>();
                // Records each entity's key before saving: key property values joined by ":::", or
                // the EntityUniqueKey property when the type has no keys. Example: Id 0 and Serie
                // "A" give "0:::A". An entity appearing twice makes Add throw, which surfaces as a
                // DomainException.
                if (this._controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        var keysPropertiesFromDatabase = entry.Entity.GetType().GetKeyProperties();
                        if (keysPropertiesFromDatabase.Count == 0)
                            keysPropertiesFromDatabase.Add("EntityUniqueKey");
                        var entityUniqKey = string.Join(":::", keysPropertiesFromDatabase.Select(p => entry.Entity.GetPropertyValue(p)));
                        if (!entityUniqKey.IsNullOrEmpty())
                            entityUniqKeys.Add(entry.Entity, entityUniqKey);
                    }
                }

                OnSavingChanges(changeSet);
                // Base Submit runs authorization, validation and execution, then calls
                // PersistChangeSet, which opens the transaction scope and saves.
                returnValue = base.Submit(changeSet);

                if (!changeSet.HasError) {

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys before the key string is read again
                        // below. Reading it earlier would return the pre-save value.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        if (this._controlKeyMapping && entityUniqKeys.ContainsKey(entry.Entity))
                        {
                            var entityType = entry.Entity.GetType();
                            var keysPropertiesFromDatabase = entityType.GetKeyProperties();
                            if (keysPropertiesFromDatabase.Count == 0)
                                keysPropertiesFromDatabase.Add("EntityUniqueKey");
                            var entityUniqKeyAfterSave = string.Join(":::", keysPropertiesFromDatabase.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entityUniqKeyAfterSave.IsNullOrEmpty())
                            {
                                 // Example: an insert yields TempValue "0" and RealValue "57"; an
                                 // update yields the same value for both; a delete yields a null
                                 // RealValue.
                                 this._keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityUniqKeyAfterSave,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)entityUniqKeys[entry.Entity] : entityUniqKeyAfterSave
                                });
                            }
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Completion happens only when no entry has errors. Disposing without
                    // completing rolls the transaction back. With SQLite there is no scope.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();

                }
            } catch (Exception e) {

                // Rewraps the caught exception's message and its inner exception; the caught
                // exception itself is not kept as the inner one.
                throw new DomainException(e.Message, e.InnerException);
            } finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, also when the change set has errors, but not after
            // an exception.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);
            return returnValue;
        }
        protected override bool PersistChangeSet() {
            // Required joins any ambient transaction, otherwise it starts a new one at
            // ReadCommitted.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(base.ChangeSet);
            var result = this.InvokeSaveChanges();
            
            return result;
        }

        #region GetMetaData
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the same list that GetMetaDataObject returns.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<BeltaroEntityReferenceInfo>();
            // A root name returns the root entry and the detail entry. A detail name returns only
            // the detail entry. Any other name returns an empty list.
            if (entityName.InList("SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvEcfOperacao",
			        NameSpace = "SolsaDex.BV.LjvEtlEcfOperacao",	
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvEcfOperacao",
                    ClearMethodName = "ClearLjvEcfOperacao",
                    QueryMethodName = "GetPagedLjvEcfOperacao",
                    CountingMethodName = "GetLjvEcfOperacaoCounting",
                    EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao").GetFunctionalPoints(false, forceAll: forceAll),
                });
            }
            if (entityName.InList("SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacao","SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacaoDetalhe"))
            {
                // With removeParentComposition false, names carry the ParentComposition suffix,
                // for example the counting method
                // GetLjvEcfOperacaoDetalheParentCompositionCounting. EdmEntityName always comes
                // from the unsuffixed type, while Properties come from the suffixed one.
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjvEcfOperacaoDetalhe" + (removeParentComposition ? "" : "ParentComposition"),
			        NameSpace = "SolsaDex.BV.LjvEtlEcfOperacao",	
                    HasQuickSearch = false,
                    ParentClassName = "LjvEcfOperacao",
                    DisplayName = "LjvEcfOperacaoDetalhe",
                    ClearMethodName = "ClearLjvEcfOperacaoDetalhe" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvEcfOperacaoDetalhe" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvEcfOperacaoDetalhe" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacaoDetalhe").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("SolsaDex.BV.LjvEtlEcfOperacao.LjvEcfOperacaoDetalhe" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll: forceAll),
                });
            }
            return result;
        }
        #endregion

        #region Client Code
        [Ignore]
        public string[] GetClientDomains(bool erp) {
            if (erp) {
                return new string[] {
                    "ETL_ClientErpDataDomainsFactory",
			        Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())
                    };
            } else {
                return new string[] {
				    "ETL_MobileDataDomains",
				 Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())
                   };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp) {
            if (erp) {
                return new string[] {
                   "ETL_LjvEtlEcfOperacaoClientErpService",
					 Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlEcfOperacaoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())
        };
            } else {
                return new string[] {
				"ETL_ljvEtlEcfOperacaoService",
					 Beltaro.Tools.AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlEcfOperacaoService.res", System.Reflection.Assembly.GetExecutingAssembly())
                 };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
                return new string[] {
        };
            } else {
                return new string[] {
                 };
            }
        }
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string[] {
                };
            } else {
                return new string[] {
                 };
            }
        }
        #endregion
        #region Query


        #endregion

        #region ClearMethods
        [Ignore]
        public IEnumerable<LjvEcfOperacao> ClearLjvEcfOperacao() {
            // Returns one blank root entity whose detail list already holds one blank detail.
            var retorno = new List<LjvEcfOperacao>();
            var newEntity = new LjvEcfOperacao();
            retorno.Add(newEntity);
            newEntity.LjvEcfOperacaoDetalheList = new List<LjvEcfOperacaoDetalhe>();
			((List<LjvEcfOperacaoDetalhe>)newEntity.LjvEcfOperacaoDetalheList).Add(new LjvEcfOperacaoDetalhe());

            return retorno;
        }

        [Ignore]
        public IEnumerable<LjvEcfOperacaoDetalhe> ClearLjvEcfOperacaoDetalhe() {
            // Returns a list with one blank detail entity.
            var retorno = new List<LjvEcfOperacaoDetalhe>();
            var newEntity = new LjvEcfOperacaoDetalhe();
            retorno.Add(newEntity);

            return retorno;
        }

    #endregion
    }
}
