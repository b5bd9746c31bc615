/*
 * Exposes InventarioAjuste records built from INVENTARIO_AJUSTE rows, behind an authorization
 * check that runs until it succeeds once on this service instance. When an authorization context
 * exists and the current operation is one of the two listed names, the explicit check is skipped;
 * otherwise the automatic authorization attribute decides, and a refusal throws DomainException.
 * The projection copies columns only and returns a deferred query.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Fornece a API de acesso aos dados da entidade LorveRexInventario.
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {

        #region Métodos de Consulta

        /// <summary>
        /// Retorna os itens da seção inventario_ajuste
        /// </summary>
        /// <returns>Itens de InventarioAjuste</returns>
        [InventarioAjusteQueryCustomAuthorization]
        [InventarioAjusteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<InventarioAjuste> GetInventarioAjusteNoAssociations()
        {
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas forces a whole-name match:
                // "GetInventarioAjusteNoAssociations" matches, while a fragment like "Get" becomes
                // ",Get," and does not. If any of the four conditions fails, control falls to the
                // explicit check. This branch leaves IsSecure false, so the test repeats on the
                // next call.
                if
                    (
                        this.AuthorizationContext != null
                        && ServiceContext != null
                        && ServiceContext.Operation != null

                        && ",GetInventarioAjusteNoAssociations,GetJsonInventarioAjusteNoAssociations,"
                            .Contains(string.Concat(",", ServiceContext.Operation.Name, ","))

                    )
                {
                }
                else
                {
                    // The attribute is created directly and evaluated against this service,
                    // independent of how the framework applies the method's attributes.
                    var resultAuthorization =
                        new InventarioAjusteQueryCustomAuthorizationAutoAttribute()
                            .Authorize(this);

                    if (resultAuthorization != AuthorizationResult.Allowed)
                    {
                        // The refusal's message is passed on as the exception text.
                        throw new DomainException(resultAuthorization.ErrorMessage);
                    }
                    // Set only after a successful check, so later calls on this instance skip
                    // authorization entirely.
                    this.IsSecure = true;
                }
            }
            #region Query

            // Only scalar columns are copied, so no related entities are loaded.
            var query = this.ObjectContext.INVENTARIO_AJUSTE.Select(entity0 => new InventarioAjuste() {A1 = entity0.A1
, A10 = entity0.A10
, A11 = entity0.A11
, A12 = entity0.A12
, A13 = entity0.A13
, A14 = entity0.A14
, A15 = entity0.A15
, A16 = entity0.A16
, A17 = entity0.A17
, A18 = entity0.A18
, A19 = entity0.A19
, A2 = entity0.A2
, A20 = entity0.A20
, A21 = entity0.A21
, A22 = entity0.A22
, A23 = entity0.A23
, A24 = entity0.A24
, A25 = entity0.A25
, A26 = entity0.A26
, A27 = entity0.A27
, A28 = entity0.A28
, A29 = entity0.A29
, A3 = entity0.A3
, A30 = entity0.A30
, A31 = entity0.A31
, A32 = entity0.A32
, A33 = entity0.A33
, A34 = entity0.A34
, A35 = entity0.A35
, A36 = entity0.A36
, A37 = entity0.A37
, A38 = entity0.A38
, A39 = entity0.A39
, A4 = entity0.A4
, A40 = entity0.A40
, A41 = entity0.A41
, A42 = entity0.A42
, A43 = entity0.A43
, A44 = entity0.A44
, A45 = entity0.A45
, A46 = entity0.A46
, A47 = entity0.A47
, A48 = entity0.A48
, A5 = entity0.A5
, A6 = entity0.A6
, A7 = entity0.A7
, A8 = entity0.A8
, A9 = entity0.A9
, CodigoInventario = entity0.CODIGO_INVENTARIO
, CorProduto = entity0.COR_PRODUTO
, Filial = entity0.FILIAL
, Produto = entity0.PRODUTO
, QtdeAjuste = entity0.QTDE_AJUSTE });
            #endregion

            // Nothing has run against the database yet; filters or paging the caller adds are
            // composed into the same query.
            return query;
        }

        #endregion

    }
}
