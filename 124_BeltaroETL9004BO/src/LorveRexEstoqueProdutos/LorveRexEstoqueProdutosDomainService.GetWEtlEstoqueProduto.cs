/*
 * Exposes the rows of the W_ETL_ESTOQUE_PRODUTO set as WEtlEstoqueProduto objects through a RIA
 * Services domain query. The method first runs an explicit authorization check unless the instance
 * is already marked secure. It then builds a deferred projection of every column, adds two
 * replication fields and passes the query to WEtlEstoqueProduto.OnSearching before returning it.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Transactions;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data; 

    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Obtém uma lista com os produtos computados pelo ETL para envio as lojas MyGestor.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlEstoqueProdutoQueryCustomAuthorization(), WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProduto()
        {
            // IsSecure is instance state, so once a check has passed, later calls on the same
            // service instance skip the whole block.
            if ((this.IsSecure == false))
            {
                // The explicit check runs when there is no authorization or service context, no
                // current operation, or an operation name outside the comma-delimited list.
                // Wrapping the name in commas makes only whole names match:
                // "GetWEtlEstoqueProduto" becomes ",GetWEtlEstoqueProduto," and is found, while a
                // name that only shares a prefix is not.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetWEtlEstoqueProduto,GetJsonWEtlEstoqueProduto,"
                                .Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)))))
                {
                    // Builds the same authorization attribute that decorates the method and
                    // evaluates it directly against this service, covering calls that are not
                    // among the listed operations.
                    AuthorizationResult validations = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before the database is
                    // touched.
                    if ((validations != AuthorizationResult.Allowed))
                    {
                        // The attribute's error message becomes the DomainException text returned
                        // to the caller.
                        throw new DomainException(validations.ErrorMessage);
                    }
                    // This line is reached only after a successful check, so a failed call never
                    // marks the instance secure.
                    this.IsSecure = true;
                }
            }
            // The projection stays a deferred IQueryable, and nothing is read until the caller or
            // the framework enumerates it. FiltroRep joins the three key columns with "{#}". For
            // example, COR_PRODUTO 01, FILIAL A and PRODUTO 123 give
            // "COR_PRODUTO=01{#}FILIAL=A{#}PRODUTO=123". TabelaRep is the same constant for every
            // row.
            IQueryable<WEtlEstoqueProduto> search = this.ObjectContext.W_ETL_ESTOQUE_PRODUTO.Select(entity0 => new WEtlEstoqueProduto {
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
                FiltroRep = ((("COR_PRODUTO=" + entity0.COR_PRODUTO) 
                            + ("{#}FILIAL=" + entity0.FILIAL)) 
                            + ("{#}PRODUTO=" + entity0.PRODUTO)), 
                TabelaRep = "ESTOQUE_PRODUTOS"
            });
            // The query is passed by ref, so OnSearching can replace it with a filtered or
            // reshaped query, and the caller gets whatever it leaves in search.
            WEtlEstoqueProduto.OnSearching(ref search, false, null);
            // The caller receives the query as OnSearching left it, still unexecuted.
            return search;
        }
    }
}
