/*
 * Exposes a client-callable query that returns the LOJA_COMPRA_PRODUTO rows as LojaCompraProduto
 * objects, behind an authorization step. The method first reads the shared IsSecure flag. When
 * that flag is false and the current operation is not one of the two listed names, it runs the
 * auto-authorization attribute by hand, throws if access is refused, and otherwise sets IsSecure
 * so later calls skip the check. It then returns a deferred projection over the entity set, so no
 * rows are read until the caller enumerates the query.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;

    // EnableClientAccess makes the domain service callable from clients. The class-level custom
    // authorization attribute applies to every operation on it, including this query.
    [EnableClientAccess]
#pragma warning disable 673
    [LjEtlLojaComprasDomainServiceCustomAuthorization()]
#pragma warning restore 673
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// HasSideEffects = true marks the query as not safe to repeat, so RIA Services clients
        /// send it by POST instead of a cacheable GET.
        /// </summary>
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        [LojaCompraProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaCompraProduto> GetLojaCompraProduto()
        {
            // Once an earlier call has passed the check, IsSecure skips the whole authorization
            // block.
            if (!IsSecure)
            {
                // The name is wrapped in commas and searched in a comma-delimited list, so only
                // whole names match. For "GetLojaCompraProduto" the text ",GetLojaCompraProduto,"
                // is found and the manual check is skipped, but "GetLoja" gives ",GetLoja,", which
                // is not found. If either context or the operation is null, the inner condition is
                // false, so the check runs.
                if(!(this.AuthorizationContext != null 
                     && this.ServiceContext != null
                     && this.ServiceContext.Operation != null
                     && ",GetLojaCompraProduto,GetJsonLojaCompraProduto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // Runs the auto-authorization rule directly against this service instance.
                    // Only AuthorizationResult.Allowed lets the query go on.
                    AuthorizationResult result = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != AuthorizationResult.Allowed)
                    {
                        // A refusal reaches the caller as a DomainException carrying the rule's
                        // error message, and the query is never built.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // The flag is set only after a successful manual check. When the operation
                    // name matched the list, the flag stays unchanged, so the next call evaluates
                    // the same condition again.
                    IsSecure = true;
                }
            }
            // Entity Framework translates this Select into SQL instead of running it in memory,
            // and each property copies its same-named column. The (int?) casts on CE1, CO1 and the
            // three QTDE columns turn those values into nullable ints to fit the target
            // properties. Returning IQueryable lets the caller add filtering, sorting or paging
            // before the query runs.
            return this.ObjectContext.LOJA_COMPRA_PRODUTO.Select(entity0 => new LojaCompraProduto() {
                Ce1 = (int?)entity0.CE1, 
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
                Co1 = (int?)entity0.CO1, 
                Co10 = entity0.CO10, 
                Co11 = entity0.CO11, 
                Co12 = entity0.CO12, 
                Co13 = entity0.CO13, 
                Co14 = entity0.CO14, 
                Co15 = entity0.CO15, 
                Co16 = entity0.CO16, 
                Co17 = entity0.CO17, 
                Co18 = entity0.CO18, 
                Co19 = entity0.CO19, 
                Co2 = entity0.CO2, 
                Co20 = entity0.CO20, 
                Co21 = entity0.CO21, 
                Co22 = entity0.CO22, 
                Co23 = entity0.CO23, 
                Co24 = entity0.CO24, 
                Co25 = entity0.CO25, 
                Co26 = entity0.CO26, 
                Co27 = entity0.CO27, 
                Co28 = entity0.CO28, 
                Co29 = entity0.CO29, 
                Co3 = entity0.CO3, 
                Co30 = entity0.CO30, 
                Co31 = entity0.CO31, 
                Co32 = entity0.CO32, 
                Co33 = entity0.CO33, 
                Co34 = entity0.CO34, 
                Co35 = entity0.CO35, 
                Co36 = entity0.CO36, 
                Co37 = entity0.CO37, 
                Co38 = entity0.CO38, 
                Co39 = entity0.CO39, 
                Co4 = entity0.CO4, 
                Co40 = entity0.CO40, 
                Co41 = entity0.CO41, 
                Co42 = entity0.CO42, 
                Co43 = entity0.CO43, 
                Co44 = entity0.CO44, 
                Co45 = entity0.CO45, 
                Co46 = entity0.CO46, 
                Co47 = entity0.CO47, 
                Co48 = entity0.CO48, 
                Co5 = entity0.CO5, 
                Co6 = entity0.CO6, 
                Co7 = entity0.CO7, 
                Co8 = entity0.CO8, 
                Co9 = entity0.CO9, 
                CorProduto = entity0.COR_PRODUTO, 
                Custo1 = entity0.CUSTO1, 
                Custo2 = entity0.CUSTO2, 
                Custo3 = entity0.CUSTO3, 
                Custo4 = entity0.CUSTO4, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescontoItem = entity0.DESCONTO_ITEM, 
                Entrega = entity0.ENTREGA, 
                ItemPedido = entity0.ITEM_PEDIDO, 
                Pedido = entity0.PEDIDO, 
                Produto = entity0.PRODUTO, 
                QtdeEntregar = (int?)entity0.QTDE_ENTREGAR, 
                QtdeEntregue = (int?)entity0.QTDE_ENTREGUE, 
                QtdeOriginal = (int?)entity0.QTDE_ORIGINAL, 
                ValorEntregar = entity0.VALOR_ENTREGAR, 
                ValorEntregue = entity0.VALOR_ENTREGUE, 
                ValorOriginal = entity0.VALOR_ORIGINAL
            });
        }
    }
}
