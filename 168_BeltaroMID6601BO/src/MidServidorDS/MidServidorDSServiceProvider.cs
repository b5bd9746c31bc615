namespace Beltaro.MID6601.BO.MidServidorDS
{
    using System;

    /// <summary>
    /// Provider externo do BeltaroService, esse provider provê a própria instancia do DomainService.
    /// </summary>
    public class MidServidorDSServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Armazena a instancia do DomainService.
        /// </summary>
        private MidServidorDSDomainService instance;

        /// <summary>
        /// "Construtor padrão, recebe a instancia do Domain Service.
        /// </summary>
        /// <param name="serviceInstance">Instancia do Domain Service.</param>
        public MidServidorDSServiceProvider(MidServidorDSDomainService serviceInstance)
        {
            // No null check is made here; the reference is kept as given and never replaced
            // afterwards.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Implementação do método GetService a partir do membro System.IServiceProvider, método retorna,
        /// automaticamente através do BeltaroService, a instancia do Domain Service.
        /// </summary>
        /// <param name="serviceType">Tipo do serviço.</param>
        /// <returns>Instancia do Domain Service.</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is ignored: every request, whatever the type, yields the same instance,
            // including null when none was given. Callers cannot use this provider to resolve
            // other services.
            return this.instance;
        }
    }
}
