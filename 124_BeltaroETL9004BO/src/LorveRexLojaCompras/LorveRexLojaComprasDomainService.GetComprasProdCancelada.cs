/*
 * Exposes the COMPRAS_PROD_CANCELADA table as a queryable set of ComprasProdCancelada objects
 * through this partial domain service. Before the query is built, an authorization check runs
 * unless the shared IsSecure flag is already set. The check is skipped when the current operation
 * is one of the two names listed in the method. A successful check sets IsSecure, so later calls
 * on the same instance skip it. The returned query is a plain column-to-property projection that
 * Entity Framework composes and runs later.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.POS9508.EDM;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;


    // Tabela: COMPRAS_PROD_CANCELADA
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Scaffolded Query methods

        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as a POST instead of a
        /// GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ComprasProdCanceladaQueryCustomAuthorization()]
        [ComprasProdCanceladaQueryCustomAuthorizationAuto()]
        public IQueryable<ComprasProdCancelada> GetComprasProdCancelada()
        {
            // IsSecure is instance state, so once any check passes, it is not repeated for this
            // service instance.
            if (!IsSecure)
            {
                // The check also runs when either context or the operation is null. The commas
                // around the name stop partial matches: for an operation named "GetCompras",
                // ",GetCompras," is not found in the list, so the check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetComprasProdCancelada,GetJsonComprasProdCancelada,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A new attribute instance is used, so the decision comes only from its
                    // Authorize logic applied to this service.
                    var validationResult = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws, carrying the result's message, and no
                    // query is returned.
                    if (validationResult != AuthorizationResult.Allowed) throw new DomainException(validationResult.ErrorMessage);
                    IsSecure = true;
                }
            }


            // Nothing is read here; the projection is translated and executed only when the caller
            // enumerates or further composes the query.
            return from entity0 in ObjectContext.COMPRAS_PROD_CANCELADA
                   select new ComprasProdCancelada
                   {
                       // Each property takes the same-named column directly. The assignment order
                       // follows name sorting and does not affect the result.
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
                   };
        }
        #endregion
    }
}
#pragma warning restore 1591
