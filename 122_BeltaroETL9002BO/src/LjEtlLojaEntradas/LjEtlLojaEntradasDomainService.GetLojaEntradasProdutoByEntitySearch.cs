/*
 * Serves a query that filters LOJA_ENTRADAS_PRODUTO rows by a serialized list of EntitySearch
 * filters and returns them as LojaEntradasProduto objects. The string is deserialized, its fields
 * are mapped through ReplaceFieldToFilterDataKey, and the result is turned into an Entity SQL
 * predicate text plus a list of ObjectParameter values. That predicate is applied with
 * ObjectQuery.Where, and each matching row is projected column by column. The returned IQueryable
 * is deferred, so the database is hit only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel;
using Beltaro.Data;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {

        #region GetLojaEntradasProdutoByEntitySearch

        /// <summary>
        /// HasSideEffects = true makes RIA Services clients invoke this query with HTTP POST, which
        /// lets a long serialized filter string travel in the request body instead of the URL.
        /// </summary>
        [LojaEntradasProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // When IsNullOrEmpty reports the input as empty, an empty filter list is used instead
            // of deserializing, so the query later falls back to matching every row.
            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled through the ref argument below; the parameter list is
            // filled by the same call, so the two must stay paired.
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> entityQueryExpressionParams = new List<System.Data.Objects.ObjectParameter>();
            // The refined list, built for the LojaEntradasProduto type with the flag set to true,
            // is what the predicate builder consumes; the raw filters are not used after this
            // step.
            var filtersRefined = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LojaEntradasProduto), true);

            // Passed by value, so any change the builder makes to this counter is not visible
            // here.
            int paramIntKeyGeneratorForEntityQueryExpressionParams0 = 0;
            // "it" is the default Entity SQL alias for the current row in ObjectQuery.Where, so
            // column references in the generated predicate must use that prefix. An empty prefix
            // string is passed as the fourth argument.
            ObjectContextExtensions.GetEntityQueryExpression(filtersRefined, ref entityQueryExpression, entityQueryExpressionParams, "", "it", paramIntKeyGeneratorForEntityQueryExpressionParams0);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // A literal true predicate matches all rows, so a search with no filters returns
                // the whole set instead of handing Where an empty predicate.
                entityQueryExpression = "true";
            }

            // The predicate text and its parameters are sent together; every parameter named in
            // the text must be in this array, or the query fails when it runs.
            var query0 = this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(entityQueryExpression, entityQueryExpressionParams.ToArray());

            // The projection copies each column into a new LojaEntradasProduto, with explicit
            // casts to nullable types so null database values carry through. Because it stays
            // inside the IQueryable, it is translated into the SQL select list rather than run in
            // memory.
            var result = query0.Select(entity0 => new LojaEntradasProduto()
            {
                CorProduto = (System.String)(entity0.COR_PRODUTO),
                CorSortidaTrocada = (System.String)(entity0.COR_SORTIDA_TROCADA),
                DataParaTransferencia = (System.Nullable<System.DateTime>)(entity0.DATA_PARA_TRANSFERENCIA),
                En1 = (System.Nullable<System.Int32>)(entity0.EN1),
                En10 = (System.Nullable<System.Int32>)(entity0.EN10),
                En11 = (System.Nullable<System.Int32>)(entity0.EN11),
                En12 = (System.Nullable<System.Int32>)(entity0.EN12),
                En13 = (System.Nullable<System.Int32>)(entity0.EN13),
                En14 = (System.Nullable<System.Int32>)(entity0.EN14),
                En15 = (System.Nullable<System.Int32>)(entity0.EN15),
                En16 = (System.Nullable<System.Int32>)(entity0.EN16),
                En17 = (System.Nullable<System.Int32>)(entity0.EN17),
                En18 = (System.Nullable<System.Int32>)(entity0.EN18),
                En19 = (System.Nullable<System.Int32>)(entity0.EN19),
                En2 = (System.Nullable<System.Int32>)(entity0.EN2),
                En20 = (System.Nullable<System.Int32>)(entity0.EN20),
                En21 = (System.Nullable<System.Int32>)(entity0.EN21),
                En22 = (System.Nullable<System.Int32>)(entity0.EN22),
                En23 = (System.Nullable<System.Int32>)(entity0.EN23),
                En24 = (System.Nullable<System.Int32>)(entity0.EN24),
                En25 = (System.Nullable<System.Int32>)(entity0.EN25),
                En26 = (System.Nullable<System.Int32>)(entity0.EN26),
                En27 = (System.Nullable<System.Int32>)(entity0.EN27),
                En28 = (System.Nullable<System.Int32>)(entity0.EN28),
                En29 = (System.Nullable<System.Int32>)(entity0.EN29),
                En3 = (System.Nullable<System.Int32>)(entity0.EN3),
                En30 = (System.Nullable<System.Int32>)(entity0.EN30),
                En31 = (System.Nullable<System.Int32>)(entity0.EN31),
                En32 = (System.Nullable<System.Int32>)(entity0.EN32),
                En33 = (System.Nullable<System.Int32>)(entity0.EN33),
                En34 = (System.Nullable<System.Int32>)(entity0.EN34),
                En35 = (System.Nullable<System.Int32>)(entity0.EN35),
                En36 = (System.Nullable<System.Int32>)(entity0.EN36),
                En37 = (System.Nullable<System.Int32>)(entity0.EN37),
                En38 = (System.Nullable<System.Int32>)(entity0.EN38),
                En39 = (System.Nullable<System.Int32>)(entity0.EN39),
                En4 = (System.Nullable<System.Int32>)(entity0.EN4),
                En40 = (System.Nullable<System.Int32>)(entity0.EN40),
                En41 = (System.Nullable<System.Int32>)(entity0.EN41),
                En42 = (System.Nullable<System.Int32>)(entity0.EN42),
                En43 = (System.Nullable<System.Int32>)(entity0.EN43),
                En44 = (System.Nullable<System.Int32>)(entity0.EN44),
                En45 = (System.Nullable<System.Int32>)(entity0.EN45),
                En46 = (System.Nullable<System.Int32>)(entity0.EN46),
                En47 = (System.Nullable<System.Int32>)(entity0.EN47),
                En48 = (System.Nullable<System.Int32>)(entity0.EN48),
                En5 = (System.Nullable<System.Int32>)(entity0.EN5),
                En6 = (System.Nullable<System.Int32>)(entity0.EN6),
                En7 = (System.Nullable<System.Int32>)(entity0.EN7),
                En8 = (System.Nullable<System.Int32>)(entity0.EN8),
                En9 = (System.Nullable<System.Int32>)(entity0.EN9),
                EntregaPedido = (System.Nullable<System.DateTime>)(entity0.ENTREGA_PEDIDO),
                Filial = (System.String)(entity0.FILIAL),
                LjItemPedido = (System.Nullable<System.Int16>)(entity0.LJ_ITEM_PEDIDO),
                LjPedidoCompra = (System.String)(entity0.LJ_PEDIDO_COMPRA),
                PedidoCompra = (System.String)(entity0.PEDIDO_COMPRA),
                Preco1 = (System.Nullable<System.Decimal>)(entity0.PRECO1),
                Preco2 = (System.Nullable<System.Decimal>)(entity0.PRECO2),
                Preco3 = (System.Nullable<System.Decimal>)(entity0.PRECO3),
                Preco4 = (System.Nullable<System.Decimal>)(entity0.PRECO4),
                Produto = (System.String)(entity0.PRODUTO),
                QtdeEntrada = (System.Nullable<System.Int32>)(entity0.QTDE_ENTRADA),
                RomaneioProduto = (System.String)(entity0.ROMANEIO_PRODUTO),
                Valor = (System.Nullable<System.Decimal>)(entity0.VALOR),

            });

            // The query is returned unexecuted, so operators the caller adds, such as paging or
            // ordering, compose onto the same database query.
            return result;
        }
        #endregion

    }
}
