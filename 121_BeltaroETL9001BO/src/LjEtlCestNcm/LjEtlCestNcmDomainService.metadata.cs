/*
 * Wraps one LjEtlCestNcmDomainService so every IServiceProvider lookup returns that same instance.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
	#region LjEtlCestNcmServiceProvider

	public class LjEtlCestNcmServiceProvider : IServiceProvider
	{
		private LjEtlCestNcmDomainService instance;

		public LjEtlCestNcmServiceProvider(LjEtlCestNcmDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// The requested type is ignored, so any type gets the constructor's argument.
			return instance;
		}
	}

	#endregion


}
