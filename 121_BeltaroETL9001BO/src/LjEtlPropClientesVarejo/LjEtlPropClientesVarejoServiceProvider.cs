/*
 * Hands out the single domain service object supplied at construction, whatever service type is
 * requested.
 */
#region Usings

using System;
using System.ServiceModel;

#endregion Usings

namespace Beltaro.ETL9001.BO.LjEtlPropClientesVarejo
{
	public class LjEtlPropClientesVarejoServiceProvider : IServiceProvider
	{
		private LjEtlPropClientesVarejoDomainService instance;

		public LjEtlPropClientesVarejoServiceProvider(LjEtlPropClientesVarejoDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		/// <summary>
		/// serviceType is ignored, so callers get the stored instance even for unrelated types.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
