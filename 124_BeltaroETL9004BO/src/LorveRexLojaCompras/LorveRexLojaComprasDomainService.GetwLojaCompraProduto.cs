namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;

    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Query: GetwLojaCompraProduto

        /// <summary>
        /// HasSideEffects marks the query as one that changes state, which in RIA Services makes
        /// clients send it as a POST rather than a cacheable GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaCompraProdutoQueryCustomAuthorization]
        [wLojaCompraProdutoQueryCustomAuthorizationAuto]
        public global::System.Linq.IQueryable<wLojaCompraProduto> GetwLojaCompraProduto()
        {
            // The inline check runs only while IsSecure is false and only when the current
            // operation is not GetwLojaCompraProduto or GetJsonwLojaCompraProduto; the commas around
            // both the list and the name stop a partial match such as a longer operation name
            // containing one of these. Any result other than Allowed aborts the query with a
            // DomainException carrying the attribute's message, so no data is built. On success
            // IsSecure is set, so later calls on this instance skip the check. If the
            // authorization context, service context or operation is null, the check runs too.
            if (!IsSecure) { if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetwLojaCompraProduto,GetJsonwLojaCompraProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))) { var authorizationResult3 = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult3 != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult3.ErrorMessage); IsSecure = true; } }
            // The projection stays an IQueryable, so client filters, sorting and paging are
            // composed into the database query before it runs; every column is copied one to one
            // with no conversion.
            return this.ObjectContext.W_ETL_LOJA_COMPRA_PRODUTO.Select(entity0 => new wLojaCompraProduto()
            {
                Ce1 = entity0.CE1,
                Ce10 = entity0.CE10,
                Ce11 = entity0.CE11,
                Ce12 = entity0.CE12,
                Ce13 = entity0.CE13,
                Ce14 = entity0.CE14,
                Ce15 = entity0.CE15,
                Ce16 = entity0.CE16,
                Ce17 = entity0.CE17,
                Ce18 = entity0.CE18,
                Ce19 = entity0.CE19,
                Ce2 = entity0.CE2,
                Ce20 = entity0.CE20,
                Ce21 = entity0.CE21,
                Ce22 = entity0.CE22,
                Ce23 = entity0.CE23,
                Ce24 = entity0.CE24,
                Ce25 = entity0.CE25,
                Ce26 = entity0.CE26,
                Ce27 = entity0.CE27,
                Ce28 = entity0.CE28,
                Ce29 = entity0.CE29,
                Ce3 = entity0.CE3,
                Ce30 = entity0.CE30,
                Ce31 = entity0.CE31,
                Ce32 = entity0.CE32,
                Ce33 = entity0.CE33,
                Ce34 = entity0.CE34,
                Ce35 = entity0.CE35,
                Ce36 = entity0.CE36,
                Ce37 = entity0.CE37,
                Ce38 = entity0.CE38,
                Ce39 = entity0.CE39,
                Ce4 = entity0.CE4,
                Ce40 = entity0.CE40,
                Ce41 = entity0.CE41,
                Ce42 = entity0.CE42,
                Ce43 = entity0.CE43,
                Ce44 = entity0.CE44,
                Ce45 = entity0.CE45,
                Ce46 = entity0.CE46,
                Ce47 = entity0.CE47,
                Ce48 = entity0.CE48,
                Ce5 = entity0.CE5,
                Ce6 = entity0.CE6,
                Ce7 = entity0.CE7,
                Ce8 = entity0.CE8,
                Ce9 = entity0.CE9,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
                Custo1 = entity0.CUSTO1,
                Custo2 = entity0.CUSTO2,
                Custo3 = entity0.CUSTO3,
                Custo4 = entity0.CUSTO4,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescontoItem = entity0.DESCONTO_ITEM,
                Empresa = entity0.EMPRESA,
                Entrega = entity0.ENTREGA,
                ItemPedido = entity0.ITEM_PEDIDO,
                Pedido = entity0.PEDIDO,
                Produto = entity0.PRODUTO,
                QtdeEntregar = entity0.QTDE_ENTREGAR,
                QtdeEntregue = entity0.QTDE_ENTREGUE,
                QtdeOriginal = entity0.QTDE_ORIGINAL,
                ValorEntregar = entity0.VALOR_ENTREGAR,
                ValorEntregue = entity0.VALOR_ENTREGUE,
                ValorOriginal = entity0.VALOR_ORIGINAL
            });
        }

        #endregion
    }
}
