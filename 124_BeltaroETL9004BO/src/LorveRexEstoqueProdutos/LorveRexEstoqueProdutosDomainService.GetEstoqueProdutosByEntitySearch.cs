/*
 * Read-only inventory query over the ESTOQUE_PRODUTOS rows. A serialized list of search criteria
 * is deserialized and turned into a filter string plus parameters. That filter is applied to the
 * object set, and each matching row is projected onto an EstoqueProdutos object. Before the query
 * is built, an authorization check may run inline, depending on the current operation context and
 * the IsSecure flag.
 */
using System;
using System.Collections.Generic;
using System.Data; 
using System.Data.Objects;
using System.Linq; 
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;																																																																
using Beltaro.POS9502.EDM;																																																																
using Beltaro.POS9503.EDM;																																																																
using Beltaro.POS9531.EDM;																																																																
using SolsaDex.EDM;																																																																

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [LorveRexEstoqueProdutosDomainServiceCustomAuthorization]																																																			
    [EnableClientAccess()]
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region GetEstoqueProdutos
        /// <summary>
        /// HasSideEffects marks the query as one that may change state.
        /// </summary>
        [Query(HasSideEffects = true)]
        [EstoqueProdutosQueryCustomAuthorization()]																																																															
        [EstoqueProdutosQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueProdutos> GetEstoqueProdutosByEntitySearch(string serializedEntitySearch)
        {
            #region DisableAuthorizationAttributesHardCoded   
				// The inline check is skipped once IsSecure is set. It runs when any context
				// object is missing or when the current operation name is not one of the two names
				// in the comma-delimited list. The commas on both sides keep a name from matching
				// as a substring of a longer name.
				if (!IsSecure)
								if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetEstoqueProdutosByEntitySearch,GetJsonEstoqueProdutosByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
								{
									// The Auto attribute is called directly, so it is evaluated
									// even when no operation context is available.
									var result = new EstoqueProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);									
									// Any result other than Allowed stops the query with a
									// DomainException that carries the attribute's message.
									if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
										throw new DomainException(result.ErrorMessage);
									
									// Later calls on this service instance skip the inline check.
									this.IsSecure = true;																			
								}
			#endregion
			
            // A null or empty argument becomes an empty criteria list, which means no filtering is
            // applied.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List < EntitySearch >>.StringToObject(serializedEntitySearch);

            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The field names in the criteria are rewritten against the EstoqueProdutos type
            // first. GetEntityQueryExpression then fills the filter through ref and appends its
            // values to parameters.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueProdutos), true), ref filter, parameters);
            // With no criteria the filter stays empty, so the literal predicate "true" is used and
            // every row is returned.
            if (filter.IsNullOrEmpty()) filter = "true";
            // Where here takes the filter as a string, with its parameters bound by name from the
            // array.
            var qr = this.ObjectContext.ESTOQUE_PRODUTOS.Where(filter, parameters.ToArray());
            // The projection is composed onto the same IQueryable, so it runs only when the caller
            // enumerates the result.
            return qr.Select(entity => new EstoqueProdutos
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
				UltimaEntrada = entity.ULTIMA_ENTRADA,
				UltimaSaida = entity.ULTIMA_SAIDA,
				UltimoCusto1 = entity.ULTIMO_CUSTO1,
				UltimoCusto2 = entity.ULTIMO_CUSTO2,
				UltimoCusto3 = entity.ULTIMO_CUSTO3,
				UltimoCusto4 = entity.ULTIMO_CUSTO4
			});
        }
        #endregion



    }
}
