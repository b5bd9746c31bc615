/*
 * Serves a domain query that turns a serialized list of search criteria into an Entity SQL filter
 * over the stock-products table. Each matching row is projected into a flat EstoqueProdutos
 * object, with no related entities loaded. When the call is not already marked secure,
 * authorization is enforced first. The criteria are then deserialized and rewritten, turned into a
 * condition string with parameters, and applied to the object context. The returned query stays
 * deferred, so filtering and projection run only when it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
	public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508.EDM.POS9508>, IDataServiceContext
	{
        [EstoqueProdutosQueryCustomAuthorizationAuto]
        [EstoqueProdutosQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IQueryable<EstoqueProdutos> GetEstoqueProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!IsSecure)
			{
				// The automatic check runs only when context is missing or the operation is not
				// one of the two listed. Wrapping names in commas prevents partial matches:
				// ",GetEstoqueProdutos," is not a substring of the list.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
				    !(",GetEstoqueProdutosByEntitySearchNoAssociations,GetJsonEstoqueProdutosByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var authorizationResult = new EstoqueProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // While IsSecure stays true, this method skips the check on later calls.
                    IsSecure = true;
                }
			}

            // A null or empty string yields an empty criteria list, and no deserialization is
            // attempted.
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string condition = string.Empty;
			List<ObjectParameter> parameters = new  List<ObjectParameter>();
			
			                    List<EntitySearch> listaEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(EstoqueProdutos), true);
			                    // This fills condition and parameters in place; "it" is the Entity
			                    // SQL alias that ObjectQuery.Where uses for the current row.
			                    ObjectContextExtensions.GetEntityQueryExpression(listaEntitySearch, ref condition, parameters, "", "it");
			                    // With no criteria the condition stays empty, so "true" gives
			                    // Where a valid predicate that keeps every row.
			                    if (condition.IsNullOrEmpty())
			                        condition = "true";
			                    var qr = ObjectContext.ESTOQUE_PRODUTOS.Where(condition, parameters.ToArray());
			

			// Each column is copied one-to-one into the output type, and no related entities are
			// included.
			var result = from entity0 in qr
			select new EstoqueProdutos()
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
    UltimaEntrada = entity0.ULTIMA_ENTRADA,
    UltimaSaida = entity0.ULTIMA_SAIDA,
    UltimoCusto1 = entity0.ULTIMO_CUSTO1,
    UltimoCusto2 = entity0.ULTIMO_CUSTO2,
    UltimoCusto3 = entity0.ULTIMO_CUSTO3,
    UltimoCusto4 = entity0.ULTIMO_CUSTO4,
};
            // The query is returned unexecuted, so the caller can add further operators before it
            // runs.
            return result;

        }
    }
}
