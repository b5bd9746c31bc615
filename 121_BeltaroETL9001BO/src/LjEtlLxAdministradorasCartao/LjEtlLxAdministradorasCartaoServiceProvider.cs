namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using SolsaDex.EDM;
	using Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao;

	/// <summary>
	/// Serviço de datasource para administradoras de cartão.
	/// </summary>
	/// <seealso cref="IServiceProvider" />
	public class LjEtlLxAdministradorasCartaoServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Instance of LjEtlLxAdministradorasCartaoDomainService returned by this provider
		/// </summary>
		private LjEtlLxAdministradorasCartaoDomainService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="LjEtlLxAdministradorasCartaoServiceProvider"/> class.
		/// </summary>
		public LjEtlLxAdministradorasCartaoServiceProvider(LjEtlLxAdministradorasCartaoDomainService serviceInstance)
		{

			// The instance is stored as given, with no null check, and is never replaced, so one
			// domain service object is shared by all callers of this provider.
			this.instance = serviceInstance;
		}

		/// <summary>
		/// Method invoked by Domain Service to get reference
		/// to its instance.
		/// </summary>
		public object GetService(Type serviceType)
		{
			// The requested type is ignored: every call, whatever serviceType asks for, returns
			// the same held instance, and null if the constructor was given null.
			return instance;
		}
	}
}
