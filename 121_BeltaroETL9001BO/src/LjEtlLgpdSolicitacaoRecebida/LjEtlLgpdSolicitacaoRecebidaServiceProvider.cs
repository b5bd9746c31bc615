/*
 * Exposes one stored domain service through System.IServiceProvider.
 */
namespace Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida
{
	public class LjEtlLgpdSolicitacaoRecebidaServiceProvider : System.IServiceProvider
	{
		private LjEtlLgpdSolicitacaoRecebidaDomainService instance;
		public LjEtlLgpdSolicitacaoRecebidaServiceProvider(LjEtlLgpdSolicitacaoRecebidaDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}
		public object GetService(System.Type serviceType)
		{
			// Every requested type gets this same stored instance, whatever serviceType names.
			return this.instance;
		}
	}
}
