/*
 * Exposes a read-only domain-service query that returns ProdutosPrecoCor records matching a
 * serialized search string, handing the work to the shared GetProdutosPrecoCorByEntitySearch
 * method of this partial class.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Timers;
    using System.Transactions;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Data.Objects.DataClasses;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using POS9502 = Beltaro.POS9502.EDM;
    using POS9503 = Beltaro.POS9503.EDM;
    using POS9522 = Beltaro.POS9522.EDM;
    using POS9531 = Beltaro.POS9531.EDM;
    using ETL = SolsaDex.EDM;
    
    
    // Implements application logic using the POS9531 context.
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531.POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region LjEtlProdutos

        /// <summary>
        /// Both custom authorization attributes gate the call, and HasSideEffects = false marks the
        /// query as read-only, letting the RIA Services host accept it over HTTP GET.
        /// </summary>
        [ProdutosPrecoCorQueryCustomAuthorization()]

        [ProdutosPrecoCorQueryCustomAuthorizationAuto()]

        [Query(HasSideEffects = false)]

        public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoCor> GetJsonProdutosPrecoCorByEntitySearch(string serializedEntitySearch)
        {
            // The IQueryable passes through unenumerated, so execution is deferred until the
            // framework enumerates the result.
            return this.GetProdutosPrecoCorByEntitySearch(serializedEntitySearch);
        }

        #endregion

    }
}
