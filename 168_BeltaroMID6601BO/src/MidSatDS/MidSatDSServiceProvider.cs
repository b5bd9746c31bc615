/*
 * Returns the single domain service given at construction for every GetService call, ignoring the
 * requested type.
 */
using System;

namespace Beltaro.MID6601.BO.MidSatDS
{
	public class MidSatDSServiceProvider : IServiceProvider
	{
		private MidSatDSDomainService instance;

		public MidSatDSServiceProvider(MidSatDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
