/*
 * Exposes a read-only query for CadastroCliFor records on a client-accessible domain service,
 * adding no logic and returning whatever queryable GetCadastroCliForNoAssociations builds.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras{
    // O nome da classe de serviço do domínio é LjEtlLojaComprasDomainService.
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// HasSideEffects = false marks the query as read-only, and these custom authorization
        /// attributes sit alongside the class-level one.
        /// </summary>
        [CadastroCliForQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [CadastroCliForQueryCustomAuthorization]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliForNoAssociations()
        {
            // The IQueryable is returned unexecuted, so any further query operators can still be
            // composed onto it.
            return this.GetCadastroCliForNoAssociations();
        }
        

    }
}
