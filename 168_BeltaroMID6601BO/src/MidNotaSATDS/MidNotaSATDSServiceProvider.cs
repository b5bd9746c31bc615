/*
 * Wraps one domain service instance as an IServiceProvider, so any lookup through it yields that
 * same object.
 */
using System;

namespace Beltaro.MID6601.BO.MidNotaSATDS
{
	#region customAPI ProxyInfo
	public class MidNotaSATDSServiceProvider : IServiceProvider
	{
		private MidNotaSATDSDomainService instance;
		public MidNotaSATDSServiceProvider(MidNotaSATDSDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}
		public object GetService(Type serviceType)
		{
			// serviceType is ignored, so every requested type, even an unrelated one, gets this
			// instance.
			return instance;
		}
	}
	# endregion customAPI ProxyInfo
}
