/*
 * Serves the CADASTRO_ITEM_FISCAL table as a domain service of CadastroItemFiscal rows. Read
 * queries project the table's columns into CadastroItemFiscal objects, and the insert, update and
 * delete operations apply entity changes to the object context. Search queries turn a serialized
 * EntitySearch list into an Entity SQL filter for the database, then narrow it further in LINQ by
 * FiltroRep and TabelaRep. Writes pass through the overridden Submit: base.Submit reaches
 * PersistChangeSet, which opens a ReadCommitted TransactionScope, and Submit then refreshes keys,
 * can record temporary-to-real key mappings, and completes and disposes that scope. Each public
 * operation runs its own authorization check, and IsSecure stores the result for the whole
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Domain service over the POS9531 object context. It also implements IDataServiceContext, so
    /// server code can submit changes directly through SubmitData and SaveEntities without a client
    /// change set.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlCadastroItemFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCadastroItemFiscalDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public class LjEtlCadastroItemFiscalDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call. Submit reads it to decide
        /// whether to collect key mappings into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Object context handed to the constructor, or created lazily by CreateObjectContext. Once
        /// set, every later ObjectContext access reuses it.
        /// </summary>
        private POS9531 dataContext;
        /// <summary>
        /// Passed to the ExtendedPOS9531 constructor, but only when CreateObjectContext has to
        /// build a context itself.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and the AuthorizationContext setup run once
        /// per instance. SubmitData calls Initialize on every call.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Last change set given to Submit, after AdjustHierarchyForSaving. GetChangeSet returns
        /// it, and it is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet and completed or disposed in Submit. It is non-null only
        /// between those two points, so Submit uses it to tell whether persistence was reached.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Once set to true, the manual authorization checks in every query and write method are
        /// skipped for the rest of this instance's life, including calls to other operations.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed with the connection string to ExtendedPOS9531 when the context is created lazily.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the three-argument constructor with no context and no headers, so the context
        /// is built on first use.
        /// </summary>
        public LjEtlCadastroItemFiscalDomainService()
          : this("", null, null)
        {
        }

        /// <summary>
        /// Uses the given connection string. The context is still created lazily in
        /// CreateObjectContext.
        /// </summary>
        public LjEtlCadastroItemFiscalDomainService(string connectionString)
          : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the headers for the lazily created context.
        /// </summary>
        public LjEtlCadastroItemFiscalDomainService(Dictionary<string, string> headers)
          : this("", null, headers)
        {
        }

        /// <summary>
        /// Reuses an existing object context, so CreateObjectContext never builds its own and the
        /// connection string is not used.
        /// </summary>
        public LjEtlCadastroItemFiscalDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
            
        }

        /// <summary>
        /// Mapping list filled by Submit during SaveEntities. The same instance is cleared and
        /// returned on each call, so a list a caller already holds is emptied by the next
        /// SaveEntities.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments. Initialization and context creation happen later, in
        /// Initialize and CreateObjectContext.
        /// </summary>
        public LjEtlCadastroItemFiscalDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Função específica para salvar entidades que são capazes de retornar um array de keyMaps
        /// </summary>
        /// <param name="changeSetEntries">Entidades à serem salvas</param>
        /// <returns>Retorna um array com cada de/para das entidades e suas chaves</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null, not an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
                return null;
            
            // Clears mappings from the previous call, because the returned list is the shared
            // field and not a new list.
            _keyMappings.Clear();

            // The flag is raised only around this Submit, so SubmitData calls do not collect
            // mappings. If Submit throws, the next line is skipped and the flag stays true.
            _controlKeyMapping = true;
            // Entry ids come from the caller's ChangeSetEntry objects, so their ids must be unique
            // within the set.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one mapping per change-set entry, but only if Submit reached its key-refresh
            // loop. It stays empty when validation stops the submit or the set has errors.
            return _keyMappings;
        }

        /// <summary>
        /// Base initialization needs a DomainServiceContext. SubmitData calls this before its own
        /// Submit, so the flag below keeps repeat calls harmless.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Later calls with a different context are ignored: the first context stays in effect.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Replaces the AuthorizationContext with one built on
                // LjEtlCadastroItemFiscalServiceProvider for this service. The query and write
                // methods treat a null AuthorizationContext as a reason to authorize manually.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlCadastroItemFiscalServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base service when ObjectContext is first accessed. It returns the injected
        /// context or builds one and keeps it in dataContext.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // A CommandTimeout of int.MaxValue seconds lets long queries run without an
                // ADO.NET timeout.
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };
                // The metadata is refreshed once, right after creation. A context passed in
                // through a constructor is not refreshed here.
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Returns a ChangeSet containing all the changed entities prepared for submit
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns whatever the last Submit stored, even after that submit has finished or
            // failed.
            return currentChangeSet;
        }

        [Ignore()]
        public POS9531 GetEDM()
        {
            // Accessing ObjectContext triggers CreateObjectContext on first use, so this can
            // create the context.
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies a change to the context without going through Submit, so none of the submit
        /// hooks, the transaction or the key refresh run. SaveCustomChanges must follow to write
        /// it.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The original entity is passed through, unlike in the Insert, Update and Delete
            // methods below, which pass null.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps a single change as entry id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
                {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
                };

            // Initialize must run before Submit because the base submit pipeline needs a service
            // context. Only the first context takes effect.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // With no changes, the method returns without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // The list index becomes the entry id, so ids run 0..n-1 and are unique. For example,
            // three changes get ids 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The same name-based enum conversion as in the single-entity overload applies
                // here.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                                         (DomainOperation) Enum.Parse(typeof (DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Writes pending context changes outside Submit. No TransactionScope is opened here,
            // and the submit hooks do not run.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Runs first in Submit. Returning false makes Submit return false before base.Submit, so
        /// nothing is persisted and no transaction is opened.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs just before base.Submit, outside any transaction scope.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed, and only when Submit did not throw.
        /// It runs even when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Runs inside PersistChangeSet after the TransactionScope is open and before the base
        /// persist. Work done here joins that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the key refresh and before transactionScope.Complete, so it is still inside
        /// the open transaction. It runs only when the set has no errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its result replaces the incoming change set, and that replacement is what gets stored,
        /// validated and submitted.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Adds a transaction and a key refresh around the base submit pipeline. base.Submit
        /// authorizes, validates and executes the set, then calls PersistChangeSet, which opens
        /// transactionScope. The block after base.Submit therefore runs only when the set has no
        /// errors and persistence was reached.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Stores the adjusted set in currentChangeSet before validation, so GetChangeSet
                // reflects it even if validation fails.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // The base result is returned unchanged. Completing the transaction below does not
                // alter it.
                result = base.Submit(changeSet);
                               
                // A null scope means PersistChangeSet never ran, for example after an
                // authorization or validation failure. In that case, nothing is committed and no
                // keys are refreshed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // Reused across iterations. nameKey keeps the previous entry's key name, but
                    // it is reassigned for every entry whenever _controlKeyMapping is set.
                    object oldKey = null;
                    object tempKey = null;
                    string nameKey = string.Empty;

                    foreach (ChangeSetEntry et in changeSet.ChangeSetEntries)
                    {                        
                        // Reads the entity's first key property before RefreshKeys runs, so the
                        // value captured is the one the client sent. With a composite key, only
                        // the first property is tracked.
                        if (_controlKeyMapping)
                        {
                            //Guarda o valor atual
                            nameKey = ((Type)et.Entity.GetType()).GetKeyProperties().First();                            
                            tempKey = et.Entity.GetPropertyValue(nameKey);
                        }

                        //Atualiza a propriedade com rowGuid caso exista alguma entidade Beltaro.Data.Entity
                        if (et.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(et.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)et.Entity).RefreshKeys();

                        // Reads the same property again after RefreshKeys. For example, an
                        // inserted entity sent with key -1 that is refreshed to 57 gives TempValue
                        // -1 and RealValue 57. Entries that are not refreshed record equal values.
                        if (_controlKeyMapping)
                        {
                            oldKey = et.Entity.GetPropertyValue(nameKey);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = et.Entity.GetType().FullName, RealValue = oldKey, TempValue = tempKey });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Commits the ambient transaction opened in PersistChangeSet. Without this
                    // call, disposing the scope in the finally block rolls the transaction back.
                    transactionScope.Complete();
                }

            }
            catch (Exception e)
            {
                // Any failure, including one from the hooks or the key refresh, reaches the caller
                // as a DomainException carrying the original message.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposes the scope on every path and clears the field, so the next Submit starts
                // without a scope. A scope disposed without Complete aborts its transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Skipped when an exception was thrown, but run after a submit that merely reports
            // errors.
            this.OnSavedChanges(changeSet);

            return result;
        }
                
        /// <summary>
        /// Called by the base Submit. It opens a Required, ReadCommitted scope that becomes the
        /// ambient transaction, so the base persist runs inside it. Submit owns completing and
        /// disposing it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an existing ambient transaction if there is
            // one, instead of starting a new one.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });

            // Passes the base ChangeSet property, which is the set currently being submitted.
            this.OnTransactingChanges(ChangeSet);

            bool result = base.PersistChangeSet();
            return result;
        }

        /// <summary>
        /// Variant without side effects that only delegates to GetMetaData.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Describes this service's queryable entity. Any other entity name yields an empty
            // list, serialized as-is.
            List<BeltaroEntityReferenceInfo> entityInfo = new List<BeltaroEntityReferenceInfo>();

            // Only the fully qualified CadastroItemFiscal type name produces metadata.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal.CadastroItemFiscal"))
                entityInfo.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "CadastroItemFiscal",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal",
                    ParentClassName = null,
                    DisplayName = "CadastroItemFiscal",
                    ClearMethodName = "ClearCadastroItemFiscal",
                    QueryMethodName = "GetPagedCadastroItemFiscal",
                    CountingMethodName = "GetCadastroItemFiscalCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal.CadastroItemFiscal").GetFunctionalPoints()
                });
              

            // The result is the serialized list, not objects. Callers must deserialize with the
            // same SerializationManager format.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityInfo);
        }

        /// <summary>
        /// Variant without side effects that delegates to ClearCadastroItemFiscal.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<CadastroItemFiscal> ClearJsonCadastroItemFiscal()
        {
            return ClearCadastroItemFiscal();
        
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<CadastroItemFiscal> ClearCadastroItemFiscal()
        {
            // Returns a list with exactly one default-constructed entity, with no database access.
            return new List<CadastroItemFiscal> { new CadastroItemFiscal() };
        
        }

        /// <summary>
        /// Variant without side effects. Because the authorization check below accepts both names,
        /// calling through this method skips the manual check when the operation name matches.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CadastroItemFiscalQueryCustomAuthorization]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        public IQueryable<CadastroItemFiscal> GetJsonCadastroItemFiscal()
        {
            // Delegates directly, so the check in GetCadastroItemFiscal sees this method's
            // operation name.
            return GetCadastroItemFiscal();

        }
        [Query(HasSideEffects = true)]
        [CadastroItemFiscalQueryCustomAuthorization]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        public IQueryable<CadastroItemFiscal> GetCadastroItemFiscal()
        {
            // The manual check runs unless IsSecure is set and the current operation is one of the
            // two names. The list is wrapped in commas so only whole names match: for
            // "GetCadastroItemFiscal" it looks for ",GetCadastroItemFiscal,", which does not match
            // inside ",GetCadastroItemFiscalNoAssociations,".
            if (!IsSecure)
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroItemFiscal,GetJsonCadastroItemFiscal,".Contains(","+ServiceContext.Operation.Name + ","))
                {
                    // Creates the Auto authorization attribute directly and evaluates it against
                    // this service. This covers direct server-side calls where no operation
                    // context exists.
                    var authResult = new CadastroItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                     // Caches the successful check, so later calls on this instance, including
                     // other operations, skip authorization.
                     IsSecure = true;
                }

            // The database query is ordered by DATA_PARA_TRANSFERENCIA and projected into new
            // CadastroItemFiscal objects. Because the query is deferred, nothing runs until it is
            // enumerated.
            IQueryable<CadastroItemFiscal> query = (from entity0 in ObjectContext.CADASTRO_ITEM_FISCAL.OrderBy(entity0=>entity0.DATA_PARA_TRANSFERENCIA)
        select new CadastroItemFiscal
        {
            ClassifFiscalFk = entity0.CLASSIF_FISCAL_FK,
            CodigoItem = entity0.CODIGO_ITEM,
            ComissaoItem = entity0.COMISSAO_ITEM,
            ComissaoItemGerente = entity0.COMISSAO_ITEM_GERENTE,
            ContaContabil = entity0.CONTA_CONTABIL,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            IdCestNcm = entity0.ID_CEST_NCM,
            IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK,
            Inativo = entity0.INATIVO,
            IndicadorCfopFk = entity0.INDICADOR_CFOP_FK,
            ItemDescricao = entity0.ITEM_DESCRICAO,
            ItemFiscalGrupo = entity0.ITEM_FISCAL_GRUPO,
            PrecoUnitario = entity0.PRECO_UNITARIO,
            RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
            RateioFilial = entity0.RATEIO_FILIAL,
            TributOrigem = entity0.TRIBUT_ORIGEM,
            Unidade = entity0.UNIDADE,
            FiltroRep = "CODIGO_ITEM=" + entity0.CODIGO_ITEM,
            TabelaRep = "CADASTRO_ITEM_FISCAL"
        });

            // Lets the entity type change the query in place. It is given false and an empty
            // search list here, while the NoAssociations variant passes true.
            CadastroItemFiscal.OnSearching(ref query, false, new List<EntitySearch>());

            return query;
        
        }

        /// <summary>
        /// Variant without side effects that delegates to GetCadastroItemFiscalNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CadastroItemFiscalQueryCustomAuthorization]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        public IQueryable<CadastroItemFiscal> GetJsonCadastroItemFiscalNoAssociations()
        {
            return GetCadastroItemFiscalNoAssociations();

        }
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [CadastroItemFiscalQueryCustomAuthorization]
        public IQueryable<CadastroItemFiscal> GetCadastroItemFiscalNoAssociations()
        {
            // The same comma-delimited name check as in GetCadastroItemFiscal, with this method's
            // two names.
            if (!IsSecure)
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroItemFiscalNoAssociations,GetJsonCadastroItemFiscalNoAssociations,".Contains(","+ServiceContext.Operation.Name + ","))
                {
                    var authResult = new CadastroItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                     IsSecure = true;
                }

            // Same projection and ordering as GetCadastroItemFiscal. The only difference is the
            // flag passed to OnSearching below.
            IQueryable<CadastroItemFiscal> query = (from entity0 in ObjectContext.CADASTRO_ITEM_FISCAL.OrderBy(entity0=>entity0.DATA_PARA_TRANSFERENCIA)
        select new CadastroItemFiscal
        {
            ClassifFiscalFk = entity0.CLASSIF_FISCAL_FK,
            CodigoItem = entity0.CODIGO_ITEM,
            ComissaoItem = entity0.COMISSAO_ITEM,
            ComissaoItemGerente = entity0.COMISSAO_ITEM_GERENTE,
            ContaContabil = entity0.CONTA_CONTABIL,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            IdCestNcm = entity0.ID_CEST_NCM,
            IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK,
            Inativo = entity0.INATIVO,
            IndicadorCfopFk = entity0.INDICADOR_CFOP_FK,
            ItemDescricao = entity0.ITEM_DESCRICAO,
            ItemFiscalGrupo = entity0.ITEM_FISCAL_GRUPO,
            PrecoUnitario = entity0.PRECO_UNITARIO,
            RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
            RateioFilial = entity0.RATEIO_FILIAL,
            TributOrigem = entity0.TRIBUT_ORIGEM,
            Unidade = entity0.UNIDADE,
            FiltroRep = "CODIGO_ITEM=" + entity0.CODIGO_ITEM,
            TabelaRep = "CADASTRO_ITEM_FISCAL"
        });

            // Passes true as the second argument, which is the only difference from
            // GetCadastroItemFiscal.
            CadastroItemFiscal.OnSearching(ref query, true, new List<EntitySearch>());

            return query;
        
        }

        /// <summary>
        /// Stores a search definition under the GUID's string form, so later ...ByEntitySearchId
        /// queries can run it without resending the definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);

        }

        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition. Later lookups by this id then find nothing and return
            // every row.
            entitySearchId.ToString().RemoveWebCache();
        }

        [Query(HasSideEffects = true)]
        public IQueryable<CadastroItemFiscal> GetCadastroItemFiscalByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, becomes null. The search method treats
            // null as an empty search and returns all rows.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCadastroItemFiscalByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<CadastroItemFiscal> GetCadastroItemFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above. A missing entry leads to an unfiltered NoAssociations
            // query.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetCadastroItemFiscalByEntitySearchNoAssociations(serializedEntitySearch);

        }

        [Ignore()]
        public IEnumerable<CadastroItemFiscal> GetCadastroItemFiscalByExample(CadastroItemFiscal entity)
        {
            // Builds search criteria from the example entity's values, then serializes them so the
            // string-based search method can parse them again.
            List<EntitySearch> esquery = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esquery);

            return GetCadastroItemFiscalByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<CadastroItemFiscal> GetCadastroItemFiscalByExampleNoAssociations(CadastroItemFiscal entity)
        {
            // Same round trip as GetCadastroItemFiscalByExample, routed to the NoAssociations
            // search.
            List<EntitySearch> esquery = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(esquery);

            return GetCadastroItemFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Variant without side effects that delegates to GetCadastroItemFiscalByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        [CadastroItemFiscalQueryCustomAuthorization]
        public IQueryable<CadastroItemFiscal> GetJsonCadastroItemFiscalByEntitySearch(string serializedEntitySearch)
        {
            return GetCadastroItemFiscalByEntitySearch(serializedEntitySearch);

        }
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [CadastroItemFiscalQueryCustomAuthorization]
        public IQueryable<CadastroItemFiscal> GetCadastroItemFiscalByEntitySearch(string serializedEntitySearch)
        {
            // The same comma-delimited name check, accepting this method and its Json variant.
            if (!IsSecure)
            if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroItemFiscalByEntitySearch,GetJsonCadastroItemFiscalByEntitySearch,".Contains(","+ServiceContext.Operation.Name + ","))
            {
                var authResult = new CadastroItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }


            // A null or empty string gives an empty search list, so the query keeps every row and
            // the business filter is skipped.
            List<EntitySearch> esquery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

            // The rewritten list is used only to build the Entity SQL filter. The original esquery
            // goes to the business filter and to OnSearching.
            List<EntitySearch> esquery_new = EntitySearch.ReplaceFieldToFilterDataKey(esquery, typeof(CadastroItemFiscal));
            // Fills entityFilter and its parameters through the ref and list arguments. No
            // criteria leaves the filter empty.
            esquery_new.GetEntityQueryExpression(ref entityFilter, entityFilterParameters);
            // An empty filter becomes the Entity SQL literal true, because ObjectQuery.Where needs
            // a predicate. This keeps every row.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // The Entity SQL filter runs on the table before the projection. The ordering by
            // DATA_PARA_TRANSFERENCIA is applied after it.
            IQueryable<CadastroItemFiscal> query = (from entity0 in ObjectContext.CADASTRO_ITEM_FISCAL.Where(entityFilter, entityFilterParameters.ToArray()).OrderBy(entity0=>entity0.DATA_PARA_TRANSFERENCIA)
        select new CadastroItemFiscal
        {
            ClassifFiscalFk = entity0.CLASSIF_FISCAL_FK,
            CodigoItem = entity0.CODIGO_ITEM,
            ComissaoItem = entity0.COMISSAO_ITEM,
            ComissaoItemGerente = entity0.COMISSAO_ITEM_GERENTE,
            ContaContabil = entity0.CONTA_CONTABIL,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            IdCestNcm = entity0.ID_CEST_NCM,
            IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK,
            Inativo = entity0.INATIVO,
            IndicadorCfopFk = entity0.INDICADOR_CFOP_FK,
            ItemDescricao = entity0.ITEM_DESCRICAO,
            ItemFiscalGrupo = entity0.ITEM_FISCAL_GRUPO,
            PrecoUnitario = entity0.PRECO_UNITARIO,
            RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
            RateioFilial = entity0.RATEIO_FILIAL,
            TributOrigem = entity0.TRIBUT_ORIGEM,
            Unidade = entity0.UNIDADE,
            FiltroRep = "CODIGO_ITEM=" + entity0.CODIGO_ITEM,
            TabelaRep = "CADASTRO_ITEM_FISCAL"
        });

            // Must run after the projection, because FiltroRep and TabelaRep exist only on the
            // projected CadastroItemFiscal and not on the table.
            SetCadastroItemFiscalBusinessFilter(ref query, esquery);
            CadastroItemFiscal.OnSearching(ref query, false, esquery);
            return query;
        
        }

        /// <summary>
        /// Variant without side effects that delegates to the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CadastroItemFiscalQueryCustomAuthorization]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        public IQueryable<CadastroItemFiscal> GetJsonCadastroItemFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetCadastroItemFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        	
        }
        [Query(HasSideEffects = true)]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        [CadastroItemFiscalQueryCustomAuthorization]
        public IQueryable<CadastroItemFiscal> GetCadastroItemFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The same comma-delimited name check, with the NoAssociations method names.
            if (!IsSecure)
            if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroItemFiscalByEntitySearchNoAssociations,GetJsonCadastroItemFiscalByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name + ","))
            {
                var authResult = new CadastroItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }


            // Same parsing as GetCadastroItemFiscalByEntitySearch. Null or empty input means no
            // criteria.
            List<EntitySearch> esquery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

            List<EntitySearch> esquery_new = EntitySearch.ReplaceFieldToFilterDataKey(esquery, typeof(CadastroItemFiscal));
            esquery_new.GetEntityQueryExpression(ref entityFilter, entityFilterParameters);
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // Same filtered query as GetCadastroItemFiscalByEntitySearch. Only the OnSearching
            // flag below differs.
            IQueryable<CadastroItemFiscal> query = (from entity0 in ObjectContext.CADASTRO_ITEM_FISCAL.Where(entityFilter, entityFilterParameters.ToArray()).OrderBy(entity0=>entity0.DATA_PARA_TRANSFERENCIA)
        select new CadastroItemFiscal
        {
            ClassifFiscalFk = entity0.CLASSIF_FISCAL_FK,
            CodigoItem = entity0.CODIGO_ITEM,
            ComissaoItem = entity0.COMISSAO_ITEM,
            ComissaoItemGerente = entity0.COMISSAO_ITEM_GERENTE,
            ContaContabil = entity0.CONTA_CONTABIL,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            IdCestNcm = entity0.ID_CEST_NCM,
            IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK,
            Inativo = entity0.INATIVO,
            IndicadorCfopFk = entity0.INDICADOR_CFOP_FK,
            ItemDescricao = entity0.ITEM_DESCRICAO,
            ItemFiscalGrupo = entity0.ITEM_FISCAL_GRUPO,
            PrecoUnitario = entity0.PRECO_UNITARIO,
            RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
            RateioFilial = entity0.RATEIO_FILIAL,
            TributOrigem = entity0.TRIBUT_ORIGEM,
            Unidade = entity0.UNIDADE,
            FiltroRep = "CODIGO_ITEM=" + entity0.CODIGO_ITEM,
            TabelaRep = "CADASTRO_ITEM_FISCAL"
        });

            SetCadastroItemFiscalBusinessFilter(ref query, esquery);
            // Passes true to OnSearching, as the other NoAssociations and paged queries do.
            CadastroItemFiscal.OnSearching(ref query, true, esquery);
            return query;

        }

        /// <summary>
        /// Applies criteria on the computed FiltroRep and TabelaRep columns as LINQ filters on the
        /// projected query. It reads only search entries named "CadastroItemFiscal", and looks for
        /// Field, Operator and Value expressions in three consecutive positions.
        /// </summary>
        [Ignore()]
        private void SetCadastroItemFiscalBusinessFilter(ref IQueryable<CadastroItemFiscal> query, List<EntitySearch> entitySearchList)
        {
            // Só aplica regras de visibilidade se há pesquisa em execução (diferente de Carregamento e Undo/Cancel)
            if (entitySearchList.Count > 0)
            { 
                // Search entries for other entity names are ignored.
                foreach (EntitySearch esquery in entitySearchList.Where(e => e.EntityName == "CadastroItemFiscal"))
                { 
                    // Matches the field either by its property name or by the expression text that
                    // defines FiltroRep.
                    var criterias = esquery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" ||  e.Value.ToString() == "'CODIGO_ITEM=' + CADASTRO_ITEM_FISCAL.CODIGO_ITEM"));
                    foreach (EntitySearchExpression sfield in criterias) 
                    { 
                        // The operator and value are expected right after the field. The bounds
                        // check below makes sure both positions exist before they are read.
                        int idxField = esquery.Expressions.IndexOf(sfield);
                        if ((idxField + 2) < esquery.Expressions.Count)
                        {
                            if (esquery.Expressions[idxField + 1].Name == "Operator" &&
                            esquery.Expressions[idxField + 2].Name == "Value")
                            {
                                String filterOperator = esquery.Expressions[idxField + 1].Value.ToString();
                                object parameterValue = esquery.Expressions[idxField + 2].Value;
                                // An empty or null value adds no filter for this field.
                                if (!parameterValue.IsNullOrEmpty())
                                {
                                    // Turns Like patterns into string methods. "%ab%" becomes
                                    // Contains "ab", "%ab" becomes EndsWith "ab", and anything
                                    // else becomes StartsWith, for example "ab%" or plain "ab".
                                    // Every % is removed, including inner ones, so "a%b" becomes
                                    // StartsWith "ab".
                                    if (filterOperator == "Like")
                                    {
                                        String str_filter_like = parameterValue.ToString();
                                        if (str_filter_like.Right(1) == "%" && str_filter_like.Left(1) == "%")
                                        {
                                            str_filter_like = str_filter_like.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (str_filter_like.Left(1) == "%")
                                        {
                                            str_filter_like = str_filter_like.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            str_filter_like = str_filter_like.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        parameterValue = str_filter_like;
                                    }
                                    // Only these five operators add a filter. Any other operator,
                                    // such as ">", leaves the query unchanged. The value is cast
                                    // to string, so it must be a string.
                                    switch (filterOperator)
                                    {
                                        case "==":
                                            // Copies the value into a local so the lambda captures
                                            // a stable string, not the loop variable.
                                            string tmpFiltroRep1 = (string)parameterValue;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;

                                        case "!=":
                                            string tmpFiltroRep2 = (string)parameterValue;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;

                                        case "Contains":
                                            string tmpFiltroRep7 = (string)parameterValue;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;

                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)parameterValue;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;

                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)parameterValue;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;

                                    }
                                }
                            }
                        }
                    }
                    // Same handling as FiltroRep, this time matching TabelaRep by its property
                    // name or by its constant expression text.
                    var criteriasTableName = esquery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" ||  e.Value.ToString() == "'CADASTRO_ITEM_FISCAL'"));
                    foreach (EntitySearchExpression sfield in criteriasTableName) 
                    { 
                        int idxField = esquery.Expressions.IndexOf(sfield);
                        // Needs both the operator and the value to follow the field, as in the
                        // FiltroRep loop.
                        if ((idxField + 2) < esquery.Expressions.Count)
                        {
                            if (esquery.Expressions[idxField + 1].Name == "Operator" &&
                            esquery.Expressions[idxField + 2].Name == "Value")
                            {
                                String filterOperator = esquery.Expressions[idxField + 1].Value.ToString();
                                object parameterValue = esquery.Expressions[idxField + 2].Value;
                                if (!parameterValue.IsNullOrEmpty())
                                {
                                    // Same conversion of Like into Contains, EndsWith or
                                    // StartsWith as above.
                                    if (filterOperator == "Like")
                                    {
                                        String str_filter_like = parameterValue.ToString();
                                        if (str_filter_like.Right(1) == "%" && str_filter_like.Left(1) == "%")
                                        {
                                            str_filter_like = str_filter_like.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (str_filter_like.Left(1) == "%")
                                        {
                                            str_filter_like = str_filter_like.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            str_filter_like = str_filter_like.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        parameterValue = str_filter_like;
                                    }
                                    // Since TabelaRep is the same constant on every row, each of
                                    // these filters keeps either all rows or none.
                                    switch (filterOperator)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)parameterValue;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;

                                        case "!=":
                                            string tmpTabelaRep2 = (string)parameterValue;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;

                                        case "Contains":
                                            string tmpTabelaRep7 = (string)parameterValue;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;

                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)parameterValue;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;

                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)parameterValue;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;

                                    }
                                }
                            }
                        }
                    }
                }
            }
        } 

        /// <summary>
        /// Variant without side effects that delegates to GetPagedCadastroItemFiscal.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        [CadastroItemFiscalQueryCustomAuthorization]
        public IQueryable<CadastroItemFiscal> GetJsonPagedCadastroItemFiscal(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedCadastroItemFiscal(serializedEntitySearch, skip, take);

        }
        [Query(HasSideEffects = true)]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        [CadastroItemFiscalQueryCustomAuthorization]
        public IQueryable<CadastroItemFiscal> GetPagedCadastroItemFiscal(string serializedEntitySearch, int skip, int take)
        {
            // The same comma-delimited name check, accepting the paged method and its Json
            // variant.
            if (!IsSecure)
            if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedCadastroItemFiscal,GetJsonPagedCadastroItemFiscal,".Contains(","+ServiceContext.Operation.Name + ","))
            {
                var authResult = new CadastroItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }


            // Same parsing as the other search methods. An empty string gives an unfiltered page.
            List<EntitySearch> esquery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

            List<EntitySearch> esquery_new = EntitySearch.ReplaceFieldToFilterDataKey(esquery, typeof(CadastroItemFiscal));
            esquery_new.GetEntityQueryExpression(ref entityFilter, entityFilterParameters);
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // Ordered by CODIGO_ITEM rather than DATA_PARA_TRANSFERENCIA, so paging follows item
            // code order.
            IQueryable<CadastroItemFiscal> query = (from entity0 in ObjectContext.CADASTRO_ITEM_FISCAL.Where(entityFilter, entityFilterParameters.ToArray()).OrderBy(entity0=>entity0.CODIGO_ITEM)
        select new CadastroItemFiscal
        {
            ClassifFiscalFk = entity0.CLASSIF_FISCAL_FK,
            CodigoItem = entity0.CODIGO_ITEM,
            ComissaoItem = entity0.COMISSAO_ITEM,
            ComissaoItemGerente = entity0.COMISSAO_ITEM_GERENTE,
            ContaContabil = entity0.CONTA_CONTABIL,
            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            IdCestNcm = entity0.ID_CEST_NCM,
            IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK,
            Inativo = entity0.INATIVO,
            IndicadorCfopFk = entity0.INDICADOR_CFOP_FK,
            ItemDescricao = entity0.ITEM_DESCRICAO,
            ItemFiscalGrupo = entity0.ITEM_FISCAL_GRUPO,
            PrecoUnitario = entity0.PRECO_UNITARIO,
            RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
            RateioFilial = entity0.RATEIO_FILIAL,
            TributOrigem = entity0.TRIBUT_ORIGEM,
            Unidade = entity0.UNIDADE,
            FiltroRep = "CODIGO_ITEM=" + entity0.CODIGO_ITEM,
            TabelaRep = "CADASTRO_ITEM_FISCAL"
        });

            // The business filter is applied before paging, so Skip and Take count only matching
            // rows.
            SetCadastroItemFiscalBusinessFilter(ref query, esquery);
            // For example, skip 20 and take 10 return the 21st to 30th matching rows in
            // CODIGO_ITEM order. A negative value is rejected by LINQ to Entities when the query
            // runs.
            query = query.Skip(skip).Take(take);
            // OnSearching receives the query after paging, so any change it makes applies to the
            // page.
            CadastroItemFiscal.OnSearching(ref query, true, esquery);
            return query;
        
        }

        /// <summary>
        /// Counts rows for a search. The check accepts only this method's own name, since there is
        /// no Json variant.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [CadastroItemFiscalQueryCustomAuthorizationAuto]
        [CadastroItemFiscalQueryCustomAuthorization]
        public int GetCadastroItemFiscalCounting(string serializedEntitySearch)
        {
            if (!IsSecure)
            if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCadastroItemFiscalCounting,".Contains(","+ServiceContext.Operation.Name + ","))
            {
                var authResult = new CadastroItemFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if(authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // Same parsing of the search as in the query methods.
            List<EntitySearch> esquery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

            List<EntitySearch> esquery_new = EntitySearch.ReplaceFieldToFilterDataKey(esquery, typeof(CadastroItemFiscal));
            esquery_new.GetEntityQueryExpression(ref entityFilter, entityFilterParameters);
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";


            // Counts only rows that match the Entity SQL filter. The FiltroRep and TabelaRep
            // business filters and OnSearching are not applied here. The count runs immediately,
            // not deferred.
            var query = ObjectContext.CADASTRO_ITEM_FISCAL.Where(entityFilter, entityFilterParameters.ToArray()).Select(entity => 1).Count();

            return query;
            
        }
        

        /// <summary>
        /// Update operation. Its manual check compares the operation name exactly, instead of using
        /// a comma-delimited list.
        /// </summary>
        [CadastroItemFiscalUpdateCustomAuthorization]
        [Update]
        [CadastroItemFiscalUpdateCustomAuthorizationAuto]
        public void UpdateCadastroItemFiscal(CadastroItemFiscal entity)
        {
            if (!IsSecure)
            {
                // Manual authorization runs unless a matching update operation is in progress, for
                // example a direct server-side call where ServiceContext is missing.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateCadastroItemFiscal")
                {
                    var authResult = new CadastroItemFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Passes null as the original entity, so ApplyChanges gets no prior values for the
            // update. Persisting happens later, when Submit reaches PersistChangeSet.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
            
        }
        

        /// <summary>
        /// Insert operation. Keys of inserted Beltaro.Data.Entity objects are refreshed in Submit
        /// after persistence.
        /// </summary>
        [CadastroItemFiscalInsertCustomAuthorization]
        [Insert]
        [CadastroItemFiscalInsertCustomAuthorizationAuto]
        public void InsertCadastroItemFiscal(CadastroItemFiscal entity)
        {
            if (!IsSecure)
            {
                // Manual authorization runs unless the current operation is exactly
                // InsertCadastroItemFiscal.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertCadastroItemFiscal")
                {
                    var authResult = new CadastroItemFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Adds the entity to the context as an insert. Nothing is written until the submit
            // pipeline saves.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
            
        }
        

        /// <summary>
        /// Delete operation, using the same exact-name authorization pattern.
        /// </summary>
        [CadastroItemFiscalDeleteCustomAuthorization]
        [CadastroItemFiscalDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteCadastroItemFiscal(CadastroItemFiscal entity)
        {
            if (!IsSecure)
            {
                // Manual authorization runs unless the current operation is exactly
                // DeleteCadastroItemFiscal.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteCadastroItemFiscal")
                {
                    var authResult = new CadastroItemFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Marks the entity for deletion with no original values. The row is removed only when
            // the change set is persisted.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
            
        }
        
    }
}
