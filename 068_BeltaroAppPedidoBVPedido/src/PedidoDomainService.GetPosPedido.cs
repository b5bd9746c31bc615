#pragma warning disable 1591

namespace Beltaro.AppPedido.BV.Pedido {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data;
    
    
    public partial class PedidoDomainService : DomainService , IDataServiceContext {
        
        #region Projections
        /// <summary>
        /// Lista de pedidos
        /// </summary>
        [Ignore()]
        public IQueryable<PosPedido> GetPosPedido() {
            // The filter needs both tests: CANCELADO must be false and the status must be one of
            // 30, 2 or 1. For example, an uncancelled order with status 2 is returned, an
            // uncancelled order with status 3 is dropped, and a cancelled order with status 1 is
            // also dropped. Sorting uses DATA_PEDIDO descending and then PEDIDO descending, so two
            // orders with the same date come out highest PEDIDO first. Callers that page with Skip
            // or Take get a stable order only because of this second key.
            return from entity0 in DbContext.POS_PEDIDO
                   where ((entity0.CANCELADO == false) && ((entity0.LX_STATUS_PEDIDO == 30) || ((entity0.LX_STATUS_PEDIDO == 2)
                                || (entity0.LX_STATUS_PEDIDO == 1))))
                   orderby entity0.DATA_PEDIDO descending, entity0.PEDIDO descending
                   select new PosPedido {
                       // Most fields copy the column of the same meaning. The exceptions are
                       // these: DataPedido is cast to a nullable DateTime, and ValorTroca is
                       // always the constant 0 rather than a stored value. In the item list, Cor
                       // comes from DESC_ARTIGO_VARIANTE_VALOR_01 and DescTamanho from
                       // DESC_VARIANTE_RESUMIDO_02, and VersaoMapa in the promotion list is cast
                       // to int. The child collections are projected with Select but are neither
                       // filtered nor sorted. This means items with CANCELADO set still appear in
                       // PosPedidoItemList, even though the parent orders were filtered on that
                       // flag. Renaming a column or adding a property here changes what every
                       // caller of GetPosPedido receives.
                       Cancelado = entity0.CANCELADO,
                       CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                       CodFormaPgto = entity0.COD_FORMA_PGTO,
                       CodigoFilialRetirada = entity0.CODIGO_FILIAL_RETIRADA,
                       CodigoPfj = entity0.CODIGO_PFJ,
                       CodigoTabelaPreco = entity0.CODIGO_TABELA_PRECO,
                       CodLoja = entity0.COD_LOJA,
                       CodVendedor = entity0.COD_VENDEDOR,
                       CpfCnpj = entity0.CPF_CNPJ,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DataPedido = ((System.Nullable<System.DateTime>)(entity0.DATA_PEDIDO)),
                       DigitacaoEncerrada = entity0.DIGITACAO_ENCERRADA,
                       ExLxTipoPreVenda = entity0.EX_LX_TIPO_PRE_VENDA,
                       ExOperacaoVenda = entity0.EX_OPERACAO_VENDA,
                       ExSequencialPreVenda = entity0.EX_SEQUENCIAL_PRE_VENDA,
                       ExTipoPedido = entity0.EX_TIPO_PEDIDO,
                       FidelidadeIxranoUtilizados = entity0.FIDELIDADE_IXRANO_UTILIZADOS,
                       Frete = entity0.FRETE,
                       IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                       IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                       IdCrmPfj = entity0.ID_CRM_PFJ,
                       IdentificacaoPedidoCliente = entity0.IDENTIFICACAO_PEDIDO_CLIENTE,
                       IdentificadorMobile = entity0.IDENTIFICADOR_MOBILE,
                       IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM,
                       IdFilialPfj = entity0.ID_FILIAL_PFJ,
                       IdIntermediador = entity0.ID_INTERMEDIADOR,
                       IdLoja = entity0.ID_LOJA,
                       IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                       IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                       IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                       IdPedido = entity0.ID_PEDIDO,
                       IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                       IdTabPreco = entity0.ID_TAB_PRECO,
                       IdVendedor = entity0.ID_VENDEDOR,
                       IndicaFidelidade = entity0.INDICA_FIDELIDADE,
                       IndicaLinxpay = entity0.INDICA_LINXPAY,
                       LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM,
                       LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                       LxTipoPedido = entity0.LX_TIPO_PEDIDO,
                       LxTipoEntrega = entity0.LX_TIPO_ENTREGA,
                       NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO,
                       NomeVendedor = entity0.NOME_VENDEDOR,
                       NsuFidelidade = entity0.NSU_FIDELIDADE,
                       NumeroPedido = entity0.NUMERO_PEDIDO,
                       Obs = entity0.OBS,
                       Pedido = entity0.PEDIDO,
                       QtdeEntregarTotal = entity0.QTDE_ENTREGAR_TOTAL,
                       QtdeLiquidaTotal = entity0.QTDE_LIQUIDA_TOTAL,
                       urlImg = entity0.urlImg,
                       ValorDesconto = entity0.VALOR_DESCONTO,
                       ValorTotalBruto = entity0.VALOR_TOTAL_BRUTO,
                       ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO,
                       ValorTroca = ((System.Nullable<decimal>)(0)),
                       VoucherPromocional = entity0.VOUCHER_PROMOCIONAL,
                       CodigoDesconto = entity0.CODIGO_DESCONTO,
                       EmailRetorno = entity0.EMAIL_RETORNO,
                       PosPedidoItemList = entity0.POS_PEDIDO_ITEM_LISTA.Select(entity1 => new PosPedidoItem {
                           Aliquota = entity1.ALIQUOTA,
                           Cancelado = entity1.CANCELADO,
                           ChequeCartao = entity1.CHEQUE_CARTAO,
                           CodArtigo = entity1.COD_ARTIGO,
                           CodCategoria = entity1.COD_CATEGORIA,
                           CodigoBarra = entity1.CODIGO_BARRA,
                           CodLoja = entity1.COD_LOJA,
                           CodSku = entity1.COD_SKU,
                           CodSubcategoria = entity1.COD_SUBCATEGORIA,
                           Colecao = entity1.COLECAO,
                           ControlaSerial = entity1.CONTROLA_SERIAL,
                           CooOrigem = entity1.COO_ORIGEM,
                           Cor = entity1.DESC_ARTIGO_VARIANTE_VALOR_01,
                           CorProduto = entity1.COR_PRODUTO,
                           DadosAdicionais = entity1.DADOS_ADICIONAIS,
                           DataEntrega = entity1.DATA_ENTREGA,
                           DataHoraTef = entity1.DATA_HORA_TEF,
                           DescArtigo = entity1.DESC_ARTIGO,
                           DescontoItem = entity1.DESCONTO_ITEM,
                           DescSku = entity1.DESC_SKU,
                           DescTamanho = entity1.DESC_VARIANTE_RESUMIDO_02,
                           DocumentoOrigem = entity1.DOCUMENTO_ORIGEM,
                           EmbrulhaPresente = entity1.EMBRULHA_PRESENTE,
                           Fabricante = entity1.FABRICANTE,
                           Fulfillmentid = entity1.FULFILLMENTID,
                           Griffe = entity1.GRIFFE,
                           GrupoProduto = entity1.GRUPO_PRODUTO,
                           IdArtigo = entity1.ID_ARTIGO,
                           IdChavePedido = entity1.ID_CHAVE_PEDIDO,
                           IdChavePedidoItem = entity1.ID_CHAVE_PEDIDO_ITEM,
                           IdEstoqueSaldo = entity1.ID_ESTOQUE_SALDO,
                           IdMotivoCancelamento = entity1.ID_MOTIVO_CANCELAMENTO,
                           IdMotivoDesconto = entity1.ID_MOTIVO_DESCONTO,
                           IdPedido = entity1.ID_PEDIDO,
                           IdPedidoItem = entity1.ID_PEDIDO_ITEM,
                           IdPedidoItemRef = entity1.ID_PEDIDO_ITEM_REF,
                           IdSku = entity1.ID_SKU,
                           IdSkuPreco = entity1.ID_SKU_PRECO,
                           IdStkDeposito = entity1.ID_STK_DEPOSITO,
                           IdVendedor = entity1.ID_VENDEDOR,
                           IndicaEntregaFutura = entity1.INDICA_ENTREGA_FUTURA,
                           IndicaItemEcommerce = entity1.INDICA_ITEM_ECOMMERCE,
                           IndicaItemFiscal = entity1.INDICA_ITEM_FISCAL,
                           IndicaItemPedido = entity1.INDICA_ITEM_PEDIDO,
                           IndicaItemVenda = entity1.INDICA_ITEM_VENDA,
                           Item = entity1.ITEM,
                           LimiteDesconto = entity1.LIMITE_DESCONTO,
                           Linha = entity1.LINHA,
                           LxHash = entity1.LX_HASH,
                           LxTipoAtendimento = entity1.LX_TIPO_ATENDIMENTO,
                           LxTipoItem = entity1.LX_TIPO_ITEM,
                           NsuTef = entity1.NSU_TEF,
                           NumeroSerie = entity1.NUMERO_SERIE,
                           Pedido = entity1.PEDIDO,
                           Peso = entity1.PESO,
                           PrecoBrutoItem = entity1.PRECO_BRUTO_ITEM,
                           PrecoLiquido = entity1.PRECO_LIQUIDO,
                           Qtde = entity1.QTDE,
                           QtdeDevolvida = entity1.QTDE_DEVOLVIDA,
                           QtdeEntregarItem = entity1.QTDE_ENTREGAR_ITEM,
                           QtdTicketPresente = entity1.QTD_TICKET_PRESENTE,
                           SeqEntrega = entity1.SEQ_ENTREGA,
                           SubgrupoProduto = entity1.SUBGRUPO_PRODUTO,
                           Tamanho = entity1.TAMANHO,
                           UidDocumento = entity1.UID_DOCUMENTO,
                           ValorItem = entity1.VALOR_ITEM,
                           QtdeEmbalagemPresente = entity1.QTDE_EMBALAGEM_PRESENTE
                       }),
                       PosPedidoEntregaList = entity0.POS_PEDIDO_ENTREGA_LISTA.Select(entity1 => new PosPedidoEntrega {
                           CodLoja = entity1.COD_LOJA,
                           DadosConsulta = entity1.DADOS_CONSULTA,
                           DadosReserva = entity1.DADOS_RESERVA,
                           Frete = entity1.FRETE,
                           IdChavePedido = entity1.ID_CHAVE_PEDIDO,
                           IdChavePedidoEntrega = entity1.ID_CHAVE_PEDIDO_ENTREGA,
                           IdFulfillment = entity1.ID_FULFILLMENT,
                           IdPedido = entity1.ID_PEDIDO,
                           IdPedidoEntrega = entity1.ID_PEDIDO_ENTREGA,
                           IdPedidoOrigem = entity1.ID_PEDIDO_ORIGEM,
                           ItemEndereco = entity1.ITEM_ENDERECO,
                           OpcaoEntrega = entity1.OPCAO_ENTREGA,
                           Pedido = entity1.PEDIDO,
                           SeqEntrega = entity1.SEQ_ENTREGA,
                           ValorTotal = entity1.VALOR_TOTAL
                       }),
                       PosPedidoVendaPromocaoList = entity0.POS_PEDIDO_VENDA_PROMOCAO_LISTA.Select(entity1 => new PosPedidoVendaPromocao {
                           BaseCalculo = entity1.BASE_CALCULO,
                           Campanha = entity1.CAMPANHA,
                           CodigoFilialOrigem = entity1.CODIGO_FILIAL_ORIGEM,
                           DescPromocao = entity1.DESC_PROMOCAO,
                           IdBeneficio = entity1.ID_BENEFICIO,
                           IdChavePedido = entity1.ID_CHAVE_PEDIDO,
                           IdChavePedidoVendaPromocao = entity1.ID_CHAVE_PEDIDO_VENDA_PROMOCAO,
                           IdPedido = entity1.ID_PEDIDO,
                           IdPedidoAcaoPromocao = entity1.ID_PEDIDO_ACAO_PROMOCAO,
                           IdPromocao = entity1.ID_PROMOCAO,
                           IdSku = entity1.ID_SKU,
                           Item = entity1.ITEM,
                           Pedido = entity1.PEDIDO,
                           PrecoUnitario = entity1.PRECO_UNITARIO,
                           Qtde = entity1.QTDE,
                           ValorDesconto = entity1.VALOR_DESCONTO,
                           VersaoMapa = ((int)(entity1.VERSAO_MAPA)),
                           TipoMotor = entity1.TIPO_MOTOR,
                           NsuTransacao = entity1.NSU_TRANSACAO
                       }),
                       PosPedidoDescontoList = entity0.POS_PEDIDO_DESCONTO_LISTA.Select(entity1 => new PosPedidoDesconto {
                           CupomDesconto = entity1.CUPOM_DESCONTO,
                           Historico = entity1.HISTORICO,
                           IdChavePedido = entity1.ID_CHAVE_PEDIDO,
                           IdChavePedidoDesconto = entity1.ID_CHAVE_PEDIDO_DESCONTO,
                           IdMotivoDesconto = entity1.ID_MOTIVO_DESCONTO,
                           IdPedido = entity1.ID_PEDIDO,
                           IdPedidoDesconto = entity1.ID_PEDIDO_DESCONTO,
                           IdPedidoItem = entity1.ID_PEDIDO_ITEM,
                           IdPedidoPgto = entity1.ID_PEDIDO_PGTO,
                           IdPromo = entity1.ID_PROMO,
                           IdPromocao = entity1.ID_PROMOCAO,
                           IdVendedorAprovacao = entity1.ID_VENDEDOR_APROVACAO,
                           LxOrigemDesconto = entity1.LX_ORIGEM_DESCONTO,
                           Mensagem = entity1.MENSAGEM,
                           ValorAcrescimo = entity1.VALOR_ACRESCIMO,
                           ValorDesconto = entity1.VALOR_DESCONTO
                       })
                   };
        }
        #endregion
    }
}
#pragma warning restore 1591
