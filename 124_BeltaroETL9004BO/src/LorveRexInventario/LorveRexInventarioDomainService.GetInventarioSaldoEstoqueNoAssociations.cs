/*
 * Exposes the inventory stock-balance rows as a queryable sequence of flat InventarioSaldoEstoque
 * objects, one per INVENTARIO_SALDO_ESTOQUE row, without loading related entities. Before building
 * the query, the method may run an authorization check itself and records success in the shared
 * IsSecure flag. That flag lets later checks on the same service instance be skipped. The returned
 * IQueryable is deferred, so any filter or paging a caller adds is composed onto the projection
 * before execution.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [EnableClientAccess()]
    [LorveRexInventarioDomainServiceCustomAuthorization()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects marks this query so RIA Services clients send it by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto(), InventarioSaldoEstoqueQueryCustomAuthorization()]
        public IQueryable<InventarioSaldoEstoque> GetInventarioSaldoEstoqueNoAssociations()
        {
            // Once IsSecure is true for this service instance, the whole inline check is skipped.
            if (!IsSecure)
            {
                // The names are wrapped in commas so only an exact operation name matches; for
                // example ",GetInventarioSaldoEstoque," is not found in the list. A missing
                // context or operation also forces the inline check.
                if (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null
                    || !",GetInventarioSaldoEstoqueNoAssociations,GetJsonInventarioSaldoEstoqueNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ","))
                {
                    // The Authorize result is compared by reference with the shared Allowed
                    // instance.
                    AuthorizationResult result = new InventarioSaldoEstoqueQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denial surfaces to the caller as a DomainException carrying the
                        // attribute's error message, and no query is returned.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // IsSecure is set only after this inline check passes, not when the
                    // operation-name test skips it.
                    IsSecure = true;
                }
            }

            // The query is built here but runs only when enumerated.
            return from entity0 in (base.ObjectContext.INVENTARIO_SALDO_ESTOQUE)
                   select new InventarioSaldoEstoque
                   {
                       // Each property copies the same-named column one to one. S1 to S48 are
                       // listed in string order but each takes its own numbered column.
                       CodigoInventario = entity0.CODIGO_INVENTARIO,
                       CorProduto = entity0.COR_PRODUTO,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       Filial = entity0.FILIAL,
                       Produto = entity0.PRODUTO,
                       S1 = entity0.S1,
                       S10 = entity0.S10,
                       S11 = entity0.S11,
                       S12 = entity0.S12,
                       S13 = entity0.S13,
                       S14 = entity0.S14,
                       S15 = entity0.S15,
                       S16 = entity0.S16,
                       S17 = entity0.S17,
                       S18 = entity0.S18,
                       S19 = entity0.S19,
                       S2 = entity0.S2,
                       S20 = entity0.S20,
                       S21 = entity0.S21,
                       S22 = entity0.S22,
                       S23 = entity0.S23,
                       S24 = entity0.S24,
                       S25 = entity0.S25,
                       S26 = entity0.S26,
                       S27 = entity0.S27,
                       S28 = entity0.S28,
                       S29 = entity0.S29,
                       S3 = entity0.S3,
                       S30 = entity0.S30,
                       S31 = entity0.S31,
                       S32 = entity0.S32,
                       S33 = entity0.S33,
                       S34 = entity0.S34,
                       S35 = entity0.S35,
                       S36 = entity0.S36,
                       S37 = entity0.S37,
                       S38 = entity0.S38,
                       S39 = entity0.S39,
                       S4 = entity0.S4,
                       S40 = entity0.S40,
                       S41 = entity0.S41,
                       S42 = entity0.S42,
                       S43 = entity0.S43,
                       S44 = entity0.S44,
                       S45 = entity0.S45,
                       S46 = entity0.S46,
                       S47 = entity0.S47,
                       S48 = entity0.S48,
                       S5 = entity0.S5,
                       S6 = entity0.S6,
                       S7 = entity0.S7,
                       S8 = entity0.S8,
                       S9 = entity0.S9,
                       SaldoEstoque = entity0.SALDO_ESTOQUE
                   };
        }
    }

}
