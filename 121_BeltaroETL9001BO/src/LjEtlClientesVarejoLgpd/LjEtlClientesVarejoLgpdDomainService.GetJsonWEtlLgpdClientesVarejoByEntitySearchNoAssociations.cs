/*
 * Exposes a read-only query that returns WEtlLgpdClientesVarejo rows without associations,
 * matching a serialized entity search, by passing the string to the domain service's own query
 * method.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System.Linq;
    using Beltaro.POS9531.EDM;

    /// <summary>
    /// Implements application logic using the POS9531 context.
    /// </summary>
    public partial class LjEtlClientesVarejoLgpdDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The query runs under both custom authorization attributes and is marked side-effect
        /// free.
        /// </summary>
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo> GetJsonWEtlLgpdClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string is forwarded unchanged, so empty or malformed input behaves as in the
            // called method.
            return this.GetWEtlLgpdClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
