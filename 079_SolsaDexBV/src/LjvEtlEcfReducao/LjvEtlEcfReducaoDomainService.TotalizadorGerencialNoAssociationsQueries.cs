/*
 * Two query methods on the domain service project rows of the reduction totals table and the
 * reduction management table into flat entity objects. Each object is linked to its parent
 * reduction only by that parent's id. Each method first decides whether it must run its own
 * authorization attribute. A pass sets the shared IsSecure flag, so later calls on the same
 * service instance skip the check. The query is returned unexecuted and runs when the caller
 * enumerates it.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.LinqExtensions;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.BM;
    using System.Linq;

    public partial class LjvEtlEcfReducaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
		[IgnoreAttribute()]
		[LjvEcfReducaoTotalizadorQueryCustomAuthorizationAuto()]
		public IQueryable<LjvEcfReducaoTotalizador> GetLjvEcfReducaoTotalizadorNoAssociations()
        {
            // The check runs unless this method is the operation being invoked with a context,
            // whose attribute the framework has then applied; when it is composed inside another
            // operation, it runs here.
            if (!this.IsSecure && !((this.AuthorizationContext != null) && ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetLjvEcfReducaoTotalizadorNoAssociations")))
            {
                LjvEcfReducaoTotalizadorQueryCustomAuthorizationAutoAttribute attribute = new LjvEcfReducaoTotalizadorQueryCustomAuthorizationAutoAttribute();
                // The service itself is passed as the object being authorized. Any result other
                // than Allowed stops the query with a DomainException that carries the result's
                // message.
                AuthorizationResult result = attribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // The flag is shared by both queries, so passing here also lets a later call to
                // the management query on this instance skip its own check.
                this.IsSecure = true;
            }
            // The let reads the parent reduction through the navigation property, so IdEcfReducao
            // is taken from the parent's key.
            return from entity0 in this.DbContext.LJV_ECF_REDUCAO_TOTALIZADOR
                                                                let entity0Al1 = entity0.LJV_ECF_REDUCAO
                                                                select new LjvEcfReducaoTotalizador
{
                // Only scalar columns are copied. No navigation property of the new object is
                // filled.
                AliquotaImposto = entity0.ALIQUOTA_IMPOSTO,
                IdEcfReducao = entity0Al1.ID_ECF_REDUCAO,
                IdImposto = entity0.ID_IMPOSTO,
                IdReducaoTotalizador = entity0.ID_REDUCAO_TOTALIZADOR,
                LegendaTotalizador = entity0.LEGENDA_TOTALIZADOR,
                SeqTotalizador = entity0.SEQ_TOTALIZADOR,
                ValorTotalizador = entity0.VALOR_TOTALIZADOR,
};
        }

		[IgnoreAttribute()]
		[LjvEcfReducaoGerencialQueryCustomAuthorizationAuto()]
		public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencialNoAssociations()
        {
            // Same rule as the totals query: authorize unless invoked directly by name, and
            // only once per request.
            if (!this.IsSecure && !((this.AuthorizationContext != null) && ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetLjvEcfReducaoGerencialNoAssociations")))
            {
                LjvEcfReducaoGerencialQueryCustomAuthorizationAutoAttribute attribute = new LjvEcfReducaoGerencialQueryCustomAuthorizationAutoAttribute();
                // As in the totals query, a non-Allowed result throws before any query is built.
                AuthorizationResult result = attribute.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // The query has the same shape as the totals query, with the counter, description and
            // sequence taken from each management row.
            return from entity0 in this.DbContext.LJV_ECF_REDUCAO_GERENCIAL
                                                                let entity0Al1 = entity0.LJV_ECF_REDUCAO
                                                                select new LjvEcfReducaoGerencial
{
                ContadorGerencial = entity0.CONTADOR_GERENCIAL,
                DescGerencial = entity0.DESC_GERENCIAL,
                IdEcfReducao = entity0Al1.ID_ECF_REDUCAO,
                IdReducaoGerencial = entity0.ID_REDUCAO_GERENCIAL,
                SeqGerencial = entity0.SEQ_GERENCIAL,
};
        }
	}
}
