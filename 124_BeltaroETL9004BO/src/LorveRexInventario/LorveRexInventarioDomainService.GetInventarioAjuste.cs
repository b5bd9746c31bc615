/*
 * Exposes a query that projects the rows of the INVENTARIO_AJUSTE entity set into InventarioAjuste
 * objects. Before the query is built, an authorization check runs unless the service instance is
 * already marked secure, and that flag is set once the check passes. The check is also bypassed
 * when all contexts are present and the current operation is GetInventarioAjuste or
 * GetJsonInventarioAjuste. The returned query is deferred, so nothing reaches the database until
 * it is enumerated.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services invoke this query with POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [InventarioAjusteQueryCustomAuthorization()]
        [InventarioAjusteQueryCustomAuthorizationAuto()]
        /// <summary>
        /// Gets a list of InventarioAjuste
        /// </summary>
        /// <returns>A list of InventarioAjuste</returns>
        public IQueryable<InventarioAjuste> GetInventarioAjuste()
        {
            // security
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas makes Contains match whole names only; for
                // example, an operation named Ajuste becomes ",Ajuste," and is not found, so it
                // still goes through authorization.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetInventarioAjuste,GetJsonInventarioAjuste,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                    // Applies the attribute's rule directly to this service instance.
                    var authorization = new InventarioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denial stops the query before it is built, and the rule's message
                        // reaches the caller.
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    // IsSecure is set only after an Allowed result, so later calls on this
                    // instance skip the check.
                    this.IsSecure = true;
                }
            }

            // query
            var query =
                from entity0 in this.ObjectContext.INVENTARIO_AJUSTE
                select new InventarioAjuste
                {
                    // Entity Framework translates this column-by-column copy into the SQL select
                    // list rather than copying values in memory.
                    A1 = entity0.A1,
                    A10 = entity0.A10,
                    A11 = entity0.A11,
                    A12 = entity0.A12,
                    A13 = entity0.A13,
                    A14 = entity0.A14,
                    A15 = entity0.A15,
                    A16 = entity0.A16,
                    A17 = entity0.A17,
                    A18 = entity0.A18,
                    A19 = entity0.A19,
                    A2 = entity0.A2,
                    A20 = entity0.A20,
                    A21 = entity0.A21,
                    A22 = entity0.A22,
                    A23 = entity0.A23,
                    A24 = entity0.A24,
                    A25 = entity0.A25,
                    A26 = entity0.A26,
                    A27 = entity0.A27,
                    A28 = entity0.A28,
                    A29 = entity0.A29,
                    A3 = entity0.A3,
                    A30 = entity0.A30,
                    A31 = entity0.A31,
                    A32 = entity0.A32,
                    A33 = entity0.A33,
                    A34 = entity0.A34,
                    A35 = entity0.A35,
                    A36 = entity0.A36,
                    A37 = entity0.A37,
                    A38 = entity0.A38,
                    A39 = entity0.A39,
                    A4 = entity0.A4,
                    A40 = entity0.A40,
                    A41 = entity0.A41,
                    A42 = entity0.A42,
                    A43 = entity0.A43,
                    A44 = entity0.A44,
                    A45 = entity0.A45,
                    A46 = entity0.A46,
                    A47 = entity0.A47,
                    A48 = entity0.A48,
                    A5 = entity0.A5,
                    A6 = entity0.A6,
                    A7 = entity0.A7,
                    A8 = entity0.A8,
                    A9 = entity0.A9,
                    CodigoInventario = entity0.CODIGO_INVENTARIO,
                    CorProduto = entity0.COR_PRODUTO,
                    Filial = entity0.FILIAL,
                    Produto = entity0.PRODUTO,
                    QtdeAjuste = entity0.QTDE_AJUSTE,
                };

            // Returned unexecuted, so any filtering or paging the caller adds is run by the
            // database.
            return query;
        }
    }
}
