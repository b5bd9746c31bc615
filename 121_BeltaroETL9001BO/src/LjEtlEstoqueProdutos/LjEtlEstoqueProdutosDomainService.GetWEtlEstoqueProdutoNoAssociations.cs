/*
 * Builds a query over the W_ETL_ESTOQUE_PRODUTO rows, projecting each row into a
 * WEtlEstoqueProduto with property names mapped from the column names. Before building it, the
 * method may run an authorization check. Success is recorded in the shared IsSecure flag, so later
 * calls on the same service instance skip the check. The finished query is passed by reference to
 * WEtlEstoqueProduto.OnSearching, which may replace it before it is returned.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Data.Objects;


namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{  
    /// <summary>
    /// Domain Service exposendo a entidade <see cref="WEtlEstoqueProduto"/>.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlEstoqueProdutosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Método GetWEtlEstoqueProdutoNoAssociations

        /// <summary>
        /// Método não gerado automaticamente para fazer os Querys não utilizarem o CustomAuthorization de componentes.
        /// Por favor regere para pegar eventuais novidades do Assistente de desenvolvimento.
        /// </summary>
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoNoAssociations()
        {
            #region Autorization

            // Once IsSecure is true, this whole block is skipped; it is only ever set after a
            // successful check below.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before searching the comma-delimited
                // list, so only whole names match. For example, "GetWEtlEstoqueProduto" becomes
                // ",GetWEtlEstoqueProduto,", which is not in the list, so the check runs; a call
                // arriving as GetJsonWEtlEstoqueProdutoNoAssociations skips it. A null
                // AuthorizationContext, ServiceContext or Operation also forces the check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWEtlEstoqueProdutoNoAssociations,GetJsonWEtlEstoqueProdutoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A new instance of the attribute authorizes against this service, the same
                    // attribute type applied to the method.
                    var auth = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts with that result's message, before
                        // any query is built.
                        throw new DomainException(auth.ErrorMessage);
                    }
                    // This is set only after Allowed, so a failed check never marks the instance
                    // secure.
                    IsSecure = true;
                }
            }

            #endregion

            // The projection is deferred: nothing runs against the database here. FiltroRep joins
            // key columns with "{#}". For example, COR_PRODUTO 01, FILIAL F1 and PRODUTO P9 give
            // "COR_PRODUTO=01{#}FILIAL=F1{#}PRODUTO=P9". TabelaRep is the same constant for every
            // row.
            var result = ObjectContext.W_ETL_ESTOQUE_PRODUTO.Select(entity0 => new WEtlEstoqueProduto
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
                FiltroRep = (("COR_PRODUTO=" + entity0.COR_PRODUTO) + "{#}FILIAL=" + entity0.FILIAL) + "{#}PRODUTO=" + entity0.PRODUTO, 
                TabelaRep = "ESTOQUE_PRODUTOS"
            });
            // Because the query is passed by ref, the hook can swap in a filtered or otherwise
            // changed query, and whatever it leaves in result is what gets returned.
            WEtlEstoqueProduto.OnSearching(ref result, true, null);
            // The query is still unexecuted, so the domain service can compose client query
            // operators onto it before it runs.
            return result;
        }
        #endregion

    }
}
