#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext
    {
        #region Custom Action

        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with an HTTP POST rather than
        /// a GET, which keeps the possibly long serializedEntitySearch out of the URL.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [wLojaCompraProdutoQueryCustomAuthorizationAttribute()]
        [wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<wLojaCompraProduto> GetPagedwLojaCompraProduto(string serializedEntitySearch, int skip, int take)
        {
            // Custom Authorization
            if (!IsSecure)
            {
                // The check runs only when the operation is not one of the two names listed, or
                // when a context is missing. Both the list and the name are wrapped in commas so
                // only whole names match. For example, ",GetPaged," is not found even though
                // "GetPaged" is a substring of the list.
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !",GetPagedwLojaCompraProduto,GetJsonPagedwLojaCompraProduto,".Contains(string.Concat(",", base.ServiceContext.Operation.Name, ",")))
                {
                    // The Auto attribute is created directly and given this service, so the same
                    // rule runs whether or not the framework applied the attribute.
                    global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before any search text is
                    // parsed or SQL is built.
                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The message comes from the authorization result, so callers see the
                        // reason the attribute gave.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting IsSecure skips this block on later calls on the same service
                    // instance, so authorization is evaluated at most once per instance.
                    IsSecure = true;
                }
            }

            // Cria lista de pesquisa
            List<global::Beltaro.Tools.EntitySearch> entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ?
                    new List<global::Beltaro.Tools.EntitySearch>() :
                    global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // Adiciona where para garantir que o Datakey de cada entidade exista na filtragem
            string whereClause = string.Empty;
            // This list is filled by the expression builder below; its entries must line up with
            // the parameter names written into whereClause, so the two have to be passed together
            // to Where.
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // The search list is rewritten against the wLojaCompraProduto type before being turned
            // into an expression, so filters refer to that type's data key fields.
            List<global::Beltaro.Tools.EntitySearch> datakeyFilterList = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(wLojaCompraProduto), true);
            // whereClause is passed by ref and comes back as Entity SQL text. "it" is the alias
            // that ObjectQuery.Where uses for the current row, so predicates must be written
            // against it.
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(datakeyFilterList, ref whereClause, parameters, string.Empty, "it", 0);

            // Caso não exista nenhum filtro a ser feito, retornar todos
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // OrderBy must come before Skip, because LINQ to Entities rejects Skip on unsorted
            // input. The long tie-breaking chain keeps page boundaries stable between calls. For
            // example, skip 40 and take 20 returns rows 41 to 60 of that order. The projection
            // copies each column into a new wLojaCompraProduto, so callers receive plain objects
            // rather than tracked entities.
            return ObjectContext.
                    W_ETL_LOJA_COMPRA_PRODUTO.
                    Where(whereClause, parameters.ToArray()).
                    OrderBy(entity0 => entity0.CODIGO_FILIAL).
                    ThenBy(entity0 => entity0.COR_PRODUTO).
                    ThenBy(entity0 => entity0.CUSTO1).
                    ThenBy(entity0 => entity0.CUSTO2).
                    ThenBy(entity0 => entity0.CUSTO3).
                    ThenBy(entity0 => entity0.CUSTO4).
                    ThenBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).
                    ThenBy(entity0 => entity0.EMPRESA).
                    ThenBy(entity0 => entity0.ENTREGA).
                    ThenBy(entity0 => entity0.PEDIDO).
                    ThenBy(entity0 => entity0.PRODUTO).
                    Select(entity0 => new wLojaCompraProduto()
                    {
                        Ce1 = entity0.CE1,
                        Ce10 = entity0.CE10,
                        Ce11 = entity0.CE11,
                        Ce12 = entity0.CE12,
                        Ce13 = entity0.CE13,
                        Ce14 = entity0.CE14,
                        Ce15 = entity0.CE15,
                        Ce16 = entity0.CE16,
                        Ce17 = entity0.CE17,
                        Ce18 = entity0.CE18,
                        Ce19 = entity0.CE19,
                        Ce2 = entity0.CE2,
                        Ce20 = entity0.CE20,
                        Ce21 = entity0.CE21,
                        Ce22 = entity0.CE22,
                        Ce23 = entity0.CE23,
                        Ce24 = entity0.CE24,
                        Ce25 = entity0.CE25,
                        Ce26 = entity0.CE26,
                        Ce27 = entity0.CE27,
                        Ce28 = entity0.CE28,
                        Ce29 = entity0.CE29,
                        Ce3 = entity0.CE3,
                        Ce30 = entity0.CE30,
                        Ce31 = entity0.CE31,
                        Ce32 = entity0.CE32,
                        Ce33 = entity0.CE33,
                        Ce34 = entity0.CE34,
                        Ce35 = entity0.CE35,
                        Ce36 = entity0.CE36,
                        Ce37 = entity0.CE37,
                        Ce38 = entity0.CE38,
                        Ce39 = entity0.CE39,
                        Ce4 = entity0.CE4,
                        Ce40 = entity0.CE40,
                        Ce41 = entity0.CE41,
                        Ce42 = entity0.CE42,
                        Ce43 = entity0.CE43,
                        Ce44 = entity0.CE44,
                        Ce45 = entity0.CE45,
                        Ce46 = entity0.CE46,
                        Ce47 = entity0.CE47,
                        Ce48 = entity0.CE48,
                        Ce5 = entity0.CE5,
                        Ce6 = entity0.CE6,
                        Ce7 = entity0.CE7,
                        Ce8 = entity0.CE8,
                        Ce9 = entity0.CE9,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CorProduto = entity0.COR_PRODUTO,
                        Custo1 = entity0.CUSTO1,
                        Custo2 = entity0.CUSTO2,
                        Custo3 = entity0.CUSTO3,
                        Custo4 = entity0.CUSTO4,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DescontoItem = entity0.DESCONTO_ITEM,
                        Empresa = entity0.EMPRESA,
                        Entrega = entity0.ENTREGA,
                        ItemPedido = entity0.ITEM_PEDIDO,
                        Pedido = entity0.PEDIDO,
                        Produto = entity0.PRODUTO,
                        QtdeEntregar = entity0.QTDE_ENTREGAR,
                        QtdeEntregue = entity0.QTDE_ENTREGUE,
                        QtdeOriginal = entity0.QTDE_ORIGINAL,
                        ValorEntregar = entity0.VALOR_ENTREGAR,
                        ValorEntregue = entity0.VALOR_ENTREGUE,
                        ValorOriginal = entity0.VALOR_ORIGINAL
                    }).
                    Skip(skip).
                    Take(take);
        }

        #endregion
    }
}
