/*
 * Exposes TcsObjeto, its child entities and a TCS_USUARIO user lookup as an Entity Framework
 * domain service. Every save goes through the Submit override. Submit first reshapes the change
 * set for TcsObjeto hierarchies and lets TcsLayout entries react. It then lets the base class
 * persist inside a TransactionScope that PersistChangeSet opens. After that it refreshes the keys
 * of inserted entities and commits the scope. Callers outside the RIA pipeline use SaveEntities or
 * SubmitData, which build ChangeSets and feed the same Submit, while metadata, Clear and lookup
 * queries give clients blank templates and filtered read models.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using System.Transactions;
using System.Web.Security;
using System.Web.UI;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    [DomainIdentifier("ProcessorOverviewTcsObjetoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [TcsObjetoDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext 
    {      
        /// <summary>
        /// Object context shared by every query and save of this instance; when a constructor
        /// supplies one it is used as is, otherwise CreateObjectContext builds it on first use.
        /// </summary>
        private Beltaro.TCS0101.EDM.TCS0101 dataContext;
        
        /// <summary>
        /// Passed unchanged to the extended context built in CreateObjectContext; the constructors
        /// that take no connection string store an empty string here.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Guards Initialize so that the SubmitData overloads, which call Initialize on every use,
        /// run base initialization and create the AuthorizationContext only once per instance.
        /// </summary>
        private bool _isInitialized;

        public bool IsSecure { get; set; }
        /// <summary>
        /// Forwarded to the extended context constructor together with the connection string, so
        /// any values set here must be in place before the first query or save creates the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// All constructors chain into the three-argument one, filling anything not supplied with
        /// an empty connection string or null.
        /// </summary>
        public TcsObjetoDomainService()
            :
            this("", null, null)
        {
        }

        public TcsObjetoDomainService(string connectionString)
            :
            this(connectionString, null, null)
        {
        }

        public TcsObjetoDomainService(Dictionary<string, string> headers)
            :
            this("", null, headers)
        {
        }

        public TcsObjetoDomainService(Beltaro.TCS0101.EDM.TCS0101 dataContext, Dictionary<string, string> headers)
            :
            this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the arguments; nothing touches the database until CreateObjectContext runs.
        /// </summary>
        public TcsObjetoDomainService(string connectionString, Beltaro.TCS0101.EDM.TCS0101 dataContext, Dictionary<string, string> headers)
        {   
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        #region // SAVE ENTITIES - MODO OTIMIZADO

        // array com o mapeamento de chaves para retorno em funções qeu envolvem inserts
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true; SaveEntities clears it at the
        /// start of each call and hands back this same list instance, so a caller that keeps the
        /// result sees it emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Saves a batch built outside the RIA pipeline and reports each entry's key before and
        /// after the save. It returns null for an empty batch without submitting anything;
        /// otherwise it turns key mapping on around a single Submit call.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {

            // An empty batch returns null rather than an empty list, so callers must handle both
            // results.
            if (changeSetEntries.Count == 0)
                return null;
            
            // limpa o mapeamento de chaves temporárias
            _keyMappings.Clear();

            // se for retorno de keyMappings ativa o controle
            _controlKeyMapping = true;

            // Key mappings are only recorded inside Submit when the save has no errors and a
            // transaction scope was opened; on a failed validation the returned list stays empty.
            Submit(new ChangeSet(changeSetEntries));

            // desativa o controle de mapping de chaves
            _controlKeyMapping = false;

            // retorna o mapeamento de chaves temporárias
            return _keyMappings;
        }

        #endregion

        #region // INICIALIZAÇÃO

        /// <summary>
        /// Runs base initialization once and then replaces the AuthorizationContext with one whose
        /// service provider wraps this instance, so authorization attributes can reach the service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new TcsObjetoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class to obtain ObjectContext. Reusing the field means an injected
        /// context is never replaced. The command timeout is set to int.MaxValue, so long queries
        /// and saves do not time out on the client side.
        /// </summary>
        protected override Beltaro.TCS0101.EDM.TCS0101 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new Beltaro.TCS0101.EDM.ExtendedTCS0101(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        #endregion

        #region // SUBMIT DATA - MODO OTIMIZADO

        /// <summary>
        /// Applies one entity change straight to ObjectContext through the entity's ApplyChanges
        /// helper. Nothing is written until SaveCustomChanges runs, and this path skips Submit, its
        /// hierarchy adjustment and its transaction scope.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }


        /// <summary>
        /// Wraps a single change in a one-entry ChangeSet with id 0. The operation is converted by
        /// enum name, so ChangeOperation.Insert becomes DomainOperation.Insert. A name that does
        /// not exist in DomainOperation makes Enum.Parse throw before anything is submitted.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = 
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
                
            // Initialize must run before Submit because the base Submit needs the service context;
            // the _isInitialized guard makes repeated calls harmless.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));            
        }

        /// <summary>
        /// Batch form of SubmitData: an empty list returns at once without initializing. Each
        /// change gets its list index as its ChangeSetEntry id, for example three changes become
        /// ids 0, 1 and 2, and all are submitted together in one ChangeSet and therefore one
        /// transaction.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, 
                        entityChanges[i].Original, 
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), 
                        entityChanges[i].Operation.ToString())));                
            }

            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));   
        }

        /// <summary>
        /// Persists whatever AddCustomChanges staged and accepts the changes in the context
        /// afterwards, so the same entities are not written again on a later save.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

		#endregion

        #region // SUBMIT OVERRIDE

        /// <summary>
        /// Set at the start of every Submit to the adjusted change set, so GetChangeSet gives code
        /// running during a save the entries actually being persisted; it keeps the last set after
        /// Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.TCS0101.EDM.TCS0101 GetEDM()
        {
            return ObjectContext;
        }

        #region // EVENTOS TCS_USUARIO

        /// <summary>
        /// Always returns true, so Submit never stops at this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before the base Submit, so each TcsLayout entry can change itself or the service
        /// while the change set is still unsaved; it receives its own operation, for example Insert
        /// or Update.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is TcsLayout))
            {
                ((TcsLayout)changeEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeEntry.Entity));
            }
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

        #endregion       

        #region // CHANGESET CUSTOMIZAÇÕES

        /// <summary>
        /// Lets each plain TcsObjeto entry reorganise its hierarchy inside the change set. Only
        /// entries whose exact runtime type name is TcsObjeto and that carry no association data
        /// are handed over. When any of them reports a change, a new ChangeSet is built from the
        /// current entries so the base class works on the updated list; otherwise the same instance
        /// comes back.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;

            List<ChangeSetEntry> toAdjust =
                changeSet.ChangeSetEntries.Where
                (e => e.Entity is TcsObjeto 
                    && e.Entity.GetType().Name=="TcsObjeto" // CoreBase Beltaro - remove proxy complement -> EntityProxyTypes.None 
                    && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeEntry in toAdjust)
                if (((TcsObjeto)changeEntry.Entity).AdjustHierarchyForSaving(changeEntry, changeSet))
                    adjusted = true;

            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        #endregion

        /// <summary>
        /// Order matters here: adjust the hierarchy, validate, notify layouts, then let the base
        /// Submit call PersistChangeSet, which opens transactionScope. Keys are refreshed and the
        /// scope completed only when there are no errors. The finally block disposes the scope
        /// either way, and disposing a scope that was not completed rolls the transaction back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool retorno = false;
            // Any exception is rethrown as a DomainException carrying the original message and the
            // original's inner exception.
            try
            {
                // CHANGESET CUSTOMIZAÇÕES
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // EVENTOS
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // SUBMIT
                retorno = base.Submit(changeSet);

                #region // TRANSACTION
                // transactionScope is null when the base Submit never reached PersistChangeSet,
                // for example when validation failed, so no keys are refreshed and nothing is
                // completed in that case.
                if (!changeSet.HasError && transactionScope != null)
                {
                    object tempKey = null;
                    object realKey = null;
                    
                    // Stays empty unless key mapping is on, so the GetPropertyValue calls below
                    // run only under the same _controlKeyMapping checks.
                    string realKeyName = string.Empty;

                    // controla mapeamento de chaves temporárias
                    foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Reads the key before RefreshKeys, so realKey holds the value the
                            // entity carried into the save; only the first key property is used,
                            // so a composite key is mapped by its first member alone.
                            realKeyName = changeEntry.Entity.GetType().GetKeyProperties().First();
                            realKey = changeEntry.Entity.GetPropertyValue(realKeyName);
                        }

                        // Only inserted entities get new keys from the database; updates and
                        // deletes keep their values, so their mappings list the same value twice.
                        if (changeEntry.Entity is Entity && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys, so tempKey holds the stored key. For an
                            // insert sent with key -1 and stored as 42, the entry records
                            // TempValue -1 and RealValue 42.
                            tempKey = changeEntry.Entity.GetPropertyValue(realKeyName);
                            _keyMappings.Add
                            (
                                new DataKeyMapping()
                                {
                                    EntityTypeName = changeEntry.Entity.GetType().FullName,
                                    TempValue = realKey,
                                    RealValue = tempKey,
                                }
                            );
                        }

                    }

                    // Runs while the transaction is still open, just before it is completed, so
                    // work done here commits or rolls back with the save.
                    OnTransactedChanges(changeSet);
                    // Completing here rather than in PersistChangeSet keeps the key refresh reads
                    // inside the same transaction.
                    transactionScope.Complete();
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Clearing the field after disposal means the next Submit on this instance starts
                // with no scope until PersistChangeSet opens a new one.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only when Submit returned normally; after an exception or a failed validation
            // it is skipped.
            OnSavedChanges(changeSet);

            return retorno;
        }

        // TRANSACTION
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Opens the transaction that the base save joins, with ReadCommitted isolation and
        /// Required scope, so an ambient transaction is joined if one exists. The scope is left
        /// open on purpose, since Submit completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(
                    TransactionScopeOption.Required,
                    new TransactionOptions()
                    {
                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                    });

            OnTransactingChanges(ChangeSet);
            bool retorno = base.PersistChangeSet();

            // transactionScope.Complete() - call after = http://connect.microsoft.com/VisualStudio/feedback/details/551396/transactionscope-vs-

            return retorno;
        }

        #endregion

        #region // LOOKUP

        #region TcsUsuario

        #region JSON-Metodo-1
        /// <summary>
        /// JSON entry point: same result as GetAllLookUpTcsUsuario, which returns every user
        /// because no filter is passed; only HasSideEffects differs.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuario()
        {
            return GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }
        #endregion

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            return GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        #region JSON-Metodo-2
        /// <summary>
        /// Filters users only by the serialized EntitySearch, with no single property comparison
        /// added.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTcsUsuario(string.Empty, string.Empty, serializedEntitySearch);
        }
        #endregion

        #region JSON-Metodo-3
        /// <summary>
        /// Filters by one property compared with a serialized value; like other JSON entry points
        /// it differs from its sibling only in HasSideEffects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTcsUsuario(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion

        /// <summary>
        /// Builds an Entity SQL filter on TCS_USUARIO and projects the rows to LookUpTcsUsuario. A
        /// serialized EntitySearch gives the starting expressions, and a property name with a value
        /// appends one comparison. When both are empty the filter becomes true and every user is
        /// returned.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // busca item na pesquisa
            EntitySearch entitySearch;
            // Without a serialized search a new one is created for TCS_USUARIO; a supplied one is
            // deserialized and used as sent, only its EntityName being overwritten below.
            entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "TCS_USUARIO", } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // nome da entidade da lookup (fixo)
            entitySearch.EntityName = "LookUpTcsUsuario";

            // busca valor específico
            var searchValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ?
                null :  SerializationManager<object>.StringToObject(serializedPropertyValue);

            // constrói a expressão final da lookup
            if (!searchValue.IsNullOrEmpty())
            {
                // Joins the new comparison to existing expressions with AND, for example Field A
                // == 1 followed by Condition && and then the new field.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // A comparison is always appended as the sequence Field, Operator, Value, which
                // the query translation reads in that order.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));

                // verifica se é string e contém %
                // Obrigatório por recurso Entity Framework!! Caso o operador de comparação seja como LIKE é necessário converter para object
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", 
                    searchValue != null && 
                    searchValue is string && 
                    ((string)searchValue).Contains("%") ? "Like" : "=="));

                // For propertyName NomeUsuario and the value Jo%, the three added expressions are
                // Field NomeUsuario, Operator Like and Value Jo%; without a percent sign the
                // operator would be ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", searchValue));
            }

            // cria retorno
            string eSql = string.Empty;
            List<ObjectParameter> pSql = new List<ObjectParameter>();

            // With no expressions eSql stays empty and the parameter list stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                // ExpressionRepair -> correção de lista de objetos
                List<EntitySearch> searches = new List<EntitySearch>();
                // The translation helpers work on lists of searches, so the single search is
                // wrapped in one.
                searches.Add(entitySearch);

                // TranslateResult ->tradução de chave codigoEstabelecimento por gestaoAdministrativaKey
                List<EntitySearch> searches2 = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpTcsUsuario), true);

                // ObjectParameter -> Regras para AND e OR
                searches2.GetEntityQueryExpression(ref eSql, pSql, string.Empty);
            }

            // Where with the text true keeps every row, so the lookup is never filtered by an
            // empty expression.
            if (eSql.IsNullOrEmpty())
                eSql = "true";

            ObjectQuery<TCS_USUARIO> q;
            // pSql holds the ObjectParameter values filled by GetEntityQueryExpression, which the
            // eSql text refers to.
            q = ObjectContext.TCS_USUARIO.Where(eSql, pSql.ToArray());

            #region TcsUsuario

            // Projection keeps the result an IQueryable, so paging or further filtering sent by
            // the client still runs in the database.
            return (from entity in q
                    select new LookUpTcsUsuario() 
                    {
                        NomeUsuario = entity.NOME_USUARIO,
                        UidUsuario = entity.UID_USUARIO,
                    });

            #endregion

        }

        #endregion
        #region GetJsonMetaData

        /// <summary>
        /// Retorna meta dados da entidades
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // JSON entry point returning exactly what GetMetaData returns.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Describes the entity graph for a full type name as a serialized list.
        /// Beltaro.TCS0101.BO.TcsObjeto.TcsObjeto yields four entries: TcsObjeto itself with no
        /// parent, then TcsObjetoConteudo, TcsLayout and TcsTransacao with TcsObjeto as parent.
        /// TcsObjetoConteudoMnt yields one entry, and any other name yields an empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // cria variável de retorno
            List<BeltaroEntityReferenceInfo> returnList = new List<BeltaroEntityReferenceInfo>();

            // recupera ixrano funcionais da entidade
            if (entityName.InList(new string[]
            { 
                "Beltaro.TCS0101.BO.TcsObjeto.TcsObjeto" 
            }))
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsObjeto",
                    NameSpace = "Beltaro.TCS0101.BO.TcsObjeto",
                    ParentClassName = null,
                    DisplayName = "TcsObjeto",
                    ClearMethodName = "ClearTcsObjeto",
                    QueryMethodName = "GetPagedTcsObjeto",
                    CountingMethodName = "GetTcsObjetoCounting",

                    Properties = System.Type.GetType("Beltaro.TCS0101.BO.TcsObjeto.TcsObjeto").GetFunctionalPoints(false),
                });

            // navegação
            if (entityName.InList(new string[]
            { 
                "Beltaro.TCS0101.BO.TcsObjeto.TcsObjeto" 
            }))
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsObjetoConteudo",
                    NameSpace = "Beltaro.TCS0101.BO.TcsObjeto",
                    ParentClassName = "TcsObjeto",
                    DisplayName = "Conteúdo",
                    ClearMethodName = "ClearTcsObjetoConteudo",
                    QueryMethodName = "GetPagedTcsObjetoConteudo",
                    CountingMethodName = "GetTcsObjetoConteudoCounting",

                    Properties = System.Type.GetType("Beltaro.TCS0101.BO.TcsObjeto.TcsObjetoConteudo").GetFunctionalPoints(false),
                });

            // navegação
            if (entityName.InList(new string[]
            { 
                "Beltaro.TCS0101.BO.TcsObjeto.TcsObjeto" 
            }))
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsLayout",
                    NameSpace = "Beltaro.TCS0101.BO.TcsObjeto",
                    ParentClassName = "TcsObjeto",
                    DisplayName = "Layouts",
                    ClearMethodName = "ClearTcsLayout",
                    QueryMethodName = "GetPagedTcsLayout",
                    CountingMethodName = "GetTcsLayoutCounting",

                    Properties = System.Type.GetType("Beltaro.TCS0101.BO.TcsObjeto.TcsLayout").GetFunctionalPoints(false),
                });

            // navegação
            if (entityName.InList(new string[]
            { 
                "Beltaro.TCS0101.BO.TcsObjeto.TcsObjeto" 
            }))
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsTransacao",
                    NameSpace = "Beltaro.TCS0101.BO.TcsObjeto",
                    ParentClassName = "TcsObjeto",
                    DisplayName = "Transação",
                    ClearMethodName = "ClearTcsTransacao",
                    QueryMethodName = "GetPagedTcsTransacao",
                    CountingMethodName = "GetTcsTransacaoCounting",

                    Properties = System.Type.GetType("Beltaro.TCS0101.BO.TcsObjeto.TcsTransacao").GetFunctionalPoints(false),
                });

            // recupera ixrano funcionais da entidade
            if (entityName.InList(new string[]
            { "Beltaro.TCS0101.BO.TcsObjeto.TcsObjetoConteudoMnt" }))
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "TcsObjetoConteudoMnt",
                    NameSpace = "Beltaro.TCS0101.BO.TcsObjeto",
                    ParentClassName = null,
                    DisplayName = "TcsObjetoConteudoMnt",
                    ClearMethodName = "ClearTcsObjetoConteudoMnt",
                    QueryMethodName = "GetPagedTcsObjetoConteudoMnt",
                    CountingMethodName = "GetTcsObjetoConteudoMntCounting",

                    Properties = System.Type.GetType("Beltaro.TCS0101.BO.TcsObjeto.TcsObjetoConteudoMnt").GetFunctionalPoints(false),
                });

            // The order of entries is root first and then children, in the order the checks above
            // run.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(returnList);
        }

        #endregion
        #region Clear
  
        #region TcsObjeto

        #region JSON-Metodo-1
        /// <summary>
        /// JSON entry point with the same result as ClearTcsObjeto.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<TcsObjeto> ClearJsonTcsObjeto()
        {
            return ClearTcsObjeto();
        }
        #endregion

        /// <summary>
        /// Returns a one-element list holding a blank TcsObjeto whose three child lists each start
        /// with one blank child, so a client gets a full template for a new object and its
        /// children.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsObjeto> ClearTcsObjeto()
        {
            var entity = new TcsObjeto();


            // TcsObjetoConteudo
            entity.TcsObjetoConteudoList = new List<TcsObjetoConteudo>();
            ((List<TcsObjetoConteudo>)entity.TcsObjetoConteudoList).Add(new TcsObjetoConteudo());

            // TcsLayout
            entity.TcsLayoutList = new List<TcsLayout>();
            ((List<TcsLayout>)entity.TcsLayoutList).Add(new TcsLayout(false));

            // TcsTransacao
            entity.TcsTransacaoList = new List<TcsTransacao>();
            ((List<TcsTransacao>)entity.TcsTransacaoList).Add(new TcsTransacao());

            #region TcsObjeto

            // A list is returned instead of a single entity because query methods must return
            // collections.
            List<TcsObjeto> returnList = new List<TcsObjeto>();
            returnList.Add(entity);
            return returnList;

            #endregion

        }

        #endregion
        #region TcsObjetoConteudo

        #region JSON-Metodo-1
        /// <summary>
        /// JSON entry point with the same result as ClearTcsObjetoConteudo.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<TcsObjetoConteudo> ClearJsonTcsObjetoConteudo()
        {
            return ClearTcsObjetoConteudo();
        }
        #endregion

        /// <summary>
        /// Returns a list holding one blank TcsObjetoConteudo as a template for a new record.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsObjetoConteudo> ClearTcsObjetoConteudo()
        {

            #region TcsObjetoConteudo

            List<TcsObjetoConteudo> returnList = new List<TcsObjetoConteudo>();
            returnList.Add(new TcsObjetoConteudo());
            return returnList;

            #endregion

        }

        #endregion
        #region TcsLayout

        #region JSON-Metodo-1
        /// <summary>
        /// JSON entry point with the same result as ClearTcsLayout.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<TcsLayout> ClearJsonTcsLayout()
        {
            return ClearTcsLayout();
        }
        #endregion

        /// <summary>
        /// Returns one blank TcsLayout built with the false argument, the same way ClearTcsObjeto
        /// builds its layout child.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsLayout> ClearTcsLayout()
        {

            #region TcsLayout

            List<TcsLayout> returnList = new List<TcsLayout>();
            returnList.Add(new TcsLayout(false));
            return returnList;

            #endregion

        }

        #endregion
        #region TcsTransacao

        #region JSON-Metodo-1
        /// <summary>
        /// JSON entry point with the same result as ClearTcsTransacao.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<TcsTransacao> ClearJsonTcsTransacao()
        {
            return ClearTcsTransacao();
        }
        #endregion

        /// <summary>
        /// Returns a list holding one blank TcsTransacao as a template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsTransacao> ClearTcsTransacao()
        {

            #region TcsTransacao

            List<TcsTransacao> returnList = new List<TcsTransacao>();
            returnList.Add(new TcsTransacao());
            return returnList;

            #endregion

        }

        #endregion
        #region TcsObjetoConteudoMnt

        #region JSON-Metodo-1
        /// <summary>
        /// JSON entry point with the same result as ClearTcsObjetoConteudoMnt.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<TcsObjetoConteudoMnt> ClearJsonTcsObjetoConteudoMnt()
        {
            return ClearTcsObjetoConteudoMnt();
        }
        #endregion

        /// <summary>
        /// Returns a list holding one blank TcsObjetoConteudoMnt, the root entity described by the
        /// second GetMetaData case.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsObjetoConteudoMnt> ClearTcsObjetoConteudoMnt()
        {

            #region TcsObjetoConteudoMnt

            List<TcsObjetoConteudoMnt> returnList = new List<TcsObjetoConteudoMnt>();
            returnList.Add(new TcsObjetoConteudoMnt());
            return returnList;

            #endregion

        }

        #endregion

        #endregion

        #region Get

        #region TcsObjeto

        #region JSON-Metodo-1
        /// <summary>
        /// Returns GetTcsObjeto's query unchanged, adding only the TcsObjeto query authorization
        /// attribute and HasSideEffects set to false.
        /// </summary>
        [Query(HasSideEffects=false)]
        [TcsObjetoQueryCustomAuthorization]
        public IQueryable<TcsObjeto> GetJsonTcsObjeto()
        {
            return GetTcsObjeto();
        }
        #endregion
        #endregion
        #region TcsObjetoConteudo

        #region JSON-Metodo-1
        /// <summary>
        /// Returns GetTcsObjetoConteudo's query unchanged, under its own authorization attribute
        /// and with HasSideEffects set to false.
        /// </summary>
        [Query(HasSideEffects=false)]
        [TcsObjetoConteudoQueryCustomAuthorization]
        public IQueryable<TcsObjetoConteudo> GetJsonTcsObjetoConteudo()
        {
            return GetTcsObjetoConteudo();
        }
        #endregion
        #endregion
        #endregion

        #endregion
    }  
}
