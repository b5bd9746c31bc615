/*
 * Exposes a read-only query that passes the serialized search string unchanged to
 * GetLojaEntradasByEntitySearchNoAssociations and returns that method's query.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9503.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    // Implements application logic using the POS9503.EDM context.
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// With HasSideEffects set to false, RIA Services clients may call this query over HTTP
        /// GET.
        /// </summary>
        [LojaEntradasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // No filtering or execution happens here; the result is returned as is.
            IQueryable<LojaEntradas> result = this.GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch);
            return result;
        }
    }
}
