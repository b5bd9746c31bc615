/*
 * Exposes a read-only query that returns stock product entities matching a serialized entity
 * search, with two custom authorization attributes applied, by handing the search string to
 * GetEstoqueProdutosByEntitySearchNoAssociations.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using Beltaro.POS9531.EDM;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        [EstoqueProdutosQueryCustomAuthorizationAuto]
        [EstoqueProdutosQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The search string is passed through unchanged, so any parsing or filtering happens
            // in the delegated method.
            return GetEstoqueProdutosByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
