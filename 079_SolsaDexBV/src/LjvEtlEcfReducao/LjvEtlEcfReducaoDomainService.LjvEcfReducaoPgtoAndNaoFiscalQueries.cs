/*
 * Exposes the payment lines and the non-fiscal lines of ECF reductions as queryable projections
 * from the database context into domain types. Both queries share one guard: it runs a custom
 * authorization check, throws on refusal, and sets the instance-wide IsSecure flag so that later
 * queries on the same service skip the check.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.BM;

    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {

[LjvEcfReducaoPgtoQueryCustomAuthorizationAuto]
[Ignore]
public IQueryable<LjvEcfReducaoPgto> GetLjvEcfReducaoPgto()
{
	// The explicit check is skipped when IsSecure is already set, or when an authorization context
	// exists and the current operation is this method. It runs in every other case, for example
	// when the method is called directly from other service code.
	if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvEcfReducaoPgto"))
	{
		var authorizationResult = new LjvEcfReducaoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
		// Once set, this flag also lets GetLjvEcfReducaoNaoFiscal skip its own check.
		IsSecure = true;
	}

	// The query is deferred, so it runs only when enumerated. IdEcfReducao is read through the
	// parent reduction navigation, not from a column on the payment row.
	return from entity0 in DbContext.LJV_ECF_REDUCAO_PGTO
		let entity0Al1 = entity0.LJV_ECF_REDUCAO
		select new LjvEcfReducaoPgto
		{
			DescPgto = entity0.DESC_PGTO,
			IdEcfReducao = entity0Al1.ID_ECF_REDUCAO,
			IdReducaoPgto = entity0.ID_REDUCAO_PGTO,
			SeqPgto = entity0.SEQ_PGTO,
			ValorPgto = entity0.VALOR_PGTO
		};
}

[LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAuto]
[Ignore]
public IQueryable<LjvEcfReducaoNaoFiscal> GetLjvEcfReducaoNaoFiscal()
{
	if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvEcfReducaoNaoFiscal"))
	{
		var authorizationResult = new LjvEcfReducaoNaoFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
		if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
		IsSecure = true;
	}

	// The query is built the same way as GetLjvEcfReducaoPgto, including taking the parent
	// reduction's key through navigation.
	return from entity0 in DbContext.LJV_ECF_REDUCAO_NAO_FISCAL
		let entity0Al1 = entity0.LJV_ECF_REDUCAO
		select new LjvEcfReducaoNaoFiscal
		{
			ContadorNaoFiscal = entity0.CONTADOR_NAO_FISCAL,
			DescNaoFiscal = entity0.DESC_NAO_FISCAL,
			IdEcfReducao = entity0Al1.ID_ECF_REDUCAO,
			IdReducaoNaoFiscal = entity0.ID_REDUCAO_NAO_FISCAL,
			IndicaSaida = entity0.INDICA_SAIDA,
			SeqNaoFiscal = entity0.SEQ_NAO_FISCAL,
			ValorNaoFiscal = entity0.VALOR_NAO_FISCAL
		};
}

    }
}
