/*
 * Serves one page of per-product stock rows from the ERP staging store to domain service clients.
 * GetPagedEstoqueProdutos deserializes a list of EntitySearch filters and maps their field names
 * to the store's columns. ObjectContextExtensions then turns them into a text predicate with named
 * parameters under the alias "it". That predicate filters ESTOQUE_PRODUTOS, and the rows are
 * sorted on a fixed key, projected into EstoqueProdutos and cut to the requested page. The query
 * is returned as an IQueryable, so it runs only when the caller enumerates it.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Business.Tools;
using Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
	public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
	{
		#region Métodos de Consulta (Query)
		
		/// <summary>
		/// HasSideEffects marks the query so RIA Services send it as an HTTP POST instead of a GET.
		/// </summary>
		[Query(HasSideEffects = true)]         
		[EstoqueProdutosQueryCustomAuthorization()]
		public IQueryable<Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.EstoqueProdutos> GetPagedEstoqueProdutos(string serializedEntitySearch, int skip, int take)
		{
            // A null or empty string gives an empty list, which leads to no filter and every row
            // matching.
            var entitySearchCollection = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Filled through ref with the predicate text, which stays empty when no condition is
            // produced.
            var entityName = String.Empty;
            // Collects the named parameter values that the predicate text refers to.
            var filterParameters = new List<ObjectParameter>();

            // Maps the search field names onto the data keys of EstoqueProdutos before the
            // predicate is built.
            var entitySearchCollectionTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(EstoqueProdutos), true);

            // Processa a Expressão do LinQ toda vez que alguma condição de entrada foi passada como condição de pesquisa
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchCollectionTranslated, ref entityName,
                filterParameters, alias: "it");

            // Where needs a non-empty predicate string.
            if (entityName.IsNullOrEmpty())
            {
                entityName = "true"; // we need some statement in order to procede. So, using 'true' constant word to procede
            }

            // Sorting must come before Skip and Take so that pages split the same sequence on
            // every call. The sort key is COR_PRODUTO, FILIAL, ID_BELTARO, PRODUTO, and ID_BELTARO
            // is exposed as PrefixoErpOrigem. With skip 100 and take 50, rows 101 to 150 of the
            // filtered, sorted set come back.
            return this.ObjectContext.ESTOQUE_PRODUTOS.Where(entityName, filterParameters.ToArray())
				.OrderBy(entity0 => entity0.COR_PRODUTO)
				 .ThenBy(entity0 => entity0.FILIAL)
				 .ThenBy(entity0 => entity0.ID_BELTARO)
				 .ThenBy(entity0 => entity0.PRODUTO)
				.Select(entity0 => new Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.EstoqueProdutos()
				{
					// Populate ERP properties
					CorProduto = entity0.COR_PRODUTO,
					CustoMedio1 = entity0.CUSTO_MEDIO1,
					CustoMedio2 = entity0.CUSTO_MEDIO2,
					CustoMedio3 = entity0.CUSTO_MEDIO3,
					CustoMedio4 = entity0.CUSTO_MEDIO4,
					DataAjuste = entity0.DATA_AJUSTE,
					DataCustoMedio = entity0.DATA_CUSTO_MEDIO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DataUltCusto = entity0.DATA_ULT_CUSTO,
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
					PrefixoErpOrigem = entity0.ID_BELTARO,
					PrimeiraEntrada = entity0.PRIMEIRA_ENTRADA,
					Produto = entity0.PRODUTO,
					UltimaEntrada = entity0.ULTIMA_ENTRADA,
					UltimaSaida = entity0.ULTIMA_SAIDA,
					UltimoCusto1 = entity0.ULTIMO_CUSTO1,
					UltimoCusto2 = entity0.ULTIMO_CUSTO2,
					UltimoCusto3 = entity0.ULTIMO_CUSTO3,
					UltimoCusto4 = entity0.ULTIMO_CUSTO4,
				}).Skip(skip).Take(take); ;
        }
		#endregion
    }
}
