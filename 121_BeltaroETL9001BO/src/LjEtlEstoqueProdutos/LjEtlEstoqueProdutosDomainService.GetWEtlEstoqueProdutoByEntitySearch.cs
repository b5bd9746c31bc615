/*
 * Builds a filtered, deferred query over the W_ETL_ESTOQUE_PRODUTO rows for a domain-service query
 * operation. A serialized list of EntitySearch criteria is deserialized, remapped to this entity's
 * fields and turned into an Entity SQL where clause with parameters. The matching rows are
 * projected into WEtlEstoqueProduto objects. The query is then handed to a business filter and the
 * OnSearching hook, each of which may replace it, before it is returned still unexecuted.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;
    using SolsaDex.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The operation name is wrapped in commas before the search so that only a whole
            // listed name matches; for example ",EntitySearch," is not found in the list, so an
            // operation named "EntitySearch" still gets the manual check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWEtlEstoqueProdutoByEntitySearch,GetJsonWEtlEstoqueProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // The check is run by creating the attribute directly and passing this service
                // instance.
                var authorize = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
			    if (authorize != AuthorizationResult.Allowed)
			    {
			        // A denied result stops the query before any criteria are parsed.
			        throw new DomainException(authorize.ErrorMessage);
			    }
                // Marks this instance as checked, so later calls on the same instance skip the
                // manual authorization.
                IsSecure = true;
            }

            // A null or empty argument gives an empty criteria list, so no filter is applied and
            // every row matches.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #region Condicao

            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Criteria field names are remapped against WEtlEstoqueProduto before the clause is
            // built, so the clause refers to the remapped names.
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(WEtlEstoqueProduto), true);
            // Writes Entity SQL text into whereCondition and adds its values to parameters, using
            // "it" as the row alias that ObjectQuery.Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereCondition, parameters, "", "it", 0);
            if (whereCondition.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a predicate, so an empty clause becomes "true", which
                // matches all rows.
                whereCondition = "true";
            }


			ObjectQuery<Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO> group0 = ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(whereCondition, parameters.ToArray());
			// The key columns are joined into FiltroRep with "{#}"; for COR_PRODUTO "01", FILIAL
			// "A" and PRODUTO "X" it is "COR_PRODUTO=01{#}FILIAL=A{#}PRODUTO=X".
			System.Linq.IQueryable<WEtlEstoqueProduto> entities = group0.Select(entity0 => new WEtlEstoqueProduto
            {
				CorProduto = entity0.COR_PRODUTO,
				CustoMedio1 = entity0.CUSTO_MEDIO1,
				CustoMedio2 = entity0.CUSTO_MEDIO2,
				CustoMedio3 = entity0.CUSTO_MEDIO3,
				CustoMedio4 = entity0.CUSTO_MEDIO4,
				DataAjuste = entity0.DATA_AJUSTE,
				DataCustoMedio = entity0.DATA_CUSTO_MEDIO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DataUltCusto = entity0.DATA_ULT_CUSTO,
				Empresa = entity0.EMPRESA,
				Es1 = entity0.ES1,
				Es10 = entity0.ES10,
				Es11 = entity0.ES11,
				Es12 = entity0.ES12,
				Es13 = entity0.ES13,
				Es14 = entity0.ES14,
				Es15 = entity0.ES15,
				Es16 = entity0.ES16,
				Es17 = entity0.ES17,
				Es18 = entity0.ES18,
				Es19 = entity0.ES19,
				Es2 = entity0.ES2,
				Es20 = entity0.ES20,
				Es21 = entity0.ES21,
				Es22 = entity0.ES22,
				Es23 = entity0.ES23,
				Es24 = entity0.ES24,
				Es25 = entity0.ES25,
				Es26 = entity0.ES26,
				Es27 = entity0.ES27,
				Es28 = entity0.ES28,
				Es29 = entity0.ES29,
				Es3 = entity0.ES3,
				Es30 = entity0.ES30,
				Es31 = entity0.ES31,
				Es32 = entity0.ES32,
				Es33 = entity0.ES33,
				Es34 = entity0.ES34,
				Es35 = entity0.ES35,
				Es36 = entity0.ES36,
				Es37 = entity0.ES37,
				Es38 = entity0.ES38,
				Es39 = entity0.ES39,
				Es4 = entity0.ES4,
				Es40 = entity0.ES40,
				Es41 = entity0.ES41,
				Es42 = entity0.ES42,
				Es43 = entity0.ES43,
				Es44 = entity0.ES44,
				Es45 = entity0.ES45,
				Es46 = entity0.ES46,
				Es47 = entity0.ES47,
				Es48 = entity0.ES48,
				Es5 = entity0.ES5,
				Es6 = entity0.ES6,
				Es7 = entity0.ES7,
				Es8 = entity0.ES8,
				Es9 = entity0.ES9,
				Estoque = entity0.ESTOQUE,
				Filial = entity0.FILIAL,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				RedeLojas = entity0.REDE_LOJAS,
				UltimaEntrada = entity0.ULTIMA_ENTRADA,
				UltimaSaida = entity0.ULTIMA_SAIDA,
				UltimoCusto1 = entity0.ULTIMO_CUSTO1,
				UltimoCusto2 = entity0.ULTIMO_CUSTO2,
				UltimoCusto3 = entity0.ULTIMO_CUSTO3,
				UltimoCusto4 = entity0.ULTIMO_CUSTO4,
				FiltroRep = "COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO,
				TabelaRep = "ESTOQUE_PRODUTOS",
            });
            // Passed by ref, so the business filter can replace the query, and it sees the
            // remapped criteria.
            SetWEtlEstoqueProdutoBusinessFilter(ref entities, entitySearchs);
            // Runs after the business filter, so it receives the query as that filter left it.
            WEtlEstoqueProduto.OnSearching(ref entities, false, entitySearchs);
            // Nothing has run against the database yet; the query executes only when the caller
            // enumerates it.
            return entities;                                                                           

            #endregion Condicao

        }
    }
}
