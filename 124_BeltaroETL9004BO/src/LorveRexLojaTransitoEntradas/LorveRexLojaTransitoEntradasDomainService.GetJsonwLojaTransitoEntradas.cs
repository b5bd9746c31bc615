/*
 * Exposes the entity set from GetwLojaTransitoEntradas as a separate domain-service query, gated
 * by two custom authorization attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using System.Data.Entity;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects set to false marks the query as read-only, which in RIA Services lets
        /// clients call it by HTTP GET.
        /// </summary>
        [wLojaTransitoEntradasQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto()]
        public IQueryable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradas()
        {
            // Returns that query unchanged, so any client filtering composes onto it.
            return this.GetwLojaTransitoEntradas();
        }

    }
}
