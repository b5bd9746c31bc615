/*
 * Exposes a client-callable query on the domain service that takes a serialized entity search
 * string and returns matching CadastroCliFor records, handing all of the work to
 * GetCadastroCliForByEntitySearchNoAssociations.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Entity;
using System.Data.SqlTypes;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Marking the query free of side effects lets RIA Services clients call it with HTTP GET;
        /// both authorization attributes guard it as well.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CadastroCliForQueryCustomAuthorization]
        [CadastroCliForQueryCustomAuthorizationAuto]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The serialized search is passed through unchanged, so parsing it and handling empty
            // or null input depend on the called method.
            return GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
