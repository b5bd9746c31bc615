/*
 * Wraps one LjEtlInventarioSugestaoDomainService as an IServiceProvider. GetService ignores the
 * requested type and returns that stored instance, which is null if the constructor received null.
 */
namespace Beltaro.ETL9004.BO.LjEtlInventarioSugestao
{
	using System;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	public class LjEtlInventarioSugestaoServiceProvider : System.IServiceProvider
	{
		private LjEtlInventarioSugestaoDomainService instance;
		public LjEtlInventarioSugestaoServiceProvider( LjEtlInventarioSugestaoDomainService serviceInstance )
		{
			instance = serviceInstance;
		}
				
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
