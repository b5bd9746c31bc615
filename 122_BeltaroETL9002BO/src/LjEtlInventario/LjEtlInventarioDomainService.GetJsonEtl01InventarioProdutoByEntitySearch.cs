/*
 * Exposes a query operation on the domain service that takes a serialized entity search string and
 * returns Etl01InventarioProduto rows by handing it to the class's
 * GetEtl01InventarioProdutoByEntitySearch.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;


    /// <summary>
    /// DomainService Contract for POS9522.EDM
    /// </summary>
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=false marks the query as read-only, which lets WCF RIA Services clients
        /// invoke it with HTTP GET.
        /// </summary>
        [Etl01InventarioProdutoQueryCustomAuthorization]
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<Etl01InventarioProduto> GetJsonEtl01InventarioProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through unchanged, and the IQueryable is returned as-is, so
            // further client query composition applies to it.
            return this.GetEtl01InventarioProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
