/*
 * Exposes another query entry point on the domain service that returns exactly what the existing
 * no-associations product stock query returns, adding no filtering of its own.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;

    // As regras de domínio para a entidade 'LjEtlEstoqueProdutos' são definidas na classe parcial 'LjEtlEstoqueProdutosDomainService'.
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Extensões

        /// <summary>
        /// Declared without side effects so it is treated as a read-only query; both authorization
        /// attributes guard it.
        /// </summary>
        [Query(HasSideEffects = false), EstoqueProdutosQueryCustomAuthorizationAuto(), EstoqueProdutosQueryCustomAuthorization()]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosNoAssociations()
        {
            // Simply delegates, so any change to GetEstoqueProdutosNoAssociations' filtering or
            // ordering also changes this query's result.
            return this.GetEstoqueProdutosNoAssociations();
        }


        #endregion
    }
}
