/*
 * Exposes one domain service query that reads LOJA_VENDA_TROCA rows and projects them into
 * LojaVendaTroca objects, each carrying two nested lists built from LOJA_VENDA_TROCA_ORIGEM and
 * LOJA_VENDA_TROCA_OMS rows. Before building the query, the method may run an authorization
 * attribute's check in code and record success in the shared IsSecure flag, so later calls on the
 * same service instance skip the check. The result is a deferred IQueryable, so filtering, paging
 * and database access happen only when the caller enumerates it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using SolsaDex.EDM;
    using Beltaro.POS9508.EDM;

    [LorveRexLojaVendaPgtoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects makes RIA Services clients send this query as a POST instead of a
        /// cacheable GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorization]
        [LojaVendaTrocaQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaTroca> GetLojaVendaTroca()
        {
            if (!IsSecure)
            {
                // The check runs only when a context is missing or the operation is not one of the
                // two listed names. The commas on both sides keep partial names from matching: for
                // the operation GetLojaVendaTroca the probe ",GetLojaVendaTroca," is found and the
                // check is skipped, while an operation named LojaVendaTroca gives
                // ",LojaVendaTroca,", which is not found.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaVendaTroca,GetJsonLojaVendaTroca,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A fresh attribute instance performs the same check the declared attribute
                    // would, against this service.
                    AuthorizationResult result = new LojaVendaTrocaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Failure ends the call before any query is built, with the authorization
                        // message passed to the client.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after the check passes, so a skipped or failed check leaves
                    // IsSecure unchanged.
                    IsSecure = true;
                }
            }

            // Each nested list matches child rows on all four keys: ticket, filial, item and sale
            // date. A parent row with no matching children gets an empty list, not null.
            return this.ObjectContext.LOJA_VENDA_TROCA.Select(entity0 => new LojaVendaTroca
            {
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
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
                Produto = entity0.PRODUTO,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET,
                LojaVendaTrocaOrigemList = this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM.Where(entity1 => ((entity1.TICKET == entity0.TICKET && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && entity1.ITEM == entity0.ITEM) && entity1.DATA_VENDA == entity0.DATA_VENDA).Select(entity1 => new LojaVendaTrocaOrigem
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
                LojaVendaTrocaOmsList = this.ObjectContext.LOJA_VENDA_TROCA_OMS.Where(entity1 => ((entity1.TICKET == entity0.TICKET && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL) && entity1.ITEM == entity0.ITEM) && entity1.DATA_VENDA == entity0.DATA_VENDA).Select(entity1 => new LojaVendaTrocaOms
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
            });
        }
    }
}
