/*
 * Exposes lot records as a read-only query under a separate endpoint name by returning the same
 * query as GetLojaCaixaLote.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using System.Data.Objects;


    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked free of side effects, so the domain service framework may serve it over HTTP GET;
        /// the custom authorization attribute gates each call.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaCaixaLoteQueryCustomAuthorization]
        public IQueryable<LojaCaixaLote> GetJsonLojaCaixaLote()
        {
            // The IQueryable is returned unexecuted, so client filtering, sorting and paging
            // compose onto it before it runs.
            return this.GetLojaCaixaLote();
        }
    }
}

#pragma warning restore 1591
