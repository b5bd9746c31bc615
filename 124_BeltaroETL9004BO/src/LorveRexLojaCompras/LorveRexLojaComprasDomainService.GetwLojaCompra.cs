/*
 * Builds the query that a domain service exposes for purchase orders still awaiting delivery, each
 * with its product lines attached. A guard first runs an explicit authorization check when the
 * current operation is not one of this query's own entry points, or when the service context is
 * missing. The query then maps each qualifying header row and its matching product rows by order
 * number into wLojaCompra and wLojaCompraProduto objects. The query is only composed here and is
 * not run. wLojaCompra.OnSearching gets the composed query by reference before it is returned, so
 * what the caller receives is whatever that hook leaves in place.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Transactions;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;

    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true on a RIA Services query makes clients call it with HTTP POST
        /// rather than GET. The two authorization attributes are applied declaratively on top of
        /// the manual check in the body.
        /// </summary>
        [wLojaCompraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [wLojaCompraQueryCustomAuthorization()]
        public IQueryable<wLojaCompra> GetwLojaCompra()
        {
            // IsSecure short-circuits the manual check. Once it is true for this instance, the
            // whole block is skipped.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas and searched for in a comma-delimited
                // list, so only exact names match. For example, "GetwLojaCompra" becomes
                // ",GetwLojaCompra," and is found, while "Get" becomes ",Get," and is not. The
                // check runs when any context object is null or the name is not in the list. When
                // this query is itself the called operation, the block does nothing and IsSecure
                // is left unchanged.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetwLojaCompra,GetJsonwLojaCompra,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The same attribute type that decorates the method is instantiated and
                    // invoked directly against this service instance. This enforces its rule when
                    // the query is reached through another operation.
                    AuthorizationResult authorization = new wLojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts with a DomainException carrying the
                    // result's message. Neither the query nor IsSecure is touched in that case.
                    if (authorization != AuthorizationResult.Allowed)
                        throw new DomainException(authorization.ErrorMessage);
                    // Setting IsSecure after a successful check means later passes through this
                    // guard on the same instance skip authorization while the flag stays true.
                    IsSecure = true;
                }
            }

            // Only header rows with QTDE_ENTREGAR greater than zero are kept. A null quantity also
            // fails the comparison, so a header with 0, a negative or a null quantity left to
            // deliver is excluded.
            IQueryable<wLojaCompra> qry = (
                    from entity0 in ObjectContext.W_ETL_LOJA_COMPRA
                    where entity0.QTDE_ENTREGAR > 0
                    select new wLojaCompra
                    {
                        // Header columns are copied one-to-one. The trailing comments record each
                        // column's CLR type, where Nullable`1 marks a nullable value type.
                        // TabelaRep is the fixed text "COMPRAS" for every row, and FiltroRep
                        // repeats the order number. The product list is a correlated subquery
                        // matching on PEDIDO. It is not filtered by remaining quantity, so fully
                        // delivered lines of an open order are still included.
                        CodClifor = entity0.COD_CLIFOR, // String
                        CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR, // String
                        CodigoFilial = entity0.CODIGO_FILIAL, // String
                        CodigoFilialEntrega = entity0.CODIGO_FILIAL_ENTREGA, // String
                        CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR, // String
                        ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR, // Nullable`1
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, // Nullable`1
                        Desconto = entity0.DESCONTO, // Nullable`1
                        DescPagamento = entity0.DESC_PAGAMENTO, // String
                        Emissao = entity0.EMISSAO, // DateTime
                        Empresa = entity0.EMPRESA, // Int32
                        Encargo = entity0.ENCARGO, // Nullable`1
                        LxTipoCompra = entity0.LX_TIPO_COMPRA, // Nullable`1
                        Pedido = entity0.PEDIDO, // String
                        PedidoFornecedor = entity0.PEDIDO_FORNECEDOR, // String
                        QtdeEntregar = entity0.QTDE_ENTREGAR, // Nullable`1
                        QtdeOriginal = entity0.QTDE_ORIGINAL, // Nullable`1
                        QtdeParcelas = entity0.QTDE_PARCELAS, // Nullable`1
                        ValorEntregar = entity0.VALOR_ENTREGAR, // Nullable`1
                        ValorOriginal = entity0.VALOR_ORIGINAL, // Nullable`1
                        TabelaRep = "COMPRAS",
                        FiltroRep = entity0.PEDIDO,
                        wLojaCompraProdutoList = from entity1 in ObjectContext.W_ETL_LOJA_COMPRA_PRODUTO
                                                 where entity1.PEDIDO == entity0.PEDIDO
                                                 select new wLojaCompraProduto
                                                 {
                                                     // The 48 Ce columns are copied one-to-one with the
                                                     // rest of the product line. The list is sorted by
                                                     // name, so Ce10 follows Ce1. Cost fields and the
                                                     // product DataParaTransferencia are non-nullable
                                                     // here, while the header's DataParaTransferencia is
                                                     // nullable.
                                                     Ce1 = entity1.CE1, // Nullable`1
                                                     Ce10 = entity1.CE10, // Nullable`1
                                                     Ce11 = entity1.CE11, // Nullable`1
                                                     Ce12 = entity1.CE12, // Nullable`1
                                                     Ce13 = entity1.CE13, // Nullable`1
                                                     Ce14 = entity1.CE14, // Nullable`1
                                                     Ce15 = entity1.CE15, // Nullable`1
                                                     Ce16 = entity1.CE16, // Nullable`1
                                                     Ce17 = entity1.CE17, // Nullable`1
                                                     Ce18 = entity1.CE18, // Nullable`1
                                                     Ce19 = entity1.CE19, // Nullable`1
                                                     Ce2 = entity1.CE2, // Nullable`1
                                                     Ce20 = entity1.CE20, // Nullable`1
                                                     Ce21 = entity1.CE21, // Nullable`1
                                                     Ce22 = entity1.CE22, // Nullable`1
                                                     Ce23 = entity1.CE23, // Nullable`1
                                                     Ce24 = entity1.CE24, // Nullable`1
                                                     Ce25 = entity1.CE25, // Nullable`1
                                                     Ce26 = entity1.CE26, // Nullable`1
                                                     Ce27 = entity1.CE27, // Nullable`1
                                                     Ce28 = entity1.CE28, // Nullable`1
                                                     Ce29 = entity1.CE29, // Nullable`1
                                                     Ce3 = entity1.CE3, // Nullable`1
                                                     Ce30 = entity1.CE30, // Nullable`1
                                                     Ce31 = entity1.CE31, // Nullable`1
                                                     Ce32 = entity1.CE32, // Nullable`1
                                                     Ce33 = entity1.CE33, // Nullable`1
                                                     Ce34 = entity1.CE34, // Nullable`1
                                                     Ce35 = entity1.CE35, // Nullable`1
                                                     Ce36 = entity1.CE36, // Nullable`1
                                                     Ce37 = entity1.CE37, // Nullable`1
                                                     Ce38 = entity1.CE38, // Nullable`1
                                                     Ce39 = entity1.CE39, // Nullable`1
                                                     Ce4 = entity1.CE4, // Nullable`1
                                                     Ce40 = entity1.CE40, // Nullable`1
                                                     Ce41 = entity1.CE41, // Nullable`1
                                                     Ce42 = entity1.CE42, // Nullable`1
                                                     Ce43 = entity1.CE43, // Nullable`1
                                                     Ce44 = entity1.CE44, // Nullable`1
                                                     Ce45 = entity1.CE45, // Nullable`1
                                                     Ce46 = entity1.CE46, // Nullable`1
                                                     Ce47 = entity1.CE47, // Nullable`1
                                                     Ce48 = entity1.CE48, // Nullable`1
                                                     Ce5 = entity1.CE5, // Nullable`1
                                                     Ce6 = entity1.CE6, // Nullable`1
                                                     Ce7 = entity1.CE7, // Nullable`1
                                                     Ce8 = entity1.CE8, // Nullable`1
                                                     Ce9 = entity1.CE9, // Nullable`1
                                                     CodigoFilial = entity1.CODIGO_FILIAL, // String
                                                     CorProduto = entity1.COR_PRODUTO, // String
                                                     Custo1 = entity1.CUSTO1, // Decimal
                                                     Custo2 = entity1.CUSTO2, // Decimal
                                                     Custo3 = entity1.CUSTO3, // Decimal
                                                     Custo4 = entity1.CUSTO4, // Decimal
                                                     DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, // DateTime
                                                     DescontoItem = entity1.DESCONTO_ITEM, // Nullable`1
                                                     Empresa = entity1.EMPRESA, // Int32
                                                     Entrega = entity1.ENTREGA, // DateTime
                                                     ItemPedido = entity1.ITEM_PEDIDO, // Nullable`1
                                                     Pedido = entity1.PEDIDO, // String
                                                     Produto = entity1.PRODUTO, // String
                                                     QtdeEntregar = entity1.QTDE_ENTREGAR, // Nullable`1
                                                     QtdeEntregue = entity1.QTDE_ENTREGUE, // Nullable`1
                                                     QtdeOriginal = entity1.QTDE_ORIGINAL, // Nullable`1
                                                     ValorEntregar = entity1.VALOR_ENTREGAR, // Nullable`1
                                                     ValorEntregue = entity1.VALOR_ENTREGUE, // Nullable`1
                                                     ValorOriginal = entity1.VALOR_ORIGINAL, // Nullable`1
                                                 }
                    }
                );

            // The query is passed by reference, so OnSearching may replace it, for example by
            // adding filters or ordering. The returned value reflects any such change. The
            // remaining arguments, false and null, are passed unchanged for this call.
            wLojaCompra.OnSearching(ref qry, false, null); // rep
            return qry;
        } // public IQueryable<wLojaCompra> GetwLojaCompra()
    } // LorveRexLojaComprasDomainService
}
