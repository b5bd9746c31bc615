namespace SolsaDex.BV.LjvEtlEcfReducao
{
	using System.ComponentModel.DataAnnotations;
	using System.Data;
 using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
	using SolsaDex.BV;
using SolsaDex.BM;


	// Implements application logic using the SolsaDex context.
	public partial class LjvEtlEcfReducaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		[LjvEcfReducaoPgtoQueryCustomAuthorizationAuto()]
        [Ignore]
				public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgtoNoAssociations()
		{
         if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfReducaoPgtoNoAssociations") == false))
         {
             AuthorizationResult authResult = new global::SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);

             if (authResult != AuthorizationResult.Allowed)
                 throw new DomainException(authResult.ErrorMessage);
             IsSecure = true;
         }
		    return ((from entity0 in this.DbContext.LJV_ECF_REDUCAO_PGTO
					select new 
					{
						entity0 = entity0,
						entity0Al1 = entity0.LJV_ECF_REDUCAO
					}).Select(__result0 => new LjvEcfReducaoPgto()
					{
						DescPgto = __result0.entity0.DESC_PGTO,
						IdEcfReducao = __result0.entity0Al1.ID_ECF_REDUCAO,
						IdReducaoPgto = __result0.entity0.ID_REDUCAO_PGTO,
						SeqPgto = __result0.entity0.SEQ_PGTO,
						ValorPgto = __result0.entity0.VALOR_PGTO
					}));
		}

		[LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAuto()]
        [Ignore]
				public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscalNoAssociations()
		{
         if (IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvEcfReducaoNaoFiscalNoAssociations") == false))
         {
             AuthorizationResult authResult = new global::SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);

             if (authResult != AuthorizationResult.Allowed)
                 throw new DomainException(authResult.ErrorMessage);
             IsSecure = true;
         }
		    return ((from entity0 in this.DbContext.LJV_ECF_REDUCAO_NAO_FISCAL
					select new 
					{
						entity0 = entity0,
						entity0Al1 = entity0.LJV_ECF_REDUCAO
					}).Select(__result0 => new LjvEcfReducaoNaoFiscal()
					{
						ContadorNaoFiscal = __result0.entity0.CONTADOR_NAO_FISCAL,
						DescNaoFiscal = __result0.entity0.DESC_NAO_FISCAL,
						IdEcfReducao = __result0.entity0Al1.ID_ECF_REDUCAO,
						IdReducaoNaoFiscal = __result0.entity0.ID_REDUCAO_NAO_FISCAL,
						IndicaSaida = __result0.entity0.INDICA_SAIDA,
						SeqNaoFiscal = __result0.entity0.SEQ_NAO_FISCAL,
						ValorNaoFiscal = __result0.entity0.VALOR_NAO_FISCAL
					}));
		}
	}
}
