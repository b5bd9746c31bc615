/*
 * Exposes inventory balance records to clients as a read-only query on the domain service, guarded
 * by custom authorization attributes, by passing the request straight to
 * GetInventarioSaldoEstoque.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.ETL9004.BO.LorveRexInventario;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {


        /// <summary> 
        /// Recuparar inventario captura dispositivo
        /// </summary>
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [InventarioSaldoEstoqueQueryCustomAuthorization]
        public IQueryable<InventarioSaldoEstoque> GetJsonInventarioSaldoEstoque()
        {
            // Returns the query unexecuted, so the domain service framework can apply
            // client-supplied filtering, sorting and paging before it runs against the POS9508
            // context.
            return this.GetInventarioSaldoEstoque();
        }


        
    }
}
