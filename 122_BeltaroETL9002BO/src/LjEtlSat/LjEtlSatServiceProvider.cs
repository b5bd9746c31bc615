/*
 * Exposes one LjEtlSatDomainService through IServiceProvider, returning that same stored instance
 * for every service type requested.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat
{
	using System;

	public class LjEtlSatServiceProvider : IServiceProvider
	{
		private LjEtlSatDomainService instance;

		public LjEtlSatServiceProvider(LjEtlSatDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// serviceType is not examined, so any type gets the constructor's instance, including
			// null if null was passed.
			return this.instance;
		}
	}
}
