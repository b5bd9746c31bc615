/*
 * Exposes the rows of the COMPRAS_PROD_CANCELADA table as flat ComprasProdCancelada objects, with
 * no related entities attached. Before the query is built, the method may run the
 * ComprasProdCanceladaQueryCustomAuthorizationAuto check itself and remember a pass in IsSecure.
 * Warning 1591 (missing XML comments on public members) is turned off for the file and restored at
 * its end.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Data.Objects.DataClasses;
    using Beltaro.POS9508.EDM;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;


    // Implements application logic using the POS9508 context.

    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects marks the query as one that may change state, so clients must not treat
        /// it as a plain cached read.
        /// </summary>
        [Query(HasSideEffects = true), ComprasProdCanceladaQueryCustomAuthorizationAuto, ComprasProdCanceladaQueryCustomAuthorization]
        public IQueryable<ComprasProdCancelada> GetComprasProdCanceladaNoAssociations()
        {
// Both the operation name and the list are wrapped in commas so only whole names match:
// "GetComprasProdCancelada" becomes ",GetComprasProdCancelada," and is not found in
// ",GetComprasProdCanceladaNoAssociations,", so that call falls through to the manual check below.
if (!IsSecure) { if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
        || !(",GetComprasProdCanceladaNoAssociations,GetJsonComprasProdCanceladaNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ",")) { var domainOperationEntry_GetComprasProdCanceladaNoAssociations = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute();
                    // Runs the same auto authorization that is declared as an attribute, directly
                    // against this service instance.
                    var ValidationResult_GetComprasProdCanceladaNoAssociations= domainOperationEntry_GetComprasProdCanceladaNoAssociations.Authorize(this);
                    // A refused check aborts the query with the attribute's own message, before
                    // any data is read.
                    if (ValidationResult_GetComprasProdCanceladaNoAssociations != AuthorizationResult.Allowed) { throw new DomainException(ValidationResult_GetComprasProdCanceladaNoAssociations.ErrorMessage); }
                    // Set only after a passing check, so later calls on this instance skip the
                    // test.
                    this.IsSecure = true;}}
			// Builds a deferred LINQ to Entities query; nothing runs until the caller enumerates
			// it, so extra filters the caller composes become part of the same database query.
			return from entity0 in this.ObjectContext.COMPRAS_PROD_CANCELADA
						   select new ComprasProdCancelada
				   {
					   // Each property takes the same-named column unchanged.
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


	}
}

#pragma warning restore 1591
