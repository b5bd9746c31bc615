/*
 * Exposes a client-callable query for LojaEntradasProduto entities on the partial domain service
 * by passing the call on to GetLojaEntradasProdutoNoAssociations, adding its own authorization
 * attribute on top of the class-level one.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP.EDM;


    // Implements application logic using the Omni_Stage_ERP context.
    [EnableClientAccess()]
    [BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewBeltaroOmniFIntEstoqueProdutosDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        /// <summary>
        /// The query is declared free of side effects, and its authorization attribute applies
        /// alongside the class-level one.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoNoAssociations()
        {
            // Returns that method's result unchanged, so any change to its query also changes this
            // one.
            return this.GetLojaEntradasProdutoNoAssociations();
        }

    }

}
