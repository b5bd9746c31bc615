/*
 * Serves purchase orders and their product lines to the domain service's clients as a queryable
 * projection. GetLojaCompra first decides whether to run the query authorization itself, using the
 * IsSecure flag and the current operation's name. If that check fails it throws a DomainException.
 * Otherwise it builds a deferred LINQ to Entities query that maps each LOJA_COMPRA row to a
 * LojaCompra and attaches the LOJA_COMPRA_PRODUTO rows sharing its PEDIDO as
 * LojaCompraProdutoList. Only the authorization runs when the method is called; the database is
 * read when the result is enumerated.
 */
using System.Data;
using System.Linq;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.POS9508.EDM;
using System;
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;        
    // Contracts
    [EnableClientAccess]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]    
    public partial class LorveRexLojaComprasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Query(HasSideEffects = true) marks the query as not free of side effects, so RIA
        /// Services clients send it by POST rather than GET.
        /// </summary>
        [LojaCompraQueryCustomAuthorizationAuto]
		[LojaCompraQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCompra> GetLojaCompra()
        {
            // IsSecure acts as a pass mark: once a check has succeeded and set it, any call that
            // sees it true goes straight to building the query.
            if (!this.IsSecure)
            {
                // The check runs here when there is no authorization context, no service context
                // or no current operation. It also runs when the operation is neither
                // GetLojaCompra nor GetJsonLojaCompra, such as when another operation calls this
                // method to reuse its query. Wrapping the name in commas makes the lookup match
                // whole names only. "GetLojaCompra" becomes ",GetLojaCompra," and is found at
                // index 0, while "LojaCompra" becomes ",LojaCompra," and gives -1 because the list
                // has "Get" before it. The null tests come first so the short-circuiting || never
                // reads Operation.Name on a missing context.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (",GetLojaCompra,GetJsonLojaCompra,".IndexOf("," + this.ServiceContext.Operation.Name + ",") == -1))
                {
                    // A new instance of the same attribute type that decorates this method is run
                    // directly against this service, so callers that reach the query indirectly
                    // face the same rule.
                    AuthorizationResult authorizationResult = new LojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the call before a query is built.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // The result's ErrorMessage becomes the text of the DomainException sent
                        // back to the client.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // The flag is set only after a successful check, so a failed check leaves
                    // IsSecure false and the next call is checked again.
                    this.IsSecure = true;
                }
            }
            // The returned IQueryable is deferred, so nothing reaches the database here. The
            // caller or the framework can still add filters, ordering and paging, which Entity
            // Framework folds into the same SQL. Because the authorization above ran eagerly, it
            // is not repeated when the result is enumerated.
            return from entity in this.ObjectContext.LOJA_COMPRA  
               select new        LojaCompra
               {
                    // Header columns are copied one to one from the upper-case database names to
                    // the entity properties, with no conversion. LojaCompraProdutoList is a
                    // correlated subquery: each order receives the LOJA_COMPRA_PRODUTO rows whose
                    // PEDIDO equals its own. For example, order 100 gets only lines with PEDIDO
                    // 100, and an order with no lines gets an empty list. The product projection
                    // copies every product column, including the numbered CE and CO series. Its
                    // DataParaTransferencia comes from the product row, not from the order.
                    CodClifor = entity.COD_CLIFOR,
                    CodigoClienteFornecedor = entity.CODIGO_CLIENTE_FORNECEDOR,
                    CodigoFilialEntrega = entity.CODIGO_FILIAL_ENTREGA,
                    CodigoFilialFranqueador = entity.CODIGO_FILIAL_FRANQUEADOR,
                    ConfirmacaoFornecedor = entity.CONFIRMACAO_FORNECEDOR,
                    DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                    DescCondPgto = entity.DESC_COND_PGTO,
                    Desconto = entity.DESCONTO,
                    DescPagamento = entity.DESC_PAGAMENTO,
                    Emissao = entity.EMISSAO,
                    Encargo = entity.ENCARGO,
                    LxTipoCompra = entity.LX_TIPO_COMPRA,
                    Pedido = entity.PEDIDO,
                    PedidoFornecedor = entity.PEDIDO_FORNECEDOR,
                    QtdeEntregar = entity.QTDE_ENTREGAR,
                    QtdeEntregue = entity.QTDE_ENTREGUE,
                    QtdeOriginal = entity.QTDE_ORIGINAL,
                    QtdeParcelas = entity.QTDE_PARCELAS,
                    StatusCompra = entity.STATUS_COMPRA,
                    ValorEntregar = entity.VALOR_ENTREGAR,
                    ValorEntregue = entity.VALOR_ENTREGUE,
                    ValorOriginal = entity.VALOR_ORIGINAL,
                    LojaCompraProdutoList = this.ObjectContext.LOJA_COMPRA_PRODUTO.Where(item => item.PEDIDO == entity.PEDIDO).Select(
                            item =>
                                new LojaCompraProduto
                                {
                                    Ce1 = item.CE1,
                                    Ce10 = item.CE10,
                                    Ce11 = item.CE11,
                                    Ce12 = item.CE12,
                                    Ce13 = item.CE13,
                                    Ce14 = item.CE14,
                                    Ce15 = item.CE15,
                                    Ce16 = item.CE16,
                                    Ce17 = item.CE17,
                                    Ce18 = item.CE18,
                                    Ce19 = item.CE19,
                                    Ce2 = item.CE2,
                                    Ce20 = item.CE20,
                                    Ce21 = item.CE21,
                                    Ce22 = item.CE22,
                                    Ce23 = item.CE23,
                                    Ce24 = item.CE24,
                                    Ce25 = item.CE25,
                                    Ce26 = item.CE26,
                                    Ce27 = item.CE27,
                                    Ce28 = item.CE28,
                                    Ce29 = item.CE29,
                                    Ce3 = item.CE3,
                                    Ce30 = item.CE30,
                                    Ce31 = item.CE31,
                                    Ce32 = item.CE32,
                                    Ce33 = item.CE33,
                                    Ce34 = item.CE34,
                                    Ce35 = item.CE35,
                                    Ce36 = item.CE36,
                                    Ce37 = item.CE37,
                                    Ce38 = item.CE38,
                                    Ce39 = item.CE39,
                                    Ce4 = item.CE4,
                                    Ce40 = item.CE40,
                                    Ce41 = item.CE41,
                                    Ce42 = item.CE42,
                                    Ce43 = item.CE43,
                                    Ce44 = item.CE44,
                                    Ce45 = item.CE45,
                                    Ce46 = item.CE46,
                                    Ce47 = item.CE47,
                                    Ce48 = item.CE48,
                                    Ce5 = item.CE5,
                                    Ce6 = item.CE6,
                                    Ce7 = item.CE7,
                                    Ce8 = item.CE8,
                                    Ce9 = item.CE9,
                                    Co1 = item.CO1,
                                    Co10 = item.CO10,
                                    Co11 = item.CO11,
                                    Co12 = item.CO12,
                                    Co13 = item.CO13,
                                    Co14 = item.CO14,
                                    Co15 = item.CO15,
                                    Co16 = item.CO16,
                                    Co17 = item.CO17,
                                    Co18 = item.CO18,
                                    Co19 = item.CO19,
                                    Co2 = item.CO2,
                                    Co20 = item.CO20,
                                    Co21 = item.CO21,
                                    Co22 = item.CO22,
                                    Co23 = item.CO23,
                                    Co24 = item.CO24,
                                    Co25 = item.CO25,
                                    Co26 = item.CO26,
                                    Co27 = item.CO27,
                                    Co28 = item.CO28,
                                    Co29 = item.CO29,
                                    Co3 = item.CO3,
                                    Co30 = item.CO30,
                                    Co31 = item.CO31,
                                    Co32 = item.CO32,
                                    Co33 = item.CO33,
                                    Co34 = item.CO34,
                                    Co35 = item.CO35,
                                    Co36 = item.CO36,
                                    Co37 = item.CO37,
                                    Co38 = item.CO38,
                                    Co39 = item.CO39,
                                    Co4 = item.CO4,
                                    Co40 = item.CO40,
                                    Co41 = item.CO41,
                                    Co42 = item.CO42,
                                    Co43 = item.CO43,
                                    Co44 = item.CO44,
                                    Co45 = item.CO45,
                                    Co46 = item.CO46,
                                    Co47 = item.CO47,
                                    Co48 = item.CO48,
                                    Co5 = item.CO5,
                                    Co6 = item.CO6,
                                    Co7 = item.CO7,
                                    Co8 = item.CO8,
                                    Co9 = item.CO9,
                                    CorProduto = item.COR_PRODUTO,
                                    Custo1 = item.CUSTO1,
                                    Custo2 = item.CUSTO2,
                                    Custo3 = item.CUSTO3,
                                    Custo4 = item.CUSTO4,
                                    DataParaTransferencia  = item.DATA_PARA_TRANSFERENCIA,
                                    DescontoItem = item.DESCONTO_ITEM,
                                    Entrega = item.ENTREGA,
                                    ItemPedido = item.ITEM_PEDIDO,
                                    Pedido = item.PEDIDO,
                                    Produto = item.PRODUTO,
                                    QtdeEntregar = item.QTDE_ENTREGAR,
                                    QtdeEntregue = item.QTDE_ENTREGUE,
                                    QtdeOriginal = item.QTDE_ORIGINAL,
                                    ValorEntregar = item.VALOR_ENTREGAR,
                                    ValorEntregue = item.VALOR_ENTREGUE,
                                    ValorOriginal = item.VALOR_ORIGINAL
                                }
                        )
               };
        }
    }
}
