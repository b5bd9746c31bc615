/*
 * Builds the queryable read path for WEtlEstoqueProduto rows from the W_ETL_ESTOQUE_PRODUTO entity
 * set, as part of a partial domain service. A call first passes an authorization gate tied to the
 * instance's IsSecure flag, then projects each entity column onto the matching DTO property and
 * adds two computed fields. The OnSearching hook can replace the query before it is returned. The
 * query stays deferred, so the database is only hit when the caller or the hosting layer
 * enumerates it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;  

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    [EnableClientAccess()]
    [LjEtlEstoqueProdutosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region WEtlEstoqueProduto
        
        /// <summary>
        /// Marked HasSideEffects, so clients must call this query as a side-effecting operation
        /// rather than as a plain cacheable read.
        /// </summary>
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [WEtlEstoqueProdutoQueryCustomAuthorization]
        public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProduto()
        {
            // IsSecure is instance state. Once it is set, later calls on the same service instance
            // skip the whole check.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the lookup, so only exact names
                // match. For example, "GetWEtlEstoqueProduto" becomes ",GetWEtlEstoqueProduto,",
                // which is found in the list. A name that is only part of a listed entry would not
                // be found. If any context is null, or the name is not listed, the explicit check
                // below runs.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null)
                        || (this.ServiceContext.Operation == null) || 
                        (!(",GetWEtlEstoqueProduto,GetJsonWEtlEstoqueProduto,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
                {                
                    // The attribute is created directly and evaluated against this service
                    // instance, which repeats the authorization the attribute would apply.
                    var _result = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(_result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query, passing the authorizer's
                        // error message to the client.
                        throw new DomainException(_result.ErrorMessage);
                    }
                    // The flag is set only on this path. When the name check skips authorization,
                    // IsSecure stays false.
                    this.IsSecure = true;
                }
            }
            
            // Entity Framework translates this projection into SQL. FiltroRep joins the three key
            // columns with "{#}", so COR_PRODUTO "01", FILIAL "F1" and PRODUTO "P9" give
            // "COR_PRODUTO=01{#}FILIAL=F1{#}PRODUTO=P9". TabelaRep is a constant table name
            // attached to every row.
            IQueryable<WEtlEstoqueProduto> _query = this.ObjectContext.W_ETL_ESTOQUE_PRODUTO.Select(entity0 => new WEtlEstoqueProduto()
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
                    FiltroRep = (("COR_PRODUTO="+entity0.COR_PRODUTO)+"{#}FILIAL="+entity0.FILIAL)+"{#}PRODUTO="+entity0.PRODUTO,
                    TabelaRep = "ESTOQUE_PRODUTOS",
            }

            )
            ;
            // The query is passed by ref, so this hook may filter or replace it. The two trailing
            // arguments are fixed at false and null for this entry point.
            WEtlEstoqueProduto.OnSearching(ref _query, false, null);
            // Nothing has executed yet. Further filters or paging applied by the caller still
            // compose into the same SQL.
            return _query;
        }
        #endregion
    }

}
