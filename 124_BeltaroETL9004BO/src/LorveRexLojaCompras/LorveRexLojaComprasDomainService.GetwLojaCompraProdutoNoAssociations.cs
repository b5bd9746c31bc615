/*
 * Exposes a client-callable query that returns rows of W_ETL_LOJA_COMPRA_PRODUTO as flat
 * wLojaCompraProduto objects. Before building the query it may run an explicit authorization check
 * and records a pass in IsSecure, so the check does not repeat while that flag stays true. The
 * returned IQueryable is built here but run by its caller.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using System.Security.Permissions;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;


    // Remarks:
    // The domain operations of this domain service map to methods of your ObjectContext.
    // Entities in your data model map to entity sets on your ObjectContext.
    // For more information, see http://go.microsoft.com/fwlink/?LinkId=254023.
    /// <summary>
    /// Provides CRUD operations for LORVEREX_LOJA_COMPRAS
    /// </summary>
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region LorveRexLojaCompras

        /// <summary>
        /// SP1 localizada na tb W_ETL_LOJA_COMPRA_PRODUTO
        /// </summary>
        [wLojaCompraProdutoQueryCustomAuthorization]
        [wLojaCompraProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProdutoNoAssociations()
        {
            // Once IsSecure is true, the whole authorization block is skipped.
            if (!IsSecure)
            {
                // The explicit check runs when any context is missing or the current operation is
                // not one of the two names in the list. The commas around both the list and the
                // name force a whole-name match, so a name like "GetwLojaCompraProduto" becomes
                // ",GetwLojaCompraProduto," and does not match as a prefix. For a listed operation
                // the block is skipped and IsSecure is left unchanged.
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !",GetwLojaCompraProdutoNoAssociations,GetJsonwLojaCompraProdutoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Authorizes by passing this service instance to the attribute's Authorize
                    // method.
                    AuthorizationResult result = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query and reports the result's
                        // message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Copies each scalar column into the matching property and sets no related entities.
            // LINQ to Entities translates this projection into the database query, and nothing
            // runs until the result is enumerated.
            IQueryable<wLojaCompraProduto> query = this.ObjectContext.W_ETL_LOJA_COMPRA_PRODUTO.Select(entity0 => new wLojaCompraProduto() { Ce1 = entity0.CE1, Ce10 = entity0.CE10, Ce11 = entity0.CE11, Ce12 = entity0.CE12, Ce13 = entity0.CE13, Ce14 = entity0.CE14, Ce15 = entity0.CE15, Ce16 = entity0.CE16, Ce17 = entity0.CE17, Ce18 = entity0.CE18, Ce19 = entity0.CE19, Ce2 = entity0.CE2, Ce20 = entity0.CE20, Ce21 = entity0.CE21, Ce22 = entity0.CE22, Ce23 = entity0.CE23, Ce24 = entity0.CE24, Ce25 = entity0.CE25, Ce26 = entity0.CE26, Ce27 = entity0.CE27, Ce28 = entity0.CE28, Ce29 = entity0.CE29, Ce3 = entity0.CE3, Ce30 = entity0.CE30, Ce31 = entity0.CE31, Ce32 = entity0.CE32, Ce33 = entity0.CE33, Ce34 = entity0.CE34, Ce35 = entity0.CE35, Ce36 = entity0.CE36, Ce37 = entity0.CE37, Ce38 = entity0.CE38, Ce39 = entity0.CE39, Ce4 = entity0.CE4, Ce40 = entity0.CE40, Ce41 = entity0.CE41, Ce42 = entity0.CE42, Ce43 = entity0.CE43, Ce44 = entity0.CE44, Ce45 = entity0.CE45, Ce46 = entity0.CE46, Ce47 = entity0.CE47, Ce48 = entity0.CE48, Ce5 = entity0.CE5, Ce6 = entity0.CE6, Ce7 = entity0.CE7, Ce8 = entity0.CE8, Ce9 = entity0.CE9, CodigoFilial = entity0.CODIGO_FILIAL, CorProduto = entity0.COR_PRODUTO, Custo1 = entity0.CUSTO1, Custo2 = entity0.CUSTO2, Custo3 = entity0.CUSTO3, Custo4 = entity0.CUSTO4, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescontoItem = entity0.DESCONTO_ITEM, Empresa = entity0.EMPRESA, Entrega = entity0.ENTREGA, ItemPedido = entity0.ITEM_PEDIDO, Pedido = entity0.PEDIDO, Produto = entity0.PRODUTO, QtdeEntregar = entity0.QTDE_ENTREGAR, QtdeEntregue = entity0.QTDE_ENTREGUE, QtdeOriginal = entity0.QTDE_ORIGINAL, ValorEntregar = entity0.VALOR_ENTREGAR, ValorEntregue = entity0.VALOR_ENTREGUE, ValorOriginal = entity0.VALOR_ORIGINAL });
            // Returned unexecuted, so the caller can still add filters, sorting or paging before
            // it runs.
            return query;
        }
        #endregion
    }
}
