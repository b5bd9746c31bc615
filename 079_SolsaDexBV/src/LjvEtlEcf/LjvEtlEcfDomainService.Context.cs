namespace SolsaDex.BV.LjvEtlEcf
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;
    using SolsaDex = SolsaDex.BM.SolsaDex;

    /// <summary>
    /// The ECF register service's context: the SolsaDex model it reads (built on first use from the configured
    /// connection and the request's headers), the headers its authorization checks forward, and IsSecure, set once a
    /// check has passed so that nested queries of the same instance skip it.
    /// </summary>
    [EnableClientAccess()]
    public partial class LjvEtlEcfDomainService : DomainService, IDataServiceContext
    {
        private SolsaDex _dbContext;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        protected SolsaDex DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new SolsaDex("", this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public override void Initialize(DomainServiceContext context)
        {
            base.Initialize(context);
            this.AuthorizationContext = this.CreateAuthorizationContext();
        }

        [Ignore()]
        public SolsaDex GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// One page of ECF configurations matching the serialized search (and the JSON rules, when given), in key
        /// order so that pages neither overlap nor skip rows; LjvEcf.FillDetails loads a register's first page with it.
        /// </summary>
        [LjvEcfConfigQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfConfig> GetPagedLjvEcfConfig(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                || this.ServiceContext.Operation.Name != "GetPagedLjvEcfConfig"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var stringQuery = string.Empty;
            var queryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());
            var replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvEcfConfig), true);
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref stringQuery, queryParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var whereEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                if (!whereEntitySql.IsNullOrEmpty())
                    stringQuery = stringQuery + (stringQuery.IsNullOrEmpty() ? "" : " And ") + whereEntitySql;
            }
            if (stringQuery.IsNullOrEmpty())
                stringQuery = "true";
            return this.DbContext.LJV_ECF_CONFIG.Where(stringQuery, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_ECF_CONFIG).Select(entity0 => new LjvEcfConfig
            {
                CroUsuario = entity0.CRO_USUARIO,
                DataHoraSb = entity0.DATA_HORA_SB,
                DataHoraUsuario = entity0.DATA_HORA_USUARIO,
                EstadoOperacao = entity0.ESTADO_OPERACAO,
                GtUsuario = entity0.GT_USUARIO,
                IdEcf = entity0.LJV_ECF.ID_ECF,
                IdEcfConfig = entity0.ID_ECF_CONFIG,
                NumeroUsuario = entity0.NUMERO_USUARIO,
                VersaoBiblioteca = entity0.VERSAO_BIBLIOTECA,
                VersaoSb = entity0.VERSAO_SB
            }).Skip(skip).Take(take);
        }
    }
}
