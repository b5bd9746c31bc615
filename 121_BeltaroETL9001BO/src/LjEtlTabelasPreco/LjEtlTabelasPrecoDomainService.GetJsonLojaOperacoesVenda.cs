/*
 * Exposes LojaOperacoesVenda records to clients as a read-only query that returns the IQueryable
 * from GetLojaOperacoesVenda unchanged.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    /// <summary>
    /// Serviço de domínio para as tabelas de preço do ETL.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlTabelasPrecoDomainServiceCustomAuthorization]
    public partial class LjEtlTabelasPrecoDomainService
    {
        /// <summary>
        /// Two query-level authorization attributes apply on top of the class-level one, and the
        /// body adds no filtering, so the rows returned match GetLojaOperacoesVenda exactly.
        /// </summary>
        [LojaOperacoesVendaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaOperacoesVendaQueryCustomAuthorizationAuto]
        public IQueryable<LojaOperacoesVenda> GetJsonLojaOperacoesVenda()
    => GetLojaOperacoesVenda();
    }
}
