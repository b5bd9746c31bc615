/*
 * Adds a side-effect-free query operation to the domain service that passes a serialized search
 * string unchanged to GetLojaEntradasProdutoByEntitySearch and returns its query.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// Marking the query free of side effects lets RIA Services clients invoke it with an HTTP
        /// GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Filtering and handling of a null or empty search string are left entirely to the
            // delegated method.
            return this.GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
