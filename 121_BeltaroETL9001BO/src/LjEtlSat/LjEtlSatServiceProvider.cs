/*
 * Wraps one LjEtlSatDomainService instance behind IServiceProvider and returns that same instance
 * for any requested type. Code that looks up the domain service by type through this provider, as
 * the authorization attributes do with GetService, gets the wrapped instance.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlSat
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Data.Common;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.Business.Tools;
    using Beltaro.Tools;

	
	#region ClassReceiver
	
	/// <summary>
	/// Classe para auxiliar na desserializacao dos MessageParameters no componente de servidor,
	/// conforme componente definido no Tenant.
	/// </summary>
	public class LjEtlSatServiceProvider : System.IServiceProvider
	{
		private LjEtlSatDomainService instance;

		public LjEtlSatServiceProvider(LjEtlSatDomainService serviceInstance) 
		{
			// The instance is stored without a null check, so a null service makes every lookup
			// return null.
			this.instance = serviceInstance;
		}

		/// <summary>
		/// Resolve a instancia do servico de dominio associado   operacao.
		/// </summary>
		/// <param name="serviceType">Tipo do servico de dominio.</param>
		/// <returns>Uma instancia do servico de dominio atual.</returns>
		public object GetService(Type serviceType) 
		{
			// serviceType is ignored, so a request for any other type still returns the domain
			// service, and a caller that casts it with as to that other type gets null.
			return instance;
		}
	}
	#endregion
	
}
#pragma warning restore 1591
