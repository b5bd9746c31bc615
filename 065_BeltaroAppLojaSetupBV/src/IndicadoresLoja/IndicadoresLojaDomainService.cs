/*
 * Exposes the store indicator entities over the ConectorPOS Entity Framework context and saves
 * client change sets through the domain service pipeline. SaveEntities and both SubmitData
 * overloads build a ChangeSet and pass it to Submit. Submit first lets AdjustHierarchyForSaving
 * drop standalone LjvAtendimentoItem entries, then optionally records each entity's key before and
 * after saving so callers can map temporary keys to stored ones. PersistChangeSet opens a
 * TransactionScope that Submit later completes and disposes, so the two share the transactionScope
 * field and PersistChangeSet is meant to run inside Submit. The remaining members return metadata
 * descriptors, embedded client resource text and blank entity templates.
 */
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.Collections;
    using Beltaro.Data;
    using Beltaro.POSConector.BM;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Transactions;
    using System.Reflection;

    // Implements application logic using the ConectorPOS context.
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewIndicadoresLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class IndicadoresLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// Set once Initialize(context) has run, so later calls skip the base initialization and do
        /// not rebuild the authorization context.
        /// </summary>
        private bool _isInitialized;
                
        #region Connection Variables
        
        /// <summary>
        /// Handed to the ConectorPOS constructor only when DbContext creates the context lazily;
        /// the shorter constructors pass an empty string here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every service instance in the process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        /// <summary>
        /// Either injected through the constructor or created on first access to DbContext; Dispose
        /// disposes it in both cases.
        /// </summary>
        private Beltaro.POSConector.BM.ConectorPOS _dbContext;
        
        #endregion
                
        public bool IsSecure { get; set; }
                
        /// <summary>
        /// Passed to the ConectorPOS constructor and to every SecurityHelper lookup; may be null
        /// when a constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
                
        /// <summary>
        /// Classe de segurança
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper {
            // Resolves the helper by name on first use. Any exception from the lookup is swallowed
            // and the field stays null, so the property returns null and the lookup is retried on
            // the next access.
            get {
                if (_securityHelper == null) {
                    try {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    } catch { }
                }

                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Creates the context on first access and reuses it afterwards.
        /// </summary>
        protected Beltaro.POSConector.BM.ConectorPOS DbContext {
            // The 180-second command timeout is set only on a context created here; an injected
            // context keeps whatever timeout it already had.
            get {
                if (this._dbContext == null) {
                    _dbContext = new Beltaro.POSConector.BM.ConectorPOS(connectionString, Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;
                }

                return this._dbContext;
            }
        }
        /// <summary>
        /// Reports the full name of the assembly that holds the ConectorPOS model, including
        /// version and public key token.
        /// </summary>
        public string GetModelAssemblyName() {

            return typeof(ConectorPOS).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database {
            get {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Every shorter constructor chains to the three-argument one, supplying an empty
        /// connection string and null for whatever it omits.
        /// </summary>
        public IndicadoresLojaDomainService() : this("", null, null) { }

        public IndicadoresLojaDomainService(string connectionString) : this(connectionString, null, null) { }

        public IndicadoresLojaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public IndicadoresLojaDomainService(Beltaro.POSConector.BM.ConectorPOS dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        bool[] _trueMetaCondition = new bool[] { true };

        bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Cria a instância do ConectorPOS do DomainService
        /// </summary>
        /// <param name="connectionString">Cadeia de conexão do Tipo (SQLite, SQLServer, ... )</param>
        public IndicadoresLojaDomainService(string connectionString, Beltaro.POSConector.BM.ConectorPOS dataContext, Dictionary<string, string> headers) {
            // Only stores the arguments; no context is created here, so an empty connection string
            // fails only when DbContext is first read.
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
            
        }

        /// <summary>
        /// True only while SaveEntities runs its Submit call; Submit reads it to decide whether to
        /// capture keys into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Relaciona o mapeamento das key do registro pós gravação.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Grava listed de entidades
        /// </summary>
        /// <param name="changeSetEntries">Lista de entidades a ser gravada</param>
        /// <returns>retorna o id das entidades gravadas</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {

            // Key mapping is turned on by default for this overload.
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {

            // An empty list returns null rather than an empty mapping list, and it returns before
            // any initialization takes place.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();


            // Clearing first keeps mappings from an earlier call out of this result. The returned
            // list is this same field, so the next SaveEntities call clears what an earlier caller
            // is holding.
            _keyMappings.Clear();

            this._controlKeyMapping = ctrlKeyMapping;

            Submit(new ChangeSet(changeSetEntries));

            // Resets the flag so that later SubmitData calls, which go straight to Submit, record
            // no key mappings.
            this._controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs the count against the query as given, so the total reflects every row the query
        /// matches.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }
        
        /// <summary>
        /// Guarded by _isInitialized, so repeated calls on one instance initialize only once.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!this._isInitialized) {
                base.Initialize(context);

                this.AuthorizationContext = this.CreateAuthorizationContext();
  
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Reading DbContext here creates the context if needed. With proxy creation off,
                // the context materializes plain entity classes instead of generated proxy
                // subclasses.
                this._isInitialized = true;
                
            }
        }
                
        /// <summary>
        /// Returns the change set Submit stored after AdjustHierarchyForSaving, or null before any
        /// Submit has run.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        /// <summary>
        /// Saves only when a context already exists; with none it returns true without saving
        /// anything.
        /// </summary>
        [Ignore()]
        protected bool InvokeSaveChanges() {
            try {
                if (_dbContext != null) 
                    this._dbContext.SaveChanges();
            } catch (Exception ex) {
                // Any save failure is rethrown as a DomainException whose message is built from
                // the whole exception chain, behind the prefix shown.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
                            
        }
        /// <summary>
        /// The context is disposed even when it was injected by the caller, so the caller must not
        /// use it after disposing this service.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Descarte os recursos do seu objeto IndicadoresLojaDomainService
                if (this._dbContext != null) {
                    this._dbContext.Dispose();
                }
                
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Hands out the lazily created context. PersistChangeSet uses it to read the provider name
        /// and the metadata methods use it for entity lookups.
        /// </summary>
        [Ignore()]
        public ConectorPOS GetEDM() {
            return this.DbContext;            
            
        }
        
        /// <summary>
        /// Only applies the change to the context through the entity's own ApplyChanges; nothing is
        /// written until SaveCustomChanges calls InvokeSaveChanges.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation) {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
            
        }


        #region SECURITY_HELPER

        /// <summary>
        /// Busca o ID Beltaro do usuário logado
        /// </summary>
        /// <returns></returns>
        private int CurrentIdBeltaro(string connection) {
            // Returns 0 both when no security helper could be resolved and when the helper returns
            // null for the current user.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Busca o ID Econlink do usuário logado
        /// </summary>
        /// <returns></returns>
        private int CurrentIdGpEcon() {
            // Same fallback to 0 as CurrentIdBeltaro, but the lookup uses only the headers and not
            // a connection.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        #endregion

        #region SUBMIT_DOMAIN

        /// <summary>
        /// Wraps a single change as entry 0 with HasMemberChanges set. The operation is converted
        /// by enum name, so ChangeOperation.Update becomes DomainOperation.Update; a name with no
        /// DomainOperation counterpart makes Enum.Parse throw.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation) {
            ChangeSetEntry[] Entries = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){ HasMemberChanges = true } };
            // Without a domain service context the parameterless Initialize is used instead of
            // Initialize(context).
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(Entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            // An empty list returns before initialization and before any Submit.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> Entries = new List<ChangeSetEntry>();
            for (int x = 0; x < entityChanges.Count; x++) {
                // Entry ids follow list positions, so three changes get ids 0, 1 and 2; operations
                // are converted by name as in the single-entity overload.
                Entries.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);
            this.Submit(new ChangeSet(Entries));
        }

        /// <summary>
        /// Saves what AddCustomChanges applied to the context, outside the change set pipeline.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges() {
                InvokeSaveChanges();
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this check.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
            // NOTE: Caso seja necessário sobrepor alguma alterações nos cahngeSet realize antes
        }

        private void SaveMedia(ChangeSet changeSet) {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            }
        }

        /// <summary>
        /// Submit calls this after its finally block, when any transaction scope has already been
        /// completed or disposed, and also when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) {
            // NOTE: Caso seja necessário preencher alguma informação pós a gravação realize antes (Aqui, ainda não foi realizado COMMIT)
        }

        /// <summary>
        /// PersistChangeSet calls this after it opens the transaction scope and before SaveChanges,
        /// so database work done here joins that transaction unless the provider is SQLite.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet) {
            // NOTE: necessitando colocar algo mais em transaction, utilize esse método
        }

        /// <summary>
        /// Submit calls this only when the change set has no errors, after the key mappings are
        /// built and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet) {
            // NOTE: necessitando colocar algo mais em transaction, utilize esse método
        }
        #endregion

        #region IMPLEMENTAÇÃO_CONDICIONAL
        /// <summary>
        /// Only entries whose runtime type name is exactly LjvAtendimento or LjvAtendimentoItem
        /// count, so subclasses such as the ParentComposition variants are left alone, and only
        /// entries with no associations in either direction are touched.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            bool changesIncluded = false;

            // ToList takes a snapshot first, so the entity's own AdjustHierarchyForSaving can
            // change the change set without breaking this enumeration.
            var csEntriesLjvAtendimento = changeSet.ChangeSetEntries.Where(e => (e.Entity is LjvAtendimento && e.Entity.GetType().Name == "LjvAtendimento" && e.Associations == null && e.OriginalAssociations == null))
                        .ToList();

            foreach (var csEntry in csEntriesLjvAtendimento) {
                // The entity reports whether it changed anything; a true result makes the final
                // filtering pass run even if no item entries are found.
                if (((LjvAtendimento)csEntry.Entity).AdjustHierarchyForSaving(csEntry, changeSet)) {
                    if (!changesIncluded)
                        changesIncluded = true;
                }
            }
            var csEntriesLjvAtendimentoItem = changeSet.ChangeSetEntries.Where(e => (e.Entity is LjvAtendimentoItem && e.Entity.GetType().Name == "LjvAtendimentoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null))
                        .ToList();

            foreach (var csEntry in csEntriesLjvAtendimentoItem) {

                // Setting None marks the item for removal below; an Insert or Update on a
                // standalone item is therefore never executed by this service.
                csEntry.Operation = DomainOperation.None;
                if (!changesIncluded)
                    changesIncluded = true;
            }

            // Example: one LjvAtendimento Update and two standalone LjvAtendimentoItem Inserts
            // give a new change set holding only the LjvAtendimento entry. If nothing changed, the
            // original change set object is returned untouched.
            if (changesIncluded) {
                changeSet = new ChangeSet(
                    changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
            }

            return changeSet;
        }
        #endregion
        public override bool Submit(ChangeSet changeSet) {
            bool returnValue = false;
            try {
                // The adjusted change set is what gets validated, submitted and exposed through
                // GetChangeSet.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                
                // Maps each entity object to its key string as it was before saving, which for
                // inserts is the temporary client-side key.
                Dictionary<object, object> mappingHash = new Dictionary<object, object>();

                if (_controlKeyMapping) {
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // Entities with no key properties fall back to their EntityUniqueKey
                        // property.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                        // Key values are joined with ":::"; for example, key properties holding 1
                        // and -5 give "1:::-5". An entity appearing twice in the change set makes
                        // Add throw, which ends up as a DomainException.
                        string key =
                                    String.Join(":::",
                                    keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!key.IsNullOrEmpty())
                            mappingHash.Add(entry.Entity, key);
                    }
                }
                OnSavingChanges(changeSet);

                // The base pipeline reaches PersistChangeSet, which creates the transaction scope
                // that this method completes and disposes below.
                returnValue = base.Submit(changeSet);

                if (!changeSet.HasError) {

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
                        // After an insert, RefreshKeys lets the entity pick up keys assigned
                        // during the save before they are read again below.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && mappingHash.ContainsKey(entry.Entity)) {
                            Type entityType = entry.Entity.GetType();
                            List<string> keyProperties = entityType.GetKeyProperties();

                            if (keyProperties.Count == 0) keyProperties.Add("EntityUniqueKey");

                            string key =
                                        String.Join(":::",
                                        keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));


                            if (!key.IsNullOrEmpty())
                            {
                                // Insert with temporary key "-5" saved as "42": TempValue "-5",
                                // RealValue "42". Update of "42": both "42". Delete of "42":
                                // TempValue "42", RealValue null.
                                this._keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,

                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,

                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? mappingHash[entry.Entity] : key
                                });
                            }
                        }
                    }


                    OnTransactedChanges(changeSet);

                    // The scope is completed only when the change set has no errors. On errors or
                    // exceptions it is disposed without Complete, which rolls the transaction
                    // back.
                    if (!transactionScope.IsNull())
                        this.transactionScope.Complete();
                }
            } catch (Exception ex) {

                
                // The new DomainException carries the caught exception's message and that
                // exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);

            } finally {
                // Runs on every path, including the early return, so the field is null again
                // before the next Submit.
                if (!transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached after the transaction scope, if any, has been completed and disposed, and
            // also when the change set has errors.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);
            

            return returnValue;
        }

        /// <summary>
        /// Created by PersistChangeSet and completed and cleared by Submit, so it only lives for
        /// the length of one Submit call.
        /// </summary>
        private TransactionScope transactionScope = null;
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// With SQLite no scope is created and SaveChanges runs without an ambient transaction. Any
        /// other provider gets a Required scope at ReadCommitted isolation, which joins an ambient
        /// transaction if one exists.
        /// </summary>
        protected override bool PersistChangeSet() {
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? (TransactionScope)null :
                        new TransactionScope(TransactionScopeOption.Required,
                        new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // Passes the base class ChangeSet property, which holds the change set the base
            // pipeline is processing.
            this.OnTransactingChanges(ChangeSet);
            bool returnValue = this.InvokeSaveChanges();
            return returnValue;
            
        }

        #region IMetaData

        /// <summary>
        /// Delegates to EntityFilterHelper, passing the lazily created context.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false) {
            // Serializes the descriptors with removeParentComposition fixed to false, so item
            // descriptors carry the ParentComposition suffix.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }

        /// <summary>
        /// Builds descriptors by exact full type name. An unknown name gives an empty list. The
        /// LjvAtendimento name matches two blocks and yields two descriptors: itself, and its item
        /// child with ParentClassName set to LjvAtendimento.
        /// </summary>
        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            List<BeltaroEntityReferenceInfo> beltaroReferencesInfo = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimento")) {
                beltaroReferencesInfo.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "LjvAtendimento",
                    NameSpace = "Beltaro.AppLojaSetup.BV.IndicadoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvAtendimento", ClearMethodName = "ClearLjvAtendimento",
                    QueryMethodName = "GetPagedLjvAtendimento", CountingMethodName = "GetLjvAtendimentoCounting",
                    EdmEntityName = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimento).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimento).GetFunctionalPoints(formModel: false, forceAll: forceAll)
                });
            }
            // Unless removeParentComposition is set, the names gain a suffix: ClassName becomes
            // "LjvAtendimentoItemParentComposition" and CountingMethodName becomes
            // "GetLjvAtendimentoItemParentCompositionCounting". EdmEntityName always comes from
            // LjvAtendimentoItem, while Properties come from the type the suffixed name resolves
            // to.
            if (entityName.InList("Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimento", "Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimentoItem")) {
                beltaroReferencesInfo.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "LjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.AppLojaSetup.BV.IndicadoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = "LjvAtendimento",
                    DisplayName = "LjvAtendimentoItem",
                    ClearMethodName = "ClearLjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedLjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetLjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimentoItem).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimentoItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(formModel: false, forceAll: forceAll)
                });
            }
            if (entityName.InList("Beltaro.AppLojaSetup.BV.IndicadoresLoja.Indicador")) {
                beltaroReferencesInfo.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "Indicador",
                    NameSpace = "Beltaro.AppLojaSetup.BV.IndicadoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "Indicador", ClearMethodName = "ClearIndicador",
                    QueryMethodName = "GetPagedIndicador", CountingMethodName = "GetIndicadorCounting",
                    EdmEntityName = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.Indicador).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.Indicador).GetFunctionalPoints(formModel: false, forceAll: forceAll)
                });
            }
            if (entityName.InList("Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimentoVendedor")) {
                beltaroReferencesInfo.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "LjvAtendimentoVendedor",
                    NameSpace = "Beltaro.AppLojaSetup.BV.IndicadoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvAtendimentoVendedor", ClearMethodName = "ClearLjvAtendimentoVendedor",
                    QueryMethodName = "GetPagedLjvAtendimentoVendedor", CountingMethodName = "GetLjvAtendimentoVendedorCounting",
                    EdmEntityName = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimentoVendedor).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvAtendimentoVendedor).GetFunctionalPoints(formModel: false, forceAll: forceAll)
                });
            }
            if (entityName.InList("Beltaro.AppLojaSetup.BV.IndicadoresLoja.PosPedido")) {
                beltaroReferencesInfo.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "PosPedido",
                    NameSpace = "Beltaro.AppLojaSetup.BV.IndicadoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PosPedido", ClearMethodName = "ClearPosPedido",
                    QueryMethodName = "GetPagedPosPedido", CountingMethodName = "GetPosPedidoCounting",
                    EdmEntityName = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.PosPedido).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.PosPedido).GetFunctionalPoints(formModel: false, forceAll: forceAll)
                });
            }
            if (entityName.InList("Beltaro.AppLojaSetup.BV.IndicadoresLoja.PosPedidoVendedor")) {
                beltaroReferencesInfo.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "PosPedidoVendedor",
                    NameSpace = "Beltaro.AppLojaSetup.BV.IndicadoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "PosPedidoVendedor", ClearMethodName = "ClearPosPedidoVendedor",
                    QueryMethodName = "GetPagedPosPedidoVendedor", CountingMethodName = "GetPosPedidoVendedorCounting",
                    EdmEntityName = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.PosPedidoVendedor).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.PosPedidoVendedor).GetFunctionalPoints(formModel: false, forceAll: forceAll)
                });
            }
            if (entityName.InList("Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvMetaVendedor")) {
                beltaroReferencesInfo.Add(new BeltaroEntityReferenceInfo() {
                    ClassName = "LjvMetaVendedor",
                    NameSpace = "Beltaro.AppLojaSetup.BV.IndicadoresLoja",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvMetaVendedor", ClearMethodName = "ClearLjvMetaVendedor",
                    QueryMethodName = "GetPagedLjvMetaVendedor", CountingMethodName = "GetLjvMetaVendedorCounting",
                    EdmEntityName = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvMetaVendedor).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvMetaVendedor).GetFunctionalPoints(formModel: false, forceAll: forceAll)
                });
            }

            return beltaroReferencesInfo;
        }

        #endregion

        #region IClientDomain

        /// <summary>
        /// Returns a two-element array: a fixed name, then the text of the embedded resource; erp
        /// chooses which resource is read.
        /// </summary>
        [Ignore()]
        public string[] GetClientDomains(bool erp) {
            if (erp) {
                return new string[] { "AppLojaSetup_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "AppLojaSetup_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.MobileDataDomains.res",Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same name-and-resource pair as GetClientDomains, built from the service resource that
        /// erp selects.
        /// </summary>
        [Ignore()]
        public string[] GetClientService(bool erp) {
            if (erp) {
                return new string[] { "AppLojaSetup_IndicadoresLojaClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.IndicadoresLojaClientErpService.res", Assembly.GetExecutingAssembly()) };
            } else {
                return new string[] { "AppLojaSetup_indicadoresLojaService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.AppLojaSetup.BV.ClientResources.indicadoresLojaService.res",Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Returns an empty array in both branches and does not look at entityName.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp) {
            if (erp) {
                return new string[0];
            } else {
                return new string[0];
            }
        }

        /// <summary>
        /// Returns an empty array whatever the arguments.
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
            if (erp) {
                return new string[0];
            } else {
                return new string[0];
            }
        }
        #endregion

        /// <summary>
        /// Returns a one-element template list whose LjvAtendimento already holds one blank item,
        /// so callers get the parent and child shapes together.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjvAtendimento> ClearLjvAtendimento() {
            var clearList = new List<LjvAtendimento>() { new LjvAtendimento() };
            clearList[0].LjvAtendimentoItemList = new List<LjvAtendimentoItem>();
            clearList[0].LjvAtendimentoItemList.Add(new LjvAtendimentoItem());
            return clearList;
        }

        [Ignore()]
        public IEnumerable<LjvAtendimentoItem> ClearLjvAtendimentoItem() {
            // Each remaining Clear method returns a list holding one newly constructed instance
            // with default values.
            var clearList = new List<LjvAtendimentoItem>() { new LjvAtendimentoItem() };
            return clearList;
        }

        [Ignore()]
        public IEnumerable<Indicador> ClearIndicador() {
            var clearList = new List<Indicador>() { new Indicador() };
            return clearList;
        }

        [Ignore()]
        public IEnumerable<LjvAtendimentoVendedor> ClearLjvAtendimentoVendedor() {
            var clearList = new List<LjvAtendimentoVendedor>() { new LjvAtendimentoVendedor() };
            return clearList;
        }

        [Ignore()]
        public IEnumerable<PosPedido> ClearPosPedido() {
            var clearList = new List<PosPedido>() { new PosPedido() };
            return clearList;
        }

        [Ignore()]
        public IEnumerable<PosPedidoVendedor> ClearPosPedidoVendedor() {
            var clearList = new List<PosPedidoVendedor>() { new PosPedidoVendedor() };
            return clearList;
        }

        [Ignore()]
        public IEnumerable<LjvMetaVendedor> ClearLjvMetaVendedor() {
            var clearList = new List<LjvMetaVendedor>() { new LjvMetaVendedor() };
            return clearList;
        }

    }
}
