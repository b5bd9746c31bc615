/*
 * Answers a query with stock-product rows: it checks authorization once per service instance,
 * turns a serialized list of search criteria into an Entity SQL filter over W_ETL_ESTOQUE_PRODUTO,
 * and maps each row onto a WEtlEstoqueProduto with no associated entities attached. The check is
 * skipped when IsSecure is already set or when the current operation is one of the two names
 * listed in the method. A successful check sets IsSecure. The projected IQueryable then goes by
 * ref through SetWEtlEstoqueProdutoBusinessFilter and WEtlEstoqueProduto.OnSearching, so either
 * can replace it before it is returned.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.ETL9004.BO;
    using POS9503.EDM;
    
    public partial class LorveRexEstoqueProdutosDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes WCF RIA Services call this query with POST rather than GET.
        /// The Auto authorization attribute is also run by hand in the body below.
        /// </summary>
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is instance state, so once one call passes the check, later calls on the
            // same service instance skip it.
            if ((IsSecure == false))
            {
                // The manual check runs unless all three contexts are present and the operation
                // name is in the list. Wrapping both sides in commas forces a whole-name match:
                // "GetWEtlEstoqueProduto" becomes ",GetWEtlEstoqueProduto,", which the list does
                // not contain, so that operation is still checked. If any context is null, the
                // check always runs.
                if ((((((AuthorizationContext != null) 
                            && (ServiceContext != null)) 
                            && (ServiceContext.Operation != null)) 
                            && (",GetWEtlEstoqueProdutoByEntitySearchNoAssociations,GetJsonWEtlEstoqueProdutoByEntitySearchNoAssociations,"
                                .Contains((("," + ServiceContext.Operation.Name) + ",")) == true)) == false))
                {
                    AuthorizationResult __WEtlEstoqueProdutoQueryCustomAuthorizationAuto = new WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query here, and its error message is
                    // raised as a DomainException.
                    if ((__WEtlEstoqueProdutoQueryCustomAuthorizationAuto != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__WEtlEstoqueProdutoQueryCustomAuthorizationAuto.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty string yields an empty criteria list, which leads to the match-all
            // filter further down.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = ( serializedEntitySearch.IsNullOrEmpty() 
                        ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() 
                        : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string __filter = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> __filterParameters = new System.Collections.Generic.List<ObjectParameter>();
            // The filter is built from a separate list derived from entitySearch. The business
            // filter and OnSearching receive the unconverted entitySearch instead.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchFilter = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlEstoqueProduto), true);
            // Fills __filter with Entity SQL text and adds its parameters to __filterParameters.
            // The alias "it" is the default name ObjectQuery builder methods give the current row,
            // so the generated predicate must refer to it.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilter, ref __filter, __filterParameters, string.Empty, "it");
            // ObjectQuery.Where does not accept an empty predicate, so an empty filter is replaced
            // by "true", which matches every row.
            if (__filter.IsNullOrEmpty())
            {
                __filter = "true";
            }
            // The parameter array must keep the names that GetEntityQueryExpression wrote into
            // __filter, or the query fails when executed.
            System.Data.Objects.ObjectQuery<POS9508.EDM.W_ETL_ESTOQUE_PRODUTO> entity0 = ObjectContext
                        .W_ETL_ESTOQUE_PRODUTO.Where(__filter, __filterParameters.ToArray());
            // FiltroRep joins the three key columns with "{#}". For example, COR_PRODUTO "01",
            // FILIAL "A" and PRODUTO "P1" give "COR_PRODUTO=01{#}FILIAL=A{#}PRODUTO=P1". TabelaRep
            // is the same constant for every row.
            System.Linq.IQueryable<WEtlEstoqueProduto> query = System.Linq.Queryable.Select(entity0 , entity0_0 => new WEtlEstoqueProduto {
                        CorProduto = entity0_0.COR_PRODUTO, 
                        CustoMedio1 = entity0_0.CUSTO_MEDIO1, 
                        CustoMedio2 = entity0_0.CUSTO_MEDIO2, 
                        CustoMedio3 = entity0_0.CUSTO_MEDIO3, 
                        CustoMedio4 = entity0_0.CUSTO_MEDIO4, 
                        DataAjuste = entity0_0.DATA_AJUSTE, 
                        DataCustoMedio = entity0_0.DATA_CUSTO_MEDIO, 
                        DataParaTransferencia = entity0_0.DATA_PARA_TRANSFERENCIA, 
                        DataUltCusto = entity0_0.DATA_ULT_CUSTO, 
                        Empresa = entity0_0.EMPRESA, 
                        Es1 = entity0_0.ES1, 
                        Es10 = entity0_0.ES10, 
                        Es11 = entity0_0.ES11, 
                        Es12 = entity0_0.ES12, 
                        Es13 = entity0_0.ES13, 
                        Es14 = entity0_0.ES14, 
                        Es15 = entity0_0.ES15, 
                        Es16 = entity0_0.ES16, 
                        Es17 = entity0_0.ES17, 
                        Es18 = entity0_0.ES18, 
                        Es19 = entity0_0.ES19, 
                        Es2 = entity0_0.ES2, 
                        Es20 = entity0_0.ES20, 
                        Es21 = entity0_0.ES21, 
                        Es22 = entity0_0.ES22, 
                        Es23 = entity0_0.ES23, 
                        Es24 = entity0_0.ES24, 
                        Es25 = entity0_0.ES25, 
                        Es26 = entity0_0.ES26, 
                        Es27 = entity0_0.ES27, 
                        Es28 = entity0_0.ES28, 
                        Es29 = entity0_0.ES29, 
                        Es3 = entity0_0.ES3, 
                        Es30 = entity0_0.ES30, 
                        Es31 = entity0_0.ES31, 
                        Es32 = entity0_0.ES32, 
                        Es33 = entity0_0.ES33, 
                        Es34 = entity0_0.ES34, 
                        Es35 = entity0_0.ES35, 
                        Es36 = entity0_0.ES36, 
                        Es37 = entity0_0.ES37, 
                        Es38 = entity0_0.ES38, 
                        Es39 = entity0_0.ES39, 
                        Es4 = entity0_0.ES4, 
                        Es40 = entity0_0.ES40, 
                        Es41 = entity0_0.ES41, 
                        Es42 = entity0_0.ES42, 
                        Es43 = entity0_0.ES43, 
                        Es44 = entity0_0.ES44, 
                        Es45 = entity0_0.ES45, 
                        Es46 = entity0_0.ES46, 
                        Es47 = entity0_0.ES47, 
                        Es48 = entity0_0.ES48, 
                        Es5 = entity0_0.ES5, 
                        Es6 = entity0_0.ES6, 
                        Es7 = entity0_0.ES7, 
                        Es8 = entity0_0.ES8, 
                        Es9 = entity0_0.ES9, 
                        Estoque = entity0_0.ESTOQUE, 
                        Filial = entity0_0.FILIAL, 
                        LxHash = entity0_0.LX_HASH, 
                        Produto = entity0_0.PRODUTO, 
                        RedeLojas = entity0_0.REDE_LOJAS, 
                        UltimaEntrada = entity0_0.ULTIMA_ENTRADA, 
                        UltimaSaida = entity0_0.ULTIMA_SAIDA, 
                        UltimoCusto1 = entity0_0.ULTIMO_CUSTO1, 
                        UltimoCusto2 = entity0_0.ULTIMO_CUSTO2, 
                        UltimoCusto3 = entity0_0.ULTIMO_CUSTO3, 
                        UltimoCusto4 = entity0_0.ULTIMO_CUSTO4, 
                        FiltroRep = ((((("COR_PRODUTO=" + entity0_0.COR_PRODUTO) 
                                    + "{#}FILIAL=") 
                                    + entity0_0.FILIAL) 
                                    + "{#}PRODUTO=") 
                                    + entity0_0.PRODUTO), 
                        TabelaRep = "ESTOQUE_PRODUTOS"
                    });
            // Called after the projection, so any business filter works on WEtlEstoqueProduto
            // properties, not on the underlying columns.
            SetWEtlEstoqueProdutoBusinessFilter(ref query, entitySearch);
            // OnSearching runs last and receives the query after the business filter, so its
            // changes are the ones that reach the caller.
            WEtlEstoqueProduto.OnSearching(ref query, true, entitySearch);
            return query;
        }
    }
}
