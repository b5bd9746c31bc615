/*
 * Exposes a domain-service query that returns trade (LOJA_VENDA_TROCA) rows filtered by a
 * client-supplied, serialized list of EntitySearch criteria. The criteria are deserialized,
 * adjusted against the LojaVendaTroca type, and turned into an Entity SQL predicate string plus
 * its ObjectParameter values. That predicate is applied to the entity set. Each matching row is
 * then projected into a LojaVendaTroca DTO that carries its two correlated child collections.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502> , IDataServiceContext
    {
    #region LojaVendaTroca

		/// <summary>
		/// HasSideEffects = true makes RIA Services call this query with HTTP POST, so a long
		/// serialized search string is sent in the body instead of the URL.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendaTrocaQueryCustomAuthorization]
		public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearch(string serializedEntitySearch)
        {
            // When IsNullOrEmpty reports true, deserialization is skipped and an empty list is
            // used, so the later steps produce no predicate.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : serializedEntitySearch.StringToObject<List<EntitySearch>>();
            // Starts empty so that, if no criteria add text, the empty-query check below can
            // detect it.
            var query = string.Empty;
            // Holds the ObjectParameter values that the predicate text refers to; they must stay
            // paired with that text when passed to Where.
            var arguments = new List<ObjectParameter>();

            // The criteria are mapped against LojaVendaTroca before the expression is built, so
            // the built expression uses the result of that mapping.
            var filteredEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaTroca));

            // query is passed by ref and arguments as a list, so this call can set the predicate
            // text and add its parameters together.
            filteredEntitySearchList.GetEntityQueryExpression(ref query, arguments);

            if (query.IsNullOrEmpty())
		    {
		        // An Entity SQL Where needs a predicate, and "true" matches every row, so an empty
		        // or absent search returns the whole table.
		        query = "true";
		    }

		    // Each child list is correlated to its parent on the composite key CODIGO_FILIAL,
		    // DATA_VENDA, ITEM and TICKET. A parent with no matching rows gets an empty
		    // collection, not a missing one.
		    var result = ((ObjectQuery<LOJA_VENDA_TROCA>) (ObjectContext.LOJA_VENDA_TROCA.Where(query, arguments.ToArray())))
                .Select(entity0 => new LojaVendaTroca {
                    CodigoBarraFk = entity0.CODIGO_BARRA_FK,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CorProdutoFk = entity0.COR_PRODUTO_FK,
                    Custo = entity0.CUSTO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataVenda = entity0.DATA_VENDA,
                    DescontoItem = entity0.DESCONTO_ITEM,
                    FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                    IdVendedor = entity0.ID_VENDEDOR,
                    IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                    Ipi = entity0.IPI,
                    Item = entity0.ITEM,
                    ItemExcluido = entity0.ITEM_EXCLUIDO,
                    NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                    OrigemOms = entity0.ORIGEM_OMS,
                    PrecoLiquido = entity0.PRECO_LIQUIDO,
                    ProdutoFk = entity0.PRODUTO_FK,
                    Qtde = entity0.QTDE,
                    QtdeCancelada = entity0.QTDE_CANCELADA,
                    Tamanho = entity0.TAMANHO,
                    Ticket = entity0.TICKET,
                    LojaVendaTrocaOrigemList = ObjectContext.LOJA_VENDA_TROCA_ORIGEM
                        .Where(entity1 => ((((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.DATA_VENDA == entity0.DATA_VENDA)) && (entity1.ITEM == entity0.ITEM)) && (entity1.TICKET == entity0.TICKET)))
                        .Select(entity1 => new LojaVendaTrocaOrigem {
                            CodigoFilial = entity1.CODIGO_FILIAL,
                            CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM,
                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                            DataVenda = entity1.DATA_VENDA,
                            DataVendaOrigem = entity1.DATA_VENDA_ORIGEM,
                            Item = entity1.ITEM,
                            ItemOrigem = entity1.ITEM_ORIGEM,
                            Ticket = entity1.TICKET,
                            TicketOrigem = entity1.TICKET_ORIGEM
                        }),
                    LojaVendaTrocaOmsList = ObjectContext.LOJA_VENDA_TROCA_OMS
                        .Where(entity1 => ((((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.DATA_VENDA == entity0.DATA_VENDA)) && (entity1.ITEM == entity0.ITEM)) && (entity1.TICKET == entity0.TICKET)))
                        .Select(entity1 => new LojaVendaTrocaOms {
                            Channelid = entity1.CHANNELID,
                            CodigoFilial = entity1.CODIGO_FILIAL,
                            DataVenda = entity1.DATA_VENDA,
                            IdEntregaOrigem = entity1.ID_ENTREGA_ORIGEM,
                            IdException = entity1.ID_EXCEPTION,
                            IdPedidoOrigem = entity1.ID_PEDIDO_ORIGEM,
                            IndicaDevolucao = entity1.INDICA_DEVOLUCAO,
                            Item = entity1.ITEM,
                            QtdeAvaria = entity1.QTDE_AVARIA,
                            QtdeDevolvida = entity1.QTDE_DEVOLVIDA,
                            QtdeNaoDevolvida = entity1.QTDE_NAO_DEVOLVIDA,
                            QtdeRecusada = entity1.QTDE_RECUSADA,
                            Sku = entity1.SKU,
                            Ticket = entity1.TICKET
                        })
                });
            // The query is still deferred, so RIA Services can add client paging or sorting before
            // it runs against the database.
            return result;
        }
		#endregion LojaVendaTroca

    }
}
