/*
 * Hands the domain service given to the constructor to any code that asks the provider for a
 * service.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLcfLxUf
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;


	public class LjEtlLcfLxUfServiceProvider : IServiceProvider
	{
	            LjEtlLcfLxUfDomainService instance;
	            public LjEtlLcfLxUfServiceProvider(LjEtlLcfLxUfDomainService serviceInstance)
			{
			    instance = serviceInstance;
			}
	            /// <summary>
	            /// Ignores serviceType and returns the same stored instance for every request,
	            /// including null if it was built with null.
	            /// </summary>
	            public object GetService(Type serviceType)
	            {
					return instance;
	            }
	}
}
