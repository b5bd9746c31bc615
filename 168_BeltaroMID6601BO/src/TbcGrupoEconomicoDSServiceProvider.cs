/*
 * Wraps one TbcGrupoEconomicoDSDomainService instance as an IServiceProvider, so code asking a
 * provider for a service receives that domain service. The instance is fixed at construction.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO;

using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Entity;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO
{
	namespace TbcGrupoEconomicoDS
	{

		public class TbcGrupoEconomicoDSServiceProvider : IServiceProvider
		{
			
			private TbcGrupoEconomicoDSDomainService instance;					

			public TbcGrupoEconomicoDSServiceProvider(TbcGrupoEconomicoDSDomainService serviceInstance)
            {
				instance = serviceInstance;
			}

            /// <summary>
            /// Ignores serviceType and returns the wrapped instance for every request, including
            /// null if the constructor received null.
            /// </summary>
            public object GetService(Type serviceType)
            {
				return instance;
            }

		}
	}
}
