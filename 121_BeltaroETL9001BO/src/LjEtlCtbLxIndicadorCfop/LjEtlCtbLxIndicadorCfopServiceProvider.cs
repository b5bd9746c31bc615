/*
 * Holds one domain service, given at construction, and returns it for every service lookup.
 */
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorCfop {
	public class LjEtlCtbLxIndicadorCfopServiceProvider : IServiceProvider {

		private LjEtlCtbLxIndicadorCfopDomainService instance;

		public LjEtlCtbLxIndicadorCfopServiceProvider(LjEtlCtbLxIndicadorCfopDomainService serviceInstance) { 
			
			this.instance = serviceInstance;

		}

		/// <summary>
		/// The requested type is ignored, so any request, even null or an unrelated type, gets the
		/// domain service.
		/// </summary>
		public object GetService(Type serviceType) {

			return this.instance;

		}

	}

}
