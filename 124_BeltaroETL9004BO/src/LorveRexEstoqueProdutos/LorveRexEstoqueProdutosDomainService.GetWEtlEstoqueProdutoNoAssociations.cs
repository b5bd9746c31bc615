/*
 * Exposes rows of the W_ETL_ESTOQUE_PRODUTO table as WEtlEstoqueProduto objects, without loading
 * related entities. The method first runs an authorization check, unless the service is already
 * marked secure or the current operation is this query or its JSON variant. It then builds a
 * deferred LINQ-to-Entities projection that copies each column and adds a replication filter and
 * table name. The query goes to WEtlEstoqueProduto.OnSearching by reference before it is returned,
 * so that hook can replace or narrow it.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.EDM;
    using Beltaro.POS9508.EDM;

    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Transactions;
    using System.Data.EntityClient;
    using System.ServiceModel.DomainServices.Hosting;
    
    
    /// <summary>
    /// SERVICE DOMAIN REFERÊNCIA A TABELA: W_ETL_ESTOQUE_PRODUTO  
    /// </summary>
    [LorveRexEstoqueProdutosDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients call this query with POST instead of
        /// GET.
        /// </summary>
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
                public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoNoAssociations()
        {
            // Once IsSecure is true, later calls on this instance skip the authorization block.
            if (!this.IsSecure)
            {
                // The name is wrapped in commas so only whole names match. For example,
                // "GetWEtlEstoqueProduto" becomes ",GetWEtlEstoqueProduto,", which is not found in
                // the list, so the check runs.
                if( (this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    !(",GetWEtlEstoqueProdutoNoAssociations,GetJsonWEtlEstoqueProdutoNoAssociations,".Contains ("," + this.ServiceContext.Operation.Name + ",")) )
                {
                    // The automatic attribute check also runs when the authorization context,
                    // service context or operation is null.
                    System.ComponentModel.DataAnnotations.AuthorizationResult customAuthorizationAutoResult =
                        new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize( this );
                    if (customAuthorizationAutoResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed throws here, so IsSecure stays false and
                        // no query is built.
                        throw new DomainException(customAuthorizationAutoResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            

			// Nothing is read from the database here; the set only supplies the source for the
			// query expression.
			ObjectSet<W_ETL_ESTOQUE_PRODUTO> all = this.ObjectContext.W_ETL_ESTOQUE_PRODUTO;
			// FiltroRep joins the three key columns with "{#}". For example, COR_PRODUTO 01,
			// FILIAL 000001 and PRODUTO ABC give "COR_PRODUTO=01{#}FILIAL=000001{#}PRODUTO=ABC".
			IQueryable<WEtlEstoqueProduto> query = 
				 from entity0 in all
				 select new WEtlEstoqueProduto {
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
					TabelaRep = "ESTOQUE_PRODUTOS"
				};
			// Because query is passed by ref, the hook's changes replace what this method returns.
			WEtlEstoqueProduto.OnSearching(ref query, true, null);

			// The returned query stays deferred: SQL runs only when the caller enumerates it,
			// after any client filters are added.
			return query;
        }
	}
}
