/*
 * Exposes a read-only domain service query that takes a serialized search entity string and
 * returns the wLojaTransitoEntradas query built by GetwLojaTransitoEntradasByEntitySearch,
 * unchanged.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Tools;

    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext    {
        /// <summary>
        /// Both authorization attributes apply to this operation, alongside the read-only Query
        /// marking.
        /// </summary>
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
		[wLojaTransitoEntradasQueryCustomAuthorization()]
        public IQueryable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradasByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through as is, so parsing, filtering and the handling of null
            // or malformed input all belong to GetwLojaTransitoEntradasByEntitySearch.
            return this.GetwLojaTransitoEntradasByEntitySearch(serializedEntitySearch);
        }
    }
}

#pragma warning restore 1591
