/*
 * Adds a query operation to the partial domain service that returns the CadastroCliFor query from
 * GetCadastroCliForNoAssociations under its own authorization attributes.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;



namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = false lets RIA Services clients call this query with an HTTP GET.
        /// </summary>
        [CadastroCliForQueryCustomAuthorization]
        [CadastroCliForQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliForNoAssociations()
        {
            // Returns the delegated query unchanged, adding no filtering of its own.
            return this.GetCadastroCliForNoAssociations();
        }
        
    }

}
