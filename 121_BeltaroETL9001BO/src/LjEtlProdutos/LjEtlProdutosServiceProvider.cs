using System;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
	/// <summary>
	/// Every service type resolves to the same domain service instance (as its siblings' service providers).
	/// </summary>
	public class LjEtlProdutosServiceProvider : IServiceProvider
	{
		private LjEtlProdutosDomainService instance;

		public LjEtlProdutosServiceProvider(LjEtlProdutosDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			 return instance;
		}
	}
}
