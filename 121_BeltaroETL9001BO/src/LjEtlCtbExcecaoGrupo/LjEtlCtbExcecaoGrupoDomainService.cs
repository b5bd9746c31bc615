/*
 * Supports a domain service with three empty types, an authorization attribute that admits every
 * caller, and a service provider that always hands back one fixed domain service instance.
 */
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
using Beltaro.POS9522;
using Beltaro.POS9503;
using Beltaro.POS9502;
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
			// Neither argument is read, so this attribute never denies a call.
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
			// The requested type is ignored, so any serviceType, even null, yields the instance
			// given to the constructor.
			return this.instance;
		}
	}
}
