/*
 * Publishes the WEtlEstoqueProduto query under a second operation name by handing the call to
 * GetWEtlEstoqueProdutoNoAssociations on this same partial domain service, with its own
 * authorization attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;


namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    /// <summary>
    /// Domain Service operating on the <see cref="Beltaro.POS9508.EDM.POS9508"/> ObjectContext.
    /// </summary>
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, global::Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Authorization is checked per invoked domain operation, so these attributes guard this
        /// entry point independently. HasSideEffects = false lets clients call it with HTTP GET.
        /// </summary>
        [WEtlEstoqueProdutoQueryCustomAuthorizationAttribute()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute()]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlEstoqueProduto> GetJsonWEtlEstoqueProdutoNoAssociations()
        {
            // The IQueryable is returned unexecuted, so client filters, sorting and paging compose
            // onto it before the query runs.
            return this.GetWEtlEstoqueProdutoNoAssociations();
        }
    }
}
