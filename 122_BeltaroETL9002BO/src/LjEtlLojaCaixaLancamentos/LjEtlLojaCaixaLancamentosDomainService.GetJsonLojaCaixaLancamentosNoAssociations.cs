/*
 * Adds a query entry point to the domain service that returns the query built by
 * GetLojaCaixaLancamentosNoAssociations unchanged, under its own custom authorization attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using SolsaDex.EDM;
    using Beltaro.Tools;
    
    public partial class LjEtlLojaCaixaLancamentosDomainService
    {
        
        [LojaCaixaLancamentosQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<LojaCaixaLancamentos> GetJsonLojaCaixaLancamentosNoAssociations()
        {
            return this.GetLojaCaixaLancamentosNoAssociations();
        }
    }
}
