/*
 * Adds one read-only query to the domain service's partial class. It passes the result of
 * GetLojaEntradasNoAssociations through unchanged.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using SolsaDex.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;

    using Beltaro.Data;

    /// <summary>
    /// Conexão com a base de dados
    /// </summary>
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        #region  BRMenuOperationDemand

        /// <summary>
        /// HasSideEffects = false marks this query as not changing data, so RIA Services clients
        /// may call it with HTTP GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
		[LojaEntradasQueryCustomAuthorizationAuto()]

		[LojaEntradasQueryCustomAuthorization()]
		public IQueryable<LojaEntradas> GetJsonLojaEntradasNoAssociations()
		{
            // No filtering or projection is added here, so callers get the same IQueryable the
            // other query returns.
            return GetLojaEntradasNoAssociations();
		}
        #endregion
    }
}
