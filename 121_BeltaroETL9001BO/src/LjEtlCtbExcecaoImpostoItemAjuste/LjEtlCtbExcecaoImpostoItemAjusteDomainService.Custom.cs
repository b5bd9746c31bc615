using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste {
    /// <summary>
    /// Custom code for the <see cref="LjEtlCtbExcecaoImpostoItemAjusteDomainService"/> DomainService.
    /// </summary>
    public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService {
        /// <summary>
        /// pesquisa WEtlCtbExcecaoImpostoItemAjuste recebendo como parametro um DataContrato serializado no formato JSON 
        /// essa pesquisa não retorna associacoes
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [WEtlCtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        public IQueryable<WEtlCtbExcecaoImpostoItemAjuste> GetJsonWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Entry point for a JSON search over WEtlCtbExcecaoImpostoItemAjuste. The string is
            // passed on unchanged to
            // GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations, so parsing and any
            // empty or null handling happen there. HasSideEffects = false lets clients issue the
            // query as a GET, and both authorization attributes are applied before this body runs.
            return GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
