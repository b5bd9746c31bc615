namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS {
    // O cabeçalho “using” são originários do Domain Service (persistência)

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using System.Transactions;
    using Beltaro.Business.Tools;

    [DomainIdentifierAttribute("ProcessorOverviewMidNotaNfeEventoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    
    [MidNotaNfeEventoDSDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class MidNotaNfeEventoDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        #region Constructors
        /// <summary>
        /// Class constructor
        /// </summary>
        public MidNotaNfeEventoDSDomainService() : this("", null, null) { }
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="connectionString"></param>
        public MidNotaNfeEventoDSDomainService(string connectionString) : this(connectionString, null, null) { }
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="headers">Dicionário de cabeçalhos HTTP</param>
        public MidNotaNfeEventoDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        /// <summary>
        /// Class constructor
        /// </summary>
        public MidNotaNfeEventoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="connectionString"></param>
        public MidNotaNfeEventoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Obtém ou define o indicador de Domain Service Seguro (p/ uso de Security.DomainService)
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Dicionário de cabeçalhos HTTP
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        #endregion

        #region Private fields
        /// <summary>
        /// Private class fields
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Private class fields
        /// </summary>
        private bool _controlKeyMapping = false;
        private global::Beltaro.MID6601.EDM.MID6601 dataContext;
        private string connectionString;
        #endregion

        #region Public methods
        /// <summary>
        /// Add client changes directily to database
        /// </summary>
        /// <param name="changeSetEntries"></param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }
        #endregion

        #region Initialize methods
        private bool _isInitialized;
        /// <summary>
        /// Initialize class
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context) {
            if (!this._isInitialized) {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidNotaNfeEventoDSServiceProvider(this));
                this._isInitialized = true;
            }
        }
        #endregion
        #region Create a custom DataContext
        /// <summary>
        /// Create a EDM object reference
        /// </summary>
        protected override MID6601 CreateObjectContext() {

            if (this.dataContext == null) {
                // Implement connection string property
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }
        #endregion
        #region IDataServiceContext
        [Ignore()]
        public ChangeSet GetChangeSet() {
            return this.currentChangeSet;
        }


        [Ignore()]
        public MID6601 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Add custom changes
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Submit one entity change to database
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            ChangeSetEntry[] ChangeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            this.Submit(new ChangeSet(ChangeSetEntries));
        }

        /// <summary>
        /// Submit entity changes to database
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> ChangeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
                ChangeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            this.Initialize(context);
            this.Submit(new ChangeSet(ChangeSetEntries));
        }

        /// <summary>
        /// Save custom changes after 'SubmitData'
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }


        #endregion

        #region Submit methods

        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }
        private void OnSavingChanges(ChangeSet changeSet) { }
        private void OnSavedChanges(ChangeSet changeSet) { }
        private void OnTransactingChanges(ChangeSet changeSet) { }
        private void OnTransactedChanges(ChangeSet changeSet) { }
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }

        /// <summary>
        /// Submit one changeSet to database
        /// </summary>
        /// <param name="changeset"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet) {
            bool result = false;

            try {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                if (!changeSet.HasError && !this.transactionScope.IsNull()) {
                    object propertyValue = null;
                    object tempPropertyValue = null;
                    var idPropertyName = string.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries) {
                        if (_controlKeyMapping) {
                            idPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                            tempPropertyValue = entry.Entity.GetPropertyValue(idPropertyName);
                        }

                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping) {
                            propertyValue = entry.Entity.GetPropertyValue(idPropertyName);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = propertyValue, TempValue = tempPropertyValue });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex) {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally {
                if (!this.transactionScope.IsNull()) {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            OnSavedChanges(changeSet);

            return result;
        }

        private ChangeSet currentChangeSet;

        private TransactionScope transactionScope;

        protected override bool PersistChangeSet() {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }


        #endregion

        #region Query methods

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetAllJsonLookUpMservicoDetalhe() {
            return GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetAllLookUpMservicoDetalhe() {
            return GetLookUpMservicoDetalhe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalheByEntitySearch(string serializedEntitySearch) {
            return GetLookUpMservicoDetalhe(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetJsonLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue) {
            return GetLookUpMservicoDetalhe(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_SERVICO_DETALHE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpMservicoDetalhe";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            IQueryable<LookUpMservicoDetalhe> result;

            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((((propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="))));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            var valueParameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {

                var localEntitySearch = new List<EntitySearch>();
                localEntitySearch.Add(entitySearch);

                var entityModel = EntitySearch.ReplaceFieldToFilterDataKey(localEntitySearch, typeof(LookUpMservicoDetalhe), true);

                entityModel.GetEntityQueryExpression(ref entityQueryExpression, valueParameters, "", "it", 0);
            }


            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // Create an unique result point
            result = this.ObjectContext.MID_SERVICO_DETALHE.
                        Where(entityQueryExpression, valueParameters.ToArray()).
                        Select(entity => new { entity, entityAl1 = entity.MSERVICO_TIPO }).
                        Select(
                                v0 => new LookUpMservicoDetalhe { DescrServicoTipo = v0.entityAl1.DESCR_SERVICO_TIPO, IdServicoDetalhe = v0.entity.ID_SERVICO_DETALHE, LxGrupoServico = v0.entityAl1.LX_GRUPO_SERVICO }
                              );

            return result;
        }


        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfe> GetAllJsonLookUpMnotaNfe() {
            return GetLookUpMnotaNfe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfe> GetAllLookUpMnotaNfe() {
            return GetLookUpMnotaNfe(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfe> GetLookUpMnotaNfeByEntitySearch(string serializedEntitySearch) {
            return GetLookUpMnotaNfe(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfe> GetJsonLookUpMnotaNfe(string propertyName, string serializedPropertyValue) {
            return GetLookUpMnotaNfe(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfe> GetLookUpMnotaNfe(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_NOTA_NFE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = "LookUpMnotaNfe";

            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            IQueryable<LookUpMnotaNfe> result;

            if (!propertyValue.IsNullOrEmpty()) {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((((propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="))));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            var valueParameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) {

                var localEntitySearch = new List<EntitySearch>();
                localEntitySearch.Add(entitySearch);

                var entityModel = EntitySearch.ReplaceFieldToFilterDataKey(localEntitySearch, typeof(LookUpMnotaNfe), true);

                entityModel.GetEntityQueryExpression(ref entityQueryExpression, valueParameters, "", "it", 0);
            }


            var economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (economicGroupFilter != "true") {
                entityQueryExpression = (entityQueryExpression.IsNullOrEmpty() ? string.Empty : "(" + entityQueryExpression + ") And ") + economicGroupFilter;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // Create an unique result point
            result = this.ObjectContext.MID_NOTA_NFE.
                        Where(entityQueryExpression, valueParameters.ToArray()).
                        Select(
                                entity => new LookUpMnotaNfe { IdNota = entity.ID_NOTA }
                              );

            return result;
        }

        #endregion

        #region Metadata for DomainService
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName) {
            List<BeltaroEntityReferenceInfo> metaInfo = new List<BeltaroEntityReferenceInfo>();

            // Add all DTOs
            if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento" }))
                metaInfo.Add(new BeltaroEntityReferenceInfo {
                    ClassName = "MidNotaNfeEvento",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaNfeEventoDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaNfeEvento",
                    ClearMethodName = "ClearMidNotaNfeEvento",
                    QueryMethodName = "GetPagedMidNotaNfeEvento",
                    CountingMethodName = "GetMidNotaNfeEventoCounting",
                    Properties = System.Type.GetType("Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento").GetFunctionalPoints()
                });
            

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaInfo);
        }

        #endregion

        #region Query for MidNotaNfeEvento

        /// <summary>
        /// Serializa e retorna uma instância vazia do objeto MidNotaNfeEvento para o cliente
        /// Serializes and returns an empty instance of MidNotaNfeEvento to client
        /// </summary>
        /// <returns>Uma instância vazia do objeto MidNotaNfeEvento / An empty instance of MidNotaNfeEvento</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfeEvento> ClearJsonMidNotaNfeEvento() {
            return this.ClearMidNotaNfeEvento();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfeEvento> ClearMidNotaNfeEvento() {
            return new List<MidNotaNfeEvento>() { new MidNotaNfeEvento() };
        }
        
        
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEvento() {
            return GetMidNotaNfeEvento();
        }
                
        /// <summary>
        /// Retorna 'Query' dos eventos da NFe que atendem aos critérios especificados e não
        ///  carrega as suas associações.
        /// </summary>
        /// <returns>'Query' dos eventos da NFe que atendem aos critérios especificados.</returns>
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoNoAssociations() {
            return GetMidNotaNfeEventoNoAssociations();
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }


        [Query(HasSideEffects = true)]
        // Serializa e retorna a pesquisa por identificador estruturado da entidade MidNotaNfeEvento
        // Serializes and returns MidNotaNfeEvento search by structured identifier
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchId(Guid entitySearchId) {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeEventoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        // Serializa e retorna a pesquisa por identificador estruturado da entidade MidNotaNfeEvento
        // Serializes and returns MidNotaNfeEvento search by structured identifier
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfeEvento> GetMidNotaNfeEventoByExample(MidNotaNfeEvento entity) {
            var entityEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityEntitySearch);

            return this.GetMidNotaNfeEventoByEntitySearch(serializedEntitySearch);
        }
#if !SILVERLIGHT
        /// <returns>IEnumerable<MidNotaNfeEvento> -- Eventos da NFe encontrados que satisfazem os critérios informados em entity.</returns>
        [Ignore]
        public IEnumerable<MidNotaNfeEvento> GetMidNotaNfeEventoByExampleNoAssociations(MidNotaNfeEvento entity) {
            var entityEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityEntitySearch);

            return this.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }
#endif
        [Query(HasSideEffects = false)]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoByEntitySearch(string serializedEntitySearch) {
            return this.GetMidNotaNfeEventoByEntitySearch(serializedEntitySearch);
        }

        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return this.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeEvento> GetJsonPagedMidNotaNfeEvento(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedMidNotaNfeEvento(serializedEntitySearch, skip, take);
        }
        #endregion

        #region Submit for MidNotaNfeEvento




        [Update]

        [MidNotaNfeEventoUpdateCustomAuthorizationAuto]

        [MidNotaNfeEventoUpdateCustomAuthorization]
        public void UpdateMidNotaNfeEvento(MidNotaNfeEvento entity) {
            if (!this.IsSecure)
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaNfeEvento") {
                }
                else {
                    this.IsSecure = true;
        
                    AuthorizationResult authorizationResult;
                                        authorizationResult = new MidNotaNfeEventoUpdateCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }


        [Insert]

        [MidNotaNfeEventoInsertCustomAuthorization]

        [MidNotaNfeEventoInsertCustomAuthorizationAuto]
        public void InsertMidNotaNfeEvento(MidNotaNfeEvento entity) {
            if (!this.IsSecure)
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaNfeEvento") {
                }
                else {
                    this.IsSecure = true;
        
                    AuthorizationResult authorizationResult;
                                        authorizationResult = new MidNotaNfeEventoInsertCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }


        [MidNotaNfeEventoDeleteCustomAuthorizationAuto]

        [Delete]

        [MidNotaNfeEventoDeleteCustomAuthorization]
        public void DeleteMidNotaNfeEvento(MidNotaNfeEvento entity) {
            if (!this.IsSecure)
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaNfeEvento") {
                }
                else {
                    this.IsSecure = true;
        
                    AuthorizationResult authorizationResult;
                                        authorizationResult = new MidNotaNfeEventoDeleteCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                }

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion

    }
}
