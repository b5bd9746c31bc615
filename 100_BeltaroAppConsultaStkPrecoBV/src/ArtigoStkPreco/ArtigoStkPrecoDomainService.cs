/*
 * Exposes stock and price article data as a RIA Services domain service over a ConectorPOS Entity
 * Framework context, which is either passed in or created on first use. Writes enter through
 * SaveEntities or SubmitData, which build a ChangeSet and call Submit. Submit prunes the set with
 * AdjustHierarchyForSaving, can snapshot temporary keys, and calls base.Submit, which reaches
 * PersistChangeSet to open a TransactionScope and save. After a successful save, Submit refreshes
 * inserted keys, records temporary-to-real key mappings, and commits the scope. The other methods
 * build lookup queries, describe entity metadata, and return embedded client resource text chosen
 * by entity name and an erp flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoStkPrecoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize(context) run base initialization and the context setup only once for
        /// each instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Read only when DbContext builds the context lazily; an injected context makes it unused.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance; it stays null after a failed
        /// lookup, and the lookup is tried again on the next access.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        #region ISecurityHelper
        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get 
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any exception here is swallowed, leaving null; CurrentIdBeltaro and
                        // CurrentIdGpEcon then return 0.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    { 
                    }
                }
                return _securityHelper;
            }
        }

        #endregion

        #region IDataServiceContext Members

        /// <summary>
        /// Set by the constructor when a context is injected, otherwise created by DbContext on
        /// first access; Dispose disposes it in both cases.
        /// </summary>
        private ConectorPOS _dbContext;
        protected ConectorPOS DbContext
        {
            get
            {
                if (_dbContext == null)
                { 
                    // The context is built from connectionString and Headers, and its
                    // ObjectContext command timeout is set to 180 seconds.
                    _dbContext = new ConectorPOS(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        /// <summary>
        /// Gives the full assembly name of the ConectorPOS model type.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(ConectorPOS).Assembly.FullName;
        }
        #endregion

        public System.Data.Entity.Database Database
        {
            // Reading this property creates the context if none exists yet.
            get { return this.DbContext.Database; }
        } 

        #region BeltaroDataContext implements
        public ArtigoStkPrecoDomainService() : this(string.Empty, null, null) { }
        public ArtigoStkPrecoDomainService(string connectionString) : this(connectionString, null, null) { }
        public ArtigoStkPrecoDomainService(Dictionary<string, string> headers) : this(string.Empty, null, headers) { }
        public ArtigoStkPrecoDomainService(ConectorPOS dataContext, Dictionary<string, string> headers) : this(string.Empty, dataContext, headers) { }
        /// <summary>
        /// Every other constructor chains here; when dataContext is non-null the lazy creation in
        /// DbContext is skipped.
        /// </summary>
        public ArtigoStkPrecoDomainService(string connectionString, ConectorPOS dataContext, Dictionary<string, string> headers)
        { 
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }
        bool[] _trueMetaCondition = new bool[] { true };
        bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities runs Submit; Submit reads it to decide whether to capture
        /// keys before saving and emit mappings after.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// Filled by Submit when key mapping is on and cleared at the start of each SaveEntities
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the pruned change set from the latest Submit and is returned by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet and completed or disposed by Submit; it stays null when the
        /// provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        [Ignore()] //Não expondo o método para utilização no cliente
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Key mapping is on by default for this overload.
            return SaveEntities(changeSetEntries, true);
        }
        [Ignore()] //Não expondo o método para utilização no cliente
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list.
            if (changeSetEntries.Count == 0)
                return null;
            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet((IEnumerable<ChangeSetEntry>)changeSetEntries));
            this._controlKeyMapping = false;
            // The field itself is returned, so a later SaveEntities call clears the list an
            // earlier caller still holds.
            return this._keyMappings;
        }

        /// <summary>
        /// Counts by running Count on the query as given.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        #endregion

        #region DomainService override/implements
        /// <summary>
        /// Touching DbContext here creates the context if needed; with proxy creation off, Entity
        /// Framework materializes plain entity types.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        [Ignore()] //Não expondo o método para utilização no cliente
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit, and after that the set left by
            // AdjustHierarchyForSaving.
            return this.currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context was ever created or injected, nothing is saved and the method
                // still returns true.
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The new exception carries only the message built by GetCompleteMessage with this
                // prefix; the original exception is not attached.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// A context passed to the constructor is disposed too, so the service owns it once it is
        /// given.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }

        [Ignore()] //Não expondo o método para utilização no cliente
        public ConectorPOS GetEDM()
        {
            // Forces lazy creation, so callers always get a context.
            return this.DbContext;
        }

        [Ignore()] //Não expondo o método para utilização no cliente
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only applies the change to the context; nothing reaches the database until
            // SaveCustomChanges runs.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 when the helper could not be resolved and also when it returns null.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // A single entry with id 0; the operation is mapped by enum name, so a ChangeOperation
            // name missing from DomainOperation makes Enum.Parse throw.
            ChangeSetEntry[] entries = new ChangeSetEntry[1]{
              new ChangeSetEntry(0, (object) changedEntity, (object) originalEntity, 
                  (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())){ HasMemberChanges = true}
            };
            // A null context falls back to the parameterless Initialize.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet((IEnumerable<ChangeSetEntry>)entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        { 
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Entry ids are the list indexes 0 to n-1, so each id is unique within the change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, (object)entityChanges[i].Entity, (object)entityChanges[i].Original,
                     (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });  
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet((IEnumerable<ChangeSetEntry>)entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges applied to the context, without a ChangeSet or a
            // TransactionScope.
            this.InvokeSaveChanges();
        }

        #region Persist events
        /// <summary>
        /// Submit returns false without saving when this returns false; as written it accepts every
        /// change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs after key capture and before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        { 

        }

        /// <summary>
        /// Runs after the transaction scope is disposed, so any work here is outside the save
        /// transaction.
        /// </summary>
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
               
            }
        }

        /// <summary>
        /// Called after the scope is disposed and only when Submit did not throw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        { 

        }

        /// <summary>
        /// Runs inside PersistChangeSet after the scope is created and before SaveChanges.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
           
        }

        /// <summary>
        /// Runs after a successful save and key mapping, before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        { 

        }

        /// <summary>
        /// Returns the same set unchanged unless an ArtigoStkPreco entry reported a change or an
        /// ArtigoItensKit entry carried an operation.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool dataChanged = false;
              
            // The exact type-name check skips subclasses with other names, and entries with
            // association maps are left out; each root entity's own AdjustHierarchyForSaving
            // reports whether it changed the set.
            List<ChangeSetEntry> changesSetEntryList = changeSet.ChangeSetEntries.Where(e => (e.Entity is ArtigoStkPreco && e.Entity.GetType().Name == "ArtigoStkPreco" && e.Associations == null && e.OriginalAssociations == null)).ToList();
            foreach (ChangeSetEntry x in changesSetEntryList)
                if (((ArtigoStkPreco)x.Entity).AdjustHierarchyForSaving(x, changeSet))
                {
                    if (!dataChanged)
                        dataChanged = true;
                }

            // Kit item entries that carry an operation are set to None, so they are never
            // persisted on their own through this path.
            changesSetEntryList = changeSet.ChangeSetEntries.Where(e => (e.Entity is ArtigoItensKit && e.Entity.GetType().Name == "ArtigoItensKit" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)).ToList();
            foreach (ChangeSetEntry x in changesSetEntryList)
            {
                x.Operation = DomainOperation.None;
                if (!dataChanged)
                    dataChanged = true;
            }

            // Drops every entry whose operation is None. Example: one ArtigoStkPreco Update and
            // two ArtigoItensKit Inserts leave a set with only the Update, unless the root's own
            // adjustment changed more.
            if (dataChanged)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }
        #endregion

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The pruned set replaces the argument for the rest of Submit and is also what
                // GetChangeSet returns.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity object to its key string as it was before saving, so it can be
                // compared with the key after saving.
                Dictionary<object, object> transformingTempKeys = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    //As chaves temporárias são convertidas para string, sem isso controle de chave mapping se torna impossivel,
                    //pois ele está sendo montado manualmente pois no fainal depois de salvar temos que manualmente recolocar
                    //os valores antigos nas keys dos objetos.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        List<string> keysProperties = entry.Entity.GetType().GetKeyProperties();
                        if (keysProperties.Count == 0)
                            keysProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::"; keys Id = -1 and Loja = "A" give
                        // "-1:::A". A null value joins as empty, so two null keys give ":::",
                        // which is still recorded.
                        string oldKey = string.Join(":::", keysProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Add throws if the same entity object appears twice; the catch below
                        // rethrows that as a DomainException.
                        if (!oldKey.IsNullOrEmpty())
                            transformingTempKeys.Add(entry.Entity, oldKey);
                    }
                }

                this.OnSavingChanges(changeSet);
                 
                // base.Submit processes the change set and ends in PersistChangeSet, which opens
                // transactionScope and saves.
                result = base.Submit(changeSet);
                // On error the scope is never completed, so its disposal in finally rolls the
                // transaction back.
                if (!changeSet.HasError)
                {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // After an insert, RefreshKeys picks up the keys the database generated.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys(); //Função de pegar keys identity
                        if (this._controlKeyMapping && transformingTempKeys.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keysProperties = entityType.GetKeyProperties();
                            if (keysProperties.Count == 0)
                                keysProperties.Add("EntityUniqueKey");

                            // The key is read again after saving, in the same format as oldKey.
                            string newKey = string.Join(":::", keysProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!newKey.IsNullOrEmpty())
                            {
                                // Delete sets RealValue to null, Insert sets TempValue to the
                                // pre-save key, and Update sets both to the current key. Example:
                                // an insert with temporary key "-1" saved as 57 yields TempValue
                                // "-1" and RealValue "57".
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? transformingTempKeys[entry.Entity] : newKey
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // The commit happens only after keys are refreshed and mappings are built.
                    if (!transactionScope.IsNull()) 
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and the original's inner exception carry over, so a
                // DomainException thrown by InvokeSaveChanges is wrapped again here.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early false return; clearing the field lets
                // the next Submit start without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only when the try block did not throw, and after the transaction has ended.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction; other providers get a Required scope at
            // ReadCommitted, which joins any ambient transaction that already exists.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(base.ChangeSet);
            // Returns true unless SaveChanges throws, in which case a DomainException propagates.
            bool result = this.InvokeSaveChanges(); //Salva alterações...

            return result;
        }
        #endregion

        //Datadomains
        [Ignore()] //Não expondo o método para utilização no cliente
        public IQueryable<LookUpProdutosPrecos> GetAllLookUpProdutosPrecos()
        {
            // Empty strings mean no property filter and a default search, so every price row is
            // returned.
            return this.GetLookUpProdutosPrecos(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()] //Não expondo o método para utilização no cliente
        public IQueryable<LookUpProdutosPrecos> GetLookUpProdutosPrecosByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpProdutosPrecos(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()] //Não expondo o método para utilização no cliente
        public IQueryable<LookUpProdutosPrecos> GetLookUpProdutosPrecos(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new one bound to PRODUTOS_PRECOS is used; EntityName
            // is then always overwritten.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRODUTOS_PRECOS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpProdutosPrecos";

            // A property filter is built only when both the name and the serialized value are
            // given.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? //manter referencia property Controller
                                   null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // The new condition is joined with "&&" to any existing expressions, then added as
                // Field, Operator and Value. Example: CodigoTabPreco with "A%" uses Like, while 5
                // or "A" uses ==.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string conditionFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> expressionParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // Field names are first mapped to data keys for LookUpProdutosPrecos;
                // GetEntityQueryExpression then writes a filter string using the alias "it" and
                // fills the parameter list.
                List<EntitySearch> preProcessedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpProdutosPrecos), true);
                Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(preProcessedEntitySearches, ref conditionFilter, expressionParameters, String.Empty, "it", 0);
            }
            // With no expressions, "true" matches every row.
            if (conditionFilter.IsNullOrEmpty())
                conditionFilter = "true";
            // Applies the filter string through dynamic LINQ and projects only CodigoTabPreco; the
            // query runs when the caller enumerates it.
            return DbContext.PRODUTOS_PRECOS.Where(conditionFilter, expressionParameters.ToArray()).Select(entity => new LookUpProdutosPrecos()
                {
                    CodigoTabPreco = entity.CODIGO_TAB_PRECO
                });
        }

        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        { 
            // Delegates to the context, creating it if needed.
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }


        //Rotina para extrair os metadados:
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Returns the metadata list from GetMetaDataObject serialized to a string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// entityName : Assembly.NameSpace.Classe
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Names are full type names. Asking for ArtigoStkPreco returns two entries, the root
            // and its ArtigoItensKit child; ArtigoItensKit alone returns one; an unknown name
            // returns an empty list.
            if (entityName.InList("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { 
                    ClassName = "ArtigoStkPreco", 
                    NameSpace = "Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco", 
                    HasQuickSearch = true, 
                    ParentClassName = null, 
                    DisplayName = "ArtigoStkPreco", 
                    ClearMethodName = "ClearArtigoStkPreco", 
                    QueryMethodName = "GetPagedArtigoStkPreco",
                    CountingMethodName = "GetArtigoStkPrecoCounting",
                    EdmEntityName = System.Type.GetType("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco").GetFunctionalPoints(false, forceAll)
                });
            }
            if (entityName.InList("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco","Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { 
                    ClassName = "ArtigoItensKit", 
                    NameSpace = "Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco", 
                    HasQuickSearch = true, 
                    ParentClassName = "ArtigoStkPreco",
                    DisplayName = "ArtigoItensKit", 
                    ClearMethodName = "ClearArtigoItensKit", 
                    QueryMethodName = "GetPagedArtigoItensKit",
                    CountingMethodName = "GetArtigoItensKitCounting",
                    EdmEntityName = System.Type.GetType("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit").GetFunctionalPoints(false, forceAll)
                });
            }
            // ArtigoStkPrecoLista has no parent and quick search is off.
            if (entityName.InList("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPrecoLista"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { 
                    ClassName = "ArtigoStkPrecoLista", 
                    NameSpace = "Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco", 
                    HasQuickSearch = false, 
                    ParentClassName = null, 
                    DisplayName = "ArtigoStkPrecoLista", 
                    ClearMethodName = "ClearArtigoStkPrecoLista", 
                    QueryMethodName = "GetPagedArtigoStkPrecoLista",
                    CountingMethodName = "GetArtigoStkPrecoListaCounting",
                    EdmEntityName = System.Type.GetType("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPrecoLista").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPrecoLista").GetFunctionalPoints(false, forceAll)
                });
            }
            return result;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // Each result is a pair: a client key and the text of a resource embedded in the
            // executing assembly.
            if(erp)
                return new string[] { "AppConsultaStkPreco_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "AppConsultaStkPreco_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };

        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new string[] { "AppConsultaStkPreco_ArtigoStkPrecoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.ArtigoStkPrecoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "AppConsultaStkPreco_artigoStkPrecoService", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.artigoStkPrecoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if(erp)
            {
                // Only the short name "ArtigoStkPreco" matches here, unlike the full names used by
                // GetMetaDataObject; any other name returns an empty array.
                if (entityName == "ArtigoStkPreco")
                return new string[] { "AppConsultaStkPreco_artigoStkPrecoClientErpFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.artigoStkPrecoClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[0];
            }
            else
            {
                if (entityName == "ArtigoStkPreco")
                    return new string[] { "AppConsultaStkPreco_artigoStkPrecoFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.artigoStkPrecoFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else
                    return new string[0];
            }
        }
        
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // Same matching as GetClientFactory, but for the extended factory resources.
                if (entityName == "ArtigoStkPreco")
                    return new string[] { "AppConsultaStkPreco_artigoStkPrecoExtendedClientErpFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.artigoStkPrecoExtendedClientErpFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else
                    return new string[0];
            }
            else
            {
                if (entityName == "ArtigoStkPreco")
                    return new string[] { "AppConsultaStkPreco_artigoStkPrecoExtendedFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppConsultaStkPreco.BV.ClientResources.artigoStkPrecoExtendedFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                else
                    return new string[0];
            }
        }

        [Ignore()]
        public IEnumerable<ArtigoStkPreco> ClearArtigoStkPreco()
        {
            List<ArtigoStkPreco> tmp = new List<ArtigoStkPreco>();
            // The template is one root with one empty ArtigoItensKit in its list, so clients get
            // the child shape as well.
            tmp.Add(new ArtigoStkPreco(false));
            tmp[0].ArtigoItensKitList = new System.Collections.Generic.List<ArtigoItensKit>();
            ((System.Collections.Generic.List<ArtigoItensKit>)tmp[0].ArtigoItensKitList).Add(new ArtigoItensKit(false));
            return tmp;
        }

        [Ignore()]
        public IEnumerable<ArtigoItensKit> ClearArtigoItensKit()
        {
            List<ArtigoItensKit> tmp = new List<ArtigoItensKit>();
            tmp.Add(new ArtigoItensKit(false));
            return tmp;
        }

        [Ignore()]
        public IEnumerable<ArtigoStkPrecoLista> ClearArtigoStkPrecoLista()
        {
            List<ArtigoStkPrecoLista> tmp = new List<ArtigoStkPrecoLista>();
            tmp.Add(new ArtigoStkPrecoLista());
            return tmp;
        }

        [Ignore()]
        public IQueryable<ArtigoStkPreco> GetArtigoStkPreco()
        {
            // OnSearchingReplacement supplies the base query, called with null for its last three
            // arguments; Distinct removes duplicate rows it may produce.
            IQueryable<ArtigoStkPreco> clientEntities = ArtigoStkPreco.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
            return clientEntities.Distinct();
        }

        [Ignore()]
        public IEnumerable<ArtigoItensKit> GetArtigoItensKit()
        {
            // Always returns an empty list; nothing is queried.
            IEnumerable<ArtigoItensKit> clientEntities = new List<ArtigoItensKit>();
            return clientEntities;
        }
    }
}
