/*
 * Holds one domain service instance and returns it from every GetService call.
 */
using System;

namespace Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf
{
	public class LjEtlFciFaixaCiUfServiceProvider : IServiceProvider
	{
		private LjEtlFciFaixaCiUfDomainService instance;
		public LjEtlFciFaixaCiUfServiceProvider (LjEtlFciFaixaCiUfDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
	
		public object GetService (Type serviceType)
		{
			// serviceType is never checked, so any requested type receives this same instance, or
			// null if constructed with null.
			return instance;
		}
	}
	
}
