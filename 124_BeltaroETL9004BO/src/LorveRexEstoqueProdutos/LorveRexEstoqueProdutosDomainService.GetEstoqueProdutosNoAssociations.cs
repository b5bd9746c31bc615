/*
 * Exposes the ESTOQUE_PRODUTOS table as EstoqueProdutos objects through a domain service query
 * that copies only the columns, with no related entities. Before the query is built, a custom
 * authorization check may run and then mark the service instance as secure. The method returns a
 * deferred IQueryable, so any filtering, sorting or paging a caller adds is translated together
 * with the projection into one store query. Warning 1591, about missing XML comments on public
 * members, is off for this file and restored at its end.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System;
    using System.Linq;
    using System.Data;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;

    using Beltaro.POS9508.EDM;

    [LorveRexEstoqueProdutosDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Gets an IQueryable&lt;<see cref="EstoqueProdutos"/>&gt;.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = true)]
        [EstoqueProdutosQueryCustomAuthorization]
        [EstoqueProdutosQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueProdutos> GetEstoqueProdutosNoAssociations()
        {
        	// Once IsSecure is set on this instance, the check below is skipped for every later
        	// query on it.
        	if (!this.IsSecure) {
        		// The operation name is wrapped in commas before the lookup so only whole names
        		// match: "GetEstoqueProdutosNoAssociations" becomes
        		// ",GetEstoqueProdutosNoAssociations," and is found, but "EstoqueProdutos" becomes
        		// ",EstoqueProdutos," and is not. If the authorization context, service context or
        		// operation is null, the check always runs.
        		if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEstoqueProdutosNoAssociations,GetJsonEstoqueProdutosNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))) {
        			// The attribute is built directly and passed this service, so the check uses
        			// the same rules as the attribute on the method.
        			AuthorizationResult authResult = new Beltaro.ETL9004.BO.LorveRexEstoqueProdutos.EstoqueProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
        	        if (authResult != AuthorizationResult.Allowed) {
        	            // Any result other than Allowed stops the call before a query exists, and
        	            // the result's message goes to the client.
        	            throw new DomainException(authResult.ErrorMessage);
        	        }
        	        // This is set only after a successful check, so a failed check leaves the
        	        // instance unsecured.
        	        this.IsSecure = true;
        		}
        	}
        	
        	// Taking the entity set runs nothing against the database yet.
        	ObjectSet<ESTOQUE_PRODUTOS> query = this.ObjectContext.ESTOQUE_PRODUTOS;
            // Each property is copied one-to-one from its column inside the expression, so Entity
            // Framework can turn it into a SQL column list. A new column on the entity must be
            // added here, or it stays empty on the client.
            return query.Select(entity0 => new EstoqueProdutos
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
                UltimoCusto4 = entity0.ULTIMO_CUSTO4
            });
        	
        }
    }
}

#pragma warning restore 1591
