/*
 * Builds a paged, filtered query over the W_ETL_ESTOQUE_PRODUTO set and projects each row into a
 * WEtlEstoqueProduto DTO. The caller's JSON-like filter string is deserialized into EntitySearch
 * items, turned into a parameterized string predicate, and applied before a fixed three-column
 * sort. A business filter, Skip/Take paging and the DTO's OnSearching hook are then composed in
 * that order. The IsSecure flag is shared with the rest of the partial class: once it is set to
 * true, later calls on the same instance skip the explicit authorization step. The returned query
 * is deferred and runs only when enumerated.
 */
using System.Collections.Generic;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Linq;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using POS9531 = global::Beltaro.POS9531.EDM.POS9531;
    #region <<< LjEtlEstoqueProdutosDomainService >>>

    /// <summary>
    /// Serviço de Domínio sem acesso aos dados onde são descritos os métodos de consulta de dados para geração de DTO's.
    /// </summary>
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        #region <<< GetPagedWEtlEstoqueProduto >>>

        /// <summary>
        /// Consulta WEtlEstoqueProduto paginado.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros da paginação de WEtlEstoqueProduto.</param>
        /// <param name="skip">Última posição do registro anterior à página atual de WEtlEstoqueProduto.</param>
        /// <param name="take">Quantidade máxima de WEtlEstoqueProduto que poderá ser retornado.</param>
        /// <returns>Lista paginada de WEtlEstoqueProduto.</returns>
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        public IQueryable<WEtlEstoqueProduto> GetPagedWEtlEstoqueProduto(string serializedEntitySearch, int skip, int take)
        {

            // The explicit check runs only while IsSecure is false; after one successful check,
            // this instance does not repeat it.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas so only whole names match. For example,
                // ",GetPaged," is not found in the list, but ",GetPagedWEtlEstoqueProduto," is. A
                // missing authorization context, service context or operation also forces the
                // explicit check.
                if (AuthorizationContext == null
                        || ServiceContext == null
                        || ServiceContext.Operation == null
                        || !",GetPagedWEtlEstoqueProduto,GetJsonPagedWEtlEstoqueProduto,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The authorization attribute is instantiated and invoked directly against
                    // this service instance, separately from its use as a method attribute.
                    AuthorizationResult authorizationResult = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query, and the result's own
                        // error message is surfaced to the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }

            }

            // An empty search string yields an empty filter list, so the predicate built below
            // matches every row.
            List<EntitySearch> entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;

            List<ObjectParameter> filterParameterList = new List<ObjectParameter>();

            // Only this processed list feeds the where clause. The unprocessed entityFilters are
            // still what the business filter and OnSearching receive.
            List<EntitySearch> processedEntityFilters = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(WEtlEstoqueProduto), true);

            // Fills whereClause through ref and appends one ObjectParameter per placeholder it
            // emits. The clause text and the parameter list must stay paired when passed to Where.
            ObjectContextExtensions.GetEntityQueryExpression(processedEntityFilters, ref whereClause, filterParameterList);

            if (whereClause.IsNullOrEmpty()) {
                // When no filter produced a clause, the literal predicate true keeps the
                // string-based Where valid and matching all rows.
                whereClause = "true";
            }

            // The sort on COR_PRODUTO, then FILIAL, then PRODUTO gives a deterministic row order,
            // which LINQ to Entities needs before Skip. FiltroRep joins the same three key values,
            // e.g. COR_PRODUTO=01{#}FILIAL=000001{#}PRODUTO=ABC, and TabelaRep is a constant for
            // every row.
            IQueryable<WEtlEstoqueProduto> queryResult = 
                base
                .ObjectContext
                .W_ETL_ESTOQUE_PRODUTO
                .Where(whereClause, filterParameterList.ToArray())
                .OrderBy(entity => entity.COR_PRODUTO)
                .ThenBy(entity => entity.FILIAL)
                .ThenBy(entity => entity.PRODUTO)
                .Select(entity => new WEtlEstoqueProduto()
                {
                    CorProduto = entity.COR_PRODUTO,
                    CustoMedio1 = entity.CUSTO_MEDIO1,
                    CustoMedio2 = entity.CUSTO_MEDIO2,
                    CustoMedio3 = entity.CUSTO_MEDIO3,
                    CustoMedio4 = entity.CUSTO_MEDIO4,
                    DataAjuste = entity.DATA_AJUSTE,
                    DataCustoMedio = entity.DATA_CUSTO_MEDIO,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    DataUltCusto = entity.DATA_ULT_CUSTO,
                    Empresa = entity.EMPRESA,
                    Es1 = entity.ES1,
                    Es10 = entity.ES10,
                    Es11 = entity.ES11,
                    Es12 = entity.ES12,
                    Es13 = entity.ES13,
                    Es14 = entity.ES14,
                    Es15 = entity.ES15,
                    Es16 = entity.ES16,
                    Es17 = entity.ES17,
                    Es18 = entity.ES18,
                    Es19 = entity.ES19,
                    Es2 = entity.ES2,
                    Es20 = entity.ES20,
                    Es21 = entity.ES21,
                    Es22 = entity.ES22,
                    Es23 = entity.ES23,
                    Es24 = entity.ES24,
                    Es25 = entity.ES25,
                    Es26 = entity.ES26,
                    Es27 = entity.ES27,
                    Es28 = entity.ES28,
                    Es29 = entity.ES29,
                    Es3 = entity.ES3,
                    Es30 = entity.ES30,
                    Es31 = entity.ES31,
                    Es32 = entity.ES32,
                    Es33 = entity.ES33,
                    Es34 = entity.ES34,
                    Es35 = entity.ES35,
                    Es36 = entity.ES36,
                    Es37 = entity.ES37,
                    Es38 = entity.ES38,
                    Es39 = entity.ES39,
                    Es4 = entity.ES4,
                    Es40 = entity.ES40,
                    Es41 = entity.ES41,
                    Es42 = entity.ES42,
                    Es43 = entity.ES43,
                    Es44 = entity.ES44,
                    Es45 = entity.ES45,
                    Es46 = entity.ES46,
                    Es47 = entity.ES47,
                    Es48 = entity.ES48,
                    Es5 = entity.ES5,
                    Es6 = entity.ES6,
                    Es7 = entity.ES7,
                    Es8 = entity.ES8,
                    Es9 = entity.ES9,
                    Estoque = entity.ESTOQUE,
                    Filial = entity.FILIAL,
                    LxHash = entity.LX_HASH,
                    Produto = entity.PRODUTO,
                    RedeLojas = entity.REDE_LOJAS,
                    UltimaEntrada = entity.ULTIMA_ENTRADA,
                    UltimaSaida = entity.ULTIMA_SAIDA,
                    UltimoCusto1 = entity.ULTIMO_CUSTO1,
                    UltimoCusto2 = entity.ULTIMO_CUSTO2,
                    UltimoCusto3 = entity.ULTIMO_CUSTO3,
                    UltimoCusto4 = entity.ULTIMO_CUSTO4,

                    FiltroRep = "COR_PRODUTO=" + entity.COR_PRODUTO + "{#}FILIAL=" + entity.FILIAL + "{#}PRODUTO=" + entity.PRODUTO,
                    TabelaRep = "ESTOQUE_PRODUTOS"
                });


            // The business filter is composed onto the query before Skip and Take, so whatever it
            // adds narrows the rows before paging; OnSearching is composed onto the paged query.
            SetWEtlEstoqueProdutoBusinessFilter(ref queryResult, entityFilters);
            // Paging is applied after sorting and filtering. For example, skip 40 with take 20
            // returns the 41st through 60th rows in key order.
            queryResult = queryResult.Skip(skip).Take(take);
            // OnSearching receives the already paged query by ref and may replace it, together
            // with the original unprocessed filters.
            WEtlEstoqueProduto.OnSearching(ref queryResult, true, entityFilters);

            // Nothing has been sent to the database yet; execution happens when the hosting domain
            // service enumerates the returned query.
            return queryResult;
        }

        #endregion

    }

    #endregion

}
