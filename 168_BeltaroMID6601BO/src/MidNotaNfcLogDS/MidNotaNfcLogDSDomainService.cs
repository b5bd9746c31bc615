/*
 * Serves lookup queries and MidNotaNfcLog writes from a domain service over the MID6601 entity
 * context. Each lookup turns a serialized EntitySearch, or a property/value pair, into an Entity
 * SQL where string with parameters. It ANDs that with an economic group filter and projects the
 * rows into a small lookup type. Writes pass through Submit: base.Submit ends in PersistChangeSet,
 * which opens a TransactionScope kept in a field, and Submit then refreshes inserted keys, records
 * key mappings when SaveEntities asked for them, and completes and disposes that scope. The entity
 * context is built lazily by CreateObjectContext unless the constructor was given one, and
 * Initialize runs its body only once per instance.
 */
#region Modeling references
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Security.Principal;
using System.Security.Permissions;
using System.Web.Security;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaNfcLogDS;
using Beltaro.MID6601.EDM;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Transactions;
using System.Data.Objects.DataClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
#endregion

namespace Beltaro.MID6601.BO.MidNotaNfcLogDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
	[EnableClientAccess()]
    [MidNotaNfcLogDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidNotaNfcLogDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MidNotaNfcLogDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Get or set the security
        /// </summary>
        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedMID6601 only when CreateObjectContext has to build the context itself;
        /// ignored when a context was supplied.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #region Construtores

        //Construtor Completo
        public MidNotaNfcLogDSDomainService(
            string connectionString, 
            MID6601 dataContext, 
            Dictionary<string, string> headers) : base(){

            // Every other constructor chains here. A null dataContext defers context creation to
            // CreateObjectContext, which is the only place connectionString is read.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        //Construtor  Default
        public MidNotaNfcLogDSDomainService() : this("", null, null){

        }

        //Construtor  Simples
        public MidNotaNfcLogDSDomainService(string connectionString) : this(connectionString, null, null){
        }

        //Construtor simples
        public MidNotaNfcLogDSDomainService(Dictionary<string, string> headers) : this("", null, headers){
        }

        //Construtor  Simples
        public MidNotaNfcLogDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers){
        }
        #endregion

        #region Propriedades

        //Chave de controle da conversão de chaves no novo entity
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. SaveEntities returns this same
        /// list instance, so a later SaveEntities call clears what an earlier caller received.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// A context given to the constructor is used as-is; only a context created in
        /// CreateObjectContext gets the custom timeout and RefreshMetadata.
        /// </summary>
        private MID6601 dataContext;
        private string connectionString;
        /// <summary>
        /// Set by Initialize so that repeated calls, such as the one at the start of each
        /// SubmitData, run the base initialization only once.
        /// </summary>
        private bool _isInitialized = false;

        //entità de mudanças
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit. It is null between
        /// submits, and Submit uses that to tell whether persistence was reached.
        /// </summary>
        private TransactionScope transactionScope = null;

        #endregion

        #region CRUD
        /// <summary>
        /// save the change set
        /// </summary>
        /// <param name="changeSetEntries"></param>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // caso nao exista nada para ser salvo
            // retora nulo
            if (changeSetEntries.Count == 0) return null;

            // The list is cleared before the flag is raised, so the result holds only this batch.
            // The flag is lowered afterwards so that plain Submit and SubmitData calls record
            // nothing. An empty input returns null, not an empty list, so callers must handle
            // both.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // One mapping per change set entry, in entry order, added only when the change set had
            // no errors and a transaction scope was opened.
            return _keyMappings;
        }
        #endregion

        #region Serviços Gerados
        #region Propriedades
        #endregion
        #region Contexto do Serviço
        /// <summary>
        /// Later calls are no-ops, so the DomainServiceContext passed on the first call is the one
        /// the service keeps.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization attributes are evaluated against a service provider that wraps
                // this instance.
                AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new MidNotaNfcLogDSServiceProvider(this));
                _isInitialized = true;
            }
        }
        #endregion
        #region Criação do Contexto do Serviço
        protected override MID6601 CreateObjectContext()
        {
            // The context is created once and cached in dataContext, with CommandTimeout set to
            // int.MaxValue so long queries are not cut off by a timeout.
            if (dataContext == null)
            {
                // Cria um EDM personalizado                
                dataContext = new ExtendedMID6601(connectionString, Headers) { CommandTimeout = int.MaxValue };
                // Runs only for the freshly built ExtendedMID6601, never for a context passed to a
                // constructor.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }
        #endregion
        #region Salvar Mudanças do Contexto
        #endregion        
        #region EDM Object Context
        /// <summary>
        /// Recupera o changeset por dentro
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set last given to Submit, after AdjustHierarchyForSaving. It is
            // null until the first Submit.
            return currentChangeSet;
        }
        /// <summary>
        /// Recupera o objetode contexto por dentro
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public MID6601 GetEDM()
        {
            // ObjectContext calls CreateObjectContext on first access, so this also triggers the
            // lazy creation of dataContext.
            return ObjectContext;
        }


        /// <summary>
        /// Adiciona alterações
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context without going through Submit, so no
            // transaction scope or key mapping applies. SaveCustomChanges has to be called to
            // persist it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Salva as alterações
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by enum name, for example
            // ChangeOperation.Insert becomes "Insert" and then DomainOperation.Insert. A name
            // missing from DomainOperation makes Enum.Parse throw ArgumentException. The single
            // entry uses id 0.
            ChangeSetEntry[] changeList = 
                            new ChangeSetEntry[]{    new ChangeSetEntry(0, 
                                                            changedEntity, 
                                                            originalEntity,
                                                            (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                            };

            // Initialize must run before Submit so the base service has its context. After the
            // first call it does nothing.
            this.Initialize(context);
            Submit(new ChangeSet(changeList));
        }

        /// <summary>
        /// Faz a gravação de entidades
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns at once, before Initialize, so nothing is initialized or
            // submitted.
            if (entityChanges.Count == 0)
                return;

            //Adiciona os campos ao change set entry
            List<ChangeSetEntry> changeList = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                    // Entry ids are the list indices 0 to n-1, which keeps them unique within the
                    // change set. Operations are mapped by enum name, as in the single-entity
                    // overload.
                    changeList.Add(new ChangeSetEntry(i,
                                            entityChanges[i].Entity,
                                        entityChanges[i].Original,
                                        (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            Submit(new ChangeSet(changeList));
        }

        /// <summary>
        /// salva customizações no contexto
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {            
            // Saves directly, outside Submit, so PersistChangeSet does not open a TransactionScope
            // here. AcceptAllChangesAfterSave resets the tracked entities to unchanged once the
            // save succeeds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Valida as alterações antes da gravação
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit returns false before base.Submit whenever this returns false. It currently
            // accepts every change set.
            return true;
        }

        /// <summary>
        /// Hook order within one Submit: OnSavingChanges runs before base.Submit, and
        /// OnTransactingChanges runs inside PersistChangeSet after the scope opens.
        /// OnTransactedChanges runs just before Complete, and OnSavedChanges runs after the scope
        /// is disposed.
        /// </summary>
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

        /// <summary>
        /// Faz os ajustes necessários pré gravação
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns its input unchanged. Submit stores the result in currentChangeSet and passes
            // it on.
            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit pipeline with the hooks, the post-save key refresh and mapping,
        /// and the completion of the TransactionScope opened in PersistChangeSet. Any exception is
        /// rethrown as a DomainException, and the scope is always disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            Boolean result = false;

            try
            {
                // The adjusted change set is stored before validation, so GetChangeSet returns it
                // during the hooks and after Submit ends.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Caso a validacao de hierarquia falhe interrompe a gravacao deste conjunto de itens
                if (!OnValidatingChanges(changeSet))
                    return false;

                //Faz as operações antes de salvar
                OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the entries, then calls
                // PersistChangeSet, which opens this.transactionScope. If the pipeline stops
                // before persisting, the scope stays null.
                result = base.Submit(changeSet);

                // Keys are refreshed and the scope completed only when there are no errors and a
                // scope was opened. Otherwise the finally block disposes an uncompleted scope,
                // which rolls the transaction back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object oldKey = null;
                    object tempKey = null;
                    string keyProperty = string.Empty;
                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        //atualiza as chaves
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, so for a composite key only
                            // that member is mapped. The value read here comes before RefreshKeys,
                            // so it is the temporary key the caller sent.
                            keyProperty = item.Entity.GetType().GetKeyProperties().First();
                            tempKey = item.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted entities that derive from Beltaro.Data.Entity have their
                        // keys refreshed. Updated and deleted entries keep their key.
                        if (
                            item.Entity is Beltaro.Data.Entity
                            && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert
                            )
                        {
                            ((Beltaro.Data.Entity)item.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            //adiciona a key na lista de
                            oldKey = item.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping()
                                                        {
                                                            EntityTypeName = item.Entity.GetType().FullName,
                                                            RealValue = oldKey,
                                                            TempValue = tempKey
                                                        });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Marks the transaction to commit when the scope is disposed in the finally
                    // block.
                    this.transactionScope.Complete();
                }

            }
            catch (Exception ex)
            {
                
                // The new exception carries ex.Message and ex.InnerException, not ex itself. The
                // early return false path also passes through finally.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back. Resetting
                // it to null stops the next Submit from seeing a stale scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Runs whether base.Submit returned true or false, but not after an exception or a
            // failed OnValidatingChanges.
            OnSavedChanges(changeSet);
            return result;
        }

        /// <summary>
        /// Salva mudança no change set
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one exists and
            // otherwise starts one, at ReadCommitted isolation. The scope stays open after this
            // method returns so Submit can refresh keys before completing it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            // The base class saves the context's changes inside the scope opened above, so the
            // save commits or rolls back with it.
            bool result =  base.PersistChangeSet();



            return result;
        }
        #endregion 
        #endregion        

        #region Manutenção de Entidades
        #region LookUpMnotaNfc
        /// <summary>
        /// The Json variants use HasSideEffects = false, so clients can call them with GET. The
        /// others use true, which makes clients send them as POST. Both return the same query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfc> GetAllJsonLookUpMnotaNfc()
        {
            // Empty strings for all three arguments mean no property filter and no serialized
            // search, so only the economic group filter applies.
            return this.GetLookUpMnotaNfc(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfc> GetAllLookUpMnotaNfc()
        {
            return this.GetLookUpMnotaNfc(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfc> GetLookUpMnotaNfcByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnotaNfc(string.Empty, string.Empty, serializedEntitySearch);
         }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfc> GetJsonLookUpMnotaNfc(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnotaNfc(propertyName, serializedPropertyValue, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfc> GetLookUpMnotaNfc(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh EntitySearch is aimed at the MID_NOTA_NFC
            // entity. EntityName is always overwritten, even on a deserialized search.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_NOTA_NFC" }: Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);                
            entitySearch.EntityName = "LookUpMnotaNfc";


            
            // A value is deserialized only when both the property name and the serialized value
            // are present; otherwise propertyValue is null and no field filter is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // When the search already has expressions, "&&" joins the new field test to them
                // rather than replacing them.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with % selects Like, for example "12%". Any other value, such as 12 or
                // "12", selects ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));

            }

            string where = string.Empty;
            List<ObjectParameter> objectParameters = new  List<ObjectParameter>();

            // The where text and its parameters are built only when there is at least one
            // expression. Otherwise where stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // The search is passed through ReplaceFieldToFilterDataKey for LookUpMnotaNfc.
                // GetEntityQueryExpression then writes the Entity SQL into where and appends its
                // parameters, with "it" as the row alias.
                List<EntitySearch> querys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMnotaNfc), true);                
                ObjectContextExtensions.GetEntityQueryExpression(querys, ref where, objectParameters, "", "it", 0);
            }

            // Recupera o filtro de seleção por grupo econômico, caso se aplique
            string economicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.TBC_GRUPO_ECONOMICO", entitySearch.IsNull() ? "" : entitySearch.EconomicGroups);
            // "true" means no economic group restriction. Otherwise the restriction is ANDed on,
            // for example where "it.ID_NOTA == @p0" and filter F give "(it.ID_NOTA == @p0) And F".
            if (economicGroupFilter != "true")
            {
                where = (where.IsNullOrEmpty()) ? string.Empty : "(" + where + ") And ";
                where += economicGroupFilter;
            }

            // An empty where becomes "true" so ObjectQuery.Where gets a valid Entity SQL predicate
            // that matches every row.
            if (where.IsNullOrEmpty())
                where = "true";

            // The string is Entity SQL evaluated with "it" as the row alias and the collected
            // parameters. Nothing runs until the result is enumerated.
            ObjectQuery<MID_NOTA_NFC> mid_nota_nfcQuery = this.ObjectContext.MID_NOTA_NFC.Where(where, objectParameters.ToArray());
                                   
            var query = from entity in mid_nota_nfcQuery
                        select new LookUpMnotaNfc {

                                            // Only the key is projected. The query stays
                                            // composable, so the caller can page or filter it
                                            // further before it reaches the database.
                                            IdNota = entity.ID_NOTA
                                            };

            return query;
        }
        #endregion

        #region LookUpMnotaCc
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaCc> GetAllJsonLookUpMnotaCc()
        {
            // Forwards with empty arguments, as in the MID_NOTA_NFC lookup wrappers.
            return this.GetLookUpMnotaCc(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaCc> GetAllLookUpMnotaCc()
        {
            return this.GetLookUpMnotaCc(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaCc> GetLookUpMnotaCcByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnotaCc(string.Empty, string.Empty, serializedEntitySearch);
         }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaCc> GetJsonLookUpMnotaCc(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnotaCc(propertyName, serializedPropertyValue, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaCc> GetLookUpMnotaCc(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow as GetLookUpMnotaNfc, but the default search targets the MID_NOTA_CC
            // entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_NOTA_CC" }: Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);                
            entitySearch.EntityName = "LookUpMnotaCc";


            
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The % rule matches the other lookups: a string with % uses Like, anything else
                // uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));

            }

            string where = string.Empty;
            List<ObjectParameter> objectParameters = new  List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                List<EntitySearch> querys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMnotaCc), true);                
                ObjectContextExtensions.GetEntityQueryExpression(querys, ref where, objectParameters, "", "it", 0);
            }

            // Recupera o filtro de seleção por grupo econômico, caso se aplique
            string economicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_CC", "it.MNOTA.MNOTA_NFC_LISTA.TBC_GRUPO_ECONOMICO", entitySearch.IsNull() ? "" : entitySearch.EconomicGroups);
            // The economic group is reached through the navigation path
            // it.MNOTA.MNOTA_NFC_LISTA.TBC_GRUPO_ECONOMICO, not a column on the row itself. When
            // the filter is not "true", it is ANDed onto any search expression.
            if (economicGroupFilter != "true")
            {
                where = (where.IsNullOrEmpty()) ? string.Empty : "(" + where + ") And ";
                where += economicGroupFilter;
            }

            // Falls back to "true" so an unfiltered call returns every MID_NOTA_CC row.
            if (where.IsNullOrEmpty())
                where = "true";

            ObjectQuery<MID_NOTA_CC> mid_nota_ccQuery = this.ObjectContext.MID_NOTA_CC.Where(where, objectParameters.ToArray());
                                   
            var query = from entity in mid_nota_ccQuery
                        select new LookUpMnotaCc {

                                            // Projects only the CORRECAO and ID_NOTA_CC columns
                                            // into the lookup type.
                                            Correcao = entity.CORRECAO,
                                            IdNotaCc = entity.ID_NOTA_CC
                                            };

            return query;
        }
        #endregion

        #region LookUpMservicoDetalhe
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetAllJsonLookUpMservicoDetalhe()
        {
            // Forwards with empty arguments: no property filter and no serialized search.
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetAllLookUpMservicoDetalhe()
        {
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalheByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMservicoDetalhe(string.Empty, string.Empty, serializedEntitySearch);
         }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetJsonLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue)
        {
            // Passes the property/value pair and no serialized search.
            return this.GetLookUpMservicoDetalhe(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion

        #region LookUpMtoken
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMtoken> GetAllJsonLookUpMtoken()
        {
            return this.GetLookUpMtoken(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMtoken> GetAllLookUpMtoken()
        {
            return this.GetLookUpMtoken(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMtoken> GetLookUpMtokenByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMtoken(string.Empty, string.Empty, serializedEntitySearch);
         }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMtoken> GetJsonLookUpMtoken(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMtoken(propertyName, serializedPropertyValue, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMtoken> GetLookUpMtoken(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow as the other lookups, with MID_TOKEN as the default entity and its own
            // TBC_GRUPO_ECONOMICO column used for the economic group filter.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_TOKEN" }: Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);                
            entitySearch.EntityName = "LookUpMtoken";


            
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is used only for a string value that contains %; every other value uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));

            }

            string where = string.Empty;
            List<ObjectParameter> objectParameters = new  List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                List<EntitySearch> querys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMtoken), true);                
                ObjectContextExtensions.GetEntityQueryExpression(querys, ref where, objectParameters, "", "it", 0);
            }

            // Recupera o filtro de seleção por grupo econômico, caso se aplique
            string economicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_TOKEN", "it.TBC_GRUPO_ECONOMICO", entitySearch.IsNull() ? "" : entitySearch.EconomicGroups);
            // A result of "true" leaves where unchanged; any other filter is ANDed onto it.
            if (economicGroupFilter != "true")
            {
                where = (where.IsNullOrEmpty()) ? string.Empty : "(" + where + ") And ";
                where += economicGroupFilter;
            }

            // An empty where becomes "true" so every MID_TOKEN row is returned.
            if (where.IsNullOrEmpty())
                where = "true";

            ObjectQuery<MID_TOKEN> mid_tokenQuery = this.ObjectContext.MID_TOKEN.Where(where, objectParameters.ToArray());
                                   
            var query = from entity in mid_tokenQuery
                        select new LookUpMtoken {

                                            // Projects ID_TOKEN and the TOKEN column itself, so
                                            // the token value goes to whoever can call this query.
                                            IdToken = entity.ID_TOKEN,
                                            Token = entity.TOKEN
                                            };

            return query;
        }
        #endregion

        #endregion
        #region Métodos Utilitários

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // The GET-callable twin of GetMetaData, which returns the same serialized list.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> result = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            
            // Matches only the exact full type name. Any other name leaves result empty, and an
            // empty serialized list is returned.
            if (entityName.InList(new string[] {"Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog"}))
                    result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo{
                        ClassName = "MidNotaNfcLog",
                        NameSpace = "Beltaro.MID6601.BO.MidNotaNfcLogDS",
                        ParentClassName = null,
                        DisplayName = "MidNotaNfcLog",
                        ClearMethodName = "ClearMidNotaNfcLog",
                        QueryMethodName = "GetPagedMidNotaNfcLog",
                        CountingMethodName = "GetMidNotaNfcLogCounting",
                        Properties = Type.GetType("Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog").GetFunctionalPoints(false)
                    });
                        // The list is serialized to a string, empty or with the single
                        // MidNotaNfcLog entry.
                        return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        #region Métodos Utilitários de MidNotaNfcLog

        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfcLog> ClearJsonMidNotaNfcLog()
        {
            // Forwards to ClearMidNotaNfcLog, which returns the same one-item list.
            return ClearMidNotaNfcLog();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfcLog> ClearMidNotaNfcLog()
        {
            // Returns a one-item list holding a new default-constructed MidNotaNfcLog, never an
            // empty list.
            return new List<MidNotaNfcLog> { new MidNotaNfcLog() };
        }

        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorization]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLog()
        {
            // Forwards with the query authorization attributes applied on this entry point.
            return this.GetMidNotaNfcLog();
        }

        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLogNoAssociations()
        {
            return this.GetMidNotaNfcLogNoAssociations();
        }
        
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form.
            // GetMidNotaNfcLogByEntitySearchId reads it back later with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry stored by AddEntitySearchId under the same Guid string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchId(Guid entitySearchId)
        {
            // The cast with as yields null when the entry is missing or is not a string, and that
            // null is passed on.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetMidNotaNfcLogByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, routed to the NoAssociations variant.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByExample(MidNotaNfcLog entity)
        {
            // Builds the filter from the values set on the example entity, then reuses the
            // serialized-search path by serializing the filter.
            List<EntitySearch> filter = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Tools.SerializationManager<List<EntitySearch>>.ObjectToString(filter);

            return GetMidNotaNfcLogByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByExampleNoAssociations(MidNotaNfcLog entity)
        {
            // Same as GetMidNotaNfcLogByExample, but routed to the NoAssociations query.
            List<EntitySearch> filter = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Tools.SerializationManager<List<EntitySearch>>.ObjectToString(filter);

            return GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidNotaNfcLogQueryCustomAuthorization]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLogByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaNfcLogByEntitySearch(serializedEntitySearch);
        }

        [MidNotaNfcLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfcLog> GetJsonMidNotaNfcLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidNotaNfcLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [MidNotaNfcLogQueryCustomAuthorizationAuto]
        [MidNotaNfcLogQueryCustomAuthorization]
        public IQueryable<MidNotaNfcLog> GetJsonPagedMidNotaNfcLog(string serializedEntitySearch, int skip, int take)
        {
            // Forwards skip and take unchanged to GetPagedMidNotaNfcLog.
            return this.GetPagedMidNotaNfcLog(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Atualiza o MidNotaNfcLog informado
        /// </summary>
        /// <param name="entity">Entidade de negócio a ser gravada</param>
        [MidNotaNfcLogUpdateCustomAuthorization]
        [Update]
        [MidNotaNfcLogUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaNfcLog(MidNotaNfcLog entity)
        {

            // The check is skipped once IsSecure is true. It also does not run here when the
            // framework is dispatching this same operation, since the attributes on the method
            // apply then. Any other call, such as a direct call or one made during another
            // operation, runs the auto attribute by hand.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaNfcLog")
                {
                    MidNotaNfcLogUpdateCustomAuthorizationAutoAttribute autoAuth = new MidNotaNfcLogUpdateCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult autoResult = autoAuth.Authorize(this);
                    if (autoResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(autoResult.ErrorMessage);

                    // Set only after a successful check, so later write calls on this instance
                    // skip the authorization step.
                    this.IsSecure = true;
                }
            }

            // Applies the update to the context with no original entity. The row is saved later,
            // when the change set is persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);


        }

        /// <summary>
        /// Insere o MidNotaNfcLog informado
        /// </summary>
        /// <param name="entity">Entidade de negócio a ser gravada</param>
        [Insert]
        [MidNotaNfcLogInsertCustomAuthorization]
        [MidNotaNfcLogInsertCustomAuthorizationAuto]
        public void InsertMidNotaNfcLog(MidNotaNfcLog entity)
        {

            // Same guard as UpdateMidNotaNfcLog, checked against the InsertMidNotaNfcLog operation
            // name and the insert auto attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaNfcLog")
                {
                    MidNotaNfcLogInsertCustomAuthorizationAutoAttribute autoAuth = new MidNotaNfcLogInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult autoResult = autoAuth.Authorize(this);
                    if (autoResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(autoResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // Adds the insert to the context. Submit later refreshes its keys and, during
            // SaveEntities, records the temporary-to-stored key mapping.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui o MidNotaNfcLog informado
        /// </summary>
        /// <param name="entity">Entidade de negócio a ser excluída</param>
        [MidNotaNfcLogDeleteCustomAuthorizationAuto]
        [MidNotaNfcLogDeleteCustomAuthorization]
        [Delete]
        public void DeleteMidNotaNfcLog(MidNotaNfcLog entity)
        {

            // Same guard as the other writes, checked against the DeleteMidNotaNfcLog operation
            // name and the delete auto attribute.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaNfcLog")
                {
                    MidNotaNfcLogDeleteCustomAuthorizationAutoAttribute autoAuth = new MidNotaNfcLogDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult autoResult = autoAuth.Authorize(this);
                    if (autoResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(autoResult.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // Marks the entity for deletion in the context with no original entity. Submit records
            // a key mapping for it with equal values when mapping is on.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion
        #endregion
    }

}
