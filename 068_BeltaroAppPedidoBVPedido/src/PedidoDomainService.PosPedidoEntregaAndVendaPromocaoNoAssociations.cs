/*
 * Builds two read-only queries that turn rows of the delivery table and the sale-promotion table
 * in DbContext into flat PosPedidoEntrega and PosPedidoVendaPromocao objects, copying each column
 * to a property. Both methods return IQueryable values that have not yet run, so callers can add
 * filters, ordering or paging before the provider sends one database query.
 */
using Beltaro.Data;
using Beltaro.MobHelper;
using Beltaro.MobService.Service;
using Beltaro.POSConector.BM;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.AppPedido.BV.Pedido {
    public partial class PedidoDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Ignore keeps this method out of the domain service's exposed operations, so only server
        /// code can call it.
        /// </summary>
        [Ignore()]
        public IQueryable<PosPedidoEntrega> GetPosPedidoEntregaNoAssociations() {
            // Each column is copied to the property of the matching name, and no related entities
            // are loaded. The results carry only key values such as IdPedido and IdChavePedido for
            // linking back to the order.
            return from entity0 in DbContext.POS_PEDIDO_ENTREGA
                   select new PosPedidoEntrega {
                       CodLoja = entity0.COD_LOJA,
                       DadosConsulta = entity0.DADOS_CONSULTA,
                       DadosReserva = entity0.DADOS_RESERVA,
                       Frete = entity0.FRETE,
                       IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                       IdChavePedidoEntrega = entity0.ID_CHAVE_PEDIDO_ENTREGA,
                       IdFulfillment = entity0.ID_FULFILLMENT,
                       IdPedido = entity0.ID_PEDIDO,
                       IdPedidoEntrega = entity0.ID_PEDIDO_ENTREGA,
                       IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                       ItemEndereco = entity0.ITEM_ENDERECO,
                       OpcaoEntrega = entity0.OPCAO_ENTREGA,
                       Pedido = entity0.PEDIDO,
                       SeqEntrega = entity0.SEQ_ENTREGA,
                       ValorTotal = entity0.VALOR_TOTAL
                   };
        }

        [Ignore()]
        public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocaoNoAssociations() {
            // The projection copies every column as stored except VERSAO_MAPA. That column is cast
            // to int to fit the VersaoMapa property.
            return from entity0 in DbContext.POS_PEDIDO_VENDA_PROMOCAO
                   select new PosPedidoVendaPromocao {
                       BaseCalculo = entity0.BASE_CALCULO,
                       Campanha = entity0.CAMPANHA,
                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                       DescPromocao = entity0.DESC_PROMOCAO,
                       IdBeneficio = entity0.ID_BENEFICIO,
                       IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                       IdChavePedidoVendaPromocao = entity0.ID_CHAVE_PEDIDO_VENDA_PROMOCAO,
                       IdPedido = entity0.ID_PEDIDO,
                       IdPedidoAcaoPromocao = entity0.ID_PEDIDO_ACAO_PROMOCAO,
                       IdPromocao = entity0.ID_PROMOCAO,
                       IdSku = entity0.ID_SKU,
                       Item = entity0.ITEM,
                       Pedido = entity0.PEDIDO,
                       PrecoUnitario = entity0.PRECO_UNITARIO,
                       Qtde = entity0.QTDE,
                       ValorDesconto = entity0.VALOR_DESCONTO,
                       VersaoMapa = ((int)(entity0.VERSAO_MAPA)),
                       TipoMotor = entity0.TIPO_MOTOR,
                       NsuTransacao = entity0.NSU_TRANSACAO
                   };
        }
    }
}
