/*
 * Exposes InventarioSetor rows through a query marked side-effect free and guarded by two
 * authorization attributes, which hands a serialized entity search to
 * GetInventarioSetorByEntitySearchNoAssociations.
 */
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Lógica de negócios de LorveRexInventario
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Consulta a tabela InventarioSetor      
        /// </summary>
        /// <returns>Valores de InventarioSetor</returns>    
        [InventarioSetorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [InventarioSetorQueryCustomAuthorization()]
        public IQueryable<InventarioSetor> GetJsonInventarioSetorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string and the resulting IQueryable pass through untouched, so parsing,
            // filtering and any failure on a null or malformed search come from the called method.
            return this.GetInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
