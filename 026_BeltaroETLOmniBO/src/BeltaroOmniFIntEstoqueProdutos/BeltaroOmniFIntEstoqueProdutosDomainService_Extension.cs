namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;

    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        #region Queries

        /// <summary>
        /// Gets the query representing the set of <see cref="EstoqueProdutos"/> entities without associations.
        /// </summary>
        /// <returns>A query representing the set of <see cref="EstoqueProdutos"/> entities without associations.</returns>
        [Query(HasSideEffects = false)]
        [EstoqueProdutosQueryCustomAuthorization]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosNoAssociations()
        {
            // Delegates to GetEstoqueProdutosNoAssociations, so this JSON query returns the same
            // set and is filtered the same way; only the authorization attribute and the
            // no-side-effects marking above are specific to this entry point.
            return this.GetEstoqueProdutosNoAssociations();
        }

        #endregion

    }
}
