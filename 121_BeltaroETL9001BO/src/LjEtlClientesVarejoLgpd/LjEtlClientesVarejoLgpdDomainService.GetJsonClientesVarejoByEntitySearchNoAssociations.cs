/*
 * Publishes a domain service query that takes a serialized entity search string and returns
 * ClientesVarejo rows from the POS9531 context by handing the string to another query method.
 */
using Beltaro.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using System.Linq.Expressions;
using System.Transactions;
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Two custom authorization attributes guard this query, and HasSideEffects = false
        /// declares it a plain read.
        /// </summary>
        [ClientesVarejoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The other method's IQueryable comes back unchanged, so this method adds no filtering
            // of its own.
            return GetClientesVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
