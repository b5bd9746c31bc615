namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
    using TCS0101_AUTORIZACAO.EDM;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;

    // To support having your operations in multiple files, your domain service and it combines together as partial 
    // classes. Any shared logic can be put in methods in additional files as well and accessed as
    // needed.
    // To add query methods, use the naming convention 'Get<EntityName>'. For example: 'GetOrdersByCustomerName'
    // To add insert, update, or delete methods, use the naming convention '<OperationName><EntityName>'. For example 'UpdateOrder' or 'DeleteOrder'

    // For additional details on DomainServices, see: http://go.microsoft.com/fwlink/?LinkID=200618

    [DomainIdentifier("ProcessorOverviewGeoMunicipioDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [GeoMunicipioDSDomainServiceCustomAuthorization]
    [EnableClientAccessAttribute()]
    public partial class GeoMunicipioDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Atributos

        private bool controlKeyMapping;

        private Beltaro.MID6601.EDM.MID6601 dataContext;
        
        public bool IsSecure { get; set; }
        #endregion Atributos

        #region Construtor

        public GeoMunicipioDSDomainService() : this("", null, null) { }
        public GeoMunicipioDSDomainService(string connectionString) : this(connectionString, null, null) { }
        public GeoMunicipioDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public GeoMunicipioDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        private string connectionString;

        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public GeoMunicipioDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no entries. Otherwise it returns one
        /// temp-to-real key mapping per entry, including updates and deletes. The mappings are
        /// collected only while controlKeyMapping is set around Submit.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // The list is shared by the instance and is reused across calls, so it is cleared
            // before each save.
            _keyMappings.Clear();

            controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            controlKeyMapping = false;
            return _keyMappings;
        }

        private bool _isInitialized;
        /// <summary>
        /// Runs the base initialization and builds the authorization context only once per
        /// instance. Later calls are ignored, so the SubmitData overloads can call it before every
        /// Submit without effect.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized == false)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new GeoMunicipioDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// An injected context is used as is. Only a context created here gets the extended type,
        /// the unlimited command timeout and the metadata refresh.
        /// </summary>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // Cria o ObjectContext
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(this.connectionString, this.Headers);
                // int.MaxValue seconds, so commands issued through this context effectively never
                // time out on the client side.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        #endregion Construtor

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The DomainOperation is found by the name of the ChangeOperation value. Enum.Parse
            // throws if a ChangeOperation name has no DomainOperation member of the same name.
            ChangeSetEntry[] changeSet = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSet));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize and Submit, so no transaction is opened.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> automaticChangeSet = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry id is its index in the list, which keeps the ids unique within the
                // change set.
                automaticChangeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(automaticChangeSet));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }


        #region Métodos personalizados DomainService

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            //Pode ser usado para gerar eventos customizados ...
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            //Pode ser usado para gerar eventos customizados ...
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            //Pode ser usado para gerar eventos customizados ...
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
            //Pode ser usado para gerar eventos customizados ...
        }
        
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            //Pode ser usado para gerar eventos customizados ...
            return changeSet;
        }

        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;

        /// <summary>
        /// Runs the change set through the RIA pipeline inside the transaction opened by
        /// PersistChangeSet, and commits only when no entry reports an error. The scope is always
        /// disposed in the finally block, so a scope that was not completed rolls back.
        /// OnSavedChanges runs only when no exception left the try block.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                this.OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // A null scope means PersistChangeSet was not reached, for example when the base
                // submit stopped before persisting. In that case nothing is committed and no key
                // mappings are added.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object affectedId = null;
                    object tempId = null;
                    string pkName = string.Empty;

                    foreach (ChangeSetEntry s in changeSet.ChangeSetEntries)
                    {
                        if (controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys so that the value
                            // the client sent, the temporary key, can be paired with the key the
                            // store assigned.
                            pkName = s.Entity.GetType().GetKeyProperties().First();
                            tempId = s.Entity.GetPropertyValue(pkName);
                        }

                        // Only inserted Beltaro.Data.Entity instances get their keys refreshed.
                        // For updates and deletes the key stays as it was, so their mappings pair
                        // a key with itself.
                        if (s.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(s.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)s.Entity).RefreshKeys();

                        if (controlKeyMapping)
                        {
                            // Read after RefreshKeys. Moving this above the refresh would record
                            // the temporary key as the real one.
                            affectedId = s.Entity.GetPropertyValue(pkName);
                            _keyMappings.Add(new DataKeyMapping() { TempValue = tempId, RealValue = affectedId, EntityTypeName = s.Entity.GetType().FullName });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Completing here, after the keys are refreshed, keeps the key read-back
                    // inside the same transaction as the writes. Skipping Complete makes Dispose
                    // roll the whole change set back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the original message and the original's
                // inner exception, not the caught exception itself, so the caught exception's type
                // and stack trace are not carried forward.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Clearing the field after disposing means the next Submit on this instance starts
                // without a scope, until PersistChangeSet opens a new one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            this.OnSavedChanges(changeSet);
            return result;
        }

        /// <summary>
        /// Opens the ambient ReadCommitted transaction before the base class writes, so every store
        /// command of the change set enlists in it. Submit completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if the caller already has one. Completing this
            // scope then does not commit by itself.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
            this.OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        #endregion Métodos personalizados DomainService

        #region Métodos ...

        #region LookUpGeoUnidadeFederacao

        /// <summary>
        /// Consulta responsável por retornar todas as LookUpGeoUnidadeFederacao que serão apresentadas no 
        /// controle de quickfind.
        /// </summary>
        /// <returns>LookUpGeoUnidadeFederacao[] contendo todas as LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Consulta responsável por retornar todas as LookUpGeoUnidadeFederacao que serão apresentadas no 
        /// controle de quickfind.
        /// </summary>
        /// <returns>LookUpGeoUnidadeFederacao[] contendo todas as LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        ///	Método responsável por retornar a <see cref="IQueryable&lt;LookUpGeoUnidadeFederacao&gt;"/>
        ///	em formato de <see cref="LookUpGeoUnidadeFederacao"/>[] filtradas pela busca informada.
        /// </summary>		
        /// <returns>
        /// <see cref="IQueryable&lt;LookUpGeoUnidadeFederacao&gt;"/> em formato de <see cref="LookUpGeoUnidadeFederacao"/>[].
        /// </returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Consulta responsável por retornar todas as LookUpGeoUnidadeFederacao que serão apresentadas no 
        /// controle de quickfind.
        /// </summary>
        /// <param name="propertyName">Lista das propriedades para filtro Serializada</param>
        /// <param name="serializedPropertyValue">Lista dos valores da propriedades para filtro Serializada</param>
        /// <returns>LookUpGeoUnidadeFederacao[] contendo todas as LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Consulta responsável por retornar todas as LookUpGeoUnidadeFederacao que serão apresentadas no 
        /// controle de quickfind.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade para filtro</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para filtro Serializado</param>
        /// <param name="serializedEntitySearch">Busca serializada da entidade LookUpGeoUnidadeFederacao</param>
        /// <returns>LookUpGeoUnidadeFederacao[] contendo todas as LookUpGeoUnidadeFederacao</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // When no search is supplied, the search targets the GEO_UNIDADE_FEDERACAO store
            // entity. EntityName is always overwritten, even on a deserialized search.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty()? new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" condition is only needed to join the new filter to filters that already
                // exist. A leading condition would produce an invalid expression.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is treated as a pattern. For example, "S%" becomes
                // Like, while "SP" stays an exact "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> entityQueries = new List<EntitySearch>();
                entityQueries.Add(entitySearch);
                // Maps the field names of the lookup type to the store field names before the
                // Entity SQL text is built.
                entityQueries = EntitySearch.ReplaceFieldToFilterDataKey(entityQueries, typeof(LookUpGeoUnidadeFederacao), true);
                ObjectContextExtensions.GetEntityQueryExpression(entityQueries, ref whereClause, parameters, "", "it", 0);
            }

            // Where needs a non-empty predicate, so "true" returns every row when there is no
            // filter.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            ObjectQuery<Beltaro.MID6601.EDM.GEO_UNIDADE_FEDERACAO> query = this.ObjectContext.GEO_UNIDADE_FEDERACAO.Where(whereClause, parameters.ToArray());

            return (from entity in query
                    select new LookUpGeoUnidadeFederacao
                    {
                        IdUf = entity.ID_UF, 
                        SiglaUf = entity.SIGLA_UF
                    });
        }
        #endregion LookUpGeoUnidadeFederacao

        #endregion Métodos ...
    }

    // To support having your operations in multiple files, your domain service and it combines together as partial 
    // classes. Any shared logic can be put in methods in additional files as well and accessed as
    // needed.
    // To add query methods, use the naming convention 'Get<EntityName>'. For example: 'GetOrdersByCustomerName'
    // To add insert, update, or delete methods, use the naming convention '<OperationName><EntityName>'. For example 'UpdateOrder' or 'DeleteOrder'

    // For additional details on DomainServices, see: http://go.microsoft.com/fwlink/?LinkID=200618

    public partial class GeoMunicipioDSDomainService
    {
        #region GeoMunicipio

        #region Métodos de consulta
        /// <summary>
        /// Consulta responsável por recuperar a entidade selecionada no controle de quickfind.
        /// </summary>		
        /// <returns>
        /// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
        /// </returns>
        [GeoMunicipioQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        public IQueryable<GeoMunicipio> GetJsonGeoMunicipio()
        {
            return this.GetGeoMunicipio();
        }

        /// <summary>
        ///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
        ///	em formato de <see cref="GeoMunicipio"/>[] sem todos os dados.
        /// </summary>		
        /// <returns>
        /// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
        /// </returns>
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorization()]
        public IQueryable<GeoMunicipio> GetGeoMunicipio()
        {
            #region GeoMunicipioQueryCustomAuthorizationAuto
			// This check runs only when the method is reached other than as its own operation, for
			// example when it is called from another method or when there is no service context.
			// The leading and trailing commas make the match exact, so ",GetGeoMunicipio," does
			// not match "GetGeoMunicipioNoAssociations".
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetGeoMunicipio,GetJsonGeoMunicipio,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var sitautoValid = new GeoMunicipioQueryCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion
			
			#region QueryGeoMunicipioGeraAuto
			ObjectSet<Beltaro.MID6601.EDM.GEO_MUNICIPIO> query = this.ObjectContext.GEO_MUNICIPIO;
			
		    return (from entity0 in query
                          let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                          select new GeoMunicipio
                          {
                              CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                              DescMunicipio = entity0.DESC_MUNICIPIO,
                              IdMunicipio = entity0.ID_MUNICIPIO,
                              IdUf = entity0Al1.ID_UF,
                              Inativo = entity0.INATIVO,
                              SiglaMunicipio = entity0.SIGLA_MUNICIPIO,
                              SiglaUf = entity0Al1.SIGLA_UF
                          });
			#endregion
        }
        
        /// <summary>
        /// Consulta responsável por recuperar a entidade selecionada no controle de quickfind.
        /// </summary>		
        /// <returns>
        /// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
        /// </returns>
        [Query(HasSideEffects = false)]
        [GeoMunicipioQueryCustomAuthorization()]
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        public IQueryable<GeoMunicipio> GetJsonGeoMunicipioNoAssociations()
        {
            return this.GetGeoMunicipioNoAssociations();
        }

        /// <summary>
        ///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
        ///	em formato de <see cref="GeoMunicipio"/>[] sem todos os dados.
        /// </summary>		
        /// <returns>
        /// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
        /// </returns>
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorization()]
        public IQueryable<GeoMunicipio> GetGeoMunicipioNoAssociations()
        {
            #region GeoMunicipioQueryCustomAuthorizationAuto
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetGeoMunicipioNoAssociations,GetJsonGeoMunicipioNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var sitautoValid = new GeoMunicipioQueryCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion
			
			#region QueryGeoMunicipioGeraAuto
			ObjectSet<Beltaro.MID6601.EDM.GEO_MUNICIPIO> query = this.ObjectContext.GEO_MUNICIPIO;
			
		    return (from entity0 in query
                          let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                          select new GeoMunicipio
                          {
                              CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                              DescMunicipio = entity0.DESC_MUNICIPIO,
                              IdMunicipio = entity0.ID_MUNICIPIO,
                              IdUf = entity0Al1.ID_UF,
                              Inativo = entity0.INATIVO,
                              SiglaMunicipio = entity0.SIGLA_MUNICIPIO,
                              SiglaUf = entity0Al1.SIGLA_UF
                          });
			#endregion
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorization()]
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        public IQueryable<GeoMunicipio> GetGeoMunicipioByEntitySearchId(Guid entitySearchId)
        {
            // If the id is not in the cache, or the cached value is not a string, the value is
            // null. The query then runs with no filter and returns every municipality.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetGeoMunicipioByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorization()]
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        public IQueryable<GeoMunicipio> GetGeoMunicipioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetGeoMunicipioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
		///	Método responsável por retornar a <see cref="IEnumerable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[] buscando entidades por exemplo.
		/// </summary>		
        /// <param name="entity">Dados da entidade que será utilizada na filtragem das buscas (FilterList)</param>
		/// <returns>
		/// <see cref="IEnumerable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
        [Ignore]
        public IEnumerable<GeoMunicipio> GetGeoMunicipioByExample(GeoMunicipio entity)
        {
            // The example entity is turned into a serialized search, so it passes through the same
            // authorization and filter path as a client search.
            List<EntitySearch> lstEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntity);
            return this.GetGeoMunicipioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
		///	Método responsável por retornar a <see cref="IEnumerable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[] buscando entidades por exemplo.
		/// </summary>
        /// <param name="entity">Dados da entidade que será utilizada na filtragem das buscas (FilterList)</param>		
		/// <returns>
		/// <see cref="IEnumerable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
        [Ignore]
        public IEnumerable<GeoMunicipio> GetGeoMunicipioByExampleNoAssociations(GeoMunicipio entity)
        {
            List<EntitySearch> lstEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lstEntity);
            return this.GetGeoMunicipioByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
		///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[].
		/// </summary>		
		/// <returns>
		/// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
        [GeoMunicipioQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
        [GeoMunicipioQueryCustomAuthorization()]
		public IQueryable<GeoMunicipio> GetJsonGeoMunicipioByEntitySearch(string serializedEntitySearch)
		{
			return this.GetGeoMunicipioByEntitySearch(serializedEntitySearch);
        }
		
		/// <summary>
		///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[].
		/// </summary>		
		/// <returns>
		/// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
		[Query(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        [GeoMunicipioQueryCustomAuthorization()]
		public IQueryable<GeoMunicipio> GetGeoMunicipioByEntitySearch(string serializedEntitySearch)
		{
			#region GeoMunicipioQueryCustomAuthorizationAuto
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetGeoMunicipioByEntitySearch,GetJsonGeoMunicipioByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var sitautoValid = new GeoMunicipioQueryCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion
			
			#region QueryGeoMunicipioGeraAuto
			// A null or empty search becomes an empty list, which yields the "true" predicate
			// below, so every row is returned.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueries = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(GeoMunicipio), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityQueries, ref whereClause, parameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			// The predicate is Entity SQL over the alias "it". Values are passed as
			// ObjectParameters, not concatenated into the text.
			ObjectQuery<Beltaro.MID6601.EDM.GEO_MUNICIPIO> query = this.ObjectContext.GEO_MUNICIPIO.Where(whereClause, parameters.ToArray());
		
		    return (from entity0 in query
                          let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                          select new GeoMunicipio
                          {
                              CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                              DescMunicipio = entity0.DESC_MUNICIPIO,
                              IdMunicipio = entity0.ID_MUNICIPIO,
                              IdUf = entity0Al1.ID_UF,
                              Inativo = entity0.INATIVO,
                              SiglaMunicipio = entity0.SIGLA_MUNICIPIO,
                              SiglaUf = entity0Al1.SIGLA_UF
                          });
			#endregion
		}

		/// <summary>
		///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[] sem todos os dados.
		/// </summary>		
		/// <returns>
		/// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [GeoMunicipioQueryCustomAuthorization()]
		public IQueryable<GeoMunicipio> GetJsonGeoMunicipioByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetGeoMunicipioByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
		/// <summary>
		///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[] sem todos os dados.
		/// </summary>		
		/// <returns>
		/// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
        [GeoMunicipioQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorization()]
		public IQueryable<GeoMunicipio> GetGeoMunicipioByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			#region GeoMunicipioQueryCustomAuthorizationAuto
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetGeoMunicipioByEntitySearchNoAssociations,GetJsonGeoMunicipioByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var sitautoValid = new GeoMunicipioQueryCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion
			
			#region QueryGeoMunicipioGeraAuto
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueries = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(GeoMunicipio), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityQueries, ref whereClause, parameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			ObjectQuery<Beltaro.MID6601.EDM.GEO_MUNICIPIO> query = this.ObjectContext.GEO_MUNICIPIO.Where(whereClause, parameters.ToArray());
		
		    return (from entity0 in query
                          let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                          select new GeoMunicipio
                          {
                              CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                              DescMunicipio = entity0.DESC_MUNICIPIO,
                              IdMunicipio = entity0.ID_MUNICIPIO,
                              IdUf = entity0Al1.ID_UF,
                              Inativo = entity0.INATIVO,
                              SiglaMunicipio = entity0.SIGLA_MUNICIPIO,
                              SiglaUf = entity0Al1.SIGLA_UF
                          });
			#endregion
		}

        /// <summary>
		///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[] com paginação.
		/// </summary>
        /// <param name="serializedEntitySearch">Dados da entidade que será utilizada na filtragem das buscas (FilterList)</param>
		/// <param name="skip">Dados da skip que será utilizada na paginação das buscas</param>
		/// <param name="take">Dados da take que será utilizada na paginação das buscas</param>
		/// <returns>
        /// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [GeoMunicipioQueryCustomAuthorization()]
        public IQueryable<GeoMunicipio> GetJsonPagedGeoMunicipio(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedGeoMunicipio(serializedEntitySearch, skip, take);
        }
		
		/// <summary>
		///	Método responsável por retornar a <see cref="IQueryable&lt;GeoMunicipio&gt;"/>
		///	em formato de <see cref="GeoMunicipio"/>[] com paginação.
		/// </summary>
        /// <param name="serializedEntitySearch">Dados da entidade que será utilizada na filtragem das buscas (FilterList)</param>
		/// <param name="skip">Dados da skip que será utilizada na paginação das buscas</param>
		/// <param name="take">Dados da take que será utilizada na paginação das buscas</param>
		/// <returns>
        /// <see cref="IQueryable&lt;GeoMunicipio&gt;"/> em formato de <see cref="GeoMunicipio"/>.
		/// </returns>
        [Query(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorization()]
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        public IQueryable<GeoMunicipio> GetPagedGeoMunicipio(string serializedEntitySearch, int skip, int take)
        {
            #region GeoMunicipioQueryCustomAuthorizationAuto
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedGeoMunicipio,GetJsonPagedGeoMunicipio,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var sitautoValid = new GeoMunicipioQueryCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion
			
			#region QueryGeoMunicipioGeraAuto
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entityQueries = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(GeoMunicipio), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityQueries, ref whereClause, parameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			ObjectQuery<Beltaro.MID6601.EDM.GEO_MUNICIPIO> query = this.ObjectContext.GEO_MUNICIPIO.Where(whereClause, parameters.ToArray());
		
		    // The orderby must come before Skip, because LINQ to Entities rejects Skip on an
		    // unordered query. Ordering by ID_MUNICIPIO keeps pages stable. For example, skip 20
		    // and take 10 returns rows 21 to 30 by id.
		    return ((from entity0 in query
                          let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                          orderby entity0.ID_MUNICIPIO
                          select new GeoMunicipio
                          {
                              CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                              DescMunicipio = entity0.DESC_MUNICIPIO,
                              IdMunicipio = entity0.ID_MUNICIPIO,
                              IdUf = entity0Al1.ID_UF,
                              Inativo = entity0.INATIVO,
                              SiglaMunicipio = entity0.SIGLA_MUNICIPIO,
                              SiglaUf = entity0Al1.SIGLA_UF
                          }).Skip(skip).Take(take));
			#endregion
		}        

        /// <summary>
        /// Consulta responsável por recuperar o total de registros que será utilizado na paginação.
        /// </summary>
        /// <param name="serializedEntitySearch">Dados da entidade que será utilizada na filtragem das buscas (FilterList)</param>		
        /// <returns>Total de registros.</returns>
        [Invoke(HasSideEffects = true)]
        [GeoMunicipioQueryCustomAuthorization()]
        [GeoMunicipioQueryCustomAuthorizationAuto()]
        public int GetGeoMunicipioCounting(string serializedEntitySearch)
        {
            #region GeoMunicipioQueryCustomAuthorizationAuto
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetGeoMunicipioCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				var sitautoValid = new GeoMunicipioQueryCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> entityQueries = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(GeoMunicipio), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityQueries, ref whereClause, parameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

			ObjectQuery<Beltaro.MID6601.EDM.GEO_MUNICIPIO> query = this.ObjectContext.GEO_MUNICIPIO.Where(whereClause, parameters.ToArray());
		
            // The count uses the same filter as GetPagedGeoMunicipio, so the page total matches
            // the paged results.
            return (from entity in query
                    let entityAl1 = entity.GEO_UNIDADE_FEDERACAO
                    select 1).Count();
        }

        #endregion Métodos de consulta

        #region Métodos Update

        /// <summary>
        /// Sobrecarga do método UPDATE.
        /// </summary>
        /// <param name="entity">Entidade que será atualizada.</param>
        [GeoMunicipioUpdateCustomAuthorization()]
        [GeoMunicipioUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateGeoMunicipio(GeoMunicipio entity)
        {
            #region GeoMunicipioUpdateCustomAuthorization
			// The update check runs only when this method is not the current operation itself.
			// Once IsSecure is set, later operations on the same instance are not checked again.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateGeoMunicipio"))
			{
				var sitautoValid = new GeoMunicipioUpdateCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion

			// The entity is applied to the context with no original value, so it is attached as a
			// whole update. The actual write happens when the change set is persisted.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		#endregion Métodos Update
		
		#region Métodos Insert

		/// <summary>
        /// Sobrecarga do método INSERT.
        /// </summary>
        /// <param name="entity">Entidade que será inserida.</param>
        [GeoMunicipioInsertCustomAuthorizationAuto()]
        [Insert]
        [GeoMunicipioInsertCustomAuthorization()]
        public void InsertGeoMunicipio(GeoMunicipio entity)
        {
            #region GeoMunicipioInsertCustomAuthorization
			// The insert check follows the same rule: it is skipped when the current operation is
			// InsertGeoMunicipio or when IsSecure is already set.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertGeoMunicipio"))
			{
				var sitautoValid = new GeoMunicipioInsertCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		#endregion Métodos Insert
		
		#region Métodos Delete

		/// <summary>
        /// Sobrecarga do método DELETE.
        /// </summary>
        /// <param name="entity">Entidade que será removida.</param>
        [GeoMunicipioDeleteCustomAuthorization()]
        [Delete]
        [GeoMunicipioDeleteCustomAuthorizationAuto()]
        public void DeleteGeoMunicipio(GeoMunicipio entity)
        {
            #region GeoMunicipioDeleteCustomAuthorization
			// The delete check follows the same rule: it is skipped when the current operation is
			// DeleteGeoMunicipio or when IsSecure is already set.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteGeoMunicipio"))
			{
				var sitautoValid = new GeoMunicipioDeleteCustomAuthorizationAutoAttribute().Authorize();
				
				if(sitautoValid != AuthorizationResult.Allowed)
					throw new DomainException(sitautoValid.ErrorMessage);
			}
			#endregion

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}
		#endregion Métodos Delete
        #endregion GeoMunicipio

        #region Métodos auxiliares

        /// <summary>
        /// Método responsável por retornar o metadado para construção dinâmica dos campos de busca.
        /// </summary>
        /// <param name="entityName">Entidade que se deseja buscar o metadado</param>
        /// <returns>Metadado serializado em String.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Método responsável por retornar o metadado para construção dinâmica dos campos de busca.
        /// </summary>
        /// <param name="entityName">Entidade que se deseja buscar o metadado</param>
        /// <returns>Metadado serializado em String.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> lstEntity = new List<BeltaroEntityReferenceInfo>();
            // Only the full name of the GeoMunicipio type is recognized. Any other name returns a
            // serialized empty list.
            if (entityName.InList("Beltaro.MID6601.BO.GeoMunicipioDS.GeoMunicipio"))
            {
                lstEntity.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "GeoMunicipio",
                    NameSpace = "Beltaro.MID6601.BO.GeoMunicipioDS",
                    ParentClassName = null,
                    DisplayName = "GeoMunicipio",
                    ClearMethodName = "ClearGeoMunicipio",
                    QueryMethodName = "GetPagedGeoMunicipio",
                    CountingMethodName = "GetGeoMunicipioCounting",
					Properties = Type.GetType("Beltaro.MID6601.BO.GeoMunicipioDS.GeoMunicipio").GetFunctionalPoints(false)
                });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lstEntity);
        }

        /// <summary>
        /// Método para limpar/zerar as entidades. Utilizado para simular um structure.
        /// </summary>
        /// <returns>Uma lista com uma entidade zerada.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<GeoMunicipio> ClearJsonGeoMunicipio()
        {
            return this.ClearGeoMunicipio();
        }

        /// <summary>
        /// Método para limpar/zerar as entidades. Utilizado para simular um structure.
        /// </summary>
        /// <returns>Uma lista com uma entidade zerada.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<GeoMunicipio> ClearGeoMunicipio()
        {
            // Always returns exactly one entity with default values.
            return new List<GeoMunicipio>() { new GeoMunicipio() };
        }

        #endregion
    }
}
