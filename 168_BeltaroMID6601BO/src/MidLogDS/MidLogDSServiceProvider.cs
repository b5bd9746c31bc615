/*
 * Supplies one domain service object, given at construction, to any caller asking through
 * IServiceProvider.
 */
using System;

namespace Beltaro.MID6601.BO.MidLogDS
{

	public class MidLogDSServiceProvider : IServiceProvider
	{
		private MidLogDSDomainService instance;
		
		public MidLogDSServiceProvider(MidLogDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// The requested type is never checked, so any type, even null, gets this same stored
			// instance.
			return instance;
		}
	}
}
