/*
 * Returns every INVENTARIO_PRODUTO row as an InventarioProduto, copying the inventory code,
 * colour, transfer date, columns EN1 to EN48, branch, product and quantity one to one. Before the
 * query is built, a custom authorization check runs unless the service instance is already marked
 * secure. The check is skipped only when both contexts and the operation are present and the
 * operation is one of the two names listed. A successful check sets IsSecure, which this instance
 * then keeps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {

        // <summary>
        //Generado desde el método GetInventarioProduto
        //</summary>
        [InventarioProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [InventarioProdutoQueryCustomAuthorization()]
        public IQueryable<InventarioProduto> GetInventarioProduto()
        {
            // IsSecure is shared state on the instance, so one successful check covers any later
            // call to this method.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas makes only whole names match. For example,
                // "GetInventario" becomes ",GetInventario,", which is not a substring of the list,
                // so authorization runs. A missing context or operation also forces the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetInventarioProduto,GetJsonInventarioProduto,".Contains(("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult authResult = (new InventarioProdutoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    // Any result other than Allowed stops the query.
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The caller receives the authorization result's own message.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        // Set only after an Allowed result, so a failed check leaves the instance
                        // unsecured.
                        this.IsSecure = true;
                    }
                }
            }
            // Select on the entity set only builds the query, so any filtering or paging the
            // caller adds is applied before the database runs it.
            return this.ObjectContext.INVENTARIO_PRODUTO.Select(entity0 => new InventarioProduto
            {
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
                Qtde = entity0.QTDE,
            });
        }

    }
}
