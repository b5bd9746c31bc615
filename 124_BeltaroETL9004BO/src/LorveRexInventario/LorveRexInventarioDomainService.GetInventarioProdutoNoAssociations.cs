/*
 * Serves the INVENTARIO_PRODUTO table as a query of flat InventarioProduto objects with no related
 * entities loaded. Before building the query, the method may run a custom authorization check.
 * That check is skipped once IsSecure is set, or when the current operation is one of the two
 * names listed. A successful check sets IsSecure on the service instance, so later calls on that
 * instance skip it too. The returned query is deferred, so the database runs it only when the
 * caller enumerates it.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.ETL9004.BO;
using System.ServiceModel.DomainServices;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true marks this query as having side effects; the two authorization
        /// attributes are applied by the hosting framework in addition to the inline check below.
        /// </summary>
        [InventarioProdutoQueryCustomAuthorization]
        [InventarioProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        public IQueryable<InventarioProduto> GetInventarioProdutoNoAssociations() {
            // The list and the name are both wrapped in commas so only whole names match. For
            // example, an operation named "GetInventario" becomes ",GetInventario,", which the
            // list does not contain, so the check still runs. A null AuthorizationContext,
            // ServiceContext or Operation also forces the check.
            if((IsSecure == false)
                        && ((AuthorizationContext == null)
                            || ((ServiceContext == null)
                                || ((ServiceContext.Operation == null)
                                    || !(",GetInventarioProdutoNoAssociations,GetJsonInventarioProdutoNoAssociations,").Contains(("," + (ServiceContext.Operation.Name + ",")))))))
            {
                // The attribute is created directly and given this service instance to judge.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new InventarioProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before it is built.
                if((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    // The error message from the authorization result reaches the caller through
                    // the DomainException.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // The flag stays on this instance, so the check runs at most once per instance
                // once it succeeds.
                IsSecure = true;
            }
            // The select runs inside the query, so callers can still add filters or paging before
            // it executes.
            return (from entity0 in this.ObjectContext.INVENTARIO_PRODUTO
                    select new InventarioProduto {
                        // Each column is copied one-to-one; the En properties run from En1 to
                        // En48, listed in text order rather than numeric order.
                        CodigoInventario = entity0.CODIGO_INVENTARIO,
                        CorProduto = entity0.COR_PRODUTO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        En1 = entity0.EN1,
                        En10 = entity0.EN10,
                        En11 = entity0.EN11,
                        En12 = entity0.EN12,
                        En13 = entity0.EN13,
                        En14 = entity0.EN14,
                        En15 = entity0.EN15,
                        En16 = entity0.EN16,
                        En17 = entity0.EN17,
                        En18 = entity0.EN18,
                        En19 = entity0.EN19,
                        En2 = entity0.EN2,
                        En20 = entity0.EN20,
                        En21 = entity0.EN21,
                        En22 = entity0.EN22,
                        En23 = entity0.EN23,
                        En24 = entity0.EN24,
                        En25 = entity0.EN25,
                        En26 = entity0.EN26,
                        En27 = entity0.EN27,
                        En28 = entity0.EN28,
                        En29 = entity0.EN29,
                        En3 = entity0.EN3,
                        En30 = entity0.EN30,
                        En31 = entity0.EN31,
                        En32 = entity0.EN32,
                        En33 = entity0.EN33,
                        En34 = entity0.EN34,
                        En35 = entity0.EN35,
                        En36 = entity0.EN36,
                        En37 = entity0.EN37,
                        En38 = entity0.EN38,
                        En39 = entity0.EN39,
                        En4 = entity0.EN4,
                        En40 = entity0.EN40,
                        En41 = entity0.EN41,
                        En42 = entity0.EN42,
                        En43 = entity0.EN43,
                        En44 = entity0.EN44,
                        En45 = entity0.EN45,
                        En46 = entity0.EN46,
                        En47 = entity0.EN47,
                        En48 = entity0.EN48,
                        En5 = entity0.EN5,
                        En6 = entity0.EN6,
                        En7 = entity0.EN7,
                        En8 = entity0.EN8,
                        En9 = entity0.EN9,
                        Filial = entity0.FILIAL,
                        Produto = entity0.PRODUTO,
                        Qtde = entity0.QTDE
                    });
        }
    }
}
