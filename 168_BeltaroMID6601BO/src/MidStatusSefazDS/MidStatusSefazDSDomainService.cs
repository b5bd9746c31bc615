/*
 * Exposes the MidStatusSefaz status rows and their MidStatusSefazProduto children to clients as a
 * domain service: query operations project rows from the shared object context, and write
 * operations funnel through an overridden Submit. Reads of MidStatusSefaz go straight to the
 * MID_STATUS_SEFAZ entity set, while reads of MidStatusSefazProduto are delegated to a
 * MidStatusSefazProdutoDSDomainService built on the same object context and headers, then
 * re-projected. Before any query or write runs, it either trusts an earlier successful check
 * recorded in IsSecure or runs the matching authorization attribute itself. Saving runs
 * AdjustHierarchyForSaving, the saving hooks, then base.Submit, whose PersistChangeSet opens the
 * TransactionScope that Submit later completes or disposes. When SaveEntities drives the save,
 * Submit also records, per entry, the key value before and after the insert.
 */
namespace Beltaro.MID6601.BO.MidStatusSefazDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Data.Objects;
    using System.Collections;
    using System.Transactions;
    using System.Data.Common;
    using System.Data.EntityClient;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidStatusSefazDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [MidStatusSefazDSDomainServiceCustomAuthorization]
    public class MidStatusSefazDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Properties
        /// <summary>
        /// Once true, every authorization block below is skipped for the rest of this instance's
        /// life; it is set after the first successful explicit check and is copied into nested
        /// services so they skip their own checks too.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed unchanged to any object context this service creates and to every nested
        /// MidStatusSefazProdutoDSDomainService, so all of them see the same header values.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to record temporary-to-real key pairs for each entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        #endregion

        /// <summary>
        /// Filled by Submit during SaveEntities and returned to its caller; the same list instance
        /// is cleared and refilled on every SaveEntities call, so a caller that keeps the returned
        /// list sees it change on the next save.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// An empty connection string and null context mean CreateObjectContext will build its own
        /// context from that empty string on first use.
        /// </summary>
        public MidStatusSefazDSDomainService() : this("", null, null) { }
        public MidStatusSefazDSDomainService(string connectionString) : this(connectionString, null, null) { }
        public MidStatusSefazDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        /// <summary>
        /// Handing in an existing context lets this service join another service's unit of work,
        /// since CreateObjectContext then returns that context instead of building one.
        /// </summary>
        public MidStatusSefazDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// All other constructors end here; a non-null dataContext is kept as-is and never
        /// replaced, which is how nested services share one context and one set of pending changes.
        /// </summary>
        public MidStatusSefazDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty entry list returns null rather than an empty list, so callers must handle
            // both null and a populated mapping list.
            if (changeSetEntries.Count == 0)
                return null;

            // Mappings from an earlier call are discarded first so the returned list holds only
            // this submit's entries, in change-set order.
            this._keyMappings.Clear();
            // The flag is raised around Submit so the key-recording code there runs only for this
            // entry point; an exception in Submit leaves it set to true because there is no
            // finally here.
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }
        
        private bool _isInitialized = false;

        /// <summary>
        /// Guarded so SubmitData can call Initialize on every use without re-running base
        /// initialization or replacing the AuthorizationContext after the first call.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built around this service instance, so its service
                // provider can resolve this service for the authorization attributes checked
                // later.
                this.AuthorizationContext =
                    new AuthorizationContext(new MidStatusSefazDSServiceProvider(this));
                this._isInitialized = true;
            }
        }
        
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        private String connectionString;
        
        /// <summary>
        /// Builds the context only once per instance; later calls, including the ones made through
        /// the ObjectContext property, return the stored instance.
        /// </summary>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext() {
            if (this.dataContext == null)
            {
                // The extended context is created with the stored connection string and headers,
                // so a service built with the default constructor passes an empty connection
                // string here.
                this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(this.connectionString, this.Headers);
                // int.MaxValue removes any practical command timeout, so long queries run until
                // the database finishes or fails.
                this.dataContext.CommandTimeout = int.MaxValue;
				this.dataContext.RefreshMetadata();
            }
            
            return this.dataContext;
        }
        
        #region ApplyChanges

        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving, set at the start of each Submit;
        /// GetChangeSet returns null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            // Reading base.ObjectContext triggers CreateObjectContext on first access, so this
            // returns the same context the queries and writes here use; nested services receive it
            // to share the unit of work.
            return base.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only stages the change in the shared object context; nothing reaches the database
            // until SaveCustomChanges or a Submit saves the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single entry gets id 0; Enum.Parse maps the ChangeOperation to the
            // DomainOperation with the same name, and throws if no member of that name exists.
            ChangeSetEntry[] changeSetEntries = new[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize is required before Submit when the service was not started by the hosting
            // pipeline; the guard inside it makes repeated calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));

        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns immediately, without initializing the service or opening a
            // transaction.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Each entry's id is its list index, so ids run 0, 1, 2 and stay unique within the
            // change set; an operation whose name has no DomainOperation match makes Enum.Parse
            // throw before anything is submitted.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
         }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges staged, outside Submit and outside the
            // TransactionScope that PersistChangeSet opens, and accepts the changes so the
            // context's tracked state is reset afterward.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here would make Submit return false before any hook or persistence runs.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit: first each MidStatusSefaz entity's own hook with its operation,
        /// then one static hook that receives all MidStatusSefaz entries together, so the static
        /// hook sees the state left by every per-entity hook.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz))
                ((Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));

            Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz).ToArray());
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope is opened, so work done in this
        /// static hook takes part in the same transaction as the save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz.OnTransactingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz).ToArray());
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Only entries whose runtime type name is exactly MidStatusSefaz and that carry no
        /// association data are offered for adjustment; a subclass with another type name, or an
        /// entry that already has associations, is passed through untouched.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hierarchyAdjusted = false;

            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz && e.Entity.GetType().Name == "MidStatusSefaz" && e.Associations == null && e.OriginalAssociations == null).ToList();

            // Every selected entry is visited even after one reports an adjustment, so all of them
            // can change the change set before it is rebuilt.
            foreach (ChangeSetEntry entry in entries)
                if (((Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    hierarchyAdjusted = true;

            // When any entity reports a change, a new ChangeSet is built from the current entries
            // so later steps work from that rebuilt set rather than the one passed in.
            if (hierarchyAdjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool submitResult = false;
            try
            {
                // The adjusted change set replaces the argument and is also stored, so the hooks,
                // base.Submit and GetChangeSet all see the same instance.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);
                // base.Submit invokes the Insert/Update/Delete methods below for each entry and,
                // if it reaches persistence, calls PersistChangeSet, which is the only place
                // transactionScope gets a value.
                submitResult = base.Submit(changeSet);
                // The post-save work runs only when the change set has no errors and
                // PersistChangeSet actually opened a scope; otherwise the scope, if any, is
                // disposed in finally without Complete, which rolls the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    // keyName is reassigned per entry only while key mapping is on, so it always
                    // names the first key property of the current entry's own type.
                    string keyName = String.Empty;
                    
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // Guardando o valor da chave temporária da entidade
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is tracked, so for a composite key the
                            // mapping records just that one column.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys so it holds the key the client sent, for
                            // example a temporary -1 for a new row.
                            tempValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted Beltaro.Data.Entity instances get their generated keys
                        // read back. Updates and deletes keep the key they came with, so their
                        // TempValue equals their RealValue.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        // Guardando o valor da chave real da entidade
                        if (this._controlKeyMapping)
                        {                            
                            // Read after RefreshKeys with the same property name; for that
                            // inserted row the pair might be TempValue -1 and RealValue 57,
                            // letting the client swap its temporary key for the stored one.
                            realValue = entry.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping {                                
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue,
                            });
                        }
                    }
                    // The transacted hook runs after keys are refreshed but before Complete, so it
                    // still runs inside the open transaction.
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the transaction to commit; the commit itself happens when the
                    // scope is disposed in finally.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Any failure, including one from a hook or from Complete, surfaces as a
                // DomainException carrying the original message and the original exception's inner
                // exception; the finally block still disposes the scope first.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope here means each Submit starts with no scope,
                // and the next PersistChangeSet opens a fresh one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            // Reached only when the try block finished without throwing, including the early false
            // return, which skips this line because it returns from inside the try.
            this.OnSavedChanges(changeSet);
            return submitResult;
        }

        /// <summary>
        /// Opened by PersistChangeSet and owned by Submit, which completes and disposes it; it must
        /// stay null between submits for the checks in Submit to mean anything.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// With Required, the scope joins an ambient transaction if the caller already has one,
        /// otherwise it starts a new ReadCommitted transaction that covers the transacting hook and
        /// the base save.
        /// </summary>
        protected override bool PersistChangeSet() {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            
            // Uses the framework's current ChangeSet, which is the adjusted set Submit passed to
            // base.Submit.
            this.OnTransactingChanges(this.ChangeSet);
            bool persistResult = base.PersistChangeSet();
            return persistResult;
        }
        #endregion

        #region Metadata
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            // Same serialized result as GetMetaData; it differs only in the HasSideEffects flag,
            // which tells the framework the call has no side effects.
            return GetMetaData(entityName);
        }
        
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            // When entityName names the MidStatusSefaz type, the parent description is added with
            // no parent class and with the names of the clear, paged query and counting operations
            // of this service.
            if (entityName.InList("Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz"))
            {
                list.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidStatusSefaz", NameSpace = "Beltaro.MID6601.BO.MidStatusSefazDS", ParentClassName = null, DisplayName = "MidStatusSefaz", ClearMethodName = "ClearMidStatusSefaz", QueryMethodName = "GetPagedMidStatusSefaz", CountingMethodName = "GetMidStatusSefazCounting", Properties = typeof(Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz).GetFunctionalPoints(false) });
            }
            // The same condition adds the child description, which names MidStatusSefaz as its
            // parent, so one request for the parent yields both entries; any other name yields an
            // empty serialized list.
            if (entityName.InList("Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz"))
            {
                list.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidStatusSefazProduto", NameSpace = "Beltaro.MID6601.BO.MidStatusSefazDS", ParentClassName = "MidStatusSefaz", DisplayName = "MidStatusSefazProduto", ClearMethodName = "ClearMidStatusSefazProduto", QueryMethodName = "GetPagedMidStatusSefazProduto", CountingMethodName = "GetMidStatusSefazProdutoCounting", Properties = typeof(Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefazProduto).GetFunctionalPoints(false) });
            }
            // The list is returned as a serialized string rather than as objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(list);
        }
        #endregion

        #region Métodos Limpar
           
        [Query(HasSideEffects = false)]
        public IEnumerable<MidStatusSefaz> ClearJsonMidStatusSefaz() {
            // Returns the same template as ClearMidStatusSefaz; only the HasSideEffects flag
            // differs.
            return this.ClearMidStatusSefaz();
        }
        
        /// <summary>
        /// Nothing is read from the database; the result is a one-item template list for a client
        /// to fill in.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidStatusSefaz> ClearMidStatusSefaz()
        {
            List<MidStatusSefaz> list = new List<MidStatusSefaz>();
            
            list.Add(new MidStatusSefaz());
                      
            // The blank parent comes with a child list that already holds one blank
            // MidStatusSefazProduto, so a client gets the whole parent-child shape in one call.
            list[0].MidStatusSefazProdutoList = new List<MidStatusSefazProduto>();
            list[0].MidStatusSefazProdutoList.Add(new MidStatusSefazProduto());                        
            return list;
        }
        #region Previously overridden Methods and Operators
        /// Ignore this section while regenerating entities ///

        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidStatusSefazProduto> ClearJsonMidStatusSefazProduto() {
            // Same template as ClearMidStatusSefazProduto; only the HasSideEffects flag differs.
            return this.ClearMidStatusSefazProduto();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidStatusSefazProduto> ClearMidStatusSefazProduto()
        {
            // A single blank child, built without a parent, unlike the one nested in
            // ClearMidStatusSefaz.
            return new List<MidStatusSefazProduto>() { new MidStatusSefazProduto() };
        }

        #endregion
        /// Ignore while regenerating entities ///  
        #endregion

        #region Métodos Buscar Query

        [Query(HasSideEffects = false)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetJsonMidStatusSefaz()
        {
            // Calling through this wrapper still skips the explicit check in GetMidStatusSefaz,
            // because the executing operation name GetJsonMidStatusSefaz is in that method's
            // accepted list.
            return this.GetMidStatusSefaz();
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetMidStatusSefaz()
        {
            // The explicit check runs only when no earlier check succeeded and this method is not
            // the operation the service context is executing, for example when called from another
            // method or on a service with no context.
            if (!this.IsSecure)
            {
                // Names are matched with commas on both sides, so ",GetMidStatusSefaz," matches
                // only that exact name; GetMidStatusSefazCounting, which also starts with
                // GetMidStatusSefaz, does not match and triggers the explicit check.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefaz,GetJsonMidStatusSefaz,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A failed check throws a DomainException with the attribute's message; a pass
                    // sets IsSecure so later calls on this instance skip the check.
                    AuthorizationResult authResult = new MidStatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The result is a deferred query over MID_STATUS_SEFAZ; no rows are read until it is
            // enumerated, and each row is copied column by column into the client-facing
            // MidStatusSefaz type.
            return from entity0 in this.ObjectContext.MID_STATUS_SEFAZ
            select new MidStatusSefaz {
                CodStatusSefaz = entity0.COD_STATUS_SEFAZ, 
                DescrStatusSefaz = entity0.DESCR_STATUS_SEFAZ, 
                GerarNovoLote = entity0.GERAR_NOVO_LOTE, 
                IdStatusSefaz = entity0.ID_STATUS_SEFAZ, 
                IndicaAprovado = entity0.INDICA_APROVADO, 
                IndicaContingencia = entity0.INDICA_CONTINGENCIA, 
                IndicaDenegado = entity0.INDICA_DENEGADO, 
                IndicaEnvioEmail = entity0.INDICA_ENVIO_EMAIL, 
                IndicaPdvAutorizacao = entity0.INDICA_PDV_AUTORIZACAO, 
                IndicaPdvCancInut = entity0.INDICA_PDV_CANC_INUT, 
                IndicaPdvConsulta = entity0.INDICA_PDV_CONSULTA, 
                IndicaRejeicao = entity0.INDICA_REJEICAO, 
                IndicaStatusMid = entity0.INDICA_STATUS_MID
            };
        }
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProduto()
        {
            // The executing name GetJsonMidStatusSefazProduto is in GetMidStatusSefazProduto's
            // accepted list, so the explicit check is skipped on this path too.
            return this.GetMidStatusSefazProduto();
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProduto()
        {
            // Same check pattern as GetMidStatusSefaz, using the product authorization attribute
            // and the product operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazProduto,GetJsonMidStatusSefazProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The nested product service gets this service's object context and headers, so both
            // query the same context, and it inherits IsSecure so a check already passed here is
            // not repeated there.
            var beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext = new Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // The nested service's query is used unfiltered; this method only re-projects it.
            var MidStatusSefazProduto_DADO = beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext.GetMidStatusSefazProdutoNoAssociations();
            
            // Each row is re-projected into this namespace's MidStatusSefazProduto with the three
            // fields it exposes, keeping the result composable as a query.
            return from MidStatusSefazProduto_Rep1 in MidStatusSefazProduto_DADO
            select new MidStatusSefazProduto {
                DescrProduto = MidStatusSefazProduto_Rep1.DescrProduto, 
                IdProduto = MidStatusSefazProduto_Rep1.IdProduto, 
                IdStatusSefaz = MidStatusSefazProduto_Rep1.IdStatusSefaz
            };
        }
        #region Métodos Buscar Associations

        #region Métodos Buscar Associations sem referencia circular
        [Query(HasSideEffects = false)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetJsonMidStatusSefazNoAssociations()
        {
            // Same deferred query as GetMidStatusSefazNoAssociations; only the HasSideEffects flag
            // differs.
            return this.GetMidStatusSefazNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetMidStatusSefazNoAssociations()
        {
            // The accepted names here are the NoAssociations pair, so calling this method from
            // GetMidStatusSefaz's operation runs the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazNoAssociations,GetJsonMidStatusSefazNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Produces the same projection as GetMidStatusSefaz; MidStatusSefaz has no association
            // data in either projection.
            return from entity0 in this.ObjectContext.MID_STATUS_SEFAZ
            select new MidStatusSefaz {
                CodStatusSefaz = entity0.COD_STATUS_SEFAZ, 
                DescrStatusSefaz = entity0.DESCR_STATUS_SEFAZ, 
                GerarNovoLote = entity0.GERAR_NOVO_LOTE, 
                IdStatusSefaz = entity0.ID_STATUS_SEFAZ, 
                IndicaAprovado = entity0.INDICA_APROVADO, 
                IndicaContingencia = entity0.INDICA_CONTINGENCIA, 
                IndicaDenegado = entity0.INDICA_DENEGADO, 
                IndicaEnvioEmail = entity0.INDICA_ENVIO_EMAIL, 
                IndicaPdvAutorizacao = entity0.INDICA_PDV_AUTORIZACAO, 
                IndicaPdvCancInut = entity0.INDICA_PDV_CANC_INUT, 
                IndicaPdvConsulta = entity0.INDICA_PDV_CONSULTA, 
                IndicaRejeicao = entity0.INDICA_REJEICAO, 
                IndicaStatusMid = entity0.INDICA_STATUS_MID
            };
        }
        #region Previously overridden Methods and Operators
        /// Ignore this section while regenerating entities, start from here ///

        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProdutoNoAssociations()
        {
            // Same result as GetMidStatusSefazProdutoNoAssociations; only the HasSideEffects flag
            // differs.
            return this.GetMidStatusSefazProdutoNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoNoAssociations()
        {
            // Same check pattern, with the NoAssociations operation names as the accepted list.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazProdutoNoAssociations,GetJsonMidStatusSefazProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // Shares the context, headers and IsSecure state with the nested product service, as
            // GetMidStatusSefazProduto does.
            var beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext = new Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            var MidStatusSefazProduto_DADO = beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext.GetMidStatusSefazProdutoNoAssociations();

            // Identical projection to GetMidStatusSefazProduto, kept as a separate operation name
            // for callers that ask for the NoAssociations form.
            return from MidStatusSefazProduto_Rep1 in MidStatusSefazProduto_DADO
            select new MidStatusSefazProduto {
                DescrProduto = MidStatusSefazProduto_Rep1.DescrProduto, 
                IdProduto = MidStatusSefazProduto_Rep1.IdProduto, 
                IdStatusSefaz = MidStatusSefazProduto_Rep1.IdStatusSefaz
            };
        }

        #endregion
        /// Ignore while regenerating entities, end in here ///  
        
        #endregion

        #endregion

        #region Métodos Buscar por search definition
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The search definition is stored under the Guid's string form with the third argument
            // 8, so later ById queries can fetch it by that Guid alone.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; a later ById query with this Guid then finds nothing
            // under that key.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefaz> GetMidStatusSefazByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when nothing is cached under the key or the cached value is
            // not a string; GetMidStatusSefazByEntitySearch treats null as no filter and returns
            // every row.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Authorization happens in the called method, whose accepted operation names do not
            // include this method, so the explicit check runs unless IsSecure is already set.
            return this.GetMidStatusSefazByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearchId(Guid entitySearchId)
        {
            // A null lookup result is handed on unchanged to the product search, which passes it
            // to FilterExpressionFields.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // As with the parent, the product search runs its own explicit check because this
            // operation name is not in its accepted list.
            return this.GetMidStatusSefazProdutoByEntitySearch(serializedEntitySearch);
        }

        
        #region Buscar por SearchId sem Associations
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefaz> GetMidStatusSefazByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, routed to the NoAssociations search.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidStatusSefazByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, routed to the product NoAssociations search.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidStatusSefazProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        [Ignore()]
        public IEnumerable<MidStatusSefaz> GetMidStatusSefazByExample(MidStatusSefaz entity)
        {
            // The search definition is derived from the example entity's values, then serialized
            // so it goes through the same string-based filter path as a client-sent search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidStatusSefazByEntitySearch(serializedSearch);
        }
        
        [Ignore()]
        public IEnumerable<MidStatusSefazProduto> GetMidStatusSefazProdutoByExample(MidStatusSefazProduto entity)
        {
            // Same example-to-search conversion for the product type before delegating to the
            // product search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidStatusSefazProdutoByEntitySearch(serializedSearch);
        }
        
        [Ignore()]
        public IEnumerable<MidStatusSefaz> GetMidStatusSefazByExampleNoAssociations(MidStatusSefaz entity)
        {
            // Same as GetMidStatusSefazByExample but routed to the NoAssociations search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidStatusSefazByEntitySearchNoAssociations(serializedSearch);
        }
        
        [Ignore()]
        public IEnumerable<MidStatusSefazProduto> GetMidStatusSefazProdutoByExampleNoAssociations(MidStatusSefazProduto entity)
        {
            // Same conversion for the product type, routed to the product NoAssociations search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidStatusSefazProdutoByEntitySearchNoAssociations(serializedSearch);
        }

        #region Métodos Buscar Query por search definition
        [Query(HasSideEffects = false)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetJsonMidStatusSefazByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to the string-based search; only the HasSideEffects flag differs.
            return this.GetMidStatusSefazByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetMidStatusSefazByEntitySearch(string serializedEntitySearch)
        {
            // Same check pattern with the entity-search operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazByEntitySearch,GetJsonMidStatusSefazByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }// filtro serializedEntitySearch
			// A null or empty search becomes an empty list; otherwise the string is deserialized
			// into a list of EntitySearch conditions.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            List<ObjectParameter> aliasParameters = new List<ObjectParameter>();
            // Field names in the conditions are rewritten against the MidStatusSefaz type before
            // any filter text is built.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz), true);
            // Fills filterExpression and aliasParameters together; the filter text refers to the
            // parameters by name, so the two must stay paired.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filterExpression, aliasParameters);
            // With no conditions the filter text is empty, and "true" is substituted so Where gets
            // a predicate that keeps every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
            // ObjectQuery.Where with a string takes an Entity SQL predicate, so the filter is
            // applied in the database with its values bound as parameters rather than pasted into
            // the text.
            ObjectQuery<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ> entities = this.ObjectContext.MID_STATUS_SEFAZ.Where(filterExpression, aliasParameters.ToArray());
            // The filtered query is projected into MidStatusSefaz exactly as in GetMidStatusSefaz
            // and stays deferred.
            return from entity0 in entities
            select new MidStatusSefaz {
                CodStatusSefaz = entity0.COD_STATUS_SEFAZ, 
                DescrStatusSefaz = entity0.DESCR_STATUS_SEFAZ, 
                GerarNovoLote = entity0.GERAR_NOVO_LOTE, 
                IdStatusSefaz = entity0.ID_STATUS_SEFAZ, 
                IndicaAprovado = entity0.INDICA_APROVADO, 
                IndicaContingencia = entity0.INDICA_CONTINGENCIA, 
                IndicaDenegado = entity0.INDICA_DENEGADO, 
                IndicaEnvioEmail = entity0.INDICA_ENVIO_EMAIL, 
                IndicaPdvAutorizacao = entity0.INDICA_PDV_AUTORIZACAO, 
                IndicaPdvCancInut = entity0.INDICA_PDV_CANC_INUT, 
                IndicaPdvConsulta = entity0.INDICA_PDV_CONSULTA, 
                IndicaRejeicao = entity0.INDICA_REJEICAO, 
                IndicaStatusMid = entity0.INDICA_STATUS_MID
            };
        }
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to the product entity search; only the HasSideEffects flag differs.
            return this.GetMidStatusSefazProdutoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Same check pattern with the product entity-search operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazProdutoByEntitySearch,GetJsonMidStatusSefazProdutoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The incoming string is copied and only the copy is rewritten below.
            String filterEntitySearch = serializedEntitySearch;
			//  Filtro
			filterEntitySearch = EntitySearch.FilterExpressionFields(filterEntitySearch, "MidStatusSefazProduto", "MidStatusSefazProduto", 0, "DescrProduto#DescrProduto", "IdProduto#IdProduto", "IdStatusSefaz#IdStatusSefaz", "DescrStatusSefaz#DescrStatusSefaz");
            // The rewritten search is run by a nested product service that shares this context,
            // headers and IsSecure state.
            var beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext = new Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // Filtering happens in the nested service's NoAssociations search, so both this method
            // and its NoAssociations twin produce the same rows.
            var MidStatusSefazProduto_DADO = beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext.GetMidStatusSefazProdutoByEntitySearchNoAssociations(filterEntitySearch);
            
            // The filtered rows are re-projected into this namespace's MidStatusSefazProduto with
            // the same three fields.
            return from MidStatusSefazProduto_Rep1 in MidStatusSefazProduto_DADO
            select new MidStatusSefazProduto {
                DescrProduto = MidStatusSefazProduto_Rep1.DescrProduto, 
                IdProduto = MidStatusSefazProduto_Rep1.IdProduto, 
                IdStatusSefaz = MidStatusSefazProduto_Rep1.IdStatusSefaz
            };
        }
        #endregion


        #region Métodos Buscar Query por search definition No Associations
        [Query(HasSideEffects = false)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetJsonMidStatusSefazByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the NoAssociations entity search; only the HasSideEffects flag differs.
            return this.GetMidStatusSefazByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetMidStatusSefazByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check pattern with the NoAssociations entity-search operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazByEntitySearchNoAssociations,GetJsonMidStatusSefazByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }// filtro serializedEntitySearch
			// Same filter construction as GetMidStatusSefazByEntitySearch: null or empty input
			// means no conditions.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            List<ObjectParameter> aliasParameters = new List<ObjectParameter>();
            // Field names are rewritten against the MidStatusSefaz type before the filter is
            // built.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz), true);
            // Filter text and its parameter list are produced together and must be used together.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filterExpression, aliasParameters);
            // An empty filter becomes "true" so every row passes.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
            // The Entity SQL predicate runs in the database with bound parameters.
            ObjectQuery<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ> entities = this.ObjectContext.MID_STATUS_SEFAZ.Where(filterExpression, aliasParameters.ToArray());
            // Same projection as the other MidStatusSefaz queries.
            return from entity0 in entities
            select new MidStatusSefaz {
                CodStatusSefaz = entity0.COD_STATUS_SEFAZ, 
                DescrStatusSefaz = entity0.DESCR_STATUS_SEFAZ, 
                GerarNovoLote = entity0.GERAR_NOVO_LOTE, 
                IdStatusSefaz = entity0.ID_STATUS_SEFAZ, 
                IndicaAprovado = entity0.INDICA_APROVADO, 
                IndicaContingencia = entity0.INDICA_CONTINGENCIA, 
                IndicaDenegado = entity0.INDICA_DENEGADO, 
                IndicaEnvioEmail = entity0.INDICA_ENVIO_EMAIL, 
                IndicaPdvAutorizacao = entity0.INDICA_PDV_AUTORIZACAO, 
                IndicaPdvCancInut = entity0.INDICA_PDV_CANC_INUT, 
                IndicaPdvConsulta = entity0.INDICA_PDV_CONSULTA, 
                IndicaRejeicao = entity0.INDICA_REJEICAO, 
                IndicaStatusMid = entity0.INDICA_STATUS_MID
            };
        }
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the product NoAssociations entity search; only the HasSideEffects flag
            // differs.
            return this.GetMidStatusSefazProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check pattern with the product NoAssociations entity-search operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazProdutoByEntitySearchNoAssociations,GetJsonMidStatusSefazProdutoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The search is rewritten on a copy of the argument, as in
            // GetMidStatusSefazProdutoByEntitySearch.
            String filterEntitySearch = serializedEntitySearch;
			//  Filtro
			filterEntitySearch = EntitySearch.FilterExpressionFields(filterEntitySearch, "MidStatusSefazProduto", "MidStatusSefazProduto", 0, "DescrProduto#DescrProduto", "IdProduto#IdProduto", "IdStatusSefaz#IdStatusSefaz", "DescrStatusSefaz#DescrStatusSefaz");
            // A nested product service sharing this context, headers and IsSecure state performs
            // the filtering.
            var beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext = new Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // The rewritten search is run by the nested service's own NoAssociations entity
            // search.
            var MidStatusSefazProduto_DADO = beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext.GetMidStatusSefazProdutoByEntitySearchNoAssociations(filterEntitySearch);
            
            // The filtered rows are re-projected into this namespace's product type.
            return from MidStatusSefazProduto_Rep1 in MidStatusSefazProduto_DADO
            select new MidStatusSefazProduto {
                DescrProduto = MidStatusSefazProduto_Rep1.DescrProduto, 
                IdProduto = MidStatusSefazProduto_Rep1.IdProduto, 
                IdStatusSefaz = MidStatusSefazProduto_Rep1.IdStatusSefaz
            };
        }
        #endregion
            
        #endregion

        #region Métodos Buscar Paged
        [Query(HasSideEffects = false)]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        [MidStatusSefazQueryCustomAuthorization]
        public IQueryable<MidStatusSefaz> GetJsonPagedMidStatusSefaz(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedMidStatusSefaz; only the HasSideEffects flag differs.
            return this.GetPagedMidStatusSefaz(serializedEntitySearch, skip, take);
        }
        
        [MidStatusSefazQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefaz> GetPagedMidStatusSefaz(string serializedEntitySearch, int skip, int take)
        {
            // Same check pattern with the paged operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetPagedMidStatusSefaz,GetJsonPagedMidStatusSefaz,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }// filtro serializedEntitySearch
			// Filter construction matches the entity-search methods: null or empty input means no
			// conditions and later the predicate "true".
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            List<ObjectParameter> aliasParameters = new List<ObjectParameter>();
            // Field names are rewritten against the MidStatusSefaz type.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz), true);
            // The filter text and its parameters are filled together.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filterExpression, aliasParameters);
            // An empty filter becomes "true" so the page is taken from all rows.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

			// Ordenacao
            IOrderedQueryable<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ> entities = 
				this.ObjectContext.MID_STATUS_SEFAZ.Where(filterExpression, aliasParameters.ToArray()).OrderBy(entity0 => entity0.ID_STATUS_SEFAZ);

            // Ordering by ID_STATUS_SEFAZ before Skip and Take is what makes paging possible,
            // since LINQ to Entities accepts Skip only on sorted input; with skip 20 and take 10
            // the result is the 21st to 30th rows in id order.
            return (from entity0 in entities
            select new MidStatusSefaz {
                CodStatusSefaz = entity0.COD_STATUS_SEFAZ, 
                DescrStatusSefaz = entity0.DESCR_STATUS_SEFAZ, 
                GerarNovoLote = entity0.GERAR_NOVO_LOTE, 
                IdStatusSefaz = entity0.ID_STATUS_SEFAZ, 
                IndicaAprovado = entity0.INDICA_APROVADO, 
                IndicaContingencia = entity0.INDICA_CONTINGENCIA, 
                IndicaDenegado = entity0.INDICA_DENEGADO, 
                IndicaEnvioEmail = entity0.INDICA_ENVIO_EMAIL, 
                IndicaPdvAutorizacao = entity0.INDICA_PDV_AUTORIZACAO, 
                IndicaPdvCancInut = entity0.INDICA_PDV_CANC_INUT, 
                IndicaPdvConsulta = entity0.INDICA_PDV_CONSULTA, 
                IndicaRejeicao = entity0.INDICA_REJEICAO, 
                IndicaStatusMid = entity0.INDICA_STATUS_MID
            }).Skip(skip).Take(take);
        }
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazProduto> GetJsonPagedMidStatusSefazProduto(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedMidStatusSefazProduto; only the HasSideEffects flag differs.
            return this.GetPagedMidStatusSefazProduto(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects = true)]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazProduto> GetPagedMidStatusSefazProduto(string serializedEntitySearch, int skip, int take)
        {
            // Same check pattern with the product paged operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetPagedMidStatusSefazProduto,GetJsonPagedMidStatusSefazProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The search is rewritten on a copy before it reaches the nested service.
            String filterEntitySearch = serializedEntitySearch;
			//  Filtro
			filterEntitySearch = EntitySearch.FilterExpressionFields(filterEntitySearch, "MidStatusSefazProduto", "MidStatusSefazProduto", 0, "DescrProduto#DescrProduto", "IdProduto#IdProduto", "IdStatusSefaz#IdStatusSefaz", "DescrStatusSefaz#DescrStatusSefaz");
            // The nested product service shares this context, headers and IsSecure state.
            var beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext = new Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // Ordenacao
            var entities = beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext.GetMidStatusSefazProdutoByEntitySearchNoAssociations(filterEntitySearch).OrderBy(MidStatusSefazProduto_Rep1 => MidStatusSefazProduto_Rep1.DescrProduto);

            // Rows are ordered by DescrProduto in the nested query before projection, and Skip and
            // Take apply to that order, so skip 0 and take 10 returns the first ten products by
            // description.
            return (from MidStatusSefazProduto_Rep1 in entities
            select new MidStatusSefazProduto {
                DescrProduto = MidStatusSefazProduto_Rep1.DescrProduto, 
                IdProduto = MidStatusSefazProduto_Rep1.IdProduto, 
                IdStatusSefaz = MidStatusSefazProduto_Rep1.IdStatusSefaz
            }).Skip(skip).Take(take);
        }
        #endregion 

        #region Métodos Contador quantidade registros
        
        /// <summary>
        /// An Invoke operation returning a single number, meant to pair with GetPagedMidStatusSefaz
        /// so a client can compute how many pages exist for the same search string.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidStatusSefazQueryCustomAuthorization]
        [MidStatusSefazQueryCustomAuthorizationAuto]
        public int GetMidStatusSefazCounting(string serializedEntitySearch)
        {
            // Only this operation's own name is accepted, since there is no Json counterpart; any
            // other caller runs the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidStatusSefazQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // filtro serializedEntitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Builds the same filter text and parameters as the paged query, so the count matches
            // the rows that paging would walk through.
            String filterExpression = String.Empty;
            List<ObjectParameter> aliasParameters = new List<ObjectParameter>();
            // Field names are rewritten against the MidStatusSefaz type, as in the paged query.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref filterExpression, aliasParameters);
            // An empty filter becomes "true", so the count covers the whole table.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
            // The filter is applied in the database through the Entity SQL predicate.
            ObjectQuery<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ> entities = this.ObjectContext.MID_STATUS_SEFAZ.Where(filterExpression, aliasParameters.ToArray());
            // Selecting a constant and counting lets the database return one number instead of any
            // row data; an empty match gives 0.
            return entities.Select(entity => 1).Count();
        }

        [Invoke(HasSideEffects = true)]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public int GetMidStatusSefazProdutoCounting(string serializedEntitySearch)
        {
            // Only this operation's own name is accepted; any other caller runs the explicit
            // check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidStatusSefazProdutoCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Uses the product query attribute, matching GetPagedMidStatusSefazProduto.
                    AuthorizationResult authResult = new MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
			//  Filtro
			serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidStatusSefazProduto", "MidStatusSefazProduto", 0, "DescrProduto#DescrProduto", "IdProduto#IdProduto", "IdStatusSefaz#IdStatusSefaz", "DescrStatusSefaz#DescrStatusSefaz");
            // The nested product service shares this context, headers and IsSecure state.
            var beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext = new Beltaro.MID6601.BO.MidStatusSefazProdutoDS.MidStatusSefazProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // The count uses the same rewritten search as the product paged query, so it counts
            // the rows paging would return.
            var MidStatusSefazProduto_DADO = beltaro_mid6601_bo_midstatussefazprodutods_midstatussefazprodutods_domainservice_DataContext.GetMidStatusSefazProdutoByEntitySearchNoAssociations(serializedEntitySearch);

            // Counted in the query rather than in memory; no matching rows gives 0.
            return MidStatusSefazProduto_DADO.Select(MidStatusSefazProduto_Rep1 => 1).Count();
        }

        #endregion 
        #endregion 
        #region Métodos de CRUD

        
        #region Atualizar
        /// <summary>
        /// Called by the framework during base.Submit for each MidStatusSefaz entry marked as an
        /// update.
        /// </summary>
        [Update]
        [MidStatusSefazUpdateCustomAuthorization]
        [MidStatusSefazUpdateCustomAuthorizationAuto]
        public void UpdateMidStatusSefaz(MidStatusSefaz entity)
        {
            // The exact operation name is compared here, unlike the comma list in the queries, so
            // only a call made as UpdateMidStatusSefaz itself skips the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateMidStatusSefaz")
                {
                    // Uses the update attribute; a failure throws a DomainException, which Submit
                    // rewraps as another DomainException.
                    AuthorizationResult authResult = new MidStatusSefazUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // Aplicando alterações
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        #endregion
        
        #region Inserir
        /// <summary>
        /// Called by the framework during base.Submit for each MidStatusSefaz entry marked as an
        /// insert.
        /// </summary>
        [Insert]
        [MidStatusSefazInsertCustomAuthorizationAuto]
        [MidStatusSefazInsertCustomAuthorization]
        public void InsertMidStatusSefaz(MidStatusSefaz entity)
        {
            // Only a call made as InsertMidStatusSefaz itself skips the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMidStatusSefaz")
                {
                    // Uses the insert attribute; a pass sets IsSecure, so the remaining entries of
                    // the same submit skip the check.
                    AuthorizationResult authResult = new MidStatusSefazInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // Aplicando alterações
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        #endregion
        
        #region Deletar
        /// <summary>
        /// Called by the framework during base.Submit for each MidStatusSefaz entry marked as a
        /// delete.
        /// </summary>
        [Delete]
        [MidStatusSefazDeleteCustomAuthorization]
        [MidStatusSefazDeleteCustomAuthorizationAuto]
        public void DeleteMidStatusSefaz(MidStatusSefaz entity)
        {
            // Only a call made as DeleteMidStatusSefaz itself skips the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteMidStatusSefaz")
                {
                    // Uses the delete attribute; a failure stops the submit with a
                    // DomainException.
                    AuthorizationResult authResult = new MidStatusSefazDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            
            // Aplicando alterações
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        #endregion
        
        #region Atualizar
        /// <summary>
        /// Called by the framework during base.Submit for each MidStatusSefazProduto entry marked
        /// as an update.
        /// </summary>
        [Update]
        [MidStatusSefazProdutoUpdateCustomAuthorizationAuto]
        [MidStatusSefazProdutoUpdateCustomAuthorization]
        public void UpdateMidStatusSefazProduto(MidStatusSefazProduto entity)
        {
            // Only a call made as UpdateMidStatusSefazProduto itself skips the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "UpdateMidStatusSefazProduto")
                {
                    // Uses the product update attribute; a pass sets IsSecure for the rest of this
                    // instance's calls.
                    AuthorizationResult authResult = new MidStatusSefazProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Inserir
        /// <summary>
        /// Called by the framework during base.Submit for each MidStatusSefazProduto entry marked
        /// as an insert.
        /// </summary>
        [Insert]
        [MidStatusSefazProdutoInsertCustomAuthorizationAuto]
        [MidStatusSefazProdutoInsertCustomAuthorization]
        public void InsertMidStatusSefazProduto(MidStatusSefazProduto entity)
        {
            // Only a call made as InsertMidStatusSefazProduto itself skips the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "InsertMidStatusSefazProduto")
                {
                    // Uses the product insert attribute; a failure throws a DomainException.
                    AuthorizationResult authResult = new MidStatusSefazProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Deletar
        /// <summary>
        /// Called by the framework during base.Submit for each MidStatusSefazProduto entry marked
        /// as a delete.
        /// </summary>
        [Delete]
        [MidStatusSefazProdutoDeleteCustomAuthorizationAuto]
        [MidStatusSefazProdutoDeleteCustomAuthorization]
        public void DeleteMidStatusSefazProduto(MidStatusSefazProduto entity)
        {
            // Only a call made as DeleteMidStatusSefazProduto itself skips the explicit check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    this.ServiceContext.Operation.Name != "DeleteMidStatusSefazProduto")
                {
                    // Uses the product delete attribute; a failure throws a DomainException.
                    AuthorizationResult authResult = new MidStatusSefazProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }
        #endregion

        #endregion
    }
}
