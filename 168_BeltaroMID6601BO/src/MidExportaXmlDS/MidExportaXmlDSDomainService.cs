/*
 * Serves the MID_EXPORTA_XML_CONFIG table to clients as MidExportaXmlConfig records carrying the
 * CHAVE, SECAO and VALOR columns. It offers an unfiltered query, a query filtered by a serialized
 * EntitySearch list (sent directly, stored in the web cache under a Guid, or built from an example
 * entity), a paged query, a count, and insert, update and delete operations. Every query and write
 * first runs an explicit authorization check unless IsSecure is already true or the current
 * service operation is the method itself. It then builds a LINQ to Entities projection and passes
 * it through MidExportaXmlConfig.OnSearching. Saving runs through Submit, which calls base Submit;
 * the base calls PersistChangeSet, which opens a ReadCommitted TransactionScope kept in a field.
 * Submit then refreshes inserted keys, records temporary-to-real key pairs when SaveEntities asked
 * for them, and completes and disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using Beltaro.MID6601.EDM;
using System.Data.Objects;
using System.Data.EntityClient;
using Beltaro.Business.Tools;
using System.Transactions;
using Beltaro.Resources.Localization;
using Beltaro.MID6601.BO.Classes;


namespace Beltaro.MID6601.BO.MidExportaXmlDS
{
    /// <summary>
    /// The class-level attributes apply to every operation; the explicit checks inside each method
    /// cover calls that do not enter through that method's own service operation.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidExportaXmlDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [MidExportaXmlDSDomainServiceCustomAuthorization]
    public class MidExportaXmlDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Once true, every query and write method skips its explicit authorization check. Those
        /// methods set it themselves after a successful check, so it stays true for the rest of
        /// this instance's life.
        /// </summary>
        public bool IsSecure { get; set; } //controle de segurança

        /// <summary>
        /// Handed to ExtendedMID6601 when the context is created lazily; may be null when a
        /// constructor without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; } //recebe informações do header da aplicação

        #region Instanciando a classe
        /// <summary>
        /// True only while SaveEntities runs its Submit; it makes Submit read each entry's key
        /// before and after the keys are refreshed.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// When a constructor supplies this, CreateObjectContext returns it as is, so its
        /// CommandTimeout and metadata are left as the caller set them.
        /// </summary>
        private EDM.MID6601 dataContext;

        /// <summary>
        /// The constructors without a connection string pass an empty string, which goes unchanged
        /// to ExtendedMID6601.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Lets Initialize run its setup once, so SubmitData can call Initialize before every
        /// submit without rebuilding the authorization context.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// The last change set given to Submit, after AdjustHierarchyForSaving; it stays set after
        /// Submit returns and is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        public MidExportaXmlDSDomainService()
            : this("", null, null)
        {
        }

        public MidExportaXmlDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidExportaXmlDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Lets a caller share an existing context; tracked changes on a shared context are saved
        /// by whichever SaveChanges runs next on it.
        /// </summary>
        public MidExportaXmlDSDomainService(EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="connectionString"></param>
        public MidExportaXmlDSDomainService(string connectionString, EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion Instanciando a classe

        #region Mapeando key das classes

        /// <summary>
        /// Cleared at the start of each non-empty SaveEntities call and filled by Submit. The same
        /// list instance is returned, so a later call also clears the list an earlier caller still
        /// holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>(); // Lista onde será armazenada as chaves das classes

        /// <summary>
        /// Submits the given entries as one change set and returns, for each entry, its type name
        /// with the key read before and after RefreshKeys. For example, an inserted entity whose
        /// key holds -1 before saving yields TempValue -1 and RealValue equal to the key read back
        /// after the refresh. Pairs are recorded only when the change set ends without errors and a
        /// transaction scope was opened.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null, not an empty list, and leaves the previous mappings
            // untouched.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // The flag must be set before Submit runs, because Submit reads it for every entry to
            // decide whether to capture keys.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }
        #endregion Mapeando key das classes

        #region Código default do domainservice

        /// <summary>
        /// Método Default do domainservice responsável por inicializar o contexto, objectcontext, etc
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
            // Guarded so the base setup and the authorization context are built only on the first
            // call; later calls, including those from SubmitData, do nothing.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the authorization context set up by the base with one whose service
                // provider wraps this service, so Authorize(this) checks can reach this instance.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(
                    new MidExportaXmlDSServiceProvider(this)
                    ); //Método atualizado para pegar o usuário logado
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Método Responsável por criar o contexto do entityframework, caso já tenha sido criado, o método retorna o ObjectContext criado
        /// </summary>
        /// <returns></returns>
        protected override EDM.MID6601 CreateObjectContext()
        {
            // Built on first use and cached; every later call returns the same instance.
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, Headers);
                // int.MaxValue seconds, so commands run on this context effectively never time
                // out.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }
        #endregion Código default do domainservice

        #region Métodos para suporte em logica customizada.
        /// <summary>
        /// Método que retorna o ChangeSet atual da classe.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until Submit has run once.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Método que retorna o EDM do contexto.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public EDM.MID6601 GetEDM()
        {
            // The base ObjectContext property calls CreateObjectContext on first access, so this
            // also creates the context if nothing has yet.
            return this.ObjectContext;
        }

        /// <summary>
        /// Método utilizado para adicionar modificações no contexto.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="originalEntity">Versão original da entidade no banco de dados.</param>
        /// <param name="operation">Operação para modificar a entidade.</param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only records the change on the context; nothing reaches the database until
            // SaveChanges runs, either through SaveCustomChanges or through a Submit.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Método utilizado para adicionar operações no contexto.
        /// </summary>
        /// <param name="changedEntity">Entidade alterada.</param>
        /// <param name="originalEntity">Versão original da entidade no banco de dados.</param>
        /// <param name="operation">Operação para modificar a entidade.</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name, so both enums must
            // share names; a name with no match makes Enum.Parse throw ArgumentException. Entry id
            // 0 is enough for a single-entry set.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Submit needs the service context set, so Initialize runs first; after the first call
            // it is a no-op.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Método utilizado para adicionar operações no contexto.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids follow list positions 0 to n-1, so they are unique within the change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(
                    new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                );
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Método que persiste as alterações efetuadas.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave moves saved entries to Unchanged. Unlike Submit, no
            // TransactionScope is opened here.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false makes Submit return false before anything is saved; at present it always
        /// allows the save.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called before base Submit, so it sees the change set before any Insert, Update or Delete
        /// method runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            

        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before the base
        /// save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called only after keys are refreshed and just before the scope is completed, so it still
        /// runs inside the open transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Whatever this returns replaces the incoming change set: it is what gets saved and what
        /// currentChangeSet holds.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the hooks in a fixed order (validate, saving, base submit, transacted, commit,
        /// saved), so a hook added later sees a predictable state.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;

            try
            {
                // The adjusted set is stored before validation, so GetChangeSet returns it even
                // when validation fails.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet); //arruma ordem de gravação

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);
                // Base Submit authorizes and validates, calls the Insert, Update and Delete
                // methods below, and then calls PersistChangeSet, which opens transactionScope.
                success = base.Submit(changeSet);

                //ajusta o mapeamento de keys das entidades atualizadas
                if (changeSet.HasError == false && !this.transactionScope.IsNull())
                {
                    // This block runs only when the set has no errors and PersistChangeSet opened
                    // a scope. If validation stopped the base before persisting, transactionScope
                    // is still null and nothing here runs.
                    object realValue = null;
                    object tempValue = null;
                    string keyName = string.Empty;

                    // Entries are handled in change set order, so the key mappings come out in
                    // that same order.
                    foreach (ChangeSetEntry cse in changeSet.ChangeSetEntries)
                    {
                        //traz a chave de controle
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key only
                            // that part is mapped. It is read before RefreshKeys so that tempValue
                            // holds the value from before the save.
                            keyName = cse.Entity.GetType().GetKeyProperties().First();
                            tempValue = cse.Entity.GetPropertyValue(keyName);
                        }

                        //atualiza os keys
                        if (cse.Entity is Entity && changeSet.GetChangeOperation(cse.Entity) == ChangeOperation.Insert)
                            ((Entity)cse.Entity).RefreshKeys();

                        //guarda a o key antigo, e o key real do banco de dados
                        if (this._controlKeyMapping)
                        {
                            // Read after RefreshKeys, so for inserts this is the value as
                            // refreshed; for updates and deletes it is normally the same as
                            // tempValue.
                            realValue = cse.Entity.GetPropertyValue(keyName);

                            //armazena a chave da entidade em uma lista
                            this._keyMappings.Add(
                                new DataKeyMapping
                                {
                                    EntityTypeName = cse.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue
                                }
                            );
                        }
                    }

                    // Runs inside the still-open transaction, before Complete.
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the scope to commit when it is disposed in the finally block.
                    // Without it, Dispose rolls the save back, which is what happens on any
                    // exception or error.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the original message and the original's
                // InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing commits if Complete ran and rolls back otherwise. Nulling the field
                // keeps the next Submit from seeing a disposed scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Skipped when an exception is thrown or when validation returns false (that return
            // exits the try early), but reached when the change set ends with errors.
            this.OnSavedChanges(changeSet);

            return success;
        }

        /// <summary>
        /// Opened in PersistChangeSet and closed in Submit, so it spans the two methods and exists
        /// only during a Submit.
        /// </summary>
        private TransactionScope transactionScope;

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise it starts a new one;
            // ReadCommitted sets the isolation level for a new one.
            TransactionOptions transactionOptions = new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted };
            transactionScope = new TransactionScope(TransactionScopeOption.Required, transactionOptions);

            this.OnTransactingChanges(this.ChangeSet);

            // The base save runs inside the scope, which is left open here so that Submit can
            // refresh keys before completing it.
            bool success = base.PersistChangeSet();
            return success;
        }

        #endregion Métodos para suporte em logica customizada.

        #region Métodos para base de cálculo em javascript

        /// <summary>
        /// Método que retorna os metadados da entidade em formato serializado.
        /// </summary>
        /// <returns>Metadados serializados.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns the same text as GetMetaData, but the operation is exposed as having no side
            // effects.
            return this.GetMetaData(entityName);
        }


        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> referencias = new List<BeltaroEntityReferenceInfo>();
            // Only this one full name is recognised; any other name returns the serialized empty
            // list.
            if (entityName.InList("Beltaro.MID6601.BO.MidExportaXmlDS.MidExportaXmlConfig"))
            {
                referencias.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "MidExportaXmlConfig",
                        NameSpace = "Beltaro.MID6601.BO.MidExportaXmlDS",
                        ParentClassName = null,
                        DisplayName = "MidExportaXmlConfig",
                        ClearMethodName = "ClearMidExportaXmlConfig",
                        QueryMethodName = "GetPagedMidExportaXmlConfig",
                        CountingMethodName = "GetMidExportaXmlConfigCounting",
                        Properties = Type.GetType("Beltaro.MID6601.BO.MidExportaXmlDS.MidExportaXmlConfig").GetFunctionalPoints(false)
                    }
                );
            }
            // The list is always serialized, even when empty, so callers always get text back.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referencias);
        }

        #endregion Métodos para base de cálculo em javascript

        #region Métodos Gerados

        /// <summary>
        /// Método para geração de entidade vazia
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidExportaXmlConfig> ClearJsonMidExportaXmlConfig()
        {
            // Same result as ClearMidExportaXmlConfig, exposed as having no side effects.
            return ClearMidExportaXmlConfig();
        }

        /// <summary>
        /// Método para geração de entidade vazia
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidExportaXmlConfig> ClearMidExportaXmlConfig()
        { 
            // A single new instance that is never attached to the context, so nothing is saved
            // unless the client later submits it as an insert.
            return new List<MidExportaXmlConfig>()
            {
                new MidExportaXmlConfig()
            };
        }

        /// <summary>
        /// Query responsável por retornar todos os registros do EntitySet: JSON MID_EXPORTA_XML_CONFIG
        /// </summary>
        /// <returns>Mesmo resultado.</returns>
        [Query(HasSideEffects = false)]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        [MidExportaXmlConfigQueryCustomAuthorization]
        public IQueryable<MidExportaXmlConfig> GetJsonMidExportaXmlConfig()
        {
            // Calling the main query from here changes only the entry operation name, and that
            // name is in the main query's allowed list.
            return GetMidExportaXmlConfig();

        }

        /// <summary>
        /// Query responsável por retornar todos os registros do EntitySet: MID_EXPORTA_XML_CONFIG
        /// </summary>
        /// <returns>Mesmo resultado.</returns>
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        [MidExportaXmlConfigQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidExportaXmlConfig> GetMidExportaXmlConfig()
        {
            // If IsSecure is already true, the explicit check is skipped entirely.
            if (!this.IsSecure)
            {
                // The explicit check runs unless the current operation is this query or its Json
                // form. Names are wrapped in commas to avoid partial matches:
                // ",GetMidExportaXmlConfigNoAssociations," is not found in the list even though it
                // starts with GetMidExportaXmlConfig, so calling this from that operation still
                // runs the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidExportaXmlConfig,GetJsonMidExportaXmlConfig,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Marks the instance as authorized, so later calls on it skip the check.
                    this.IsSecure = true;
                }
            }

            ObjectSet<EDM.MID_EXPORTA_XML_CONFIG> query = this.ObjectContext.MID_EXPORTA_XML_CONFIG;
            // The projection is deferred and translated to SQL only when the result is enumerated,
            // so all three columns are read in a single query.
            IQueryable<MidExportaXmlConfig> result = query.Select(entity0 => new MidExportaXmlConfig
			{
				Chave = entity0.CHAVE,
				Secao = entity0.SECAO,
				Valor = entity0.VALOR
			}
			);
            // OnSearching may replace result through the ref parameter; this plain query passes
            // false and no search list.
            MidExportaXmlConfig.OnSearching(ref result, false, null);
            return result;
        }

        #endregion

        #region Query sem Associações

        [Query(HasSideEffects = false)]
        [MidExportaXmlConfigQueryCustomAuthorization]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        public IQueryable<MidExportaXmlConfig> GetJsonMidExportaXmlConfigNoAssociations()
        {
            return GetMidExportaXmlConfigNoAssociations();
        }

        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidExportaXmlConfigQueryCustomAuthorization]
        public IQueryable<MidExportaXmlConfig> GetMidExportaXmlConfigNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidExportaXmlConfigNoAssociations,GetJsonMidExportaXmlConfigNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            ObjectSet<EDM.MID_EXPORTA_XML_CONFIG> query = this.ObjectContext.MID_EXPORTA_XML_CONFIG;
            // The same projection as the unfiltered query; only the flag passed to OnSearching
            // differs.
            IQueryable<MidExportaXmlConfig> result = query.Select(entity0 => new MidExportaXmlConfig
			{
				Chave = entity0.CHAVE,
				Secao = entity0.SECAO,
				Valor = entity0.VALOR
			}
			);
            // Passes true where GetMidExportaXmlConfig passes false.
            MidExportaXmlConfig.OnSearching(ref result, true, null);
            return result;
        }

        #endregion

		#region Query com EntitySearch

		[Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search text under the Guid's string form, so
            // GetMidExportaXmlConfigByEntitySearchId can look it up later.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
            return;
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached search; later lookups by this id find nothing and so return all
            // rows.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
            return;
        }


        
        [Query(HasSideEffects = true)]
        public IQueryable<MidExportaXmlConfig> GetMidExportaXmlConfigByEntitySearchId(Guid entitySearchId)
        {
            //pesquisa o filtro salvo
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // A missing or non-string cache entry becomes null through the as cast, and is passed
            // on as empty search text, which matches every row.
            return this.GetMidExportaXmlConfigByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidExportaXmlConfig> GetMidExportaXmlConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            //pesquisa o filtro salvo
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Same lookup as the method above, but passed to the NoAssociations search.
            return this.GetMidExportaXmlConfigByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

        
        [Ignore()]
        public IEnumerable<MidExportaXmlConfig> GetMidExportaXmlConfigByExample(MidExportaXmlConfig entity)
        {
            // The search built from the example entity is serialized here and deserialized again
            // inside the search method, because that method takes only text.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetMidExportaXmlConfigByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidExportaXmlConfig> GetMidExportaXmlConfigByExampleNoAssociations(MidExportaXmlConfig entity)
        {
            // Same round trip as the method above, sent to the NoAssociations variant.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetMidExportaXmlConfigByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        [Query(HasSideEffects = false)]
        [MidExportaXmlConfigQueryCustomAuthorization]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        public IQueryable<MidExportaXmlConfig> GetJsonMidExportaXmlConfigByEntitySearch(string serializedEntitySearch)
        {
            // Entry through this Json operation is in the main method's allowed list, so that
            // method does not repeat the explicit check.
            return GetMidExportaXmlConfigByEntitySearch(serializedEntitySearch);

        }

        
        [MidExportaXmlConfigQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        public IQueryable<MidExportaXmlConfig> GetMidExportaXmlConfigByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidExportaXmlConfigByEntitySearch,GetJsonMidExportaXmlConfigByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // When IsNullOrEmpty holds for the text, an empty list is used, which leads to the
            // match-all predicate below.
            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Variável bodyResult terá a clausula where em formato de texto utilizada para a comunicação com o entityframework
            string bodyResult = string.Empty;
            List<ObjectParameter> alParameters = new List<ObjectParameter>(); // lista de parametros da entidade.

            // The converted list builds the where clause, while the original list is what
            // OnSearching receives.
            List<EntitySearch> esConverted = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(MidExportaXmlConfig), true);

            // Fills bodyResult with Entity SQL text over the alias "it" and appends the matching
            // ObjectParameters to alParameters.
            esConverted.GetEntityQueryExpression(ref bodyResult, alParameters, "", "it", 0);

            if (bodyResult.IsNullOrEmpty())
            {
                // With no conditions, "true" makes the Entity SQL Where return every row.
                bodyResult = "true";
            }

            // ObjectQuery.Where takes an Entity SQL predicate and binds the parameters by name, so
            // the values never get spliced into the text.
            ObjectQuery<EDM.MID_EXPORTA_XML_CONFIG> query1 = this.ObjectContext.MID_EXPORTA_XML_CONFIG.Where(bodyResult, alParameters.ToArray());
            IQueryable<MidExportaXmlConfig> result = query1.Select(entity0 => new MidExportaXmlConfig
			{
				Chave = entity0.CHAVE,
				Secao = entity0.SECAO,
				Valor = entity0.VALOR
			}
			);
            // Passes the deserialized list so that OnSearching can see the original conditions.
            MidExportaXmlConfig.OnSearching(ref result, false, query);
            return result;
        }

        #endregion

		 #region Query sem Associações

        [Query(HasSideEffects = false)]
        [MidExportaXmlConfigQueryCustomAuthorization]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        public IQueryable<MidExportaXmlConfig> GetJsonMidExportaXmlConfigByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidExportaXmlConfigByEntitySearchNoAssociations(serializedEntitySearch);
        }


        [MidExportaXmlConfigQueryCustomAuthorization]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidExportaXmlConfig> GetMidExportaXmlConfigByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidExportaXmlConfigByEntitySearchNoAssociations,GetJsonMidExportaXmlConfigByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Variável bodyResult terá a clausula where em formato de texto utilizada para a comunicação com o entityframework
            string bodyResult = string.Empty;
            List<ObjectParameter> alParameters = new List<ObjectParameter>(); // lista de parametros da entidade.

            // The filter is built the same way as in the search above; only the OnSearching flag
            // differs.
            List<EntitySearch> esConverted = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(MidExportaXmlConfig), true);

            esConverted.GetEntityQueryExpression(ref bodyResult, alParameters, "", "it", 0);

            if (bodyResult.IsNullOrEmpty())
            {
                bodyResult = "true";
            }

            ObjectQuery<EDM.MID_EXPORTA_XML_CONFIG> query1 = this.ObjectContext.MID_EXPORTA_XML_CONFIG.Where(bodyResult, alParameters.ToArray());
            IQueryable<MidExportaXmlConfig> result = query1.Select(entity0 => new MidExportaXmlConfig
			{
				Chave = entity0.CHAVE,
				Secao = entity0.SECAO,
				Valor = entity0.VALOR
			}
			);
            // Passes true here, while GetMidExportaXmlConfigByEntitySearch passes false.
            MidExportaXmlConfig.OnSearching(ref result, true, query);
            return result;
        }

        #endregion

		#region GetPaged

        [Query(HasSideEffects = false)]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        [MidExportaXmlConfigQueryCustomAuthorization]
        public IQueryable<MidExportaXmlConfig> GetJsonPagedMidExportaXmlConfig(string serializedEntitySearch, int skip, int take)
        {
            // Parameters are passed unchanged, so skip and take keep the meaning they have in the
            // paged query.
            return GetPagedMidExportaXmlConfig(serializedEntitySearch, skip, take);
        }

        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        [MidExportaXmlConfigQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidExportaXmlConfig> GetPagedMidExportaXmlConfig(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidExportaXmlConfig,GetJsonPagedMidExportaXmlConfig,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Variável bodyResult terá a clausula where em formato de texto utilizada para a comunicação com o entityframework
            string bodyResult = string.Empty;
            List<ObjectParameter> alParameters = new List<ObjectParameter>(); // lista de parametros da entidade.

            // The filter is built the same way as in the other searches, so a page is a slice of
            // the same rows they return.
            List<EntitySearch> esConverted = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(MidExportaXmlConfig), true);
            esConverted.GetEntityQueryExpression(ref bodyResult, alParameters, "", "it", 0);

            if (bodyResult.IsNullOrEmpty())
            {
                bodyResult = "true";
            }

            // Sorting by CHAVE then SECAO gives a stable row order across pages. LINQ to Entities
            // also requires an ordered query before Skip.
            IOrderedQueryable<EDM.MID_EXPORTA_XML_CONFIG> query1 = this.ObjectContext.MID_EXPORTA_XML_CONFIG.Where(bodyResult, alParameters.ToArray()).OrderBy(entity0 => entity0.CHAVE).ThenBy(entity0 => entity0.SECAO);
            IQueryable<MidExportaXmlConfig> result = query1.Select(entity0 => new MidExportaXmlConfig
			{
				Chave = entity0.CHAVE,
				Secao = entity0.SECAO,
				Valor = entity0.VALOR
			}
			).Skip(skip).Take(take);
            // OnSearching receives the query that is already paged.
            MidExportaXmlConfig.OnSearching(ref result, true, query);
            return result;
        }

        #endregion

        #region Count Method

        /// <summary>
        /// Método que retorna a quantidade de registros processados na pesquisa baseada em EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        [MidExportaXmlConfigQueryCustomAuthorization]
        [MidExportaXmlConfigQueryCustomAuthorizationAuto]
        public int GetMidExportaXmlConfigCounting(string serializedEntitySearch)
        {
            // Uses the same filter-building as the searches, so it counts the rows matching the
            // filter before paging and without the OnSearching step.
            List<EntitySearch> query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Variável bodyResult terá a clausula where em formato de texto utilizada para a comunicação com o entityframework
            string bodyResult = string.Empty;
            List<ObjectParameter> alParameters = new List<ObjectParameter>(); // lista de parametros da entidade.

            List<EntitySearch> esConverted = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(MidExportaXmlConfig), true);

            esConverted.GetEntityQueryExpression(ref bodyResult, alParameters, "", "it", 0);

            if (bodyResult.IsNullOrEmpty())
            {
                bodyResult = "true";
            }

            ObjectQuery<EDM.MID_EXPORTA_XML_CONFIG> query1 = this.ObjectContext.MID_EXPORTA_XML_CONFIG.Where(bodyResult, alParameters.ToArray());

            // Projecting to a constant lets Count run as one aggregate query without reading any
            // columns.
            return query1.Select(entity => 1).Count();
        }
        
        #endregion

		#region Métodos de atualiação da entidade

        [MidExportaXmlConfigUpdateCustomAuthorization]
        [MidExportaXmlConfigUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidExportaXmlConfig(MidExportaXmlConfig entity)
        {
            if (!this.IsSecure)
            {
                // Unlike the queries, this compares against a single operation name, so any entry
                // other than UpdateMidExportaXmlConfig runs the explicit check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidExportaXmlConfig")
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Only marks the entity for update on the context, with no original values; the write
            // happens in PersistChangeSet within Submit's transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        #endregion

		#region Métodos de inserção na entidade

        [MidExportaXmlConfigInsertCustomAuthorization]
        [MidExportaXmlConfigInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertMidExportaXmlConfig(MidExportaXmlConfig entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidExportaXmlConfig")
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Marks the entity for insert; its database key is read back later by RefreshKeys in
            // Submit.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        #endregion

		#region Métodos de exclusão na entidade

        [MidExportaXmlConfigDeleteCustomAuthorizationAuto]
        [MidExportaXmlConfigDeleteCustomAuthorization]
        [Delete]
        public void DeleteMidExportaXmlConfig(MidExportaXmlConfig entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidExportaXmlConfig")
                {
                    AuthorizationResult authResult = new MidExportaXmlConfigDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Marks the entity for delete, with no original values; the row is removed when the
            // change set is persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion

    
        #region Métodos agrupados

        [Invoke(HasSideEffects = true)]
        public void ZerarControles()
        {
            // Works through a new MidExportaXmlRules instance and does not use this service's
            // context or transaction.
            new MidExportaXmlRules().ZeraControles();
        }

        #endregion
    }
}
