namespace Beltaro.MID6601.BO.MidTokenCadastroDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// The emitters' tokens (MID_TOKEN_CADASTRO, with the token itself in MID_TOKEN): the service the
    /// emitter registration (MidCadastroDS), the parties (MidPfjDS) and the tokens (MidTokenDS) ask for
    /// an emitter's tokens, in the shape of the part's other domain services.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidTokenCadastroDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidTokenCadastroDSDomainServiceCustomAuthorization()]
    public partial class MidTokenCadastroDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidTokenCadastroDSDomainService() : this("", null, null) { }
        public MidTokenCadastroDSDomainService(string connectionString) : this(connectionString, null, null) { }
        public MidTokenCadastroDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public MidTokenCadastroDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public MidTokenCadastroDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            return this._keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidTokenCadastroDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntry = new ChangeSetEntry[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidTokenCadastro))
                ((MidTokenCadastro)entry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entry.Entity));
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                this.currentChangeSet = changeSet;
                result = base.Submit(changeSet);
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realKey = null;
                    object tempKey = null;
                    string propName = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            propName = entry.Entity.GetType().GetKeyProperties().First();
                            tempKey = entry.Entity.GetPropertyValue(propName);
                        }
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        if (this._controlKeyMapping)
                        {
                            realKey = entry.Entity.GetPropertyValue(propName);
                            this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realKey, TempValue = tempKey });
                        }
                    }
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
            return result;
        }

        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            return base.PersistChangeSet();
        }

        /// <summary>
        /// Checks the query rule once per instance unless the operation the client called is one of
        /// names (whose attributes the framework already ran).
        /// </summary>
        void AuthorizeQuery(string names)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && ("," + names + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                return;
            AuthorizationResult result = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// The tokens matching the serialized search (fields by their FilterDataKey), within the
        /// economic groups the caller may see.
        /// </summary>
        IQueryable<MidTokenCadastro> QueryMidTokenCadastro(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidTokenCadastro), true), ref filter, parameters);
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_TOKEN_CADASTRO", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_TOKEN_CADASTRO.Where(filter, parameters.ToArray())
                   let entity0Al1 = entity0.MTOKEN
                   select new MidTokenCadastro()
                   {
                       DataEnvioEmail = entity0Al1.DATA_ENVIO_EMAIL,
                       DataValidade = entity0Al1.DATA_VALIDADE,
                       ErroEnvioEmail = entity0Al1.ERRO_ENVIO_EMAIL,
                       IdCadastro = entity0.ID_CADASTRO_EMISSOR,
                       IdProduto = entity0Al1.ID_PRODUTO,
                       IdToken = entity0.ID_TOKEN,
                       IdTokenGov = entity0Al1.ID_TOKEN_GOV,
                       Inativo = entity0.INATIVO,
                       KpiStatusToken = (int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE),
                       Token = entity0Al1.TOKEN,
                       TokenInativo = entity0Al1.INATIVO
                   };
        }

        [Query(HasSideEffects = false)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidTokenCadastro> GetJsonMidTokenCadastro()
        {
            return this.GetMidTokenCadastro();
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastro()
        {
            this.AuthorizeQuery("GetMidTokenCadastro,GetJsonMidTokenCadastro");
            return this.QueryMidTokenCadastro(null);
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroNoAssociations()
        {
            this.AuthorizeQuery("GetMidTokenCadastroNoAssociations,GetJsonMidTokenCadastroNoAssociations");
            return this.QueryMidTokenCadastro(null);
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery("GetMidTokenCadastroByEntitySearch,GetJsonMidTokenCadastroByEntitySearch");
            return this.QueryMidTokenCadastro(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery("GetMidTokenCadastroByEntitySearchNoAssociations,GetJsonMidTokenCadastroByEntitySearchNoAssociations");
            return this.QueryMidTokenCadastro(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidTokenCadastro> GetPagedMidTokenCadastro(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery("GetPagedMidTokenCadastro,GetJsonPagedMidTokenCadastro");
            return this.QueryMidTokenCadastro(serializedEntitySearch).OrderBy(e => e.IdToken).Skip(skip).Take(take);
        }

        [Update]
        [MidTokenCadastroUpdateCustomAuthorization()]
        [MidTokenCadastroUpdateCustomAuthorizationAuto()]
        public void UpdateMidTokenCadastro(MidTokenCadastro entity)
        {
            this.AuthorizeChange(new MidTokenCadastroUpdateCustomAuthorizationAutoAttribute().Authorize, "UpdateMidTokenCadastro");
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [MidTokenCadastroInsertCustomAuthorization()]
        [MidTokenCadastroInsertCustomAuthorizationAuto()]
        public void InsertMidTokenCadastro(MidTokenCadastro entity)
        {
            this.AuthorizeChange(new MidTokenCadastroInsertCustomAuthorizationAutoAttribute().Authorize, "InsertMidTokenCadastro");
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [Delete]
        [MidTokenCadastroDeleteCustomAuthorization()]
        [MidTokenCadastroDeleteCustomAuthorizationAuto()]
        public void DeleteMidTokenCadastro(MidTokenCadastro entity)
        {
            this.AuthorizeChange(new MidTokenCadastroDeleteCustomAuthorizationAutoAttribute().Authorize, "DeleteMidTokenCadastro");
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        void AuthorizeChange(Func<MidTokenCadastroDSDomainService, AuthorizationResult> authorize, string operation)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == operation)
                return;
            AuthorizationResult result = authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }
    }
}
