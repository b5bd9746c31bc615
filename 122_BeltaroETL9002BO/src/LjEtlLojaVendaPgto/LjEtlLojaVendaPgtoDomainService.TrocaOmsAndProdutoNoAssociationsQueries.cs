/*
 * Exposes store sale tables as flat queryables for the domain service. Each Get...NoAssociations
 * method projects a table of the POS9502 object context, column by column, into a client type, and
 * each GetJson... method returns the matching query under a side-effect-free attribute. The
 * queries are deferred IQueryable values, so any filter, sort or paging the caller composes runs
 * in the database when the result is enumerated.
 */
using System.Data;
using System.Linq;
using System.Data.EntityClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with HTTP POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaOmsQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsNoAssociations()
        {
            // Only the listed columns are copied into each new LojaVendaTrocaOms, so no related
            // entities are loaded or attached to the result.
            return ObjectContext.LOJA_VENDA_TROCA_OMS.Select(entity0 => new LojaVendaTrocaOms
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
            });
        }
        
        /// <summary>
        /// Returns the same rows as GetLojaVendaProdutoNoAssociations, but HasSideEffects = false
        /// lets clients call it with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetJsonLojaVendaProdutoNoAssociations()
        {
            // Calling the sibling method reuses its projection, so both entry points always return
            // identical columns.
            return this.GetLojaVendaProdutoNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoNoAssociations()
        {
            // Uses the same projection pattern, so any property not assigned here keeps its
            // default value in each LojaVendaProduto.
            return ObjectContext.LOJA_VENDA_PRODUTO.Select(entity0 => new LojaVendaProduto
            {
                Aliquota = entity0.ALIQUOTA,
                CodigoBarraFk = entity0.CODIGO_BARRA_FK,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProdutoFk = entity0.COR_PRODUTO_FK,
                Custo = entity0.CUSTO,
                DataEntrega = entity0.DATA_ENTREGA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoItem = entity0.DESCONTO_ITEM,
                FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                Ipi = entity0.IPI,
                Item = entity0.ITEM,
                ItemExcluido = entity0.ITEM_EXCLUIDO,
                NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                ProdutoFk = entity0.PRODUTO_FK,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET,
                ValorTotal = entity0.VALOR_TOTAL,
            });
        }
        
        /// <summary>
        /// This is the promotion counterpart of the Json method above: it forwards to
        /// GetLojaVendaPromocaoNoAssociations unchanged and is marked side-effect free.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaPromocaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaPromocao> GetJsonLojaVendaPromocaoNoAssociations()
        {
            return this.GetLojaVendaPromocaoNoAssociations();
        }
    }
}
