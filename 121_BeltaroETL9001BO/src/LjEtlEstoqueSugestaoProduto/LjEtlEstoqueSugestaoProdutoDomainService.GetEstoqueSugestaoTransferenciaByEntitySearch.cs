/*
 * Serves filtered queries over suggested stock transfers through a domain service. The Json-named
 * operations delegate to their counterparts and differ only in the HasSideEffects setting of the
 * Query attribute. The main query runs the authorization attribute by hand when needed and records
 * success in the shared IsSecure flag. It then turns serialized EntitySearch criteria into a
 * parameterized Entity SQL filter on ESTOQUE_SUGESTAO_TRANSFERENCIA and projects each row into the
 * EstoqueSugestaoTransferencia type.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using System.Collections.Generic;
using System.Data.Objects;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System.ServiceModel.DomainServices;
    // Implementa o serviço de domínio LjEtlEstoqueSugestaoProdutoDomainService.

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueSugestaoProdutoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorization()]
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        
        /// <summary>
        /// Obtém o(s) registro(s) em EstoqueSugestaoTransferencia a partir dos parâmetros recebidos em <paramref name="serializedEntitySearch"/>.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de parâmetros utilizados na pesquisa</param>
        /// <returns>Lista de resultados</returns>
        [Query(HasSideEffects = false)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto()]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization()]
        public IQueryable<EstoqueSugestaoTransferencia> GetJsonEstoqueSugestaoTransferenciaByEntitySearch(string serializedEntitySearch)
        {
            // Returns the same deferred query as the side-effect variant, so both operations
            // filter and project identically.
            return GetEstoqueSugestaoTransferenciaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Obtém o(s) registro(s) em EstoqueSugestaoTransferencia a partir dos parâmetros recebidos em <paramref name="serializedEntitySearch"/>.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de parâmetros utilizados na pesquisa</param>
        /// <returns>Lista de resultados</returns>
        [Query(HasSideEffects=true)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto()]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization()]
        public IQueryable<EstoqueSugestaoTransferencia> GetEstoqueSugestaoTransferenciaByEntitySearch(string serializedEntitySearch)
        {
            // The manual check is skipped when IsSecure is already set, or when the current
            // operation is one of the two listed names. Wrapping the name in commas forces a
            // whole-name match: "GetJsonEstoqueSugestaoTransferenciaByEntitySearch" becomes
            // ",GetJson...,", which is found, while a fragment such as "EntitySearch" becomes
            // ",EntitySearch," and is not.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetEstoqueSugestaoTransferenciaByEntitySearch,GetJsonEstoqueSugestaoTransferenciaByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))))
            {
                // Runs the same check the auto authorization attribute performs, passing this
                // service as context.
                var err = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                if (err != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed aborts the query with that result's message.
                    throw new DomainException(err.ErrorMessage);
                }
                // Later calls on this instance skip the check because the condition starts with
                // !IsSecure.
                IsSecure = true;
            }
            // Null or empty input gives an empty criteria list, which later yields the "true"
            // filter and thus every row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var entitySearchPesquisar = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueSugestaoTransferencia), true);
            // Fills `where` by ref and appends values to `parameters`, with "it" as the row alias
            // and numbering that starts at 0.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchPesquisar, ref where, parameters, "", "it", 0);
            // With no criteria the filter would be empty, so a literal true keeps the Entity SQL
            // predicate valid and unrestrictive.
            if (where.IsNullOrEmpty())
            {
                where = "true";
            }
            // The parameter values are bound separately from the filter text and are not spliced
            // into the string.
            var query = ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(where, parameters.ToArray());
            // Maps each column to its property; the result stays an IQueryable, so nothing is read
            // until it is enumerated.
            return query.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto.EstoqueSugestaoTransferencia
			{
				DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
				DescSugestao = entity0.DESC_SUGESTAO,
				Emissao = entity0.EMISSAO,
				Obs = entity0.OBS,
				Responsavel = entity0.RESPONSAVEL,
				StatusSugestao = entity0.STATUS_SUGESTAO,
				SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA
			});
            
        }
        
        /// <summary>
        /// Obtém o(s) registro(s) em EstoqueSugestaoProduto a partir dos parâmetros recebidos em <paramref name="serializedEntitySearch"/>.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de parâmetros utilizados na pesquisa</param>
        /// <returns>Lista de resultados</returns>
        [Query(HasSideEffects = false)]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto()]
        [EstoqueSugestaoProdutoQueryCustomAuthorization()]
        public IQueryable<EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the string through unchanged and returns the NoAssociations query's result as
            // is.
            return GetEstoqueSugestaoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
