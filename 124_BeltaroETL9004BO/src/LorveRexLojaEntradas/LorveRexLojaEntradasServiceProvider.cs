/*
 * Hands one domain service object, set at construction, to any IServiceProvider caller.
 */
using System;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
	public class LorveRexLojaEntradasServiceProvider : IServiceProvider
	{
		private LorveRexLojaEntradasDomainService instance;

		public LorveRexLojaEntradasServiceProvider(LorveRexLojaEntradasDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// serviceType is ignored, so every request returns this same stored instance.
			return this.instance;
		}
	}
}
