/*
 * Exposes one MidServicoDSDomainService instance through the standard IServiceProvider interface.
 */
using System;

namespace Beltaro.MID6601.BO.MidServicoDS
{
	public class MidServicoDSServiceProvider : IServiceProvider
	{
		private MidServicoDSDomainService instance;

		public MidServicoDSServiceProvider(MidServicoDSDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// The requested type is ignored, so every call returns the instance passed to the
			// constructor.
			return this.instance;
		}
	}
}
