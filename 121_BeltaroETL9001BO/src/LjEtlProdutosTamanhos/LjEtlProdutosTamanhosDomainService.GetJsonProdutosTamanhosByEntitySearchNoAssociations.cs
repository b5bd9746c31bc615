/*
 * Exposes a query that the attributes mark as free of side effects and guard with two
 * authorization attributes; it takes a JSON-serialized entity search and hands it to another
 * method of this partial domain service.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.ETL9001.BO.LjEtlProdutosTamanhos;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, global::Beltaro.Data.IDataServiceContext
    {
        #region Métodos Simples com string query.

        /// <summary>
        /// Método para obter ProdutosTamanhos a partir de um EntitySearch serializado, sem associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Json de EntitySearch.</param>
        /// <returns>IQueryable de ProdutosTamanhos.</returns>
        [ProdutosTamanhosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [ProdutosTamanhosQueryCustomAuthorization]
        public IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string is passed on unchanged, with no parsing or null check here, so handling
            // of empty or malformed JSON is left to the delegated method; its IQueryable is
            // returned as is.
            return this.GetProdutosTamanhosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
