/*
 * Serves a paged, filtered and sorted read of the W_ETL_ESTOQUE_PRODUTO rows as WEtlEstoqueProduto
 * objects. Serialized EntitySearch criteria are deserialized, mapped to filter keys and turned
 * into an Entity SQL predicate with parameters, which is applied to the entity set. Rows are
 * ordered by four columns, projected field by field, passed to the business filter, paged, and
 * then handed to the search hook. When IsSecure is false, authorization may run inline, and a
 * successful check sets IsSecure for this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Providencia comunicação entre o aplicativo de lado cliente e o EDM por
    /// meio de métodos que podem ser chamados por lado cliente.
    /// </summary>
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Busca pelo objeto de acordo com os parâmetros de busca informados.
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros de busca serializados.</param>
        /// <param name="skip">Quantidade de registros inicial para retorno.</param>
        /// <param name="take">Quantidade de registros para retorno.</param>
        [WEtlEstoqueProdutoQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
		[WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlEstoqueProduto> GetPagedWEtlEstoqueProduto(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The operation names are wrapped in commas so only a whole name matches: an
                // operation named GetPagedWEtlEstoqueProduto becomes
                // ",GetPagedWEtlEstoqueProduto,", is found in the list, and skips the inline
                // check; any missing context also forces the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetPagedWEtlEstoqueProduto,GetJsonPagedWEtlEstoqueProduto,").Contains("," + Convert.ToString(ServiceContext.Operation.Name) + ",")) 
                {
                    AuthorizationResult authorizationResult = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // The result is compared by reference with the Allowed instance, so any other
                    // result object counts as a denial.
                    if (!Object.ReferenceEquals(authorizationResult, AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag is set only after a successful check, so a denial leaves it false
                    // for the next call.
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty criteria list, which leads to an unfiltered
            // query.
            List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String sqlFilter = String.Empty;
            var parameters = new List<ObjectParameter>();
            List<EntitySearch> filterSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlEstoqueProduto), true);
            // This call fills sqlFilter and parameters through ref, with "it" as the row alias
            // used by the ObjectQuery Where builder method.
            ObjectContextExtensions.GetEntityQueryExpression(filterSearchList, ref sqlFilter, parameters, "", "it");
            if (string.IsNullOrEmpty(sqlFilter)) 
            {
                // Where rejects an empty predicate, so "true" stands in to match every row.
                sqlFilter = "true";
            }
			// Ordering by COR_PRODUTO, EMPRESA, FILIAL and PRODUTO gives a repeatable order, and
			// LINQ to Entities accepts Skip only on sorted input.
			var query = ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(sqlFilter, parameters.ToArray()).OrderBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.EMPRESA).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO);
			// FiltroRep joins three key columns with "{#}"; for example, COR_PRODUTO 01, FILIAL
			// 000001 and PRODUTO ABC give "COR_PRODUTO=01{#}FILIAL=000001{#}PRODUTO=ABC".
			var result = query.Select(entity0 => new WEtlEstoqueProduto()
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
            // The business filter receives the query before paging is applied, so the page is cut
            // from the rows it keeps; the search hook receives the current page.
            this.SetWEtlEstoqueProdutoBusinessFilter(ref result, entitySearchList);
            // With skip 40 and take 20, rows 41 to 60 of the filtered, ordered sequence are
            // returned.
            result = result.Skip(skip).Take(take);
            // The search hook receives the paged query by ref and may replace it before it is
            // returned.
            WEtlEstoqueProduto.OnSearching(ref result, true, entitySearchList);
            // The query is still deferred and runs against the database only when the caller
            // enumerates it.
            return result;
        }
    }
}
