/*
 * Hands out one stored LjEtlProdutosPrecosDomainService to any caller using it as an
 * IServiceProvider.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	public class LjEtlProdutosPrecosServiceProvider : IServiceProvider
	{
		private LjEtlProdutosPrecosDomainService instance;

		public LjEtlProdutosPrecosServiceProvider(LjEtlProdutosPrecosDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// serviceType is ignored, so every request returns the same instance.
			return this.instance;
		}
	}
}
