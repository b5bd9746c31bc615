/*
 * Exposes a query over the LOJA_ENTRADAS_DIF view of the POS9503 entity model, reshaping each row
 * into a LojaEntradasDif object that carries its own item rows from LOJA_ENTRADAS_PRODUTO_DIF. The
 * method only builds an IQueryable and runs nothing itself. The domain service framework applies
 * any filters, sorting or paging the client adds, and Entity Framework turns the whole tree,
 * nested items included, into SQL. Access is checked twice: by the class-level authorization
 * attribute and by the query-level one on the method. HasSideEffects = true makes RIA Services
 * clients send the query as an HTTP POST rather than a cacheable GET.
 */
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;
using System.Linq;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    public partial class LjEtlLojaEntradasDomainService
    {
        /// <summary>
        /// MENU CONSULTA DE ENTRADAS DE LOJA RECIBO: CONSULTA LOJA_ENTRADAS_DIF
        /// </summary>
        /// <returns>LojaEntradasDif por Filial no Romaneio_Produto</returns>
        [LojaEntradasDifQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDif()
        {
            // No Where clause is applied here, so every header row in LOJA_ENTRADAS_DIF is
            // returned unless the caller narrows the query. Most properties are copied one-to-one
            // from the column with the matching upper-case name. LxStatusEntrada is the exception:
            // it is never read from the entity and is fixed at 3 for every returned row. Anything
            // that reads LxStatusEntrada from this query will therefore see 3 regardless of what
            // is stored. Because the projection becomes SQL, only expressions Entity Framework can
            // translate may be added to it.
            return this.ObjectContext.LOJA_ENTRADAS_DIF.Select(entity0 => new LojaEntradasDif
                   {
                       CodigoCliente = entity0.CODIGO_CLIENTE,
                       CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                       DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DataSaida = entity0.DATA_SAIDA,
                       DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                       Emissao = entity0.EMISSAO,
                       EntradaCancelada = entity0.ENTRADA_CANCELADA,
                       EntradaConferida = entity0.ENTRADA_CONFERIDA,
                       EntradaPor = entity0.ENTRADA_POR,
                       EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                       FatorPreco = entity0.FATOR_PRECO,
                       Filial = entity0.FILIAL,
                       FilialOrigem = entity0.FILIAL_ORIGEM,
                       Fornecedor = entity0.FORNECEDOR,
                       LxStatusEntrada = 3,
                       NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                       Obs = entity0.OBS,
                       PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                       QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                       QtdeTotal = entity0.QTDE_TOTAL,
                       Responsavel = entity0.RESPONSAVEL,
                       RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                       RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                       SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                       StatusTransito = entity0.STATUS_TRANSITO,
                       TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                       ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                       ValorTotal = entity0.VALOR_TOTAL,
                       CgcFornecedor = entity0.CGC_FORNECEDOR,
                       ChaveNfe = entity0.CHAVE_NFE,
                       LojaEntradasProdutoDifList = from entity1 in this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF where ((entity1.FILIAL == entity0.FILIAL) && (entity1.ROMANEIO_PRODUTO == entity0.ROMANEIO_PRODUTO)) select new LojaEntradasProdutoDif
                       {
                           // Items belong to a header only when both FILIAL and ROMANEIO_PRODUTO
                           // are equal. For example, an item row with the same ROMANEIO_PRODUTO
                           // but a different FILIAL is left out of that header's list. A header
                           // with no matching item rows simply gets no items. The per-size
                           // quantity columns EN1 to EN48 are copied one-to-one, and their order
                           // in this initializer has no effect on the result.
                           CorProduto = entity1.COR_PRODUTO,
                           CorSortidaTrocada = entity1.COR_SORTIDA_TROCADA,
                           DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                           En1 = entity1.EN1,
                           En10 = entity1.EN10,
                           En11 = entity1.EN11,
                           En12 = entity1.EN12,
                           En13 = entity1.EN13,
                           En14 = entity1.EN14,
                           En15 = entity1.EN15,
                           En16 = entity1.EN16,
                           En17 = entity1.EN17,
                           En18 = entity1.EN18,
                           En19 = entity1.EN19,
                           En2 = entity1.EN2,
                           En20 = entity1.EN20,
                           En21 = entity1.EN21,
                           En22 = entity1.EN22,
                           En23 = entity1.EN23,
                           En24 = entity1.EN24,
                           En25 = entity1.EN25,
                           En26 = entity1.EN26,
                           En27 = entity1.EN27,
                           En28 = entity1.EN28,
                           En29 = entity1.EN29,
                           En3 = entity1.EN3,
                           En30 = entity1.EN30,
                           En31 = entity1.EN31,
                           En32 = entity1.EN32,
                           En33 = entity1.EN33,
                           En34 = entity1.EN34,
                           En35 = entity1.EN35,
                           En36 = entity1.EN36,
                           En37 = entity1.EN37,
                           En38 = entity1.EN38,
                           En39 = entity1.EN39,
                           En4 = entity1.EN4,
                           En40 = entity1.EN40,
                           En41 = entity1.EN41,
                           En42 = entity1.EN42,
                           En43 = entity1.EN43,
                           En44 = entity1.EN44,
                           En45 = entity1.EN45,
                           En46 = entity1.EN46,
                           En47 = entity1.EN47,
                           En48 = entity1.EN48,
                           En5 = entity1.EN5,
                           En6 = entity1.EN6,
                           En7 = entity1.EN7,
                           En8 = entity1.EN8,
                           En9 = entity1.EN9,
                           EntregaPedido = entity1.ENTREGA_PEDIDO,
                           Filial = entity1.FILIAL,
                           LjItemPedido = entity1.LJ_ITEM_PEDIDO,
                           Pedido = entity1.PEDIDO,
                           PedidoCompra = entity1.PEDIDO_COMPRA,
                           Preco1 = entity1.PRECO1,
                           Preco2 = entity1.PRECO2,
                           Preco3 = entity1.PRECO3,
                           Preco4 = entity1.PRECO4,
                           Produto = entity1.PRODUTO,
                           QtdeEntrada = entity1.QTDE_ENTRADA,
                           RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                           Valor = entity1.VALOR
                       }
                   });
        }
    }

}
