namespace Beltaro.MID6601.BO.MidContingenciaUfDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Text;
    using System.Xml.Serialization;
    using Beltaro.MID6601.EDM;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// DomainService class for Beltaro.MID6601.Repositorio.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewMidContingenciaUfDSDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [MidContingenciaUfDSDomainServiceCustomAuthorization()]
    public class MidContingenciaUfDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Gets or sets a flag that determines if the service methods have already been authorized or not.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// This member holds the current data context instance
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;

        /// <summary>
        /// This member holds the 'ConnectionString' member value for a specific customer of Beltaro BackOffice Framework.
        /// </summary>
        /// <remarks>
        /// The 'ConnectionString' is the one present as a setting of this project.
        /// </remarks>
        private string connectionString;

        /// <summary>
        /// This member indicates whether the service context has already been initialized.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// This member holds the change set currently being submitted.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// This member holds the transaction used while persisting the change set.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// This member holds cross cutting information sent by the client side.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MidContingenciaUfDSDomainService() :
            this("", null, null)
        {
        }

        /// <summary>
        /// Non default constructor, implemented to be possible reuse a specific data context in the server side.
        /// </summary>
        /// <param name="connectionString">The 'ConnectionString' is the one present as a setting of this project.</param>
        public MidContingenciaUfDSDomainService(string connectionString) :
            this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Non default constructor, implemented to be possible reuse a specific data context in the server side.
        /// </summary>
        /// <param name="headers">The headers originated from the client application in case the parent DomainContext is linked with a ClientBase<T> instance.</param>
        public MidContingenciaUfDSDomainService(Dictionary<string, string> headers) :
            this("", null, headers)
        {
        }

        /// <summary>
        /// Non default constructor, implemented to be possible reuse a specific data context in the server side.
        /// </summary>
        /// <param name="dataContext">An existing data context.</param>
        /// <param name="headers">The headers originated from the client application in case the parent DomainContext is linked with a ClientBase<T> instance.</param>
        public MidContingenciaUfDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) :
            this("", dataContext, headers)
        {
        }

        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Non default constructor, implemented to be possible reuse a specific data context in the server side.
        /// </summary>
        /// <param name="connectionString">The 'ConnectionString' is the one present as a setting of this project.</param>
        /// <param name="dataContext">An existing data context.</param>
        /// <param name="headers">The headers originated from the client application in case the parent DomainContext is linked with a ClientBase<T> instance.</param>
        public MidContingenciaUfDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Custom method implemented to be possible save entities to database manually.
        /// This implementation works to people change the database that the system connects before save entities.
        /// </summary>
        /// <param name="changeSetEntries">A set of change entries that must be tracked by the execution context</param>
        /// <returns>A list of changes (i.e. auto-increments) that must be applied to the client.</returns>
        [IgnoreAttribute]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
    
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            
            return this._keyMappings;
        }

        /// <summary>
        /// Initializes the service context.
        /// </summary>        
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new MidContingenciaUfDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Implements the entity framework context.
        /// </summary>
        /// <returns>The type derived from ObjectContext.</returns>
        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }

            return this.dataContext;
        }

        /// <summary>
        /// Method used to get a ChangeSet representing the changes to the current contents of the ObjectStateManager and all related objects.
        /// </summary>
        /// <returns>A ChangeSet</returns>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Method to get the current EDM associated with the DomainService.
        /// </summary>
        /// <returns>The current data context.</returns>
        [IgnoreAttribute]
        public MID6601 GetEDM()
        {
            return base.ObjectContext;
        }

        /// <summary>
        /// Applies the specified changes to the entity.
        /// </summary>
        /// <param name="changedEntity">The entity with the new values applied.</param>
        /// <param name="originalEntity">The new entity containing the original values.</param>
        /// <param name="operation">The change operation that should be handled.</param>
        [IgnoreAttribute]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submits data (insert, update, delete) to the EDM.
        /// </summary>
        /// <param name="context">The context for the operation.</param>
        /// <param name="changedEntity">The entity with the new values applied.</param>
        /// <param name="originalEntity">The new entity containing the original values.</param>
        /// <param name="operation">The change operation that should be handled.</param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Submits data (insert, update, delete) to the EDM.
        /// </summary>
        /// <param name="context">The context for the operation.</param>
        /// <param name="entityChanges">An array whith the object changed on the client side.</param>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Submit changes in the EDM.
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            base.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Custom method called just before to validate entities.
        /// </summary>
        /// <param name="changeSet">A set of change entries that must be tracked by the execution context</param>
        /// <returns>A value that determines if the persistance context of the entity framework must continue executing the submit action.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Custom method called just before to submit changes to the database.
        /// </summary>
        /// <param name="changeSet">A set of change entries that must be tracked by the execution context</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Custom method called just after to submit changes to the database.
        /// </summary>
        /// <param name="changeSet">A set of change entries that must be tracked by the execution context</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Custom method called just after to start db transaction.
        /// </summary>
        /// <param name="changeSet">A set of change entries that must be tracked by the execution context</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Custom method called just before to complete db transaction.
        /// </summary>
        /// <param name="changeSet">A set of change entries that must be tracked by the execution context</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Custom method to adjust hierarchy.
        /// </summary>
        /// <param name="changeSet">The ChangeSet.</param>
        /// <returns>The new ChangeSet.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Custom method to submit changes.
        /// </summary>
        /// <param name="changeSet">A set of change entries that must be tracked by the execution context.</param>
        /// <returns>A value that determines if entities was saved.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submited = false;

            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                submited = base.Submit(changeSet);

                // Give a chance of set new ids for all entities participant of the persistance context.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object newValue = null;
                    object oldValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            oldValue = entry.Entity.GetPropertyValue(keyProperty);
                        }
                        
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();
                        }

                        // persisting id's
                        if (this._controlKeyMapping)
                        {
                            newValue = entry.Entity.GetPropertyValue(keyProperty);

                            this._keyMappings.Add(new Beltaro.Data.DataKeyMapping
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = newValue,
                                TempValue = oldValue
                            });
                        }
                    }
                  
                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);
            return submited;
        }

        /// <summary>
        /// Custom method to persist change set.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            return base.PersistChangeSet();
        }

        ///<summary>
        ///Returns all LookUpGeoUnidadeFederacao entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        ///<summary>
        ///Returns all LookUpGeoUnidadeFederacao entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        ///<summary>
        ///Returns all LookUpGeoUnidadeFederacao entities with serialzied search.
        ///</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        ///<summary>
        ///Returns all LookUpGeoUnidadeFederacao entities with order specified and serialized filter.
        ///</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        ///<summary>
        ///Returns all GetLookUpGeoUnidadeFederacao entities with order specified, serialized filter and serialized search.
        ///</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearchFilter = serializedEntitySearch.IsNullOrEmpty()
                ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" }
                : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearchFilter.EntityName = "LookUpGeoUnidadeFederacao";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                ? null
                : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearchFilter.Expressions.Count > 0)
                {
                    entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                }

                entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "=="));
                entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string entitySqlExpression = string.Empty;

            #region Montar o SQL da busca

            var searchParameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearchFilter.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = new List<Beltaro.Tools.EntitySearch>();
                entitySearches.Add(entitySearchFilter);

                var replacedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpGeoUnidadeFederacao), true);
                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(replacedSearch, ref entitySqlExpression, searchParameters, "", "it", 0);
            }

            #endregion

            // adjusting consistency
            if (entitySqlExpression.IsNullOrEmpty())
            {
                entitySqlExpression = "true";
            }

            var entityQuery = base.ObjectContext.GEO_UNIDADE_FEDERACAO.Where(entitySqlExpression, searchParameters.ToArray());
            
            var query = entityQuery.Select(entity => new LookUpGeoUnidadeFederacao()
            {
                DescUf = ((System.String)(entity.DESC_UF)),
                IdUf = ((System.Int16)(entity.ID_UF)),
                SiglaUf = ((System.String)(entity.SIGLA_UF)),
            });
            
            return query;
        }

        ///<summary>
        ///Returns all LookUpMidProduto entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetAllJsonLookUpMidProduto()
        {
            return this.GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
        }

        ///<summary>
        ///Returns all LookUpMidProduto entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetAllLookUpMidProduto()
        {
            return this.GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
        }

        ///<summary>
        ///Returns all LookUpMidProduto entities with serialzied search.
        ///</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProdutoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidProduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        ///<summary>
        ///Returns all LookUpMidProduto entities with order specified and serialized filter.
        ///</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetJsonLookUpMidProduto(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidProduto(propertyName, serializedPropertyValue, string.Empty);
        }

        ///<summary>
        ///Returns all GetLookUpMidProduto entities with order specified, serialized filter and serialized search.
        ///</summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            Beltaro.Tools.EntitySearch entitySearchFilter = serializedEntitySearch.IsNullOrEmpty()
                ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "MID_PRODUTO" }
                : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearchFilter.EntityName = "LookUpMidProduto";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                ? null
                : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearchFilter.Expressions.Count > 0)
                {
                    entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                }

                entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "=="));
                entitySearchFilter.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string entitySqlExpression = string.Empty;

            #region Montar o SQL da busca

            var searchParameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearchFilter.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = new List<Beltaro.Tools.EntitySearch>();
                entitySearches.Add(entitySearchFilter);

                var replacedSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpMidProduto), true);
                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(replacedSearch, ref entitySqlExpression, searchParameters, "", "it", 0);
            }

            #endregion

            // adjusting consistency
            if (entitySqlExpression.IsNullOrEmpty())
            {
                entitySqlExpression = "true";
            }

            var entityQuery = base.ObjectContext.MID_PRODUTO.Where(entitySqlExpression, searchParameters.ToArray());
            
            var query = entityQuery.Select(entity => new LookUpMidProduto()
            {
                DescrProduto = ((System.String)(entity.DESCR_PRODUTO)),
                IdProduto = ((System.Int32)(entity.ID_PRODUTO)),
            });
            
            return query;
        }

        ///<summary>
        ///Returns metadata information about the entities recognized.
        ///</summary>
        /// <param name="entityName">The name of the entity that has the metadata information that needs to be returned.</param>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        ///<summary>
        ///Returns metadata information about the entities recognized.
        ///</summary>
        /// <param name="entityName">The name of the entity that has the metadata information that needs to be returned.</param>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> entityReferenceInfo = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            if (Beltaro.Tools.StringExtension.InList(entityName, "Beltaro.MID6601.BO.MidContingenciaUfDS.MidContingenciaUf"))
            {
                entityReferenceInfo.Add(
                    new Beltaro.Tools.BeltaroEntityReferenceInfo()
                    {
                        ClassName = "MidContingenciaUf",
                        NameSpace = "Beltaro.MID6601.BO.MidContingenciaUfDS",
                        ParentClassName = null,
                        DisplayName = "MidContingenciaUf",
                        ClearMethodName = "ClearMidContingenciaUf",
                        QueryMethodName = "GetPagedMidContingenciaUf",
                        CountingMethodName = "GetMidContingenciaUfCounting",
                        Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.MID6601.BO.MidContingenciaUfDS.MidContingenciaUf"), false)
                    });
            }

            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfo);
        }

        /// <summary>
        /// Clear the entity view.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidContingenciaUf> ClearJsonMidContingenciaUf()
        {
            return ClearMidContingenciaUf();
        }

        /// <summary>
        /// Clear the entity view.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidContingenciaUf> ClearMidContingenciaUf()
        {
            List<MidContingenciaUf> result = new List<MidContingenciaUf>();
            result.Add(new MidContingenciaUf());
            return result;
        }
        
        /// <summary>
        ///Returns all MidContingenciaUf entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = false)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetJsonMidContingenciaUf()
        {
            return this.GetMidContingenciaUf();
        }
        
        /// <summary>
        ///Returns all MidContingenciaUf entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = true)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUf()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidContingenciaUf,GetJsonMidContingenciaUf,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            IEnumerable<MidContingenciaUf> result_2 = new List<MidContingenciaUf>();
            return result_2;
        }
        
        /// <summary>
        ///Returns all MidContingenciaUf entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = false)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetJsonMidContingenciaUfNoAssociations()
        {
            return this.GetMidContingenciaUfNoAssociations();
        }
        
        /// <summary>
        ///Returns all MidContingenciaUf entities with order specified in SortExpression of the generated PagedView.
        ///</summary>
        [Query(HasSideEffects = true)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUfNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidContingenciaUfNoAssociations,GetJsonMidContingenciaUfNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            IEnumerable<MidContingenciaUf> result_2 = new List<MidContingenciaUf>();
            return result_2;
        }

        /// <summary>
        /// Stores a search definition in the web cache under the given Guid.
        /// </summary>
        /// <param name="entitySearchId">The entity Guid.</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the search definition stored in the web cache under the given Guid.
        /// </summary>
        /// <param name="entitySearchId">The entity Guid.</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
 
        /// <summary>
        /// Returns all MidContingenciaUf that has the same Guid.
        /// </summary>
        /// <param name="entitySearchId">The entity Guid.</param>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUfByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidContingenciaUfByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Returns all MidContingenciaUf that has the same Guid.
        /// </summary>
        /// <param name="entitySearchId">The entity Guid.</param>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidContingenciaUfByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUfByExample(MidContingenciaUf entity)
        {
            // transform entity in entitySearch...
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);

            return this.GetMidContingenciaUfByEntitySearch(serializedEntitySearch);
        }
        
        [IgnoreAttribute]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUfByExampleNoAssociations(MidContingenciaUf entity)
        {
            // transform entity in entitySearch...
            List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);

            return this.GetMidContingenciaUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Returns all MidContingenciaUf using serialized entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">A serialized entity search object.</param>
        [Query(HasSideEffects = false)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetJsonMidContingenciaUfByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidContingenciaUfByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Returns all MidContingenciaUf using serialized entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">A serialized entity search object.</param>
        [Query(HasSideEffects = true)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUfByEntitySearch(string serializedEntitySearch)
        {
			if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidContingenciaUfByEntitySearch,GetJsonMidContingenciaUfByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = new List<Beltaro.Tools.EntitySearch>();
            }
            
            IEnumerable<MidContingenciaUf> result_2 = new List<MidContingenciaUf>();
            return result_2;
        }

        /// <summary>
        /// Returns all MidContingenciaUf using serialized entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">A serialized entity search object.</param>
        [Query(HasSideEffects = false)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetJsonMidContingenciaUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidContingenciaUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Returns all MidContingenciaUf using serialized entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">A serialized entity search object.</param>
        [Query(HasSideEffects = true)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetMidContingenciaUfByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidContingenciaUfByEntitySearchNoAssociations,GetJsonMidContingenciaUfByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = new List<Beltaro.Tools.EntitySearch>();
            }
            
            IEnumerable<MidContingenciaUf> result_2 = new List<MidContingenciaUf>();
            return result_2;
        }
        
        /// <summary>
        ///Returns all MidContingenciaUf entities with order specified and serialized filter.
        ///</summary>
        [Query(HasSideEffects = false)]
        [MidContingenciaUfQueryCustomAuthorization()]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        public IEnumerable<MidContingenciaUf> GetJsonPagedMidContingenciaUf(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidContingenciaUf(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        ///Returns all MidContingenciaUf entities with order specified and serialized filter.
        ///</summary>
        [Query(HasSideEffects = true)]
        [MidContingenciaUfQueryCustomAuthorizationAuto()]
        [MidContingenciaUfQueryCustomAuthorization()]
        public IEnumerable<MidContingenciaUf> GetPagedMidContingenciaUf(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedMidContingenciaUf,GetJsonPagedMidContingenciaUf,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            else
            {
                List<Beltaro.Tools.EntitySearch> entitySearches = new List<Beltaro.Tools.EntitySearch>();
            }
            
            IEnumerable<MidContingenciaUf> result_2 = new List<MidContingenciaUf>();
            return result_2;
        }

        /// <summary>
        /// Returns a count that has the same Serialized EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">A serialized entity search object.</param>
        [Invoke(HasSideEffects = true)]
        public int GetMidContingenciaUfCounting(string serializedEntitySearch)
        {
            return 1;
        }
        
        /// <summary>
        /// Updates a MidContingenciaUf entity.
        /// </summary>
        [Update]
        [MidContingenciaUfUpdateCustomAuthorizationAuto()]
        [MidContingenciaUfUpdateCustomAuthorization()]
        public void UpdateMidContingenciaUf(MidContingenciaUf entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidContingenciaUf"))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
        
        /// <summary>
        /// Insert a new MidContingenciaUf entity.
        /// </summary>
        [Insert]
        [MidContingenciaUfInsertCustomAuthorizationAuto()]
        [MidContingenciaUfInsertCustomAuthorization()]
        public void InsertMidContingenciaUf(MidContingenciaUf entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidContingenciaUf"))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
        
        /// <summary>
        /// Deletes a MidContingenciaUf entity.
        /// </summary>
        [Delete]
        [MidContingenciaUfDeleteCustomAuthorization()]
        [MidContingenciaUfDeleteCustomAuthorizationAuto()]
        public void DeleteMidContingenciaUf(MidContingenciaUf entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidContingenciaUf"))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new MidContingenciaUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Num parâmetro o cliente envia o ID da UF de uma operadora que deseja alterar a situação dos produtos para Online.
        /// </summary>
        /// <param name="idUf"></param>
        [Invoke(HasSideEffects = true)]
        public int Online(int idUf, int idProduto)
        {
            string database;

            using (Beltaro.MID6601.BO.Classes.Util classUtil = new Beltaro.MID6601.BO.Classes.Util())
            {
                classUtil.getConnectionStringEDM_MID6601(out database);
            }

            using (ExtendedMID6601 contextEdm = new ExtendedMID6601())
            {
                int situacaoProduto = 1;

                StringBuilder sql = new StringBuilder();

                if (database == "Oracle")
                {
                    sql.Append(" UPDATE LX_MID.MID_CADASTRO_PRODUTO SET ");
                    sql.Append("        LX_SITUACAO_SERVICO = " + situacaoProduto.ToString());
                    sql.Append("  WHERE ID_CADASTRO IN (SELECT T.ID_CADASTRO ");
                    sql.Append("                          FROM LX_MID.MID_CADASTRO_PRODUTO T ");
                    sql.Append("                          JOIN LX_MID.MID_CADASTRO C ON C.ID_CADASTRO = T.ID_CADASTRO ");
                    sql.Append("                          JOIN LX_GEO.GEO_UNIDADE_FEDERACAO UF ON UF.ID_UF = C.ID_UF ");
                    sql.Append("                         WHERE T.INATIVO = 0 ");
                    sql.Append("                           AND UF.ID_UF = " + idUf.ToString());
                    sql.Append("                           AND T.ID_PRODUTO = " + idProduto.ToString());
                    sql.Append("                           AND (SYSDATE) >= T.DATA_INICIO_UTLIZACAO AND (SYSDATE) <= T.DATA_FINAL_UTILIZACAO) ");
                }
                else
                {
                    sql.Append(" UPDATE LX_MID.MID_CADASTRO_PRODUTO SET ");
                    sql.Append("        LX_SITUACAO_SERVICO = " + situacaoProduto.ToString());
                    sql.Append("   FROM LX_MID.MID_CADASTRO_PRODUTO T");
                    sql.Append("   JOIN LX_MID.MID_CADASTRO C ON C.ID_CADASTRO = T.ID_CADASTRO");
                    sql.Append("   JOIN LX_GEO.GEO_UNIDADE_FEDERACAO UF ON UF.ID_UF = C.ID_UF");
                    sql.Append("  WHERE T.INATIVO = 0");
                    sql.Append("    AND UF.ID_UF = " + idUf.ToString());
                    sql.Append("    AND T.ID_PRODUTO = " + idProduto.ToString());
                    sql.Append("    AND GETDATE() >= T.DATA_INICIO_UTLIZACAO AND GETDATE() <= T.DATA_FINAL_UTILIZACAO");
                }

                return contextEdm.ExecuteStoreCommand(sql.ToString());
            }
        }
         
        /// <summary>
        /// Num parâmetro o cliente envia o ID da UF de uma operadora que deseja alterar a situação dos produtos para Offline.
        /// Se o produto for o de código 1 ou o parâmetro ESTADO_PERMITE_CONTINGENCIA da UF for "false", a situação passa a ser Contingência.
        /// </summary>
        /// <param name="idUf"></param>
        [Invoke(HasSideEffects = true)]
        public int Offline(int idUf, int idProduto)
        {
            string database;
            
            using (Beltaro.MID6601.BO.Classes.Util classUtil = new Beltaro.MID6601.BO.Classes.Util())
            {
                classUtil.getConnectionStringEDM_MID6601(out database);
            }
            
            using (ExtendedMID6601 contextEdm = new ExtendedMID6601())
            {
                int situacaoProduto = 2;
                string siglaUF = contextEdm.GEO_UNIDADE_FEDERACAO.Where(t => t.ID_UF == idUf).Select(t => t.SIGLA_UF).FirstOrDefault();

                bool estado_permite_contigencia = true;

                //caso parametro exista e o valor seja false, senão será true por padrão.
                Beltaro.MID6601.BO.Classes.MidParamRules classeParam = new Beltaro.MID6601.BO.Classes.MidParamRules();
                Beltaro.MID6601.BO.MidParamDS.MidParam parametro = classeParam.Parametro_Especifico(Convert.ToInt32(Beltaro.MID6601.BO.Domains.dmvLxParametros.ESTADO_PERMITE_CONTINGENCIA.Value),siglaUF,0).FirstOrDefault();
                if (parametro != null && parametro.ValorDefault == "false") { estado_permite_contigencia = false; }

                if ((idProduto == 1) || (estado_permite_contigencia == false))
                {
                    situacaoProduto = 3;
                }

                StringBuilder sql = new StringBuilder();

                if (database == "Oracle")
                {
                    sql.Append(" UPDATE LX_MID.MID_CADASTRO_PRODUTO SET ");
                    sql.Append("        LX_SITUACAO_SERVICO = " + situacaoProduto.ToString());
                    sql.Append("  WHERE ID_CADASTRO IN (SELECT T.ID_CADASTRO ");
                    sql.Append("                          FROM LX_MID.MID_CADASTRO_PRODUTO T ");
                    sql.Append("                          JOIN LX_MID.MID_CADASTRO C ON C.ID_CADASTRO = T.ID_CADASTRO ");
                    sql.Append("                          JOIN LX_GEO.GEO_UNIDADE_FEDERACAO UF ON UF.ID_UF = C.ID_UF ");
                    sql.Append("                         WHERE T.INATIVO = 0 ");
                    sql.Append("                           AND UF.ID_UF = " + idUf.ToString());
                    sql.Append("                           AND T.ID_PRODUTO = " + idProduto.ToString());
                    sql.Append("                           AND (SYSDATE) >= T.DATA_INICIO_UTLIZACAO AND (SYSDATE) <= T.DATA_FINAL_UTILIZACAO) ");
                }
                else
                {
                    sql.Append(" UPDATE LX_MID.MID_CADASTRO_PRODUTO SET ");
                    sql.Append("        LX_SITUACAO_SERVICO = " + situacaoProduto.ToString());
                    sql.Append("   FROM LX_MID.MID_CADASTRO_PRODUTO T");
                    sql.Append("   JOIN LX_MID.MID_CADASTRO C ON C.ID_CADASTRO = T.ID_CADASTRO");
                    sql.Append("   JOIN LX_GEO.GEO_UNIDADE_FEDERACAO UF ON UF.ID_UF = C.ID_UF");
                    sql.Append("  WHERE T.INATIVO = 0");
                    sql.Append("    AND UF.ID_UF = " + idUf.ToString());
                    sql.Append("    AND T.ID_PRODUTO = " + idProduto.ToString());
                    sql.Append("    AND GETDATE() >= T.DATA_INICIO_UTLIZACAO AND GETDATE() <= T.DATA_FINAL_UTILIZACAO");
                }
                return contextEdm.ExecuteStoreCommand(sql.ToString());
            }
        }
    }
}
