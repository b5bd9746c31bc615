/*
 * Builds two read-only queries for the partial domain service, each projecting every row of one
 * DbContext table into a POSConector BM object by copying its columns into same-meaning
 * properties. Both methods carry RIA Services' [Ignore], so they are not published as client query
 * operations and are reached from other server code. Neither method filters or sorts, and neither
 * runs anything against the database until the returned query is enumerated.
 */
#region

    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POSConector.BM;

#endregion

#region Helper Class to provide Data

    namespace Beltaro.AppPedido.BV.Pedido
    {
        public partial class PedidoDomainService : DomainService, IDataServiceContext
        {
            #region Metodos

            #region Pedido.POS_PEDIDO_ENTREGA

            /// <summary>
            /// Buscar todos os registros de POS_PEDIDO_ENTREGA
            /// </summary>
            [Ignore]
            public IQueryable<PosPedidoEntrega> GetPosPedidoEntrega()
            {
                // The query stays deferred, so a caller's Where, OrderBy or Take composes onto
                // this projection before anything executes, and an empty table simply enumerates
                // to nothing.
                return
                    from entity0 in DbContext.POS_PEDIDO_ENTREGA
                    select new PosPedidoEntrega()
                    {
                        // Each column is copied one-to-one with no conversion; a new column on the
                        // table only appears on PosPedidoEntrega if a matching assignment is added
                        // to this initializer.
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
                        ValorTotal = entity0.VALOR_TOTAL,
                    };
            }

            #endregion

            #region Pedido.POS_PEDIDO_VENDA_PROMOCAO

            /// <summary>
            /// Buscar todos os registros de POS_PEDIDO_VENDA_PROMOCAO
            /// </summary>
            [Ignore]
            public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocao()
            {
                // The same deferred, unfiltered pattern applies here, with the promotion rows of
                // an order exposed as PosPedidoVendaPromocao objects.
                return
                    from entity0 in DbContext.POS_PEDIDO_VENDA_PROMOCAO
                    select new PosPedidoVendaPromocao()
                    {
                        // VersaoMapa is the only value that needs an explicit int cast, so its
                        // column type differs from the property; every other field copies straight
                        // across.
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
                        VersaoMapa = (int)entity0.VERSAO_MAPA,
                        TipoMotor = entity0.TIPO_MOTOR,
                        NsuTransacao = entity0.NSU_TRANSACAO,
                    };
            }

            #endregion

            #endregion
        }

        #endregion
    }
