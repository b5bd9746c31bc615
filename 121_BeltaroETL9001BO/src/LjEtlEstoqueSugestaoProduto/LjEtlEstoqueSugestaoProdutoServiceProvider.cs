/*
 * Wraps one domain-service instance as an IServiceProvider: GetService ignores the requested type
 * and returns the constructor's instance, even if that instance is null.
 */
using System;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
	public class LjEtlEstoqueSugestaoProdutoServiceProvider : IServiceProvider
	{
		private LjEtlEstoqueSugestaoProdutoDomainService instance;
		public LjEtlEstoqueSugestaoProdutoServiceProvider(LjEtlEstoqueSugestaoProdutoDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}
		public object GetService(Type serviceType)
		{
			return this.instance;
		}
	}
}
