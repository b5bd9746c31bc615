/*
 * Exposes read-only queries over the COMPRAS_STATUS table and a LojaCompra query through a partial
 * domain service. Each Json-prefixed method returns whatever its plain counterpart builds. The
 * plain ComprasStatus methods first run a manual authorization check, then project only rows
 * flagged ENVIA_FORNECEDOR into ComprasStatus objects. The IsSecure flag is shared state on the
 * service instance: once any check passes, later calls on the same instance skip the check.
 */
using System;
using System.Data;
using System.Linq;
using System.Resources;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Declared without side effects, unlike the method it calls, and carries the same two
        /// authorization attributes in a different order.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorizationAuto]
        [ComprasStatusQueryCustomAuthorization]
        public IQueryable<ComprasStatus> GetJsonComprasStatus()
        {
            return this.GetComprasStatus();
        }
        [Query(HasSideEffects = true)]
        [ComprasStatusQueryCustomAuthorization]
        [ComprasStatusQueryCustomAuthorizationAuto]
        public IQueryable<ComprasStatus> GetComprasStatus()
        {
            if (!IsSecure)
            {
                // The manual check runs when any context piece is null or the operation is not one
                // of this pair; names are wrapped in commas so only whole names match, e.g.
                // "GetComprasStatus" becomes ",GetComprasStatus," and is found, while
                // "ComprasStatus" becomes ",ComprasStatus," and is not.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetComprasStatus,GetJsonComprasStatus,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    var sec_result_0 = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Comparison is by reference to the shared Allowed instance, so any other
                    // result object counts as a denial and its ErrorMessage becomes the exception
                    // text.
                    if (!Object.ReferenceEquals(sec_result_0, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(sec_result_0.ErrorMessage);
                    }
                    else
                    {
                        // Setting the flag makes every later query on this instance skip the
                        // check, whichever method it is.
                        this.IsSecure = true;
                    }
                }
            }
            // Returns a deferred IQueryable, so callers can compose more filters before the
            // database runs it; because of the filter, EnviaFornecedor is true in every result.
            return from entity0 in ObjectContext.COMPRAS_STATUS.Where(entity0 => entity0.ENVIA_FORNECEDOR)
                   select new ComprasStatus
                                           {
                                               DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                               DescStatusCompra = entity0.DESC_STATUS_COMPRA,
                                               EnviaFornecedor = entity0.ENVIA_FORNECEDOR,
                                               StatusAprovacao = entity0.STATUS_APROVACAO,
                                               StatusCompra = entity0.STATUS_COMPRA,
                                               VerificarVerba = entity0.VERIFICAR_VERBA};
        }
        [Query(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorizationAuto]
        [ComprasStatusQueryCustomAuthorization]
        public IQueryable<ComprasStatus> GetJsonComprasStatusNoAssociations()
        {
            return this.GetComprasStatusNoAssociations();
        }
        [Query(HasSideEffects = true)]
        [ComprasStatusQueryCustomAuthorizationAuto]
        [ComprasStatusQueryCustomAuthorization]
        public IQueryable<ComprasStatus> GetComprasStatusNoAssociations()
        {
            if (!IsSecure)
            {
                // This list names only the NoAssociations pair, so when the current operation is
                // GetComprasStatus the check still runs here unless IsSecure is already set.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetComprasStatusNoAssociations,GetJsonComprasStatusNoAssociations,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    var sec_result_0 = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (!Object.ReferenceEquals(sec_result_0, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(sec_result_0.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // Same projection and filter as GetComprasStatus.
            return from entity0 in ObjectContext.COMPRAS_STATUS.Where(entity0 => entity0.ENVIA_FORNECEDOR)
                   select new ComprasStatus
                                           {
                                               DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                               DescStatusCompra = entity0.DESC_STATUS_COMPRA,
                                               EnviaFornecedor = entity0.ENVIA_FORNECEDOR,
                                               StatusAprovacao = entity0.STATUS_APROVACAO,
                                               StatusCompra = entity0.STATUS_COMPRA,
                                               VerificarVerba = entity0.VERIFICAR_VERBA};
        }
        [Query(HasSideEffects = false)]
        [LojaCompraQueryCustomAuthorizationAuto]
        [LojaCompraQueryCustomAuthorization]
        public IQueryable<LojaCompra> GetJsonLojaCompra()
        {
            // Authorization and filtering for this call come from GetLojaCompra.
            return this.GetLojaCompra();
        }
    }
}
