/*
 * Exposes the product-entry query under a second query name by delegating to
 * GetLojaEntradasProduto, so both return the same rows.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
  using System.ComponentModel.DataAnnotations;
  using System.Linq;
  using System.ServiceModel.DomainServices.EntityFramework;
  using System.ServiceModel.DomainServices.Hosting;
  using System.ServiceModel.DomainServices.Server;
  using System.Xml.Serialization;
  using Beltaro.POS9502.EDM;
  using Beltaro.POS9503.EDM;

    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks this query as read-only.
        /// </summary>
        [LojaEntradasProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProduto()
        {
            // Any change to GetLojaEntradasProduto also changes this query's results.
            return this.GetLojaEntradasProduto();
        }
    }
}
