namespace Beltaro.MID6601.BO.MidProdutoUfDS
{

	#region GERENCIAMENTO_ARQUIVOS

	#endregion GERENCIAMENTO_ARQUIVOS

	/// <summary>
	/// Implementa o provedor de serviços nativo que retorna sempre a instância do Domain Service corrente.
	/// </summary>
	public class MidProdutoUfDSServiceProvider : System.IServiceProvider
	{
		
		/// <summary>
		/// The instance is held for the provider's whole lifetime and is never replaced.
		/// </summary>
		private MidProdutoUfDSDomainService instance;

		/// <summary>
		/// Construtor para a instância do provedor de serviços nativo, que será sempre a instância atual do Domain Service.
		/// </summary>
		public MidProdutoUfDSServiceProvider(MidProdutoUfDSDomainService serviceInstance)
		{
			instance = serviceInstance;
		}
		
		/// <summary>
		/// Retorna a instância da classe DomainService corrente.
		/// </summary>
		/// <param name="serviceType"></param>
		/// <returns></returns>
		public object GetService(System.Type serviceType)
		{
			// The requested type is ignored, so every call returns the same domain service
			// whatever type is asked for.
			return instance;
		}
	}
}
