/*
 * Adds a second query operation to the partial domain service over the POS9531 context that
 * returns whatever GetClientesVarejo returns, giving callers another entry point with its own
 * authorization attributes.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Data.Entity;

using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd {
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the Beltaro.POS9531.edmx context.
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {
        
        /// <summary>
        /// HasSideEffects=false marks this as a read-only query, while both authorization
        /// attributes guard the call.
        /// </summary>
        [ClientesVarejoQueryCustomAuthorizationAuto()]
        [ClientesVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejo() {
            // Delegates instead of building its own query, so any change to GetClientesVarejo also
            // changes this result.
            return GetClientesVarejo();
        }
    }
}
