/*
 * Exposes a query that returns every COMPRAS_PROD_CANCELADA row as a ComprasProdCancelada object,
 * mapping its columns one-to-one. Before building the query, it runs an authorization check unless
 * the service is already marked secure or the current operation is one of two listed names. A
 * passed check sets IsSecure, so later calls on the same service instance skip it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        #region Query methods
        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services invoke this query with POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto()]
        [ComprasProdCanceladaQueryCustomAuthorization()]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaNoAssociations()
        {
            // IsSecure is shared service state, so once any check passes, later calls on the same
            // instance skip this block.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas gives an exact match against the list. For
                // example, "GetComprasProdCanceladaNoAssociations" becomes
                // ",GetComprasProdCanceladaNoAssociations,", which is found, while a bare
                // "NoAssociations" is not. On a match nothing is checked here and IsSecure stays
                // unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetComprasProdCanceladaNoAssociations,GetJsonComprasProdCanceladaNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                { }
                else
                {
                    // This calls the attribute's Authorize directly, with this service as the
                    // context, instead of relying on the framework.
                    var validateAuthorizeComprasProdCanceladaNoAssociationsResult = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws a DomainException carrying that
                    // result's message, so no query is returned.
                    if (validateAuthorizeComprasProdCanceladaNoAssociationsResult != AuthorizationResult.Allowed)
                        throw new DomainException(validateAuthorizeComprasProdCanceladaNoAssociationsResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            ObjectSet<global::Beltaro.POS9503.EDM.COMPRAS_PROD_CANCELADA> compras_prod_canceladaObjectSet = this.ObjectContext.COMPRAS_PROD_CANCELADA;
            // Entity Framework translates the projection to SQL. The IQueryable is deferred, so
            // callers' filters or paging compose with it before it runs.
            return compras_prod_canceladaObjectSet.Select(entity0 => new ComprasProdCancelada()
            {
                Co1 = entity0.CO1,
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
                CodigoMotivo = entity0.CODIGO_MOTIVO,
                CorProduto = entity0.COR_PRODUTO,
                Data = entity0.DATA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Entrega = entity0.ENTREGA,
                Item = entity0.ITEM,
                Pedido = entity0.PEDIDO,
                Produto = entity0.PRODUTO,
                QtdeCancelada = entity0.QTDE_CANCELADA
            });
        }
        #endregion
    }
}
