/*
 * Exposes a read query over store purchase orders that projects each LOJA_COMPRA row into a
 * LojaCompra object with its LOJA_COMPRA_PRODUTO rows nested as LojaCompraProdutoList. Before
 * building the query, GetLojaCompra may run an explicit authorization check and then record
 * success in the IsSecure flag shared by the service instance. Later calls on that same instance
 * skip the check. The query is only built here; it runs when the caller enumerates the returned
 * IQueryable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {

        #region Query methods

        /// <summary>
        /// HasSideEffects = true tells WCF RIA Services to invoke this query with POST rather than
        /// GET. The two custom authorization attributes are declared here, and the method body can
        /// also call the Auto attribute itself.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCompraQueryCustomAuthorization]
        [LojaCompraQueryCustomAuthorizationAuto]
        public IQueryable<LojaCompra> GetLojaCompra()
        {
            // IsSecure is instance state: once any call sets it, every later call on this service
            // instance goes straight to the projection without authorizing again.
            if ((!this.IsSecure))
            {
                // The explicit check runs if AuthorizationContext, ServiceContext or its Operation
                // is null, or if the operation name is not in the list. The name is wrapped in
                // commas so only whole names match. For example, "GetLojaCompra" becomes
                // ",GetLojaCompra," and is found, so the inline check is skipped. A name such as
                // "GetLoja" becomes ",GetLoja,", which is not found, so the check runs.
                if (((this.AuthorizationContext == null) || ((this.ServiceContext == null) || ((this.ServiceContext.Operation == null) || !",GetLojaCompra,GetJsonLojaCompra,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))))
                {
                    // A new attribute instance is created and given this service directly, so the
                    // same rule the attribute encodes is applied even when the call did not arrive
                    // as a listed operation.
                    AuthorizationResult result = new LojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query.
                    if ((result != AuthorizationResult.Allowed))
                    {
                        // The result's ErrorMessage becomes the exception text, no query is
                        // returned, and IsSecure stays false, so the next call is checked again.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // This is set only after a successful check, so a denied call never marks the
                    // instance as secure.
                    this.IsSecure = true;
                }
            }
            // The projection is built lazily, so filters, sorting or paging composed by the caller
            // are added before the SQL is generated. Some names differ from their columns:
            // CodigoFilial comes from CODIGO_FILIAL_ENTREGA. LxStatusRegistro is the fixed value 3
            // on every row, not a column. Each order's product list is a correlated subquery
            // matching LOJA_COMPRA_PRODUTO.PEDIDO to the order's PEDIDO; an order with no matching
            // rows gets an empty collection. The (int?) casts on CE1, CO1 and the three item
            // quantity columns convert them to the nullable int type of the target properties.
            return this.ObjectContext.LOJA_COMPRA.Select(
                entity0 => new LojaCompra
                {
                    CodClifor = entity0.COD_CLIFOR,
                    CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR,
                    CodigoFilial = entity0.CODIGO_FILIAL_ENTREGA,
                    CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR,
                    ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DescCondPgto = entity0.DESC_COND_PGTO,
                    Desconto = entity0.DESCONTO,
                    DescPagamento = entity0.DESC_PAGAMENTO,
                    Emissao = entity0.EMISSAO,
                    Encargo = entity0.ENCARGO,
                    LxStatusRegistro = (int?)3,
                    LxTipoCompra = entity0.LX_TIPO_COMPRA,
                    Pedido = entity0.PEDIDO,
                    PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
                    QtdeEntregar = entity0.QTDE_ENTREGAR,
                    QtdeEntregue = entity0.QTDE_ENTREGUE,
                    QtdeOriginal = entity0.QTDE_ORIGINAL,
                    QtdeParcelas = entity0.QTDE_PARCELAS,
                    StatusCompra = entity0.STATUS_COMPRA,
                    ValorEntregar = entity0.VALOR_ENTREGAR,
                    ValorEntregue = entity0.VALOR_ENTREGUE,
                    ValorOriginal = entity0.VALOR_ORIGINAL,
                    LojaCompraProdutoList = this.ObjectContext.LOJA_COMPRA_PRODUTO.Where(entity1 => (entity1.PEDIDO == entity0.PEDIDO)).Select(entity1 => new LojaCompraProduto
                    {
                        Ce1 = (int?)entity1.CE1,
                        Ce10 = entity1.CE10,
                        Ce11 = entity1.CE11,
                        Ce12 = entity1.CE12,
                        Ce13 = entity1.CE13,
                        Ce14 = entity1.CE14,
                        Ce15 = entity1.CE15,
                        Ce16 = entity1.CE16,
                        Ce17 = entity1.CE17,
                        Ce18 = entity1.CE18,
                        Ce19 = entity1.CE19,
                        Ce2 = entity1.CE2,
                        Ce20 = entity1.CE20,
                        Ce21 = entity1.CE21,
                        Ce22 = entity1.CE22,
                        Ce23 = entity1.CE23,
                        Ce24 = entity1.CE24,
                        Ce25 = entity1.CE25,
                        Ce26 = entity1.CE26,
                        Ce27 = entity1.CE27,
                        Ce28 = entity1.CE28,
                        Ce29 = entity1.CE29,
                        Ce3 = entity1.CE3,
                        Ce30 = entity1.CE30,
                        Ce31 = entity1.CE31,
                        Ce32 = entity1.CE32,
                        Ce33 = entity1.CE33,
                        Ce34 = entity1.CE34,
                        Ce35 = entity1.CE35,
                        Ce36 = entity1.CE36,
                        Ce37 = entity1.CE37,
                        Ce38 = entity1.CE38,
                        Ce39 = entity1.CE39,
                        Ce4 = entity1.CE4,
                        Ce40 = entity1.CE40,
                        Ce41 = entity1.CE41,
                        Ce42 = entity1.CE42,
                        Ce43 = entity1.CE43,
                        Ce44 = entity1.CE44,
                        Ce45 = entity1.CE45,
                        Ce46 = entity1.CE46,
                        Ce47 = entity1.CE47,
                        Ce48 = entity1.CE48,
                        Ce5 = entity1.CE5,
                        Ce6 = entity1.CE6,
                        Ce7 = entity1.CE7,
                        Ce8 = entity1.CE8,
                        Ce9 = entity1.CE9,
                        Co1 = (int?)entity1.CO1,
                        Co10 = entity1.CO10,
                        Co11 = entity1.CO11,
                        Co12 = entity1.CO12,
                        Co13 = entity1.CO13,
                        Co14 = entity1.CO14,
                        Co15 = entity1.CO15,
                        Co16 = entity1.CO16,
                        Co17 = entity1.CO17,
                        Co18 = entity1.CO18,
                        Co19 = entity1.CO19,
                        Co2 = entity1.CO2,
                        Co20 = entity1.CO20,
                        Co21 = entity1.CO21,
                        Co22 = entity1.CO22,
                        Co23 = entity1.CO23,
                        Co24 = entity1.CO24,
                        Co25 = entity1.CO25,
                        Co26 = entity1.CO26,
                        Co27 = entity1.CO27,
                        Co28 = entity1.CO28,
                        Co29 = entity1.CO29,
                        Co3 = entity1.CO3,
                        Co30 = entity1.CO30,
                        Co31 = entity1.CO31,
                        Co32 = entity1.CO32,
                        Co33 = entity1.CO33,
                        Co34 = entity1.CO34,
                        Co35 = entity1.CO35,
                        Co36 = entity1.CO36,
                        Co37 = entity1.CO37,
                        Co38 = entity1.CO38,
                        Co39 = entity1.CO39,
                        Co4 = entity1.CO4,
                        Co40 = entity1.CO40,
                        Co41 = entity1.CO41,
                        Co42 = entity1.CO42,
                        Co43 = entity1.CO43,
                        Co44 = entity1.CO44,
                        Co45 = entity1.CO45,
                        Co46 = entity1.CO46,
                        Co47 = entity1.CO47,
                        Co48 = entity1.CO48,
                        Co5 = entity1.CO5,
                        Co6 = entity1.CO6,
                        Co7 = entity1.CO7,
                        Co8 = entity1.CO8,
                        Co9 = entity1.CO9,
                        CorProduto = entity1.COR_PRODUTO,
                        Custo1 = entity1.CUSTO1,
                        Custo2 = entity1.CUSTO2,
                        Custo3 = entity1.CUSTO3,
                        Custo4 = entity1.CUSTO4,
                        DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                        DescontoItem = entity1.DESCONTO_ITEM,
                        Entrega = entity1.ENTREGA,
                        ItemPedido = entity1.ITEM_PEDIDO,
                        Pedido = entity1.PEDIDO,
                        Produto = entity1.PRODUTO,
                        QtdeEntregar = (int?)entity1.QTDE_ENTREGAR,
                        QtdeEntregue = (int?)entity1.QTDE_ENTREGUE,
                        QtdeOriginal = (int?)entity1.QTDE_ORIGINAL,
                        ValorEntregar = entity1.VALOR_ENTREGAR,
                        ValorEntregue = entity1.VALOR_ENTREGUE,
                        ValorOriginal = entity1.VALOR_ORIGINAL,
                    }),
                });
        }

        #endregion

    }
}
