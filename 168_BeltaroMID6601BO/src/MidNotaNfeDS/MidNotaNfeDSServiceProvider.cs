using System;
using System.Data.Common;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Web.Configuration;
using Beltaro.MID6601.BO.MidNotaNfeDS;

namespace Beltaro.MID6601.BO.MidNotaNfeDS {
	/// <summary>
	/// Provedor de serviço que retorna a instância do DomainService MidNotaNfeDS.
	/// </summary>
	public class MidNotaNfeDSServiceProvider : System.IServiceProvider {
		/// <summary>
		/// Holds the single domain service instance handed out for every request.
		/// </summary>
		private MidNotaNfeDSDomainService instance;
		
		/// <summary>
		/// Inicializa uma nova instancia da classe MidNotaNfeDSServiceProvider.
		/// </summary>
		public MidNotaNfeDSServiceProvider(MidNotaNfeDSDomainService serviceInstance) {
			instance = serviceInstance;
		}
		
		/// <summary>
		/// Retorna a instância do serviço solicitado
		/// </summary>
		public object GetService(System.Type serviceType) {
			// Ignores serviceType and always returns the same instance, which may be null if the
			// constructor was given null.
			return instance;
		}
	}
}
