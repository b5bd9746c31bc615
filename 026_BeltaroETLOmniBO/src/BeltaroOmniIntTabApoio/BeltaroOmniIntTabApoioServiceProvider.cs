/*
 * Wraps one domain service so every IServiceProvider lookup returns that same object.
 */
using System;

namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
	public class BeltaroOmniIntTabApoioServiceProvider: IServiceProvider
	{
		BeltaroOmniIntTabApoioDomainService instance;
		public BeltaroOmniIntTabApoioServiceProvider(BeltaroOmniIntTabApoioDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// serviceType is ignored, so any requested type gets the constructor's instance.
			return instance;
		}
	}

}
