/*
 * Exposes an Entity Framework context of type ConectorPRM as a client-accessible domain service
 * and funnels every save through one overridden Submit pipeline. SaveEntities and both SubmitData
 * overloads wrap incoming entities into ChangeSetEntry objects, initialize the service, then call
 * Submit. Submit first prunes the change set with AdjustHierarchyForSaving, optionally captures
 * each entity's pre-save key, and calls base.Submit, which reaches PersistChangeSet to open a
 * transaction and save the context. Afterwards Submit records temporary-to-real key mappings,
 * completes the transaction only when the change set has no errors, and always disposes it. The
 * instance fields _controlKeyMapping, _keyMappings, transactionScope and currentChangeSet carry
 * state between these steps, so one instance should not run two submissions at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.UXPromocao.BM;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    // O atributo 'EnableClientAccessAttribute' é usado para indicar que a classe deve estar acessível aos clientes.
    [EnableClientAccess()]
    [DomainIdentifierAttribute(identifier: "ProcessorOverviewPromotionDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        #region "Context"
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while a SaveEntities call is inside Submit; it decides whether Submit captures
        /// keys before saving and fills _keyMappings after.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities returns this same list instance, so a later SaveEntities call clears the
        /// list a caller got earlier.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Makes Initialize(context) run its base setup and proxy change once per instance, even
        /// when SubmitData calls it for every submission.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Holds the change set as adjusted by AdjustHierarchyForSaving, not the one the caller
        /// passed in; GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created in PersistChangeSet and then completed and disposed by Submit, which sets it
        /// back to null so the next submission starts without a scope.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Either supplied through a constructor or created lazily by DbContext; Dispose disposes
        /// it in both cases.
        /// </summary>
        private ConectorPRM _dbContext;
        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Static, so one resolved helper is shared by every instance of the service.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Any resolution failure is swallowed, which leaves the field null; the
                        // lookup is then tried again on the next access, and callers must handle a
                        // null result.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Builds the context on first use from connectionString and Headers. The 180-second
        /// command timeout is set only on a context created here; a context passed to a constructor
        /// keeps its own timeout.
        /// </summary>
        protected ConectorPRM DbContext
        {
            get { 
                if (_dbContext == null)
                {
                    _dbContext = new ConectorPRM(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext; 
            }
        }

        /// <summary>
        /// Gives the full display name of the assembly that defines ConectorPRM, which is the
        /// entity model this service saves through.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(ConectorPRM).Assembly.FullName;
        }

        public Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// The convenience constructors pass an empty connection string and null for whatever they
        /// do not take, and all of them end in the main constructor.
        /// </summary>
        public PromotionDomainService() : this("", null, null) { }

        public PromotionDomainService(string connectionString) : this(connectionString, null, null) { }

        public PromotionDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public PromotionDomainService(ConectorPRM dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Stores values only and opens nothing; the context is created later by DbContext if none
        /// was given here.
        /// </summary>
        public PromotionDomainService(string connectionString, ConectorPRM dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Same as the two-argument overload with key mapping switched on.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty mapping list, and skips initialization
            // completely.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            // Must be set before Submit, because Submit reads the flag both before and after
            // base.Submit.
            _controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(
                changeSetEntries
            ));

            // Reached only when Submit returns normally; an exception from Submit skips this
            // reset.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs Count on the query itself, so the count is executed by the query's own provider.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Later calls with another context do nothing, because the flag set below stops them.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();

                //Desabilitar o Proxy para evitar mensagem de recursão infinita!                
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        protected bool InvokeSaveChanges()
        {
            // Prefix given to GetCompleteMessage, so every save failure surfaces as a
            // DomainException that starts with this text.
            string msgErro = "Fail by saving data:";
            try
            {
                // When no context was ever created there is nothing tracked to save, and the
                // method still returns true.
                if (_dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage(msgErro));
            }
            return true;
        }

        /// <summary>
        /// Disposes the context even when it came from a constructor, so a caller sharing that
        /// context must not use it after this service is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    this._dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [Ignore()]
        public ConectorPRM GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Applies the change to the tracked context without saving; SaveCustomChanges or a later
        /// Submit writes it.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Gives 0 both when no security helper could be resolved and when the helper returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback as CurrentIdBeltaro: 0 when the helper is missing or returns null.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by member name through Enum.Parse, so
            // each ChangeOperation value used must have a DomainOperation member of the same name
            // or Enum.Parse throws. The entry id is fixed at 0.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

            // With no context the parameterless Initialize is used; with one, Initialize(context)
            // runs base setup only on the first call.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submission.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry gets its list index as id, for example three changes get ids 0, 1 and
                // 2, and the operation is converted by name as in the single-entity overload.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Hooks that Submit calls in this order: validating, saving, transacted, then saved and
        /// media after the transaction is disposed. OnValidatingChanges returns true, so Submit
        /// always goes on to save.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) { return true; }
        private void OnSavingChanges(ChangeSet changeSet) { }
        private void SaveMedia(ChangeSet changeSet) { foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) { } }
        private void OnSavedChanges(ChangeSet changeSet) { }
        private void OnTransactingChanges(ChangeSet changeSet) { }
        private void OnTransactedChanges(ChangeSet changeSet) { }

        /// <summary>
        /// Entries are matched by exact runtime type name and only when they carry no associations.
        /// PrmPromocao and CatSkuBD entries let the entity adjust the change set itself. For each
        /// of the other listed types, every entry not already at None is set to None. Any of these
        /// raises the flag that rebuilds the set. For example, one PrmPromocao insert and two
        /// PrmPromocaoTag inserts without associations give a result where both tags are dropped.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hasExtraChangeSetEntry = false;

            // ToList takes a snapshot before the loop, so the entity's own
            // AdjustHierarchyForSaving can change the change set without breaking this
            // enumeration.
            List<ChangeSetEntry> prmPromocaoPrmPromocaoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocao && e.Entity.GetType().Name == "PrmPromocao" && e.Associations == null && e.OriginalAssociations == null).ToList();
            // Once the flag is true it stays true for the rest of the method; a false return from
            // the entity does not clear it.
            foreach (ChangeSetEntry chPrmPromocao in prmPromocaoPrmPromocaoEntries)
                if ((chPrmPromocao.Entity as PrmPromocao).AdjustHierarchyForSaving(chPrmPromocao, changeSet))
                    if (!hasExtraChangeSetEntry)
                        hasExtraChangeSetEntry = true;

            List<ChangeSetEntry> catSkuBDCatSkuBDEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is CatSkuBD && e.Entity.GetType().Name == "CatSkuBD" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chCatSkuBD in catSkuBDCatSkuBDEntries)
                if ((chCatSkuBD.Entity as CatSkuBD).AdjustHierarchyForSaving(chCatSkuBD, changeSet))
                    if (!hasExtraChangeSetEntry)
                        hasExtraChangeSetEntry = true;

            // Entries already at None are left out of this selection, so they cannot raise the
            // flag alone.
            List<ChangeSetEntry> prmPromocaoTipoOfertaPrmPromocaoTipoOfertaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoTipoOferta && e.Entity.GetType().Name == "PrmPromocaoTipoOferta" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoTipoOferta in prmPromocaoTipoOfertaPrmPromocaoTipoOfertaEntries)
            {
                chPrmPromocaoTipoOferta.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoTagPrmPromocaoTagEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoTag && e.Entity.GetType().Name == "PrmPromocaoTag" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoTag in prmPromocaoTagPrmPromocaoTagEntries)
            {
                chPrmPromocaoTag.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> promotionFilterReachedPromotionFilterReachedEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PromotionFilterReached && e.Entity.GetType().Name == "PromotionFilterReached" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPromotionFilterReached in promotionFilterReachedPromotionFilterReachedEntries)
            {
                chPromotionFilterReached.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> promotionItemReachedPromotionItemReachedEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PromotionItemReached && e.Entity.GetType().Name == "PromotionItemReached" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPromotionItemReached in promotionItemReachedPromotionItemReachedEntries)
            {
                chPromotionItemReached.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoFiltroTipoPgtoPrmPromocaoFiltroTipoPgtoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoFiltroTipoPgto && e.Entity.GetType().Name == "PrmPromocaoFiltroTipoPgto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoFiltroTipoPgto in prmPromocaoFiltroTipoPgtoPrmPromocaoFiltroTipoPgtoEntries)
            {
                chPrmPromocaoFiltroTipoPgto.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoHorarioPrmPromocaoHorarioEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoHorario && e.Entity.GetType().Name == "PrmPromocaoHorario" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoHorario in prmPromocaoHorarioPrmPromocaoHorarioEntries)
            {
                chPrmPromocaoHorario.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoFiltroOperacaoVendaPrmPromocaoFiltroOperacaoVendaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoFiltroOperacaoVenda && e.Entity.GetType().Name == "PrmPromocaoFiltroOperacaoVenda" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoFiltroOperacaoVenda in prmPromocaoFiltroOperacaoVendaPrmPromocaoFiltroOperacaoVendaEntries)
            {
                chPrmPromocaoFiltroOperacaoVenda.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoBrindeTerceiroPrmPromocaoBrindeTerceiroEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoBrindeTerceiro && e.Entity.GetType().Name == "PrmPromocaoBrindeTerceiro" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoBrindeTerceiro in prmPromocaoBrindeTerceiroPrmPromocaoBrindeTerceiroEntries)
            {
                chPrmPromocaoBrindeTerceiro.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoFiltroProdutoPrmPromocaoFiltroProdutoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoFiltroProduto && e.Entity.GetType().Name == "PrmPromocaoFiltroProduto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoFiltroProduto in prmPromocaoFiltroProdutoPrmPromocaoFiltroProdutoEntries)
            {
                chPrmPromocaoFiltroProduto.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoArtigoBrindePrmPromocaoArtigoBrindeEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoArtigoBrinde && e.Entity.GetType().Name == "PrmPromocaoArtigoBrinde" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoArtigoBrinde in prmPromocaoArtigoBrindePrmPromocaoArtigoBrindeEntries)
            {
                chPrmPromocaoArtigoBrinde.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> prmPromocaoEscalaValoresPrmPromocaoEscalaValoresEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoEscalaValores && e.Entity.GetType().Name == "PrmPromocaoEscalaValores" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chPrmPromocaoEscalaValores in prmPromocaoEscalaValoresPrmPromocaoEscalaValoresEntries)
            {
                chPrmPromocaoEscalaValores.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            List<ChangeSetEntry> catSkuPrecoBDCatSkuPrecoBDEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is CatSkuPrecoBD && e.Entity.GetType().Name == "CatSkuPrecoBD" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry chCatSkuPrecoBD in catSkuPrecoBDCatSkuPrecoBDEntries)
            {
                chCatSkuPrecoBD.Operation = DomainOperation.None;
                if (!hasExtraChangeSetEntry)
                    hasExtraChangeSetEntry = true;
            }

            // Only when something was flagged is a new ChangeSet built from entries whose
            // operation is not None; otherwise the same instance goes back to Submit.
            if (hasExtraChangeSetEntry)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The pruned set replaces the parameter here, so every later step, including
                // base.Submit and the hooks, sees only the adjusted entries.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Keyed by entity instance. Add throws if the same instance appears in two
                // entries, and the catch below rethrows that as a DomainException.
                Dictionary<object, object> entityKeyDictionary = new Dictionary<object, object>();

                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Entities with no key properties fall back to the EntityUniqueKey
                        // property.
                        List<string> keyPropertiesName = entry.Entity.GetType().GetKeyProperties();
                        if (keyPropertiesName.Count == 0)
                            keyPropertiesName.Add("EntityUniqueKey");

                        // Key values are joined with ":::", so an entity with keys Id = -1 and
                        // Loja = 5 gives "-1:::5" as its temporary value.
                        string tempValue = string.Join(":::", keyPropertiesName.Select(p => entry.Entity.GetPropertyValue(p)));

                        // An entity whose joined key string is null or empty gets no entry, so no
                        // mapping is produced for it after saving.
                        if (!tempValue.IsNullOrEmpty())
                            entityKeyDictionary.Add(entry.Entity, tempValue);
                    }
                }
                
                this.OnSavingChanges(changeSet);
                // The base submission reaches PersistChangeSet, which creates transactionScope and
                // saves the context.
                result = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities refresh their keys first, so the values read below are
                        // the values assigned on save.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping && entityKeyDictionary.ContainsKey(entry.Entity))
                        {
                            Type entityType = entry.Entity.GetType();

                            List<string> keyPropertiesName = entityType.GetKeyProperties();
                            if (keyPropertiesName.Count == 0)
                                keyPropertiesName.Add("EntityUniqueKey");

                            string realValue = string.Join(":::", keyPropertiesName.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!realValue.IsNullOrEmpty())
                            {
                                // For an insert that had Id -1 and was saved as 42, TempValue is
                                // "-1" and RealValue is "42". A delete gets a null RealValue. An
                                // update uses the current key for both values.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entityKeyDictionary[entry.Entity].ToString() : realValue
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete is reached only when the change set has no errors; otherwise the
                    // finally block disposes the scope without completing it, which rolls the
                    // transaction back.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on error and on exception, and clears the field so a later
                // PersistChangeSet starts a new scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // These hooks run only when no exception left the try block, and only after the
            // transaction has been disposed.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return result;
        }

        /// <summary>
        /// With the SQLite provider no scope is opened. Any other provider gets a Required scope at
        /// ReadCommitted, which joins an ambient transaction if one exists. The scope is left open
        /// here for Submit to complete or dispose.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(base.ChangeSet);

            // InvokeSaveChanges turns a failed save into a DomainException, so this returns true
            // whenever it returns at all.
            bool result = this.InvokeSaveChanges();

            return result;
        }

        /// <summary>
        /// Passes the lazily created context to EntityFilterHelper together with the entity name
        /// and parent data path.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes to a string the result of GetMetaDataObject, called with the given entity
            // name and forceAll and with false as its third argument.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
        #endregion
    }
}
