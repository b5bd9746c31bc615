namespace Beltaro.MID6601.BO.MidNotaConsumoDS
{
    using System;

    /// <summary>
    /// Classe responsavel por comunicar um DomainService e a classe ServiceContract.
    /// </summary>
    public class MidNotaConsumoDSServiceProvider : IServiceProvider
    {
        /// <summary>
        ///  Atributo que armazena a instancia do DomainService
        /// </summary>
        private MidNotaConsumoDSDomainService instance = null;

        /// <summary>
        ///  Inicializa uma nova instancia da classe <see cref="MidNotaConsumoDSServiceProvider"/>
        /// </summary>
        /// <param name="serviceInstance"> Instancia do DomainService </param>
        public MidNotaConsumoDSServiceProvider(MidNotaConsumoDSDomainService serviceInstance)
        {
            // No null check; the instance is held for this provider's lifetime.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Metodo GetService que retorna a instancia do DomainService em uma classe ServiceContract
        /// </summary>
        /// <param name="serviceType">Tipo do serviço</param>
        /// <returns>Retorna a instancia do DomainService</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never consulted, so every request returns the same domain service,
            // even for types it does not implement. Callers casting the result must expect that
            // instance. If null was passed in, null is returned.
            return this.instance;
        }
    }
}
