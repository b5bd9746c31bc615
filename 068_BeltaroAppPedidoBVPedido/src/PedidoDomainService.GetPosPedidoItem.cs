/*
 * Exposes the rows of the POS_PEDIDO_ITEM set on DbContext as a query of PosPedidoItem objects by
 * projecting each column onto a property. The projection is built on the source's IQueryable, so
 * nothing runs until a caller enumerates the result. Filters, sorts or paging a caller chains onto
 * it are composed into the same query and handed to the underlying provider, not applied in memory
 * afterwards.
 */
using System.Data;
using System.Linq;
using System.Web;

using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Data;

using Beltaro.POSConector.BM;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps RIA Services from exposing this method as a domain operation,
        /// so clients cannot call it and no client code is generated for it. It stays a plain
        /// public method that server code, such as other parts of this partial class, can call and
        /// compose further.
        /// </summary>
        [Ignore()]
        public IQueryable<PosPedidoItem> GetPosPedidoItem()
        {
            // Most properties copy the column of the matching name, but a few do not: Cor reads
            // DESC_ARTIGO_VARIANTE_VALOR_01, DescTamanho reads DESC_VARIANTE_RESUMIDO_02, and
            // CodEpc reads CODIGO_EPC. A property of PosPedidoItem left out of this initializer
            // keeps its default value in every result. So a new field needs its own line here, and
            // renaming a column means updating its line here too.
            return this.DbContext.POS_PEDIDO_ITEM.Select(x => new PosPedidoItem
            {
                Aliquota = x.ALIQUOTA,
                Cancelado = x.CANCELADO,
                ChequeCartao = x.CHEQUE_CARTAO,
                CodArtigo = x.COD_ARTIGO,
                CodCategoria = x.COD_CATEGORIA,
                CodigoBarra = x.CODIGO_BARRA,
                CodLoja = x.COD_LOJA,
                CodSku = x.COD_SKU,
                CodSubcategoria = x.COD_SUBCATEGORIA,
                Colecao = x.COLECAO,
                ControlaSerial = x.CONTROLA_SERIAL,
                CooOrigem = x.COO_ORIGEM,
                Cor = x.DESC_ARTIGO_VARIANTE_VALOR_01,
                CorProduto = x.COR_PRODUTO,
                DadosAdicionais = x.DADOS_ADICIONAIS,
                DataEntrega = x.DATA_ENTREGA,
                DataHoraTef = x.DATA_HORA_TEF,
                DescArtigo = x.DESC_ARTIGO,
                DescontoItem = x.DESCONTO_ITEM,
                DescSku = x.DESC_SKU,
                DescTamanho = x.DESC_VARIANTE_RESUMIDO_02,
                DocumentoOrigem = x.DOCUMENTO_ORIGEM,
                EmbrulhaPresente = x.EMBRULHA_PRESENTE,
                Fabricante = x.FABRICANTE,
                Fulfillmentid = x.FULFILLMENTID,
                Griffe = x.GRIFFE,
                GrupoProduto = x.GRUPO_PRODUTO,
                IdArtigo = x.ID_ARTIGO,
                IdChavePedido = x.ID_CHAVE_PEDIDO,
                IdChavePedidoItem = x.ID_CHAVE_PEDIDO_ITEM,
                IdEstoqueSaldo = x.ID_ESTOQUE_SALDO,
                IdMotivoCancelamento = x.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDesconto = x.ID_MOTIVO_DESCONTO,
                IdPedido = x.ID_PEDIDO,
                IdPedidoItem = x.ID_PEDIDO_ITEM,
                IdPedidoItemRef = x.ID_PEDIDO_ITEM_REF,
                IdSku = x.ID_SKU,
                IdSkuPreco = x.ID_SKU_PRECO,
                IdStkDeposito = x.ID_STK_DEPOSITO,
                IdVendedor = x.ID_VENDEDOR,
                IndicaEntregaFutura = x.INDICA_ENTREGA_FUTURA,
                IndicaItemEcommerce = x.INDICA_ITEM_ECOMMERCE,
                IndicaItemFiscal = x.INDICA_ITEM_FISCAL,
                IndicaItemPedido = x.INDICA_ITEM_PEDIDO,
                IndicaItemVenda = x.INDICA_ITEM_VENDA,
                Item = x.ITEM,
                LimiteDesconto = x.LIMITE_DESCONTO,
                Linha = x.LINHA,
                LxHash = x.LX_HASH,
                LxTipoAtendimento = x.LX_TIPO_ATENDIMENTO,
                LxTipoItem = x.LX_TIPO_ITEM,
                NsuTef = x.NSU_TEF,
                NumeroSerie = x.NUMERO_SERIE,
                Pedido = x.PEDIDO,
                Peso = x.PESO,
                PrecoBrutoItem = x.PRECO_BRUTO_ITEM,
                PrecoLiquido = x.PRECO_LIQUIDO,
                Qtde = x.QTDE,
                QtdeDevolvida = x.QTDE_DEVOLVIDA,
                QtdeEntregarItem = x.QTDE_ENTREGAR_ITEM,
                QtdTicketPresente = x.QTD_TICKET_PRESENTE,
                SeqEntrega = x.SEQ_ENTREGA,
                SubgrupoProduto = x.SUBGRUPO_PRODUTO,
                Tamanho = x.TAMANHO,
                UidDocumento = x.UID_DOCUMENTO,
                ValorItem = x.VALOR_ITEM,
                CodEpc = x.CODIGO_EPC,
                QRCode = x.QRCODE,
                QtdeEmbalagemPresente = x.QTDE_EMBALAGEM_PRESENTE,
                CodClassifFiscal = x.COD_CLASSIF_FISCAL,
                IndicaBrinde = x.INDICA_BRINDE,
                CodLojaDestino = x.COD_LOJA_DESTINO
            });
        }
    }
}
