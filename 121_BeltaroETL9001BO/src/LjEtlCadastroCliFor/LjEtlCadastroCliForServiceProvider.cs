using System;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
	/// <summary>
	/// Every service type resolves to the same domain service instance (as its siblings' service providers).
	/// </summary>
	public class LjEtlCadastroCliForServiceProvider : IServiceProvider
	{
		private LjEtlCadastroCliForDomainService instance;

		public LjEtlCadastroCliForServiceProvider(LjEtlCadastroCliForDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			 return instance;
		}
	}
}
