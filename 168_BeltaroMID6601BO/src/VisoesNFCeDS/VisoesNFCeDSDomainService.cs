/*
 * Exposes a WCF RIA Services domain service that saves view entities inside one transaction,
 * returns entity metadata as a serialized string, and hands out blank entity templates. Saves come
 * in through SaveEntities or either SubmitData overload. Each one builds a ChangeSet and calls the
 * overridden Submit. Submit lets MidCadastro entries adjust the set, then runs the base pipeline,
 * which calls PersistChangeSet to open a TransactionScope. On success Submit refreshes keys of
 * inserted entities, can record temporary-to-real key pairs, and completes the scope. The scope is
 * disposed in finally. The instance fields carry per-save state between these calls.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    #region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

using Beltaro.MID6601.BO.VisoesNFCeDS;
using MID6601 = Beltaro.MID6601.EDM;
using System.Data.SqlTypes;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;

using Beltaro.Data;

using Beltaro.Tools;
#endregion

[EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewVisoesNFCeDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))] 
    [VisoesNFCeDSDomainServiceCustomAuthorization]
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
        
        #region Attributes
        /// <summary>
        /// Set true only around the Submit call inside SaveEntities; while it is true, Submit's key
        /// loop adds one DataKeyMapping for every change set entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Null unless passed to the dataContext or three-argument constructor.
        /// </summary>
        private object dataContext;
        /// <summary>
        /// Empty string unless a constructor taking a connection string was used.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Makes Initialize do its work once per instance, even though each SubmitData call invokes
        /// it.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set of the latest Submit after hierarchy adjustment; GetChangeSet
        /// returns it, and it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Created in PersistChangeSet, completed in Submit on success, then disposed and nulled in
        /// Submit's finally; it stays null when the base pipeline never reaches persistence.
        /// </summary>
        private TransactionScope transactionScope;
        
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as this same instance, so a
        /// list a caller kept is emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #endregion
        
        
        #region Constructors
        /// <summary>
        /// Each shorter constructor chains to the three-argument one, passing an empty connection
        /// string and null for what it does not take.
        /// </summary>
        public VisoesNFCeDSDomainService(): this("", null, null)
        {
        }

        public VisoesNFCeDSDomainService(string connectionString): this(connectionString, null, null)
        {
        }

            public VisoesNFCeDSDomainService(Dictionary<string, string> headers): this("", null, headers)
        {
        }
        
        public VisoesNFCeDSDomainService(object dataContext, Dictionary<string, string> headers): this("", dataContext, headers)
        {
        }
        
        /// <summary>
        /// Stores the arguments as given with no checks; any of them may be null.
        /// </summary>
        public VisoesNFCeDSDomainService(string connectionString, object dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion
        
        #region SaveEntities
        /// <summary>
        /// Submits the entries as one change set and returns, per entry, the first key value before
        /// and after saving. For example, if RefreshKeys turns an inserted entity's key from -1
        /// into 42, the entry gives TempValue -1 and RealValue 42. [Ignore] keeps this method from
        /// being exposed as a domain operation.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty mapping list, and nothing is submitted.
            if (changeSetEntries.Count == 0)
                return null;
            
            _keyMappings.Clear();
            // Turned on just for this Submit so its key loop records mappings; it is switched back
            // off afterwards so plain SubmitData calls record nothing.
            _controlKeyMapping = true;

            //Chama o método Submit principal, que vai executar no interceptor SubmitData
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            
            //_keyMappings será preenchido no Submit principal
            return _keyMappings;
        }

        /// <summary>
        /// Runs the base initialization once, then replaces the authorization context with one
        /// whose service provider wraps this service. Calls after the first, even with a different
        /// context, do nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = new AuthorizationContext(new VisoesNFCeDSServiceProvider(this));
                _isInitialized = true;
            }
        }        
        
        /// <summary>
        /// Returns the adjusted change set of the most recent Submit, or null if none has run.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        #endregion
        
        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ***Para uso interno
        }

        #region SubmitData
        /// <summary>
        /// Wraps one entity change into a single-entry change set with id 0 and submits it.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped from ChangeOperation to DomainOperation by member name
            // through Enum.Parse, so both enums need matching names; a name missing from
            // DomainOperation makes Enum.Parse throw ArgumentException.
            ChangeSetEntry[] entries = new ChangeSetEntry[] 
            { 
                new ChangeSetEntry(0, changedEntity, originalEntity, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Initialize must precede Submit so the service has its context and authorization
            // context; repeated calls return at once because of the _isInitialized guard.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }
        
        /// <summary>
        /// Multi-change form of the method above: it submits every change in one change set, so all
        /// are saved in one transaction.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            ChangeSetEntry[] entries;
            
            // An empty list returns before Initialize or Submit, so nothing is set up or saved.
            if (entityChanges.Count == 0)
                return;
            
            entries = new ChangeSetEntry[entityChanges.Count];

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list order; the third change gets id 2. The operation name is
                // mapped by Enum.Parse, as in the single-change overload.
                entries[i] = new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }
        #endregion
        
        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // ***Para uso interno
        }
        
        #region Overrides of SubmitMainEntry
        /// <summary>
        /// Always returns true, so Submit never stops here. A false result would make Submit return
        /// false before base.Submit, and OnSavedChanges would then be skipped.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // this.ChangeSet -> current change set
            // changeSet -> changeSet received as parameter

            return true;
        }

        /// <summary>
        /// Called before base.Submit, so it runs before any transaction scope exists.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Para uso interno            
        }

        /// <summary>
        /// Called after the finally block, so it runs only when Submit neither threw nor returned
        /// early.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Para uso interno            
        }

        /// <summary>
        /// Called from PersistChangeSet right after the scope opens, so database work done here
        /// joins the same transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // Para uso interno            
        }

        /// <summary>
        /// Called after the key refresh and just before Complete, while the transaction is still
        /// open.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Para uso interno   
        }
        
    /// <summary>
    /// Lets each qualifying MidCadastro entity rearrange its hierarchy within the change set. It
    /// returns a rebuilt ChangeSet only if at least one entity reports a change; otherwise it
    /// returns the set it was given.
    /// </summary>
    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    {
        bool changeApplied = false;
        
        // Only entries whose runtime type is named exactly MidCadastro qualify, so subclasses with
        // other names are skipped, as are entries that carry association data. ToList fixes the
        // candidate list before any adjustment runs.
        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e=>e.Entity is MidCadastro && e.Entity.GetType().Name == "MidCadastro" && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            if (((MidCadastro)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                changeApplied = true;
        }
        
        // Rebuilding from the same entries gives a fresh ChangeSet over whatever the adjustments
        // left in them; with no change the original object is kept.
        if (changeApplied)
            changeSet = new ChangeSet(changeSet.ChangeSetEntries);
        
        return changeSet;
    }

        /// <summary>
        /// Runs the save in order: hierarchy adjustment, validation hook, saving hook, base
        /// pipeline, key refresh with optional mapping, transacted hook and commit. The scope is
        /// disposed in finally. Any exception is rethrown as DomainException with the caught
        /// exception's message and its inner exception. OnSavedChanges runs last, only on a normal
        /// finish.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            // The adjusted set is also assigned to the parameter, so every later step, including
            // OnSavedChanges, and GetChangeSet see the same object.
            try
            {
                // 1. Checks current change set limitations
                // 2. Associates a new TranScope for current ChangeSet
                // 3. Setups a partial ChangeSet with entities used for current changetset
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // base.Submit runs the RIA Services pipeline and calls PersistChangeSet below,
                // which is where transactionScope gets created.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // OnSavingChanges
                OnSavingChanges(changeSet);

                // OnCommitingChanges
                result = base.Submit(changeSet);
                
                // Keys are touched and the transaction committed only when the change set has no
                // errors and a scope was opened. Otherwise finally disposes the scope without
                // Complete, which rolls the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null, tempValue = null;
                    // Reused across iterations; keyProp is read only when _controlKeyMapping is
                    // true, so its empty initial value is never used for a lookup.
                    string keyProp = string.Empty;
                    
                    #region Controla os valores das chaves das entidades
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {                            
                            // Only the first key property is tracked, so for a composite key the
                            // other parts are not mapped. The value is read before RefreshKeys, so
                            // it is the key the entity arrived with.
                            keyProp = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyProp);
                        }
                        
                        // Keys are refreshed only for inserted entities that derive from
                        // Beltaro.Data.Entity; updated and deleted entries keep their key
                        // untouched.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        
                        if (_controlKeyMapping)
                        {
                            // For entries that were not refreshed, nothing runs between the two
                            // reads, so both values match; an updated entity with key 7 maps 7 to
                            // 7.
                            realValue = entry.Entity.GetPropertyValue(keyProp);
                            
                            // One mapping is added per entry, inserts or not, tagged with the
                            // entity type's full name so callers can tell equal key values of
                            // different types apart.
                            _keyMappings.Add(new DataKeyMapping{ EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue});
                        }
                    }
                    #endregion
                    
                    // Complete marks the scope to commit when it is disposed in finally; the
                    // commit itself happens at disposal.
                    OnTransactedChanges(changeSet);

                    // Completes the distributed transaction
                    transactionScope.Complete();
                }
            }
            catch (Exception exc)
            {
                // Throws a DomainException wrap on inner exception
                throw new DomainException(exc.Message, exc.InnerException);
            }
            finally
            {
                // Destroys the TransactionScope
                if (!this.transactionScope.IsNull())
                {
                    // Disposing without a prior Complete rolls back. The field is then nulled so
                    // the next Submit starts without a scope until PersistChangeSet makes one.
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // OnSavedChanges
            OnSavedChanges(changeSet);

            return result;
        }        
        #endregion

        #region Overrides of PersistChangeSet
        /// <summary>
        /// Opens a TransactionScope with Required, which joins an ambient transaction if one
        /// exists, at ReadCommitted isolation, before base persistence. Submit owns the scope from
        /// here on and completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {           
            // Associates a new transaction scope
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted});
            
            // OnTransactingChanges
            OnTransactingChanges(this.ChangeSet);
            
            // Executes DomainService - PersistChangeSet
            bool result = base.PersistChangeSet();
            
            return result;
        }
        #endregion

        #region Invoke
        
        /// <summary>
        /// Returns the same string as GetMetaData. HasSideEffects=false is the only difference, and
        /// RIA Services uses it to allow calls over HTTP GET.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        
        /// <summary>
        /// Builds a list of reference infos for the fully qualified entity name and returns it
        /// serialized. Each known name is tested with InList. A match on MidCadastro adds three
        /// infos: the root plus MidCadastroCertificado and MidCadastroProduto, both with
        /// ParentClassName MidCadastro. An unmatched name yields an empty list that is still
        /// serialized.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

            // Type.GetType with no assembly name searches only the calling assembly and mscorlib,
            // so each named entity type must be defined in this assembly to be found.
            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidCadastro", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidCadastro",
                                                                   ClearMethodName = "ClearMidCadastro", QueryMethodName = "GetPagedMidCadastro", CountingMethodName = "GetMidCadastroCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro").GetFunctionalPoints(false)});

            // Child entries reuse the parent's test, so they are emitted only when MidCadastro
            // itself is requested, never for their own names.
            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidCadastroCertificado", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = "MidCadastro", DisplayName = "MidCadastroCertificado",
                                                                   ClearMethodName = "ClearMidCadastroCertificado", QueryMethodName = "GetPagedMidCadastroCertificado", CountingMethodName = "GetMidCadastroCertificadoCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroCertificado").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastro"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidCadastroProduto", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = "MidCadastro", DisplayName = "MidCadastroProduto",
                                                                   ClearMethodName = "ClearMidCadastroProduto", QueryMethodName = "GetPagedMidCadastroProduto", CountingMethodName = "GetMidCadastroProdutoCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroProduto").GetFunctionalPoints(false)});

            // From here on, each name adds exactly one root info with a null ParentClassName; its
            // Clear, GetPaged and Counting method names are formed from the class name.
            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidServico"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidServico", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidServico",
                                                                   ClearMethodName = "ClearMidServico", QueryMethodName = "GetPagedMidServico", CountingMethodName = "GetMidServicoCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidServico").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFCe"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaLoteMovEmailNFCe", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidNotaLoteMovEmailNFCe",
                                                                   ClearMethodName = "ClearMidNotaLoteMovEmailNFCe", QueryMethodName = "GetPagedMidNotaLoteMovEmailNFCe", CountingMethodName = "GetMidNotaLoteMovEmailNFCeCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFCe").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidCadastroForEmail", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidCadastroForEmail",
                                                                   ClearMethodName = "ClearMidCadastroForEmail", QueryMethodName = "GetPagedMidCadastroForEmail", CountingMethodName = "GetMidCadastroForEmailCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidCadastroForEmail").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidServidorIIS"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidServidorIIS", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidServidorIIS",
                                                                   ClearMethodName = "ClearMidServidorIIS", QueryMethodName = "GetPagedMidServidorIIS", CountingMethodName = "GetMidServidorIISCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidServidorIIS").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFCeLoteMovEmailSelection"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaNFCeLoteMovEmailSelection", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidNotaNFCeLoteMovEmailSelection",
                                                                   ClearMethodName = "ClearMidNotaNFCeLoteMovEmailSelection", QueryMethodName = "GetPagedMidNotaNFCeLoteMovEmailSelection", CountingMethodName = "GetMidNotaNFCeLoteMovEmailSelectionCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFCeLoteMovEmailSelection").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteToLog"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaLoteToLog", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidNotaLoteToLog",
                                                                   ClearMethodName = "ClearMidNotaLoteToLog", QueryMethodName = "GetPagedMidNotaLoteToLog", CountingMethodName = "GetMidNotaLoteToLogCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteToLog").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteDelete"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaLoteDelete", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidNotaLoteDelete",
                                                                   ClearMethodName = "ClearMidNotaLoteDelete", QueryMethodName = "GetPagedMidNotaLoteDelete", CountingMethodName = "GetMidNotaLoteDeleteCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteDelete").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFe"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaLoteMovEmailNFe", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidNotaLoteMovEmailNFe",
                                                                   ClearMethodName = "ClearMidNotaLoteMovEmailNFe", QueryMethodName = "GetPagedMidNotaLoteMovEmailNFe", CountingMethodName = "GetMidNotaLoteMovEmailNFeCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaLoteMovEmailNFe").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFeLoteMovEmailSelection"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaNFeLoteMovEmailSelection", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidNotaNFeLoteMovEmailSelection",
                                                                   ClearMethodName = "ClearMidNotaNFeLoteMovEmailSelection", QueryMethodName = "GetPagedMidNotaNFeLoteMovEmailSelection", CountingMethodName = "GetMidNotaNFeLoteMovEmailSelectionCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidNotaNFeLoteMovEmailSelection").GetFunctionalPoints(false)});

            if (entityName.InList("Beltaro.MID6601.BO.VisoesNFCeDS.MidEmailEntradaPorServidor"))
                entityReferences.Add(new BeltaroEntityReferenceInfo { ClassName = "MidEmailEntradaPorServidor", NameSpace = "Beltaro.MID6601.BO.VisoesNFCeDS", ParentClassName = null, DisplayName = "MidEmailEntradaPorServidor",
                                                                   ClearMethodName = "ClearMidEmailEntradaPorServidor", QueryMethodName = "GetPagedMidEmailEntradaPorServidor", CountingMethodName = "GetMidEmailEntradaPorServidorCounting",
                                                                   Properties = System.Type.GetType("Beltaro.MID6601.BO.VisoesNFCeDS.MidEmailEntradaPorServidor").GetFunctionalPoints(false)});

              // The list is serialized with SerializationManager, so the caller receives a string
              // and not typed objects.
              return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);
        }
        #endregion

        #region Metodos Vazios

        #region MidCadastro
        /// <summary>
        /// Each ClearJson method returns exactly what its Clear method returns; only HasSideEffects
        /// differs, as with the metadata pair above.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastro> ClearJsonMidCadastro()
        {
            return ClearMidCadastro();
        }
        
        /// <summary>
        /// Returns a one-item template: a blank MidCadastro whose certificate and product lists
        /// each already hold one blank child, so a client gets the whole hierarchy in a single
        /// call.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidCadastro> ClearMidCadastro()
        {
            List<MidCadastro> list = new List<MidCadastro>();

            list.Add(new MidCadastro());
            // The cast on the next line works because a List was just assigned to the property; it
            // gives access to Add.
            list[0].MidCadastroCertificadoList = new List<MidCadastroCertificado>();
            ((List<MidCadastroCertificado>)list[0].MidCadastroCertificadoList).Add(new MidCadastroCertificado());
            // The product child is built with the bool constructor, like ClearMidCadastroProduto,
            // so both templates start the same way.
            list[0].MidCadastroProdutoList = new List<MidCadastroProduto>();
            ((List<MidCadastroProduto>)list[0].MidCadastroProdutoList).Add(new MidCadastroProduto(false));

            return list;
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastroCertificado> ClearJsonMidCadastroCertificado()
        {
            return ClearMidCadastroCertificado();
        }
        
        /// <summary>
        /// Returns a one-item list holding a blank certificate with no parent set.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidCadastroCertificado> ClearMidCadastroCertificado()
        {
            List<MidCadastroCertificado> list = new List<MidCadastroCertificado>();
            
            list.Add(new MidCadastroCertificado());
            
            return list;
        }
        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastroProduto> ClearJsonMidCadastroProduto()
        {
            return ClearMidCadastroProduto();
        }
        
        /// <summary>
        /// Returns a one-item list with a product built by the same bool-argument constructor used
        /// in the MidCadastro template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidCadastroProduto> ClearMidCadastroProduto()
        {
            List<MidCadastroProduto> list = new List<MidCadastroProduto>();
            
            list.Add(new MidCadastroProduto(false));
            
            return list;
        }
        #endregion

        #region MidServico
        [Query(HasSideEffects = false)]
        public IEnumerable<MidServico> ClearJsonMidServico()
        {
            return ClearMidServico();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidServico.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServico> ClearMidServico()
        {
            List<MidServico> list = new List<MidServico>();
            
            list.Add(new MidServico());
            
            return list;
        }
        #endregion

        #region MidNotaLoteMovEmailNFCe
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteMovEmailNFCe> ClearJsonMidNotaLoteMovEmailNFCe()
        {
            return ClearMidNotaLoteMovEmailNFCe();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidNotaLoteMovEmailNFCe.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteMovEmailNFCe> ClearMidNotaLoteMovEmailNFCe()
        {
            List<MidNotaLoteMovEmailNFCe> list = new List<MidNotaLoteMovEmailNFCe>();
            
            list.Add(new MidNotaLoteMovEmailNFCe());
            
            return list;
        }
        #endregion

        #region MidCadastroForEmail
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastroForEmail> ClearJsonMidCadastroForEmail()
        {
            return ClearMidCadastroForEmail();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidCadastroForEmail.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidCadastroForEmail> ClearMidCadastroForEmail()
        {
            List<MidCadastroForEmail> list = new List<MidCadastroForEmail>();
            
            list.Add(new MidCadastroForEmail());
            
            return list;
        }
        #endregion

        #region MidServidorIIS
        [Query(HasSideEffects = false)]
        public IEnumerable<MidServidorIIS> ClearJsonMidServidorIIS()
        {
            return ClearMidServidorIIS();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidServidorIIS.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServidorIIS> ClearMidServidorIIS()
        {
            List<MidServidorIIS> list = new List<MidServidorIIS>();
            
            list.Add(new MidServidorIIS());
            
            return list;
        }
        #endregion

        #region MidNotaNFCeLoteMovEmailSelection
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNFCeLoteMovEmailSelection> ClearJsonMidNotaNFCeLoteMovEmailSelection()
        {
            return ClearMidNotaNFCeLoteMovEmailSelection();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidNotaNFCeLoteMovEmailSelection.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNFCeLoteMovEmailSelection> ClearMidNotaNFCeLoteMovEmailSelection()
        {
            List<MidNotaNFCeLoteMovEmailSelection> list = new List<MidNotaNFCeLoteMovEmailSelection>();
            
            list.Add(new MidNotaNFCeLoteMovEmailSelection());
            
            return list;
        }
        #endregion

        #region MidNotaLoteToLog
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteToLog> ClearJsonMidNotaLoteToLog()
        {
            return ClearMidNotaLoteToLog();
        }
        
        /// <summary>
        /// Returns a one-item list; this template uses the bool-argument constructor rather than
        /// the default one.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteToLog> ClearMidNotaLoteToLog()
        {
            List<MidNotaLoteToLog> list = new List<MidNotaLoteToLog>();
            
            list.Add(new MidNotaLoteToLog(false));
            
            return list;
        }
        #endregion

        #region MidNotaLoteDelete
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteDelete> ClearJsonMidNotaLoteDelete()
        {
            return ClearMidNotaLoteDelete();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidNotaLoteDelete.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteDelete> ClearMidNotaLoteDelete()
        {
            List<MidNotaLoteDelete> list = new List<MidNotaLoteDelete>();
            
            list.Add(new MidNotaLoteDelete());
            
            return list;
        }
        #endregion

        #region MidNotaLoteMovEmailNFe
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteMovEmailNFe> ClearJsonMidNotaLoteMovEmailNFe()
        {
            return ClearMidNotaLoteMovEmailNFe();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidNotaLoteMovEmailNFe.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteMovEmailNFe> ClearMidNotaLoteMovEmailNFe()
        {
            List<MidNotaLoteMovEmailNFe> list = new List<MidNotaLoteMovEmailNFe>();
            
            list.Add(new MidNotaLoteMovEmailNFe());
            
            return list;
        }
        #endregion

        #region MidNotaNFeLoteMovEmailSelection
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> ClearJsonMidNotaNFeLoteMovEmailSelection()
        {
            return ClearMidNotaNFeLoteMovEmailSelection();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidNotaNFeLoteMovEmailSelection.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNFeLoteMovEmailSelection> ClearMidNotaNFeLoteMovEmailSelection()
        {
            List<MidNotaNFeLoteMovEmailSelection> list = new List<MidNotaNFeLoteMovEmailSelection>();
            
            list.Add(new MidNotaNFeLoteMovEmailSelection());
            
            return list;
        }
        #endregion

        #region MidEmailEntradaPorServidor
        [Query(HasSideEffects = false)]
        public IEnumerable<MidEmailEntradaPorServidor> ClearJsonMidEmailEntradaPorServidor()
        {
            return ClearMidEmailEntradaPorServidor();
        }
        
        /// <summary>
        /// Returns a one-item list with a default-constructed MidEmailEntradaPorServidor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidEmailEntradaPorServidor> ClearMidEmailEntradaPorServidor()
        {
            List<MidEmailEntradaPorServidor> list = new List<MidEmailEntradaPorServidor>();
            
            list.Add(new MidEmailEntradaPorServidor());
            
            return list;
        }
        #endregion
        #endregion
        
        #region MidCadastro Methods
        /// <summary>
        /// Returns whatever GetMidCadastro returns, as a query marked free of side effects and
        /// guarded by both MidCadastro query authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroQueryCustomAuthorization]
        [MidCadastroQueryCustomAuthorizationAuto]
        public IEnumerable<MidCadastro> GetJsonMidCadastro()
        {
            return GetMidCadastro();
        }
        #endregion
    }
}
