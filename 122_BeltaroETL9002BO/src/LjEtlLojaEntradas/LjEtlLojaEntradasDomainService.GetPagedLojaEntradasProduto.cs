/*
 * Serves one page of product-entry rows to RIA Services clients, filtered by a search the client
 * sends as a serialized string. The method deserializes that search into a list, has
 * ObjectContextExtensions turn it into an Entity SQL condition plus parameters, and applies the
 * condition to the LOJA_ENTRADAS_PRODUTO set of the POS9503 context. It then sorts the rows by a
 * fixed four-column key, projects each one into a LojaEntradasProduto and cuts out the requested
 * page. Nothing runs against the database until the returned query is enumerated.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Transactions;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    
    /// <summary>
    /// Classe de domínio gerada automaticamente do <see cref="DomainService"/> chamado LjEtlLojaEntradasDomainService e que expõe
    /// consultas em dados de aplicações.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        #region Consultas

        /// <summary>
        /// HasSideEffects makes RIA Services send this query by POST, so a long serialized search
        /// string does not have to fit in a URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetPagedLojaEntradasProduto(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // A search string for which IsNullOrEmpty is true gives an empty filter list instead
            // of being deserialized.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The builder call below fills this string and the parameter list, which the Where
            // call then uses together.
            var queryCondition = string.Empty;
            var parameterList = new List<ObjectParameter>();
            // The filters are first mapped to the LojaEntradasProduto fields. The builder then
            // appends to queryCondition and adds to parameterList, and it names the row "it", the
            // alias Entity SQL builder methods use for the current element.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasProduto), true), ref queryCondition, parameterList, "", "it", 0);
            // With no filters the condition stays empty, and "true" keeps Where valid while
            // selecting every row.
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            // LINQ to Entities needs an ordering before Skip. This four-column order gives the
            // paging a repeatable sequence as far as those columns tell rows apart. With skip 40
            // and take 20, the caller gets rows 41 to 60 of this order.
            var loja_entradas_produtoResult =ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(queryCondition, parameterList.ToArray())
                .OrderBy(entity0 => entity0.COR_PRODUTO)
                .ThenBy(entity0 => entity0.FILIAL)
                .ThenBy(entity0 => entity0.PRODUTO)
                .ThenBy(entity0 => entity0.ROMANEIO_PRODUTO);
            // Each column is copied to the property of the same name, so a column added to the
            // entity needs its own line here. Skip and Take come after the projection and are
            // still translated into the store query.
            return loja_entradas_produtoResult.Select(entity0 => new LojaEntradasProduto
            {
                CorProduto = entity0.COR_PRODUTO,
                CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                En1 = entity0.EN1,
                En10 = entity0.EN10,
                En11 = entity0.EN11,
                En12 = entity0.EN12,
                En13 = entity0.EN13,
                En14 = entity0.EN14,
                En15 = entity0.EN15,
                En16 = entity0.EN16,
                En17 = entity0.EN17,
                En18 = entity0.EN18,
                En19 = entity0.EN19,
                En2 = entity0.EN2,
                En20 = entity0.EN20,
                En21 = entity0.EN21,
                En22 = entity0.EN22,
                En23 = entity0.EN23,
                En24 = entity0.EN24,
                En25 = entity0.EN25,
                En26 = entity0.EN26,
                En27 = entity0.EN27,
                En28 = entity0.EN28,
                En29 = entity0.EN29,
                En3 = entity0.EN3,
                En30 = entity0.EN30,
                En31 = entity0.EN31,
                En32 = entity0.EN32,
                En33 = entity0.EN33,
                En34 = entity0.EN34,
                En35 = entity0.EN35,
                En36 = entity0.EN36,
                En37 = entity0.EN37,
                En38 = entity0.EN38,
                En39 = entity0.EN39,
                En4 = entity0.EN4,
                En40 = entity0.EN40,
                En41 = entity0.EN41,
                En42 = entity0.EN42,
                En43 = entity0.EN43,
                En44 = entity0.EN44,
                En45 = entity0.EN45,
                En46 = entity0.EN46,
                En47 = entity0.EN47,
                En48 = entity0.EN48,
                En5 = entity0.EN5,
                En6 = entity0.EN6,
                En7 = entity0.EN7,
                En8 = entity0.EN8,
                En9 = entity0.EN9,
                EntregaPedido = entity0.ENTREGA_PEDIDO,
                Filial = entity0.FILIAL,
                LjItemPedido = entity0.LJ_ITEM_PEDIDO,
                LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA,
                PedidoCompra = entity0.PEDIDO_COMPRA,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                Produto = entity0.PRODUTO,
                QtdeEntrada = entity0.QTDE_ENTRADA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                Valor = entity0.VALOR
            }).Skip(skip).Take(take);
        }

        #endregion
    }
}
