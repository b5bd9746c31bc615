/*
 * Wraps one LjEtlTabelasPrecoDomainService as an IServiceProvider, where GetService ignores the
 * requested type and returns that stored instance every time.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
	public class LjEtlTabelasPrecoServiceProvider : IServiceProvider
	{
		private LjEtlTabelasPrecoDomainService instance;

		public LjEtlTabelasPrecoServiceProvider(LjEtlTabelasPrecoDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			 return instance;
		}
	}
}
