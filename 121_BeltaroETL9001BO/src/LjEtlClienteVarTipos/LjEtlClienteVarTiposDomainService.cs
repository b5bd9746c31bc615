/*
 * Exposes the LJCLIENTEVARTIPO rows of the LjEtlContext object context to clients as a queryable
 * domain service operation.
 */
using System.ComponentModel.DataAnnotations; 
using System.Linq; 
using System.ServiceModel.DomainServices.EntityFramework; 
using System.ServiceModel.DomainServices.Server; 
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarTipos
{
    [EnableClientAccess()]
    public partial class LjEtlClienteVarTiposDomainService : LinkedDomainService<LjEtlContext>
    {
        /// <summary>
        /// The set is returned without materializing it, so client filters, sorting and paging
        /// compose onto the query before it runs.
        /// </summary>
        public IQueryable<LJCLIENTEVARTIPO> GetLJCLIENTEVARTIPO()
        {
            return this.ObjectContext.LJCLIENTEVARTIPO;
        }

       
    }
}
