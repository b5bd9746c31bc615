/*
 * Exposes an inventory stock-balance query that takes a serialized entity search string and
 * returns InventarioSaldoEstoque entities by handing that string, unchanged, to
 * GetInventarioSaldoEstoqueByEntitySearchNoAssociations.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LorveRexInventario;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=false marks this query as read-only, which lets WCF RIA Services issue it
        /// as an HTTP GET.
        /// </summary>
        [InventarioSaldoEstoqueQueryCustomAuthorization]
        [InventarioSaldoEstoqueQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<InventarioSaldoEstoque> GetJsonInventarioSaldoEstoqueByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The string is passed on unparsed, so its parsing and any filtering happen in the
            // called method.
            return GetInventarioSaldoEstoqueByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
