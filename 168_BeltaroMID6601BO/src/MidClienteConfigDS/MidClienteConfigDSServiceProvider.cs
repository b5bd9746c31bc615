/*
 * Hands one domain service instance, given at construction, to any caller that asks this
 * IServiceProvider for a service.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
	/// <summary>
	/// Returns the MidClienteConfigDSDomainService instance for any requested service type.
	/// </summary>
	public class MidClienteConfigDSServiceProvider : IServiceProvider
	{
		private MidClienteConfigDSDomainService instance;
		public MidClienteConfigDSServiceProvider(MidClienteConfigDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		#region IServiceProvider Members
		public object GetService(Type serviceType)
		{
			// serviceType is ignored, so every request of any type gets the same stored reference,
			// null if the constructor got null.
			return instance;
		}
		#endregion
	}
}
