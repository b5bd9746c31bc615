/*
 * Exposes the same read-only product query as GetLojaSaidasRomaneioProduto under a second
 * operation name, adding its own query attributes.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio {
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext {
        
        /// <summary>
        /// HasSideEffects=false lets RIA Services serve this query over HTTP GET; both custom
        /// authorization attributes must permit the call.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorization()]
        [LojaSaidasRomaneioProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaSaidasRomaneioProduto> GetJsonLojaSaidasRomaneioProduto() {
            // The IQueryable is returned unexecuted, so client filtering and paging compose onto
            // it.
            return this.GetLojaSaidasRomaneioProduto();
        }
    }
}
