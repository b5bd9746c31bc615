/*
 * Exposes a single LjEtlProdutosIndicadorCfopDomainService through the IServiceProvider interface.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.ETL9001.BO;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop
{
	#region DomainServiceProviders

	public class LjEtlProdutosIndicadorCfopServiceProvider : IServiceProvider
	{

		private LjEtlProdutosIndicadorCfopDomainService instance;
		
		public LjEtlProdutosIndicadorCfopServiceProvider (LjEtlProdutosIndicadorCfopDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}
		
		public object GetService (Type serviceType)
		{
			// Ignores serviceType and returns the stored instance for every request, or null if it
			// was built with null. An AuthorizationContext that uses this provider therefore meets
			// the Auto attributes' lookup.
			return this.instance;
		}
	}

	#endregion
}
