/*
 * Exposes MID6601 data to clients as a domain service: read-only lookup queries, MidToken and
 * MidTokenCadastro queries, insert, update and delete operations, and a few invoke helpers. Each
 * lookup query turns a serialized EntitySearch and an optional single property filter into a
 * dynamic string predicate, then projects the rows into a lookup type. Writes go through Submit.
 * Submit reshapes the change set and runs the MidToken hooks. The base class then calls the CRUD
 * methods and PersistChangeSet, and Submit finishes the TransactionScope that PersistChangeSet
 * opened. The object context, current change set, transaction scope and key-mapping list are
 * per-instance state shared by these steps.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Dynamic;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using MID6601EDM = Beltaro.MID6601.EDM.MID6601;

namespace Beltaro.MID6601.BO.MidTokenDS
{
    // Implements application logic using the MID6601 context.
    [DomainIdentifier("ProcessorOverviewMidTokenDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [MidTokenDSDomainServiceCustomAuthorization]

    public partial class MidTokenDSDomainService : LinqToEntitiesDomainService<MID6601EDM>, IDataServiceContext
    {
        /// <summary>
        /// When true, Submit records a pair of keys for every entry, one read before the refresh
        /// and one after it. SaveEntities sets this flag only around its own Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Built lazily by CreateObjectContext unless a context is given to the constructor. Once
        /// set, it is reused for every later call on this instance.
        /// </summary>
        private MID6601EDM dataContext;
        /// <summary>
        /// Used only when no context was supplied; it is handed to ExtendedMID6601 when the context
        /// is built lazily. The parameterless and header-only constructors leave it empty.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that a second call does not replace the AuthorizationContext built
        /// by the first one.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set. SaveEntities returns this same list
        /// instance, so a caller that keeps it sees its contents cleared by the next SaveEntities
        /// call on this service.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Holds the last change set that went through AdjustHierarchyForSaving. GetChangeSet
        /// exposes it so code running during a submit can inspect the entries actually being saved.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet. Submit completes it only after a save without errors, and
        /// always disposes and clears it in its finally block. Disposing without Complete rolls the
        /// work back.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Once true, the CRUD methods skip their own authorization check. A CRUD method sets it
        /// after one successful check, so the remaining entries submitted on this instance are not
        /// checked again.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedMID6601 together with connectionString when the context is created
        /// lazily.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public MidTokenDSDomainService()
            : this("", null, null)
        {
        }

        public MidTokenDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidTokenDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public MidTokenDSDomainService(MID6601EDM dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// All other constructors chain here. A supplied dataContext takes precedence over
        /// connectionString, because CreateObjectContext builds a new context only when dataContext
        /// is null.
        /// </summary>
        public MidTokenDSDomainService(string connectionString, MID6601EDM dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        /// <summary>
        /// Submits raw change-set entries and returns one mapping per entry, pairing the key read
        /// before saving with the key read after the refresh. An empty list returns null and leaves
        /// the previous mappings untouched. Example: an entity inserted with key -1 that the
        /// database saves as 57 yields TempValue -1 and RealValue 57.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;
            // Clearing first keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Inicializa o serviço de domínio
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            // Only the first call initializes. Later calls are ignored, so the
            // AuthorizationContext built around this instance survives repeated initialization.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Authorization checks run against a service provider that wraps this very
                // instance, so they see the current service state, including IsSecure.
                this.AuthorizationContext = new AuthorizationContext(new MidTokenDSServiceProvider(this));
                this._isInitialized = true;
            }
        }


        /// <summary>
        /// Builds the object context at most once. A context supplied to the constructor is
        /// returned as it is. Otherwise an ExtendedMID6601 is created from connectionString and
        /// Headers, stored in dataContext, and its metadata is refreshed before it is first
        /// returned.
        /// </summary>
        protected override MID6601EDM CreateObjectContext()
        {
            if (dataContext == null)
            {
                var context = new ExtendedMID6601(connectionString, Headers);
                // Int32.MaxValue seconds means long-running lookups and saves are effectively
                // never cut off by the command timeout.
                context.CommandTimeout = Int32.MaxValue;
                this.dataContext = context;
                this.dataContext.RefreshMetadata();
            }
            return dataContext;
        }


        #region CUSTOM METHODS

        /// <summary>
        /// Returns the change set being submitted, after hierarchy adjustment. It is null until
        /// Submit has run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }


        /// <summary>
        /// Get EDM object.  
        /// </summary>
        [Ignore]
        public MID6601EDM GetEDM()
        {
            // Reading ObjectContext makes the base class call CreateObjectContext when needed, so
            // this also creates the context on first use.
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change directly to the object context, bypassing Submit, its hooks
        /// and its transaction. Nothing reaches the database until SaveCustomChanges is called.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, (Entity)null);
        }
        /// <summary>
        /// Wraps one entity change in a one-entry change set and runs the full Submit pipeline. The
        /// ChangeOperation is converted to DomainOperation by enum member name, so a name missing
        /// from DomainOperation makes Enum.Parse throw.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var ce0 = new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            ChangeSetEntry[] ces = { ce0 };
            // base.Initialize is called directly, bypassing the _isInitialized guard. The supplied
            // context therefore always becomes the service context, while AuthorizationContext is
            // left as it was.
            base.Initialize(context);
            this.Submit(new ChangeSet(ces));
        }

        /// <summary>
        /// Batch form of SubmitData. Entry ids follow list positions 0, 1, 2 and so on, and an
        /// empty list returns before any initialization or submit.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> css = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                css.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            base.Initialize(context);
            this.Submit(new ChangeSet(css));
        }

        /// <summary>
        /// Saves the context changes made through AddCustomChanges and accepts them. This runs
        /// outside Submit, so no TransactionScope, MidToken hooks or key mappings are involved.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Refreshes the shared KPI definition returned by MidToken.GetkpiStatusTokenKPI, copies it
        /// into a new KpiInfo, and returns that copy serialized as a string for the KPI grids.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetkpiStatusTokenKpiInfo()
        {
            ///////////////////////////////////////////////
            /*
               Foi implementado este controle para
             * integração enter os módulos MID e KPI.
             * O Objetivo aqui é disponibilizar para o 
             * módulo KPI,  uma forma de recuperar o objeto
             * de manipulação dos grids de KPI.
            */
            ///////////////////////////////////////////////
            KpiManager.UpdateKpiInfo(MidToken.GetkpiStatusTokenKPI());
            var kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(MidToken.GetkpiStatusTokenKPI());
            // Ranges are copied one entry at a time, keeping each key, and each value is copied
            // into a new KpiRangeItem before being added.
            foreach (var kv in MidToken.GetkpiStatusTokenKPI().Ranges)
            {
                var kpiRangeItem = new KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(kv.Value);
                kpiInfo.Ranges.Add(kv.Key, kpiRangeItem);
            }            
            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }

        #endregion

        #region CHANGESET

        /// <summary>
        /// Valida entidades antes da submissão das mesmas para alteração.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Always returns true, so Submit never stops here. A false result would make Submit
            // return false before any hook, save or transaction ran.
            return true;
        }


        /// <summary>
        /// Chama os métodos de save das entidades.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // The is test also matches subclasses of MidToken. Each matching entity gets its own
            // change operation, and this runs before the base class invokes the CRUD methods.
            var ces = from ChangeSetEntry e in changeSet.ChangeSetEntries
					  where e.Entity is MidToken 
					  select e;
            foreach (var ce in ces)
            {
                ((MidToken)ce.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(ce.Entity));
            }
        }

        /// <summary>
        /// após salvar o objeto.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is open and before the context
        /// saves, once for each MidToken entry.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            var ces = from ChangeSetEntry e in changeSet.ChangeSetEntries
					  where e.Entity is MidToken 
					  select e;
            foreach (var ce in ces)
            {
                ((MidToken)ce.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(ce.Entity));
            }
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Runs after keys are refreshed and before the scope is completed, so any work done in
            // MidToken.OnTransactedContextChanges joins the same transaction. All MidToken entries
            // are passed together as one array.
            var ces = from ChangeSetEntry e in changeSet.ChangeSetEntries
					  where e.Entity is MidToken 
					  select e;
            MidToken.OnTransactedContextChanges(this, ces.ToArray());
        }

        #endregion


        /// <summary>
        /// Ajusta Hierarquia de Saving.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Lets each plain MidToken entry rework the change set before saving. Only entries
            // whose runtime type name is exactly MidToken and that carry no association data are
            // offered. If any of them reports a change, a new ChangeSet is built over the current
            // entries; otherwise the original object is returned.
            bool changed = false;
            // ToList takes a snapshot of the candidate entries before any of them runs its
            // AdjustHierarchyForSaving.
            var ces = changeSet.ChangeSetEntries.Where(e => e.Entity is MidToken && e.Entity.GetType().Name == "MidToken" && e.Associations == null && e.OriginalAssociations == null).ToList<ChangeSetEntry>();
            foreach (var ce in ces)
            {
				if(((MidToken)ce.Entity).AdjustHierarchyForSaving(ce, changeSet))
				{
					changed = true;
				}
            }
            if (changed)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }

        /// <summary>
        /// Submete o objeto persistido para alteração a ser realizada no banco de dados
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Order of steps: adjust the hierarchy, validate, run OnSavingChanges, then
            // base.Submit. base.Submit calls the Insert, Update and Delete methods and
            // PersistChangeSet, which opens the scope and runs OnTransactingChanges. After that,
            // keys are refreshed, OnTransactedChanges runs, and the scope is completed.
            bool result = false;
            
            try
            {
                // The adjusted set is stored for GetChangeSet and used for every later step of
                // this call.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;
                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);
                // Key handling and completion run only when the base save reported no entry errors
                // and PersistChangeSet actually opened a scope. Otherwise the finally block
                // disposes the scope without committing.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyPropertyName = string.Empty;
                    foreach (var ce in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is tracked, so for a composite key the
                            // other key parts are not recorded.
                            keyPropertyName = ObjectExtension.GetKeyProperties(ce.Entity.GetType()).First();
                            tempValue = ObjectExtension.GetPropertyValue(ce.Entity, keyPropertyName);
                        }
                        // Inserted entities get their database-generated keys copied back through
                        // RefreshKeys. For updates and deletes the value read before and after is
                        // the same, so TempValue equals RealValue.
                        if (ce.Entity is Entity && changeSet.GetChangeOperation(ce.Entity) == ChangeOperation.Insert)
                            ((Entity)ce.Entity).RefreshKeys();
                        if (_controlKeyMapping)
                        {
                            realValue = ObjectExtension.GetPropertyValue(ce.Entity, keyPropertyName);
                            // Example: an entry whose key read 0 before the refresh and 15 after
                            // it is recorded with its full type name, TempValue 0 and RealValue
                            // 15.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = ce.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Complete is the last step inside the try block. Any exception from key
                    // refresh or OnTransactedChanges therefore leaves the transaction uncompleted,
                    // and it rolls back when disposed.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Every failure reaches the caller as a DomainException carrying the caught
                // exception's message and its inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early validation return, so no scope
                // outlives the call.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when the try block finished without throwing and without the early
            // false return.
            OnSavedChanges(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Opens the scope with ReadCommitted isolation before the context saves. Required
            // joins an ambient transaction if there is one. The scope is left open on return so
            // that Submit can complete it after refreshing keys.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // this.ChangeSet is the base class's current set, the one Submit passed to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);
            var result = base.PersistChangeSet();
            return result;
        }

        /// <summary>
        /// The Json and non-Json entry points differ only in HasSideEffects: false lets the query
        /// be sent over HTTP GET, and true requires POST. All four lookup entry points delegate to
        /// the three-argument method, passing empty strings for the arguments they do not use.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroMatriz> GetAllJsonLookUpCadastroMatriz()
        {
            return GetLookUpCadastroMatriz(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroMatriz> GetAllLookUpCadastroMatriz()
        {
            return GetLookUpCadastroMatriz(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroMatriz> GetLookUpCadastroMatrizByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastroMatriz(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroMatriz> GetJsonLookUpCadastroMatriz(string propertyName, string serializedPropertyValue)
        {

            return GetLookUpCadastroMatriz(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Builds a dynamic predicate over MID_CADASTRO and projects each row, together with its
        /// CADASTRO navigation, into LookUpCadastroMatriz. An empty serializedEntitySearch starts
        /// from an empty search on MID_CADASTRO. A property filter is added only when propertyName
        /// and serializedPropertyValue are both non-empty and the value deserializes to something
        /// non-empty.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroMatriz> GetLookUpCadastroMatriz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is forced to the lookup type, whatever the deserialized search contained.
            entitySearch.EntityName = "LookUpCadastroMatriz";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // When the search already has expressions, an && condition joins them, so the
                // property filter narrows the search instead of replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % selects Like; any other value selects ==. Example:
                // value ABC% produces Field, Operator Like, Value ABC%, while value 10 produces
                // Operator ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var eslist = new List<EntitySearch>();
                eslist.Add(entitySearch);
                // The single search goes through ReplaceFieldToFilterDataKey for
                // LookUpCadastroMatriz. It is then rendered into expression using it as the row
                // alias, and its values are collected into parametersList for the Where call.
                var replacedlist = EntitySearch.ReplaceFieldToFilterDataKey(eslist, typeof(LookUpCadastroMatriz), true);
                replacedlist.GetEntityQueryExpression(ref expression, parametersList, "", "it");
            }

			// Adiciona filtro exclusivo para o tipo de grupo econômico pertinente ao modelo de negócio informado
			string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext,"MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch == null ? "" : entitySearch.EconomicGroups);
			// A filter of exactly true means no restriction and is skipped. Otherwise it is ANDed
			// after the search expression. Example: search expression E and filter F become (E)
			// And F, and with no search expression the result is F alone.
			if(economicGroupFilter != "true"){
				expression = (expression.IsNullOrEmpty() ? string.Empty : "(" + expression + ") And ") + economicGroupFilter;
			}
			
            // When there is neither a search nor a group filter, the literal true keeps the
            // dynamic Where valid and lets every row through.
            if (expression.IsNullOrEmpty())
                expression = "true";

            // The query stays deferred. Filtering, the CADASTRO navigation and any paging the
            // caller adds all run in the database only when the result is enumerated.
            var queryableObjectResult = ObjectContext.MID_CADASTRO.Where(expression, parametersList.ToArray()).Select(entity => new { entity, entityAl1 = entity.CADASTRO, }).Select(h => new LookUpCadastroMatriz()
            {
                                                                                                                                    CnpjCpf = h.entityAl1.CNPJ_CPF,           
                                                                                                                                    CodigoPfj = h.entityAl1.CODIGO_PFJ,           
                                                                                                                                    IdCadastro = h.entity.ID_CADASTRO,           
                                                                                                                                    IdCadastroMatrizFk = h.entity.ID_CADASTRO_MATRIZ_FK,           
                                                                                                                                    IdGpeconFk = h.entity.ID_GPECON_FK,           
                                                                                                                                    IndicaPrincipal = h.entity.INDICA_PRINCIPAL,           
                                                                                                                                    NomeFantasiaApelido = h.entityAl1.NOME_FANTASIA_APELIDO,           
                                                                                                                                });

            return queryableObjectResult;
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {

            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Same pattern as GetLookUpCadastroMatriz, over TBC_GRUPO_ECONOMICO. Here the economic
        /// group filter applies to the row itself (path it) instead of a navigation property, and
        /// the projection keeps only description and id.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var eslist = new List<EntitySearch>();
                eslist.Add(entitySearch);
                var replacedlist = EntitySearch.ReplaceFieldToFilterDataKey(eslist, typeof(LookUpTbcGrupoEconomico), true);
                replacedlist.GetEntityQueryExpression(ref expression, parametersList, "", "it");
            }

			// Adiciona filtro exclusivo para o tipo de grupo econômico pertinente ao modelo de negócio informado
			string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext,"TBC_GRUPO_ECONOMICO", "it", entitySearch == null ? "" : entitySearch.EconomicGroups);
			if(economicGroupFilter != "true"){
				expression = (expression.IsNullOrEmpty() ? string.Empty : "(" + expression + ") And ") + economicGroupFilter;
			}
			
            if (expression.IsNullOrEmpty())
                expression = "true";

            var queryableObjectResult = ObjectContext.TBC_GRUPO_ECONOMICO.Where(expression, parametersList.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
                                                                                                                                                      {
                                                                                                                                                          DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,           
                                                                                                                                                          IdGpecon = entity.ID_GPECON,           
                                                                                                                                                      });

            return queryableObjectResult;
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {

            return GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Same pattern with no economic group filter, so only the search and the property filter
        /// restrict the rows. ID_UF is cast to short? to match the lookup type.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var eslist = new List<EntitySearch>();
                eslist.Add(entitySearch);
                var replacedlist = EntitySearch.ReplaceFieldToFilterDataKey(eslist, typeof(LookUpGeoUnidadeFederacao), true);
                replacedlist.GetEntityQueryExpression(ref expression, parametersList, "", "it");
            }

			
            if (expression.IsNullOrEmpty())
                expression = "true";

            var queryableObjectResult = ObjectContext.GEO_UNIDADE_FEDERACAO.Where(expression, parametersList.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao()
                                                                                                                                           {
                                                                                                                                               IdUf = (short?)entity.ID_UF,           
                                                                                                                                               SiglaUf = entity.SIGLA_UF,           
                                                                                                                                           });

            return queryableObjectResult;
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetAllJsonLookUpMidProduto()
        {
            return GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetAllLookUpMidProduto()
        {
            return GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProdutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMidProduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetJsonLookUpMidProduto(string propertyName, string serializedPropertyValue)
        {

            return GetLookUpMidProduto(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Same pattern over MID_PRODUTO, also without economic group filtering, projecting
        /// description and id.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMidProduto";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var eslist = new List<EntitySearch>();
                eslist.Add(entitySearch);
                var replacedlist = EntitySearch.ReplaceFieldToFilterDataKey(eslist, typeof(LookUpMidProduto), true);
                replacedlist.GetEntityQueryExpression(ref expression, parametersList, "", "it");
            }

			
            if (expression.IsNullOrEmpty())
                expression = "true";

            var queryableObjectResult = ObjectContext.MID_PRODUTO.Where(expression, parametersList.ToArray()).Select(entity => new LookUpMidProduto()
                                                                                                                               {
                                                                                                                                   DescrProduto = entity.DESCR_PRODUTO,           
                                                                                                                                   IdProduto = entity.ID_PRODUTO,           
                                                                                                                               });

            return queryableObjectResult;
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {

            return GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Same source table and group filtering as GetLookUpCadastroMatriz. The projection carries
        /// UF instead of INDICA_PRINCIPAL.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCadastroEmissor";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string expression = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var eslist = new List<EntitySearch>();
                eslist.Add(entitySearch);
                var replacedlist = EntitySearch.ReplaceFieldToFilterDataKey(eslist, typeof(LookUpCadastroEmissor), true);
                replacedlist.GetEntityQueryExpression(ref expression, parametersList, "", "it");
            }

			// Adiciona filtro exclusivo para o tipo de grupo econômico pertinente ao modelo de negócio informado
			string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext,"MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch == null ? "" : entitySearch.EconomicGroups);
			if(economicGroupFilter != "true"){
				expression = (expression.IsNullOrEmpty() ? string.Empty : "(" + expression + ") And ") + economicGroupFilter;
			}
			
            if (expression.IsNullOrEmpty())
                expression = "true";

            var queryableObjectResult = ObjectContext.MID_CADASTRO.Where(expression, parametersList.ToArray()).Select(entity => new { entity, entityAl1 = entity.CADASTRO, }).Select(h => new LookUpCadastroEmissor()
                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                        CnpjCpf = h.entityAl1.CNPJ_CPF,           
                                                                                                                                                                                                                                        CodigoPfj = h.entityAl1.CODIGO_PFJ,           
                                                                                                                                                                                                                                        IdCadastro = h.entity.ID_CADASTRO,           
                                                                                                                                                                                                                                        IdCadastroMatrizFk = h.entity.ID_CADASTRO_MATRIZ_FK,           
                                                                                                                                                                                                                                        IdGpeconFk = h.entity.ID_GPECON_FK,           
                                                                                                                                                                                                                                        NomeFantasiaApelido = h.entityAl1.NOME_FANTASIA_APELIDO,           
                                                                                                                                                                                                                                        Uf = h.entity.UF,           
                                                                                                                                                                                                                                    });

            return queryableObjectResult;
        }



	#region CLASS METADATA

        /// <summary>
        /// Método para preenchimento do objeto MetaData
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // GET-enabled alias of GetMetaData with the same result.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Método para preenchimento do objeto MetaData
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Both checks test the same full type name, so asking for MidToken yields two entries:
            // the root MidToken and its child MidTokenCadastro, displayed as Emissores. Any other
            // name yields an empty list, which is still serialized and returned.
            List<BeltaroEntityReferenceInfo> entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidTokenDS.MidToken" }))
            {
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidToken",
                    NameSpace = "Beltaro.MID6601.BO.MidTokenDS",
                    ParentClassName = null,
                    DisplayName = "MidToken",
                    ClearMethodName = "ClearMidToken",
                    QueryMethodName = "GetPagedMidToken",
                    CountingMethodName = "GetMidTokenCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidTokenDS.MidToken).GetFunctionalPoints(false)
                });
            }
            if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidTokenDS.MidToken" }))
            {
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidTokenCadastro",
                    NameSpace = "Beltaro.MID6601.BO.MidTokenDS",
                    ParentClassName = "MidToken",
                    DisplayName = "Emissores",
                    ClearMethodName = "ClearMidTokenCadastro",
                    QueryMethodName = "GetPagedMidTokenCadastro",
                    CountingMethodName = "GetMidTokenCadastroCounting",
                    Properties = typeof(Beltaro.MID6601.BO.MidTokenDS.MidTokenCadastro).GetFunctionalPoints(false)
                });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfoList);
        }

        #endregion

        #region CLASS MidToken

		[Query(HasSideEffects = false)]
		public IEnumerable<MidToken> ClearJsonMidToken()
		{
			return ClearMidToken();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<MidToken> ClearMidToken()
		{
			// Returns a blank template: one new MidToken whose MidTokenCadastroList holds one new
			// MidTokenCadastro. Clients thus receive the empty parent and child shape in one call.
			List<MidToken> queryOutput = new List<MidToken>();
			queryOutput.Add(new MidToken()); 
				queryOutput[0].MidTokenCadastroList = new List<MidTokenCadastro>();
				((List<MidTokenCadastro>)queryOutput[0].MidTokenCadastroList).Add(new MidTokenCadastro() );
			return queryOutput;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<MidTokenCadastro> ClearJsonMidTokenCadastro()
		{
			return ClearMidTokenCadastro();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidTokenCadastro> ClearMidTokenCadastro()
		{
			// One-item list holding a blank child record.
			return new List<MidTokenCadastro> { new MidTokenCadastro() };
		}

		/// <summary>
		///  Retorna  a consulta do MidToken no formato Json
		/// </summary>
		/// <returns>Objeto no formato Json</returns>
		[Query(HasSideEffects = false)]
		[MidTokenQueryCustomAuthorization]
		[MidTokenQueryCustomAuthorizationAuto]
		public IQueryable<MidToken> GetJsonMidToken()
		{
			// Delegates to GetMidToken. The authorization attributes on this wrapper apply when it
			// is called as a query operation.
			return this.GetMidToken();
		}
		/// <summary>
		///  Retorna  a consulta do MidTokenCadastro no formato Json
		/// </summary>
		/// <returns>Objeto no formato Json</returns>
		[Query(HasSideEffects = false)]
		[MidTokenCadastroQueryCustomAuthorization]
		[MidTokenCadastroQueryCustomAuthorizationAuto]
		public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastro()
		{
			return this.GetMidTokenCadastro();
		}



		/// <summary>
		///  Retorna  a consulta do MidToken no formato Json
		/// </summary>
		/// <returns>Objeto no formato Json</returns>
		[Query(HasSideEffects = false)]
		[MidTokenQueryCustomAuthorization]
		[MidTokenQueryCustomAuthorizationAuto]
		public IQueryable<MidToken> GetJsonMidTokenNoAssociations()
		{
			return this.GetMidTokenNoAssociations();
		}

		/// <summary>
		///  Retorna  a consulta do MidTokenCadastro no formato Json
		/// </summary>
		/// <returns>Objeto no formato Json</returns>
		[Query(HasSideEffects = false)]
		[MidTokenCadastroQueryCustomAuthorization]
		[MidTokenCadastroQueryCustomAuthorizationAuto]
		public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastroNoAssociations()
		{
			return this.GetMidTokenCadastroNoAssociations();
		}




		/// <summary>
		/// Armazena filtro no cache web.
		/// </summary>
		/// <param name="entitySearchId">Id de acesso ao filtro no cache web.</param>
		/// <param name="searchDefinition">String a ser adicionada no cache web.</param>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition under the Guid's string form, so the ByEntitySearchId
			// queries can later run it without the client resending it.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Remove item do cache web.
		/// </summary>
		/// <param name="entitySearchId">Id de acesso ao filtro no cache web.</param>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, later ByEntitySearchId calls with this Guid pass a null search on.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<MidToken> GetMidTokenByEntitySearchId(Guid entitySearchId)
		{
			// The as-string cast turns a missing or non-string cache entry into null, which is
			// handed to GetMidTokenByEntitySearch unchanged.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidTokenByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidTokenCadastroByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<MidToken> GetMidTokenByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidTokenByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}





		[Ignore()]
		public IEnumerable<MidToken> GetMidTokenByExample(MidToken entity)
		{
			// Derives search expressions from the example entity, then serializes them so the
			// request follows the same string-based path as a client search.
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetMidTokenByEntitySearch(serializedEntitySearch);
		}

		[Ignore()]
		public IEnumerable<MidTokenCadastro> GetMidTokenCadastroByExample(MidTokenCadastro entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			  
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetMidTokenCadastroByEntitySearch(serializedEntitySearch);
		}





		[Ignore()]
		public IEnumerable<MidToken> GetMidTokenByExampleNoAssociations(MidToken entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetMidTokenByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore()]
		public IEnumerable<MidTokenCadastro> GetMidTokenCadastroByExampleNoAssociations(MidTokenCadastro entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
  
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}




		[Query(HasSideEffects = false)]
		[MidTokenQueryCustomAuthorization]
		[MidTokenQueryCustomAuthorizationAuto]
        public IQueryable<MidToken> GetJsonMidTokenByEntitySearch(string serializedEntitySearch)
        {
			// GET-enabled wrapper carrying the MidToken query authorization attributes; it returns
			// whatever GetMidTokenByEntitySearch builds.
			return this.GetMidTokenByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[MidTokenCadastroQueryCustomAuthorization]
		[MidTokenCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastroByEntitySearch(string serializedEntitySearch)
        {
			return this.GetMidTokenCadastroByEntitySearch(serializedEntitySearch);
		}



		 
		[Query(HasSideEffects = false)]
		[MidTokenQueryCustomAuthorization]
		[MidTokenQueryCustomAuthorizationAuto]
        public IQueryable<MidToken> GetJsonMidTokenByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return this.GetMidTokenByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[MidTokenCadastroQueryCustomAuthorization]
		[MidTokenCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}


		///<summary>
		///Especialização do comportamento do servidor para utilização com filtros de negócio que envolvam campos que não sejam comuns ao filterDataKey da conulta.
		///</summary>
		[Ignore()]
		private void SetMidTokenBusinessFilter(ref IQueryable<MidToken> query, List<EntitySearch> entitySearchList)
		{
            // Applies kpiStatusToken conditions directly to the LINQ query for searches whose
            // Field is kpiStatusToken or the DiffDays expression on DATA_VALIDADE. Only searches
            // on MidToken are read. A Field counts only when the next two expressions are its
            // Operator and its Value.
            if (entitySearchList.Count > 0)
            {
                foreach (var entityFilter in entitySearchList.Where(e => e.EntityName == "MidToken"))
                {
                    foreach (var expressionFilter in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "kpiStatusToken" || e.Value.ToString() == "(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE)")))
                    {
                        // IndexOf returns the first equal expression in the list, and the Operator
                        // and Value are read at i+1 and i+2 from it. Example: Field
                        // kpiStatusToken, Operator >=, Value 2 adds Where(r => r.kpiStatusToken >=
                        // 2).
                        int i = entityFilter.Expressions.IndexOf(expressionFilter);
                        if (i + 2 < entityFilter.Expressions.Count && entityFilter.Expressions[i + 1].Name == "Operator" && entityFilter.Expressions[i + 2].Name == "Value")
                        {
                            var expressionOperator = entityFilter.Expressions[i + 1].Value.ToString();
                            object expressionValue = entityFilter.Expressions[i + 2].Value;
                            // A null or empty value adds no condition.
                            if (!expressionValue.IsNullOrEmpty())
                            {
                                // The value must be a boxed int, or the cast throws. Operators
                                // other than the six listed, such as Like, leave the query
                                // unchanged.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        // Each case copies the value into its own local, so the
                                        // lambda captures a fixed int that the query provider can
                                        // send as a parameter.
                                        var tmpkpiStatusToken1 = (int)expressionValue;
                                        query = query.Where(r => r.kpiStatusToken == tmpkpiStatusToken1);
                                        break;
                                    case "!=":
                                        var tmpkpiStatusToken2 = (int)expressionValue;
                                        query = query.Where(r => r.kpiStatusToken != tmpkpiStatusToken2);
                                        break;
                                    case ">":
                                        var tmpkpiStatusToken3 = (int)expressionValue;
                                        query = query.Where(r => r.kpiStatusToken > tmpkpiStatusToken3);
                                        break;
                                    case "<":
                                        var tmpkpiStatusToken4 = (int)expressionValue;
                                        query = query.Where(r => r.kpiStatusToken < tmpkpiStatusToken4);
                                        break;
                                    case ">=":

                                        var tmpkpiStatusToken5 = (int)expressionValue;
                                        query = query.Where(r => r.kpiStatusToken >= tmpkpiStatusToken5);
                                        break;
                                    case "<=":
                                        var tmpkpiStatusToken6 = (int)expressionValue;
                                        query = query.Where(r => r.kpiStatusToken <= tmpkpiStatusToken6);
                                        break;

                                }
                            }
                        }
                    }
                }
            }
		}



		/// <summary>
		///  Retorna  a consulta com paginacao do MidToken no formato Json
		/// </summary>
		/// <returns>Objeto no formato Json</returns>
		[Query(HasSideEffects = false)]
		[MidTokenQueryCustomAuthorizationAuto]
		[MidTokenQueryCustomAuthorization]
		 public IQueryable<MidToken> GetJsonPagedMidToken(string serializedEntitySearch, int skip, int take)
		{
			// Forwards the search and the paging arguments unchanged; GetPagedMidToken decides how
			// skip and take are applied.
			return GetPagedMidToken(serializedEntitySearch, skip, take);
		}


		/// <summary>
		///  Retorna  a consulta com paginacao do MidTokenCadastro no formato Json
		/// </summary>
		/// <returns>Objeto no formato Json</returns>
		[Query(HasSideEffects = false)]
		[MidTokenCadastroQueryCustomAuthorization]
		[MidTokenCadastroQueryCustomAuthorizationAuto]
		 public IQueryable<MidTokenCadastro> GetJsonPagedMidTokenCadastro(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedMidTokenCadastro(serializedEntitySearch, skip, take);
		}




		/// <summary>
		/// Called during the base submit for each updated MidToken. When the service context is
		/// missing, or its operation is not named UpdateMidToken, the auto authorization attribute
		/// is run here by hand. A denial aborts with the attribute's message, and success sets
		/// IsSecure so later entries skip the check.
		/// </summary>
		[Update]
		[MidTokenUpdateCustomAuthorization]
		[MidTokenUpdateCustomAuthorizationAuto]
		 public void UpdateMidToken(MidToken entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidToken")
				{
					AuthorizationResult rslt = new MidTokenUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (rslt != AuthorizationResult.Allowed)
						throw new DomainException(rslt.ErrorMessage);
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Same guard as UpdateMidToken, tied to the InsertMidToken operation name and the insert
		/// attribute, followed by an insert on the context.
		/// </summary>
		[Insert]
		[MidTokenInsertCustomAuthorization]
		[MidTokenInsertCustomAuthorizationAuto]
		 public void InsertMidToken(MidToken entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidToken")
				{
					AuthorizationResult rslt = new MidTokenInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (rslt != AuthorizationResult.Allowed)
						throw new DomainException(rslt.ErrorMessage);
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Same guard, tied to the DeleteMidToken operation name and the delete attribute, followed
		/// by a delete on the context.
		/// </summary>
		[Delete]
		[MidTokenDeleteCustomAuthorization]
		[MidTokenDeleteCustomAuthorizationAuto]
		 public void DeleteMidToken(MidToken entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidToken")
				{
					AuthorizationResult rslt = new MidTokenDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (rslt != AuthorizationResult.Allowed)
						throw new DomainException(rslt.ErrorMessage);
					this.IsSecure = true;
				}
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

		/// <summary>
		/// Same authorization guard as the MidToken methods. The child change is then applied
		/// together with its parent MidToken, unless that parent is being deleted in the current
		/// change set, in which case this child update is skipped.
		/// </summary>
		[Update]
		[MidTokenCadastroUpdateCustomAuthorization]
		[MidTokenCadastroUpdateCustomAuthorizationAuto]
		 public void UpdateMidTokenCadastro(MidTokenCadastro entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidTokenCadastro")
				{
					AuthorizationResult rslt = new MidTokenCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (rslt != AuthorizationResult.Allowed)
						throw new DomainException(rslt.ErrorMessage);
					this.IsSecure = true;
				}
			}
			// Without a parent, or without a current change set, the child change is always
			// applied.
			if(entity.MidToken.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidToken) != ChangeOperation.Delete){
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidToken);
			}
		}

		/// <summary>
		/// Insert counterpart with the same parent-deletion rule: a child added under a MidToken
		/// that is being deleted in this change set is not applied.
		/// </summary>
		[Insert]
		[MidTokenCadastroInsertCustomAuthorization]
		[MidTokenCadastroInsertCustomAuthorizationAuto]
		 public void InsertMidTokenCadastro(MidTokenCadastro entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidTokenCadastro")
				{
					AuthorizationResult rslt = new MidTokenCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (rslt != AuthorizationResult.Allowed)
						throw new DomainException(rslt.ErrorMessage);
					this.IsSecure = true;
				}
			}
			if (entity.MidToken.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidToken) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidToken);
			}
		}

		/// <summary>
		/// Delete counterpart. A child whose parent MidToken is being deleted in the same change
		/// set is not applied separately here.
		/// </summary>
		[Delete]
		[MidTokenCadastroDeleteCustomAuthorization]
		[MidTokenCadastroDeleteCustomAuthorizationAuto]
		 public void DeleteMidTokenCadastro(MidTokenCadastro entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidTokenCadastro")
				{
					AuthorizationResult rslt = new MidTokenCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (rslt != AuthorizationResult.Allowed)
						throw new DomainException(rslt.ErrorMessage);
					this.IsSecure = true;
				}
			}
			if (entity.MidToken.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidToken) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidToken);
			}
		}

		#endregion

        /// <summary>
        /// Retorna emissores da RM pelo CnpjCpf e Uf da NF de saída
        /// </summary>
        /// <param name="idCadastroMatriz"></param>
        /// <param name="Uf"></param>
        /// <param name="Cnpj"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects=true)]
        public List<MidTokenCadastro> SelecionaEmissores(int? idCadastroMatriz, string Uf, string Cnpj)
        {
			// Returns the emitters under the given head-office cadastro in the given UF. Unless
			// TcsParametrosRules says to ignore the CNPJ root check, they are also restricted to
			// records whose CnpjCpf starts with the same eight characters as Cnpj.
			bool ignorarCnpj = false;

			using (TcsParametrosRules tcsParametrosRules = new TcsParametrosRules()) {
				ignorarCnpj = tcsParametrosRules.IgnorarValidacaoRaizCnpjNosCadastros();
			}
            // Opens a context separate from the service's own and disposes it here, so the results
            // are fully read before it closes.
            using (var context = new ExtendedMID6601())
            {
                // Cnpj must be non-null and at least eight characters long, or Substring throws.
                // Example: 12345678000190 becomes 12345678.
                Cnpj = Cnpj.Substring(0, 8);

				// MID_CADASTRO rows are joined to MID_PFJ on ID_CADASTRO equal to ID_MID_PFJ.
				// IdCadastro and IdCadastroEmissor both receive the cadastro id, and
				// IdCadastroMatrizFk repeats the argument.
				var query = context.MID_CADASTRO.Join(context.MID_PFJ,
					h => h.ID_CADASTRO,
					c => c.ID_MID_PFJ,
					(h, c) => new { h, c }).Where( x => x.h.ID_CADASTRO_MATRIZ_FK == idCadastroMatriz && x.h.UF == Uf)
					.Select(x => new MidTokenCadastro
					{
						IdCadastroMatrizFk = idCadastroMatriz,
						IdCadastroEmissor = x.h.ID_CADASTRO,
						IdCadastro = x.h.ID_CADASTRO,
						CodigoPfj = x.c.CODIGO_PFJ,
						CnpjCpf = x.c.CNPJ_CPF,
						NomeFantasiaApelido = x.c.NOME_FANTASIA_APELIDO,
						Uf = x.h.UF
					}).AsQueryable();

				// The root filter is added after the projection, on CnpjCpf, and stays part of the
				// same deferred query. It is omitted when the parameter says to ignore the root
				// check.
				if (!ignorarCnpj)
					query = query.Where(x => x.CnpjCpf.Substring(0, 8).Equals(Cnpj));

                // ToList runs the query inside the using block, before the context is disposed.
                return query.ToList();
            }
        }
    }
}
