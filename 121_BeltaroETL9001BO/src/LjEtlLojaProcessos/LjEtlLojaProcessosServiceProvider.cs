namespace Beltaro.ETL9001.BO.LjEtlLojaProcessos
{
	using System;

	/// <summary>
	/// Fornecedor de serviço que retorna instâncias de serviço que já foram criadas.
	/// </summary>
	/// <remarks>
	/// Essa classe foi criada para que os serviços do tipo <see cref="LjEtlLojaProcessosDomainService"/>
	/// recuperem a mesma instância do DataObject que servirá para a leitura dos dados.
	/// </remarks>
	public class LjEtlLojaProcessosServiceProvider : IServiceProvider
		{
		#region Vars.
		/// <summary>
		/// Set only by the constructor, so it is the one instance shared by all GetService callers.
		/// </summary>
		private LjEtlLojaProcessosDomainService instance;
		#endregion

		#region Construtor.
		/// <summary>
		/// Inicia a nova instância de <see cref="LjEtlLojaProcessosServiceProvider"/>.
		/// </summary>
		/// <param name="serviceInstance">Instância do serviço de domínio.</param>
		public LjEtlLojaProcessosServiceProvider(LjEtlLojaProcessosDomainService serviceInstance)
		{
			// The instance is stored as given, with no null check, so a null here makes GetService
			// return null.
			this.instance = serviceInstance;
		}
		#endregion

		#region Metodos.
		/// <summary>
		/// Retorna a instância do serviço especificado
		/// </summary>
		/// <param name="serviceType">Tipo do serviço solicitado.</param>
		/// <returns>Instância do serviço solicitado.</returns>
		public object GetService(Type serviceType)
		{
			// serviceType is never read, so every request, whatever the type (even null), gets
			// this same domain service instance. A caller asking for an unrelated type still
			// receives it and must cast or check it itself.
			return this.instance;
		}
		#endregion
	}
}
