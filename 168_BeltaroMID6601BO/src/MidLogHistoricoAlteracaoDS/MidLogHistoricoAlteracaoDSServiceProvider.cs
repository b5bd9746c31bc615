/*
 * Hands back the domain service passed to its constructor for every GetService call, whatever type
 * is requested, so a single instance answers all service lookups.
 */
namespace Beltaro.MID6601.BO.MidLogHistoricoAlteracaoDS
{
	using System;
	using System.Web;
	using System.ServiceModel.DomainServices.Server;
	using System.Data.Linq;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Resources;
	using Beltaro.MID6601.EDM;

	public class MidLogHistoricoAlteracaoDSServiceProvider : IServiceProvider
	{
		MidLogHistoricoAlteracaoDSDomainService instance;
		
		public MidLogHistoricoAlteracaoDSServiceProvider(MidLogHistoricoAlteracaoDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
