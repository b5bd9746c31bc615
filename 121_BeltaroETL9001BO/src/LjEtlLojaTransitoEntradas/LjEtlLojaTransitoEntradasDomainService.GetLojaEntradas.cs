/*
 * Exposes store entry records (LOJA_ENTRADAS) as a client-callable query, each one shaped into a
 * LojaEntradas object that carries its product lines. GetLojaEntradas may first run a
 * service-level authorization check and sets the shared IsSecure flag once the check passes. It
 * then builds a deferred Entity Framework query. Entry columns, the branch code from the related
 * LOJAS_VAREJO row and a nested list of LOJA_ENTRADAS_PRODUTO rows are all combined into one
 * query, so nothing runs against the database until a caller enumerates the result.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using Beltaro.POS9503.EDM;
    using System.Transactions;
    
    
    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services send this query as a POST rather than a
        /// cacheable GET. The two authorization attributes are evaluated by the framework before
        /// the method body runs.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization()]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        public IQueryable<LojaEntradas> GetLojaEntradas()
        {
            // IsSecure is shared state on the service instance. Once a check below has passed,
            // later queries on the same instance skip this whole block.
            if (!this.IsSecure)
            {
                // Check for command authorization on service level
                if ((this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (!",GetLojaEntradas,GetJsonLojaEntradas,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                    // The explicit check runs when the authorization or service context is
                    // missing, or when the current operation is not one of the two listed names.
                    // The name is wrapped in commas before the lookup so only whole names match.
                    // For example, ",GetLojaEntradas," is found, but ",GetLojaEntrada," is not, so
                    // a name that is only a prefix still falls into this branch. For a listed
                    // operation with both contexts present, the method body does no check and
                    // leaves IsSecure unchanged.
                    AuthorizationResult result = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed ends the call here, before the query is built.
                    if (result != AuthorizationResult.Allowed)
                    {
                        // The denial reaches the client as a DomainException carrying the
                        // attribute's own message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // The flag is set only after the check has passed, so a denied call leaves it
                    // false.
                    IsSecure = true;
                }
            }

            // The query is returned unexecuted as an IQueryable. Filters, sorting or paging added
            // by the client are composed into the same SQL before it runs.
            return from entity0 in this.ObjectContext.LOJA_ENTRADAS
                   select new
                   {
                       // The related LOJAS_VAREJO row is captured next to the entry in this
                       // intermediate projection. The final projection can then read CodigoFilial
                       // from it, which Entity Framework turns into a join.
                       entity0,
                       entity0Al1 = entity0.LOJAS_VAREJO
                   } into projection0
                   select new LojaEntradas()
                          {
                              // FiltroRep builds a key string from FILIAL and ROMANEIO_PRODUTO.
                              // FILIAL gets trailing spaces appended and is then cut by
                              // EntityFunctions.Left, which maps to SQL LEFT, so the value always
                              // takes 25 characters. For example, FILIAL "LOJA1" with
                              // ROMANEIO_PRODUTO "123" gives "FILIAL=LOJA1" followed by 20 spaces
                              // and then "{#}ROMANEIO_PRODUTO=123". TabelaRep is always the
                              // constant "LOJA_ENTRADAS". LojaEntradasProdutoList is a correlated
                              // subquery that matches on both ROMANEIO_PRODUTO and FILIAL, so a
                              // product line is attached only when both columns agree. An entry
                              // with no matching lines gets an empty list.
                              CgcFornecedor = projection0.entity0.CGC_FORNECEDOR,
                              ChaveNfe = projection0.entity0.CHAVE_NFE,
                              CodigoFilial = projection0.entity0Al1.CODIGO_FILIAL,
                              CodigoTabPreco = projection0.entity0.CODIGO_TAB_PRECO,
                              DataBaixaPedido = projection0.entity0.DATA_BAIXA_PEDIDO,
                              DataParaTransferencia = projection0.entity0.DATA_PARA_TRANSFERENCIA,
                              DataSaida = projection0.entity0.DATA_SAIDA,
                              DescTipoEntradaSaida = projection0.entity0.DESC_TIPO_ENTRADA_SAIDA,
                              Emissao = projection0.entity0.EMISSAO,
                              EntradaCancelada = projection0.entity0.ENTRADA_CANCELADA,
                              EntradaConferida = projection0.entity0.ENTRADA_CONFERIDA,
                              EntradaEncerrada = projection0.entity0.ENTRADA_ENCERRADA,
                              EntradaPor = projection0.entity0.ENTRADA_POR,
                              EntradaSemProdutos = projection0.entity0.ENTRADA_SEM_PRODUTOS,
                              FatorPreco = projection0.entity0.FATOR_PRECO,
                              Filial = projection0.entity0.FILIAL,
                              FilialOrigemFk = projection0.entity0.FILIAL_ORIGEM_FK,
                              Fornecedor = projection0.entity0.FORNECEDOR,
                              NumeroNfTransferencia = projection0.entity0.NUMERO_NF_TRANSFERENCIA,
                              Obs = projection0.entity0.OBS,
                              PedidoStatusLoja = projection0.entity0.PEDIDO_STATUS_LOJA,
                              QtdeNaoConferida = projection0.entity0.QTDE_NAO_CONFERIDA,
                              QtdeTotal = projection0.entity0.QTDE_TOTAL,
                              Responsavel = projection0.entity0.RESPONSAVEL,
                              RomaneioNfSaida = projection0.entity0.ROMANEIO_NF_SAIDA,
                              RomaneioProduto = projection0.entity0.ROMANEIO_PRODUTO,
                              SerieNfEntrada = projection0.entity0.SERIE_NF_ENTRADA,
                              StatusTransito = projection0.entity0.STATUS_TRANSITO,
                              TipoEntradaSaidaFk = projection0.entity0.TIPO_ENTRADA_SAIDA_FK,
                              ValorNaoConferido = projection0.entity0.VALOR_NAO_CONFERIDO,
                              ValorTotal = projection0.entity0.VALOR_TOTAL,
                              FiltroRep = "FILIAL=" + EntityFunctions.Left((projection0.entity0.FILIAL + "                         "), ((long?)(25))) + "{#}ROMANEIO_PRODUTO=" + projection0.entity0.ROMANEIO_PRODUTO,
                              TabelaRep = "LOJA_ENTRADAS",
                              LojaEntradasProdutoList = 
                                  (from entity1 in this.ObjectContext.LOJA_ENTRADAS_PRODUTO
                                   where ((entity1.ROMANEIO_PRODUTO == projection0.entity0.ROMANEIO_PRODUTO) && (entity1.FILIAL == projection0.entity0.FILIAL))
                                   select new LojaEntradasProduto()
                                          {
                                              // Each product row is copied column by column into a
                                              // LojaEntradasProduto. That covers EN1 through EN48,
                                              // PRECO1 through PRECO4, and the order and item
                                              // references. Adding a column to the entity
                                              // therefore also needs an assignment here, or the
                                              // client never receives it.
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
                                              LjPedidoCompra = entity1.LJ_PEDIDO_COMPRA,
                                              PedidoCompra = entity1.PEDIDO_COMPRA,
                                              Preco1 = entity1.PRECO1,
                                              Preco2 = entity1.PRECO2,
                                              Preco3 = entity1.PRECO3,
                                              Preco4 = entity1.PRECO4,
                                              Produto = entity1.PRODUTO,
                                              QtdeEntrada = entity1.QTDE_ENTRADA,
                                              RomaneioProduto = entity1.ROMANEIO_PRODUTO,
                                              Valor = entity1.VALOR
                                          })
                          };
        }
    }
}
