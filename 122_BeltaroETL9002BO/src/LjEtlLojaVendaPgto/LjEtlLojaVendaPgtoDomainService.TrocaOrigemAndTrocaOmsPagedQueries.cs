/*
 * Returns filtered, paged rows from two sale-exchange tables as projected entities, and forwards a
 * JSON-named product query, all inside a domain service over the POS9502 context. Each paged query
 * turns a serialized list of EntitySearch criteria into an Entity SQL predicate string plus
 * ObjectParameter values on the alias "it". It then filters the table, sorts it on a fixed column
 * set, projects each row into a typed entity and applies Skip/Take. The JSON-named methods only
 * call their paged counterparts.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;

    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query by POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaVendaTrocaOrigem> GetPagedLojaVendaTrocaOrigem(global::System.String serializedEntitySearch, global::System.Int32 skip, global::System.Int32 take)
        {
            // A null or empty string yields an empty criteria list, which later becomes the
            // match-all predicate.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>
                .StringToObject(serializedEntitySearch);

            var resultQueryPredicate = string.Empty;
            var resultValues = new List<System.Data.Objects.ObjectParameter>();

            // Rewrites the criteria against the LojaVendaTrocaOrigem type before any predicate
            // text is built from them.
            var listQ = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaTrocaOrigem), true);

            // Writes the predicate text into resultQueryPredicate by ref and appends its parameter
            // values to resultValues; the predicate refers to rows through the alias "it".
            listQ.GetEntityQueryExpression(ref resultQueryPredicate, resultValues, "", "it", 0);

            if (resultQueryPredicate.IsNullOrEmpty())
            {
                // The string-based Where needs a predicate, so "true" is used to match every row
                // when no criteria produced one.
                resultQueryPredicate = "true";
            }

            // The sort must come before Skip, because LINQ to Entities rejects Skip on an
            // unordered query. Sorting on all eight columns fixes the row order, so pages do not
            // overlap; for example, skip 40 and take 20 return rows 41 to 60 of that order.
            var result = this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM
                .Where(resultQueryPredicate, resultValues.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL)
                    .ThenBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM)
                    .ThenBy(entity0 => entity0.DATA_VENDA)
                    .ThenBy(entity0 => entity0.DATA_VENDA_ORIGEM)
                    .ThenBy(entity0 => entity0.ITEM)
                    .ThenBy(entity0 => entity0.ITEM_ORIGEM)
                    .ThenBy(entity0 => entity0.TICKET)
                    .ThenBy(entity0 => entity0.TICKET_ORIGEM)

                .Select(entity0 => new LojaVendaTrocaOrigem()
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataVenda = entity0.DATA_VENDA,
                    DataVendaOrigem = entity0.DATA_VENDA_ORIGEM,
                    Item = entity0.ITEM,
                    ItemOrigem = entity0.ITEM_ORIGEM,
                    Ticket = entity0.TICKET,
                    TicketOrigem = entity0.TICKET_ORIGEM,
                })
                .Skip(skip).Take(take);

            // The query has not run yet; it executes when the framework enumerates it, after any
            // client composition.
            return result;
        }

        /// <summary>
        /// Same rows as the paged method, but marked free of side effects so clients may call it by
        /// GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaOmsQueryCustomAuthorization]
        public IQueryable<LojaVendaTrocaOms> GetJsonPagedLojaVendaTrocaOms(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaVendaTrocaOms(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaTrocaOmsQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaVendaTrocaOms> GetPagedLojaVendaTrocaOms(global::System.String serializedEntitySearch, global::System.Int32 skip, global::System.Int32 take)
        {
            // Same criteria handling as the exchange-origin query: an empty string means no
            // filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>
                .StringToObject(serializedEntitySearch);

            var resultQueryPredicate = string.Empty;
            var resultValues = new List<System.Data.Objects.ObjectParameter>();

            var listQ = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaTrocaOms), true);

            listQ.GetEntityQueryExpression(ref resultQueryPredicate, resultValues, "", "it", 0);

            if (resultQueryPredicate.IsNullOrEmpty())
            {
                // Match-all fallback for an empty criteria list, as in the method above.
                resultQueryPredicate = "true";
            }

            // Sorted on CODIGO_FILIAL, DATA_VENDA, ITEM and TICKET so Skip/Take pages follow a
            // fixed order.
            var result = this.ObjectContext.LOJA_VENDA_TROCA_OMS
                .Where(resultQueryPredicate, resultValues.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL)
                    .ThenBy(entity0 => entity0.DATA_VENDA)
                    .ThenBy(entity0 => entity0.ITEM)
                    .ThenBy(entity0 => entity0.TICKET)

                .Select(entity0 => new LojaVendaTrocaOms()
                {
                    Channelid = entity0.CHANNELID,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataVenda = entity0.DATA_VENDA,
                    IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM,
                    IdException = entity0.ID_EXCEPTION,
                    IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                    IndicaDevolucao = entity0.INDICA_DEVOLUCAO,
                    Item = entity0.ITEM,
                    QtdeAvaria = entity0.QTDE_AVARIA,
                    QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
                    QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA,
                    QtdeRecusada = entity0.QTDE_RECUSADA,
                    Sku = entity0.SKU,
                    Ticket = entity0.TICKET,
                })
                .Skip(skip).Take(take);

            return result;
        }

        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization]
        public IQueryable<LojaVendaProduto> GetJsonPagedLojaVendaProduto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards unchanged arguments; authorization comes from the attribute on this method.
            return GetPagedLojaVendaProduto(serializedEntitySearch, skip, take);
        }
    }
}
