/*
 * Exposes two filtered, read-only RIA query pairs over store-exchange tables, plus one extra pair
 * entry point. Each pair has a GET-friendly Json entry that forwards to a POST-style method. The
 * POST-style method turns a serialized list of EntitySearch criteria into an Entity SQL predicate
 * with named parameters, then runs it against the ObjectContext set. It projects each row into a
 * DTO whose properties map the upper-case columns one to one.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using POS9502 = Beltaro.POS9502.EDM.POS9502;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlLojaVendaPgto;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Extensibility Method

        /// <summary>
        /// HasSideEffects false lets the RIA client send this query by GET; the result is exactly
        /// what the POST-style method below builds.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOrigem> GetJsonLojaVendaTrocaOrigemByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the same string, so null or empty criteria behave the same here and below.
            return this.GetLojaVendaTrocaOrigemByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// HasSideEffects true makes the RIA client issue this query by POST, which suits long
        /// serialized criteria strings.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearch(string serializedEntitySearch)
        {
            // Obtem as pesquisas
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Cria a instrução do LINQ
            string expression = string.Empty;
            // Filled by the expression builder in the same call that writes the predicate text, so
            // parameter names in the text match this array.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Verificar se tem alguns campos que pesquisa tipo data
            List<EntitySearch> entitySearchsAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaVendaTrocaOrigem), true);
            // Uses "it", the default Entity SQL alias of an ObjectQuery, so generated field
            // references resolve against the table rows.
            entitySearchsAux.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);

            // Se nenhum critério de busca foi informado, retorna todos os registros
            if (expression.IsNullOrEmpty())
            {
                // An empty search list yields no predicate text, so a constant true predicate
                // makes Where return every row instead of receiving an empty filter.
                expression = "true";
            }

            // Obtem o resultado
            var queryAux = this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(expression, parameters.ToArray());
            // The projection stays part of the IQueryable, so the database executes it and clients
            // can compose paging or sorting on top.
            return queryAux.Select(entity0 => new LojaVendaTrocaOrigem { CodigoFilial = entity0.CODIGO_FILIAL, CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, DataVendaOrigem = entity0.DATA_VENDA_ORIGEM, Item = entity0.ITEM, ItemOrigem = entity0.ITEM_ORIGEM, Ticket = entity0.TICKET, TicketOrigem = entity0.TICKET_ORIGEM });
        }
        /// <summary>
        /// GET-friendly entry for exchange records tied to orders, delegating all filtering to the
        /// method below.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaOmsQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOms> GetJsonLojaVendaTrocaOmsByEntitySearch(string serializedEntitySearch)
        {
            // Null or empty input yields every row, as in the method below.
            return this.GetLojaVendaTrocaOmsByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline as the origin query, but the search list is rewritten against the
        /// LojaVendaTrocaOms type.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaOmsQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearch(string serializedEntitySearch)
        {
            // Obtem as pesquisas
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Cria a instrução do LINQ
            string expression = string.Empty;
            // Names in this list must line up with the predicate text built just below.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Verificar se tem alguns campos que pesquisa tipo data
            List<EntitySearch> entitySearchsAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaVendaTrocaOms), true);
            // Appends to the empty expression string by reference and adds one entry to parameters
            // per bound value it emits.
            entitySearchsAux.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);

            // Se nenhum critério de busca foi informado, retorna todos os registros
            if (expression.IsNullOrEmpty())
            {
                // Without criteria the constant predicate returns the whole table.
                expression = "true";
            }

            // Obtem o resultado
            var queryAux = this.ObjectContext.LOJA_VENDA_TROCA_OMS.Where(expression, parameters.ToArray());
            // Copies each column, including the quantity breakdown fields, into the DTO inside the
            // same query.
            return queryAux.Select(entity0 => new LojaVendaTrocaOms { Channelid = entity0.CHANNELID, CodigoFilial = entity0.CODIGO_FILIAL, DataVenda = entity0.DATA_VENDA, IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM, IdException = entity0.ID_EXCEPTION, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, IndicaDevolucao = entity0.INDICA_DEVOLUCAO, Item = entity0.ITEM, QtdeAvaria = entity0.QTDE_AVARIA, QtdeDevolvida = entity0.QTDE_DEVOLVIDA, QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA, QtdeRecusada = entity0.QTDE_RECUSADA, Sku = entity0.SKU, Ticket = entity0.TICKET });
        }
        /// <summary>
        /// GET-friendly entry whose authorization attribute targets LojaVendaProduto.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Returns whatever GetLojaVendaProdutoByEntitySearch of this domain service builds
            // from the same string.
            return this.GetLojaVendaProdutoByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
