namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios {
	public class LjEtlCriticasNegociosServiceProvider : System.IServiceProvider {
	    private LjEtlCriticasNegociosDomainService instance;
		
		public LjEtlCriticasNegociosServiceProvider(LjEtlCriticasNegociosDomainService serviceInstance) {
			instance = serviceInstance;
		}
		
		/// <summary>
		/// Ignores serviceType: every request returns the one domain service given to the
		/// constructor, or null if null was given.
		/// </summary>
		public object GetService(System.Type serviceType) {
			return instance;
		}
	}
}
