namespace Beltaro.ETL9003.BO.ParametrosLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// The stores' parameters (PARAMETROS_LOJA, POS9502), with the queries the monitor (MonitorDomainService)
    /// reads the stores' last ping from.
    /// </summary>
    [EnableClientAccess]
    [ParametrosLojaDomainServiceCustomAuthorization]
    public class ParametrosLojaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        private POS9502 dataContext;
        private bool _isInitialized;

        public ParametrosLojaDomainService()
            : this(null)
        {
        }

        public ParametrosLojaDomainService(Dictionary<string, string> headers)
        {
            Headers = headers;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized)
                return;

            base.Initialize(context);

            AuthorizationContext = new AuthorizationContext(new ParametrosLojaServiceProvider(this));

            _isInitialized = true;
        }

        protected override POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9502(string.Empty, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        [Query(HasSideEffects = true)]
        [ParametrosLojaQueryCustomAuthorization]
        [ParametrosLojaQueryCustomAuthorizationAuto]
        public IQueryable<ParametrosLoja> GetParametrosLojaNoAssociations()
        {
            Authorize(",GetParametrosLojaNoAssociations,");

            // the monitor's one row a store: its last ping's parameter, not every parameter of the store (the
            // parameter's name is chosen after the monitor's DataHoraUltimoPing: no file names it)
            return from entity0 in ObjectContext.PARAMETROS_LOJA
                   where entity0.PARAMETRO == "DATA_HORA_ULTIMO_PING"
                   select new ParametrosLoja
                   {
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       Parametro = entity0.PARAMETRO,
                       PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
                       ValorAtual = entity0.VALOR_ATUAL
                   };
        }

        [Query(HasSideEffects = true)]
        [ParametrosLojaQueryCustomAuthorization]
        [ParametrosLojaQueryCustomAuthorizationAuto]
        public IQueryable<ParametrosLoja> GetParametrosLojaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            Authorize(",GetParametrosLojaByEntitySearchNoAssociations,");

            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpressionBuilder = string.Empty;
            var parameters = new List<ObjectParameter>();
            var replaceEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ParametrosLoja), true);
            replaceEntitySearches.GetEntityQueryExpression(ref entityQueryExpressionBuilder, parameters, "", "it", 0);
            if (entityQueryExpressionBuilder.IsNullOrEmpty()) entityQueryExpressionBuilder = "true";

            // the monitor's one row a store, as GetParametrosLojaNoAssociations answers it
            return ObjectContext.PARAMETROS_LOJA.Where(entityQueryExpressionBuilder, parameters.ToArray())
                .Where(entity0 => entity0.PARAMETRO == "DATA_HORA_ULTIMO_PING")
                .Select(entity0 => new ParametrosLoja
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Parametro = entity0.PARAMETRO,
                    PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
                    ValorAtual = entity0.VALOR_ATUAL
                });
        }

        /// <summary>
        /// The query rule, run here when the query is called from another service or method rather than as the
        /// operation itself (as the monitor's queries do).
        /// </summary>
        private void Authorize(string operations)
        {
            if (IsSecure)
                return;
            if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !operations.Contains("," + ServiceContext.Operation.Name + ","))
            {
                AuthorizationResult result = new ParametrosLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }
    }
}
