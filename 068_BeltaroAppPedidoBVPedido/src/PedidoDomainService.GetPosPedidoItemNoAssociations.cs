/*
 * Builds a query that turns every row of the POS_PEDIDO_ITEM set into a PosPedidoItem by copying
 * its columns one property at a time. It is part of the PedidoDomainService class. The query has
 * no filter, no join and no ordering, so the caller decides which rows to read and in what order.
 * Nothing is read from the database when the method returns. Rows are fetched only when the caller
 * enumerates the result, or when it composes more operators onto it and then enumerates.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services this attribute keeps the method from being exposed as a domain
        /// operation, so only server-side code that calls it directly can use it.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<PosPedidoItem> GetPosPedidoItemNoAssociations()
        {
            // Only the set reference is taken here, and no rows are loaded. Each enumeration of
            // the returned query reads the database again through this context, so the context
            // must still be alive at that time.
            var x = DbContext.POS_PEDIDO_ITEM;
            // This is an IQueryable projection, so the provider can turn it into a single select
            // of the listed columns rather than loading whole entities. Filters such as Where or
            // Take added by the caller are composed into that same query.
            return from entity0 in x
                   select new PosPedidoItem
                   {
                       // Most properties take the column with the same name in upper snake case.
                       // Cor and DescTamanho are the exceptions: they come from
                       // DESC_ARTIGO_VARIANTE_VALOR_01 and DESC_VARIANTE_RESUMIDO_02. Any
                       // PosPedidoItem member not assigned in this list keeps its default value.
                       Aliquota = entity0.ALIQUOTA, 
                       Cancelado = entity0.CANCELADO, 
                       ChequeCartao = entity0.CHEQUE_CARTAO, 
                       CodArtigo = entity0.COD_ARTIGO, 
                       CodCategoria = entity0.COD_CATEGORIA, 
                       CodigoBarra = entity0.CODIGO_BARRA, 
                       CodLoja = entity0.COD_LOJA, 
                       CodSku = entity0.COD_SKU, 
                       CodSubcategoria = entity0.COD_SUBCATEGORIA, 
                       Colecao = entity0.COLECAO, 
                       ControlaSerial = entity0.CONTROLA_SERIAL, 
                       CooOrigem = entity0.COO_ORIGEM, 
                       Cor = entity0.DESC_ARTIGO_VARIANTE_VALOR_01, 
                       CorProduto = entity0.COR_PRODUTO, 
                       DadosAdicionais = entity0.DADOS_ADICIONAIS, 
                       DataEntrega = entity0.DATA_ENTREGA, 
                       DataHoraTef = entity0.DATA_HORA_TEF, 
                       DescArtigo = entity0.DESC_ARTIGO, 
                       DescontoItem = entity0.DESCONTO_ITEM, 
                       DescSku = entity0.DESC_SKU, 
                       DescTamanho = entity0.DESC_VARIANTE_RESUMIDO_02, 
                       DocumentoOrigem = entity0.DOCUMENTO_ORIGEM, 
                       EmbrulhaPresente = entity0.EMBRULHA_PRESENTE, 
                       Fabricante = entity0.FABRICANTE, 
                       Fulfillmentid = entity0.FULFILLMENTID, 
                       Griffe = entity0.GRIFFE, 
                       GrupoProduto = entity0.GRUPO_PRODUTO, 
                       IdArtigo = entity0.ID_ARTIGO, 
                       IdChavePedido = entity0.ID_CHAVE_PEDIDO, 
                       IdChavePedidoItem = entity0.ID_CHAVE_PEDIDO_ITEM, 
                       IdEstoqueSaldo = entity0.ID_ESTOQUE_SALDO, 
                       IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, 
                       IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO, 
                       IdPedido = entity0.ID_PEDIDO, 
                       IdPedidoItem = entity0.ID_PEDIDO_ITEM, 
                       IdPedidoItemRef = entity0.ID_PEDIDO_ITEM_REF, 
                       IdSku = entity0.ID_SKU, 
                       IdSkuPreco = entity0.ID_SKU_PRECO, 
                       IdStkDeposito = entity0.ID_STK_DEPOSITO, 
                       IdVendedor = entity0.ID_VENDEDOR, 
                       IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA, 
                       IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE, 
                       IndicaItemFiscal = entity0.INDICA_ITEM_FISCAL, 
                       IndicaItemPedido = entity0.INDICA_ITEM_PEDIDO, 
                       IndicaItemVenda = entity0.INDICA_ITEM_VENDA, 
                       Item = entity0.ITEM, 
                       LimiteDesconto = entity0.LIMITE_DESCONTO, 
                       Linha = entity0.LINHA, 
                       LxHash = entity0.LX_HASH, 
                       LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO, 
                       LxTipoItem = entity0.LX_TIPO_ITEM, 
                       NsuTef = entity0.NSU_TEF, 
                       NumeroSerie = entity0.NUMERO_SERIE, 
                       Pedido = entity0.PEDIDO, 
                       Peso = entity0.PESO, 
                       PrecoBrutoItem = entity0.PRECO_BRUTO_ITEM, 
                       PrecoLiquido = entity0.PRECO_LIQUIDO, 
                       Qtde = entity0.QTDE, 
                       QtdeDevolvida = entity0.QTDE_DEVOLVIDA, 
                       QtdeEntregarItem = entity0.QTDE_ENTREGAR_ITEM, 
                       QtdTicketPresente = entity0.QTD_TICKET_PRESENTE, 
                       SeqEntrega = entity0.SEQ_ENTREGA, 
                       SubgrupoProduto = entity0.SUBGRUPO_PRODUTO, 
                       Tamanho = entity0.TAMANHO, 
                       UidDocumento = entity0.UID_DOCUMENTO, 
                       ValorItem = entity0.VALOR_ITEM, 
                       QtdeEmbalagemPresente = entity0.QTDE_EMBALAGEM_PRESENTE, 
                   };
        }
    }
}
