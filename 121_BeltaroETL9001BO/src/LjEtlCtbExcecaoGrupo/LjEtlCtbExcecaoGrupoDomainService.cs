using System;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Entity;
using Beltaro.POS9531;
using Beltaro.POS9531.Dominio;
using Beltaro.POS9522;
using Beltaro.POS9522.Dominio;
using Beltaro.POS9503;
using Beltaro.POS9503.Dominio;
using Beltaro.POS9502;
using Beltaro.POS9502.Dominio;
using Beltaro.ETL9001.BO.EmpresaLoja;
using Beltaro.ETL9001.BO.LjEtlSpedFiscalC110;
using Beltaro.ETL9001.BO.LjEtlSpedFiscalC170;
using Beltaro.ETL9001.BO.LjEtlSpedFiscalC600;
using SolsaDex;


namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo
{
	public class CtbExcecaoImposto
	{
	}

	public class CtbExcecaoImpostoNew
	{
	}

	public class CtbExcecaoImpostoOld
	{
	}

	public class LjEtlCtbExcecaoGrupoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) 
		{
			return AuthorizationResult.Allowed;			
		}
	}

	public class LjEtlCtbExcecaoGrupoServiceProvider : IServiceProvider
	{
		private LjEtlCtbExcecaoGrupoDomainService instance;

		public LjEtlCtbExcecaoGrupoServiceProvider(LjEtlCtbExcecaoGrupoDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			return this.instance;
		}
	}
}
