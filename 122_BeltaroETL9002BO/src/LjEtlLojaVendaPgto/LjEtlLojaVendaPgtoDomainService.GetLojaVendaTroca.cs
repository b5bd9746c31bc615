/*
 * Exposes a query that turns each LOJA_VENDA_TROCA row of the POS9502 context into a
 * LojaVendaTroca object, with two child lists taken from LOJA_VENDA_TROCA_ORIGEM and
 * LOJA_VENDA_TROCA_OMS. The child rows are matched to their parent on four columns together:
 * CODIGO_FILIAL, DATA_VENDA, ITEM and TICKET. The method returns an IQueryable without running it,
 * so the domain service host can add client filters, sorting or paging before Entity Framework
 * turns the whole expression into SQL.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    using System.ServiceModel.DomainServices.Hosting;



    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query by HTTP POST instead of
        /// GET; the custom authorization attribute is checked before the query runs.
        /// </summary>
        [LojaVendaTrocaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetLojaVendaTroca()
        {
            // Nothing is read here; the database is hit only when the host enumerates the result.
            // The two nested Where clauses are correlated on entity0, so they become part of the
            // same translated query. A parent with no matching child rows gets an empty list.
            return from entity0 in this.ObjectContext.LOJA_VENDA_TROCA
                   select new LojaVendaTroca
                   {
                       // Each property copies one column unchanged, with no conversion or
                       // defaulting. In the child lists, a row that shares filial, date and ticket
                       // but has ITEM 2 is not attached to the parent item 1; all four key columns
                       // must match.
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
                       LojaVendaTrocaOrigemList = this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(entity1 => ((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.DATA_VENDA == entity0.DATA_VENDA)) && ((entity1.ITEM == entity0.ITEM) && (entity1.TICKET == entity0.TICKET))).Select(entity1 => new LojaVendaTrocaOrigem
                       {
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
                       LojaVendaTrocaOmsList = this.ObjectContext.LOJA_VENDA_TROCA_OMS.Where(entity1 => ((entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && (entity1.DATA_VENDA == entity0.DATA_VENDA)) && ((entity1.ITEM == entity0.ITEM) && (entity1.TICKET == entity0.TICKET))).Select(entity1 => new LojaVendaTrocaOms
                       {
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
                   };
        }
    }
}
